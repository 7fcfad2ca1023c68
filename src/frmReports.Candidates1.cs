/*
 * Builds report exports on the reports form, reading SQL Server rows and writing them into a
 * visible Excel worksheet through Office interop. Each button handler reads the selected number
 * from its combo box and fetches a companion text from the matching row of a DataTable. If the
 * number is empty, the handler stops there. Otherwise it passes the values to an extract routine.
 * The routine shown here lays out a right-to-left A4 landscape sheet with title rows, a 20-column
 * header and one bordered row per record. It takes its filter values and the school details from
 * the static fields of cls_Static.
 */
using System;
// USED FOR EXCEL
using Excel = Microsoft.Office.Interop.Excel;
// SQL SERVER
using System.Data;
using System.Data.SqlClient;
// WINDOWS
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Reads the AANUMB chosen in combAANUMBs_LawayehTarshih and its F02 text, then builds the
        /// sheet. Nothing happens unless a non-empty value is selected.
        /// </summary>
        private void butLawayehTarshih_Click(object sender, EventArgs e)
        {
            string sAANAMA, sAANUMB;

            // AANUMB
            DataRowView drvSelectedRow1 = (DataRowView)combAANUMBs_LawayehTarshih.SelectedItem;
            if (drvSelectedRow1 == null)
                sAANAMA = sAANUMB = "";
            else
            {
                // The value comes from the ValueMember column of the selected DataRowView. The F02
                // text below is looked up by position instead, so it is correct only while the
                // combo's item order matches the row order of DT_AANUMBs_LawayehTarshih.
                sAANUMB = drvSelectedRow1[combAANUMBs_LawayehTarshih.ValueMember].ToString();
                int iSelIndex = combAANUMBs_LawayehTarshih.SelectedIndex;
                if (iSelIndex < 0)
                    sAANAMA = "";
                else
                    sAANAMA = DT_AANUMBs_LawayehTarshih.Rows[iSelIndex]["F02"].ToString();
            }
            // An empty number, from no selection or an empty ValueMember value, returns before
            // Excel is started or the database is queried.
            if (sAANUMB.Length == 0)
                return;

            Extract_LawayehTarshih(sAANUMB, sAANAMA);
        }
        /// <summary>
        /// Opens a new visible Excel workbook and formats its first sheet. It writes title rows 1
        /// to 5 and a header in row 6, then appends one row from row 7 onward for each record of
        /// CSADPT that matches psAANUMB. The psAANAMA parameter is not read in the code shown.
        /// </summary>
        private void Extract_LawayehTarshih(string psAANUMB, string psAANAMA)
        {
            // Visible is set before any cell is written, so the user watches the sheet fill as
            // records are read.
            Excel.Application ExcelApp = new Excel.ApplicationClass();
            ExcelApp.Visible = true;
            Excel.Workbook Workbook = ExcelApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet Worksheet = (Excel.Worksheet)Workbook.Sheets[1];

            // Right-to-left display makes column 1 the rightmost column, which suits the Arabic
            // headers.
            Worksheet.DisplayRightToLeft = true;
            Worksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            // Top, bottom, left, right and header margins are all set to 0 inches, which is 0
            // points. The footer margin is left at its default.
            Worksheet.PageSetup.TopMargin = Workbook.Application.InchesToPoints(0);
            Worksheet.PageSetup.BottomMargin = Workbook.Application.InchesToPoints(0);
            Worksheet.PageSetup.LeftMargin = Workbook.Application.InchesToPoints(0);
            Worksheet.PageSetup.RightMargin = Workbook.Application.InchesToPoints(0);
            Worksheet.PageSetup.HeaderMargin = Workbook.Application.InchesToPoints(0);

            Worksheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

            Excel.Range Rangee;

            // Rows 1 to 3 merge columns 1 to 5 for fixed heading text. Rows 2 and 3 also merge
            // columns 6 to 8 for cls_Static.sSchool_Name and cls_Static.sSchool_Year. Row 4 stays
            // empty.
            Rangee = Worksheet.get_Range(Worksheet.Cells[1, 1], Worksheet.Cells[1, 5]);
            Rangee.MergeCells = true;
            Rangee.Font.Size = 16;
            Rangee.Font.Bold = true;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Rangee.set_Item(1, 1, "الجمهورية اللبنانية");

            Rangee = Worksheet.get_Range(Worksheet.Cells[2, 1], Worksheet.Cells[2, 5]);
            Rangee.MergeCells = true;
            Rangee.Font.Size = 16;
            Rangee.Font.Bold = true;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Rangee.set_Item(1, 1, "وزارة التربية والتعليم العالي");

            Rangee = Worksheet.get_Range(Worksheet.Cells[2, 6], Worksheet.Cells[2, 8]);
            Rangee.MergeCells = true;
            Rangee.Font.Size = 16;
            Rangee.Font.Bold = true;
            Rangee.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Rangee.set_Item(1, 1, cls_Static.sSchool_Name);

            Rangee = Worksheet.get_Range(Worksheet.Cells[3, 1], Worksheet.Cells[3, 5]);
            Rangee.MergeCells = true;
            Rangee.Font.Size = 16;
            Rangee.Font.Bold = true;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // The heading is a fixed phrase joined to cls_Static.sSchool_BDMANE, so a null value
            // leaves only the phrase.
            Rangee.set_Item(1, 1, "المنطقة التربوية في " + cls_Static.sSchool_BDMANE);

            Rangee = Worksheet.get_Range(Worksheet.Cells[3, 6], Worksheet.Cells[3, 8]);
            Rangee.MergeCells = true;
            Rangee.Font.Size = 16;
            Rangee.Font.Bold = true;
            Rangee.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Rangee.set_Item(1, 1, cls_Static.sSchool_Year);

            Rangee = Worksheet.get_Range(Worksheet.Cells[5, 1], Worksheet.Cells[5, 5]);
            Rangee.MergeCells = true;
            Rangee.Font.Size = 16;
            Rangee.Font.Bold = true;
            Rangee.set_Item(1, 1, "لوائح الترشيح");

            // rownum serves as the cursor for the header row and is then incremented once before
            // each data row is written.
            int rownum = 6;
            // The narrow columns 1, 2, 8 and 14 rotate their header text by -90 degrees, so long
            // labels fit within widths of about 4 to 5 characters.
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 1]; Rangee.ColumnWidth = 5; Rangee.Orientation = -90; Rangee.set_Item(1, 1, "الرقم المتسلسل");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 2]; Rangee.ColumnWidth = 4.43; Rangee.Orientation = -90; Rangee.set_Item(1, 1, "رقم الصورة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 3]; Rangee.ColumnWidth = 10; Rangee.set_Item(1, 1, "الاسم");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 4]; Rangee.ColumnWidth = 10; Rangee.set_Item(1, 1, "اسو الاب");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 5]; Rangee.ColumnWidth = 10; Rangee.set_Item(1, 1, "الشهرة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 6]; Rangee.ColumnWidth = 10; Rangee.set_Item(1, 1, "اسم الام");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 7]; Rangee.ColumnWidth = 8; Rangee.set_Item(1, 1, "رقم السجل");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 8]; Rangee.ColumnWidth = 4.29; Rangee.Orientation = -90; Rangee.set_Item(1, 1, "رقم المدينة مكات السكن");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 9]; Rangee.ColumnWidth = 12; Rangee.set_Item(1, 1, "مكان الولادة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 10]; Rangee.ColumnWidth = 10.14; Rangee.set_Item(1, 1, "تاريخ الولادة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 11]; Rangee.ColumnWidth = 5.14; Rangee.set_Item(1, 1, "الجنس 1-ذكر 2-انثى");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 12]; Rangee.ColumnWidth = 5.14; Rangee.set_Item(1, 1, "اللغة 3-انكليزي 2-فرنسي");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 13]; Rangee.ColumnWidth = 5.14; Rangee.set_Item(1, 1, "النوع");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 14]; Rangee.ColumnWidth = 4.29; Rangee.Orientation = -90; Rangee.set_Item(1, 1, "رقم المدرسة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 15]; Rangee.ColumnWidth = 4.43; Rangee.set_Item(1, 1, "مرشح 0-عادي 1-حر");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 16]; Rangee.ColumnWidth = 4.43; Rangee.set_Item(1, 1, "اعاقة نظر 0-لا اعاقة 1-اعاقة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 17]; Rangee.ColumnWidth = 4.43; Rangee.set_Item(1, 1, "اعاقة جسدية 0-لا اعاقة 1-اعاقة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 18]; Rangee.ColumnWidth = 4.43; Rangee.set_Item(1, 1, "اعاقة سمعية 0-لا اعاقة 1-اعاقة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 19]; Rangee.ColumnWidth = 4.43; Rangee.set_Item(1, 1, "اعاقة عقلية 0-لا اعاقة 1-اعاقة");
            Rangee = (Excel.Range)Worksheet.Cells[rownum, 20]; Rangee.ColumnWidth = 4.43; Rangee.set_Item(1, 1, "مرض مزمن 0-لا اعاقة 1-اعاقة");
            // The header row gets outer edges and vertical separators only. As a single row it has
            // no inside horizontal line.
            Rangee = Worksheet.get_Range(Worksheet.Cells[rownum, 1], Worksheet.Cells[rownum, 20]);  Rangee.WrapText = true;
            Rangee.Font.Bold = true;
            Rangee.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            string strCmd="";
            SqlConnection SQLConnection1 = new SqlConnection(cls_Static.sConStr);
            SQLConnection1.Open();
            SqlCommand SQLCommand1 = SQLConnection1.CreateCommand();

            // Rows are filtered by cls_Static.sBANUMB, cls_Static.sCACODE and the chosen AANUMB.
            // ADQUIT <> 'Y' also drops rows whose ADQUIT is NULL, because the comparison with NULL
            // is not true. Sorting by name, father and last name sets the serial order.
            strCmd = "SELECT ADNAME,ADFATH,ADLAST,ADMONM,ADIDNB,ADBPLA,ADBDAT,ADGEND,ADAANB FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADQUIT<>'Y' ORDER BY ADNAME,ADFATH,ADLAST";
            SQLCommand1.CommandText = strCmd;
            // Each null value is turned into an empty string, because a parameter added with a
            // null value is not sent and the command would fail. An empty value simply matches
            // rows stored with empty text.
            SQLCommand1.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SQLCommand1.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SQLCommand1.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SqlDataReader SQLReader1 = SQLCommand1.ExecuteReader();
            string str1;
            // Data starts one row below the header, at row 7. f is the 1-based serial number
            // written into column 1.
            int iStartRowBorders = rownum + 1, f = 0;
            while (SQLReader1.Read())
            {
                rownum++; f++;
                // Each row's first cell is selected, which moves the visible selection down as
                // rows are added.
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 1]; Rangee.Select(); Rangee.set_Item(1, 1, f.ToString());
                // GetValue(...).ToString() turns a DBNull into an empty string, so null columns
                // become blank cells. Trim removes surrounding spaces.
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADNAME")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 3]; Rangee.set_Item(1, 1, str1);
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADFATH")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 4]; Rangee.set_Item(1, 1, str1);
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADLAST")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 5]; Rangee.set_Item(1, 1, str1);
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADMONM")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 6]; Rangee.set_Item(1, 1, str1);
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADIDNB")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 7]; Rangee.set_Item(1, 1, str1);
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADBPLA")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 9]; Rangee.set_Item(1, 1, str1);
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADBDAT")).ToString().Trim();
                // ADBDAT is only written when it has exactly 8 characters and is a valid yyyyMMdd
                // date. Other values leave the birth date cell blank.
                DateTime dt1;
                if (str1.Length == 8 && DateTime.TryParseExact(str1, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt1))
                {
                    // The parsed DateTime is written as a date value rather than text. For
                    // example, "20050317" is stored as 17 March 2005 and shown as 17-03-2005 by
                    // the format.
                    Rangee = (Excel.Range)Worksheet.Cells[rownum, 10];
                    Rangee.NumberFormat = "dd-MM-yyyy";
                    Rangee.set_Item(1, 1, dt1);
                }
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADGEND")).ToString().Trim();
                // Only an exact "F" maps to "2". Anything else, including an empty or null ADGEND
                // or a lowercase "f", is written as "1".
                if (str1 == "F")
                    str1 = "2";
                else
                    str1 = "1";
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 11]; Rangee.set_Item(1, 1, str1);
                // Column 12 is always "2" and column 2 is left empty. Neither comes from the
                // query.
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 12]; Rangee.set_Item(1, 1, "2");
                str1 = SQLReader1.GetValue(SQLReader1.GetOrdinal("ADAANB")).ToString().Trim();
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 13]; Rangee.set_Item(1, 1, str1);
                // Every row gets the same cls_Static.iSN value in column 14.
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 14]; Rangee.set_Item(1, 1, cls_Static.iSN.ToString());
                // Columns 15 to 20 are all fixed at "0" for every record.
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 15]; Rangee.set_Item(1, 1, "0");
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 16]; Rangee.set_Item(1, 1, "0");
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 17]; Rangee.set_Item(1, 1, "0");
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 18]; Rangee.set_Item(1, 1, "0");
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 19]; Rangee.set_Item(1, 1, "0");
                Rangee = (Excel.Range)Worksheet.Cells[rownum, 20]; Rangee.set_Item(1, 1, "0");
            }
            // The reader, command and connection are released once all rows have been read. The
            // remaining steps only format the sheet.
            SQLReader1.Close();
            SQLReader1.Dispose();
            SQLCommand1.Dispose();
            SQLConnection1.Dispose();

            // Borders the data block from row 7 to the last written row, including inside
            // horizontal lines. With no records, rownum stays 6, so the range becomes rows 6 and 7
            // and an empty row 7 gets borders.
            Rangee = Worksheet.get_Range(Worksheet.Cells[iStartRowBorders, 1], Worksheet.Cells[rownum, 20]);
            Rangee.Font.Bold = true;
            Rangee.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Rangee.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rangee.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Moves the selection back to A1, because the last Select inside the loop left it on
            // the final data row.
            Rangee = (Excel.Range)Worksheet.Cells[1, 1];
            Rangee.Select();
        }

        /// <summary>
        /// Works the same way as the handler above for comb_NamesResults_01_09. It takes F02 from
        /// DT_AANUMBs_01_09 by the same index lookup, so it has the same row-order requirement, and
        /// passes true as the third argument to Extract_01_09.
        /// </summary>
        private void btn_NamesResults_01_09_Click(object sender, EventArgs e)
        {
            string sAANUMB, sSTATUT;

            // AANUMB
            DataRowView drvSelectedRow1 = (DataRowView)comb_NamesResults_01_09.SelectedItem;
            if (drvSelectedRow1 == null)
                sAANUMB = sSTATUT = "";
            else
            {
                sAANUMB = drvSelectedRow1[comb_NamesResults_01_09.ValueMember].ToString();
                int iSelIndex = comb_NamesResults_01_09.SelectedIndex;
                if (iSelIndex < 0)
                    sSTATUT = "";
                else
                    sSTATUT = DT_AANUMBs_01_09.Rows[iSelIndex]["F02"].ToString();
            }
            // As in the other handler, an empty number returns before any extract runs.
            if (sAANUMB.Length == 0)
                return;

            Extract_01_09(sAANUMB, sSTATUT, true);
        }
        /// <summary>
        /// Runs Extract_Statistic_01_09 directly, with no combo value or check.
        /// </summary>
        private void btn_Statistic_01_09_Click(object sender, EventArgs e)
        {
            Extract_Statistic_01_09();
        }
        /// <summary>
        /// Runs Extract_StudReg directly, with no selection or check.
        /// </summary>
        private void butStudReg_Click(object sender, EventArgs e)
        {
            Extract_StudReg();
        }
    }
}
