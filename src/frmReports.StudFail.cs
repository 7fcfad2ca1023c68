/*
 * Builds Excel reports for the form through Office COM interop. Extract_StudFail, run from the
 * fail-list button, opens a visible right-to-left A4 workbook and writes a three-row title and a
 * column header. It then loads students from SQL Server, looks up each student's mark through
 * cls_Static, writes only those below their class threshold, and frames the written rows.
 * Extract_StudReg_F is a separate routine that finishes a table a caller has already written: it
 * frames it and adds a totals row, a box of per-group counts, signature labels and a stamp label,
 * and it advances the caller's row cursor through its ref parameter. The last two members add a
 * logo picture box and forward a button click.
 */
#region USING_DIRECTIVES

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

// CS Imports

using Excel = Microsoft.Office.Interop.Excel;
#endregion

namespace BelvaVia
{
    public partial class frmReports : Form
    {

        /// <summary>
        /// Expects table rows piTR..piR already filled in columns 1 to 11, and the six counts are
        /// written as given. On return piR holds the stamp-label row, and a page break sits just
        /// below it. Example: a table in rows 5..19 puts the totals in row 20 and a short spacer in
        /// row 21. The count box fills rows 22..28, and piR comes back as 29.
        /// </summary>
        private void Extract_StudReg_F(Excel.Worksheet pwsh, int piTR, ref int piR, int piADLEBA, int piADSHOU, int piSYRIA, int piIRAQUI, int piPALEST, int piOTHER)
        {
            Excel.Range poRng;

            // Frames the whole table, including inside lines, and fixes every table row at height
            // 25 before the per-column alignment below.
            poRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 11]);
            poRng.RowHeight = 25;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            poRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;

            // Column 2 is right-aligned, bold and shrink-to-fit, so long text stays on one line at
            // the fixed row height.
            poRng = pwsh.get_Range(pwsh.Cells[piTR, 2], pwsh.Cells[piR, 2]);
            poRng.HorizontalAlignment = Excel.Constants.xlRight;
            poRng.Font.Bold = true;
            poRng.ShrinkToFit = true;

            poRng = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 11]);
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;

            // The totals row sits directly under the last table row: the label is merged across
            // columns 1 to 5, and sums go in columns 6 to 8.
            piR = piR + 1;
            poRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 5]);
            poRng.MergeCells = true;
            poRng.RowHeight = 25;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "المجموع");
            poRng = (Excel.Range)pwsh.Cells[piR, 6];
            poRng.NumberFormat = "##,###";
            // Relative R1C1 formula: the offset piTR - piR reaches back to the first table row,
            // and R[-1] is the row just above. With piTR 5 and piR 20, the offset is -15, so the
            // formula sums rows 5 to 19 of the same column.
            poRng.set_Item(1, 1, "=SUM(R[" + (piTR - piR).ToString() + "]C:R[-1]C)");
            poRng = (Excel.Range)pwsh.Cells[piR, 7];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, "=SUM(R[" + (piTR - piR).ToString() + "]C:R[-1]C)");
            poRng = (Excel.Range)pwsh.Cells[piR, 8];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, "=SUM(R[" + (piTR - piR).ToString() + "]C:R[-1]C)");

            // The totals row is a single row, so it gets outer edges and vertical dividers but no
            // inside horizontal line.
            poRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]);
            poRng.ShrinkToFit = true;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            poRng = pwsh.get_Range(pwsh.Cells[piR, 6], pwsh.Cells[piR, 8]);
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;

            // A spacer row of height 10 separates the totals from the count box.
            piR = piR + 1;
            poRng = (Excel.Range)pwsh.Cells[piR, 1];
            poRng.RowHeight = 10;

            // ------------------------------
            piR = piR + 1;

            // Column 8 is merged over the box's seven rows, piR..piR+6, as one caption turned 45
            // degrees.
            poRng = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR + 6, 8]);
            poRng.MergeCells = true;
            poRng.Font.Size = 9;
            poRng.Orientation = 45;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.VerticalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "عدد التلامذة");

            // The left-side labels share rows with the count box: one in row piR, one in piR+2,
            // and four signature labels spanning piR+4 and piR+5 across columns 1 to 7.
            poRng = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 4]);
            poRng.MergeCells = true;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "نظم ودقق على مسؤوليتنا");
            poRng = pwsh.get_Range(pwsh.Cells[piR, 9], pwsh.Cells[piR, 10]);
            poRng.MergeCells = true;
            poRng.set_Item(1, 1, "اللبنانيون");
            // Each count row merges its label over columns 9 to 10 and puts the value in column
            // 11. The "##,###" format shows digit grouping and shows a zero count as a blank cell.
            poRng = (Excel.Range)pwsh.Cells[piR, 11];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, piADLEBA);

            poRng = pwsh.get_Range(pwsh.Cells[piR + 1, 9], pwsh.Cells[piR + 1, 10]);
            poRng.MergeCells = true;
            poRng.Font.Size = 9;
            poRng.set_Item(1, 1, "اللبنانيون المنتسبون للشؤون");
            poRng = (Excel.Range)pwsh.Cells[piR + 1, 11];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, piADSHOU);

            poRng = pwsh.get_Range(pwsh.Cells[piR + 2, 3], pwsh.Cells[piR + 2, 5]);
            poRng.MergeCells = true;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "اللجنة المالية");
            poRng = pwsh.get_Range(pwsh.Cells[piR + 2, 9], pwsh.Cells[piR + 2, 10]);
            poRng.MergeCells = true;
            poRng.set_Item(1, 1, "السوريون");
            poRng = (Excel.Range)pwsh.Cells[piR + 2, 11];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, piSYRIA);

            poRng = pwsh.get_Range(pwsh.Cells[piR + 3, 9], pwsh.Cells[piR + 3, 10]);
            poRng.MergeCells = true;
            poRng.set_Item(1, 1, "العراقيون");
            poRng = (Excel.Range)pwsh.Cells[piR + 3, 11];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, piIRAQUI);

            poRng = pwsh.get_Range(pwsh.Cells[piR + 4, 1], pwsh.Cells[piR + 5, 2]);
            poRng.MergeCells = true;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "الرئيس");
            poRng = pwsh.get_Range(pwsh.Cells[piR + 4, 3], pwsh.Cells[piR + 5, 3]);
            poRng.MergeCells = true;
            poRng.set_Item(1, 1, "أمين السر");
            poRng = pwsh.get_Range(pwsh.Cells[piR + 4, 4], pwsh.Cells[piR + 5, 5]);
            poRng.MergeCells = true;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "امين الصندوق");
            poRng = pwsh.get_Range(pwsh.Cells[piR + 4, 6], pwsh.Cells[piR + 5, 7]);
            poRng.MergeCells = true;
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.set_Item(1, 1, "محاسب مواد");
            poRng = pwsh.get_Range(pwsh.Cells[piR + 4, 9], pwsh.Cells[piR + 4, 10]);
            poRng.MergeCells = true;
            poRng.set_Item(1, 1, "الفلسطينيون");
            poRng = (Excel.Range)pwsh.Cells[piR + 4, 11];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, piPALEST);

            poRng = pwsh.get_Range(pwsh.Cells[piR + 5, 9], pwsh.Cells[piR + 5, 10]);
            poRng.MergeCells = true;
            poRng.ShrinkToFit = true;
            poRng.set_Item(1, 1, "من الجنسيات الأخرى");
            poRng = (Excel.Range)pwsh.Cells[piR + 5, 11];
            poRng.NumberFormat = "##,###";
            poRng.set_Item(1, 1, piOTHER);

            poRng = pwsh.get_Range(pwsh.Cells[piR + 6, 9], pwsh.Cells[piR + 6, 10]);
            poRng.MergeCells = true;
            poRng.set_Item(1, 1, "المجموع");
            poRng = (Excel.Range)pwsh.Cells[piR + 6, 11];
            poRng.NumberFormat = "##,###";
            // The box total in row piR+6 sums the six count cells above it (R[-6] to R[-1]). It
            // stays correct if a count cell is later edited in Excel.
            poRng.set_Item(1, 1, "=SUM(R[-6]C:R[-1]C)");

            // Frames the box over columns 8 to 11 and sets its rows to height 18. The same rows
            // also hold the left-side labels, so those share this height.
            poRng = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR + 6, 11]);
            poRng.RowHeight = 18;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            poRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            poRng = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR + 1, 11]);

            // Row piR+1 is raised back to 25 with wrapping, because its label is the longest in
            // the box.
            poRng = (Excel.Range)pwsh.Cells[piR + 1, 9];
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;
            poRng.WrapText = true;
            poRng.RowHeight = 25;

            poRng = pwsh.get_Range(pwsh.Cells[piR, 11], pwsh.Cells[piR + 6, 11]);
            poRng.HorizontalAlignment = Excel.Constants.xlCenter;

            // ------------------------------
            piR = piR + 1;
            // Together with the increment above, these seven steps move the cursor from the box's
            // first row to the row just past its last row (piR+6). That row receives the stamp
            // label.
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;

            poRng = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 10]);
            poRng.MergeCells = true;
            poRng.Font.Bold = true;
            poRng.RowHeight = 23.25;
            poRng.set_Item(1, 1, "خاتم المدرسة");

            // The page break goes above the row after the stamp label, so anything the caller
            // writes next starts on a new page.
            poRng = (Excel.Range)pwsh.Cells[piR + 1, 1];
            pwsh.HPageBreaks.Add(poRng);
        }

        /// <summary>
        /// Builds the failed-students workbook on demand.
        /// </summary>
        private void butStudentList_Fail_Click(object sender, EventArgs e)
        {
            Extract_StudFail();
        }
        /// <summary>
        /// Nothing is saved or closed here: Excel stays open and visible with the finished sheet
        /// for the user.
        /// </summary>
        private void Extract_StudFail()
        {
            // Excel is made visible before any content is written, so the sheet fills in on screen
            // while rows are added.
            Excel.Application oApp = new Excel.ApplicationClass();
            Excel.Worksheet oSheet;
            Excel.Range oRng;

            oApp.Visible = true;

            Excel.Workbook oBook = oApp.Workbooks.Add(Type.Missing);
            oSheet = (Excel.Worksheet)oBook.Sheets[1];
            // Right-to-left display puts column 1 at the right edge, to suit the Arabic headings.
            oSheet.DisplayRightToLeft = true;

            oSheet.PageSetup.TopMargin = oApp.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oApp.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oApp.CentimetersToPoints(0.2);
            oSheet.PageSetup.RightMargin = oApp.CentimetersToPoints(0.2);
            // Rows 1 to 5 repeat at the top of every printed page.
            oSheet.PageSetup.PrintTitleRows = "$1:$5";
            oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

            // Rows 1 to 3 hold the school name, the school year and the report title, each merged
            // across columns 1 to 3.
            oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 3]);
            oRng.MergeCells = true;
            oRng.Font.Size = 14;
            oRng.set_Item(1, 1, cls_Static.sSchool_Name);

            oRng = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 3]);
            oRng.MergeCells = true;
            oRng.Font.Size = 14;
            oRng.set_Item(1, 1, "السنة الدراسية: " + cls_Static.sSchool_Year);

            oRng = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 3]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Excel.Constants.xlCenter;
            oRng.Font.Size = 12;
            oRng.set_Item(1, 1, "بيان التلاميذ الراسبين");

            // Column widths set through these header cells apply to the whole column, so the data
            // rows below inherit 25, 25 and 10.
            oRng = (Excel.Range)oSheet.Cells[4, 1];
            oRng.ColumnWidth = 25;
            oRng.set_Item(1, 1, "الصف");

            oRng = (Excel.Range)oSheet.Cells[4, 2];
            oRng.ColumnWidth = 25;
            oRng.set_Item(1, 1, "اسم التلميذ");

            oRng = (Excel.Range)oSheet.Cells[4, 3];
            oRng.ColumnWidth = 10;
            oRng.set_Item(1, 1, "المعدل");

            oRng = oSheet.get_Range(oSheet.Cells[4, 1], oSheet.Cells[4, 3]);
            oRng.WrapText = true;
            oRng.HorizontalAlignment = Excel.Constants.xlCenter;
            oRng.VerticalAlignment = Excel.Constants.xlCenter;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // The connection is opened here and stays open through the loop, because the helper
            // call in the loop receives oCmd, which is bound to it.
            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            SqlCommand oCmd;
            SqlDataAdapter oAdap;
            DataTable oTbl_Data = new DataTable();
            oCmd = oCon.CreateCommand();
            // Selects every student matching both static filters whose ADQUIT is not 'Y'. The left
            // joins keep a student even when the CSAAPT or CSABPT row is missing, leaving those
            // columns empty. The ordering sets the row order of the report.
            oCmd.CommandText = "SELECT "
                + "ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AAFPMB,AANAMA,ABNAME "
                + "FROM CSADPT "
                + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                + "WHERE "
                + "ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADQUIT<>'Y' "
                + "ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            // A null static value becomes an empty string. A null passed straight to AddWithValue
            // would leave the parameter without a value, which SqlClient rejects when the command
            // runs.
            oCmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            oCmd.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");

            oAdap = new SqlDataAdapter(oCmd);
            // All matching rows are loaded into memory first, and the loop then works from
            // oTbl_Data.
            oAdap.Fill(oTbl_Data);
            // The parameters are removed so that oCmd, passed on to cls_Static.sGet_AGXXXX_FAV in
            // the loop, no longer carries @ADBANB and @ADCACD.
            oCmd.Parameters.Clear();
            string sADNUMB, sNAME, sAANUMB, sAANAME, sAFPMB, sABNAME, sCHECK;
            // The first data row is 5, directly under the header in row 4. iRNB always points to
            // the next empty row.
            int iRNB = 5;
            for (int i = 0; i <= (oTbl_Data.Rows.Count - 1); i++)
            {
                sADNUMB = oTbl_Data.Rows[i]["ADNUMB"].ToString().Trim();
                sAFPMB = oTbl_Data.Rows[i]["AAFPMB"].ToString().Trim(); // FAILED_PASSED_MARKS_NUMBER

                // The student's mark comes back as a string. It is compared as a number below and
                // written to the sheet unchanged.
                sCHECK = cls_Static.sGet_AGXXXX_FAV(oCmd, cls_Static.sBANUMB, sADNUMB, "AGS12A"); // sS_12_A
                // A student is listed only when the mark is strictly below the AAFPMB threshold.
                // With a threshold of 10, a mark of 9.5 is written and a mark of exactly 10 is
                // skipped.
                if (cls_Static.decValue(sCHECK) >= cls_Static.decValue(sAFPMB))
                {
                    continue;
                };

                // Rest of rows
                oRng = (Excel.Range)oSheet.Cells[iRNB, 1];
                oRng.Select();
                // Column 1 gets the class name, with the section name appended after a separator
                // word when the section is not empty.
                sAANAME = oTbl_Data.Rows[i]["AANAMA"].ToString().Trim();
                sABNAME = oTbl_Data.Rows[i]["ABNAME"].ToString().Trim();
                if (sABNAME.Length > 0)
                    sAANAME = sAANAME + " شعبة " + sABNAME;
                oRng.set_Item(1, 1, sAANAME);

                // sABNAME is reused as a scratch variable here. The full name is built from the
                // first, father and last names, separated by single spaces, and empty parts are
                // skipped.
                sNAME = oTbl_Data.Rows[i]["ADNAME"].ToString().Trim();
                sABNAME = oTbl_Data.Rows[i]["ADFATH"].ToString().Trim();
                if (sABNAME.Length > 0)
                    sNAME = sNAME + " " + sABNAME;
                sABNAME = oTbl_Data.Rows[i]["ADLAST"].ToString().Trim();
                if (sABNAME.Length > 0)
                    sNAME = sNAME + " " + sABNAME;
                oRng = (Excel.Range)oSheet.Cells[iRNB, 2];
                oRng.set_Item(1, 1, sNAME);

                oRng = (Excel.Range)oSheet.Cells[iRNB, 3];
                // Column 3 shows the same mark text that failed the threshold check.
                oRng.set_Item(1, 1, sCHECK);

                iRNB = iRNB + 1;
            }
            // The command and connection are disposed only after the loop, because every helper
            // call in the loop uses oCmd.
            oAdap.Dispose();
            oCmd.Dispose();
            oCon.Dispose();


            // The border range runs from row 5 to iRNB, one past the last written row. Three
            // students in rows 5 to 7 give borders over rows 5 to 8. With no students listed, only
            // row 5 is framed.
            oRng = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[iRNB, 3]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Selecting A1 leaves the visible sheet scrolled back to the top after the loop moved
            // the selection down.
            oRng = (Excel.Range)oSheet.Cells[1, 1];
            oRng.Select();
        }


        /// <summary>
        /// Builds the logo picture box in code: a 47x47 control anchored to the bottom-left corner
        /// at (12, 486). It is added to the form's controls and brought in front of the other
        /// controls. The BeginInit and EndInit calls bracket its property setup.
        /// </summary>
        private void initialize_myControle()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();

            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            this.picLogo.BringToFront();

            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();

        }
        /// <summary>
        /// Hands the click straight to Extract_ReportsIfadat, with no arguments.
        /// </summary>
        private void butExReportsIfadat_Click(object sender, EventArgs e)
        {
            Extract_ReportsIfadat();
        }
    }
}
