/*
 * Builds an Excel attendance-style workbook for one entry picked from a combo box, with one
 * worksheet per section of that entry and one row per student. When the form loads, a ranked SQL
 * query fills the combo box. The print button reads the selected key, its name and the picker's
 * month, and passes them to Extract00. Extract00 queries the sections and fills each sheet with a
 * title row, weekday and day-number headers, student rows, shading on narrowed weekday columns and
 * ruled blank rows. Both queries take their filter values from cls_Static. The Excel instance is
 * left visible and open for the user.
 */
using CSSControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Label = System.Windows.Forms.Label;
using Point = System.Drawing.Point;
using Font = System.Drawing.Font;
using DataTable = System.Data.DataTable;
using Button = System.Windows.Forms.Button;

#pragma warning disable

namespace BelvaVia
{
    public class frmPrintMSC : Form
    {
        /// <summary>
        /// Rows from the load query, with columns F00 (display text), F01 (key), F02 (plain name)
        /// and AAPRIO. It is the combo box's data source, so butExtract00_Click reads F01 and F02
        /// back from the selected DataRowView.
        /// </summary>
        private DataTable DT00_AANUMBs;
        private ComboBoxN combAANUMBs00;
        internal Label Label5;
        private DateTimePicker dtpYYYYMM00;
        internal Label label1;
        private Panel panel1;
        /// <summary>
        /// Its title is replaced on load, so the design-time title text is only seen in the
        /// designer.
        /// </summary>
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private cs_UserControls.LineSeparator lineSeparator1;
        private cs_UserControls.ButtonExS butExCancel;
        private cs_UserControls.ButtonExS butExExtract00;
        private Panel pnlFR_EN;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public frmPrintMSC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It sets the group title, then fills DT00_AANUMBs and
        /// binds it to the combo box.
        /// </summary>
        private void frmPrintMSC_Load(object sender, EventArgs e)
        {
            // When cls_Static.bCANUMBs is false, the title is blanked rather than keeping the
            // designer text.
            if (cls_Static.bCANUMBs)
                this.grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                this.grpBoxMain.GroupTitle = "";
            SqlConnection mySqlConnection = new SqlConnection(cls_Static.sConStr);
            mySqlConnection.Open();
            SqlCommand sqlCommand = mySqlConnection.CreateCommand();
            // When sBBADMI is not "Y", the list is limited to ACAANB values present in CSBQPT for
            // the current BBNUMB and CACODE; otherwise every ACAANB for the BANUMB/CACODE pair is
            // listed. F00 prefixes the name with DENSE_RANK over AAPRIO, so equal priorities share
            // a number: priorities 10, 10, 20 give " 1 - ", " 1 - ", " 2 - ".
            sqlCommand.CommandText = cls_Static.sBBADMI != "Y" ? "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE ) ORDER BY AAPRIO" : "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO";
            sqlCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // @BBNUMB is bound in both cases, although only the first query text refers to it.
            sqlCommand.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            this.DT00_AANUMBs = new DataTable();
            sqlDataAdapter.Fill(this.DT00_AANUMBs);
            // DisplayMember and ValueMember must name columns of DT00_AANUMBs; F01 is the value
            // that butExtract00_Click reads back.
            this.combAANUMBs00.DataSource = this.DT00_AANUMBs;
            this.combAANUMBs00.DisplayMember = "F00";
            this.combAANUMBs00.ValueMember = "F01";
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the year and month of the picker are used; the picked day is ignored.
        /// </summary>
        private void butExtract00_Click(object sender, EventArgs e)
        {
            string sAANUMB;
            string sAANAME;
            if (this.combAANUMBs00.SelectedItem is DataRowView selectedItem)
            {
                sAANUMB = selectedItem[this.combAANUMBs00.ValueMember].ToString();
                sAANAME = selectedItem["F02"].ToString();
            }
            else
                sAANUMB = sAANAME = "";
            // Returns silently when nothing is selected or the key is empty, so no Excel instance
            // is started.
            if (sAANUMB.Length == 0)
                return;
            int year = this.dtpYYYYMM00.Value.Year;
            int month = this.dtpYYYYMM00.Value.Month;
            this.Extract00(sAANUMB, sAANAME, year, month);
        }

        /// <summary>
        /// Column layout on every sheet: column 1 is the student number, column 2 the name, columns
        /// 3 to daysInMonth+2 one per day, then a merged block of four columns. piMM must be 1 to
        /// 12, because it indexes asMonths and DaysInMonth.
        /// </summary>
        private void Extract00(string psAANUMB, string psAANAME, int piYYYY, int piMM)
        {
            // Month names indexed by piMM - 1.
            string[] asMonths = new string[12]
            {
        "كانون الثاني",
        "شباط",
        "آذار",
        "نيسان",
        "أيار",
        "حزيران",
        "تموز",
        "آب",
        "أيلول",
        "تشرين الأول",
        "تشرين الثاني",
        "كانون الأول"
            };
            // Weekday names in Sunday-first order, so (int)DayOfWeek indexes them directly, from
            // Sunday = 0 to Saturday = 6.
            string[] asDays = new string[7]
            {
        "الأحد",
        "الإثنين",
        "الثلاثاء",
        "الأربعاء",
        "الخميس",
        "الجمعة",
        "السبت"
            };
            // Four-digit year and two-digit month, so month 3 becomes "03". Each day number is
            // appended to this later to rebuild a full yyyyMMdd date.
            string sYYYYMM = piYYYY.ToString("0000") + piMM.ToString("00");
            // Drives every column bound below: for a 30-day month the day columns are 3 to 32.
            int daysInMonth = DateTime.DaysInMonth(piYYYY, piMM);
            SqlConnection mySqlConnection = new SqlConnection(cls_Static.sConStr);
            mySqlConnection.Open();
            SqlCommand sqlCommand = mySqlConnection.CreateCommand();
            // Lists the sections (ACABNB) of the chosen key with their names from CSAAPT and
            // CSABPT. Because of the LEFT JOINs, missing names come back as DBNull, and ToString
            // turns these into empty text.
            sqlCommand.CommandText = "SELECT ACABNB,AACNAM,ABNAME FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
            sqlCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCommand.Parameters.AddWithValue("@AANUMB", psAANUMB);
            // @ABNUMB is declared here with an empty value so the student query inside the loop
            // can reuse this command and only change the value per section.
            sqlCommand.Parameters.AddWithValue("@ABNUMB", "");
            DataTable dtSections = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dtSections);
            // Declared outside the loop so the last reader can be disposed after it; each
            // section's reader is closed before the next ExecuteReader.
            SqlDataReader sqlDataReader = null;
            // Excel becomes visible at once, so the user sees the sheets being filled; the
            // instance and workbook are left open when the method ends.
            Microsoft.Office.Interop.Excel.Application instance = new ApplicationClass();
            instance.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook workbook = instance.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            int iSheet = 0;
            for (int i = 0; i < dtSections.Rows.Count; ++i)
            {
                string sAACNAM = dtSections.Rows[i]["AACNAM"].ToString().Trim();
                string sACABNB = dtSections.Rows[i]["ACABNB"].ToString().Trim();
                string sABNAME = dtSections.Rows[i]["ABNAME"].ToString().Trim();
                ++iSheet;
                // A new workbook already contains some sheets. These are reused first, and a sheet
                // is only added, after the current last one, once they run out. Sheet order
                // therefore follows the ACABNB ordering of dtSections.
                if (iSheet <= workbook.Sheets.Count)
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[iSheet];
                else
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets.Add(Missing.Value, workbook.Sheets[workbook.Sheets.Count], Missing.Value, Missing.Value);
                // Excel requires unique sheet names of at most 31 characters, so two sections
                // producing the same name make this assignment throw.
                worksheet.Name = sAACNAM + " " + sABNAME;
                // Activates the sheet, so the later Select calls on its cells act on a visible
                // sheet.
                worksheet.Select(Type.Missing);
                // Right-to-left display puts column 1 at the right edge, matching the Arabic
                // headings.
                worksheet.DisplayRightToLeft = true;
                worksheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                // Margins are given in inches and converted to the points PageSetup expects.
                worksheet.PageSetup.TopMargin = workbook.Application.InchesToPoints(0.302);
                worksheet.PageSetup.BottomMargin = workbook.Application.InchesToPoints(0.75);
                worksheet.PageSetup.LeftMargin = workbook.Application.InchesToPoints(0.343);
                worksheet.PageSetup.RightMargin = workbook.Application.InchesToPoints(0.67);
                worksheet.PageSetup.HeaderMargin = workbook.Application.InchesToPoints(0.3);
                worksheet.PageSetup.HeaderMargin = workbook.Application.InchesToPoints(0.3);
                // In row 1, columns 1 to 5 hold the key name and section name, and columns 6 to
                // daysInMonth+2 hold the month name and year.
                Microsoft.Office.Interop.Excel.Range range1 = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, 5]);
                range1.MergeCells = true;
                range1.RowHeight = 25;
                range1.set_Item(1, 1, psAANAME + " " + sABNAME);
                Microsoft.Office.Interop.Excel.Range range2 = worksheet.get_Range(worksheet.Cells[1, 6], worksheet.Cells[1, daysInMonth + 2]);
                range2.MergeCells = true;
                range2.set_Item(1, 1, asMonths[piMM - 1] + " " + piYYYY.ToString("0000"));
                Microsoft.Office.Interop.Excel.Range range3 = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, daysInMonth + 3]);
                range3.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range3.VerticalAlignment = XlVAlign.xlVAlignCenter;
                ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[2, 1]).RowHeight = 11.25;
                // Row 3 holds the rotated weekday names and row 4 the column captions and day
                // numbers.
                int iRow = 3;
                ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow, 1]).RowHeight = 40;
                Microsoft.Office.Interop.Excel.Range cell1 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow + 1, 1];
                cell1.ColumnWidth = 3.71;
                cell1.RowHeight = 13;
                cell1.set_Item(1, 1, "الرقم");
                Microsoft.Office.Interop.Excel.Range cell2 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow + 1, 2];
                cell2.ColumnWidth = 21.29;
                cell2.set_Item(1, 1, "الاسم");
                // Day iDay+1 goes to column iDay+3. Sunday is always narrowed to 0.5 with no name,
                // border or number. Friday is narrowed when sBDFRID is "Y", and Saturday
                // otherwise. Every other day gets its weekday name in row 3 and its number in row
                // 4. With sBDFRID "Y", a Saturday keeps full width and a Friday is narrowed.
                for (int iDay = 0; iDay < daysInMonth; ++iDay)
                {
                    // Rebuilds the date from sYYYYMM plus the two-digit day and takes its weekday
                    // as 0 to 6.
                    int dayOfWeek = (int)DateTime.ParseExact(sYYYYMM + (iDay + 1).ToString("00"), "yyyyMMdd", null).DayOfWeek;
                    Microsoft.Office.Interop.Excel.Range range4 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow, iDay + 3];
                    if (dayOfWeek == 0)
                    {
                        range4.ColumnWidth = 0.5;
                    }
                    else if (dayOfWeek == 5 && cls_Static.sBDFRID == "Y")
                    {
                        range4.ColumnWidth = 0.5;
                    }
                    else if (dayOfWeek == 6 && cls_Static.sBDFRID != "Y")
                    {
                        range4.ColumnWidth = 0.5;
                    }
                    else
                    {
                        range4.ColumnWidth = 3.2;
                        range4.set_Item(1, 1, asDays[dayOfWeek]);
                        range4.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        range4.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        range4.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        range4.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        Microsoft.Office.Interop.Excel.Range cell3 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow + 1, iDay + 3];
                        cell3.set_Item(1, 1, iDay + 1);
                    }
                }
                // Turns row 3 by 90 degrees so weekday names read vertically in the 3.2-wide
                // columns.
                Microsoft.Office.Interop.Excel.Range range5 = worksheet.get_Range(worksheet.Cells[iRow, 3], worksheet.Cells[iRow, 3 + daysInMonth]);
                range5.Font.Bold = true;
                range5.Orientation = 90;
                Microsoft.Office.Interop.Excel.Range range6 = worksheet.get_Range(worksheet.Cells[iRow, 1], worksheet.Cells[iRow + 1, 3 + daysInMonth]);
                range6.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range6.VerticalAlignment = XlVAlign.xlVAlignCenter;
                // iRow now points at row 4, the day-number row. The student loop moves it forward
                // before each write, so the first student lands on row 5.
                ++iRow;
                // Outlines the caption and day-number cells of row 4, with vertical lines between
                // columns.
                Microsoft.Office.Interop.Excel.Range range7 = worksheet.get_Range(worksheet.Cells[iRow, 1], worksheet.Cells[iRow, 2 + daysInMonth]);
                range7.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                range7.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                range7.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                range7.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                range7.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                // Reuses the command and its bound parameters; only students whose ADQUIT is not
                // 'Y' in the current section are read, ordered by ADCNUM.
                sqlCommand.CommandText = "SELECT ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";
                sqlCommand.Parameters["@ABNUMB"].Value = sACABNB;
                // A connection allows one open reader by default, which is why each reader is
                // closed before the next section runs.
                sqlDataReader = sqlCommand.ExecuteReader();
                // iFirstRow is the first student row, always 5. iRow ends on the last student row, or
                // stays at 4 when the section has no active students.
                int iFirstRow = iRow + 1;
                while (sqlDataReader.Read())
                {
                    ++iRow;
                    string sADCNUM = sqlDataReader.GetValue(sqlDataReader.GetOrdinal("ADCNUM")).ToString().Trim();
                    Microsoft.Office.Interop.Excel.Range cell4 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow, 1];
                    // Moves Excel's selection to each row as it is written.
                    cell4.Select();
                    cell4.set_Item(1, 1, sADCNUM);
                    // The full name is ADNAME followed by ADFATH and ADLAST, each added with a
                    // space only when it is not blank.
                    string sName = sqlDataReader.GetValue(sqlDataReader.GetOrdinal("ADNAME")).ToString().Trim();
                    string sADFATH = sqlDataReader.GetValue(sqlDataReader.GetOrdinal("ADFATH")).ToString().Trim();
                    if (sADFATH.Length > 0)
                        sName = sName + " " + sADFATH;
                    string sADLAST = sqlDataReader.GetValue(sqlDataReader.GetOrdinal("ADLAST")).ToString().Trim();
                    if (sADLAST.Length > 0)
                        sName = sName + " " + sADLAST;
                    Microsoft.Office.Interop.Excel.Range cell5 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow, 2];
                    cell5.InsertIndent(1);
                    cell5.set_Item(1, 1, sName);
                    // Merges the four columns just past the day columns; for a 30-day month these
                    // are columns 33 to 36.
                    Microsoft.Office.Interop.Excel.Range range8 = worksheet.get_Range(worksheet.Cells[iRow, daysInMonth + 3], worksheet.Cells[iRow, daysInMonth + 6]);
                    range8.MergeCells = true;
                }
                sqlDataReader.Close();
                // The grid spans the student rows and all day columns. When there are no students,
                // iRow is 4, and Excel treats the two corners as the block covering rows 4 and 5.
                Microsoft.Office.Interop.Excel.Range range9 = worksheet.get_Range(worksheet.Cells[iFirstRow, 1], worksheet.Cells[iRow, 2 + daysInMonth]);
                range9.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                range9.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                range9.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                range9.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                range9.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                range9.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlHairline;
                // Centres the student numbers in column 1.
                Microsoft.Office.Interop.Excel.Range range10 = worksheet.get_Range(worksheet.Cells[iFirstRow, 1], worksheet.Cells[iRow, 1]);
                range10.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                // Repeats the weekday test of the header loop so that exactly the narrowed columns
                // are shaded.
                for (int iDay = 0; iDay < daysInMonth; ++iDay)
                {
                    switch ((int)DateTime.ParseExact(sYYYYMM + (iDay + 1).ToString("00"), "yyyyMMdd", null).DayOfWeek)
                    {
                        case 0:
                            // Shading starts at iFirstRow - 1, the day-number row, so the narrowed
                            // column is grey from its number down to the last student.
                            Microsoft.Office.Interop.Excel.Range range11 = worksheet.get_Range(worksheet.Cells[iFirstRow - 1, iDay + 3], worksheet.Cells[iRow, iDay + 3]);
                            range11.Interior.Pattern = XlPattern.xlPatternGray16;
                            break;
                        case 5:
                            if (cls_Static.sBDFRID == "Y")
                            {
                                Microsoft.Office.Interop.Excel.Range range12 = worksheet.get_Range(worksheet.Cells[iFirstRow - 1, iDay + 3], worksheet.Cells[iRow, iDay + 3]);
                                range12.Interior.Pattern = XlPattern.xlPatternGray16;
                                break;
                            }
                            break;
                        case 6:
                            if (cls_Static.sBDFRID != "Y")
                            {
                                Microsoft.Office.Interop.Excel.Range range13 = worksheet.get_Range(worksheet.Cells[iFirstRow - 1, iDay + 3], worksheet.Cells[iRow, iDay + 3]);
                                range13.Interior.Pattern = XlPattern.xlPatternGray16;
                                break;
                            }
                            break;
                    }
                }
                // Sets the font from row 1 to the last student row and out to column
                // daysInMonth+6, which includes the merged block.
                Microsoft.Office.Interop.Excel.Range range14 = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[iRow, 6 + daysInMonth]);
                range14.Font.Name = "Calibri";
                range14.Font.Size = 12;
                range14.Font.Bold = true;
                // Rows 1 and 2 of columns 36 and 37 hold a large label. Its position is fixed and
                // does not follow daysInMonth.
                Microsoft.Office.Interop.Excel.Range range15 = worksheet.get_Range(worksheet.Cells[1, 36], worksheet.Cells[2, 37]);
                range15.MergeCells = true;
                range15.Font.Size = 48;
                range15.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range15.VerticalAlignment = XlVAlign.xlVAlignCenter;
                // The label is AACNAM followed by cls_Static.iValue of ACABNB plus one; if iValue
                // yields 0, the label ends in 1.
                range15.set_Item(1, 1, sAACNAM + (cls_Static.iValue(sACABNB) + 1).ToString());
                Microsoft.Office.Interop.Excel.Range cell6 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iFirstRow, 1];
                // Hairline horizontal rules between student rows, across to column daysInMonth+8.
                Microsoft.Office.Interop.Excel.Range range16 = worksheet.get_Range(cell6, worksheet.Cells[iRow, 8 + daysInMonth]);
                range16.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                range16.Borders[XlBordersIndex.xlInsideHorizontal].Weight = XlBorderWeight.xlHairline;
                Microsoft.Office.Interop.Excel.Range cell7 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iRow, daysInMonth + 4];
                Microsoft.Office.Interop.Excel.Range range17 = worksheet.get_Range(cell7, worksheet.Cells[iRow, 8 + daysInMonth]);
                range17.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                range17.Borders[XlBordersIndex.xlInsideHorizontal].Weight = XlBorderWeight.xlHairline;
                // From the row after the last student down to row 39, rows become 20 high and
                // ruled. If the last student row is past 38, the corners swap and Excel restyles
                // rows 39 to iRow+1 instead.
                int row = iRow + 1;
                Microsoft.Office.Interop.Excel.Range cell8 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 1];
                Microsoft.Office.Interop.Excel.Range range18 = worksheet.get_Range(cell8, worksheet.Cells[39, 8 + daysInMonth]);
                range18.RowHeight = 20;
                range18.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                range18.Borders[XlBordersIndex.xlInsideHorizontal].Weight = XlBorderWeight.xlHairline;
            }
            // ADO.NET objects are disposed only after all sections are done; the Excel objects
            // stay with the running instance.
            sqlDataAdapter.Dispose();
            if (sqlDataReader != null)
                sqlDataReader.Dispose();
            sqlCommand.Dispose();
            mySqlConnection.Dispose();
            // Returns to the first sheet and cell A1. With no sections, this is the workbook's
            // first default sheet.
            worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            worksheet.Select(Type.Missing);
            Microsoft.Office.Interop.Excel.Range cell = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 1];
            cell.Select();
        }

        /// <summary>
        /// Shows or hides the pnlFR_EN banner strip at the top of the form.
        /// </summary>
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            this.pnlFR_EN.Visible = flag;
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires butExCancel to butCancel_Click, butExExtract00 to
        /// butExtract00_Click and Load to frmPrintMSC_Load. The combo box uses the Simple style, so
        /// its list stays open inside panel1, and both buttons also carry DialogResult values.
        /// </summary>
        private void InitializeComponent()
        {
            cs_UserControls.Office2010White office2010White = new cs_UserControls.Office2010White();
            cs_UserControls.Office2010Blue office2010Blue = new cs_UserControls.Office2010Blue();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPrintMSC));
            this.combAANUMBs00 = new ComboBoxN();
            this.Label5 = new Label();
            this.dtpYYYYMM00 = new DateTimePicker();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.butExCancel = new cs_UserControls.ButtonExS();
            this.butExExtract00 = new cs_UserControls.ButtonExS();
            this.pnlFR_EN = new Panel();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            ((Control)this.grpBoxMain).SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            ((ComboBox)this.combAANUMBs00).DropDownStyle = ComboBoxStyle.Simple;
            ((ListControl)this.combAANUMBs00).FormattingEnabled = true;
            ((Control)this.combAANUMBs00).Location = new Point(231, 18);
            ((ComboBox)this.combAANUMBs00).MaxDropDownItems = 16;
            ((Control)this.combAANUMBs00).Name = "combAANUMBs00";
            ((Control)this.combAANUMBs00).Size = new Size(168, 255);
            ((Control)this.combAANUMBs00).TabIndex = 213;
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label5.ForeColor = Color.Black;
            this.Label5.Location = new Point(185, 53);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = RightToLeft.Yes;
            this.Label5.Size = new Size(40, 13);
            this.Label5.TabIndex = 328;
            this.Label5.Text = "الشهر:";
            this.dtpYYYYMM00.CustomFormat = "yyyy/MM";
            this.dtpYYYYMM00.Format = DateTimePickerFormat.Custom;
            this.dtpYYYYMM00.Location = new Point(88, 51);
            this.dtpYYYYMM00.Name = "dtpYYYYMM00";
            this.dtpYYYYMM00.RightToLeft = RightToLeft.No;
            this.dtpYYYYMM00.Size = new Size(91, 20);
            this.dtpYYYYMM00.TabIndex = 329;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(405, 21);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(39, 13);
            this.label1.TabIndex = 330;
            this.label1.Text = "الصف :";
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add((Control)this.label1);
            this.panel1.Controls.Add((Control)this.combAANUMBs00);
            this.panel1.Controls.Add((Control)this.Label5);
            this.panel1.Controls.Add((Control)this.dtpYYYYMM00);
            this.panel1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.panel1.ForeColor = SystemColors.ControlText;
            this.panel1.Location = new Point(8, 26);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.Yes;
            this.panel1.Size = new Size(472, 270);
            this.panel1.TabIndex = 331;
            this.grpBoxMain.BackgroundColor = Color.White;
            this.grpBoxMain.BackgroundGradientColor = Color.WhiteSmoke;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.grpBoxMain.BorderColor = Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1f;
            ((Control)this.grpBoxMain).Controls.Add((Control)this.panel1);
            this.grpBoxMain.CustomGroupBoxColor = Color.Black;
            ((Control)this.grpBoxMain).Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ((Control)this.grpBoxMain).ForeColor = Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            ((Control)this.grpBoxMain).Location = new Point(12, 11);
            ((Control)this.grpBoxMain).Margin = new Padding(0);
            ((Control)this.grpBoxMain).Name = "grpBoxMain";
            ((Control)this.grpBoxMain).Padding = new Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            ((Control)this.grpBoxMain).Size = new Size(490, 301);
            ((Control)this.grpBoxMain).TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            ((Control)this.grpBoxMain).Text = "groupBoxEx2";
            ((Control)this.lineSeparator1).Location = new Point(12, 323);
            ((Control)this.lineSeparator1).MaximumSize = new Size(2000, 2);
            ((Control)this.lineSeparator1).MinimumSize = new Size(0, 2);
            ((Control)this.lineSeparator1).Name = "lineSeparator1";
            ((Control)this.lineSeparator1).Size = new Size(489, 2);
            ((Control)this.lineSeparator1).TabIndex = 447;
            office2010White.BorderColor1 = Color.FromArgb(31, 72, 161);
            office2010White.BorderColor2 = Color.FromArgb(68, 135, 228);
            office2010White.ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            office2010White.ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            office2010White.ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            office2010White.ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            office2010White.ButtonNormalColor1 = Color.FromArgb(154, 154, 154);
            office2010White.ButtonNormalColor2 = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue);
            office2010White.ButtonNormalColor3 = Color.FromArgb(235, 235, 235);
            office2010White.ButtonNormalColor4 = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue);
            office2010White.ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            office2010White.ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            office2010White.ButtonSelectedColor3 = Color.FromArgb(byte.MaxValue, 229, 117);
            office2010White.ButtonSelectedColor4 = Color.FromArgb(byte.MaxValue, 216, 107);
            office2010White.HoverTextColor = Color.FromArgb(30, 57, 91);
            office2010White.SelectedTextColor = Color.FromArgb(30, 57, 91);
            office2010White.TextColor = Color.Black;
            this.butExCancel.ColorTable = (cs_UserControls.Colortable)office2010White;
            ((Button)this.butExCancel).DialogResult = DialogResult.Cancel;
            ((Control)this.butExCancel).Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ((Control)this.butExCancel).Location = new Point(344, 339);
            ((Control)this.butExCancel).Name = "butExCancel";
            ((Control)this.butExCancel).Size = new Size(75, 23);
            ((Control)this.butExCancel).TabIndex = 449;
            ((Control)this.butExCancel).Text = "إغلاق";
            this.butExCancel.Theme = cs_UserControls.Theme.MSOffice2010_WHITE;
            ((ButtonBase)this.butExCancel).UseVisualStyleBackColor = true;
            ((Control)this.butExCancel).Click += new EventHandler(this.butCancel_Click);
            office2010Blue.BorderColor1 = Color.FromArgb(31, 72, 161);
            office2010Blue.BorderColor2 = Color.FromArgb(68, 135, 228);
            office2010Blue.ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            office2010Blue.ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            office2010Blue.ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            office2010Blue.ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            office2010Blue.ButtonNormalColor1 = Color.FromArgb(31, 72, 161);
            office2010Blue.ButtonNormalColor2 = Color.FromArgb(68, 135, 228);
            office2010Blue.ButtonNormalColor3 = Color.FromArgb(41, 97, 181);
            office2010Blue.ButtonNormalColor4 = Color.FromArgb(62, 125, 219);
            office2010Blue.ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            office2010Blue.ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            office2010Blue.ButtonSelectedColor3 = Color.FromArgb(byte.MaxValue, 229, 117);
            office2010Blue.ButtonSelectedColor4 = Color.FromArgb(byte.MaxValue, 216, 107);
            office2010Blue.HoverTextColor = Color.FromArgb(30, 57, 91);
            office2010Blue.SelectedTextColor = Color.FromArgb(30, 57, 91);
            office2010Blue.TextColor = Color.White;
            this.butExExtract00.ColorTable = (cs_UserControls.Colortable)office2010Blue;
            ((Button)this.butExExtract00).DialogResult = DialogResult.OK;
            ((Control)this.butExExtract00).Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ((Control)this.butExExtract00).Location = new Point(425, 339);
            ((Control)this.butExExtract00).Name = "butExExtract00";
            ((Control)this.butExExtract00).Size = new Size(75, 23);
            ((Control)this.butExExtract00).TabIndex = 448;
            ((Control)this.butExExtract00).Text = "طبع";
            this.butExExtract00.Theme = cs_UserControls.Theme.MSOffice2010_BLUE;
            ((ButtonBase)this.butExExtract00).UseVisualStyleBackColor = true;
            ((Control)this.butExExtract00).Click += new EventHandler(this.butExtract00_Click);
            this.pnlFR_EN.BackColor = Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = (Image)Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add((Control)this.pictureBox2);
            this.pnlFR_EN.Controls.Add((Control)this.pictureBox1);
            this.pnlFR_EN.Location = new Point(1, 0);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new Size(511, 18);
            this.pnlFR_EN.TabIndex = 450;
            this.pictureBox2.BackColor = SystemColors.Window;
            this.pictureBox2.BackgroundImage = (Image)Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = DockStyle.Right;
            this.pictureBox2.Location = new Point(462, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(49, 18);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = (Image)Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(49, 18);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(512, 374);
            this.Controls.Add((Control)this.pnlFR_EN);
            this.Controls.Add((Control)this.butExCancel);
            this.Controls.Add((Control)this.butExExtract00);
            this.Controls.Add((Control)this.lineSeparator1);
            this.Controls.Add((Control)this.grpBoxMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = nameof(frmPrintMSC);
            this.Padding = new Padding(12);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سجل تفقد التلاميذ";
            this.Load += new EventHandler(this.frmPrintMSC_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((Control)this.grpBoxMain).ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
