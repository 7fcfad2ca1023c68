/*
 * Exports the rows of CSADPT that match cls_Static.sBANUMB into a new, visible Excel workbook, one
 * sheet row per record. Extract_NamesDet first sets up an A4 right-to-left page, a merged title
 * block, the school name and a bordered header row in rows 1 to 5. It then queries SQL Server and
 * writes each record from row 6 down. Finally it centres some columns and borders the filled
 * block. The row counter Ind links the loop to that last formatting step, which spans rows iBegin
 * to Ind. The click handler at the end of this partial form class only forwards to
 * Extract_NameBrother.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        private void Extract_NamesDet()
        {
            // Excel is started visibly and filled cell by cell through COM, so the user watches
            // the sheet being built and is left with the open workbook; nothing here saves or
            // closes it.
            Microsoft.Office.Interop.Excel.Application appexcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            appexcel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook wb = appexcel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
            // Margins are given in centimetres and converted to points, the unit PageSetup uses;
            // 0.5 cm is about 14.17 points.
            ws.PageSetup.LeftMargin = wb.Application.CentimetersToPoints(0.5);
            ws.PageSetup.RightMargin = wb.Application.CentimetersToPoints(0.5);
            ws.PageSetup.TopMargin = wb.Application.CentimetersToPoints(0.5);
            ws.PageSetup.BottomMargin = wb.Application.CentimetersToPoints(0.5);
            // Rows 1 to 5 repeat at the top of every printed page, so the title block and the
            // column headers appear on each page of a long list.
            ws.PageSetup.PrintTitleRows = "$1:$5";
            // With right-to-left display, column 1 sits at the right edge of the sheet, so the
            // running number appears rightmost.
            ws.DisplayRightToLeft = true;
            ws.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            // Writing through xrg[1, 1] of a merged range puts the text in its top-left cell,
            // which Excel shows across the whole merge; the same holds for the merges below.
            Microsoft.Office.Interop.Excel.Range xrg = ws.get_Range(ws.Cells[1, 1], ws.Cells[2, 3]);
            xrg.MergeCells = true;
            xrg.Font.Size = 18;
            xrg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xrg[1, 1] = "الجمهورية اللبنانية";
            xrg = ws.get_Range(ws.Cells[2, 4], ws.Cells[2, 8]);
            xrg.MergeCells = true;
            xrg.Font.Size = 14;
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xrg[1, 1] = "لائحة باسماء التلاميذ المفصلة";
            xrg = ws.get_Range(ws.Cells[3, 1], ws.Cells[3, 4]);
            xrg.MergeCells = true;
            xrg.IndentLevel = 1;
            xrg.RowHeight = 25.50;
            xrg.Font.Size = 12;
            xrg.Font.Bold = true;
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            xrg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xrg[1, 1] = cls_Static.sSchool_Name;
            // Row 4 is made short so it serves as a small gap between the school name and the
            // header row.
            xrg = ws.Cells[4, 1];
            xrg.RowHeight = 9.0;
            // Each header cell also sets the width of its whole column, so these widths govern the
            // data rows as well.
            xrg = ws.Cells[5, 1];
            xrg.ColumnWidth = 4.67;
            xrg[1, 1] = "رقم";
            xrg = ws.Cells[5, 2];
            xrg.ColumnWidth = 15.50;
            xrg[1, 1] = "الاسم";
            xrg = ws.Cells[5, 3];
            xrg.ColumnWidth = 15.50;
            xrg[1, 1] = "إسم الاب";
            xrg = ws.Cells[5, 4];
            xrg.ColumnWidth = 15.50;
            xrg[1, 1] = "الشهرة";
            xrg = ws.Cells[5, 5];
            xrg.ColumnWidth = 8.5;
            xrg[1, 1] = "القسم";
            xrg = ws.Cells[5, 6];
            xrg.ColumnWidth = 15.17;
            xrg[1, 1] = "اسم الام";
            xrg = ws.Cells[5, 7];
            xrg.ColumnWidth = 11.83;
            xrg[1, 1] = "تاريخ الولادة";
            xrg = ws.Cells[5, 8];
            xrg.ColumnWidth = 22.67;
            xrg[1, 1] = "الصف";
            xrg = ws.Cells[5, 9];
            xrg.ColumnWidth = 6.83;
            xrg[1, 1] = "الشعبة";
            xrg = ws.Cells[5, 10];
            xrg.ColumnWidth = 12.50;
            xrg[1, 1] = "هاتف ولي الامر";
            // Column 11 gets no header and a width of 0.5, so it stays outside the bordered block,
            // which ends at column 10.
            xrg = ws.Cells[5, 11];
            xrg.ColumnWidth = 0.50;
            // The header gets all four edges and the inner lines of row 5, columns 1 to 10; the
            // bottom edge is then made medium weight after its line style is set.
            xrg = ws.get_Range(ws.Cells[5, 1], ws.Cells[5, 10]);
            xrg.Font.Size = 11;
            xrg.Font.Bold = true;
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight =
                Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cmd = cn.CreateCommand();
            SqlDataReader dr = null;
            string strSql;
            // The language section is computed in SQL. Any code other than the French '' shows the
            // second label, including a NULL code.
            string strF00 = "CASE WHEN ADCACD='' THEN 'فرنسي' ELSE 'إنكليزي' END";
            // The LEFT JOINs keep a CSADPT row that has no match in CSAAPT or CSABPT, and its
            // AANAMA or ABNAME then prints as an empty cell. Rows with ADQUIT equal to 'Y' are
            // left out, and so are rows where ADQUIT is NULL, because the comparison is then
            // unknown. Sorting is by the three trimmed name fields joined with spaces.
            strSql = "SELECT ADNAME,ADFATH,ADLAST,ADMONM,ADBDAT,AANAMA,ABNAME,ADDEAD," +
                     strF00 + " AS F00 FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                                         "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                              "WHERE ADBANB=@BANUMB " +
                              "AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd.CommandText = strSql;
            // Prepending "" turns sBANUMB into a string, so a null value is sent as an empty
            // string rather than as a null parameter.
            cmd.Parameters.AddWithValue("@BANUMB", "" + cls_Static.sBANUMB);
            dr = cmd.ExecuteReader();
            // Ind is the sheet row last written and ind2 the running number. With the header in
            // row 5, the first record goes to row 6 numbered 1 and the second to row 7 numbered 2.
            // iBegin fixes row 6 as the top of the data block that is formatted after the loop.
            int Ind = 5;
            int ind2 = 0;
            int iBegin = Ind + 1;
            while (dr.Read())
            {
                Ind++;
                ind2++;
                xrg = ws.Cells[Ind, 1];
                xrg.Select();
                xrg[1, 1] = ind2;
                xrg = ws.Cells[Ind, 2];
                xrg.Select();
                // Each field is read by column name, converted with ToString and trimmed, so
                // padded values lose their spaces and a NULL (DBNull) becomes an empty cell.
                strF00 = dr.GetValue(dr.GetOrdinal("ADNAME")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 3];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("ADFATH")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 4];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("ADLAST")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 5];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 6];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("ADMONM")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 7];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("ADBDAT")).ToString().Trim();
                DateTime dtF00;
                // A value is written only if it is exactly eight characters in yyyyMMdd form, and
                // it is stored as a real date shown as yyyy-MM-dd. For example, 20050317 is
                // displayed as 2005-03-17. Any other value, including an empty one, leaves the
                // cell blank.
                if (strF00.Length == 8 && DateTime.TryParseExact(strF00, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtF00))
                {
                    xrg.NumberFormat = "yyyy-MM-dd";
                    xrg[1, 1] = dtF00;
                }
                xrg = ws.Cells[Ind, 8];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("AANAMA")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 9];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("ABNAME")).ToString().Trim();
                xrg[1, 1] = strF00;
                xrg = ws.Cells[Ind, 10];
                xrg.Select();
                strF00 = dr.GetValue(dr.GetOrdinal("ADDEAD")).ToString().Trim();
                xrg[1, 1] = strF00;
            }
            // The reader, command and connection are released in the reverse order of their
            // creation.
            if (dr != null) dr.Dispose();
            cmd.Dispose();
            cn.Dispose();
            // Ind now holds the last data row, so each range runs from row 6 down to it. Columns
            // 1, 5, 7, 9 and 10 are centred, and the name columns keep the default alignment.
            xrg = ws.get_Range(ws.Cells[iBegin, 1], ws.Cells[Ind, 1]);
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xrg = ws.get_Range(ws.Cells[iBegin, 5], ws.Cells[Ind, 5]);
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xrg = ws.get_Range(ws.Cells[iBegin, 7], ws.Cells[Ind, 7]);
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xrg = ws.get_Range(ws.Cells[iBegin, 9], ws.Cells[Ind, 10]);
            xrg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The whole data block, columns 1 to 10, gets a fixed row height, 11-point text and a
            // full grid of borders that matches the header row.
            xrg = ws.get_Range(ws.Cells[iBegin, 1], ws.Cells[Ind, 10]);
            xrg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xrg.RowHeight = 16.0;
            xrg.Font.Size = 11;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xrg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }

        private void butNameBrother_Click(object sender, System.EventArgs e)
        {
            // The handler does no work of its own; it forwards the click to Extract_NameBrother,
            // which is a different method from Extract_NamesDet above.
            Extract_NameBrother();
        }
    }
}
