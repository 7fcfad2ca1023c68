/*
 * Builds two Excel reports through COM interop for the current branch, each in a new visible
 * workbook laid out right to left. Extract_StudFail lists students whose value from
 * cls_Static.sGet_AGXXXX_FAV falls below their class's AAFPMB figure. Extract_ReportsIfadat lists
 * new students with their previous school and result, starting a new page every 14 rows and
 * calling Extract_ReportsIfadat_Footer to border each block and add a signature line. Both write
 * fixed title rows, load rows with one SQL query filtered by cls_Static.sBANUMB, then fill cells
 * while the counter iR tracks the sheet row. The footer advances that counter by reference, so the
 * caller must carry on from the row it leaves.
 */
namespace BelvaVia
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class frmReports_Rib : Form
    {

        /// <summary>
        /// Lays out rows 1 to 3 as merged titles across columns A to C and row 4 as column headers,
        /// then writes one row per failing student from row 5 down.
        /// </summary>
        private void Extract_StudFail()
        {
            // Excel is shown at once, so the user watches the sheet fill and is left with the open
            // workbook; nothing here saves or closes it.
            Microsoft.Office.Interop.Excel.Application objApplication = new ApplicationClass();
            objApplication.Visible = true;
            Workbook objWorkbook = objApplication.Workbooks.Add(Type.Missing);
            Worksheet objWorksheet = (Worksheet)objWorkbook.Sheets[1];
            // With right-to-left display, column A sits at the right edge, matching the Arabic
            // text.
            objWorksheet.DisplayRightToLeft = true;
            objWorksheet.PageSetup.TopMargin = objWorkbook.Application.InchesToPoints(0.15);
            objWorksheet.PageSetup.BottomMargin = objWorkbook.Application.InchesToPoints(0.15);
            objWorksheet.PageSetup.LeftMargin = objWorkbook.Application.CentimetersToPoints(0.2);
            objWorksheet.PageSetup.RightMargin = objWorkbook.Application.CentimetersToPoints(0.2);
            // The first four rows repeat at the top of every printed page.
            objWorksheet.PageSetup.PrintTitleRows = "$1:$4";
            // get_Range with two corner cells spans the block between them; after merging, only
            // the top-left cell holds a value, so range[1, 1] writes the whole title.
            Range range = objWorksheet.get_Range(objWorksheet.Cells[1, 1],
                                objWorksheet.Cells[1, 3]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = cls_Static.sSchool_Name;
            range = objWorksheet.get_Range(objWorksheet.Cells[2, 1],
                                objWorksheet.Cells[2, 3]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "السنة الدراسية: " + cls_Static.sSchool_Year;
            range = objWorksheet.get_Range(objWorksheet.Cells[3, 1],
                                objWorksheet.Cells[3, 3]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Font.Size = 12;
            range[1, 1] = "بيان التلاميذ الراسبين";
            // ColumnWidth set through one cell changes the whole column, so these widths hold for
            // every data row below.
            range = (Range)objWorksheet.Cells[4, 1];
            range.ColumnWidth = 25;
            range[1, 1] = "الصف";
            range = (Range)objWorksheet.Cells[4, 2];
            range.ColumnWidth = 25;
            range[1, 1] = "اسم التلميذ";
            range = (Range)objWorksheet.Cells[4, 3];
            range.ColumnWidth = 10;
            range[1, 1] = "المعدل";
            range = objWorksheet.get_Range(objWorksheet.Cells[4, 1],
                                objWorksheet.Cells[4, 3]);
            range.WrapText = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            SqlConnection caConnD = new SqlConnection(cls_Static.sConStr);
            caConnD.Open();
            SqlCommand caCmdB = caConnD.CreateCommand();
            // LEFT JOINs keep a student even when no class or section row matches; those columns
            // then come back null and ToString turns them into empty strings. Ordering by AAPRIO,
            // ADABNB and then name groups the sheet class by class and section by section.
            caCmdB.CommandText = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AAFPMB,AANAMA,ABNAME FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB" +
                " AND ADQUIT<>'Y' ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            // The ?? "" keeps the parameter from being given a null value when no branch is set.
            caCmdB.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");

            SqlDataAdapter daAdptB;

            // A timeout of 0 already means no limit, so only a finite timeout is replaced, here by
            // 100000 seconds.
            if (caCmdB.CommandTimeout > 0) caCmdB.CommandTimeout = 100000;

            daAdptB = new SqlDataAdapter(caCmdB);

            DataTable tbTabD = new DataTable();
            daAdptB.Fill(tbTabD);
            // The same command object is handed to sGet_AGXXXX_FAV in the loop, so its @BANUMB
            // parameter is removed first and each call starts with an empty parameter list.
            caCmdB.Parameters.Clear();

            string sADNUMB;
            string sDESC;
            string sAADNAMA;
            string sValu;
            string sAANMFO;
            string sAANAMA;
            string sABNAME;


            int iR;
            iR = 5;
            for (int iRow = 0; iRow < tbTabD.Rows.Count; iRow++)
            {
                sADNUMB = tbTabD.Rows[iRow]["ADNUMB"].ToString().Trim();

                // sAANAMA holds the AAFPMB column, the threshold for this student's class; both it
                // and the fetched value are compared through cls_Static.decValue.
                sAANAMA = tbTabD.Rows[iRow]["AAFPMB"].ToString().Trim();
                // Passing caCmdB lets the lookup use the connection opened above, which is why the
                // command and connection are disposed only after the loop.
                sValu = cls_Static.sGet_AGXXXX_FAV(caCmdB, cls_Static.sBANUMB, sADNUMB, "AGS12A");

                // A student is listed only when the value is strictly below the threshold: with a
                // threshold of 50, a value of 49.5 is written, while 50 or more is skipped and
                // uses no sheet row.
                if (cls_Static.decValue(sValu) >= cls_Static.decValue(sAANAMA))
                {
                    continue;
                }

                range = (Range)objWorksheet.Cells[iR, 1];
                // Selecting the cell moves the visible cursor to the row being written.
                range.Select();
                sAADNAMA = tbTabD.Rows[iRow]["AANAMA"].ToString().Trim();
                sAANMFO = tbTabD.Rows[iRow]["ABNAME"].ToString().Trim();
                // A class "X" with section "Y" becomes "X شعبة Y"; with an empty section only the
                // class name is written.
                if (sAANMFO.Length > 0) sAADNAMA = sAADNAMA + " شعبة " + sAANMFO;
                range[1, 1] = sAADNAMA;

                sDESC = tbTabD.Rows[iRow]["ADNAME"].ToString().Trim();
                sAANMFO = tbTabD.Rows[iRow]["ADFATH"].ToString().Trim();
                // Father and last names are added only when non-empty, so missing parts leave no
                // doubled or trailing spaces.
                if (sAANMFO.Length > 0) sDESC = sDESC + " " + sAANMFO;
                sAANMFO = tbTabD.Rows[iRow]["ADLAST"].ToString().Trim();
                if (sAANMFO.Length > 0) sDESC = sDESC + " " + sAANMFO;
                range = (Range)objWorksheet.Cells[iR, 2];
                range[1, 1] = sDESC;
                range = (Range)objWorksheet.Cells[iR, 3];
                // The cell receives the fetched string as it came, not the decimal used in the
                // comparison.
                range[1, 1] = sValu;
                // iR advances only for written rows, so skipped students leave no gaps.
                iR++;
            }

            daAdptB.Dispose();
            caCmdB.Dispose();
            caConnD.Dispose();

            // After the loop iR is one past the last written row; with three students in rows 5 to
            // 7, iR is 8 and the bordered block is A5:C8.
            range = objWorksheet.get_Range(objWorksheet.Cells[5, 1],
                                objWorksheet.Cells[iR, 3]);
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // Reselecting A1 returns the view to the top of the sheet.
            range = (Range)objWorksheet.Cells[1, 1]; range.Select();
        }

        private void butReportsIfadat_Click(object sender, EventArgs e)
        {
            Extract_ReportsIfadat();
        }

        /// <summary>
        /// Writes a certificate list of new students (ADNEWB = 'Y'): titles in rows 1 to 6, a
        /// spacer row 7, column headers in row 8, then numbered data rows split into pages of 14,
        /// each page closed by the footer.
        /// </summary>
        private void Extract_ReportsIfadat()
        {
            int iR;
            // Row 8 is the header row; PrintTitleRows is built from it, so rows 1 to 8 repeat on
            // every printed page.
            iR = 8;
            Microsoft.Office.Interop.Excel.Application objApplication = new ApplicationClass();
            objApplication.Visible = true;
            Workbook objWorkbook = objApplication.Workbooks.Add(Type.Missing);
            Worksheet objWorksheet = (Worksheet)objWorkbook.Sheets[1];
            objWorksheet.DisplayRightToLeft = true;
            objWorksheet.PageSetup.TopMargin = objWorkbook.Application.InchesToPoints(0.15);
            objWorksheet.PageSetup.BottomMargin = objWorkbook.Application.InchesToPoints(0.15);
            objWorksheet.PageSetup.LeftMargin = objWorkbook.Application.InchesToPoints(0.11);
            objWorksheet.PageSetup.RightMargin = objWorkbook.Application.InchesToPoints(0.2);
            objWorksheet.PageSetup.HeaderMargin = objWorkbook.Application.InchesToPoints(0.11);
            objWorksheet.PageSetup.PrintTitleRows = "$1:$" + iR.ToString();
            Range range = objWorksheet.get_Range(objWorksheet.Cells[1, 1],
                                objWorksheet.Cells[1, 2]);
            range.MergeCells = true;
            range.Font.Size = 18;
            range.RowHeight = 24.75;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range[1, 1] = "الجمهورية اللبنانية";

            range = objWorksheet.get_Range(objWorksheet.Cells[2, 1],
                                objWorksheet.Cells[2, 2]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range.RowHeight = 18;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range[1, 1] = "وزارة التربية والتعليم العالي";

            range = objWorksheet.get_Range(objWorksheet.Cells[3, 1],
                                objWorksheet.Cells[3, 2]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range.RowHeight = 18;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range[1, 1] = "مديرية التعليم الثانوي";

            // Row 4 splits into the school name over B to E and the school year over F to H.
            range = objWorksheet.get_Range(objWorksheet.Cells[4, 2],
                                objWorksheet.Cells[4, 5]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range.RowHeight = 32.25;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range[1, 1] = cls_Static.sSchool_Name;

            range = objWorksheet.get_Range(objWorksheet.Cells[4, 6],
                                objWorksheet.Cells[4, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range[1, 1] = "السنة الدراسية: " + cls_Static.sSchool_Year;

            range = objWorksheet.get_Range(objWorksheet.Cells[5, 2],
                                objWorksheet.Cells[5, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range.Font.Bold = false;
            range.RowHeight = 35.25;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range[1, 1] = "بيان بالإفادات المدرسية المصدقة وفقا للأصول والعائدة للتلاميذ الجدد اللذين تسجلوا في المدرسة";

            range = objWorksheet.get_Range(objWorksheet.Cells[6, 2],
                                objWorksheet.Cells[6, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range.Font.Bold = false;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range[1, 1] = " للعام الدراسي " + cls_Static.sSchool_Year + " والمحفوظة لدينا لحين طلب ومراجعة المراجع المختصة ";
            // Rows 1 to 4 become bold; rows 5 and 6 were set non-bold above, and this range does
            // not reach them.
            range = objWorksheet.get_Range(objWorksheet.Cells[1, 1],
                                objWorksheet.Cells[4, 8]);
            range.Font.Bold = true;
            range = (Range)objWorksheet.Cells[7, 1];
            range.RowHeight = 21.75;
            // The serial column is only 4 wide, so its header is turned -90 degrees and row 8 is
            // made 60 points high to fit it.
            range = (Range)objWorksheet.Cells[iR, 1];
            range.RowHeight = 60;
            range.ColumnWidth = 4;
            range.Orientation = -90;
            range[1, 1] = "الرقم المتسلسل";
            range = (Range)objWorksheet.Cells[iR, 2];
            range.ColumnWidth = 20;
            range[1, 1] = "إسم التلميذ";
            range = (Range)objWorksheet.Cells[iR, 3];
            range.ColumnWidth = 16.14;
            range[1, 1] = "الصف";
            range = (Range)objWorksheet.Cells[iR, 4];
            range.ColumnWidth = 9.71;
            range[1, 1] = "العام الدراسي";
            range = (Range)objWorksheet.Cells[iR, 5];
            range.ColumnWidth = 18.57;
            range[1, 1] = "إسم المدرسة السابقة";
            range = (Range)objWorksheet.Cells[iR, 6];
            range.ColumnWidth = 6.57;
            range[1, 1] = "النتيجة";
            range = (Range)objWorksheet.Cells[iR, 7];
            range.ColumnWidth = 11.14;
            range[1, 1] = "رقم الإفادة";
            range = (Range)objWorksheet.Cells[iR, 8];
            range.ColumnWidth = 7.71;
            range[1, 1] = "سنة التصديق";
            range = (Range)objWorksheet.Cells[iR, 9];
            range.ColumnWidth = 1;
            range = objWorksheet.get_Range(objWorksheet.Cells[iR, 1],
                                objWorksheet.Cells[iR, 8]);
            range.WrapText = true;
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            SqlConnection caConnD = new SqlConnection(cls_Static.sConStr);
            caConnD.Open();
            SqlCommand caCmdB = caConnD.CreateCommand();
            // The full name F00 is assembled in SQL with RTRIM on each part, and the same
            // expression is repeated in ORDER BY so rows sort by full name within each class and
            // section.
            caCmdB.CommandText = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00"
                + ",ADGEND,ADAANB,ADIFAN,ADIFAY,AANMAS,ADNPAS,ADNPAS,ADLRES,ADBLNM "
                + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB" +
                " AND ADNEWB='Y' ORDER BY AAPRIO,ADABNB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            caCmdB.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");

            SqlDataAdapter daAdptB;

            if (caCmdB.CommandTimeout > 0) caCmdB.CommandTimeout = 100000;

            daAdptB = new SqlDataAdapter(caCmdB);

            DataTable tbTabD = new DataTable();
            daAdptB.Fill(tbTabD);
            // The loop below runs no further queries, so the adapter, command and connection are
            // released right after Fill.
            daAdptB.Dispose();
            caCmdB.Dispose();
            caConnD.Dispose();

            string sAANMAS;
            string sDESC;
            string sValu;
            string sSEXM;

            string sAADNAMA = "";

            int iRs;


            int iRow;
            // iRow1 is the row count per page, iRs the first sheet row of the current page's
            // block, iP the running serial number and iP1 the number of rows already on the
            // current page.
            int iRow1 = 14;
            iRs = iR + 1;
            int iP; iP = 0;
            int iP1; iP1 = 0;
            for (iRow = 0; iRow < tbTabD.Rows.Count; iRow++)
            {
                sAANMAS = tbTabD.Rows[iRow]["AANMAS"].ToString().Trim();

                // The check runs before writing, so a page closes only when another row follows.
                // With 15 students, rows 9 to 22 fill page one; on the 15th, the footer formats 9
                // to 22 and moves iR to 23 for the signature row, a break goes above row 24, and
                // the 15th student lands on row 24.
                if (iP1 == iRow1)
                {
                    Extract_ReportsIfadat_Footer(objWorksheet, iRs, ref iR);
                    range = (Range)objWorksheet.Cells[iR + 1, 1];
                    objWorksheet.HPageBreaks.Add(range);
                    iRs = iR + 1;
                    iP1 = 0;
                }

                // iP is never reset, so serial numbers continue across pages while iP1 restarts at
                // 0 on each page.
                iP++;
                iP1++;
                iR++;
                range = (Range)objWorksheet.Cells[iR, 1];
                range.Select();
                range[1, 1] = iP;
                sDESC = tbTabD.Rows[iRow]["F00"].ToString().Trim();
                range = (Range)objWorksheet.Cells[iR, 2];
                range[1, 1] = sDESC;
                range = (Range)objWorksheet.Cells[iR, 3];
                range[1, 1] = sAANMAS;
                range = (Range)objWorksheet.Cells[iR, 4];
                range[1, 1] = cls_Static.sSchool_Year;
                sAADNAMA = tbTabD.Rows[iRow]["ADBLNM"].ToString().Trim();
                range = (Range)objWorksheet.Cells[iR, 5];
                range[1, 1] = sAADNAMA;
                sValu = tbTabD.Rows[iRow]["ADLRES"].ToString().Trim();
                sSEXM = tbTabD.Rows[iRow]["ADGEND"].ToString().Trim();
                // A non-empty ADLRES is written as it stands; otherwise a non-empty ADNPAS gives
                // the fail word and an empty one the pass word, each in the feminine form when
                // ADGEND is "F".
                if (sValu.Length == 0)
                {
                    sValu = tbTabD.Rows[iRow]["ADNPAS"].ToString().Trim();
                    if (sValu.Length > 0)
                    {
                        if (sSEXM == "F") sValu = "راسبة";
                        else sValu = "راسب";
                    }
                    else
                    {
                        if (sSEXM == "F") sValu = "ناجحة";
                        else sValu = "ناجح";
                    }
                }

                range = (Range)objWorksheet.Cells[iR, 6];
                range[1, 1] = sValu;
                sValu = tbTabD.Rows[iRow]["ADIFAN"].ToString().Trim();
                range = (Range)objWorksheet.Cells[iR, 7];
                range[1, 1] = sValu;
                sValu = tbTabD.Rows[iRow]["ADIFAY"].ToString().Trim();
                range = (Range)objWorksheet.Cells[iR, 8];
                range[1, 1] = sValu;
            }
            // The last block, possibly shorter than 14 rows, gets its own borders and signature
            // row here.
            Extract_ReportsIfadat_Footer(objWorksheet, iRs, ref iR);
            range = (Range)objWorksheet.Cells[1, 1]; range.Select();
        }
        /// <summary>
        /// Formats data rows piTR through piR as one bordered block, then adds a signature row
        /// below it and returns its row number through piR, so the caller's next row follows the
        /// footer.
        /// </summary>
        private void Extract_ReportsIfadat_Footer(Worksheet pwsh,
            int piTR,
            ref int piR)
        {
            Range range;
            // RowHeight on a range sets the whole rows, so every data row in the block becomes 30
            // points high.
            range = pwsh.get_Range(pwsh.Cells[piTR, 1],
                                pwsh.Cells[piR, 1]);
            range.RowHeight = 30;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Columns C to H are centered, as is column A through the step above, while column B
            // with the student names keeps its default alignment.
            range = pwsh.get_Range(pwsh.Cells[piTR, 3],
                                pwsh.Cells[piR, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range = pwsh.get_Range(pwsh.Cells[piTR, 1],
                                pwsh.Cells[piR, 8]);
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            // ShrinkToFit reduces the font of long entries instead of wrapping them, keeping the
            // fixed 30-point rows.
            range.ShrinkToFit = true;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // Incrementing the ref parameter puts the signature line on the row after the block
            // and moves the caller's counter there too.
            piR = piR + 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 1],
                                pwsh.Cells[piR, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            range.RowHeight = 27;
            string str1;
            // The signature label takes its feminine form when cls_Static.sSchool_Dean_Gender is
            // "F".
            if (cls_Static.sSchool_Dean_Gender == "F") str1 = ":إسم المديرة وتوقيعه";
            else str1 = ":إسم المدير وتوقيعه";
            range[1, 1] = "   " + str1;

            range = pwsh.get_Range(pwsh.Cells[piR, 3],
                                pwsh.Cells[piR, 5]);
            range.MergeCells = true;
            // A dashed bottom edge on the merged C to E cell is the line to sign on.
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = (Microsoft.Office.Interop.Excel.XlLineStyle.xlDash);

            // The stamp label sits in column G of the same signature row.
            range = (Range)pwsh.Cells[piR, 7];
            range[1, 1] = "خاتم المدرسة";
        }

        /// <summary>
        /// The handler only delegates; the list itself is built by Extract_Wared.
        /// </summary>
        private void butWaredList02_Click(object sender, EventArgs e)
        {
            Extract_Wared();
        }
    }
}
