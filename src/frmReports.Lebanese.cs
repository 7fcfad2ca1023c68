/*
 * Builds right-to-left, A4-sized Excel lists of students filtered by cls_Static.sBANUMB, and a
 * third button hands its work to Extract_Nations02. Each list reads its rows from SQL Server into
 * a DataTable and disposes the connection. It then drives Excel through COM. The fixed layout is a
 * title block in rows 1–3, a spacer in row 4 and a bordered header in row 5, with rows 1–5
 * repeated on every printed page. One numbered row per record follows from row 6, and the running
 * row counter ii01 later sizes the bordered data block. Both lists read cls_Static.sConStr,
 * sBANUMB and sSchool_Name, and leave the workbook open and unsaved in a visible Excel window.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        #region التلاميذ اللبنانيون


        /// <summary>
        /// Builds an eight-column sheet from rows with an empty ADNLEB that are not marked 'Y' in
        /// ADQUIT. Excel is started and formatted before the query runs, so a failing connection or
        /// query leaves a half-built workbook open on screen.
        /// </summary>
        void Extract_Lebanese()
        {
            // The instance is made visible and nothing in this method closes or saves it, so the
            // finished sheet is handed to the user as an open workbook.
            Excel.Application xlApp = new Excel.Application();
            xlApp.Visible = true;
            Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            // With right-to-left display, column 1 sits at the right edge of the sheet, so the
            // serial-number column appears rightmost.
            xlWorkSheet.DisplayRightToLeft = true;
            xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.TopMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.BottomMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            // Rows 1–5 (titles, school name, spacer and column header) are reprinted at the top of
            // each page when the list spans several pages.
            xlWorkSheet.PageSetup.PrintTitleRows = "$1:$5";
            Excel.Range myRange;

            // set_Item(1, 1, …) on a merged range writes to its top-left cell, which is the value
            // the merged area shows.
            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[2, 3]);
            myRange.MergeCells = true;
            myRange.Font.Size = 18;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.set_Item(1, 1, "الجمهورية اللبنانية");

            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 4], xlWorkSheet.Cells[2, 7]);
            myRange.MergeCells = true;
            myRange.Font.Size = 14;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.set_Item(1, 1, "لائحة باسماء التلاميذاللبنانيين");

            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 1], xlWorkSheet.Cells[3, 4]);
            myRange.MergeCells = true;
            myRange.IndentLevel = 1;
            myRange.Font.Size = 12;
            myRange.Font.Bold = true;
            myRange.HorizontalAlignment = Excel.Constants.xlRight;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.set_Item(1, 1, cls_Static.sSchool_Name);

            // Row 4 is kept as a thin 7.5-point gap between the school name and the header row.
            myRange = (Excel.Range)xlWorkSheet.Cells[4, 1];
            myRange.RowHeight = 7.5;

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 1];
            myRange.ColumnWidth = 5;
            myRange.RowHeight = 15;
            myRange.set_Item(1, 1, "رقم");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 2];
            myRange.ColumnWidth = 26;
            myRange.set_Item(1, 1, "اسم التلميذ الثلاثي");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 3];
            myRange.ColumnWidth = 17.5;
            myRange.set_Item(1, 1, "المحافظة");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 4];
            myRange.ColumnWidth = 17.5;
            myRange.set_Item(1, 1, "القضاء");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 5];
            myRange.ColumnWidth = 17.5;
            myRange.set_Item(1, 1, "المحلة");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 6];
            myRange.ColumnWidth = 11.33;
            myRange.set_Item(1, 1, "رقم السجل");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 7];
            myRange.ColumnWidth = 11.33;
            myRange.set_Item(1, 1, "الهاتف");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 8];
            myRange.ColumnWidth = 22.83;
            myRange.set_Item(1, 1, "الصف");

            // Column 9 gets no header and lies outside the bordered columns 1–8; only its width is
            // set.
            myRange = (Excel.Range)xlWorkSheet.Cells[5, 9];
            myRange.ColumnWidth = 0.5;

            // Borders cover the header cells in columns 1–8 only, matching the columns the data
            // loop fills.
            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 1], xlWorkSheet.Cells[5, 8]);
            myRange.Font.Size = 11;
            myRange.Font.Bold = true;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // The connection is opened here, and the adapter then leaves it open after Fill. It is
            // disposed right after loading, before any cell is written, so it is not held through
            // the COM calls.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr); conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // The LEFT JOINs keep students with no match in CSAAPT or CSABPT. If either joined
            // value is NULL, the concatenated FCLAS becomes NULL under SQL Server's default null
            // concatenation, and ToString() on the DBNull gives an empty cell. ADNLEB = '' and
            // ADQUIT<>'Y' are both false for NULL, so rows holding NULL in either column are
            // excluded. Rows are sorted by ADBHNB first, then by the space-joined name.
            cmd.CommandText = @"SELECT [ADNAME],[ADFATH],[ADLAST],[ADBHNM],[ADBINM],[ADBJNM],[ADDEAD],[ADIDNB],[AANAAS]+' '+[ABNAME] AS FCLAS " +
                @"FROM [CSADPT] LEFT JOIN CSAAPT ON ADBANB = AABANB AND ADAANB = AANUMB " +
                @"LEFT JOIN CSABPT ON ADBANB = ABBANB AND ADABNB = ABNUMB " +
                @"WHERE  ADBANB=@BANUMB AND [ADNLEB] = '' AND ADQUIT<>'Y' ORDER BY ADBHNB,[ADNAME]+' '+[ADFATH]+' '+[ADLAST]";
            // The ?? "" keeps the parameter value non-null. An unset sBANUMB therefore matches
            // only rows whose ADBANB is an empty string.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable(); da.Fill(dt);
            da.Dispose(); cmd.Dispose(); conn.Dispose();
            string sx; string sx0;
            // ii01 is the sheet row and ii02 the printed serial number. Both are incremented
            // before use, so for three records the rows written are 6, 7 and 8, the numbers are 1
            // to 3, and ii01 ends at 8.
            int ii01 = 5; int ii02 = 0;
            for (int ii00 = 0; ii00 < dt.Rows.Count; ii00++)
            {
                ii01 = ii01 + 1;
                ii02 = ii02 + 1;
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 1];
                myRange.set_Item(1, 1, ii02.ToString());

                // Name parts are joined with one space, and each empty part is skipped. For
                // example, parts "A", "" and "C" give "A C" with no doubled space.
                sx0 = dt.Rows[ii00]["ADNAME"].ToString().Trim();
                sx = dt.Rows[ii00]["ADFATH"].ToString().Trim(); if (sx.Length > 0) sx0 = sx0 + " " + sx;
                sx = dt.Rows[ii00]["ADLAST"].ToString().Trim(); if (sx.Length > 0) sx0 = sx0 + " " + sx;
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 2];
                myRange.set_Item(1, 1, sx0);

                // Columns 3, 4 and 5 take ADBJNM, ADBINM and ADBHNM in that order, which is the
                // reverse of their order in the SELECT.
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 3];
                sx = dt.Rows[ii00]["ADBJNM"].ToString().Trim();
                myRange.set_Item(1, 1, sx);

                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 4];
                sx = dt.Rows[ii00]["ADBINM"].ToString().Trim();
                myRange.set_Item(1, 1, sx);

                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 5];
                sx = dt.Rows[ii00]["ADBHNM"].ToString().Trim();
                myRange.set_Item(1, 1, sx);

                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 6];
                sx = dt.Rows[ii00]["ADIDNB"].ToString().Trim();
                myRange.set_Item(1, 1, sx);

                // ADDEAD fills column 7, under the header set earlier for that column.
                sx = dt.Rows[ii00]["ADDEAD"].ToString().Trim();
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 7];
                myRange.set_Item(1, 1, sx);

                sx = dt.Rows[ii00]["FCLAS"].ToString().Trim();
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 8];
                myRange.set_Item(1, 1, sx);
            }

            // The rectangle runs from row 6 to the last written row ii01. With no records ii01
            // stays 5, and Excel takes the two corners in either order. The range then becomes
            // rows 5–6, so the header row is reset to height 21 and size 11, and one empty
            // bordered row appears.
            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[6, 1], xlWorkSheet.Cells[ii01, 8]);
            myRange.WrapText = true;
            myRange.RowHeight = 21;
            myRange.Font.Size = 11;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Selecting A1 leaves the visible window showing the top of the sheet.
            myRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            myRange.Select();
        }
        #endregion

        #region إلغاء تسجيل التلاميذ غير المسجلين
        /// <summary>
        /// Lists every student under sBANUMB whose ADRECN is empty or NULL, with no ADQUIT filter.
        /// Unlike Extract_Lebanese, it loads the data before starting Excel, so a query failure
        /// opens no workbook.
        /// </summary>
        private void butStudNotReg_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(cls_Static.sConStr); conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // RTRIM trims in SQL, and the loop trims again in C#. If any name part is NULL, the
            // ORDER BY key is NULL, and SQL Server sorts NULL keys first in ascending order. F03
            // takes only AANAAS, so no class name from CSABPT is joined in.
            cmd.CommandText = @"SELECT RTRIM(ADNAME) AS F00,RTRIM(ADFATH) AS F01,RTRIM(ADLAST) AS F02,RTRIM(AANAAS) AS F03,ADDEAD " +
                @"FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                @"LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                @"WHERE ADBANB=@BANUMB AND (ADRECN='' OR ADRECN IS NULL)" +
                @"ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            // As in Extract_Lebanese, a null sBANUMB becomes an empty string so the parameter
            // always carries a value.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable dt = new DataTable();
            da.Fill(dt); da.Dispose(); cmd.Dispose(); conn.Dispose();

            Excel.Application xlApp = new Excel.Application();
            xlApp.Visible = true;
            Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);

            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            xlWorkSheet.DisplayRightToLeft = true;
            xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.TopMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.BottomMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.PrintTitleRows = "$1:$5";
            Excel.Range myRange;

            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[2, 3]);
            myRange.MergeCells = true;
            myRange.Font.Size = 18;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.set_Item(1, 1, "الجمهورية اللبنانية");

            // The title spans columns 4–5, because this sheet has only five bordered columns.
            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 4], xlWorkSheet.Cells[2, 5]);
            myRange.MergeCells = true;
            myRange.Font.Size = 14;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.set_Item(1, 1, "لائحة باسماء التلاميذالغير مسجلين");

            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 1], xlWorkSheet.Cells[3, 3]);
            myRange.MergeCells = true;
            myRange.IndentLevel = 1;
            myRange.Font.Size = 12;
            myRange.Font.Bold = true;
            myRange.HorizontalAlignment = Excel.Constants.xlRight;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.set_Item(1, 1, cls_Static.sSchool_Name);

            myRange = (Excel.Range)xlWorkSheet.Cells[4, 1];
            myRange.RowHeight = 7.5;

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 1];
            myRange.ColumnWidth = 5;
            myRange.RowHeight = 15;
            myRange.set_Item(1, 1, "رقم");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 2];
            myRange.ColumnWidth = 31;
            myRange.set_Item(1, 1, "اسم التلميذ الثلاثي");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 3];
            myRange.ColumnWidth = 18;
            myRange.set_Item(1, 1, "هاتف ولي الامر");

            myRange = (Excel.Range)xlWorkSheet.Cells[5, 4];
            myRange.ColumnWidth = 31;
            myRange.set_Item(1, 1, "الصف");

            // Column 5 gets a header and width 44, but the loop below never writes to it, so it
            // stays empty inside the border grid.
            myRange = (Excel.Range)xlWorkSheet.Cells[5, 5];
            myRange.ColumnWidth = 44;
            myRange.set_Item(1, 1, "ملاحظات");

            // Column 6 is narrowed to 0.5 and left outside the bordered area, like column 9 in the
            // other list.
            myRange = (Excel.Range)xlWorkSheet.Cells[5, 6];
            myRange.ColumnWidth = 0.5;

            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 1], xlWorkSheet.Cells[5, 5]);
            myRange.Font.Size = 11;
            myRange.Font.Bold = true;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            string sx, sx0;
            // Same counters as in Extract_Lebanese: data starts at row 6, and ii01 ends on the
            // last written row.
            int ii01 = 5; int ii02 = 0;
            for (int ii00 = 0; ii00 < dt.Rows.Count; ii00++)
            {
                ii01 = ii01 + 1;
                ii02 = ii02 + 1;
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 1];
                myRange.set_Item(1, 1, ii02.ToString());

                // The name is built from F00–F02 with the same empty-part skipping, so a missing
                // middle part leaves no doubled space.
                sx0 = dt.Rows[ii00]["F00"].ToString().Trim();
                sx = dt.Rows[ii00]["F01"].ToString().Trim(); if (sx.Length > 0) sx0 = sx0 + " " + sx;
                sx = dt.Rows[ii00]["F02"].ToString().Trim(); if (sx.Length > 0) sx0 = sx0 + " " + sx;
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 2];
                myRange.set_Item(1, 1, sx0);

                // Column 3 takes ADDEAD, under the header set for that column in row 5.
                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 3];
                sx = dt.Rows[ii00]["ADDEAD"].ToString().Trim();
                myRange.set_Item(1, 1, sx);

                myRange = (Excel.Range)xlWorkSheet.Cells[ii01, 4];
                sx = dt.Rows[ii00]["F03"].ToString().Trim();
                myRange.set_Item(1, 1, sx);
            }

            // The bordered block includes the never-filled column 5. With no records, the range
            // again becomes rows 5–6, which resets the header row's height to 21.
            myRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[6, 1], xlWorkSheet.Cells[ii01, 5]);
            myRange.WrapText = true;
            myRange.RowHeight = 21;
            myRange.Font.Size = 11;
            myRange.HorizontalAlignment = Excel.Constants.xlCenter;
            myRange.VerticalAlignment = Excel.Constants.xlCenter;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // A1 is selected so the window opens at the top of the list.
            myRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            myRange.Select();
        }
        #endregion

        #region Nations
        /// <summary>
        /// The button handler does no work of its own and simply calls Extract_Nations02.
        /// </summary>
        private void butNations02_00_Click(object sender, EventArgs e)
        {
            Extract_Nations02();
        }
        #endregion

    }
    // END CLASS DEFINITION frmReports
}
