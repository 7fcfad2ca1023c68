/*
 * Builds one class's student list as report rows and opens it in a report viewer. The two methods
 * run the same query and reading steps, but they keep different rows. The class's students are
 * read in name order and split into alternating runs of 25 and 29 rows. Print00_01_09 keeps the
 * 25-row runs and Print00_01_09_BP keeps the 29-row runs. Each turns its kept rows into
 * cls_Lawayeh_H items in a cls_Lawayeh list and pads its last page with numbered blank rows. The
 * list, plus ReportParameter values, goes to a new frmReport with an embedded .rdlc template,
 * chosen from cls_Static.iSN and the class code.
 */
#region

using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

#endregion

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// Prepares the 25-row pages of the list for class psAANUMB. psAANUMB drives the query, the
        /// grade-band marks and the choice of template. psAANAMA only reaches the report as
        /// psClasName.
        /// </summary>
        private void Print00_01_09(string psAANUMB, string psAANAMA)
        {
            // The wait cursor and the disabled print button are restored just before the viewer is
            // shown, after all reading and row building is done.
            this.Cursor = Cursors.WaitCursor;
            butPrint00FP.Enabled = false;

            //Parameters
            ReportParameter[] Param = new ReportParameter[24];
            // All 24 slots, 0 to 23, are filled before the report is created. Each name has to
            // match a parameter declared in the chosen .rdlc template, because the viewer matches
            // parameters by name.
            Param[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            Param[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            Param[2] = new ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            Param[3] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            Param[4] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            Param[5] = new ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            Param[6] = new ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            Param[7] = new ReportParameter("psClasName", psAANAMA);
            Param[8] = new ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            Param[9] = new ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            // The student count comes from the rows in the DGV00 grid, not from the query below.
            // It can therefore differ from the number of rows this method reads.
            string lsTemp = DGV00.Rows.Count.ToString();
            Param[10] = new ReportParameter("psStudCount", lsTemp);
            // The same count string is passed to cls_Static.sGet_TifkitYearA, and the string it
            // returns is sent as a separate parameter.
            Param[11] = new ReportParameter("psStudCount_Tifkit", cls_Static.sGet_TifkitYearA(lsTemp));
            // The place name gets a fixed Arabic word appended. The font size below is computed
            // for that combined text, not for the bare place name.
            lsTemp = cls_Static.sSchool_BDPLAD + @" في ";
            Param[12] = new ReportParameter("psPlace", lsTemp);
            // cls_Static.sGet_FitFontSize gets the text, a box width in millimetres, a base Arial
            // size and bold style. It measures on a Graphics object from this.CreateGraphics(),
            // and its returned string becomes the matching _FS parameter or field.
            string lsFS = cls_Static.sGet_FitFontSize(lsTemp, 27.5161, GraphicsUnit.Millimeter, "Arial", 11,
                                                      FontStyle.Bold,
                                                      this.CreateGraphics());
            Param[13] = new ReportParameter("psPlace_FS", lsFS);
            // The picked date is sent as a yyyy-MM-dd string, not as a DateTime, so the template
            // receives text.
            lsTemp = dtpDate00.Value.ToString("yyyy-MM-dd");
            Param[14] = new ReportParameter("psDate", lsTemp);
            // iSN below 2000 and iSN of 2000 or more select different heading texts. The same
            // threshold splits the template choice at the end of the method.
            if (cls_Static.iSN < 2000)
            {
                Param[15] = new ReportParameter("psMoudiria", @"المديرية العامة للتربية");
                Param[16] = new ReportParameter("psMySchool", @":يتابعون في مدرستي دراسة الصف");
            }
            else
            {
                Param[15] = new ReportParameter("psMoudiria", @"مديرية التعليم الثانوي");
                Param[16] = new ReportParameter("psMySchool", @":يتابعون في ثانويتي دراسة الصف");
            }
            // The three marks start empty and exactly one becomes "X". KG1 to KG3 mark psX1 and 01
            // to 06 mark psX2. Every other code, including 07, 08, 09 and any unlisted value,
            // falls to default and marks psX3.
            string lsAll = "";
            string lsGrade0 = lsAll;
            string lsGrade1_6 = lsAll;
            string lsGrade7_9 = lsAll;
            switch (psAANUMB)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    lsGrade0 = "X";
                    break;
                case "01":
                case "02":
                case "03":
                case "04":
                case "05":
                case "06":
                    lsGrade1_6 = "X";
                    break;
                default:
                    lsGrade7_9 = "X";
                    break;
            }
            Param[17] = new ReportParameter("psX1", lsGrade0);
            Param[18] = new ReportParameter("psX2", lsGrade1_6);
            Param[19] = new ReportParameter("psX3", lsGrade7_9);
            //Connect To DB
            cls_Lawayeh Hs = new cls_Lawayeh();
            cls_Lawayeh_H H;
            // A fresh connection is opened per call and disposed after the reader has been
            // drained.
            var cons_Source_Master = new SqlConnection(cls_Static.sConStr); //Create New connection Source
            cons_Source_Master.Open();
            var Com_Source_Master = cons_Source_Master.CreateCommand();
            // The query selects the students of one class (ADAANB) within the current sBANUMB and
            // sCACODE, with a left join to CSABPT. F01 is the trimmed first, father and last names
            // joined by single spaces, and the rows are sorted on that same expression. That sort
            // order fixes which rows land on which page.
            string lsC = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,"
                         + "ADGEND,ADBPLA,ADBDAT,ADLNUM,"
                         + "ADBLNU,ADLCLS,ADIFAN,ADIFAY,ADLRES,ADTNUM,ADQUIT,ADQDAT,"
                         + "ADBLNM,ADNPAS,ADNEWB "
                         + "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                         + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE"
                         + " AND ADAANB=@AANUMB"
                         + " ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            Com_Source_Master.CommandText = lsC;
            // The ?? "" substitutes an empty string for a null code, so each parameter is given a
            // value.
            Com_Source_Master.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Com_Source_Master.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            Com_Source_Master.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SqlDataReader reader = Com_Source_Master.ExecuteReader();
            string sADQUIT, sADQDAT;
            string lsADNPAS = "";
            string lsADNEWB = "";
            string lsADBLNU = "";
            string lsADLCLS = "";
            string lsADGEND = "";
            // IR02 is the position within the current page and IRC holds the last ADBNUM parsed.
            // IR000 is the zero-based page index. lbPage is true while the current page is a
            // 25-row page.
            int IR0 = 0, IR02 = 0, IRC = IR0, IR000 = IR0;
            bool lbPage = true;
            // Every row advances the page counters, even rows this method skips, so both methods
            // split the same ordered list identically.
            while (reader.Read())
            {
                // The gender is read once up front because the repeat-label logic further down
                // relies on lsADGEND.
                lsADGEND = reader.GetValue(reader.GetOrdinal("ADGEND")).ToString().Trim();
                string lsADNUMB = reader.GetValue(reader.GetOrdinal("ADNUMB")).ToString().Trim();
                lsTemp = reader.GetValue(reader.GetOrdinal("ADBNUM")).ToString().Trim();
                // IRC is updated from every row, skipped ones included. The blank padding rows at
                // the end therefore continue numbering from the last ADBNUM read.
                IRC = cls_Static.iValue(lsTemp);
                IR02++;
                // Trace: rows 1 to 25 stay on page 0 with lbPage true. Row 26 pushes IR02 to 26,
                // flips lbPage to false, sets IR000 to 1 and resets IR02 to 1. Rows 26 to 54 fill
                // that 29-row page. Row 55 pushes IR02 to 30, flips back to true and starts page
                // 2.
                if (lbPage)
                {
                    if (IR02 > 25)
                    {
                        lbPage = !lbPage;
                        IR000++;
                        IR02 = 1;
                    }
                }
                else
                {
                    if (IR02 > 29)
                    {
                        lbPage = !lbPage;
                        IR000++;
                        IR02 = 1;
                    }
                }
                // This method keeps only rows on 25-row pages, such as 1 to 25 and 55 to 79. Those
                // carry the even page indexes 0, 2, 4 and so on.
                if (lbPage == false) continue;
                H = new cls_Lawayeh_H();
                // The printed row number is the integer parsed by cls_Static.iValue from ADBNUM,
                // not the raw column text. A value of 0 prints as "0" here.
                H.sADBNUM = IRC.ToString();
                lsTemp = reader.GetValue(reader.GetOrdinal("F01")).ToString().Trim();
                H.sStudName = lsTemp;
                if (cls_Static.iSN == 1090)
                    H.sStudName_FS = cls_Static.sGet_FitFontSize(lsTemp, 42.5, GraphicsUnit.Millimeter,
                                                                 "Arial", 11, FontStyle.Bold,
                                                                 this.CreateGraphics());
                else
                    H.sStudName_FS = cls_Static.sGet_FitFontSize(lsTemp, 42.5, GraphicsUnit.Millimeter,
                                                                 "Arial", 11, FontStyle.Bold,
                                                                 this.CreateGraphics());
                sADQUIT = reader.GetValue(reader.GetOrdinal("ADQUIT")).ToString().Trim();
                H.sADQUIT = sADQUIT;
                // A row whose ADQUIT is "Y" only gets a gendered departure label in sADBPLA and
                // the leaving date in sADBDAT. Gender, class, number and the other fields are left
                // as the new cls_Lawayeh_H has them.
                if (sADQUIT == "Y")
                {
                    sADQDAT = reader.GetValue(reader.GetOrdinal("ADQDAT")).ToString().Trim();
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADGEND")).ToString().Trim();
                    if (lsTemp == "F") H.sADBPLA = "قد غادرت في"; else H.sADBPLA = "قد غادر في";
                    // An eight-character value is split 4/2/2 with slashes, so "abcdefgh" becomes
                    // "abcd/ef/gh". Any other length leaves sADBDAT unassigned on this path,
                    // whereas the path below sets it to "".
                    if (sADQDAT.Length == 8) H.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                }
                else
                {
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADGEND")).ToString().Trim();
                    // Only "F" selects the first word. Any other value, including an empty one,
                    // gives the second.
                    if (lsTemp == "F") H.sADGEND = "انثى"; else H.sADGEND = "ذكر";
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADBPLA")).ToString().Trim();
                    H.sADBPLA = lsTemp;
                    H.sADBPLA_FS = cls_Static.sGet_FitFontSize(lsTemp, 22.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADBDAT")).ToString().Trim();
                    // The same 4/2/2 split is used here, and any length other than 8 stores an
                    // empty string.
                    if (lsTemp.Length == 8) H.sADBDAT = lsTemp.Substring(0, 4) + "/" + lsTemp.Substring(4, 2) + "/" + lsTemp.Substring(6, 2);
                    else H.sADBDAT = "";
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADLNUM")).ToString().Trim();
                    // The custom format "###" prints no digits for zero, so a parsed 0 becomes ""
                    // and 12 becomes "12".
                    H.sADLNUM = cls_Static.iValue(lsTemp).ToString("###");
                    // lsTemp now holds ADBLNM. After the switch below it is stored as sADLSNM,
                    // unless the switch changes it.
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADBLNM")).ToString().Trim();
                    lsADNPAS = reader.GetValue(reader.GetOrdinal("ADNPAS")).ToString().Trim();
                    lsADNEWB = reader.GetValue(reader.GetOrdinal("ADNEWB")).ToString().Trim();
                    lsADBLNU = reader.GetValue(reader.GetOrdinal("ADBLNU")).ToString().Trim();
                    lsADLCLS = reader.GetValue(reader.GetOrdinal("ADLCLS")).ToString().Trim();
                    // When ADNEWB is "Y", ADBLNM, ADBLNU and ADLCLS are kept as read. When ADNEWB
                    // is not "Y" and ADNPAS is "Y", a gendered label replaces one field and the
                    // other two are cleared. iSN 1130 puts the label in the ADBLNM slot; every
                    // other iSN puts it in ADLCLS. In every remaining case all three are cleared.
                    switch (cls_Static.iSN)
                    {
                        case 1130:
                            if (lsADNPAS == "Y" && lsADNEWB != "Y")
                            {
                                if (lsADGEND == "F") lsTemp = "معيدة"; else lsTemp = "معيد";
                                lsADBLNU = "";
                                lsADLCLS = "";
                            }
                            else
                                if (lsADNEWB != "Y")
                                {
                                    lsTemp = "";
                                    lsADBLNU = "";
                                    lsADLCLS = "";
                                }
                            break;
                        default:
                            if (lsADNPAS == "Y" && lsADNEWB != "Y")
                            {
                                lsTemp = "";
                                lsADBLNU = "";
                                if (lsADGEND == "F") lsADLCLS = "معيدة"; else lsADLCLS = "معيد";
                            }
                            else
                                if (lsADNEWB != "Y")
                                {
                                    lsTemp = "";
                                    lsADBLNU = "";
                                    lsADLCLS = "";
                                }
                            break;
                    }
                    // These three fields are sized for boxes of 37.2417, 10.0584 and 10.067 mm.
                    H.sADLSNM = lsTemp;
                    H.sADLSNM_FS = cls_Static.sGet_FitFontSize(lsTemp, 37.2417, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                    H.sADLSNU = lsADBLNU;
                    H.sADLSNU_FS = cls_Static.sGet_FitFontSize(lsADBLNU, 10.0584, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                    H.sADLCLS = lsADLCLS;
                    H.sADLCLS_FS = cls_Static.sGet_FitFontSize(lsADLCLS, 10.067, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                    // For iSN 1010, ADIFAY is appended to ADIFAN after a space when it is
                    // non-empty, and sADIFAY stays unset. Every other iSN stores the two values in
                    // separate fields.
                    switch (cls_Static.iSN)
                    {
                        case 1010:
                            lsTemp = reader.GetValue(reader.GetOrdinal("ADIFAN")).ToString().Trim();
                            H.sADIFAN = lsTemp;
                            lsTemp = reader.GetValue(reader.GetOrdinal("ADIFAY")).ToString().Trim();
                            if (lsTemp.Length > 0) H.sADIFAN = H.sADIFAN + @" " + lsTemp;
                            break;
                        default:
                            lsTemp = reader.GetValue(reader.GetOrdinal("ADIFAN")).ToString().Trim();
                            H.sADIFAN = lsTemp;
                            lsTemp = reader.GetValue(reader.GetOrdinal("ADIFAY")).ToString().Trim();
                            H.sADIFAY = lsTemp;
                            break;
                    }
                    // Font sizes for the ADLSNM, ADIFAY and ADIFAN fields depend on iSN. For iSN
                    // 1090, 1140, 1200 and 2060, class "09" uses narrower boxes (28.3247, 10.8923
                    // and 9.4771 mm) instead of 32.5, 13.9156 and 13.9919 mm. iSN 1010 sizes the
                    // merged ADIFAN text for 31.0 mm and sets no ADIFAY size.
                    switch (cls_Static.iSN)
                    {
                        case 1090:
                        case 1140:
                        case 1200:
                        case 2060:
                            switch (psAANUMB)
                            {
                                case "09":
                                    H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 28.3247, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAY_FS = cls_Static.sGet_FitFontSize(H.sADIFAY, 10.8923, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 9.4771, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    break;
                                default:
                                    H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 32.5, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAY_FS = cls_Static.sGet_FitFontSize(H.sADIFAY, 13.9156, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 13.9919, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    break;
                            }
                            break;
                        case 1010:
                            H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 32.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                                       this.CreateGraphics());
                            H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 31.0, GraphicsUnit.Millimeter, "Arial", 10,
                                                                       FontStyle.Bold,
                                                                       this.CreateGraphics());
                            break;
                        default:
                            H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 32.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                                       this.CreateGraphics());
                            H.sADIFAY_FS = cls_Static.sGet_FitFontSize(H.sADIFAY, 13.9156, GraphicsUnit.Millimeter, "Arial", 10,
                                                                       FontStyle.Bold,
                                                                       this.CreateGraphics());
                            H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 13.9919, GraphicsUnit.Millimeter, "Arial", 10,
                                                                       FontStyle.Bold,
                                                                       this.CreateGraphics());
                            break;
                    }
                    // A result column is filled only for iSN 1010, 2010, 2060 and 2210, and only
                    // when chkInclFResult is checked. The value comes from
                    // cls_Static.sGet_S12Result, using the class code, the ADNUMB read at the top
                    // of the loop and the gender.
                    switch (cls_Static.iSN)
                    {
                        case 1010:
                        case 2010:
                        case 2060:
                        case 2210:
                            if (chkInclFResult.Checked)
                            {
                                lsTemp = cls_Static.sGet_S12Result(psAANUMB, lsADNUMB, lsADGEND);
                                H.sADLRES = lsTemp;
                                H.sADLRES_FS = cls_Static.sGet_FitFontSize(lsTemp, 10.2646, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                                           this.CreateGraphics());
                            }
                            break;
                    }
                    // ADTNUM and its size for an 11.5976 mm box are set only for students whose
                    // ADQUIT is not "Y".
                    lsTemp = reader.GetValue(reader.GetOrdinal("ADTNUM")).ToString().Trim();
                    H.sADTNUM = lsTemp;
                    H.sADTNUM_FS = cls_Static.sGet_FitFontSize(lsTemp, 11.5976, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                } 
                // Every kept row, quit or not, carries its page index and is added in query order.
                H.sPageNumb = IR000.ToString();
                Hs.Add(H);
            }
            string lsPgExtra;
            // If reading ended on a 25-row page, blank rows fill that page up to 25, numbered on
            // from IRC. With 20 students, IR02 is 20, so 5 blanks numbered IRC+1 to IRC+5 are
            // added. With no students at all, IR02 and IRC are 0, so 25 blanks numbered 1 to 25
            // are added. psPgExtra is "0" in that case and "1" when the last page read was a
            // 29-row page.
            if (lbPage)
            {
                for (int i = IR02; i < 25; i++)
                {
                    H = new cls_Lawayeh_H();
                    H.sADBNUM = (++IRC).ToString();
                    H.sPageNumb = IR000.ToString();
                    Hs.Add(H);
                }
                lsPgExtra = "0";
            }
            else lsPgExtra = "1";
            reader.Dispose();
            Com_Source_Master.Dispose();
            cons_Source_Master.Dispose();
            Param[20] = new ReportParameter("psPgExtra", lsPgExtra);
            // The image path is built from the process's current working directory, so
            // images\lb.bmp must exist under whatever directory is current when printing.
            Param[21] = new ReportParameter("psImg_LB", string.Format(@"file:///{0}\{1}\{2}",
                                                                            System.IO.Directory.GetCurrentDirectory(),
                                                                            "images", "lb.bmp"));
            //EN
            string lsSelEN, lsSelFR;
            // Exactly one of psEN and psFR gets "X". Any sCASYMB other than "EN", null included,
            // selects psFR.
            lsSelEN = lsSelFR = "";
            if (cls_Static.sCASYMB == "EN") lsSelEN = "X";
            else lsSelFR = "X";
            Param[22] = new ReportParameter("psEN", lsSelEN);
            Param[23] = new ReportParameter("psFR", lsSelFR);
            butPrint00FP.Enabled = true;
            frmReport fr;
            // Template choice: iSN 1010 uses the V2 template. Any other iSN below 2000, and iSN
            // 2060, use the 09 template for class "09" and the 01_09 template otherwise. All
            // remaining iSN of 2000 or more always use the 01_09 template.
            if (cls_Static.iSN < 2000)
            {
                if (cls_Static.iSN == 1010)
                    fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_FP_V2.rdlc", Hs, null, Param, false);
                else
                {
                    if (psAANUMB == "09")
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_09_09_FP.rdlc", Hs, null, Param, false);
                    else
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_FP.rdlc", Hs, null, Param, false);
                }
            }
            else
            {
                if (cls_Static.iSN == 2060)
                {
                    if (psAANUMB == "09")
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_09_09_FP.rdlc", Hs, null, Param, false);
                    else
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_FP.rdlc", Hs, null, Param, false);
                }
                else
                {
                    fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_FP.rdlc", Hs, null, Param, false);
                }
            }
            // Show opens the viewer without blocking, so this method returns while the report
            // stays open.
            fr.Text = @"طبع لوائح التلاميذ";
            this.Cursor = Cursors.Default;
            fr.Show();
        }
        /// <summary>
        /// Prepares the 29-row pages of the same list, with the same query filter and order as
        /// Print00_01_09. Only psClasName is passed as a parameter. The result column comes
        /// straight from ADLRES, and the last page is padded to 29 rows.
        /// </summary>
        private void Print00_01_09_BP(string psAANUMB, string psAANAMA)
        {
            this.Cursor = Cursors.WaitCursor;
            butPrint00BP.Enabled = false;

            //Parameters 
            ReportParameter[] Param = new ReportParameter[1];
            Param[0] = new ReportParameter("psClasName", psAANAMA);
            //Connect To DB
            cls_Lawayeh Hs = new cls_Lawayeh();
            cls_Lawayeh_H H;
            var cons_Source_Master = new SqlConnection(cls_Static.sConStr); //Create New connection Source
            cons_Source_Master.Open();
            var Com_Source_Master = cons_Source_Master.CreateCommand();
            // Same filter and sort as the other method, but ADNUMB and ADTNUM are not selected.
            // The row split and page indexes therefore come out the same.
            string lsC = "SELECT ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,"
                         + "ADGEND,ADBPLA,ADBDAT,ADLNUM,"
                         + "ADBLNU,ADLCLS,ADIFAN,ADIFAY,ADLRES,ADQUIT,ADQDAT,"
                         + "ADBLNM,ADNPAS,ADNEWB "
                         + "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                         + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE"
                         + " AND ADAANB=@AANUMB"
                         + " ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            Com_Source_Master.CommandText = lsC;
            Com_Source_Master.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Com_Source_Master.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            Com_Source_Master.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SqlDataReader reader = Com_Source_Master.ExecuteReader();
            // lsADNUMB first holds the ADBNUM text. It is then reused as scratch for the name,
            // gender, place, dates and the ADBLNM slot, so its meaning changes line by line.
            string lsADNUMB, sADQUIT, sADQDAT;
            string lsADNPAS = "";
            string lsADNEWB = "";
            string lsADBLNU = "";
            string lsADLCLS = "";
            string lsADGEND = "";
            int IR0 = 0, IR02 = 0, IRC = IR0, IR000 = IR0;
            bool lbPage = true;
            while (reader.Read())
            {
                lsADGEND = reader.GetValue(reader.GetOrdinal("ADGEND")).ToString().Trim();
                lsADNUMB = reader.GetValue(reader.GetOrdinal("ADBNUM")).ToString().Trim();
                // IRC is set from every row, including the skipped ones, so the padding at the end
                // numbers on from the last ADBNUM read.
                IRC = cls_Static.iValue(lsADNUMB);
                IR02++;
                if (lbPage)
                {
                    if (IR02 > 25)
                    {
                        lbPage = !lbPage;
                        IR000++;
                        IR02 = 1;
                    }
                }
                else
                {
                    if (IR02 > 29)
                    {
                        lbPage = !lbPage;
                        IR000++;
                        IR02 = 1;
                    }
                }
                // This method keeps only rows on 29-row pages, such as 26 to 54 and 84 to 112.
                // Those carry the odd page indexes 1, 3, 5 and so on.
                if (lbPage) continue;
                H = new cls_Lawayeh_H();
                // The "###" format prints nothing for zero, so a parsed ADBNUM of 0 appears blank
                // here, while the padding rows below use plain ToString.
                H.sADBNUM = IRC.ToString("###");
                lsADNUMB = reader.GetValue(reader.GetOrdinal("F01")).ToString().Trim();
                H.sStudName = lsADNUMB;
                H.sStudName_FS = cls_Static.sGet_FitFontSize(lsADNUMB, 42.5, GraphicsUnit.Millimeter,
                                                             "Arial", 11, FontStyle.Bold,
                                                             this.CreateGraphics());
                sADQUIT = reader.GetValue(reader.GetOrdinal("ADQUIT")).ToString().Trim();
                H.sADQUIT = sADQUIT;
                // A row whose ADQUIT is "Y" gets only the gendered departure label and, when
                // ADQDAT has eight characters, the date split 4/2/2 with slashes.
                if (sADQUIT == "Y")
                {
                    sADQDAT = reader.GetValue(reader.GetOrdinal("ADQDAT")).ToString().Trim();
                    lsADNUMB = reader.GetValue(reader.GetOrdinal("ADGEND")).ToString().Trim();
                    if (lsADNUMB == "F") H.sADBPLA = "قد غادرت في"; else H.sADBPLA = "قد غادر في";
                    if (sADQDAT.Length == 8) H.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                }
                else
                {
                    lsADNUMB = reader.GetValue(reader.GetOrdinal("ADGEND")).ToString().Trim();
                    if (lsADNUMB == "F") H.sADGEND = "انثى"; else H.sADGEND = "ذكر";
                    lsADNUMB = reader.GetValue(reader.GetOrdinal("ADBPLA")).ToString().Trim();
                    H.sADBPLA = lsADNUMB;
                    H.sADBPLA_FS = cls_Static.sGet_FitFontSize(lsADNUMB, 22.5, GraphicsUnit.Millimeter,
                                                               "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                    lsADNUMB = reader.GetValue(reader.GetOrdinal("ADBDAT")).ToString().Trim();
                    // Any ADBDAT length other than 8 stores an empty string.
                    if (lsADNUMB.Length == 8) H.sADBDAT = lsADNUMB.Substring(0, 4) + "/" + lsADNUMB.Substring(4, 2) + "/" + lsADNUMB.Substring(6, 2);
                    else H.sADBDAT = "";
                    lsADNUMB = reader.GetValue(reader.GetOrdinal("ADLNUM")).ToString().Trim();
                    H.sADLNUM = cls_Static.iValue(lsADNUMB).ToString("###");
                    lsADNUMB = reader.GetValue(reader.GetOrdinal("ADBLNM")).ToString().Trim();
                    lsADNPAS = reader.GetValue(reader.GetOrdinal("ADNPAS")).ToString().Trim();
                    lsADNEWB = reader.GetValue(reader.GetOrdinal("ADNEWB")).ToString().Trim();
                    lsADBLNU = reader.GetValue(reader.GetOrdinal("ADBLNU")).ToString().Trim();
                    lsADLCLS = reader.GetValue(reader.GetOrdinal("ADLCLS")).ToString().Trim();
                    // The ADNEWB and ADNPAS handling matches the other method: iSN 1130 puts the
                    // gendered label in the ADBLNM slot and every other iSN puts it in ADLCLS.
                    switch (cls_Static.iSN)
                    {
                        case 1130:
                            if (lsADNPAS == "Y" && lsADNEWB != "Y")
                            {
                                if (lsADGEND == "F") lsADNUMB = "معيدة"; else lsADNUMB = "معيد";
                                lsADBLNU = "";
                                lsADLCLS = "";
                            }
                            else
                                if (lsADNEWB != "Y")
                                {
                                    lsADNUMB = "";
                                    lsADBLNU = "";
                                    lsADLCLS = "";
                                }
                            break;
                        default:
                            if (lsADNPAS == "Y" && lsADNEWB != "Y")
                            {
                                lsADNUMB = "";
                                lsADBLNU = "";
                                if (lsADGEND == "F") lsADLCLS = "معيدة"; else lsADLCLS = "معيد";
                            }
                            else
                                if (lsADNEWB != "Y")
                                {
                                    lsADNUMB = "";
                                    lsADBLNU = "";
                                    lsADLCLS = "";
                                }
                            break;
                    }
                    H.sADLSNM = lsADNUMB;
                    H.sADLSNM_FS = cls_Static.sGet_FitFontSize(lsADNUMB, 37.2417, GraphicsUnit.Millimeter, "Arial", 10,
                                                               FontStyle.Bold,
                                                               this.CreateGraphics());
                    H.sADLSNU = lsADBLNU;
                    H.sADLSNU_FS = cls_Static.sGet_FitFontSize(lsADBLNU, 10.0584, GraphicsUnit.Millimeter, "Arial", 10,
                                                               FontStyle.Bold,
                                                               this.CreateGraphics());
                    H.sADLCLS = lsADLCLS;
                    H.sADLCLS_FS = cls_Static.sGet_FitFontSize(lsADLCLS, 10.067, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                               this.CreateGraphics());
                    // iSN 1010 merges ADIFAY into ADIFAN after a space when it is non-empty. Every
                    // other iSN keeps the two separate.
                    switch (cls_Static.iSN)
                    {
                        case 1010:
                            lsADNUMB = reader.GetValue(reader.GetOrdinal("ADIFAN")).ToString().Trim();
                            H.sADIFAN = lsADNUMB;
                            lsADNUMB = reader.GetValue(reader.GetOrdinal("ADIFAY")).ToString().Trim();
                            if (lsADNUMB.Length > 0) H.sADIFAN = H.sADIFAN + @" " + lsADNUMB;
                            break;
                        default:
                            lsADNUMB = reader.GetValue(reader.GetOrdinal("ADIFAN")).ToString().Trim();
                            H.sADIFAN = lsADNUMB;
                            lsADNUMB = reader.GetValue(reader.GetOrdinal("ADIFAY")).ToString().Trim();
                            H.sADIFAY = lsADNUMB;
                            break;
                    }
                    // Unlike the other method, the result is read from the ADLRES column for any
                    // iSN whenever chkInclFResult is checked.
                    if (chkInclFResult.Checked)
                    {
                        lsADNUMB = reader.GetValue(reader.GetOrdinal("ADLRES")).ToString().Trim();
                        H.sADLRES = lsADNUMB;
                        H.sADLRES_FS = cls_Static.sGet_FitFontSize(lsADNUMB, 10.2646, GraphicsUnit.Millimeter, "Arial", 10,
                                                                   FontStyle.Bold,
                                                                   this.CreateGraphics());
                    }
                    // Only iSN 1090 and 2060 get the narrower class "09" sizes here. iSN 1140 and
                    // 1200 fall to default and use the 32.5, 13.9156 and 13.9919 mm widths.
                    switch (cls_Static.iSN)
                    {
                        case 1090:
                        case 2060:
                            switch (psAANUMB)
                            {
                                case "09":
                                    H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 28.3247, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAY_FS = cls_Static.sGet_FitFontSize(H.sADIFAY, 10.8923, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 9.4771, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    break;
                                default:
                                    H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 32.5, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAY_FS = cls_Static.sGet_FitFontSize(H.sADIFAY, 13.9156, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 13.9919, GraphicsUnit.Millimeter, "Arial", 10,
                                                                               FontStyle.Bold,
                                                                               this.CreateGraphics());
                                    break;
                            }
                            break;
                        case 1010:
                            H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 32.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                                       this.CreateGraphics());
                            H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 31.0, GraphicsUnit.Millimeter, "Arial", 10,
                                                                       FontStyle.Bold,
                                                                       this.CreateGraphics());
                            break;
                        default:
                            H.sADLSNM_FS = cls_Static.sGet_FitFontSize(H.sADLSNM, 32.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold,
                                                                       this.CreateGraphics());
                            H.sADIFAY_FS = cls_Static.sGet_FitFontSize(H.sADIFAY, 13.9156, GraphicsUnit.Millimeter, "Arial", 10,
                                                                       FontStyle.Bold,
                                                                       this.CreateGraphics());
                            H.sADIFAN_FS = cls_Static.sGet_FitFontSize(H.sADIFAN, 13.9919, GraphicsUnit.Millimeter, "Arial", 10,
                                                                       FontStyle.Bold,
                                                                       this.CreateGraphics());
                            break;
                    }
                }
                H.sPageNumb = IR000.ToString();
                Hs.Add(H);
            }
            // If reading ended on a 29-row page, blanks fill it to 29. With 40 students, row 40 is
            // IR02 15 on page 1, so 14 blanks are added. With 25 or fewer students, lbPage stays
            // true, so no rows are kept and none are padded, and the report receives an empty
            // list.
            if (!(lbPage))
            {
                for (int i = IR02; i < 29; i++)
                {
                    H = new cls_Lawayeh_H();
                    H.sADBNUM = (++IRC).ToString();
                    H.sPageNumb = IR000.ToString();
                    Hs.Add(H);
                }
            }
            reader.Dispose();
            Com_Source_Master.Dispose();
            cons_Source_Master.Dispose();
            // The button is re-enabled before the viewer is created. The cursor is reset just
            // before the viewer is shown.
            butPrint00BP.Enabled = true;
            frmReport fr;
            // This follows the same template rules as the other method, using the _BP variants: V2
            // for iSN 1010, the 09 template for class "09" under iSN below 2000 or iSN 2060, and
            // 01_09 otherwise.
            if (cls_Static.iSN < 2000)
            {
                if (cls_Static.iSN == 1010)
                    fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_BP_V2.rdlc", Hs, null, Param, false);
                else
                {
                    if (psAANUMB == "09")
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_09_09_BP.rdlc", Hs, null, Param, false);
                    else
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_BP.rdlc", Hs, null, Param, false);
                }
            }
            else
            {
                if (cls_Static.iSN == 2060)
                {
                    if (psAANUMB == "09")
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_09_09_BP.rdlc", Hs, null, Param, false);
                    else
                        fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_BP.rdlc", Hs, null, Param, false);
                }
                else
                {
                    fr = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_01_09_BP.rdlc", Hs, null, Param, false);
                }
            }
            // The viewer is shown without blocking, and the method ends once it is open.
            fr.Text = @"طبع لوائح التلاميذ";
            this.Cursor = Cursors.Default;
            fr.Show();
        }
    }
}
