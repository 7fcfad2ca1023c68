/*
 * Builds two Excel student lists from SQL Server data by driving a visible Excel instance through
 * COM interop. One is a roster for the ADAANB value picked in combADGEND01, split into a girls
 * block and a boys block. The other lists students whose AGS12A value from
 * cls_Static.sGet_AGXXXX_FAV is below their class's AAFPMB value. Each report opens a new
 * right-to-left workbook, writes a header and a bordered column-heading row 4, then writes data
 * cell by cell from row 5, with the current sheet row kept in j. Both reports take the connection
 * string, branch number, school name and year from cls_Static, and leave the workbook open and
 * unsaved in Excel.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib_V2 : Form
    {
        /// <summary>
        /// Writes the selected ADAANB value's students as a girls block and then a boys block, each
        /// with a shaded count band, a serial number restarting at 1, full name, class, section and
        /// a gender label.
        /// </summary>
        private void Extract_ADGEND()
        {
            // Both early returns happen before Excel is started, so an empty or missing selection
            // opens no workbook at all.
            if (combADGEND01.SelectedValue == null) return;
            string ashow = combADGEND01.SelectedValue.ToString();
            string atext = combADGEND01.SelectedItem.ToString();
            if (ashow.Length == 0) return;

            Microsoft.Office.Interop.Excel.Application oXL;

            // Making Excel visible shows the sheet while it is being filled, and the workbook
            // stays open after the method ends.
            oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.Visible = true;
            Workbook oWB = oXL.Workbooks.Add(Type.Missing);
            Worksheet oSheet = (Worksheet)oWB.Sheets[1];
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.TopMargin = oXL.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oXL.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oXL.InchesToPoints(0.11);
            oSheet.PageSetup.RightMargin = oXL.InchesToPoints(0.2);
            oSheet.PageSetup.HeaderMargin = oXL.InchesToPoints(0.11);
            // Rows 1 to 3 (title, school and year, spacer) repeat on each printed page. The
            // column-heading row 4 is not among them.
            oSheet.PageSetup.PrintTitleRows = "$1:$3";


            Microsoft.Office.Interop.Excel.Range oRange;
            // set_Item(1, 1) on a merged range writes its top-left cell, which is the cell the
            // merged area displays.
            oRange = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 2]);
            oRange.MergeCells = true;
            oRange.Font.Size = 18;
            oRange.RowHeight = 24.75;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "الجمهورية اللبنانية");

            oRange = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 2]);
            oRange.MergeCells = true;
            oRange.Font.Size = 12;
            oRange.RowHeight = 18;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, cls_Static.sSchool_Name);

            // The school year label shares row 2 with the school name but sits in the merged D:F
            // area.
            oRange = oSheet.get_Range(oSheet.Cells[2, 4], oSheet.Cells[2, 6]);
            oRange.MergeCells = true;
            oRange.Font.Size = 12;
            oRange.RowHeight = 18;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "العام الدراسي: " + cls_Static.sSchool_Year);

            // Row 3 is only a thin 7.5-point spacer under the header, merged across A:E with no
            // text.
            oRange = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 5]);
            oRange.MergeCells = true;
            oRange.RowHeight = 7.5;

            // Column widths set on these heading cells apply to whole columns, so they also size
            // every data row below. Columns D and E keep Excel's default width.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 1];
            oRange.RowHeight = 30;
            oRange.ColumnWidth = 5;
            oRange.set_Item(1, 1, "رقم");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 2];
            oRange.ColumnWidth = 23.14;
            oRange.set_Item(1, 1, "إسم التلميذ الثلاثي");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 3];
            oRange.ColumnWidth = 23.86;
            oRange.set_Item(1, 1, "الصف");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 4];
            oRange.set_Item(1, 1, "الشعبة");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 5];
            oRange.set_Item(1, 1, "الجنس");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 6];
            oRange.ColumnWidth = 25.29;
            oRange.set_Item(1, 1, "ملاحظات");
            // Column G gets a 0.5 width but no heading, data or borders.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 7];
            oRange.ColumnWidth = 0.5;

            // The grid on A4:F4 uses edge and inside borders, so every heading cell is fully
            // outlined.
            oRange = oSheet.get_Range(oSheet.Cells[4, 1], oSheet.Cells[4, 6]);
            oRange.WrapText = true;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // One connection and one command serve both queries. The two parameters are added once
            // here, and only CommandText changes for the boys query.
            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            SqlCommand oCmd = oCon.CreateCommand();
            oCmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB);
            oCmd.Parameters.AddWithValue("@ADAANB", ashow);
            // The LEFT JOINs keep a student even with no matching class or section row. AANAAS and
            // ABNAME then come back as DBNull, whose ToString gives empty text, so those cells are
            // left blank.
            string oQuery = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU,ADGEND,ABNAME " +
                "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@ADBANB AND ADAANB=@ADAANB AND ADGEND='F' " +
                "ORDER BY LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            oCmd.CommandText = oQuery;
            SqlDataAdapter oDA = new SqlDataAdapter(oCmd);
            System.Data.DataTable oDT = new System.Data.DataTable();
            oDA.Fill(oDT);

            // j is the sheet row cursor and starts on row 5, just below the headings. iStart marks
            // the first data row of the block being written.
            int j = 5;
            long iStart = 0;
            string sADNAME = "";
            string sADFATH = "";
            // With no girls the whole block, band included, is skipped, and j stays 5, so the boys
            // band lands on row 5.
            if (oDT.Rows.Count != 0)
            {
                // The band spans A:F as one merged, thinly bordered, slightly shaded cell holding
                // a label and the number of rows in the block.
                oRange = oSheet.get_Range(oSheet.Cells[j, 1], oSheet.Cells[j, 6]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                oRange.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                oRange.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                oRange.Interior.TintAndShade = -0.0499893185216834;
                oRange.set_Item(1, 1, " الإناث   وعددهم:  " + oDT.Rows.Count.ToString());

                // The first student row sits right under the band. With the band on row 5, iStart
                // is 6.
                iStart = j + 1;

                for (int iRow = 0; iRow < oDT.Rows.Count; iRow++)
                {
                    // j is advanced before writing, so after the loop it holds the last data row.
                    // For 3 girls, rows 6, 7 and 8 are written and j ends at 8.
                    j = j + 1;
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 1];
                    // The serial number is the position in the sorted result, so it restarts at 1
                    // in the boys block.
                    oRange.set_Item(1, 1, iRow + 1);

                    // Father and last names are appended only when non-empty after trimming, with
                    // one space each. For "A", "", "C" the cell gets "A C", not "A  C".
                    sADNAME = oDT.Rows[iRow]["ADNAME"].ToString().Trim();
                    sADFATH = oDT.Rows[iRow]["ADFATH"].ToString().Trim();
                    if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                    sADFATH = oDT.Rows[iRow]["ADLAST"].ToString().Trim();
                    if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                    
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 2];
                    oRange.set_Item(1, 1, sADNAME);
                    sADNAME = oDT.Rows[iRow]["AANAAS"].ToString().Trim();
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 3];
                    oRange.set_Item(1, 1, sADNAME);
                    sADNAME = oDT.Rows[iRow]["ABNAME"].ToString().Trim();
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 4];
                    oRange.set_Item(1, 1, sADNAME);

                    // This query returns only ADGEND 'F' rows, so every row in this block gets the
                    // female label.
                    sADNAME = oDT.Rows[iRow]["ADGEND"].ToString().Trim();
                    if (sADNAME == "F") sADNAME = "انثى"; else sADNAME = "ذكر";

                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 5];
                    oRange.set_Item(1, 1, sADNAME);

                }

                // These ranges run from iStart to j, so they cover only this block's data rows and
                // leave the band row's formatting alone.
                oRange = oSheet.get_Range(oSheet.Cells[iStart, 1], oSheet.Cells[j, 1]);
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange = oSheet.get_Range(oSheet.Cells[iStart, 4], oSheet.Cells[j, 5]);
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                oRange = oSheet.get_Range(oSheet.Cells[iStart, 1], oSheet.Cells[j, 6]);
                oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                // Every data row of the block is set to height 20 and outlined with a full grid.
                oRange.RowHeight = 20;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;


                // This moves j to the row after the last girl, where the boys band is written.
                // With 3 girls that is row 9.
                j = j + 1;
            }

            // This is the same query as the girls one except for the gender test. A NULL ADGEND
            // fails ADGEND<>'F' in SQL, so it is let in here with the boys.
            oQuery = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU,ADGEND,ABNAME " +
                "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@ADBANB AND ADAANB=@ADAANB AND (ADGEND<>'F' OR ADGEND IS NULL) " +
                "ORDER BY LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            // Changing only CommandText keeps @ADBANB and @ADAANB from the first query, so both
            // lists use the same branch and selection.
            oCmd.CommandText = oQuery;
            oDA = new SqlDataAdapter(oCmd);
            // Clearing the rows keeps the columns from the first Fill. The second Fill then adds
            // only boys rows, and the band count covers just them.
            oDT.Rows.Clear();
            oDA.Fill(oDT);
            // The connection is disposed before any boys rows are written. From here on all data
            // comes from the in-memory DataTable.
            oDA.Dispose();
            oCmd.Dispose();
            oCon.Dispose();

            // With no boys the method ends here. The girls block stays as written, and the final
            // selection of A1 does not happen.
            if (oDT.Rows.Count == 0) return;
            oRange = oSheet.get_Range(oSheet.Cells[j, 1], oSheet.Cells[j, 6]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            oRange.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
            oRange.Interior.TintAndShade = -0.0499893185216834;
            oRange.set_Item(1, 1, " الذكور   وعددهم:  " + oDT.Rows.Count.ToString());

            // iStart is the row after the boys band. After 3 girls the band is on row 9 and iStart
            // is 10.
            iStart = j + 1;

            for (int iRow = 0; iRow < oDT.Rows.Count; iRow++)
            {
                j = j + 1;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 1];
                oRange.set_Item(1, 1, iRow + 1);

                sADNAME = oDT.Rows[iRow]["ADNAME"].ToString().Trim();
                sADFATH = oDT.Rows[iRow]["ADFATH"].ToString().Trim();
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                sADFATH = oDT.Rows[iRow]["ADLAST"].ToString().Trim();
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;

                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 2];
                oRange.set_Item(1, 1, sADNAME);
                sADNAME = oDT.Rows[iRow]["AANAAS"].ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 3];
                oRange.set_Item(1, 1, sADNAME);
                sADNAME = oDT.Rows[iRow]["ABNAME"].ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 4];
                oRange.set_Item(1, 1, sADNAME);

                // A NULL ADGEND becomes empty text through DBNull's ToString, which is not "F", so
                // those students get the male label.
                sADNAME = oDT.Rows[iRow]["ADGEND"].ToString().Trim();
                if (sADNAME == "F") sADNAME = "انثى"; else sADNAME = "ذكر";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 5];
                oRange.set_Item(1, 1, sADNAME);
            }

            oRange = oSheet.get_Range(oSheet.Cells[iStart, 1], oSheet.Cells[j, 1]);
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange = oSheet.get_Range(oSheet.Cells[iStart, 4], oSheet.Cells[j, 5]);
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange = oSheet.get_Range(oSheet.Cells[iStart, 1], oSheet.Cells[j, 6]);
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.RowHeight = 20;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Selecting A1 at the end brings the view back to the top of the sheet after the last
            // rows were written.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            oRange.Select();

        }

        /// <summary>
        /// The handler only starts the failing-students report.
        /// </summary>
        private void butStudentList_Fail_Click(object sender, EventArgs e)
        {
            Extract_StudFail();
        }

        /// <summary>
        /// Lists every active student in the branch whose AGS12A value, fetched one student at a
        /// time, is below the class's AAFPMB value. Each listed row shows class with section, full
        /// name and that value.
        /// </summary>
        private void Extract_StudFail()
        {
            Microsoft.Office.Interop.Excel.Application oXL;

            oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.Visible = true;
            Workbook oWB = oXL.Workbooks.Add(Type.Missing);
            Worksheet oSheet = (Worksheet)oWB.Sheets[1];
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.TopMargin = oXL.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oXL.InchesToPoints(0.15);
            // Unlike the margins above, the side margins here are given in centimeters.
            oSheet.PageSetup.LeftMargin = oXL.CentimetersToPoints(0.2);
            oSheet.PageSetup.RightMargin = oXL.CentimetersToPoints(0.2);
            // All four header rows, the column headings included, repeat on each printed page.
            oSheet.PageSetup.PrintTitleRows = "$1:$4";

            Microsoft.Office.Interop.Excel.Range oRange;
            oRange = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 3]);
            oRange.MergeCells = true;
            oRange.Font.Size = 14;
            oRange.set_Item(1, 1, cls_Static.sSchool_Name);
            oRange = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 3]);
            oRange.MergeCells = true;
            oRange.Font.Size = 14;
            oRange.set_Item(1, 1, "السنة الدراسية: " + cls_Static.sSchool_Year);

            oRange = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 3]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Font.Size = 12;
            oRange.set_Item(1, 1, "بيان التلاميذ الراسبين");

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 1];
            oRange.ColumnWidth = 25;
            oRange.set_Item(1, 1, "الصف");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 2];
            oRange.ColumnWidth = 25;
            oRange.set_Item(1, 1, "اسم التلميذ");
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 3];
            oRange.ColumnWidth = 10;
            oRange.set_Item(1, 1, "المعدل");

            oRange = oSheet.get_Range(oSheet.Cells[4, 1], oSheet.Cells[4, 3]);
            oRange.WrapText = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            SqlCommand oCmd = oCon.CreateCommand();
            // ADQUIT<>'Y' also leaves out rows where ADQUIT is NULL, because the comparison is not
            // true for NULL in SQL. Sorting by AAPRIO, then ADABNB, then the name parts groups the
            // list by class and then by section.
            string oQuery = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AAFPMB,AANAMA,ABNAME " +
                "FROM CSADPT " +
                "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@ADBANB AND ADQUIT<>'Y' ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            oCmd.CommandText = oQuery;
            oCmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB);
            SqlDataAdapter oDA = new SqlDataAdapter(oCmd);
            System.Data.DataTable oDT = new System.Data.DataTable();
            oDA.Fill(oDT);
            // The parameter is cleared after the fill, so the command handed to sGet_AGXXXX_FAV in
            // the loop carries no @ADBANB left from this query.
            oCmd.Parameters.Clear();
            string sADNUMB, sADNAME, sADFATH, sAGQFMB, sAAFPMB, sAANAMA, sADLAST,sABNAME;

            // Here j is advanced only after a row is written, so it always points at the next free
            // row rather than the last written one.
            int j = 5;
            for (int iRow = 0; iRow < oDT.Rows.Count; iRow++)
            {
                sADNUMB = oDT.Rows[iRow]["ADNUMB"].ToString().Trim();
                sAAFPMB = oDT.Rows[iRow]["AAFPMB"].ToString().Trim();
                // There is one lookup per student, made through the shared open command. The
                // returned text is used both for the comparison and as the cell value.
                sAGQFMB = cls_Static.sGet_AGXXXX_FAV(oCmd, cls_Static.sBANUMB, sADNUMB, "AGS12A");

                // Only students whose value is strictly lower than AAFPMB are listed. A value
                // equal to the pass mark is skipped like a higher one.
                if (cls_Static.decValue(sAGQFMB) >= cls_Static.decValue(sAAFPMB))
                    continue;

                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 1];
                // Selecting each new row's first cell moves Excel's selection down the sheet as
                // the list grows.
                oRange.Select();
                sADNAME = oDT.Rows[iRow]["ADNAME"].ToString().Trim();
                sADFATH = oDT.Rows[iRow]["ADFATH"].ToString().Trim();
                sAANAMA = oDT.Rows[iRow]["AANAMA"].ToString().Trim();
                sABNAME = oDT.Rows[iRow]["ABNAME"].ToString().Trim();
                // When a section name exists, it is appended to the class name with a separating
                // word. With no section the class name is written alone.
                if (sABNAME.Length>0) sAANAMA = sAANAMA+" شعبة "+ sABNAME ;
                oRange.set_Item(1, 1, sAANAMA);
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                sADLAST = oDT.Rows[iRow]["ADLAST"].ToString().Trim();
                if (sADLAST.Length > 0) sADNAME = sADNAME + " " + sADLAST;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 2];
                oRange.set_Item(1, 1, sADNAME);
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[j, 3];
                // The cell gets sAGQFMB exactly as sGet_AGXXXX_FAV returned it, not the decValue
                // number used in the comparison.
                oRange.set_Item(1, 1, sAGQFMB);
                j++;
            }
            // The command and connection are disposed only after the loop, because every
            // iteration's lookup goes through oCmd.
            oDA.Dispose();
            oCmd.Dispose();
            oCon.Dispose();

            // j ends one past the last written row, so the bordered block runs from row 5 to j and
            // takes in one empty row under the list. With 2 students listed, rows 5 and 6 are
            // filled and rows 5 to 7 get borders.
            oRange = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[j, 3]);
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Selecting A1 at the end brings the view back to the top of the finished list.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            oRange.Select();
        }

        /// <summary>
        /// The handler only delegates to Extract_Wared.
        /// </summary>
        private void butWaredList_Click(object sender, EventArgs e)
        {
            Extract_Wared();
        }
    }



}
