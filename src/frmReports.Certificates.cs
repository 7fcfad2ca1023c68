/*
 * Builds a printable Excel sheet through Office interop. The sheet lists the rows returned by a
 * SQL query for the current `sBANUMB`/`sCACODE` where `ADNEWB='Y'`. `Extract_ReportsIfadat` writes
 * fixed title rows 1–6 and a header row 8 with column widths, then writes one sheet row per query
 * result. Every 14 rows it calls `Extract_ReportsIfadat_Footer` to border the block and add a
 * signature row, then inserts a page break. The row counter `k` is shared by `ref` with the footer
 * method, which advances it past the footer row. The click handler at the end only delegates to
 * `Extract_ReportsPayments`.
 */
using System;
using System.Data.SqlClient;

namespace BelvaVia {
    public partial class frmReports : System.Windows.Forms.Form {
        /// <summary>
        /// The Excel instance is made visible and is never saved, closed or released here, so the
        /// user is left with the open workbook as the result.
        /// </summary>
        private void Extract_ReportsIfadat() {
            Microsoft.Office.Interop.Excel.Application lvApp;
            Microsoft.Office.Interop.Excel.Workbook lvWrk;
            Microsoft.Office.Interop.Excel.Worksheet lvWsh;
            Microsoft.Office.Interop.Excel.Range lvRg;

            lvApp = new Microsoft.Office.Interop.Excel.Application();
            lvApp.Visible = true;
            lvWrk = (Microsoft.Office.Interop.Excel.Workbook)(lvApp.Workbooks.Add(Type.Missing));
            // Excel interop collections are 1-based, so `Sheets[1]` is the first sheet of the new
            // workbook.
            lvWsh = (Microsoft.Office.Interop.Excel.Worksheet)lvWrk.Sheets[1];

            //---
            lvWsh.DisplayRightToLeft = true;
            // `InchesToPoints` converts inches to points at 72 per inch, so 0.15 inch gives a 10.8
            // point margin.
            lvWsh.PageSetup.TopMargin = lvWrk.Application.InchesToPoints(0.15);
            lvWsh.PageSetup.BottomMargin = lvWrk.Application.InchesToPoints(0.15);
            lvWsh.PageSetup.LeftMargin = lvWrk.Application.InchesToPoints(0.11);
            lvWsh.PageSetup.RightMargin = lvWrk.Application.InchesToPoints(0.20);
            lvWsh.PageSetup.HeaderMargin = lvWrk.Application.InchesToPoints(0.11);
            // Rows 1 to 8 repeat at the top of every printed page, so the title block and column
            // header appear above each 14-row data block.
            lvWsh.PageSetup.PrintTitleRows = "$1:$8";
            lvWsh.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;

            // Each title block merges a range and writes into item (1,1), the top-left cell of
            // that range, which is the cell whose value a merged area shows.
            lvRg = lvWsh.get_Range(lvWsh.Cells[1, 1], lvWsh.Cells[1, 2]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 18;
            lvRg.RowHeight = 24.75;
            lvRg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg.set_Item(1, 1, "الجمهورية اللبنانية");

            lvRg = lvWsh.get_Range(lvWsh.Cells[2, 1], lvWsh.Cells[2, 2]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 12;
            lvRg.RowHeight = 18;
            lvRg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg.set_Item(1, 1, "وزارة التربية والتعليم العالي");

            lvRg = lvWsh.get_Range(lvWsh.Cells[3, 1], lvWsh.Cells[3, 2]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 12;
            lvRg.RowHeight = 18;
            lvRg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg.set_Item(1, 1, "مديرية التعليم الثانوي");

            // Row 4 holds two merged blocks, B4:E4 and F4:H4. Only the first sets `RowHeight`, and
            // that height applies to the whole row.
            lvRg = lvWsh.get_Range(lvWsh.Cells[4, 2], lvWsh.Cells[4, 5]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 14;
            lvRg.RowHeight = 32.25;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            lvRg.set_Item(1, 1, cls_Static.sSchool_Name);

            lvRg = lvWsh.get_Range(lvWsh.Cells[4, 6], lvWsh.Cells[4, 8]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 14;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg.set_Item(1, 1, "السنة الدراسية: " + cls_Static.sSchool_Year);

            lvRg = lvWsh.get_Range(lvWsh.Cells[5, 2], lvWsh.Cells[5, 8]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 14;
            lvRg.Font.Bold = false;
            lvRg.RowHeight = 35.25;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            lvRg.set_Item(1, 1, "بيان بالإفادات المدرسية المصدقة وفقا للأصول والعائدة للتلاميذ الجدد اللذين تسجلوا في المدرسة");

            lvRg = lvWsh.get_Range(lvWsh.Cells[6, 2], lvWsh.Cells[6, 8]);
            lvRg.MergeCells = true;
            lvRg.Font.Size = 14;
            lvRg.Font.Bold = false;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            lvRg.set_Item(1, 1, " للعام الدراسي " + cls_Static.sSchool_Year + " والمحفوظة لدينا لحين طلب ومراجعة المراجع المختصة ");

            // Bold is applied to A1:H4 after the rows were filled. Rows 5 and 6 fall outside this
            // range and were set to non-bold explicitly.
            lvRg = lvWsh.get_Range(lvWsh.Cells[1, 1], lvWsh.Cells[4, 8]);
            lvRg.Font.Bold = true;

            // Row 7 is left empty as a spacer; only its height is set.
            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[7, 1];
            lvRg.RowHeight = 21.75;

            int i, j, k, iTRSTR, iPRNT;
            string sTXT, sGND;

            // `k` always holds the last row written. It starts at the header row 8 and is
            // incremented before each data row, so data begins at row 9.
            k = 8;
            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 1];
            lvRg.RowHeight = 60;
            lvRg.ColumnWidth = 4;
            // An orientation of -90 turns the text vertical so the label fits in a column only 4
            // wide.
            lvRg.Orientation = -90;
            lvRg.set_Item(1, 1, "الرقم المتسلسل");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 2];
            lvRg.ColumnWidth = 20;
            lvRg.set_Item(1, 1, "إسم التلميذ");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 3];
            lvRg.ColumnWidth = 16.14;
            lvRg.set_Item(1, 1, "الصف");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 4];
            lvRg.ColumnWidth = 9.71;
            lvRg.set_Item(1, 1, "العام الدراسي");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 5];
            lvRg.ColumnWidth = 18.57;
            lvRg.set_Item(1, 1, "إسم المدرسة السابقة");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 6];
            lvRg.ColumnWidth = 6.57;
            lvRg.set_Item(1, 1, "النتيجة");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 7];
            lvRg.ColumnWidth = 11.14;
            lvRg.set_Item(1, 1, "رقم الإفادة");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 8];
            lvRg.ColumnWidth = 7.71;
            lvRg.set_Item(1, 1, "سنة التصديق");

            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 9];
            lvRg.ColumnWidth = 0.5;

            // The header row A8:H8 gets a full grid of continuous borders; data rows get theirs
            // later in the footer method, one block at a time.
            lvRg = lvWsh.get_Range(lvWsh.Cells[k, 1], lvWsh.Cells[k, 8]);
            lvRg.WrapText = true;
            lvRg.Font.Bold = true;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            //---
            SqlConnection lvSQLConn = new SqlConnection(cls_Static.sConStr);
            lvSQLConn.Open();

            SqlCommand lvCmd = lvSQLConn.CreateCommand();
            // `F00` joins the three trimmed name parts with single spaces. The left joins keep
            // every `CSADPT` row; when no `CSAAPT` or `CSABPT` row matches, those columns come
            // back as `DBNull`, and `ToString()` turns that into an empty string below. Rows come
            // out ordered by `AAPRIO`, then `ADABNB`, then the full name.
            lvCmd.CommandText = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADGEND,ADAANB,ADIFAN,ADIFAY,AANMAS,ADNPAS,ADNPAS,ADLRES,ADBLNM " +
                                 "FROM CSADPT " +
                                 "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                                 "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                                 "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADNEWB='Y' " +
                                 "ORDER BY AAPRIO,ADABNB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            // A null static value is passed as an empty string, so each parameter always carries a
            // value.
            lvCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            lvCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter lvSQLAdp = new SqlDataAdapter(lvCmd);
            System.Data.DataTable lvSQLTbl = new System.Data.DataTable();
            // All rows are read into the `DataTable` first, so the connection is disposed before
            // any Excel cells are written.
            lvSQLAdp.Fill(lvSQLTbl);

            lvSQLAdp.Dispose();
            lvCmd.Dispose();
            lvSQLConn.Dispose();

            // `iTRSTR` is the first row of the current page block, `iPRNT` is the number of data
            // rows per page, and `j` counts the rows already written on the current page.
            sTXT = "";
            iTRSTR = k + 1;
            iPRNT = 14;
            j = 0;
            // With no rows the loop is skipped, and the footer call after it writes the signature
            // row directly under the header, at row 9.
            for (i = 0; i <= (lvSQLTbl.Rows.Count - 1); i++) {
                sTXT = lvSQLTbl.Rows[i]["AANMAS"].ToString().Trim();

                // The page check runs before the row is written. For example, after 14 rows `k` is
                // 22. On the 15th row the footer borders rows 9–22 and writes its row at 23,
                // leaving `k` at 23. The break goes above row 24, and the new block starts at row
                // 24.
                if (j == iPRNT) {
                    Extract_ReportsIfadat_Footer(lvWsh, iTRSTR, ref k);
                    lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k + 1, 1];
                    lvWsh.HPageBreaks.Add(lvRg);
                    iTRSTR = k + 1;
                    j = 0;
                }

                j = j + 1;

                k = k + 1;

                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 1];
                // Selecting each row as it is filled keeps the visible Excel window scrolled along
                // with the output.
                lvRg.Select();
                // The serial number is `i + 1` over the whole result, so it keeps counting across
                // pages instead of restarting at 1.
                lvRg.set_Item(1, 1, i + 1);

                sTXT = lvSQLTbl.Rows[i]["F00"].ToString().Trim();
                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 2];
                lvRg.set_Item(1, 1, sTXT);

                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 3];
                sTXT = lvSQLTbl.Rows[i]["AANMAS"].ToString().Trim();
                lvRg.set_Item(1, 1, sTXT);

                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 4];
                // Column D gets the same school year text for every row; it is not read from the
                // query.
                lvRg.set_Item(1, 1, cls_Static.sSchool_Year);

                sTXT = lvSQLTbl.Rows[i]["ADBLNM"].ToString().Trim();
                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 5];
                lvRg.set_Item(1, 1, sTXT);

                // When `ADLRES` is non-empty, it is shown as is. Otherwise a non-empty `ADNPAS`
                // selects the first pair of fixed labels and an empty one selects the second pair.
                // Within each pair, an `ADGEND` of "F" picks the first label and any other value
                // picks the second.
                sTXT = lvSQLTbl.Rows[i]["ADLRES"].ToString().Trim();
                sGND = lvSQLTbl.Rows[i]["ADGEND"].ToString().Trim();
                if (sTXT.Length == 0) {
                    sTXT = lvSQLTbl.Rows[i]["ADNPAS"].ToString().Trim();
                    if (sTXT.Length != 0) {
                        if (sGND == "F") sTXT = "راسبة"; else sTXT = "راسب";
                    } else {
                        if (sGND == "F") sTXT = "ناجحة"; else sTXT = "ناجح";
                    }
                }
                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 6];
                lvRg.set_Item(1, 1, sTXT);

                sTXT = lvSQLTbl.Rows[i]["ADIFAN"].ToString().Trim();
                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 7];
                lvRg.set_Item(1, 1, sTXT);

                sTXT = lvSQLTbl.Rows[i]["ADIFAY"].ToString().Trim();
                lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[k, 8];
                lvRg.set_Item(1, 1, sTXT);
            }
            //---
            Extract_ReportsIfadat_Footer(lvWsh, iTRSTR, ref k);

            // Selecting A1 at the end scrolls the visible sheet back to the top.
            lvRg = (Microsoft.Office.Interop.Excel.Range)lvWsh.Cells[1, 1];
            lvRg.Select();
        }

        //---
        private void Extract_ReportsIfadat_Footer(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piTR, ref int piR) {
            Microsoft.Office.Interop.Excel.Range lvRg;

            // Rows `piTR` to `piR` get a height of 30. Column A and columns C to H are centered,
            // while column B keeps its default horizontal alignment.
            lvRg = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            lvRg.RowHeight = 30;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            lvRg = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            lvRg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            lvRg.WrapText = true;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            piR = piR + 1;
            // The footer row merges A:B for a label whose text depends on `sSchool_Dean_Gender`
            // being "F". C:E are merged with a dashed bottom border as a blank line, and G holds a
            // fixed label.
            lvRg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
            lvRg.MergeCells = true;
            lvRg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            lvRg.RowHeight = 27;
            String stxt;
            if (cls_Static.sSchool_Dean_Gender == "F") stxt =":إسم المديرة وتوقيعه"; else stxt=":إسم المدير وتوقيعه";
            // Three leading spaces keep the left-aligned label off the cell edge.
            lvRg.set_Item(1, 1, "   " + stxt);

            lvRg = pwsh.get_Range(pwsh.Cells[piR, 3], pwsh.Cells[piR, 5]);
            lvRg.MergeCells = true;
            lvRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;

            lvRg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7];
            lvRg.set_Item(1, 1, "خاتم المدرسة");
        }
        //---

        private void butExPayments_Click(object sender, EventArgs e) {
            Extract_ReportsPayments();
        }
    }
}
