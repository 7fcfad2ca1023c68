/*
 * Builds Excel reports of exam results for the class levels checked in chklstAANUMBs06, reading
 * sections and students from SQL Server and writing them through Office interop into a visible
 * Excel instance. Extract06 fills one summary sheet: for each checked level it queries the
 * sections, gets pass, fail and absence counts per section from cls_Static.Get_Count_Pass, and
 * writes one row per section followed by a totals row built from relative R1C1 formulas.
 * Extract06_T instead writes one worksheet per section, listing each student's number, name, mark
 * from cls_Static.sGet_AGXXXX_FAV and result from cls_Static.sGet_Result. sUnique_Sheet_Name keeps
 * those sheet names within Excel's 31-character limit and distinct from one another. Each method
 * runs all its queries on one SqlCommand, clearing parameters before and after every fill, and
 * passes that same command to the cls_Static helpers.
 */
#region Using directives

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;    // للعمل على الاكسل
#endregion

namespace BelvaVia
{
	public partial class frmPrintStatisticMarks : Form
	{
        /// <summary>
        /// Lays out a seven-column sheet: the school name is merged across row 1, the school year
        /// across row 2 and the headers sit in row 3. Data starts at row 4, with one block per
        /// checked level and a totals row closing each block.
        /// </summary>
        private void Extract06()
        {
            // إظهار الاكسل
            _Application appExc = new ApplicationClass();
            // Excel is made visible before anything is written, so the user sees the sheet fill
            // in; the method never closes or releases Excel, and the workbook stays open for the
            // user.
            appExc.Visible = true;
            // إضافة المصنف
            _Workbook book = appExc.Workbooks.Add(System.Reflection.Missing.Value);//غير العنوان بالاسم الذي تريده
            // تحديد العمل في أول ورقة
            Worksheet sheet = (Worksheet)book.Sheets[1];
            // اتجاه الورقة
            sheet.DisplayRightToLeft = true;
            // A1:G1 is merged across the seven report columns so the title is centred above the
            // whole table.
            Range rng = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[1, 7]);
            rng.MergeCells = true;
            // تحديد قياس الصفحة
            sheet.PageSetup.TopMargin = appExc.Application.InchesToPoints(0.3);
            sheet.PageSetup.BottomMargin = appExc.Application.InchesToPoints(0.3);
            sheet.PageSetup.LeftMargin = appExc.Application.InchesToPoints(0.3);
            sheet.PageSetup.RightMargin = appExc.Application.InchesToPoints(0.3);
            sheet.PageSetup.HeaderMargin = appExc.Application.InchesToPoints(0.3);
            sheet.PageSetup.HeaderMargin = appExc.Application.InchesToPoints(0.3);

            rng.Font.Size = 14;
            rng.Font.Bold = true;
            rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Writing to [1, 1] of a merged range sets the value of the merged cell.
            rng[1, 1] = cls_Static.sSchool_Name;

            rng = sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 7]);
            rng.MergeCells = true;
            rng.Font.Bold = true;
            rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng[1, 1] = cls_Static.sSchool_Year;

            // iCurRow always holds the last row written; later rows are reached by incrementing it
            // before each write.
            int iCurRow = 3;
            rng = (Range)sheet.Cells[iCurRow, 1];
            rng.ColumnWidth = 23.43;
            rng[1, 1] = "الصف";
            rng = (Range)sheet.Cells[iCurRow, 2];
            rng.ColumnWidth = 7.57;
            rng[1, 1] = "الشعبة";
            rng = (Range)sheet.Cells[iCurRow, 3];
            rng.ColumnWidth = 7.57;
            rng[1, 1] = "العدد";
            rng = (Range)sheet.Cells[iCurRow, 4];
            rng.ColumnWidth = 13;
            rng[1, 1] = "عدد الناجحين";
            rng = (Range)sheet.Cells[iCurRow, 5];
            rng.ColumnWidth = 13;
            rng[1, 1] = "عدد الراسبين";
            rng = (Range)sheet.Cells[iCurRow, 6];
            rng.ColumnWidth = 13;
            rng[1, 1] = "النسبة %";
            rng = (Range)sheet.Cells[iCurRow, 7];
            rng.ColumnWidth = 13;
            rng[1, 1] = "عدد المنقطعين";
            // Column 8 is narrowed to half a character width, just beyond the table's right edge.
            rng = (Range)sheet.Cells[iCurRow, 8];
            rng.ColumnWidth = 0.5;

            // The header row gets a full outline and vertical dividers, with a medium bottom edge
            // that separates it from the data.
            rng = sheet.get_Range(sheet.Cells[iCurRow, 1], sheet.Cells[iCurRow, 7]);
            rng.Font.Bold = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

            // One connection and one command serve every query in this method, including the calls
            // into cls_Static.
            SqlConnection SqlConn = new SqlConnection(cls_Static.sConStr);
            SqlConn.Open();
            SqlCommand SqlCmd = SqlConn.CreateCommand();
            SqlDataAdapter SqlDa = null;
            System.Data.DataTable DTable = new System.Data.DataTable();
            string sSql, sAANUMB, sAANAME, sABNUMB, sABNAME;
            int iAbs, iFail, iPassed, iTransfer;

            // The checked list is bound to a data source, so each checked item is a DataRowView;
            // ValueMember names the column with the level number and DisplayMember the column with
            // its name.
            foreach (DataRowView dr in chklstAANUMBs06.CheckedItems)
            {
                sAANUMB = dr[chklstAANUMBs06.ValueMember].ToString().Trim();
                sAANAME = dr[chklstAANUMBs06.DisplayMember].ToString().Trim();

                // Fetches the level's sections in number order. The LEFT JOIN keeps a section that
                // has no CSABPT row, and its ABNAME then comes back as DBNull, which ToString
                // turns into an empty name.
                sSql = "SELECT ACABNB,ABNAME ";
                sSql += "FROM CSACPT ";
                sSql += "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB ";
                sSql += "WHERE ACBANB=@BANUMB ";
                sSql += "AND ACCACD=@CACODE ";
                sSql += "AND ACAANB=@AANUMB ";
                sSql += "ORDER BY ACABNB";
                SqlCmd.CommandText = sSql;
                SqlCmd.Parameters.Clear();
                // A null static value is sent as an empty string rather than as a null parameter
                // value.
                SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
                SqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? string.Empty);
                SqlCmd.Parameters.AddWithValue("@AANUMB", sAANUMB);
                // The adapter is created once around the shared command; later passes only point
                // it at the same command again.
                if (SqlDa == null)
                    SqlDa = new SqlDataAdapter(SqlCmd);
                else
                    SqlDa.SelectCommand = SqlCmd;
                // Clearing the rows keeps the columns from the first fill. Without it, each Fill
                // would append this level's sections to those of the levels before it.
                DTable.Rows.Clear();
                SqlDa.Fill(DTable);
                SqlCmd.Parameters.Clear();

                // The first data row of this level's block, for example 4 when the header is on
                // row 3; the totals formulas and borders are measured from here.
                int iFirstRow = iCurRow + 1;
                for (int i = 0; i < DTable.Rows.Count; i++)
                {
                    sABNUMB = DTable.Rows[i]["ACABNB"].ToString().Trim();
                    sABNAME = DTable.Rows[i]["ABNAME"].ToString().Trim();
                    // The counters are reset for each section because Get_Count_Pass fills them
                    // through ref.
                    iPassed = iFail = iAbs = iTransfer = 0;
                    // استخراج الناجحين والراسبين والمنقطعين
                    cls_Static.Get_Count_Pass(SqlCmd, cls_Static.sBANUMB, sAANUMB, sABNUMB, "AGS12A", 
                                                    ref iPassed, ref iFail, ref iAbs, ref iTransfer);

                    iCurRow++;
                    rng = (Range)sheet.Cells[iCurRow, 1];
                    rng.Select();
                    // The level name appears only on the first section row of its block.
                    if (i == 0)
                        rng[1, 1] = sAANAME;
                    rng = (Range)sheet.Cells[iCurRow, 2];
                    rng[1, 1] = sABNAME;

                    rng = (Range)sheet.Cells[iCurRow, 4];
                    rng[1, 1] = iPassed;
                    rng = (Range)sheet.Cells[iCurRow, 5];
                    rng[1, 1] = iFail;

                    // The pass rate in column 6 is RC[-2]/(RC[-2]+RC[-1]), that is
                    // passed/(passed+failed). For example, 18 passed and 2 failed give 18/20,
                    // shown as 90.00%. The cell stays empty when both counts are zero, so no
                    // division by zero is written.
                    rng = (Range)sheet.Cells[iCurRow, 6];
                    rng.NumberFormat = "0.00%";
                    if ((iPassed + iFail ) > 0)
                        rng[1, 1] = "=RC[-2]/(RC[-2]+RC[-1])";

                    rng = (Range)sheet.Cells[iCurRow, 7];
                    rng[1, 1] = iAbs;

                    // Column 3 holds the section total as a formula: passed (col 4) + failed (col
                    // 5) + absent (col 7).
                    rng = (Range)sheet.Cells[iCurRow, 3];
                    rng[1, 1] = "=RC[1]+RC[2]+RC[4]";     
                }

                // True only if the loop wrote at least one section row; a level with no sections
                // gets no totals row or borders.
                if (iCurRow >= iFirstRow)
                {
                    iCurRow++;
                    rng = sheet.get_Range(sheet.Cells[iCurRow, 1], sheet.Cells[iCurRow, 2]);
                    rng.MergeCells = true;
                    rng[1, 1] = "المجموع:";

                    rng = (Range)sheet.Cells[iCurRow, 3];
                    // The relative range runs from the block's first row to the row above. For
                    // example, with iFirstRow 4 and sections on rows 4–6, the totals row is 7 and
                    // this becomes SUM(R[-3]C:R[-1]C).
                    rng[1, 1] = "=SUM(R[" + (iFirstRow - iCurRow).ToString() + "]C:R[-1]C)";
                    rng = (Range)sheet.Cells[iCurRow, 4];
                    rng[1, 1] = "=SUM(R[" + (iFirstRow - iCurRow).ToString() + "]C:R[-1]C)";
                    rng = (Range)sheet.Cells[iCurRow, 5];
                    rng[1, 1] = "=SUM(R[" + (iFirstRow - iCurRow).ToString() + "]C:R[-1]C)";
                    rng = (Range)sheet.Cells[iCurRow, 6];
                    rng.NumberFormat = "0.00%";
                    // The total rate is computed from the summed passed and failed counts rather
                    // than by averaging the section percentages.
                    rng[1, 1] = "=RC[-2]/(RC[-2]+RC[-1])";
                    rng = (Range)sheet.Cells[iCurRow, 7];
                    rng[1, 1] = "=SUM(R[" + (iFirstRow - iCurRow).ToString() + "]C:R[-1]C)";

                    rng = sheet.get_Range(sheet.Cells[iCurRow, 1], sheet.Cells[iCurRow, 7]);
                    rng.Font.Bold = true;
                    // A slightly darkened background from the theme's first dark/light colour
                    // marks the totals row.
                    rng.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                    rng.Interior.TintAndShade = -0.0499893185216834;
                    // Section names and all figures are centred; column 1 with the level name
                    // keeps its default alignment.
                    rng = sheet.get_Range(sheet.Cells[iFirstRow, 2], sheet.Cells[iCurRow, 7]);
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    // The grid covers the whole block, from the first section row to the totals
                    // row, with inner horizontal and vertical lines.
                    rng = sheet.get_Range(sheet.Cells[iFirstRow, 1], sheet.Cells[iCurRow, 7]);
                    rng.RowHeight = 18;
                    rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                    // A1 is selected again after each block, so Excel's view returns to the top.
                    rng = (Range)sheet.Cells[1, 1];
                    rng.Select();
                }
                // This extra step leaves one blank row between level blocks. For example, totals
                // on row 7 make the next level start at row 9.
                iCurRow++;
            }
            // The adapter exists only if at least one level was checked.
            if (SqlDa != null)
                SqlDa.Dispose();
            SqlCmd.Dispose();
            SqlConn.Dispose();
        }
        /// <summary>
        /// Writes one worksheet per section of every checked level. Each sheet has four merged
        /// title rows across columns 1–5, headers on row 5, and one row per student from row 6
        /// onward.
        /// </summary>
        private void Extract06_T()
        {
            // The connection is opened before Excel starts; as in Extract06, one command carries
            // every query and helper call.
            SqlConnection SqlConn = new SqlConnection(cls_Static.sConStr);
            SqlConn.Open();
            SqlCommand SqlCmd = SqlConn.CreateCommand();
            SqlDataAdapter SqlDa = null;
            System.Data.DataTable DTable = new System.Data.DataTable();
            // Students go into DTableX, a table separate from DTable, so the rows of the outer
            // section loop are not cleared while that loop is still reading them.
            System.Data.DataTable DTableX = new System.Data.DataTable();
            
            // إظهار الاكسل
            _Application appExc = new ApplicationClass();
            appExc.Visible = true;
            // إضافة المصنف
            _Workbook book = appExc.Workbooks.Add(System.Reflection.Missing.Value);//غير العنوان بالاسم الذي تريده

            Worksheet sheet;

            string sSql, sAANUMB, sAANAME, sABNUMB, sABNAME, sADNUMB, sADNAME, sMark, sResult, sAFPMB, sADFaver, sADCNUM ;

            Range rng;
            int iSheetNb, iCurRow, iFirstRow;

            // iSheetNb counts sections across all levels and gives each section its own sheet
            // position in the workbook.
            iSheetNb = 0;
            foreach (DataRowView dr in chklstAANUMBs06.CheckedItems)
            {
                sAANUMB = dr[chklstAANUMBs06.ValueMember].ToString().Trim();
                sAANAME = dr[chklstAANUMBs06.DisplayMember].ToString().Trim();

                // The level's pass mark is read once per level and later passed to sGet_Result for
                // every student in that level.
                sAFPMB = cls_Static.sGet_AAFPMB(SqlCmd, cls_Static.sBANUMB, sAANUMB);   // درجة النجاح

                sSql = "SELECT ACABNB,ABNAME ";
                sSql += "FROM CSACPT ";
                sSql += "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB ";
                sSql += "WHERE ACBANB=@BANUMB ";
                sSql += "AND ACCACD=@CACODE ";
                sSql += "AND ACAANB=@AANUMB ";
                sSql += "ORDER BY ACABNB";
                SqlCmd.CommandText = sSql;
                SqlCmd.Parameters.Clear();
                SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
                SqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? string.Empty);
                SqlCmd.Parameters.AddWithValue("@AANUMB", sAANUMB);
                if (SqlDa == null)
                    SqlDa = new SqlDataAdapter(SqlCmd);
                else
                    SqlDa.SelectCommand = SqlCmd;
                // As in Extract06, clearing rows keeps the schema and stops sections from earlier
                // levels from piling up.
                DTable.Rows.Clear();
                SqlDa.Fill(DTable);
                SqlCmd.Parameters.Clear();

                for (int i = 0; i < DTable.Rows.Count; i++)
                {
                    sABNUMB = DTable.Rows[i]["ACABNB"].ToString().Trim();
                    sABNAME = DTable.Rows[i]["ABNAME"].ToString().Trim();

                    // The new workbook's existing sheets are filled first; after that, each new
                    // sheet is added after the current last sheet so the sheet order follows the
                    // section order.
                    iSheetNb++;
                    if (iSheetNb <= book.Sheets.Count)
                        sheet = (Worksheet)book.Sheets[iSheetNb];
                    else
                        sheet = (Worksheet)book.Sheets.Add(System.Reflection.Missing.Value, book.Sheets[book.Sheets.Count],
                                                    System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    // The sheet is named "level section", cut to the Excel limit and made distinct
                    // by sUnique_Sheet_Name.
                    sheet.Name = sUnique_Sheet_Name(book, iSheetNb, sAANAME + " " + sABNAME);


                    // اتجاه الورقة
                    sheet.DisplayRightToLeft = true;
                    // تحديد قياس الصفحة
                    sheet.PageSetup.TopMargin = appExc.Application.InchesToPoints(0.3);
                    sheet.PageSetup.BottomMargin = appExc.Application.InchesToPoints(0.3);
                    sheet.PageSetup.LeftMargin = appExc.Application.InchesToPoints(0.3);
                    sheet.PageSetup.RightMargin = appExc.Application.InchesToPoints(0.3);
                    sheet.PageSetup.HeaderMargin = appExc.Application.InchesToPoints(0.3);
                    sheet.PageSetup.HeaderMargin = appExc.Application.InchesToPoints(0.3);
                    // Header

                    sheet.Select();

                    // This report uses five columns, so the title rows merge A to E.
                    rng = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[1, 5]);
                    rng.MergeCells = true;
                    rng.Font.Size = 14;
                    rng.Font.Bold = true;
                    rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    rng[1, 1] = cls_Static.sSchool_Name;

                    rng = sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 5]);
                    rng.MergeCells = true;
                    rng.Font.Bold = true;
                    rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    rng[1, 1] = "تقييم الطلاب خلال خلال العام الدراسي " + cls_Static.sSchool_Year;

                    rng = sheet.get_Range(sheet.Cells[3, 1], sheet.Cells[3, 5]);
                    rng.MergeCells = true;
                    rng.Font.Bold = true;
                    rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    rng[1, 1] = "الصف " + sAANAME + " شعبة " + sABNAME;

                    rng = sheet.get_Range(sheet.Cells[4, 1], sheet.Cells[4, 5]);
                    rng.MergeCells = true;
                    rng.Font.Bold = true;
                    rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    rng[1, 1] = "المعدل العام "; 

                    // Header row 5 is fixed on every sheet because each section starts on a fresh
                    // sheet.
                    iCurRow = 5;
                    rng = (Range)sheet.Cells[iCurRow, 1];
                    rng.ColumnWidth = 5;
                    rng[1, 1] = "الرقم";
                    rng = (Range)sheet.Cells[iCurRow, 2];
                    rng.ColumnWidth = 24;
                    rng[1, 1] = "اسم الطالب";
                    rng = (Range)sheet.Cells[iCurRow, 3];
                    rng.ColumnWidth = 14;
                    rng[1, 1] = "المعدل على 20";
                    rng = (Range)sheet.Cells[iCurRow, 4];
                    rng.ColumnWidth = 14;
                    rng[1, 1] = "النتيجة";
                    rng = (Range)sheet.Cells[iCurRow, 5];
                    rng.ColumnWidth = 30;
                    rng[1, 1] = "ملاحظات";
                    // Column 6 is narrowed to half a character width, just beyond the table's
                    // right edge.
                    rng = (Range)sheet.Cells[iCurRow, 6];
                    rng.ColumnWidth = 0.5;

                    rng = sheet.get_Range(sheet.Cells[iCurRow, 1], sheet.Cells[iCurRow, 5]);
                    rng.Font.Bold = true;
                    rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    rng.Borders[XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

                    // Lists the section's students in ADCNUM order, leaving out any whose ADQUIT
                    // is 'Y'.
                    sSql = "SELECT ADNUMB,ADCNUM,ADNAME,ADFATH,ADLAST,ADGEND ";
                    sSql += "FROM CSADPT ";
                    sSql += "WHERE ADBANB=@BANUMB ";
                    sSql += "AND ADCACD=@CACODE ";
                    sSql += "AND ADAANB=@AANUMB ";
                    sSql += "AND ADABNB=@ABNUMB ";
                    sSql += "AND ADQUIT<>'Y' ";
                    sSql += "ORDER BY ADCNUM";
                    SqlCmd.CommandText = sSql;
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
                    SqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? string.Empty);
                    SqlCmd.Parameters.AddWithValue("@AANUMB", sAANUMB);
                    SqlCmd.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                    // The adapter already exists here, because the section query earlier in this
                    // level created or reused it.
                    SqlDa.SelectCommand = SqlCmd;
                    // Clearing DTableX keeps the previous section's students off this sheet.
                    DTableX.Rows.Clear();
                    SqlDa.Fill(DTableX);
                    SqlCmd.Parameters.Clear();

                    iFirstRow = iCurRow + 1;
                    for (int k = 0; k < DTableX.Rows.Count; k++)
                    {
                        // The full name joins ADNAME, ADFATH and ADLAST with single spaces,
                        // skipping empty parts. sADFaver is reused as scratch for the father's
                        // name, the last name and then the gender.
                        sADNUMB = DTableX.Rows[k]["ADNUMB"].ToString().Trim();
                        sADNAME = DTableX.Rows[k]["ADNAME"].ToString().Trim();
                        sADFaver = DTableX.Rows[k]["ADFATH"].ToString().Trim();
                        if (sADFaver.Length > 0)
                            sADNAME += " " + sADFaver;
                        sADFaver = DTableX.Rows[k]["ADLAST"].ToString().Trim();
                        if (sADFaver.Length > 0)
                            sADNAME += " " + sADFaver;

                        iCurRow++;
                        sADCNUM = DTableX.Rows[k]["ADCNUM"].ToString().Trim();
                        rng = (Range)sheet.Cells[iCurRow, 1];
                        rng.Select();
                        rng[1, 1] = sADCNUM;
                        rng = (Range)sheet.Cells[iCurRow, 2];
                        rng[1, 1] = sADNAME;
                        // استخراج علامة الطالب

                        sMark = cls_Static.sGet_AGXXXX_FAV(SqlCmd, cls_Static.sBANUMB, sADNUMB, "AGS12A");

                        rng = (Range)sheet.Cells[iCurRow, 3];
                        rng.NumberFormat = "##.##";
                        rng[1, 1] = sMark;
                        // Gender, the mark and the level's pass mark together decide the text that
                        // sGet_Result returns.
                        sADFaver = DTableX.Rows[k]["ADGEND"].ToString().Trim();

                        sResult = cls_Static.sGet_Result(sMark, sADFaver, sAFPMB);

                        rng = (Range)sheet.Cells[iCurRow, 4];
                        rng[1, 1] = sResult; 
                    }

                    // Borders and alignment are applied only when at least two student rows were
                    // written, since iCurRow must move past iFirstRow.
                    if (iFirstRow < iCurRow)
                    {
                        rng = sheet.get_Range(sheet.Cells[iFirstRow,1], sheet.Cells[iCurRow, 5]);
                        rng.RowHeight = 18;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                        // The number column and the mark and result columns are centred; the name
                        // and notes columns keep their default alignment.
                        rng = sheet.get_Range(sheet.Cells[iFirstRow, 1], sheet.Cells[iCurRow, 1]);
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng = sheet.get_Range(sheet.Cells[iFirstRow, 3], sheet.Cells[iCurRow, 4]);
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    }
                }
            }
            // The first sheet and A1 are selected at the end, so the user lands at the top of the
            // first report.
            sheet = (Worksheet)book.Sheets[1];
            sheet.Select();
            rng = (Range)sheet.Cells[1, 1];
            rng.Select();

        }
        /// <summary>
        /// Returns a worksheet name of at most 31 characters that no other sheet uses, ignoring
        /// case. The sheet at position iSheetNb is skipped in the check, so a reused sheet that
        /// already has the name does not clash with itself. On a clash it tries the name with " 2",
        /// " 3" and so on, shortening the base so the suffix still fits. For example, a
        /// 31-character name becomes its first 29 characters plus " 2".
        /// </summary>
        private static string sUnique_Sheet_Name(_Workbook book, int iSheetNb, string sName)
        {
            if (sName.Length > 31)
                sName = sName.Substring(0, 31);
            string sTry = sName;
            // The loop ends only through return; it always finds a free name because the workbook
            // has finitely many sheets.
            for (int n = 2; ; n++)
            {
                bool bUsed = false;
                for (int k = 1; k <= book.Sheets.Count; k++)
                    if (k != iSheetNb && string.Equals(((Worksheet)book.Sheets[k]).Name, sTry, System.StringComparison.OrdinalIgnoreCase))
                        bUsed = true;
                if (!bUsed)
                    return sTry;
                string sSuffix = " " + n.ToString();
                // The base is cut from the already truncated sName, not from the previous attempt,
                // so suffixes never stack.
                sTry = (sName.Length + sSuffix.Length > 31 ? sName.Substring(0, 31 - sSuffix.Length) : sName) + sSuffix;
            }
        }
	}
}
