/*
 * Builds printed class lists for one class from the student table. Each method runs the same query
 * for the class's students, ordered by full name, and turns the rows into cls_Lawayeh_H entries in
 * a cls_Lawayeh list. It then opens frmReport on a report resource with that list and a set of
 * report parameters. Students are laid out on alternating sides: a 25-row front side, then a
 * 29-row back side, and so on. All three methods track these sides with the same counter logic.
 * Print00_SV_LH keeps only the front-side rows, while the two _BP methods keep only the back-side
 * rows, and each pads its last partial side with numbered blank rows.
 */
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Drawing;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// Back-side list for class psAANUMB. It keeps only the rows that fall on 29-row sides and
        /// fills name, gender or leaving note, birth details, register number, section name and,
        /// when chkInclFResult is checked, the average and result. The only report parameter is the
        /// class name.
        /// </summary>
        private void Print00_PH_PS_BP(string psAANUMB, string psAANAMA)
        {
            // Wait cursor and disabled button for the run. Both are restored at the end, before
            // the report window opens.
            this.Cursor = Cursors.WaitCursor;
            butPrint00BP.Enabled = false;

            ReportParameter[] prms =
            {
                new ReportParameter("psClasName", psAANAMA),
            };

            // The list collects one entry per kept student plus any padding rows, and becomes the
            // report's data.
            cls_Lawayeh P025 = new cls_Lawayeh();
            cls_Lawayeh_H P025H;

            SqlConnection O025 = new SqlConnection(cls_Static.sConStr);
            O025.Open();

            SqlCommand C025 = O025.CreateCommand();
            // Selects the class's students for the current ADBANB and ADCACD, with the three
            // trimmed name parts joined into F01. The LEFT JOIN keeps students without a matching
            // CSABPT row. Ordering by that same joined name decides which students land on which
            // side.
            string sSQL = "" +
                "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADQUIT,ADQDAT,ADGEND,ADBPLA,ADBDAT," +
                "       ADLNUM,ADIFAN,ADIFAY,ADLFAV,ADLRES,ADBLNM FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "       WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB " +
                "       ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";

            C025.CommandText = sSQL;
            // The ?? "" fallbacks make every parameter carry a string value, even when the static
            // values or the class code are null.
            C025.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            C025.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            C025.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataReader R025 = C025.ExecuteReader();

            // iRecCount counts rows on the current side, jTemp is the zero-based side index, j
            // holds the latest ADBNUM, and bNextPage is true while on a 25-row front side. The
            // walk starts on the front side with all counters at 0.
            int iPageNumb = 0;
            string sSTR, sADQUIT, sADQDAT, sADLRES;
            int j, jTemp;
            int iRecCount = iPageNumb;
            jTemp = iPageNumb;
            j = iPageNumb;
            string sADLFAV;
            bool bNextPage = true;
            while (R025.Read())
            {
                // ADBNUM, parsed by cls_Static.iValue, becomes the printed row number. The last
                // value read also seeds the numbering of the padding rows.
                sSTR = R025.GetValue(R025.GetOrdinal("ADBNUM")).ToString().Trim();
                j = cls_Static.iValue(sSTR);

                iRecCount++;
                // Worked example: rows 1–25 fill the front side. Row 26 pushes iRecCount to 26, so
                // the walk flips to a back side, jTemp becomes 1 and iRecCount restarts at 1. Rows
                // 26–54 fill that back side, and row 55 (iRecCount 30) flips back to the front
                // with jTemp 2. Even jTemp values are therefore front sides and odd ones back
                // sides.
                if (bNextPage)
                {
                    if (iRecCount > 25)
                    {
                        bNextPage = !bNextPage;
                        jTemp++;
                        iRecCount = 1;
                    }
                }
                else
                {
                    if (iRecCount > 29)
                    {
                        bNextPage = !bNextPage;
                        jTemp++;
                        iRecCount = 1;
                    }
                }

                // Only back-side rows are kept. Front-side rows are still read and counted so the
                // side boundaries match those of Print00_SV_LH.
                if (!bNextPage)
                {
                    P025H = new cls_Lawayeh_H();
                    P025H.sADBNUM = j.ToString();
                    sSTR = R025.GetValue(R025.GetOrdinal("F01")).ToString().Trim();
                    P025H.sStudName = sSTR;
                    // sGet_FitFontSize receives the text, a 42.5 mm column width and an Arial 9
                    // bold base font, measured on a Graphics from this form. Its result goes into
                    // the matching _FS field that travels with the row.
                    P025H.sStudName_FS = cls_Static.sGet_FitFontSize(sSTR, 42.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                    sADQUIT = R025.GetValue(R025.GetOrdinal("ADQUIT")).ToString().Trim();
                    P025H.sADQUIT = sADQUIT;
                    // A student with ADQUIT "Y" gets a short entry. The birthplace column holds
                    // the Arabic "has left on" phrase, in its feminine form when ADGEND is "F",
                    // and the birth-date column holds the leaving date. Gender, register and
                    // result fields stay unset.
                    if (sADQUIT == "Y")
                    {
                        sADQDAT = R025.GetValue(R025.GetOrdinal("ADQDAT")).ToString().Trim();
                        sSTR = R025.GetValue(R025.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sSTR == "F")
                            P025H.sADBPLA = "قد غادرت في";
                        else
                            P025H.sADBPLA = "قد غادر في";
                        // Dates are 8-character yyyyMMdd text, so 20150312 becomes 2015/03/12. A
                        // leaving date of any other length leaves sADBDAT unset.
                        if (sADQDAT.Length == 8)
                            P025H.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                    }
                    else
                    {
                        // Any ADGEND other than "F", empty included, prints as the male label.
                        sSTR = R025.GetValue(R025.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sSTR == "F")
                            P025H.sADGEND = "انثى";
                        else
                            P025H.sADGEND = "ذكر";

                        sSTR = R025.GetValue(R025.GetOrdinal("ADBPLA")).ToString().Trim();
                        P025H.sADBPLA = sSTR;
                        P025H.sADBPLA_FS = cls_Static.sGet_FitFontSize(sSTR, 22.4377, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R025.GetValue(R025.GetOrdinal("ADBDAT")).ToString().Trim();
                        // A birth date whose trimmed length is not 8 prints blank.
                        if (sSTR.Length == 8)
                            P025H.sADBDAT = sSTR.Substring(0, 4) + "/" + sSTR.Substring(4, 2) + "/" + sSTR.Substring(6, 2);
                        else
                            P025H.sADBDAT = "";
                        sSTR = R025.GetValue(R025.GetOrdinal("ADLNUM")).ToString().Trim();
                        // The "###" format prints no digits for zero, so a register number that
                        // iValue turns into 0 shows empty, and 7 shows as 7.
                        P025H.sADLNUM = cls_Static.iValue(sSTR).ToString("###");

                        sSTR = R025.GetValue(R025.GetOrdinal("ADBLNM")).ToString().Trim();
                        P025H.sADLSNM = sSTR;
                        P025H.sADLSNM_FS = cls_Static.sGet_FitFontSize(sSTR, 34.9936, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R025.GetValue(R025.GetOrdinal("ADIFAN")).ToString().Trim();
                        P025H.sADIFAN = sSTR;
                        P025H.sADIFAN_FS = cls_Static.sGet_FitFontSize(sSTR, 15, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R025.GetValue(R025.GetOrdinal("ADIFAY")).ToString().Trim();
                        P025H.sADIFAY = sSTR;

                        // Result columns are filled only when chkInclFResult is checked. The
                        // average comes from sGet_AGXXXX_FAV for the student's ADNUMB with the
                        // "AGS12A" argument. The result text comes from sGet_S12Result unless
                        // ADLRES already holds the value معيد, which is printed unchanged.
                        if (chkInclFResult.Checked)
                        {
                            sSTR = R025.GetValue(R025.GetOrdinal("ADNUMB")).ToString().Trim();
                            string sSEX = R025.GetValue(R025.GetOrdinal("ADGEND")).ToString().Trim();
                            sADLFAV = cls_Static.sGet_AGXXXX_FAV(cls_Static.sConStr, sSTR, "AGS12A");
                            P025H.sADLFAV = sADLFAV;

                            sADLRES = R025.GetValue(R025.GetOrdinal("ADLRES")).ToString().Trim();
                            if (sADLRES == "معيد")
                                P025H.sADLRES = sADLRES;
                            else
                            {
                                P025H.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sSTR, sSEX);
                                P025H.sADLRES_FS = cls_Static.sGet_FitFontSize(sADLRES, 20, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                            }
                        }
                    }

                    // Tags the row with its side index, which is odd here because only back sides
                    // are kept.
                    P025H.sPageNumb = jTemp.ToString();
                    P025.Add(P025H);
                }
            }

            // Padding runs only when the data ended on a back side, and tops that side up to 29
            // rows numbered on from the last ADBNUM. For example, 40 students leave 15 rows there
            // (iRecCount 15), so iPage 15..28 adds 14 blanks. With 25 or fewer students no back
            // side exists and the list stays empty.
            if (!bNextPage)
            {
                for (int iPage = iRecCount; iPage < 29; iPage++)
                {
                    P025H = new cls_Lawayeh_H();
                    P025H.sADBNUM = (++j).ToString();
                    P025H.sPageNumb = jTemp.ToString();
                    P025.Add(P025H);
                }
            }
            // Reader, command and connection are released once the list is built, because the
            // report reads only the in-memory list.
            R025.Dispose();
            C025.Dispose();
            O025.Dispose();

            butPrint00BP.Enabled = true;

            frmReport f;
            // The list is bound as data source DataSet1. Show is non-modal, so this method returns
            // while the report window stays open.
            f = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_PH_PS_BP.rdlc", P025, null, prms, false);
            f.Text = "طبع لوائح التلاميذ";

            this.Cursor = Cursors.Default;
            f.Show();
        }

        /// <summary>
        /// Front-side list with certificate columns. It keeps the rows on 25-row sides and passes
        /// the school header, class, dean, student count, date, class-type marks, side flag, image
        /// and language marks as 22 report parameters.
        /// </summary>
        private void Print00_SV_LH(string psAANUMB, string psAANAMA)
        {
            this.Cursor = Cursors.WaitCursor;
            butPrint00FP.Enabled = false;

            // The array length must match the 22 assignments. Indexes 18–21 are filled only after
            // the data loop, once the side flag is known.
            ReportParameter[] prms = new ReportParameter[22];
            prms[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            prms[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            prms[2] = new ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            prms[3] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            prms[4] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            prms[5] = new ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            prms[6] = new ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            prms[7] = new ReportParameter("psClasName", psAANAMA);
            prms[8] = new ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            prms[9] = new ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            // The student count comes from the rows of grid DGV00, not from the query. It also
            // goes through sGet_TifkitYearA for a second parameter.
            prms[10] = new ReportParameter("psStudCount", DGV00.Rows.Count.ToString());
            prms[11] = new ReportParameter("psStudCount_Tifkit", cls_Static.sGet_TifkitYearA(DGV00.Rows.Count.ToString()));
            prms[12] = new ReportParameter("psPlace", cls_Static.sSchool_BDPLAD);
            prms[13] = new ReportParameter("psDate", dtpDate00.Value.ToString("yyyy-MM-dd"));
            string s, sX1, sX2, sX3, sX4;
            sX1 = sX2 = sX3 = sX4 = s = "";
            // Exactly one of psX1..psX4 is "X": SG marks psX1, SV marks psX2, SE marks psX4, and
            // any other class code marks psX3.
            if (psAANUMB == "SV") sX2 = "X"; else if (psAANUMB == "SG") sX1 = "X"; else if (psAANUMB == "SE") sX4 = "X"; else sX3 = "X";
            prms[14] = new ReportParameter("psX1", sX1);
            prms[15] = new ReportParameter("psX2", sX2);
            prms[16] = new ReportParameter("psX3", sX3);
            prms[17] = new ReportParameter("psX4", sX4);

            // Collects kept front-side students and padding rows for the report.
            cls_Lawayeh P008 = new cls_Lawayeh();
            cls_Lawayeh_H P008H;

            SqlConnection O008 = new SqlConnection(cls_Static.sConStr);
            O008.Open();

            SqlCommand C008 = O008.CreateCommand();

            // This is the same student query as the back-side methods, with the certificate
            // columns added, so the side boundaries line up for the same class.
            string sSQL = "" +
                "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADCENU,ADCEYR," +
                "ADCEDA,ADCEY2,ADCEY3,ADCETA,ADNPAS,ADCENU,ADQUIT,ADQDAT,ADLRES,ADBLNM FROM CSADPT LEFT JOIN CSABPT " +
                "ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD " +
                "AND ADAANB=@ADAANB ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";

            C008.CommandText = sSQL;
            C008.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            C008.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            C008.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataReader R008 = C008.ExecuteReader();

            // The counters start exactly as in the back-side methods: front side, jTemp 0,
            // iRecCount 0.
            int iPageNumb = 0;
            int jTemp, j;
            jTemp = j = iPageNumb;
            int iRecCount = iPageNumb;
            bool bNextPage = true;
            string sSEX;
            string sADQUIT, sADQDAT;
            string sSTR;
            while (R008.Read())
            {
                sSTR = R008.GetValue(R008.GetOrdinal("ADBNUM")).ToString().Trim();
                j = cls_Static.iValue(sSTR);

                // The side switch is identical to Print00_PH_PS_BP: 25 rows on a front side, then
                // 29 on a back side.
                iRecCount++;
                if (bNextPage)
                {
                    if (iRecCount > 25)
                    {
                        bNextPage = !bNextPage;
                        jTemp++;
                        iRecCount = 1;
                    }
                }
                else
                {
                    if (iRecCount > 29)
                    {
                        bNextPage = !bNextPage;
                        jTemp++;
                        iRecCount = 1;
                    }
                }

                // This is the opposite filter to the back-side methods: front-side rows are kept
                // and back-side rows are dropped, so every kept row has an even jTemp.
                if (bNextPage)
                {
                    P008H = new cls_Lawayeh_H();
                    P008H.sADBNUM = j.ToString();

                    sSTR = R008.GetValue(R008.GetOrdinal("F01")).ToString().Trim();
                    P008H.sStudName = sSTR;
                    P008H.sStudName_FS = cls_Static.sGet_FitFontSize(sSTR, 42.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                    sADQUIT = R008.GetValue(R008.GetOrdinal("ADQUIT")).ToString().Trim();
                    P008H.sADQUIT = sADQUIT;
                    // Leaving students get the gendered leaving phrase and the reformatted leaving
                    // date, and skip every certificate field.
                    if (sADQUIT == "Y")
                    {
                        sADQDAT = R008.GetValue(R008.GetOrdinal("ADQDAT")).ToString().Trim();
                        sSTR = R008.GetValue(R008.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sSTR == "F")
                            P008H.sADBPLA = "قد غادرت في";
                        else
                            P008H.sADBPLA = "قد غادر في";
                        if (sADQDAT.Length == 8)
                            P008H.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                    }
                    else
                    {
                        // sSEX is set only in this non-leaving branch, which is also the only
                        // place it is read.
                        sSEX = R008.GetValue(R008.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sSEX == "F")
                            P008H.sADGEND = "انثى";
                        else
                            P008H.sADGEND = "ذكر";

                        sSTR = R008.GetValue(R008.GetOrdinal("ADBPLA")).ToString().Trim();
                        P008H.sADBPLA = sSTR;
                        P008H.sADBPLA_FS = cls_Static.sGet_FitFontSize(sSTR, 22.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R008.GetValue(R008.GetOrdinal("ADBDAT")).ToString().Trim();
                        if (sSTR.Length == 8)
                            P008H.sADBDAT = sSTR.Substring(0, 4) + "/" + sSTR.Substring(4, 2) + "/" + sSTR.Substring(6, 2);
                        else
                            P008H.sADBDAT = "";

                        // The certificate fields are copied as trimmed text. Only ADCENU gets a
                        // fitted size, for a 15 mm column.
                        sSTR = R008.GetValue(R008.GetOrdinal("ADCENU")).ToString().Trim();
                        P008H.sADCENU = sSTR;
                        P008H.sADCENU_FS = cls_Static.sGet_FitFontSize(sSTR, 15, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R008.GetValue(R008.GetOrdinal("ADCEYR")).ToString().Trim();
                        P008H.sADCEYR = sSTR;
                        sSTR = R008.GetValue(R008.GetOrdinal("ADCEDA")).ToString().Trim();
                        P008H.sADCEDA = sSTR;
                        sSTR = R008.GetValue(R008.GetOrdinal("ADCEY2")).ToString().Trim();
                        P008H.sADCEY2 = sSTR;
                        sSTR = R008.GetValue(R008.GetOrdinal("ADCEY3")).ToString().Trim();
                        P008H.sADCEY3 = sSTR;

                        sSTR = R008.GetValue(R008.GetOrdinal("ADBLNM")).ToString().Trim();
                        P008H.sADLSNM = sSTR;
                        P008H.sADLSNM_FS = cls_Static.sGet_FitFontSize(sSTR, 35, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R008.GetValue(R008.GetOrdinal("ADCETA")).ToString().Trim();
                        P008H.sADCETA = sSTR;

                        // Extra fields depend on cls_Static.iSN. Only 2010 and 2060 fill the
                        // ADNPAS and result columns, and every other value skips them.
                        switch (cls_Static.iSN)
                        {
                            case 2010:
                            case 2060:

                                sSTR = R008.GetValue(R008.GetOrdinal("ADNPAS")).ToString().Trim();
                                // When ADNPAS is "Y", the sADNPAS column repeats the ADCENU value,
                                // fitted to 12 mm.
                                if (sSTR == "Y")
                                {
                                    P008H.sADNPAS = R008.GetValue(R008.GetOrdinal("ADCENU")).ToString().Trim();
                                    P008H.sADNPAS_FS = cls_Static.sGet_FitFontSize(P008H.sADNPAS, 12, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                }

                                // Results follow the same rule as the back-side method: the value
                                // معيد passes through unchanged, and any other value is replaced
                                // by sGet_S12Result for the student's ADNUMB and gender.
                                if (chkInclFResult.Checked)
                                {
                                    sSTR = R008.GetValue(R008.GetOrdinal("ADLRES")).ToString().Trim();
                                    if (sSTR == "معيد")
                                        P008H.sADLRES = sSTR;
                                    else
                                    {
                                        sSTR = R008.GetValue(R008.GetOrdinal("ADNUMB")).ToString().Trim();
                                        P008H.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sSTR, sSEX);
                                        P008H.sADLRES_FS = cls_Static.sGet_FitFontSize(sSTR, 20, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                    }
                                }
                                break;
                        }
                    }
                    P008H.sPageNumb = jTemp.ToString();
                    P008.Add(P008H);
                }
            }

            string sPageOneUnlessPageTwo;
            // When the data ended on a front side, blank rows top it up to 25 and psPgExtra is
            // "0"; when it ended on a back side, nothing is added here and psPgExtra is "1". For
            // example, 10 students give 15 blanks. With no students, j is 0, so 25 blanks are
            // numbered 1 to 25.
            if (bNextPage)
            {
                for (int iPage = iRecCount; iPage < 25; iPage++)
                {
                    P008H = new cls_Lawayeh_H();
                    P008H.sADBNUM = (++j).ToString();
                    P008H.sPageNumb = jTemp.ToString();
                    P008.Add(P008H);
                }
                sPageOneUnlessPageTwo = "0";
            }
            else sPageOneUnlessPageTwo = "1";
            R008.Dispose();
            C008.Dispose();
            O008.Dispose();

            prms[18] = new ReportParameter("psPgExtra", sPageOneUnlessPageTwo);

            // The image path is built from the process's current directory at print time, as a
            // file URI to images\lb.bmp below it.
            prms[19] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}",
                Directory.GetCurrentDirectory(), "images", "lb.bmp"));

            string sEN, sFR;
            sEN = sFR = "";
            // psEN or psFR is "X" according to sCASYMB. Any other symbol leaves both empty.
            if (cls_Static.sCASYMB == "EN")
                sEN = "X";
            else if (cls_Static.sCASYMB == "FR")
                sFR = "X";
            
            prms[20] = new ReportParameter("psEN", sEN);
            prms[21] = new ReportParameter("psFR", sFR);

            butPrint00FP.Enabled = true;
            frmReport f;
            // iSN 2010 selects the _02 layout, and any other value the default one. Both get the
            // same list and parameters.
            switch (cls_Static.iSN)
            {
                case 2010:
                    f = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SV_LH_FP_02.rdlc", P008, null, prms, false);
                    break;
                default:
                    f = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SV_LH_FP.rdlc", P008, null, prms, false);
                    break;
            }
            f.Text = "طبع لوائح التلاميذ";


            this.Cursor = Cursors.Default;
            f.Show();
        }

        /// <summary>
        /// Back-side list with certificate columns. It walks the sides like Print00_PH_PS_BP and
        /// keeps the 29-row back sides, but fills the fields of Print00_SV_LH. Its iSN switch also
        /// accepts 2080. Only the class name is passed to the report.
        /// </summary>
        private void Print00_SV_LH_BP(string psAANUMB, string psAANAMA)
        {
            this.Cursor = Cursors.WaitCursor;
            butPrint00BP.Enabled = false;

            ReportParameter[] prms =
            {
                new ReportParameter("psClasName", psAANAMA)
            };

            cls_Lawayeh P027 = new cls_Lawayeh();
            cls_Lawayeh_H P027H;

            SqlConnection O027 = new SqlConnection(cls_Static.sConStr);
            O027.Open();

            SqlCommand C027 = O027.CreateCommand();
            // Same query as Print00_SV_LH, so front and back prints of one class split the
            // students at the same rows.
            string sSQL = "" +
                "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADCENU,ADCEYR," +
                "ADCEDA,ADCEY2,ADCEY3,ADCETA,ADNPAS,ADCENU,ADQUIT,ADQDAT,ADLRES,ADBLNM FROM CSADPT LEFT JOIN CSABPT " +
                "ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD " +
                "AND ADAANB=@ADAANB ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";

            C027.CommandText = sSQL;
            C027.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            C027.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            C027.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataReader R027 = C027.ExecuteReader();

            int iPageNumb = 0;
            string sSTR, sSEX, sADLSNM, sADQUIT, sADQDAT;
            int j, jTemp;
            int iRecCount = iPageNumb;
            jTemp = iPageNumb;
            j = iPageNumb;
            bool bNextPage = true;
            while (R027.Read())
            {
                sSTR = R027.GetValue(R027.GetOrdinal("ADBNUM")).ToString().Trim();
                j = cls_Static.iValue(sSTR);

                // Same 25/29 side switch as the other two methods, so jTemp here is odd on every
                // kept row.
                iRecCount++;
                if (bNextPage)
                {
                    if (iRecCount > 25)
                    {
                        bNextPage = !bNextPage;
                        jTemp++;
                        iRecCount = 1;
                    }
                }
                else
                {
                    if (iRecCount > 29)
                    {
                        bNextPage = !bNextPage;
                        jTemp++;
                        iRecCount = 1;
                    }
                }

                // Keeps back-side rows only. Front-side rows are counted and skipped.
                if (!bNextPage)
                {
                    P027H = new cls_Lawayeh_H();
                    P027H.sADBNUM = j.ToString();

                    sSTR = R027.GetValue(R027.GetOrdinal("F01")).ToString().Trim();
                    P027H.sStudName = sSTR;
                    P027H.sStudName_FS = cls_Static.sGet_FitFontSize(sSTR, 42.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                    sADQUIT = R027.GetValue(R027.GetOrdinal("ADQUIT")).ToString().Trim();
                    P027H.sADQUIT = sADQUIT;
                    if (sADQUIT == "Y")
                    {
                        sADQDAT = R027.GetValue(R027.GetOrdinal("ADQDAT")).ToString().Trim();
                        sSTR = R027.GetValue(R027.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sSTR == "F")
                            P027H.sADBPLA = "قد غادرت في";
                        else
                            P027H.sADBPLA = "قد غادر في";
                        if (sADQDAT.Length == 8)
                            P027H.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                    }
                    else
                    {
                        sSTR = R027.GetValue(R027.GetOrdinal("ADGEND")).ToString().Trim();
                        // sSEX is captured only for non-leaving students, which are the only ones
                        // whose result is looked up.
                        sSEX = sSTR;
                        if (sSTR == "F")
                            P027H.sADGEND = "انثى";
                        else
                            P027H.sADGEND = "ذكر";

                        sSTR = R027.GetValue(R027.GetOrdinal("ADBPLA")).ToString().Trim();
                        P027H.sADBPLA = sSTR;
                        P027H.sADBPLA_FS = cls_Static.sGet_FitFontSize(sSTR, 22.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R027.GetValue(R027.GetOrdinal("ADBDAT")).ToString().Trim();
                        if (sSTR.Length == 8)
                            P027H.sADBDAT = sSTR.Substring(0, 4) + "/" + sSTR.Substring(4, 2) + "/" + sSTR.Substring(6, 2);
                        else
                            P027H.sADBDAT = "";

                        sSTR = R027.GetValue(R027.GetOrdinal("ADCENU")).ToString().Trim();
                        P027H.sADCENU = sSTR;
                        P027H.sADCENU_FS = cls_Static.sGet_FitFontSize(sSTR, 15, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sSTR = R027.GetValue(R027.GetOrdinal("ADCEYR")).ToString().Trim();
                        P027H.sADCEYR = sSTR;
                        sSTR = R027.GetValue(R027.GetOrdinal("ADCEDA")).ToString().Trim();
                        P027H.sADCEDA = sSTR;
                        sSTR = R027.GetValue(R027.GetOrdinal("ADCEY2")).ToString().Trim();
                        P027H.sADCEY2 = sSTR;
                        sSTR = R027.GetValue(R027.GetOrdinal("ADCEY3")).ToString().Trim();
                        P027H.sADCEY3 = sSTR;

                        sADLSNM = R027.GetValue(R027.GetOrdinal("ADBLNM")).ToString().Trim();
                        P027H.sADLSNM = sADLSNM;
                        P027H.sADLSNM_FS = cls_Static.sGet_FitFontSize(sADLSNM, 35, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sSTR = R027.GetValue(R027.GetOrdinal("ADCETA")).ToString().Trim();
                        P027H.sADCETA = sSTR;

                        // Here iSN 2010, 2060 and 2080 fill the ADNPAS and result columns, and any
                        // other value skips them.
                        switch (cls_Static.iSN)
                        {
                            case 2010:
                            case 2060:
                            case 2080:
                                sSTR = R027.GetValue(R027.GetOrdinal("ADNPAS")).ToString().Trim();
                                if (sSTR == "Y")
                                {
                                    P027H.sADNPAS = R027.GetValue(R027.GetOrdinal("ADCENU")).ToString().Trim();
                                    P027H.sADNPAS_FS = cls_Static.sGet_FitFontSize(P027H.sADNPAS, 12, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                }

                                if (chkInclFResult.Checked)
                                {
                                    sSTR = R027.GetValue(R027.GetOrdinal("ADLRES")).ToString().Trim();
                                    if (sSTR == "معيد")
                                        P027H.sADLRES = sSTR;
                                    else
                                    {
                                        sSTR = R027.GetValue(R027.GetOrdinal("ADNUMB")).ToString().Trim();
                                        P027H.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sSTR, sSEX);
                                        P027H.sADLRES_FS = cls_Static.sGet_FitFontSize(sSTR, 20, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                    }
                                }
                                break;
                        }
                    }

                    P027H.sPageNumb = jTemp.ToString();
                    P027.Add(P027H);
                }
            }

            // When the data ended on a back side, that side is padded to 29 numbered blank rows.
            // When it ended on a front side, no rows are added.
            if (!bNextPage)
            {
                for (int iPage = iRecCount; iPage < 29; iPage++)
                {
                    P027H = new cls_Lawayeh_H();
                    P027H.sADBNUM = (++j).ToString();
                    P027H.sPageNumb = jTemp.ToString();
                    P027.Add(P027H);
                }
            }
            R027.Dispose();
            C027.Dispose();
            O027.Dispose();

            butPrint00BP.Enabled = true;

            frmReport f;
            // iSN 2010 picks the _02 back-side layout, and every other value the default one.
            switch (cls_Static.iSN)
            {
                case 2010:
                    f = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SV_LH_BP_02.rdlc", P027, null, prms, false);
                    break;
                default:
                    f = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SV_LH_BP.rdlc", P027, null, prms, false);
                    break;
            }
            f.Text = "طبع لوائح التلاميذ";

            this.Cursor = Cursors.Default;
            f.Show();
        }
    }
}
