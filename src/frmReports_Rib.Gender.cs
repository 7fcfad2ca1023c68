/*
 * Builds a right-to-left Excel worksheet that lists the students matching the value chosen in
 * combADGEND01, split into a female block followed by a male block. Extract_ADGEND02 first lays
 * out fixed title rows and a bordered heading row. It then runs two queries over one open
 * connection and one command whose two parameters serve both queries. Each result is written below
 * the previous block by advancing a single row counter, and each block gets a shaded header row
 * showing its count. The other handlers either call a report method directly or bring an existing
 * form to the front instead of opening a second copy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        /// <summary>
        /// Does nothing except call Extract_ADGEND02; all checks happen there.
        /// </summary>
        private void butADGEND_Click(object sender, EventArgs e)
        {
            Extract_ADGEND02();
        }
        
        /// <summary>
        /// Fills one sheet top to bottom: rows 1 to 3 hold titles, row 4 holds headings, and from
        /// row 5 each non-empty gender block is one header row plus one row per student. The row
        /// counter i is shared by both blocks, so the order of the two blocks fixes where each
        /// lands.
        /// </summary>
        private void Extract_ADGEND02()
        {
            // Returning here, before Excel is started, means no empty workbook is opened when
            // nothing is selected.
            if (combADGEND01.SelectedValue == null) return;
            string sAANUMB = combADGEND01.SelectedValue.ToString();
            string sAANAAS = combADGEND01.SelectedItem.ToString();
            // An empty selected value also stops before any Excel or database work.
            if (sAANUMB.Length == 0) return;

            //إنشاء ملف إكسل
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Excel is shown while rows are being written. The method never saves or closes the
            // workbook, so it is left open for the user.
            excel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook workBook = excel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Sheets[1];
            // With right-to-left display, column 1 appears at the right edge, which matches the
            // Arabic headings.
            workSheet.DisplayRightToLeft = true;
            workSheet.PageSetup.TopMargin = workBook.Application.InchesToPoints(0.15);
            workSheet.PageSetup.BottomMargin = workBook.Application.InchesToPoints(0.15);
            workSheet.PageSetup.LeftMargin = workBook.Application.InchesToPoints(0.11);
            workSheet.PageSetup.RightMargin = workBook.Application.InchesToPoints(0.2);
            workSheet.PageSetup.HeaderMargin = workBook.Application.InchesToPoints(0.11);
            // Rows 1 to 3 repeat at the top of every printed page.
            workSheet.PageSetup.PrintTitleRows = "$1:$3";
            //كتابة رأس الجدول
            Microsoft.Office.Interop.Excel.Range UsedRange = workSheet.get_Range(workSheet.Cells[1, 1], workSheet.Cells[1, 2]);
            // In a merged range only the top-left cell holds a value, so the text is written
            // through Item[1, 1] of the range.
            UsedRange.MergeCells = true;
            UsedRange.Font.Size = 18;
            UsedRange.RowHeight = 24.75;
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange.Item[1, 1] = "الجمهورية اللبنانية";
            UsedRange = workSheet.get_Range(workSheet.Cells[2, 1], workSheet.Cells[2, 2]);
            UsedRange.MergeCells = true;
            UsedRange.Font.Size = 12;
            UsedRange.RowHeight = 18;
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange.Item[1, 1] = cls_Static.sSchool_Name;
            // The school year sits in D2:F2, on the same row as the school name in A2:B2.
            UsedRange = workSheet.get_Range(workSheet.Cells[2, 4], workSheet.Cells[2, 6]);
            UsedRange.MergeCells = true;
            UsedRange.Font.Size = 12;
            UsedRange.RowHeight = 18;
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange.Item[1, 1] = "العام الدراسي: " + cls_Static.sSchool_Year;
            // Row 3 is a thin 7.5-point spacer between the titles and the headings.
            UsedRange = workSheet.get_Range(workSheet.Cells[3, 1], workSheet.Cells[3, 5]);
            UsedRange.MergeCells = true;
            UsedRange.RowHeight = 7.5;
            //كتابة العناوين
            UsedRange = workSheet.Cells[4, 1] as Microsoft.Office.Interop.Excel.Range;
            // RowHeight on one cell applies to all of row 4, so the other heading cells do not set
            // it again.
            UsedRange.RowHeight = 30;
            // ColumnWidth on a single cell sets the width of the whole column; columns D and E
            // keep Excel's default width.
            UsedRange.ColumnWidth = 5;
            UsedRange.Item[1, 1] = "رقم";
            UsedRange = workSheet.Cells[4, 2] as Microsoft.Office.Interop.Excel.Range;
            UsedRange.ColumnWidth = 23.14;
            UsedRange.Item[1, 1] = "إسم التلميذ الثلاثي";
            UsedRange = workSheet.Cells[4, 3] as Microsoft.Office.Interop.Excel.Range;
            UsedRange.ColumnWidth = 23.86;
            UsedRange.Item[1, 1] = "الصف";
            UsedRange = workSheet.Cells[4, 4] as Microsoft.Office.Interop.Excel.Range;
            UsedRange.Item[1, 1] = "الشعبة";
            UsedRange = workSheet.Cells[4, 5] as Microsoft.Office.Interop.Excel.Range;
            UsedRange.Item[1, 1] = "الجنس";
            UsedRange = workSheet.Cells[4, 6] as Microsoft.Office.Interop.Excel.Range;
            UsedRange.ColumnWidth = 25.29;
            UsedRange.Item[1, 1] = "ملاحظات";
            UsedRange = workSheet.Cells[4, 7] as Microsoft.Office.Interop.Excel.Range;
            // Column G is narrowed to 0.5 and lies outside the A:F range that gets borders.
            UsedRange.ColumnWidth = 0.5;
            // Bold text, wrapping and full borders are applied to A4:F4 in one range rather than
            // cell by cell.
            UsedRange = workSheet.get_Range(workSheet.Cells[4, 1], workSheet.Cells[4, 6]);
            UsedRange.WrapText = true;
            UsedRange.Font.Bold = true;
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // This one connection serves both queries and is disposed only after the second fill.
            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd = sqlCon.CreateCommand();
            // A null branch value is replaced by an empty string so the parameter always carries a
            // value; with an empty string, only rows whose ADBANB is empty match.
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            // Both parameters stay attached to sqlCmd and are reused unchanged by the second
            // query.
            sqlCmd.Parameters.AddWithValue("@AANUMB", sAANUMB);
            // Selects rows whose ADGEND is exactly 'F', sorted by the full name. The LEFT JOINs
            // keep a student even when no CSAAPT or CSABPT row matches; AANAAS or ABNAME then come
            // back as DBNull, and ToString writes that as an empty cell.
            string sSQLcmd =
                  "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU,ADGEND,ABNAME FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADAANB=@AANUMB AND ADGEND='F' ORDER BY LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            sqlCmd.CommandText = sSQLcmd;
            SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
            DataTable dtTable = new DataTable();
            sqlDA.Fill(dtTable);
            // i tracks the current sheet row, and row 5 is the first row after the headings. j is
            // set later to the first data row of each block.
            int i = 5;
            int j = 0;                                                             
            string sAll = "";
            string sdb1 = "";
            // With no female rows the whole block is skipped and i stays 5, so the male block
            // starts directly under the headings.
            if (dtTable.Rows.Count != 0)
            {
                // The block header spans A:F, is lightly shaded, and shows the row count; for 12
                // rows it reads "الإناث   وعددهم:  12".
                UsedRange = workSheet.get_Range(workSheet.Cells[i, 1], workSheet.Cells[i, 6]);
                UsedRange.MergeCells = true;
                UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                UsedRange.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                UsedRange.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                UsedRange.Interior.TintAndShade = -0.0499893185216834;
                UsedRange.Item[1, 1] = " الإناث" + "   " + "وعددهم" + ":  " + dtTable.Rows.Count.ToString();
                // j points one row below the block header, at the first student row.
                j = i + 1;
                // i is advanced before each write, so after the loop it is the last data row.
                // Starting at i = 5 with 3 rows, students go to rows 6, 7 and 8, and i ends at 8.
                for (int z = 0; z < dtTable.Rows.Count; z++)
                {
                    i = i + 1;
                    UsedRange = workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range;
                    // The sequence number is z + 1, so numbering restarts at 1 in each block.
                    UsedRange.Item[1, 1] = z + 1;
                    // The full name is joined from trimmed parts, and an empty father or last name
                    // is skipped so no double spaces appear; parts "A", "" and "C" give "A C".
                    sAll = dtTable.Rows[z]["ADNAME"].ToString().Trim();
                    sdb1 = dtTable.Rows[z]["ADFATH"].ToString().Trim();
                    if (sdb1.Length > 0) { sAll = sAll + " " + sdb1; }
                    sdb1 = dtTable.Rows[z]["ADLAST"].ToString().Trim();
                    if (sdb1.Length > 0) { sAll = sAll + " " + sdb1; }
                    UsedRange = workSheet.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range;
                    UsedRange.Item[1, 1] = sAll;
                    sdb1 = dtTable.Rows[z]["AANAAS"].ToString().Trim();
                    UsedRange = workSheet.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range;
                    UsedRange.Item[1, 1] = sdb1;
                    sdb1 = dtTable.Rows[z]["ABNAME"].ToString().Trim();
                    UsedRange = workSheet.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range;
                    UsedRange.Item[1, 1] = sdb1;
                    sdb1 = dtTable.Rows[z]["ADGEND"].ToString().Trim();
                    // 'F' maps to the female label and any other value, empty included, maps to
                    // the male label. Every row in this block passed ADGEND = 'F'.
                    if (sdb1 == "F") { sdb1 = "انثى"; } else { sdb1 = "ذكر"; }
                    UsedRange = workSheet.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range;
                    UsedRange.Item[1, 1] = sdb1;
                }
                // Ranges from row j to row i cover only the student rows, not the shaded block
                // header above them.
                UsedRange = workSheet.get_Range(workSheet.Cells[j, 1], workSheet.Cells[i, 1]);
                UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                UsedRange = workSheet.get_Range(workSheet.Cells[j, 4], workSheet.Cells[i, 5]);
                UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                UsedRange = workSheet.get_Range(workSheet.Cells[j, 1], workSheet.Cells[i, 6]);
                UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                UsedRange.RowHeight = 20;
                UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Moves i to the row just after the last student. The next block's header goes
                // there with no blank row between blocks; with female rows 6 to 8, the male header
                // lands on row 9.
                i = i + 1;
            }
            // Same columns and order, but for every row not equal to 'F'. The separate IS NULL
            // test is needed because in SQL `ADGEND<>'F'` is unknown for NULL, so those students
            // would otherwise appear in neither block.
            sSQLcmd =
                  "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU,ADGEND,ABNAME FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADAANB=@AANUMB AND (ADGEND<>'F' OR ADGEND IS NULL) ORDER BY LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            sqlCmd.CommandText = sSQLcmd;
            // A new adapter wraps the same command, which now has the new text and the same
            // parameters.
            sqlDA = new SqlDataAdapter(sqlCmd);
            // Fill adds to the rows already present, so without clearing, the female rows would be
            // listed again under the male header.
            dtTable.Rows.Clear();
            sqlDA.Fill(dtTable);
            // All data for the male block is now in dtTable, so the adapter, command and
            // connection can be released before the Excel writes.
            sqlDA.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();
            // With no male rows the method ends here, leaving the female block as the last content
            // and skipping the final selection of A1. If both queries are empty, the sheet holds
            // only titles and headings.
            if (dtTable.Rows.Count == 0) return;
            // The male header goes on row i: row 5 if there was no female block, otherwise the row
            // right after it.
            UsedRange = workSheet.get_Range(workSheet.Cells[i, 1], workSheet.Cells[i, 6]);
            UsedRange.MergeCells = true;
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            UsedRange.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
            UsedRange.Interior.TintAndShade = -0.0499893185216834;
            // Same header layout as the female block, with the count of this query's rows.
            UsedRange.Item[1, 1] = " الذكور" + "   " + "وعددهم" + ":  " + dtTable.Rows.Count.ToString();
            j = i + 1;
            for (int z = 0; z < dtTable.Rows.Count; z++)
            {
                i = i + 1;
                UsedRange = workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range;
                UsedRange.Item[1, 1] = z + 1;
                sAll = dtTable.Rows[z]["ADNAME"].ToString().Trim();
                sdb1 = dtTable.Rows[z]["ADFATH"].ToString().Trim();
                if (sdb1.Length > 0) { sAll = sAll + " " + sdb1; }
                sdb1 = dtTable.Rows[z]["ADLAST"].ToString().Trim();
                if (sdb1.Length > 0) { sAll = sAll + " " + sdb1; }
                UsedRange = workSheet.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range;
                UsedRange.Item[1, 1] = sAll;
                sdb1 = dtTable.Rows[z]["AANAAS"].ToString().Trim();
                UsedRange = workSheet.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range;
                UsedRange.Item[1, 1] = sdb1;
                sdb1 = dtTable.Rows[z]["ABNAME"].ToString().Trim();
                UsedRange = workSheet.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range;
                UsedRange.Item[1, 1] = sdb1;
                sdb1 = dtTable.Rows[z]["ADGEND"].ToString().Trim();
                // The same mapping as in the female block; since 'F' rows were filtered out by the
                // query, these rows get the male label.
                if (sdb1 == "F") { sdb1 = "انثى"; } else { sdb1 = "ذكر"; }
                UsedRange = workSheet.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range;
                UsedRange.Item[1, 1] = sdb1;
            }
            UsedRange = workSheet.get_Range(workSheet.Cells[j, 1], workSheet.Cells[i, 1]);
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange = workSheet.get_Range(workSheet.Cells[j, 4], workSheet.Cells[i, 5]);
            UsedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange = workSheet.get_Range(workSheet.Cells[j, 1], workSheet.Cells[i, 6]);
            UsedRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            UsedRange.RowHeight = 20;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Selecting A1 moves Excel's view back to the top of the sheet after the rows are
            // filled.
            UsedRange = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[1, 1];
            UsedRange.Select();
        }
        
        private void butSMS_Click(object sender, EventArgs e)
        {
            // Application.OpenForms is searched by form Name, so an open window named "frmSMS" is
            // focused instead of opening a second instance.
            Form frm_Chk = Application.OpenForms["frmSMS"];
            if (frm_Chk != null)
            {
                frm_Chk.Focus();
            }
            else
            {
                // The string "SMS" is passed to the frmSMS constructor; the form is shown
                // modeless, so this form stays usable.
                frmSMS frm = new frmSMS("SMS");
                frm.Show();
            }
        }
        
        private void butCheckAbsence_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the SMS button, keyed on the name "frmReports_E".
            Form frm_Chk = Application.OpenForms["frmReports_E"];
            if (frm_Chk != null)
            {
                frm_Chk.Focus();
            }
            else
            {
                frmReports_E frm = new frmReports_E();
                frm.Show();
            }
        }
        
        private void butStudentList_Fail_Click(object sender, EventArgs e)
        {
            // No selection check is made here before calling Extract_StudFail.
            Extract_StudFail();
        }
    }
}
