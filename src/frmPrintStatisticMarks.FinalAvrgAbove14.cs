/*
 * Builds printable right-to-left Excel worksheets from SQL Server queries, opening a new Excel
 * instance for each report and filling it cell by cell. One report walks every selected class,
 * fetches its active students and prints only those whose looked-up value is at least 14. The
 * other prints one class or branch with a result and four per-subject averages, sorted by the
 * first subject. Two helpers work as a pair: get_AENUMBs_Data writes per-subject total and pass
 * counts into a caller-supplied table, and sget_Per later turns one row of those counts into a
 * percentage string. The remaining members open or focus another form, toggle panels and dispose
 * the form's components.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        /// <summary>
        /// Report of students at or above 14: a four-row heading, then one row per qualifying
        /// student, grouped by class in the order the class query returns.
        /// </summary>
        private void Extract_FinalAvrg_Ubove14()
        {
            // Excel is made visible before any data is written, so the user sees the sheet fill
            // row by row and the workbook stays open after the method returns.
            Excel.Application oExcel = new Excel.Application();

            oExcel.Visible = true;

            //Get a new workbook.
            Excel.Workbook oWB = oExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets[1];
            // Column 1 sits at the right edge because the sheet is right-to-left.
            oSheet.DisplayRightToLeft = true;

            oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            oSheet.PageSetup.LeftMargin = oWB.Application.CentimetersToPoints(0.5);
            oSheet.PageSetup.RightMargin = oWB.Application.CentimetersToPoints(0.5);
            oSheet.PageSetup.TopMargin = oWB.Application.CentimetersToPoints(0.5);
            oSheet.PageSetup.BottomMargin = oWB.Application.CentimetersToPoints(0.5);
            // Rows 1 to 4 (title, year, report name and column headers) repeat at the top of every
            // printed page.
            oSheet.PageSetup.PrintTitleRows = "$1:$4";

            // Rows 1 to 3 each merge columns A to C so the heading text spans the whole table
            // width.
            Excel.Range oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 3]);
            oRng.MergeCells = true;
            oRng.Font.Size = 14;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng[1, 1] = cls_Static.sSchool_Name;
            
            oRng = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 3]);
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            String sTitle = "العام الدراسي " + cls_Static.sSchool_Year;
            oRng[1, 1] = sTitle;

            oRng = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 3]);
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            oRng.RowHeight = 27;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng[1, 1] = "تقريرالتلاميذ اعلى من 14/20";
            
            // Row 4 holds the three column headers; the widths set here apply to the whole column,
            // including the data rows below.
            oRng = (Excel.Range)oSheet.Cells[4, 1];
            oRng.ColumnWidth = 25.83;
            oRng.RowHeight = 19;
            oRng[1, 1] = "الصف";

            oRng = (Excel.Range)oSheet.Cells[4, 2];
            oRng.ColumnWidth = 28;
            oRng[1, 1] = "التلميذ";

            oRng = (Excel.Range)oSheet.Cells[4, 3];
            oRng.ColumnWidth = 16.5;
            oRng[1, 1] = "المعدل النهائي";

            // Header row styling: bold, centred, with an outer box and vertical separators but no
            // inside horizontal lines, since it is a single row.
            oRng = oSheet.get_Range(oSheet.Cells[4, 1], oSheet.Cells[4, 3]);
            oRng.Font.Bold = true;
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            
            // The connection stays open across both query loops and is disposed only after the
            // last student has been written.
            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();

            SqlCommand oComd = oCon.CreateCommand();

            String sSelect;
            // When sBBADMI is "Y" every class except KG1, KG2 and KG3 is listed; otherwise only
            // classes that CSBQPT links to sBBNUMB and the current sCACODE. The ORDER BY decides
            // the order in which classes appear on the sheet.
            if (cls_Static.sBBADMI == "Y")
            {
                sSelect = "SELECT AANAMA,ACAANB,ABNAME,ACABNB "
                        + "FROM CSACPT "
                       + "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                       + "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                       + "WHERE ACBANB=@BANUMB "
                        + "AND ACCACD=@CACODE "
                        + "AND ACAANB NOT IN ('KG1','KG2','KG3') "
                      + "ORDER BY AAPRIO,ABNUMB";
            }
            else
            {
                sSelect = "SELECT AANAMA,ACAANB,ABNAME,ACABNB "
                        +  "FROM CSACPT "
                       +  "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                       +  "LEFT JOIN CSABPT  ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                       +  "WHERE ACBANB=@BANUMB "
                         + "AND ACCACD=@CACODE "
                         + "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) "
                         + "AND ACAANB NOT IN ('KG1','KG2','KG3') "
                       +  "ORDER BY AAPRIO,ABNUMB";
            }

            oComd.CommandText = sSelect;
            // @BBNUMB is added in both cases even though only the second query uses it; null
            // static values are sent as empty strings instead of null.
            oComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oComd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            oComd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");

            SqlDataAdapter oAdpt = new SqlDataAdapter(oComd);
            DataTable oDT_Class = new DataTable();
            oAdpt.Fill(oDT_Class);

            // One table is reused for every class; its rows are cleared before each fill.
            DataTable oDT_Adpe = new DataTable();

            // iCurRow points at the last written row. It starts on the header row and is
            // incremented before each write, so the first student lands on row 5, which is
            // iRowStart.
            int iCurRow = 4;
            int iRowStart = iCurRow + 1;
            String sAANUMB, sABNUMB, sADNUMB, sAANAMA, sABNAME;
            String sADNAME;
            String sAGXXXX;
            String sDummy;
            decimal decMark;
            // The last class and branch written to the sheet, used to print the class label only
            // once per group. Starting both at "" makes the first written student carry a label
            // unless both of its codes are also empty.
            String sAANUMB_Old = "", sABNUMB_Old = "";
            for (int iClas = 0; iClas < oDT_Class.Rows.Count; iClas++)
            {
                sAANUMB = oDT_Class.Rows[iClas]["ACAANB"].ToString().Trim();
                sABNUMB = oDT_Class.Rows[iClas]["ACABNB"].ToString().Trim();
                sAANAMA = oDT_Class.Rows[iClas]["AANAMA"].ToString().Trim();
                sABNAME = oDT_Class.Rows[iClas]["ABNAME"].ToString().Trim();

                // Active students (ADQUIT not 'Y') of the current class and branch, ordered by
                // name so each class block on the sheet is alphabetical.
                sSelect = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST "
                        + "FROM CSADPT "
                       + "WHERE ADBANB=@BANUMB "
                        + "AND ADCACD=@CACODE "
                        + "AND ADAANB=@AANUMB "
                        + "AND ADABNB=@ABNUMB "
                        + "AND ADQUIT<>'Y' "
                      + "ORDER BY ADNAME,ADFATH,ADLAST";
                oComd.CommandText = sSelect;
                // The command is shared with the class query, so the old parameters must be
                // removed; adding @BANUMB a second time would fail on the duplicate name.
                oComd.Parameters.Clear();
                oComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                oComd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                oComd.Parameters.AddWithValue("@AANUMB", sAANUMB);
                oComd.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                // Without this, Fill would append this class's students after the previous class's
                // rows.
                oDT_Adpe.Rows.Clear();
                oAdpt.SelectCommand = oComd;
                oAdpt.Fill(oDT_Adpe);
                // Parameters are cleared again so the command reaches sGet_AGXXXX_FAV with no
                // leftover class parameters.
                oComd.Parameters.Clear();

                for (int iStnd = 0; iStnd < oDT_Adpe.Rows.Count; iStnd++)
                {
                    sADNUMB = oDT_Adpe.Rows[iStnd]["ADNUMB"].ToString();
                    sADNAME = oDT_Adpe.Rows[iStnd]["ADNAME"].ToString();

                    // Father and last names are appended only when non-empty, so a missing part
                    // adds no extra space.
                    sDummy = oDT_Adpe.Rows[iStnd]["ADFATH"].ToString();
                    if (sDummy.Length > 0) sADNAME += " " + sDummy;

                    sDummy = oDT_Adpe.Rows[iStnd]["ADLAST"].ToString();
                    if (sDummy.Length > 0) sADNAME += " " + sDummy;

                    // Looks up the AGS12A value for this student through the shared command; the
                    // string result is converted to a decimal below.
                    sAGXXXX = cls_Static.sGet_AGXXXX_FAV(oComd, cls_Static.sBANUMB, sADNUMB, "AGS12A");

                    decMark = cls_Static.decValue(sAGXXXX);
                    // Only values below 14 are skipped, so a student with exactly 14 is listed. A
                    // class with no qualifying student writes no rows and no label.
                    if (decMark < 14) continue;

                    iCurRow++;

                    // The label "class name + branch name" is written only when the pair differs
                    // from the last written pair. For example, three qualifying students in one
                    // branch give one label on the first row and blank class cells on the next
                    // two.
                    if (sAANUMB != sAANUMB_Old || sABNUMB != sABNUMB_Old)
                    {
                        oRng = (Excel.Range)oSheet.Cells[iCurRow, 1];
                        oRng[1, 1] = sAANAMA + " " + sABNAME;
                    }
    
                    oRng = (Excel.Range)oSheet.Cells[iCurRow, 2];
                    // Selecting each new cell moves Excel's active cell along as rows are added.
                    oRng.Select();
                    oRng[1, 1] = sADNAME;

                    oRng = (Excel.Range)oSheet.Cells[iCurRow, 3];
                    // Two-decimal display, for example a value of 15.5 shows as 15.50.
                    oRng.NumberFormat = "#0.00";
                    oRng[1, 1] = decMark;

                    // Updated only after a row is written, so a class whose students were all
                    // skipped does not count as the previous group.
                    sAANUMB_Old = sAANUMB;
                    sABNUMB_Old = sABNUMB;
                } // for (int iStnd ...)
            } // for (int iClas ...)
            oAdpt.Dispose(); oComd.Dispose(); oCon.Dispose();

            // Data block styling covers rows iRowStart to iCurRow and, unlike the header, adds
            // inside horizontal lines between students.
            oRng = oSheet.get_Range(oSheet.Cells[iRowStart, 1], oSheet.Cells[iCurRow, 3]);
            oRng.Font.Size = 11;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Only the mark column is centred; the class and name columns keep their default
            // alignment.
            oRng = oSheet.get_Range(oSheet.Cells[iRowStart, 3], oSheet.Cells[iCurRow, 3]);
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Selecting A1 puts the active cell back at the top-left of the sheet once writing is
            // done.
            oRng = (Excel.Range)oSheet.Cells[1, 1];
            oRng.Select();
        }
        
        /// <summary>
        /// For one class and branch, counts per subject how many active students have a mark in
        /// column psAGXXXX and how many of those reach the pass mark, then stores both counts in
        /// the row of pDTAENUMBs whose FAENUMB matches the subject. The caller's command must have
        /// an open connection. On return its parameters are cleared and its CommandText is left as
        /// the last mark query.
        /// </summary>
        private void get_AENUMBs_Data(   SqlCommand psqlComd, String psAANUMB, String psABNUMB,
            String psAGXXXX, DataTable pDTAENUMBs)
        {
            String sFAENUMB;
            int iFMXMA;
            int iFCount_TTL, iFCount_Pass;

            String sADNUMB;
            String sMark;
            decimal decMark;

            String sAAPMBB, sAAFPMB, sAPMOV;
            // Reads the class settings AAPMBB, AAFPMB and AAPMOV; if the class row is missing, all
            // three are treated as empty strings.
            String sSelect = "SELECT AAPMBB,AAFPMB,AAPMOV "
                             + "FROM CSAAPT "
                            + "WHERE AABANB=@BANUMB "
                             + "AND AANUMB=@AANUMB";
            psqlComd.CommandText = sSelect;
            psqlComd.Parameters.Clear();
            psqlComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            psqlComd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");

            SqlDataReader dr = psqlComd.ExecuteReader();
            if (dr.Read())
            {
                sAAPMBB = dr.GetValue(dr.GetOrdinal("AAPMBB")).ToString().Trim();
                sAAFPMB = dr.GetValue(dr.GetOrdinal("AAFPMB")).ToString().Trim();
                sAPMOV = dr.GetValue(dr.GetOrdinal("AAPMOV")).ToString().Trim();
            }
            else
            {
                sAPMOV = sAAFPMB = sAAPMBB = "";
            }

            int iAPMOV = cls_Static.iValue(sAPMOV);
            // A zero scale value (including one parsed from an empty string) falls back to 20, so
            // the scaling below never uses 0 as its multiplier.
            if (iAPMOV == 0) iAPMOV = 20;
            // The reader must be closed before the same command runs again through the adapter,
            // because the connection is still busy with the open reader.
            dr.Close();

            sSelect = "SELECT AFAENB,AFMXMA "
                      + "FROM CSAFPT "
                     + "WHERE AFBANB=@BANUMB "
                      + "AND AFCACD=@CACODE "
                      + "AND AFAANB=@AANUMB "
                    + "ORDER BY AFPRIO";
            psqlComd.CommandText = sSelect;
            // @BANUMB and @AANUMB from the first query are kept; only @CACODE is added.
            psqlComd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter ad = new SqlDataAdapter(psqlComd);
            DataTable dtFC = new DataTable();
            ad.Fill(dtFC);

            sSelect = "SELECT ADNUMB FROM CSADPT "
                     + "WHERE ADBANB=@BANUMB "
                      + "AND ADCACD=@CACODE "
                      + "AND ADAANB=@AANUMB "
                      + "AND ADABNB=@ABNUMB "
                      + "AND ADQUIT<>'Y' "
                    + "ORDER BY ADNUMB";
            psqlComd.CommandText = sSelect;
            // Again the earlier parameters are kept, so this query sees all four: @BANUMB,
            // @AANUMB, @CACODE and @ABNUMB.
            psqlComd.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
            DataTable dtAD = new DataTable();
            ad.SelectCommand = psqlComd;
            ad.Fill(dtAD);

            // Subjects are processed in AFPRIO order. Each subject queries CSAGPT once per
            // student, so the number of queries is subjects times students.
            for (int iFC = 0; iFC < dtFC.Rows.Count; iFC++)
            {
                sFAENUMB = dtFC.Rows[iFC]["AFAENB"].ToString();
                iFMXMA = cls_Static.iValue(dtFC.Rows[iFC]["AFMXMA"].ToString());
                // A zero AFMXMA means no maximum mark is defined; the subject is skipped entirely
                // and its pDTAENUMBs row keeps whatever counts it already held.
                if (iFMXMA == 0) continue;

                // Both counters restart for each subject.
                iFCount_TTL = iFCount_Pass = 0;
                for (int iAd = 0; iAd < dtAD.Rows.Count; iAd++)
                {
                    sADNUMB = dtAD.Rows[iAd]["ADNUMB"].ToString();

                    sSelect = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A "
                              + "FROM CSAGPT "
                             + "WHERE AGBANB=@BANUMB "
                              + "AND AGADNB=@ADNUMB "
                              + "AND AGAENB=@AENUMB";
                    psqlComd.CommandText = sSelect;
                    // @ADNUMB and @AENUMB change for each student, so the list is rebuilt from
                    // scratch each time.
                    psqlComd.Parameters.Clear();
                    psqlComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    psqlComd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                    psqlComd.Parameters.AddWithValue("@AENUMB", sFAENUMB);
                    dr = psqlComd.ExecuteReader();
                    // The mark column is chosen by name at run time, so psAGXXXX must be one of
                    // the eleven columns in the SELECT or GetOrdinal throws.
                    if (dr.Read()) sMark = dr.GetValue(dr.GetOrdinal(psAGXXXX)).ToString().Trim();
                    else sMark = "";
                    dr.Close();

                    // Students with no CSAGPT row or an empty mark are left out of both counts.
                    if (sMark.Length == 0) continue;

                    iFCount_TTL++;
                    if (iFMXMA == 0) decMark = 0;
                    else decMark = cls_Static.decValue(sMark) * iAPMOV / iFMXMA;
                    // The pass threshold is AAPMBB parsed as an integer, and the comparison
                    // includes equality; with AAPMBB "10" the 15 above counts as a pass.
                    if (decMark >= cls_Static.iValue(sAAPMBB)) iFCount_Pass++;
                } // for (int iAd ...)

                // A linear search stores the counts only in the first row whose FAENUMB equals the
                // subject code; if no row matches, the counts for that subject are dropped.
                for (int iRow = 0; iRow < pDTAENUMBs.Rows.Count; iRow++)
                {
                    if (pDTAENUMBs.Rows[iRow]["FAENUMB"].ToString() == sFAENUMB)
                    {
                        pDTAENUMBs.Rows[iRow]["iFCount_TTL"] = iFCount_TTL;
                        pDTAENUMBs.Rows[iRow]["iFCount_Pass"] = iFCount_Pass;
                        break;
                    }
                } // for (int iRow ...)
            } // for (int iFC ...)
            psqlComd.Parameters.Clear();
            ad.Dispose(); dr.Dispose();
        }
        /// <summary>
        /// Returns the pass percentage stored by get_AENUMBs_Data for subject psAENUMB, as
        /// whole-number integer division padded to at least two digits. For example, 7 passes out
        /// of 9 gives 700 / 9 = 77 and "77"; 1 out of 30 gives 3 and "03"; 9 out of 9 gives "100".
        /// </summary>
        private String sget_Per(DataTable pDTAENUMBs, String psAENUMB)
        {
            for (int iRow = 0; iRow < pDTAENUMBs.Rows.Count; iRow++)
            {
                if (pDTAENUMBs.Rows[iRow]["FAENUMB"].ToString() == psAENUMB)
                {
                    // The casts need both cells to hold int values, as written by
                    // get_AENUMBs_Data.
                    int iAPCount_TTL = (int)pDTAENUMBs.Rows[iRow]["iFCount_TTL"];
                    int iAPCount_Pass = (int)pDTAENUMBs.Rows[iRow]["iFCount_Pass"];
                    // An empty string is returned both for a subject with no counted students and
                    // for a subject code that is not in the table, which also avoids dividing by
                    // zero.
                    if (iAPCount_TTL == 0) return "";
                    else return ((iAPCount_Pass * 100) / iAPCount_TTL).ToString("00");
                } // if (pDTAENUMBs.Rows[iRow] ...)
            } // for (int iRow ...)
            return "";
        }
        /// <summary>
        /// Opens at most one form named frmPrintStatistic: if one is already open it is brought to
        /// focus and no new instance is created.
        /// </summary>
        private void butExtract3Years_Click(object sender, EventArgs e)
        {
            Form oForm;
            oForm = Application.OpenForms["frmPrintStatistic"];
            if (oForm != null)
            {
                oForm.Focus();
                return;
            }
            // The form is created with the argument "3Y" and shown modeless, so this form stays
            // usable.
            frmPrintStatistic oFrmPrintStatistic = new frmPrintStatistic("3Y");
            oFrmPrintStatistic.Show();
        }
        /// <summary>
        /// Checks that a class and a branch have been chosen, limits the report to the class codes
        /// SB, PH and PS, then builds the class caption and runs Extract_MPCS.
        /// </summary>
        private void butResultsCourses_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0)
            {
                MessageBox.Show("يجب انتقاء الصف أولاً");

                return;
            }
            if (sABNUMB00.Length == 0)
            {
                MessageBox.Show("يجب انتقاء الشعبة أولاً");

                return;
            }
            String sMsg;
            // Get Results.
            String sAANUMB = sAANUMB00;
            // This is a substring test on the text "SB,PH,PS"; the length checks above ensure
            // sAANUMB is not empty, since IndexOf("") would return 0 and let any class pass.
            if ("SB,PH,PS".IndexOf(sAANUMB) < 0)
            {
                sMsg = "      :هذا البيان ينطبق على الصفوف التالية@                               الأول ثانوي"
                     + "@                   الثاني ثانوي علمي@               الثاني ثانوي إنسانيات";
                // Each "@" in the message becomes a line break so the allowed classes appear on
                // separate lines.
                sMsg = sMsg.Replace("@", Environment.NewLine);
                MessageBox.Show(sMsg);
                return;
            }

            String sAANUMB_AANAMA = sAANAMA00 + " شعبة " + sABNAME00;
            Extract_MPCS(sAANUMB00, sABNUMB00, sAANUMB_AANAMA);
        }
        /// <summary>
        /// Lists the students of one class, limited to one branch when psABNUMB is not empty, with
        /// the result from sGet_S12Result and an average for each of four fixed subject codes. Rows
        /// are sorted by the first subject's average, highest first. psABNUMB must not be null,
        /// because its Length is read.
        /// </summary>
        private void Extract_MPCS(String psAANUMB, String psABNUMB, String psClasName)
        {
            Excel.Application oExcel = new Excel.Application();

            oExcel.Visible = true;

            //Get a new workbook.
            Excel.Workbook oWB = oExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets[1];
            oSheet.DisplayRightToLeft = true;

            oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            // The four heading rows repeat on each printed page; only the side margins are set
            // here.
            oSheet.PageSetup.PrintTitleRows = "$1:$4";
            oSheet.PageSetup.LeftMargin = oWB.Application.CentimetersToPoints(0.5);
            oSheet.PageSetup.RightMargin = oWB.Application.CentimetersToPoints(0.5);

            // School Name.
            Excel.Range oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 6]);
            oRng.MergeCells = true;
            oRng.RowHeight = 25;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng[1, 1] = cls_Static.sSchool_Name;
            
            // School Year.
            oRng = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 6]);
            oRng.MergeCells = true;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng[1, 1] = "السنة الدراسية " + cls_Static.sSchool_Year;

            // Class Name.
            oRng = (Excel.Range)oSheet.Cells[3, 1];
            // Row 3 is not merged, so the class caption sits in A3 and spills into the empty cells
            // beside it.
            oRng[1, 1] = "    الصف   " + psClasName;

            int iCurRow = 4;
            
            oRng = (Excel.Range)oSheet.Cells[iCurRow, 1];
            oRng.ColumnWidth = 7.43;
            oRng[1, 1] = "الرقم";

            oRng = (Excel.Range)oSheet.Cells[iCurRow, 2];
            oRng.ColumnWidth = 27.14;
            oRng[1, 1] = "اسم التلميذ";

            oRng = (Excel.Range)oSheet.Cells[iCurRow, 3];
            oRng.ColumnWidth = 6.43;
            oRng[1, 1] = "النتيجة";

            oRng = (Excel.Range)oSheet.Cells[iCurRow, 4];
            oRng.ColumnWidth = 11.43;

            // Fixed subject list: code plus column heading. Row order sets both the column order
            // (columns 4 to 7) and which subject drives the sort, namely the first row.
            DataTable dtAENUMBs = new DataTable();
            dtAENUMBs.Columns.Add("AENUMB");
            dtAENUMBs.Columns.Add("AENAME");
            DataRow oDR;
            oDR = dtAENUMBs.NewRow();
            oDR["AENUMB"] = "0000000004";     oDR["AENAME"] = "رياضيات";      dtAENUMBs.Rows.Add(oDR);
            oDR = dtAENUMBs.NewRow();
            oDR["AENUMB"] = "0000000006";     oDR["AENAME"] = "فيزياء";       dtAENUMBs.Rows.Add(oDR);
            oDR = dtAENUMBs.NewRow();
            oDR["AENUMB"] = "0000000007";     oDR["AENAME"] = "كيمياء";       dtAENUMBs.Rows.Add(oDR);
            oDR = dtAENUMBs.NewRow();
            oDR["AENUMB"] = "0000000005";     oDR["AENAME"] = "علوم الحياة";  dtAENUMBs.Rows.Add(oDR);

            for (int iRow = 0; iRow < dtAENUMBs.Rows.Count; iRow++) // Add columns for AENUMBs.
            {
                oRng = (Excel.Range)oSheet.Cells[iCurRow, 4 + iRow];
                oRng.ColumnWidth = 11.43;
                oRng[1, 1] = dtAENUMBs.Rows[iRow]["AENAME"].ToString();
            }
            // Column 8, just past the four subject columns, is narrowed to a thin spacer.
            oRng = (Excel.Range)oSheet.Cells[iCurRow, 8];
            oRng.ColumnWidth = 0.5;
            // With four subjects this gives 3 + 4 = 7, so the bordered table covers columns 1 to
            // 7.
            int iLastCol = 3 + dtAENUMBs.Rows.Count;
            
            oRng = oSheet.get_Range(oSheet.Cells[iCurRow, 1], oSheet.Cells[iCurRow, iLastCol]);
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;

            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);
            oCon.Open();
            SqlCommand oComd = oCon.CreateCommand();

            // Get Data in a Datatable.
            String sSelect =
                  "SELECT CONVERT(int,ADCNUM) AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,"
                         + "ADNUMB AS F02,RTRIM(ADGEND) AS F03,RTRIM(ABNAME) AS F04,'' AS FResult,"
                         + "'' AS FAEAvr1,'' AS FAEAvr2,'' AS FAEAvr3,'' AS FAEAvr4,0.00 AS FSort "
                    + "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                   + "WHERE ADBANB=@BANUMB "
                     + "AND ADAANB=@AANUMB "
                     + "AND ADQUIT<>'Y' ";
            // With an empty branch code the filter is left out and every branch of the class is
            // listed.
            if (psABNUMB.Length > 0) sSelect += "AND ADABNB=@ABNUMB ";
            sSelect += "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            oComd.CommandText = sSelect;
            oComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oComd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            // @ABNUMB is always sent, even when the query does not reference it.
            oComd.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataAdapter oAdptAD = new SqlDataAdapter(oComd);
            DataTable dtAD = new DataTable();
            oAdptAD.Fill(dtAD);
            // The connection is released after the single fill; the per-student calls below
            // receive no command from this method.
            oComd.Dispose(); oCon.Dispose();
            
            String sADNUMB, sGender, sResult;
            String sAENUMBs, sMarks_R2s;
            decimal decMarks;
            int iCount;
            for (int iAD = 0; iAD < dtAD.Rows.Count; iAD++)
            {
                sADNUMB = dtAD.Rows[iAD]["F02"].ToString();
                sGender = dtAD.Rows[iAD]["F03"].ToString();
                // The result text is computed per student from the class code, student number and
                // gender, and stored in the row for printing later.
                sResult = cls_Static.sGet_S12Result(psAANUMB, sADNUMB, sGender);
                dtAD.Rows[iAD]["FResult"] = sResult;

                for (int iAEV = 0; iAEV < dtAENUMBs.Rows.Count; iAEV++)
                {
                    sAENUMBs = dtAENUMBs.Rows[iAEV]["AENUMB"].ToString();
                    decMarks = 0;
                    iCount = 0;
                    // Get_AGS12A_Over20 returns a total and a count through ref arguments, reset
                    // to zero before each subject.
                    cls_Static.Get_AGS12A_Over20(sADNUMB, sAENUMBs, ref decMarks, ref iCount);
                    // A count of zero gives an empty cell rather than a division by zero.
                    // Otherwise the average is total * 20 / count; for example, a total of 2.7
                    // over 3 gives 54 / 3 = 18 before display formatting.
                    if (iCount == 0) sMarks_R2s = "";
                    else sMarks_R2s = cls_Static.sMarkDispValue(decMarks * 20 / iCount);
                    // The column name is built as FAEAvr1 to FAEAvr4, matching the query aliases,
                    // so the subject table must not grow beyond four rows without adding aliases.
                    dtAD.Rows[iAD]["FAEAvr" + (iAEV + 1).ToString()] = sMarks_R2s;
                    // Only the first subject's average is copied into FSort, as a decimal parsed
                    // from the display string.
                    if (iAEV == 0) dtAD.Rows[iAD]["FSort"] = cls_Static.decValue(sMarks_R2s);
                }
            } // for (int iAD ..)
            
            // Sort DataTable.
            cls_Static.SortDataTable(dtAD, "FSort DESC,F00");

            // Save Results.
            int iRowStart = iCurRow + 1;
            // The loop below reads dtAD after the sort call above with "FSort DESC,F00", so rows
            // print in whatever order that call leaves in dtAD: highest first-subject average
            // first, with ties ordered by F00.
            int iAD_CNUM;
            String sAD_Name;
            for (int iAD = 0; iAD < dtAD.Rows.Count; iAD++)
            {
                iCurRow++;
                
                oRng = (Excel.Range)oSheet.Cells[iCurRow, 1];
                oRng.Select();
                // The cast works because the query converted ADCNUM to int.
                iAD_CNUM = (int)dtAD.Rows[iAD]["F00"];
                sAD_Name = dtAD.Rows[iAD]["F01"].ToString();
                sResult = dtAD.Rows[iAD]["FResult"].ToString();
                oRng[1, 1] = iAD_CNUM;

                oRng = (Excel.Range)oSheet.Cells[iCurRow, 2];
                oRng[1, 1] = sAD_Name;

                oRng = (Excel.Range)oSheet.Cells[iCurRow, 3];
                oRng[1, 1] = sResult;

                for (int iAEV = 0; iAEV < dtAENUMBs.Rows.Count; iAEV++)
                {
                    oRng = (Excel.Range)oSheet.Cells[iCurRow, 4 + iAEV];
                    sMarks_R2s = dtAD.Rows[iAD]["FAEAvr" + (iAEV + 1).ToString()].ToString();
                    // Averages are written as the formatted strings stored earlier, not as
                    // numbers.
                    oRng[1, 1] = sMarks_R2s;
                }
            }

            // Column 1 (the number) and columns 3 to iLastCol are centred; the name column keeps
            // its default alignment.
            oRng = oSheet.get_Range(oSheet.Cells[iRowStart, 1], oSheet.Cells[iCurRow, 1]);
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng = oSheet.get_Range(oSheet.Cells[iRowStart, 3], oSheet.Cells[iCurRow, iLastCol]);
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            
            // Data block gets an outer box and vertical separators only, with no lines between
            // student rows.
            oRng = oSheet.get_Range(oSheet.Cells[iRowStart, 1], oSheet.Cells[iCurRow, iLastCol]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// Shows or hides pnlFR_EN and sets the bottom panel's background colour in one call.
        /// </summary>
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            this.pnlFR_EN.Visible = flag;
            this.pnlBottom.BackColor = pC_Fr_En;
        }

        /// <summary>
        /// Disposes the designer-created components container when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
