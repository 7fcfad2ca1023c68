/*
 * Builds two Excel reports from SQL Server rows. Each report goes into a new, visible,
 * right-to-left workbook that the code does not close. Extract_Wared writes a title block and one
 * bordered table of the rows flagged ADWARD='Y'. Extract_ADSHOU, started by the button handler,
 * loads the rows with a non-empty ADSHOU and writes them in blocks of eight. Each block opens with
 * a six-row heading from Extract_ADSHOU_H and is closed by a call to Extract_ADSHOU_F. Both
 * reports take the connection string, the sBANUMB key and the school fields from cls_Static, and
 * both load all rows into a DataTable and dispose the connection before writing any data row.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        /// <summary>
        /// Writes the title block and the column headings, then queries, then writes one row per
        /// record from row 5, and finally formats rows 5 to iRow; that last formatting relies on
        /// iRow holding the last data row written.
        /// </summary>
        private void Extract_Wared()
        {
            // Starts a new Excel instance and makes it visible at once, so cells appear as they
            // are written; nothing in this method closes it.
            Microsoft.Office.Interop.Excel.Application oExcelApp = new Microsoft.Office.Interop.Excel.Application();
            oExcelApp.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook oWorkbook    = oExcelApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet oWorksheet  = (Microsoft.Office.Interop.Excel.Worksheet)oWorkbook.Sheets[1];

           // With right-to-left display, column 1 sits at the right edge of the sheet.
           oWorksheet.DisplayRightToLeft = true;

            Microsoft.Office.Interop.Excel.Range oRange;
            //
            // Title
            //

            oRange = oWorksheet.get_Range(oWorksheet.Cells[1, 1], oWorksheet.Cells[2, 2]);
            // Rows 1-2 of columns 1-2 become one merged title cell; oRange[1, 1] addresses the
            // top-left cell of the range, which is the cell that holds a merged range's text.
            oRange.MergeCells = true;
            oRange.Font.Size = 18;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange[1, 1] = "الجمهورية اللبنانية";
            // The subtitle sits in row 2, columns 3-4, beside the merged title.
            oRange = oWorksheet.get_Range(oWorksheet.Cells[2, 3], oWorksheet.Cells[2, 4]);
            oRange.MergeCells = true;
            oRange.Font.Size = 14;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange[1, 1] = "لائحة باسماء التلاميذ الواردة";
            // The school name spans columns 1-4 of row 3, bold and right aligned.
            oRange = oWorksheet.get_Range(oWorksheet.Cells[3, 1], oWorksheet.Cells[3, 4]);
            oRange.MergeCells = true;
            oRange.IndentLevel = 1;
            oRange.Font.Size = 12;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = cls_Static.sSchool_Name;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[4, 1];
            // Row 4 holds the five column headings; ColumnWidth set on one cell applies to its
            // whole column, so these widths also size the data rows.
            oRange.ColumnWidth = 5;    // Col 01
            oRange[1, 1] = "رقم";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[4, 2];
            oRange.ColumnWidth = 26;  // Col 02
            oRange[1, 1] = "الاسم الثلاثي";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[4, 3];
            oRange.ColumnWidth = 25.57;  // Col 03
            oRange[1, 1] = "الصف";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[4, 4];
            oRange.ColumnWidth = 12.29;
            oRange[1, 1] = "رقم الايصال";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[4, 5];
            oRange.ColumnWidth = 29.14;
            oRange[1, 1] = "اسم المدرسة";
            // The heading row gets wrapping, bold, centring and a full grid made of the four outer
            // edges plus the inside vertical and horizontal lines.
            oRange = oWorksheet.get_Range(oWorksheet.Cells[4, 1], oWorksheet.Cells[4, 5]);
            oRange.WrapText = true;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;


            SqlConnection oCon;
            SqlCommand oCmd;
            oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            oCmd = oCon.CreateCommand();
            // Selects the rows for the current sBANUMB whose ADWARD is 'Y'. The LEFT JOINs keep a
            // row that has no CSAAPT or CSABPT match; AANAMA and ABNAME then come back as DBNull
            // and print as empty text. The ORDER BY decides the printed order.
            oCmd.CommandText = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADWARN,ADWARS,AANAMA,ABNAME FROM CSADPT "
                             + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                             + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                             + "WHERE ADBANB=@BANUMB AND ADWARD='Y' "
                             + "ORDER BY AAPRIO,ABNUMB,ADBNUM";
            // A null sBANUMB is passed as an empty string rather than as null.
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter oDA = new SqlDataAdapter(oCmd);
            System.Data.DataTable codt = new System.Data.DataTable();
            // Fill reads every row into memory, so the adapter, command and connection can be
            // disposed before the sheet is filled.
            oDA.Fill(codt);
            oDA.Dispose();
            oCmd.Dispose();
            oCon.Dispose();
            string sVAL01;
            string sVAL02;
            int iRow;
            // iRow starts on the heading row and the loop increments it before writing, so the
            // first record lands in row 5 and iRow ends on the last data row.
            iRow = 4;
                for (int i = 0; i < codt.Rows.Count; i++) 
                {
                    iRow = iRow + 1;
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 1];
                    // Selecting the cell moves the active cell in the visible sheet as each row is
                    // written.
                    oRange.Select();
                    sVAL01 = codt.Rows[i]["ADBNUM"].ToString().Trim();
                    oRange[1, 1] = sVAL01;

                    // Builds the full name, adding ADFATH and ADLAST only when they are non-empty
                    // so no double spaces appear; for example "A", "" and "C" give "A C".
                    sVAL01 = codt.Rows[i]["ADNAME"].ToString().Trim();
                    sVAL02 = codt.Rows[i]["ADFATH"].ToString().Trim();
                    if (sVAL02.Length > 0)
                        sVAL01 = sVAL01 + " " + sVAL02;
                    sVAL02 = codt.Rows[i]["ADLAST"].ToString().Trim();
                    if (sVAL02.Length > 0)
                        sVAL01 = sVAL01 + " " + sVAL02;
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 2];
                    oRange[1, 1] = sVAL01;

                    // Column 3 joins AANAMA and ABNAME the same way, so a missing ABNAME leaves
                    // AANAMA alone.
                    sVAL01 = codt.Rows[i]["AANAMA"].ToString().Trim();
                    sVAL02 = codt.Rows[i]["ABNAME"].ToString().Trim();
                    if (sVAL02.Length > 0)
                        sVAL01 = sVAL01 + " " + sVAL02;
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 3];
                    oRange[1, 1] = sVAL01;

                    // ADWARN fills column 4 and ADWARS column 5, in the order of the headings in
                    // row 4.
                    sVAL02 = codt.Rows[i]["ADWARN"].ToString().Trim();
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 4];
                    oRange[1, 1] = sVAL02;

                    sVAL02 = codt.Rows[i]["ADWARS"].ToString().Trim();
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 5];
                    oRange[1, 1] = sVAL02;
                }
            // Centres column 1 of the data rows; RowHeight on this range gives every data row a
            // height of 20 points.
            oRange = oWorksheet.get_Range(oWorksheet.Cells[5, 1], oWorksheet.Cells[iRow, 1]);
            oRange.WrapText = true;
            oRange.RowHeight = 20;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

            // Columns 2-5 of the data rows are right aligned with one indent level, as in the
            // heading block.
            oRange = oWorksheet.get_Range(oWorksheet.Cells[5, 2], oWorksheet.Cells[iRow, 5]);
            oRange.WrapText = true;
            oRange.IndentLevel = 1;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 4];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            
            // Draws the same full grid over every data cell, continuing the border of the heading
            // row.
            oRange = oWorksheet.get_Range(oWorksheet.Cells[5, 1], oWorksheet.Cells[iRow, 5]);
            oRange.WrapText = true;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Selecting A1 leaves the view at the top of the sheet.
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 1];
            oRange.Select();
        }
        /// <summary>
        /// Runs the report of rows with a non-empty ADSHOU.
        /// </summary>
        private void butADSHOU_Click(object sender, EventArgs e)
        {
            Extract_ADSHOU();
        }
        /// <summary>
        /// Queries before starting Excel, so an empty result only shows a message and no workbook
        /// is created.
        /// </summary>
        private void Extract_ADSHOU()
        {
            SqlConnection oCon;
            SqlCommand oCmd;
            oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            oCmd = oCon.CreateCommand();
            // LEN ignores trailing spaces in SQL Server, so an ADSHOU made only of spaces does not
            // qualify. Rows sort by AAPRIO, then by the joined name; LTRIM drops only leading
            // spaces from each part.
            oCmd.CommandText = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU FROM CSADPT "
                             + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                             + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                             + "WHERE ADBANB=@BANUMB AND LEN(ADSHOU)>0 "
                             + "ORDER BY AAPRIO,LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter oDA = new SqlDataAdapter(oCmd);
            System.Data.DataTable codt = new System.Data.DataTable();
            oDA.Fill(codt);
            oDA.Dispose();
            oCmd.Dispose();
            oCon.Dispose();
            // With no rows the method shows a message and returns before any Excel object exists.
            if (codt.Rows.Count == 0)
            {
                MessageBox.Show("لا يوجد تلاميذ على الشؤون");
                return;
            }
            Microsoft.Office.Interop.Excel.Application oExcelApp = new Microsoft.Office.Interop.Excel.Application();
            oExcelApp.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook oWorkbook    = oExcelApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet oWorksheet  = (Microsoft.Office.Interop.Excel.Worksheet)oWorkbook.Sheets[1];
            oWorksheet.DisplayRightToLeft = true;
            // Landscape orientation with narrow margins; InchesToPoints turns the inch values into
            // the points that PageSetup expects.
            oWorksheet.PageSetup.Orientation     = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            oWorksheet.PageSetup.TopMargin       = oWorkbook.Application.InchesToPoints(0.15);
            oWorksheet.PageSetup.BottomMargin    = oWorkbook.Application.InchesToPoints(0.15);       // BOTTOMMARGIN
            oWorksheet.PageSetup.LeftMargin      = oWorkbook.Application.InchesToPoints(0.11);
            oWorksheet.PageSetup.RightMargin     = oWorkbook.Application.InchesToPoints(0.2);
            oWorksheet.PageSetup.HeaderMargin    = oWorkbook.Application.InchesToPoints(0.11);

            Microsoft.Office.Interop.Excel.Range oRange;
            // The widths set through row 1 apply to every block. Columns 4-7 are the four
            // sub-columns that stay blank in data rows, and column 9 is narrowed to 1.
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 1];
            oRange.ColumnWidth = 22.14;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 2];
            oRange.ColumnWidth = 22.86;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 3];
            oRange.ColumnWidth = 19.29;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 4];
            oRange.ColumnWidth = 13;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 5];
            oRange.ColumnWidth = 13;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 6];
            oRange.ColumnWidth = 13;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 7];
            oRange.ColumnWidth = 13;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 8];
            oRange.ColumnWidth = 15;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 9];
            oRange.ColumnWidth = 1;
            string sVAL01;
            string sVAL02;
            int iRow;
            int iDataRowSta;
            int iDataRowCnt;
            // iRow always names the last row written, and Extract_ADSHOU_H and Extract_ADSHOU_F
            // advance it through ref. iDataRowSta marks the first data row of the current block,
            // and iDataRowCnt counts rows.
            iRow = 1;
            iDataRowSta = 0;
            iDataRowCnt = 0;
            for (int i = 0; i < codt.Rows.Count; i++)
            {
                // For the first record the heading is written from row 1 and ends on row 6, so
                // iDataRowSta is 7 and the first record lands in row 7.
                if (i == 0)
                {
                    Extract_ADSHOU_H(oWorksheet, ref iRow);
                    iDataRowSta = iRow + 1;
                    iDataRowCnt = 0;
                }
                else if ((i % 8) == 0)
                {
                    // Every eighth record after the first closes the previous block and starts a
                    // new heading on the row after the one Extract_ADSHOU_F leaves in iRow. At i =
                    // 8, data filled rows 7-14, so the call gets start 7 and count 8. iDataRowCnt
                    // is reset only at i = 0, so it keeps a running total and reaches 16 by the
                    // end of the second block.
                    Extract_ADSHOU_F(oWorksheet, iDataRowSta, iDataRowCnt, ref iRow);
                    iRow = iRow + 1;
                    Extract_ADSHOU_H(oWorksheet, ref iRow);
                    iDataRowSta = iRow + 1;
                }
                // The count and the row advance before writing, so iRow points at the row this
                // record fills.
                iDataRowCnt = iDataRowCnt + 1;
                iRow = iRow + 1;
                // Builds the full name as in Extract_Wared, skipping empty ADFATH or ADLAST parts.
                sVAL01 = codt.Rows[i]["ADNAME"].ToString().Trim();
                sVAL02 = codt.Rows[i]["ADFATH"].ToString().Trim();
                if (sVAL02.Length > 0)
                    sVAL01 = sVAL01 + " " + sVAL02;
                sVAL02 = codt.Rows[i]["ADLAST"].ToString().Trim();
                if (sVAL02.Length > 0)
                    sVAL01 = sVAL01 + " " + sVAL02;
                oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 1];
                oRange[1, 1] = sVAL01;
                // AANAAS goes to column 2, ADSHOU to column 3 and ADRECN to column 8; columns 4-7
                // are left blank.
                sVAL02 = codt.Rows[i]["AANAAS"].ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 2];
                oRange[1, 1] = sVAL02;
                sVAL02 = codt.Rows[i]["ADSHOU"].ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 3];
                oRange[1, 1] = sVAL02;

                sVAL02 = codt.Rows[i]["ADRECN"].ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[iRow, 8];
                oRange[1, 1] = sVAL02;
            }
            // Closes the final block, which may hold fewer than eight rows. Empty results returned
            // earlier, so the loop ran at least once and iDataRowSta has been set.
            Extract_ADSHOU_F(oWorksheet, iDataRowSta, iDataRowCnt, ref iRow);
            // Selecting A1 returns the view to the top of the sheet.
            oRange = (Microsoft.Office.Interop.Excel.Range)oWorksheet.Cells[1, 1];
            oRange.Select();
        }
        /// <summary>
        /// Writes the six-row heading of one block starting at row piR and returns with piR on the
        /// last heading row, so the caller's next increment reaches the first data row. For piR =
        /// 1: the school name is in row 1, the label rows are 2-3, row 4 stays empty, the column
        /// headings are in rows 5-6, and piR ends at 6.
        /// </summary>
        private void Extract_ADSHOU_H(Microsoft.Office.Interop.Excel.Worksheet pwsh, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range oRange;
            // The school name spans columns 1-8 as a single merged cell.
            oRange = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]);
            oRange.MergeCells = true;
            oRange.RowHeight = 15.75;
            oRange.Font.Size = 12;
            oRange[1, 1] = cls_Static.sSchool_Name;
            piR = piR + 1;
            // First label row: a label in column 1, sSchool_BDPROV in column 2, another label in
            // column 6, and columns 7-8 merged as an empty value cell.
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
            oRange.RowHeight = 23.25;
            oRange.Font.Size = 11;
            oRange[1, 1] = "المحافظة :";
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
            oRange.Font.Size = 11;
            oRange[1, 1] = cls_Static.sSchool_BDPROV;
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6];
            oRange.Font.Size = 11;
            oRange[1, 1] = "رقم الحساب :";
            oRange = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            oRange.MergeCells = true;
            piR = piR + 1;
            // Second label row: a label in column 1, sSchool_BDCADA in column 2, and columns 4-8
            // merged and left empty.
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
            oRange.RowHeight = 23.25;
            oRange.Font.Size = 11;
            oRange[1, 1] = "القضاء :";
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
            oRange.Font.Size = 11;
            oRange[1, 1] = cls_Static.sSchool_BDCADA;
            oRange = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 8]);
            oRange.MergeCells = true;
            piR = piR + 1;
            // piR advances twice past this row, so one row stays blank and the column headings
            // occupy rows piR - 1 and piR.
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
            piR = piR + 1;
            piR = piR + 1;
            // Columns 1, 2, 3 and 8 merge down both heading rows, while columns 4-7 share a merged
            // upper cell with its own label under each column in the lower row.
            oRange = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 1]);
            oRange.MergeCells = true;
            oRange[1, 1] = "إسم التلميذ الثلاثي";
            oRange = pwsh.get_Range(pwsh.Cells[piR - 1, 2], pwsh.Cells[piR, 2]);
            oRange.MergeCells = true;
            oRange[1, 1] = "الصف";
            oRange = pwsh.get_Range(pwsh.Cells[piR - 1, 3], pwsh.Cells[piR, 3]);
            oRange.MergeCells = true;
            oRange[1, 1] = "رقم بطاقة البرنامج";
            oRange = pwsh.get_Range(pwsh.Cells[piR - 1, 4], pwsh.Cells[piR - 1, 7]);
            oRange.MergeCells = true;
            oRange[1, 1] = "التقديمات";
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4];
            oRange[1, 1] = "رسوم الخزينة";
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 5];
            oRange[1, 1] = "تسجيل";
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6];
            oRange[1, 1] = "مجلس الأهل";
            oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7];
            oRange[1, 1] = "كتب مدرسية";
            oRange = pwsh.get_Range(pwsh.Cells[piR - 1, 8], pwsh.Cells[piR, 8]);
            oRange.MergeCells = true;
            oRange[1, 1] = "رقم الإيصال";
            // Both heading rows are centred, bold at size 11 and 30 points high, and get a full
            // grid.
            oRange = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 8]);
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.Font.Size = 11;
            oRange.Font.Bold = true;
            oRange.RowHeight = 30;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }
    }
}
