/*
 * Builds a printable Excel roster of the students in the education stage chosen in combAANUMBs02,
 * opening it in a new visible workbook. The roster is split into two bordered groups: rows whose
 * ADGEND is 'F' come first, then every other row, including rows with no ADGEND value.
 * Extract_ADGEND02 reads the combo selection and lays out a right-to-left A4 sheet with a title
 * block and a six-column header. It then runs two queries on one SqlCommand, with parameters taken
 * from cls_Static and the selection, and writes each group under a shaded band that shows the
 * group's row count. butWaredList02_Click only calls Extract_Wared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Fills the sheet top to bottom, with i as a running row cursor shared by both groups, so
        /// the second group always starts right after the first group, or at row 5 when the first
        /// group is empty.
        /// </summary>
        private void Extract_ADGEND02()
        {
            string sEducStage, sEducStage_AR;

            // SelectedItem is a DataRowView when the combo is bound to a table; with nothing
            // selected it is null and both strings become empty.
            System.Data.DataRowView o00 = (System.Data.DataRowView)combAANUMBs02.SelectedItem;
            if (o00 == null) sEducStage = sEducStage_AR = "";
            else
            {
                // The stage code comes from the column named by the combo's ValueMember and is
                // later passed as @AANUMB.
                sEducStage = o00[combAANUMBs02.ValueMember].ToString();
                int x = combAANUMBs02.SelectedIndex;
                // Reads F02 from DT_AANUMBs02 by the combo's SelectedIndex, so this relies on the
                // combo listing that table's rows in the same order.
                if (x < 0) sEducStage_AR = "";
                else sEducStage_AR = DT_AANUMBs02.Rows[x]["F02"].ToString();
            }
            // An empty stage code stops here, before Excel is started or the database is touched.
            if (sEducStage.Length == 0) return;

            Microsoft.Office.Interop.Excel.Application oExcel;
            Microsoft.Office.Interop.Excel.Workbook oWorkbook;
            Microsoft.Office.Interop.Excel.Worksheet oSheet;
            Microsoft.Office.Interop.Excel.Range o10;

            oExcel = new Microsoft.Office.Interop.Excel.Application();
            // Excel is shown at once and the workbook is left open for the user; nothing here
            // saves or closes it.
            oExcel.Visible = true;
            oWorkbook = oExcel.Workbooks.Add(Type.Missing);
            oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWorkbook.Sheets[1];

            // With right-to-left display, column 1 is the rightmost column, so the number column
            // sits on the right edge.
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.TopMargin = oWorkbook.Application.InchesToPoints(.15);
            oSheet.PageSetup.BottomMargin = oWorkbook.Application.InchesToPoints(.15);
            oSheet.PageSetup.LeftMargin = oWorkbook.Application.InchesToPoints(.11);
            oSheet.PageSetup.RightMargin = oWorkbook.Application.InchesToPoints(.20);
            oSheet.PageSetup.HeaderMargin = oWorkbook.Application.InchesToPoints(.11);
            // Repeats rows 1 to 3 (the title block) at the top of every printed page; the column
            // header in row 4 is not part of the repeated range.
            oSheet.PageSetup.PrintTitleRows = "$1:$3";
            oSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;

            // Cells[1, 1] of a merged range is its top-left cell, which is where Excel shows the
            // merged text.
            o10 = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, 2]];
            o10.MergeCells = true;
            o10.Font.Size = 18;
            o10.RowHeight = 24.75;
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            o10.Cells[1, 1] = "الجمهورية اللبنانية";

            o10 = oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[2, 2]];
            o10.MergeCells = true;
            o10.Font.Size = 12;
            o10.RowHeight = 18;
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Row 2 shows the school name on one side and, in columns 4 to 6, the school year
            // after a fixed label.
            o10.Cells[1, 1] = cls_Static.sSchool_Name;

            o10 = oSheet.Range[oSheet.Cells[2, 4], oSheet.Cells[2, 6]];
            o10.MergeCells = true;
            o10.Font.Size = 12;
            o10.RowHeight = 18;
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            o10.Cells[1, 1] = "العام الدراسي: " + cls_Static.sSchool_Year;

            // Row 3 is a thin merged spacer, 7.5 points high, between the title block and the
            // header.
            o10 = oSheet.Range[oSheet.Cells[3, 1], oSheet.Cells[3, 5]];
            o10.MergeCells = true;
            o10.RowHeight = 7.5;

            // Setting ColumnWidth on one cell sizes the whole column, so these header cells also
            // fix the widths used by the data rows below.
            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 1];
            o10.RowHeight = 30;
            o10.ColumnWidth = 5;
            o10.Cells[1, 1] = "رقم";

            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 2];
            o10.ColumnWidth = 23.14;
            o10.Cells[1, 1] = "إسم التلميذ الثلاثي";

            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 3];
            o10.ColumnWidth = 23.86;
            o10.Cells[1, 1] = "الصف";

            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 4];
            o10.Cells[1, 1] = "الشعبة";

            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 5];
            o10.Cells[1, 1] = "الجنس";

            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 6];
            o10.ColumnWidth = 25.29;
            o10.Cells[1, 1] = "ملاحظات";

            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 7];
            // Column 7 gets no header, only a 0.5 width, so it stays outside the bordered table.
            o10.ColumnWidth = 0.5;

            // Header row 4 spans columns 1 to 6 and gets bold, wrapped, centred text with every
            // outer and inner border drawn.
            o10 = oSheet.Range[oSheet.Cells[4, 1], oSheet.Cells[4, 6]];
            o10.WrapText = true;
            o10.Font.Bold = true;
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            SqlCommand oCmd = oCon.CreateCommand();
            // A null cls_Static code is sent as an empty string, so the query still gets a value
            // and then matches only rows whose column is also empty.
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            oCmd.Parameters.AddWithValue("@AANUMB", sEducStage);

            // Both joins are LEFT joins, so a student with no matching CSAAPT or CSABPT row is
            // still listed; AANAAS or ABNAME is then DBNull, and ToString turns it into an empty
            // cell.
            string sqlstr = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU,ADGEND,ABNAME "
                    + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                    + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADGEND='F' "
                    + "ORDER BY LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";

            oCmd.CommandText = sqlstr;

            SqlDataAdapter oda = new SqlDataAdapter(oCmd);
            DataTable odt = new DataTable();
            oda.Fill(odt);

            // i starts at 5, the first row below the header; j is set later to the first student
            // row of each group so the group can be formatted as one block.
            int i = 5, j = 0, k;
            string sSquad = "", sTemp = "";

            if (odt.Rows.Count != 0)
            {
                // Band row for the first group: merged across columns 1 to 6, lightly shaded, with
                // a label followed by the number of rows returned.
                o10 = oSheet.Range[oSheet.Cells[i, 1], oSheet.Cells[i, 6]];
                o10.MergeCells = true;
                o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                o10.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                o10.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                // A negative TintAndShade darkens the theme colour slightly, which gives the band
                // a pale grey fill.
                o10.Interior.TintAndShade = -.0499893185216834;
                o10.Cells[1, 1] = " الإناث   وعددهم:  " + odt.Rows.Count.ToString();
                j = i + 1;

                for (k = 0; k < odt.Rows.Count; k++)
                {
                    // i is moved before writing, so with the band on row 5, student k = 0 goes to
                    // row 6 and is numbered k + 1 = 1.
                    i++;
                    o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 1];
                    o10.Cells[1, 1] = k + 1;

                    // The full name is the trimmed first, father and last parts, and empty parts
                    // are skipped so no double spaces appear. For example, "Ali", "" and "Haddad"
                    // give "Ali Haddad".
                    sSquad = odt.Rows[k]["ADNAME"].ToString().Trim();
                    sTemp = odt.Rows[k]["ADFATH"].ToString().Trim();
                    if (sTemp.Length > 0) sSquad += " " + sTemp;
                    sTemp = odt.Rows[k]["ADLAST"].ToString().Trim();
                    if (sTemp.Length > 0) sSquad += " " + sTemp;
                    o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 2];
                    o10.Cells[1, 1] = sSquad;

                    sTemp = odt.Rows[k]["AANAAS"].ToString().Trim();
                    o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 3];
                    o10.Cells[1, 1] = sTemp;

                    sTemp = odt.Rows[k]["ABNAME"].ToString().Trim();
                    o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 4];
                    o10.Cells[1, 1] = sTemp;

                    // Column 5 gets one of two fixed labels: one for "F" and the other for
                    // anything else, including DBNull, whose ToString is empty.
                    sTemp = odt.Rows[k]["ADGEND"].ToString().Trim();
                    if (sTemp == "F") sTemp = "انثى";
                    else sTemp = "ذكر";
                    o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 5];
                    o10.Cells[1, 1] = sTemp;
                }
                // Rows j to i cover exactly this group's students; the band row above is left out,
                // because its borders and alignment were set on their own.
                o10 = oSheet.Range[oSheet.Cells[j, 1], oSheet.Cells[i, 1]];
                o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                o10 = oSheet.Range[oSheet.Cells[j, 4], oSheet.Cells[i, 5]];
                o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                o10 = oSheet.Range[oSheet.Cells[j, 1], oSheet.Cells[i, 6]];
                o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                o10.RowHeight = 20;
                o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Leaves one empty row before the next band. With three 'F' rows, students fill
                // rows 6 to 8, i becomes 9, and the second band goes on row 9.
                i++;
            }

            // In SQL, ADGEND<>'F' is not true when ADGEND is NULL, so the IS NULL test is what
            // puts rows with no gender in this group; together the two filters send each student
            // to exactly one group.
            sqlstr = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU,ADGEND,ABNAME "
                    + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                    + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND (ADGEND<>'F' OR ADGEND IS NULL) "
                    + "ORDER BY LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";

            oCmd.CommandText = sqlstr;

            // The same oCmd is reused, and its three parameters are still attached, so only
            // CommandText had to change.
            oda = new SqlDataAdapter(oCmd);
            // Clearing the rows keeps the columns from the first fill; without it the first
            // group's rows would stay in odt and be counted and listed again.
            odt.Rows.Clear();
            oda.Fill(odt);
            // The adapter, command and connection are released here, before the second group is
            // written, since nothing below reads from the database.
            oda.Dispose();
            oCmd.Dispose();
            oCon.Dispose();

            // When the second query returns no rows, the method ends here and leaves the sheet as
            // the first group finished it, without the final selection of A1.
            if (odt.Rows.Count == 0) return;

            // Band row for the second group, built the same way as the first, at the row where i
            // now stands.
            o10 = oSheet.Range[oSheet.Cells[i, 1], oSheet.Cells[i, 6]];
            o10.MergeCells = true;
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            o10.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
            o10.Interior.TintAndShade = -.0499893185216834;
            o10.Cells[1, 1] = " الذكور   وعددهم:  " + odt.Rows.Count.ToString();
            // The numbering starts again at 1 for this group, because the number written is k + 1
            // and k restarts at 0.
            j = i + 1;

            for (k = 0; k < odt.Rows.Count; k++)
            {
                i++;
                o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 1];
                o10.Cells[1, 1] = k + 1;

                sSquad = odt.Rows[k]["ADNAME"].ToString().Trim();
                sTemp = odt.Rows[k]["ADFATH"].ToString().Trim();
                if (sTemp.Length > 0) sSquad += " " + sTemp;
                sTemp = odt.Rows[k]["ADLAST"].ToString().Trim();
                if (sTemp.Length > 0) sSquad += " " + sTemp;
                o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 2];
                o10.Cells[1, 1] = sSquad;

                sTemp = odt.Rows[k]["AANAAS"].ToString().Trim();
                o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 3];
                o10.Cells[1, 1] = sTemp;

                sTemp = odt.Rows[k]["ABNAME"].ToString().Trim();
                o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 4];
                o10.Cells[1, 1] = sTemp;

                sTemp = odt.Rows[k]["ADGEND"].ToString().Trim();
                if (sTemp == "F") sTemp = "انثى";
                else sTemp = "ذكر";
                o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 5];
                o10.Cells[1, 1] = sTemp;
            }
            o10 = oSheet.Range[oSheet.Cells[j, 1], oSheet.Cells[i, 1]];
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            o10 = oSheet.Range[oSheet.Cells[j, 4], oSheet.Cells[i, 5]];
            o10.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10 = oSheet.Range[oSheet.Cells[j, 1], oSheet.Cells[i, 6]];
            o10.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            o10.RowHeight = 20;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            o10.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Selecting A1 at the end leaves the view at the top of the report instead of at the
            // last row written.
            o10 = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            o10.Select();
        }

        /// <summary>
        /// Button handler that passes straight to Extract_Wared with no checks of its own.
        /// </summary>
        private void butWaredList02_Click(object sender, EventArgs e)
        {
            Extract_Wared();
        }
    }
}
