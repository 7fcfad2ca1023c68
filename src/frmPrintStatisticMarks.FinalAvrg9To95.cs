/*
 * Builds two Excel reports through Office interop, each in a new visible right-to-left workbook.
 * Extract_Statistic_AANUMB_06 reads a list of subject columns and a list of classes from SQL
 * Server, then writes one row per class. Each row holds per-subject counts or percentages filled
 * by get_AENUMBs_Data and sget_Per, and totals filled by cls_Static.Get_Count_Pass.
 * Extract_FinalAvrg_9_95 walks every class and its CSADPT rows, reads one value per row with
 * cls_Static.sGet_AGXXXX_FAV, and lists only those from 9 to 9.49. Both methods share one command
 * object across their queries and clear its parameters between them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        #region  Extract_Statistic

        // Extract_Statistic_AANUMB_06
        private void Extract_Statistic_AANUMB_06(string psAGXXXX)
        {
            // Open the connection to the database         
            var oConn = new SqlConnection(cls_Static.sConStr);
            // The connection stays open for the whole method because the same command is reused by
            // get_AENUMBs_Data and Get_Count_Pass; psAGXXXX is only passed through unchanged to
            // those two helpers.
            oConn.Open();
            SqlCommand oComm = oConn.CreateCommand();

            // DISTINCT AFAENB gives one row per subject code, and ORDER BY AFAENB fixes the column
            // order of the sheet. The two constant zero columns make iFCount_TTL and iFCount_Pass
            // exist in the DataTable so later code can reset and read them per class.
            string sComm = "SELECT DISTINCT AFAENB AS FAENUMB,RTRIM(AENAME) AS FAENAME,0 AS iFCount_TTL,0 AS iFCount_Pass " +
                           "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                           "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE " +
                           "ORDER BY AFAENB";
            oComm.CommandText = sComm;
            oComm.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oComm.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            var oDA = new SqlDataAdapter(oComm);
            var oAE_DT = new DataTable();
            oDA.Fill(oAE_DT);

            // Send Data To Excel
            var oApp = new Application { Visible = true };
            Workbook oBook = oApp.Workbooks.Add(Type.Missing);
            var oSheet = (Worksheet)(oBook.Sheets[1]);
            // With right-to-left display, column 1 is the rightmost column, so class names sit on
            // the right and the pass column on the far left.
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.TopMargin = oApp.InchesToPoints(0.3);
            oSheet.PageSetup.BottomMargin = oApp.InchesToPoints(0.3);
            oSheet.PageSetup.LeftMargin = oApp.InchesToPoints(0.1);
            oSheet.PageSetup.RightMargin = oApp.InchesToPoints(0.1);
            oSheet.PageSetup.HeaderMargin = oApp.InchesToPoints(0.1);
            oSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            oSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;

            // Report Title
            Range oRng = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, 5]];
            oRng.MergeCells = true;
            oRng.RowHeight = 25;
            oRng.Font.Size = 14;
            oRng.Font.Bold = true;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Value = cls_Static.sSchool_Name;

            oRng = oSheet.Range[oSheet.Cells[1, 6], oSheet.Cells[1, 12]];
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Value = "العام الدراسي:  " + cls_Static.sSchool_Year;

            oRng = oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[2, 12]];
            oRng.MergeCells = true;
            oRng.RowHeight = 25;
            oRng.Font.Size = 12;
            oRng.Font.Bold = true;
            oRng.IndentLevel = 3;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignRight;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            string sHeader;
            // The header text follows the same checkbox that later decides whether cells get raw
            // pass counts or sget_Per percentages, so the title matches the values below it.
            if (sbStatistic_AANUMB_06.Checked)
                sHeader = @"عدد التلاميذ الناجحين في " + combStatistic_AANUMB_06.Text;
            else
                sHeader = @"النسبة المئوية للتلاميذ الناجحين في " + combStatistic_AANUMB_06.Text;
            oRng.Value = sHeader;

            int iRow = 3;

            // Title Row
            oRng = (Range)(oSheet.Cells[iRow, 1]);
            oRng.ColumnWidth = 24.14;
            oRng.RowHeight = 66.75;
            oRng.Value = @"الصف";

            oRng = (Range)(oSheet.Cells[iRow, 2]);
            oRng.ColumnWidth = 3;
            oRng.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834;
            oRng.Orientation = 90;
            oRng.Value = @"عدد التلاميذ";

            // Subject names fill columns 3 onward, one per oAE_DT row in the same order used later
            // for that row's values.
            for (int liCol = 0; liCol < oAE_DT.Rows.Count; liCol++)
            {
                oRng = (Range)(oSheet.Cells[iRow, liCol + 3]);
                oRng.Value = oAE_DT.Rows[liCol]["FAENAME"].ToString();
            }

            // The pass column comes right after the last subject. For example, with 4 subjects
            // they fill columns 3 to 6 and the pass count goes in column 7.
            int liColPass = oAE_DT.Rows.Count + 3;
            oRng = (Range)(oSheet.Cells[iRow, liColPass]);
            oRng.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834;
            oRng.Value = @"عدد الناجحين";

            // Subject headers and the pass header are narrowed and turned vertical; column 2 was
            // rotated separately above.
            oRng = oSheet.Range[oSheet.Cells[iRow, 3], oSheet.Cells[iRow, liColPass]];
            oRng.ColumnWidth = 5.5;
            oRng.Orientation = 90;
            oRng = oSheet.Range[oSheet.Cells[iRow, 1], oSheet.Cells[iRow, liColPass]];
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Set Array Of Classes Levels
            sComm = "SELECT ACAANB,ACABNB,AANAMA,ABNAME FROM CSACPT " +
                    "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANUMB" +
                    " AND ACCACD=@CACODE AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO,ACABNB";
            oComm.CommandText = sComm;
            oDA.SelectCommand = oComm;
            var oClasses_DT = new DataTable();
            oDA.Fill(oClasses_DT);
            // The parameters are cleared only after this fill, because the class query still
            // relies on @BANUMB and @CACODE added for the first query. This way, each helper gets
            // the command with an empty parameter list.
            oComm.Parameters.Clear();
            for (int liLoopClasses = 0; liLoopClasses < oClasses_DT.Rows.Count; liLoopClasses++)
            {
                // declare the local variables
                string sAANUMB = oClasses_DT.Rows[liLoopClasses]["ACAANB"].ToString();
                string sABNUMB = oClasses_DT.Rows[liLoopClasses]["ACABNB"].ToString();
                string sClass_Name = oClasses_DT.Rows[liLoopClasses]["AANAMA"].ToString() + " " +
                                     oClasses_DT.Rows[liLoopClasses]["ABNAME"].ToString();
                string sAENUMB;

                // Counters
                int liCount_Pass = 0, liCount_Failed = 0, liCount_Grant = 0, liCount_TTl = 0;
                // Each class takes the next row, so data starts at row 4 under the header row 3.
                iRow = iRow + 1;
                oRng = (Range)(oSheet.Cells[iRow, 1]);
                oRng.Value = sClass_Name;

                // Init Data Arr Values
                for (int liLoopInit = 0; liLoopInit < oAE_DT.Rows.Count; liLoopInit++)
                {
                    oAE_DT.Rows[liLoopInit]["iFCount_TTL"] = 0;
                    oAE_DT.Rows[liLoopInit]["iFCount_Pass"] = 0;
                }

                // Get Data
                get_AENUMBs_Data(oComm, sAANUMB, sABNUMB, psAGXXXX, oAE_DT);

                // Print Data In Excel
                if (sbStatistic_AANUMB_06.Checked)
                {
                    for (int liLoopH = 0; liLoopH < oAE_DT.Rows.Count; liLoopH++)
                    {
                        oRng = (Range)(oSheet.Cells[iRow, liLoopH + 3]);
                        string sCount = oAE_DT.Rows[liLoopH]["iFCount_Pass"].ToString();
                        // The count is compared as text; a zero count leaves the cell blank rather
                        // than writing 0.
                        if (sCount == "0")
                        {
                        }
                        else
                            oRng.Value = oAE_DT.Rows[liLoopH]["iFCount_Pass"];
                    }
                }
                else
                {
                    // Percent Section
                    for (int liLoopH = 0; liLoopH < oAE_DT.Rows.Count; liLoopH++)
                    {
                        // In percentage mode, sget_Per gets the whole table plus the subject code
                        // and returns text that is written as-is.
                        sAENUMB = oAE_DT.Rows[liLoopH]["FAENUMB"].ToString();
                        string sPer = sget_Per(oAE_DT, sAENUMB);
                        oRng = (Range)(oSheet.Cells[iRow, liLoopH + 3]);
                        oRng.Value = sPer;
                    }
                }
                // each Class
                cls_Static.Get_Count_Pass(oComm, cls_Static.sBANUMB, sAANUMB, sABNUMB, psAGXXXX, ref liCount_Pass, ref liCount_Failed,
                    ref liCount_Grant, ref liCount_TTl);

                // Pass Or Failed
                oRng = (Range)(oSheet.Cells[iRow, oAE_DT.Rows.Count + 3]);
                oRng.Value = liCount_Pass;

                oRng = (Range)(oSheet.Cells[iRow, 2]);
                oRng.Value = liCount_TTl;
            }

            // set Report lines
            oRng = oSheet.Range[oSheet.Cells[4, 1], oSheet.Cells[iRow, liColPass]];
            oRng.RowHeight = 18;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            // Column 2 (totals) and the pass column get the same light shading as their headers.
            oRng = oSheet.Range[oSheet.Cells[4, 2], oSheet.Cells[iRow, 2]];
            oRng.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834;

            oRng = oSheet.Range[oSheet.Cells[4, liColPass], oSheet.Cells[iRow, liColPass]];
            oRng.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834;

            oDA.Dispose();
            oComm.Dispose();
            oConn.Dispose();
        }

        #endregion

        #region  butExtract_9..95

        /// <summary>
        /// The button handler only starts the 9 to 9.49 report.
        /// </summary>
        private void butExtract_9_95_Click(object sender, EventArgs e)
        {
            Extract_FinalAvrg_9_95();
        }

        /// <summary>
        /// Writes one line per CSADPT row whose value for code AGS12A lies in 9 to 9.49, grouped by
        /// class, into a three-column sheet.
        /// </summary>
        private void Extract_FinalAvrg_9_95()
        {
            // Send Data To Excel
            var oApp = new Application { Visible = true };
            Workbook oBook = oApp.Workbooks.Add(Type.Missing);
            var oSheet = (Worksheet)(oBook.Sheets[1]);
            oSheet.DisplayRightToLeft = true;

            // Page Setup
            oSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            oSheet.PageSetup.LeftMargin = oApp.CentimetersToPoints(.5f);
            oSheet.PageSetup.RightMargin = oApp.CentimetersToPoints(.5f);
            oSheet.PageSetup.TopMargin = oApp.CentimetersToPoints(.5f);
            oSheet.PageSetup.BottomMargin = oApp.CentimetersToPoints(.5f);
            // Rows 1 to 4, the title block and the column header row, repeat at the top of every
            // printed page.
            oSheet.PageSetup.PrintTitleRows = "$1:$4";

            // Report Title
            Range oRng = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, 3]];
            oRng.MergeCells = true;
            oRng.Font.Size = 14;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Value = cls_Static.sSchool_Name;

            oRng = oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[2, 3]];
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            string sSTitle = "العام الدراسي " + cls_Static.sSchool_Year;
            oRng.Value = sSTitle;
            oRng = oSheet.Range[oSheet.Cells[3, 1], oSheet.Cells[3, 3]];
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            oRng.RowHeight = 27;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Value = "تقريرالتلاميذ بين  9 - 9.49";

            int iRow = 4;
            oRng = (Range)(oSheet.Cells[iRow, 1]);
            oRng.ColumnWidth = 25.83;
            oRng.RowHeight = 19;
            oRng.Value = @"الصف";

            oRng = (Range)(oSheet.Cells[iRow, 2]);
            oRng.ColumnWidth = 28;
            oRng.Value = @"التلميذ";

            oRng = (Range)(oSheet.Cells[iRow, 3]);
            oRng.ColumnWidth = 16.5;
            oRng.Value = @"المعدل النهائي";

            oRng = oSheet.Range[oSheet.Cells[4, 1], oSheet.Cells[4, 3]];
            oRng.Font.Bold = true;
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Open the connection to the database         
            var oConn = new SqlConnection(cls_Static.sConStr);
            oConn.Open();
            SqlCommand oComm = oConn.CreateCommand();
            string sComm;
            // When sBBADMI is "Y" all non-KG classes are listed. Otherwise only class codes found
            // in CSBQPT for sBBNUMB and the same CACODE are included.
            if (cls_Static.sBBADMI == "Y")
                sComm = "SELECT AANAMA,ACAANB,ABNAME,ACABNB FROM CSACPT " +
                        "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                        "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB " +
                        "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                        " AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO,ABNUMB";
            else
                sComm = "SELECT AANAMA,ACAANB,ABNAME,ACABNB FROM CSACPT " +
                        "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                        "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB " +
                        "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                        " AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB " +
                        "AND BQCACD=@CACODE) " +
                        "AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO,ABNUMB";
            oComm.CommandText = sComm;
            oComm.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oComm.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // @BBNUMB is added in both cases, although only the second query text refers to it.
            oComm.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            var oDA = new SqlDataAdapter(oComm);
            var oClasses_DT = new DataTable();
            oDA.Fill(oClasses_DT);
            var oADR_DT = new DataTable();

            // Fill the Report
            int iRecNo = iRow + 1;
            // These hold the class of the last row actually written, so each class label is
            // printed only on its first listed row.
            string sLclAANUMB = "", sLclABNUMB = "";

            for (int liLoopClasses = 0; liLoopClasses < oClasses_DT.Rows.Count; liLoopClasses++)
            {
                // declare the local variables
                string sAANUMB = oClasses_DT.Rows[liLoopClasses]["ACAANB"].ToString().Trim();
                string sABNUMB = oClasses_DT.Rows[liLoopClasses]["ACABNB"].ToString().Trim();
                string sAANAMA = oClasses_DT.Rows[liLoopClasses]["AANAMA"].ToString().Trim();
                string sABNAME = oClasses_DT.Rows[liLoopClasses]["ABNAME"].ToString().Trim();
                // Rows with ADQUIT set to 'Y' are skipped, and rows are ordered by the three name
                // parts.
                sComm = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST FROM CSADPT WHERE ADBANB=@BANUMB" +
                        " AND ADCACD=@CACODE AND ADAANB=@AANUMB" +
                        " AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADNAME,ADFATH,ADLAST";
                oComm.CommandText = sComm;
                // The command still carries parameters from the class query or the previous loop,
                // so they are removed before the four for this query are added.
                oComm.Parameters.Clear();
                oComm.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                oComm.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                oComm.Parameters.AddWithValue("@AANUMB", sAANUMB);
                oComm.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                oADR_DT.Rows.Clear();
                oDA.SelectCommand = oComm;
                oDA.Fill(oADR_DT);
                // Cleared after the fill, so sGet_AGXXXX_FAV receives the shared command with no
                // parameters.
                oComm.Parameters.Clear();
                for (int liLoopADR = 0; liLoopADR < oADR_DT.Rows.Count; liLoopADR++)
                {
                    string sADNUMB = oADR_DT.Rows[liLoopADR]["ADNUMB"].ToString();
                    string sADNAME = oADR_DT.Rows[liLoopADR]["ADNAME"].ToString();
                    string sADFATH = oADR_DT.Rows[liLoopADR]["ADFATH"].ToString();
                    // The full name joins the three parts with spaces, adding father and last
                    // parts only when they are non-empty. For example, "A", "", "C" gives "A C".
                    // sADFATH is reused to hold the last part.
                    if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                    sADFATH = oADR_DT.Rows[liLoopADR]["ADLAST"].ToString();
                    if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                    string sDFA_VALU = cls_Static.sGet_AGXXXX_FAV(oComm, cls_Static.sBANUMB, sADNUMB, "AGS12A");

                    // R_Final Average
                    decimal decDFA_VALU = cls_Static.decValue(sDFA_VALU);
                    // Both bounds are inclusive: 9 and 9.49 are listed, while 8.99 and 9.495 are
                    // not.
                    if (decDFA_VALU >= 9 && decDFA_VALU <= 9.49m)
                    {
                        iRow = iRow + 1;

                        // General ClNM - SCNM
                        if (sAANUMB != sLclAANUMB || sABNUMB != sLclABNUMB)
                        {
                            oRng = (Range)(oSheet.Cells[iRow, 1]);
                            oRng.Value = sAANAMA + " " + sABNAME;
                        }
                        // AD_NAME
                        oRng = (Range)(oSheet.Cells[iRow, 2]);
                        oRng.Select();
                        oRng.Value = sADNAME;
                        // R_Final Average
                        oRng = (Range)(oSheet.Cells[iRow, 3]);
                        // Two decimals are always shown, so 9.4 appears as 9.40.
                        oRng.NumberFormat = "#0.00";
                        oRng.Value = decDFA_VALU;

                        // The tracking values are updated only here, after a row is written.
                        sLclAANUMB = sAANUMB;
                        sLclABNUMB = sABNUMB;
                    }
                }
            }
            // Close the connection to the database
            oDA.Dispose();
            oComm.Dispose();
            oConn.Dispose();

            // set Report lines
            oRng = oSheet.Range[oSheet.Cells[iRecNo, 1], oSheet.Cells[iRow, 3]];
            oRng.Font.Size = 11;
            oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            oRng = oSheet.Range[oSheet.Cells[iRecNo, 3], oSheet.Cells[iRow, 3]];
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Select A1
            oRng = (Range)(oSheet.Cells[1, 1]);
            // A1 is selected last, so the visible sheet opens at its top after the per-row
            // selections above.
            oRng.Select();
        }

        #endregion

        #region  butExtract_14

        /// <summary>
        /// This handler calls Extract_FinalAvrg_Ubove14 directly, with no arguments.
        /// </summary>
        private void butExtract_14_Click(object sender, EventArgs e)
        {
            Extract_FinalAvrg_Ubove14();
        }

        #endregion
    }
}
