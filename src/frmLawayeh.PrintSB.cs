/*
 * Builds printable student lists for one class. Each method runs the same kind of query on CSADPT,
 * left-joined to CSABPT, to get the class's students in name order. It turns the rows it keeps
 * into cls_Lawayeh_H items in a cls_Lawayeh collection and opens a frmReport over that collection
 * with an RDLC layout and an array of report parameters. The rows fall into alternating blocks of
 * 25 and 29: Print00_SB_SB and Print00_PH_PS keep the 25-row blocks, and Print00_SB_SB_BP keeps
 * the 29-row blocks. In each method the last kept block is padded with numbered blank rows. School
 * details, the connection string, the iSN switch and the language symbol come from static fields
 * on cls_Static, and chkInclFResult adds computed result columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace BelvaVia
{
    public partial class frmLawayeh : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills 18 report parameters. Slots 0 to 13 are set before the query and slots 14 to 17
        /// after it, because psPgExtra depends on where the row loop stopped. Every slot from 0 to
        /// 17 is assigned before the array goes to frmReport.
        /// </summary>
        private void Print00_SB_SB(string psAANUMB, string psAANAMA)
        {
            // The wait cursor and the disabled print button cover the query and layout work. Both
            // are restored near the end, just before the report window appears.
            this.Cursor = Cursors.WaitCursor;
            butPrint00FP.Enabled = false;
            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[18];
            p[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            p[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            p[2] = new Microsoft.Reporting.WinForms.ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            p[3] = new Microsoft.Reporting.WinForms.ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            p[4] = new Microsoft.Reporting.WinForms.ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            p[5] = new Microsoft.Reporting.WinForms.ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            p[6] = new Microsoft.Reporting.WinForms.ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            p[7] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", psAANAMA);
            p[8] = new Microsoft.Reporting.WinForms.ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            p[9] = new Microsoft.Reporting.WinForms.ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            // The student count is taken from the rows DGV00 currently holds, not from the rows
            // the query below returns.
            string sTemp = (DGV00.Rows.Count).ToString();
            p[10] = new Microsoft.Reporting.WinForms.ReportParameter("psStudCount", sTemp);
            // The same count text also goes through cls_Static.sGet_TifkitYearA to fill a second
            // parameter.
            p[11] = new Microsoft.Reporting.WinForms.ReportParameter("psStudCount_Tifkit", cls_Static.sGet_TifkitYearA(sTemp));
            p[12] = new Microsoft.Reporting.WinForms.ReportParameter("psPlace", cls_Static.sSchool_BDPLAD);
           
            // The picker value is passed as fixed yyyy-MM-dd text, so the layout receives a string
            // rather than a DateTime.
            sTemp = dtpDate00.Value.ToString("yyyy-MM-dd");
            p[13] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", sTemp);

            // C_L collects one item per printed row, including blank padding rows; it becomes the
            // report's DataSet1 source.
            cls_Lawayeh C_L = new cls_Lawayeh();
            cls_Lawayeh_H C_LH;

            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cmd = cn.CreateCommand();
            // The query returns one row per student matching the school (@BANUMB), code (@CACODE)
            // and class (@AANUMB). The full name is built from three trimmed parts as F01, and
            // rows are sorted by that same expression. The LEFT JOIN keeps students with no
            // matching CSABPT row.
            string sSTR =
            "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADCENU,ADCEYR,ADCEDA,ADCETA,ADNPAS,ADQUIT,ADQDAT,ADLRES,ADBLNM " +
            "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
            "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
            "AND ADAANB=@AANUMB " +
            "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd.CommandText = sSTR;
            // Null values are sent as empty strings, because AddWithValue with a null leaves the
            // parameter unsupplied and the command fails.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");

            SqlDataReader rd = cmd.ExecuteReader();
            // iREC is the position inside the current block, iRECNum is the last ADBNUM read as an
            // integer, and iPageNum is the block index. bFlag true means the current block holds
            // up to 25 rows.
            int iREC = 0, iRECNum = 0, iPageNum = 0;
            string sADGEND = "";
            string sADQUIT, sADQDAT;//قد غادر في 

            bool bFlag = true;

            // Paging trace: rows 1 to 25 form block 0. On row 26, iREC reaches 26, so bFlag flips,
            // iPageNum becomes 1 and iREC restarts at 1. Rows 26 to 54 form the 29-row block 1,
            // and row 55 starts the 25-row block 2. The row that triggers a flip becomes the first
            // row of the new block.
            while (rd.Read())
            {
                // ADBNUM is read for every row, kept or skipped, so after the loop iRECNum holds
                // the number of the last row read.
                sTemp = rd.GetValue(rd.GetOrdinal("ADBNUM")).ToString().Trim();
                iRECNum = cls_Static.iValue(sTemp);
                ++iREC;
                if (bFlag == true)
                {
                    if (iREC > 25) //This should give 25 records per page
                    {
                        bFlag = !bFlag;
                        ++iPageNum;
                        iREC = 1;
                    }
                }
                else
                {
                    if (iREC > 29) //This should give 29 records per page
                    {
                        bFlag = !bFlag;
                        ++iPageNum;
                        iREC = 1;
                    }
                }
                // Rows in 29-row blocks are read only to advance the paging and are then dropped;
                // this method builds items only for 25-row blocks.
                if (bFlag == false) //خارج المطاردة ... تجاهل هذه القيد
                {
                }
                else
                {
                    C_LH = new cls_Lawayeh_H();
                    C_LH.sADBNUM = iRECNum.ToString();
                    sTemp = rd.GetValue(rd.GetOrdinal("F01")).ToString().Trim();
                    C_LH.sStudName = sTemp;
                    // Each fitted-size value is computed from the text, a column width in
                    // millimetres and Arial 9 bold, using a Graphics from this form. The result is
                    // stored in the matching _FS field beside the text.
                    C_LH.sStudName_FS = cls_Static.sGet_FitFontSize(sTemp, 42.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                    sADQUIT = rd.GetValue(rd.GetOrdinal("ADQUIT")).ToString().Trim();
                    C_LH.sADQUIT = sADQUIT;
                    // A student with ADQUIT "Y" gets a different row. The birthplace field holds a
                    // gender-specific departure label and the date field holds the quit date.
                    // Gender, certificate and name-list columns stay unset.
                    if (sADQUIT == "Y") //قد غادر في
                    {
                        sADQDAT = rd.GetValue(rd.GetOrdinal("ADQDAT")).ToString().Trim();
                        sADGEND = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sADGEND == "F") C_LH.sADBPLA = "قد غادرت في"; else C_LH.sADBPLA = "قد غادر في";
                        // An 8-character ADQDAT is split into characters 0-3, 4-5 and 6-7 and
                        // joined with slashes. Any other length leaves sADBDAT unassigned, whereas
                        // the birth-date branch below sets it to empty.
                        if (sADQDAT.Length == 8) C_LH.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                    }
                    else
                    {
                        sADGEND = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                        // Any ADGEND other than "F", including an empty value, gets the male
                        // label.
                        if (sADGEND == "F") C_LH.sADGEND = "انثى"; else C_LH.sADGEND = "ذكر";
                        sTemp = rd.GetValue(rd.GetOrdinal("ADBPLA")).ToString().Trim();
                        C_LH.sADBPLA = sTemp;
                        C_LH.sADBPLA_FS = cls_Static.sGet_FitFontSize(sTemp, 22.4421, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sTemp = rd.GetValue(rd.GetOrdinal("ADBDAT")).ToString().Trim();
                        // The birth date uses the same slicing. A null column becomes "" through
                        // ToString, so it falls to the empty-date branch along with any other
                        // length.
                        if (sTemp.Length == 8) C_LH.sADBDAT = sTemp.Substring(0, 4) + "/" + sTemp.Substring(4, 2) + "/" + sTemp.Substring(6, 2);
                        else C_LH.sADBDAT = "";

                        sTemp = rd.GetValue(rd.GetOrdinal("ADCENU")).ToString().Trim();
                        C_LH.sADCENU = sTemp;
                        // Each text column has its own width (22.4421, 19.942 and 34.9522 mm), so
                        // the same text can get different sizes in different columns.
                        C_LH.sADCENU_FS = cls_Static.sGet_FitFontSize(sTemp, 19.942, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sTemp = rd.GetValue(rd.GetOrdinal("ADCEYR")).ToString().Trim();
                        C_LH.sADCEYR = sTemp;
                        sTemp = rd.GetValue(rd.GetOrdinal("ADCEDA")).ToString().Trim();
                        C_LH.sADCEDA = sTemp;
                        sTemp = rd.GetValue(rd.GetOrdinal("ADBLNM")).ToString().Trim();
                        // The ADBLNM value is stored in the sADLSNM field.
                        C_LH.sADLSNM = sTemp;
                        C_LH.sADLSNM_FS = cls_Static.sGet_FitFontSize(sTemp, 34.9522, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sTemp = rd.GetValue(rd.GetOrdinal("ADCETA")).ToString().Trim();
                        C_LH.sADCETA = sTemp;
                        // Extra columns are added only for iSN 2010, 2060 and 2210. Any other
                        // value leaves sADNPAS and sADLRES unset for every row.
                        switch (cls_Static.iSN)
                        {
                            case 2010:
                            case 2060:
                            case 2210:
                                sTemp = rd.GetValue(rd.GetOrdinal("ADNPAS")).ToString().Trim();
                                // sADNPAS gets a marker only when ADNPAS is "Y"; otherwise it
                                // stays unassigned.
                                if (sTemp == "Y") C_LH.sADNPAS = "م";
                                if (chkInclFResult.Checked)
                                {
                                    sTemp = rd.GetValue(rd.GetOrdinal("ADLRES")).ToString().Trim();
                                    // A stored ADLRES equal to this literal is shown as it is,
                                    // with no fitted size. Any other value is replaced by
                                    // cls_Static.sGet_S12Result for this class, the student's
                                    // ADNUMB and gender, and that result gets a 20 mm fit.
                                    if (sTemp == "معيد") C_LH.sADLRES = sTemp;
                                    else
                                    {
                                        sTemp = rd.GetValue(rd.GetOrdinal("ADNUMB")).ToString().Trim();
                                        C_LH.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sTemp, sADGEND);
                                        C_LH.sADLRES_FS = cls_Static.sGet_FitFontSize(C_LH.sADLRES, 20, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // Rows kept by this method carry the even block numbers 0, 2, 4 and so on.
                    C_LH.sPageNumb = iPageNum.ToString();
                    C_L.Add(C_LH);
                }
            }
            string sPgExtra, sEN, sFR;

            // The loop ended inside a kept 25-row block, so it is filled up to 25. With 10
            // students, iREC is 10 and i runs from 10 to 24, adding 15 rows numbered on from the
            // last ADBNUM. With no students, 25 rows numbered 1 to 25 are added on page 0.
            if (bFlag == true) //لم يطاردهم ولا واحد
            {
                for (int i = iREC; i < 25/*Max 25 REC Per Page*/; i++)
                {
                    C_LH = new cls_Lawayeh_H();
                    C_LH.sADBNUM = (++iRECNum).ToString();
                    C_LH.sPageNumb = iPageNum.ToString();
                    C_L.Add(C_LH);
                }
                // "0" means the last block was a kept one and has been padded. "1" means the data
                // ended inside a skipped 29-row block.
                sPgExtra = "0";
            }
            else sPgExtra = "1";

            // The reader, command and connection are disposed in reverse order of creation. The
            // remaining steps read no more rows.
            rd.Dispose();
            cmd.Dispose();
            cn.Dispose();

            p[14] = new Microsoft.Reporting.WinForms.ReportParameter("psPgExtra", sPgExtra);
            // The image path is a file URI built from the process's current directory, so it
            // points to images\lb.bmp under whatever directory is current at print time.
            p[15] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_LB", String.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            sEN = sFR = "";
            // psEN and psFR act as flags: one is "X" when sCASYMB is exactly EN or FR, and both
            // stay empty for any other value.
            if (cls_Static.sCASYMB == "EN") sEN = "X";
            else if (cls_Static.sCASYMB == "FR") sFR = "X";
            p[16] = new Microsoft.Reporting.WinForms.ReportParameter("psEN", sEN);
            p[17] = new Microsoft.Reporting.WinForms.ReportParameter("psFR", sFR);

            // The button is re-enabled before frmReport is constructed, while the wait cursor is
            // still showing.
            butPrint00FP.Enabled = true;

            frmReport fF;
            // iSN 2010 selects the _02 layout and any other value selects the plain one. Both
            // receive the same dataset name, collection and parameters.
            if (cls_Static.iSN == 2010)
                fF = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SB_SB_FP_02.rdlc", C_L, null, p, false);
            else
                fF = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SB_SB_FP.rdlc", C_L, null, p, false);
            fF.Text = "طبع لوائح التلاميذ";            
            this.Cursor = Cursors.Default;
            // Show is non-modal, so this method returns while the report window stays open.
            fF.Show();
        }
        /// <summary>
        /// Uses the same query and block arithmetic as Print00_SB_SB but keeps the other blocks,
        /// the 29-row ones. It passes only the class name to the layout and toggles butPrint00BP
        /// instead of butPrint00FP.
        /// </summary>
        private void Print00_SB_SB_BP(string psAANUMB, string psAANAMA)
        {
            this.Cursor = Cursors.WaitCursor;
            butPrint00BP.Enabled = false;
            // The array has a single slot, psClasName; school, date and count details are not sent
            // from here.
            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[1];
            p[0] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", psAANAMA);

            cls_Lawayeh C_L = new cls_Lawayeh();
            cls_Lawayeh_H C_LH;

            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cmd = cn.CreateCommand();
            string sSTR =
            "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADCENU,ADCEYR,ADCEDA,ADCETA,ADNPAS,ADQUIT,ADQDAT,ADLRES,ADBLNM " +
            "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
            "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
            "AND ADAANB=@AANUMB " +
            "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd.CommandText = sSTR;
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SqlDataReader rd = cmd.ExecuteReader();
            // The counters start as in Print00_SB_SB, so the row-to-block mapping is identical and
            // the two lists never contain the same student.
            int iREC = 0, iRECNum = 0, iPageNum = 0;
            string sTemp, sADGEND = "";
            string sADQUIT, sADQDAT;//قد غادر في 
            bool bFlag = true;

            while (rd.Read())
            {
                sTemp = rd.GetValue(rd.GetOrdinal("ADBNUM")).ToString().Trim();
                iRECNum = cls_Static.iValue(sTemp);
                ++iREC;
                if (bFlag == true)
                {
                    if (iREC > 25) //This should give 25 records per page
                    {
                        bFlag = !bFlag;
                        ++iPageNum;
                        iREC = 1;
                    }
                }
                else
                {
                    if (iREC > 29) //This should give 29 records per page
                    {
                        bFlag = !bFlag;
                        ++iPageNum;
                        iREC = 1;
                    }
                }
                // The test is reversed here: rows in 25-row blocks are skipped, and rows with
                // bFlag false are built. With 30 students, rows 1 to 25 are skipped and rows 26 to
                // 30 become items on page 1.
                if (bFlag == true) //خارج المطاردة ... تجاهل هذه القيد
                {
                }
                else
                {
                    C_LH = new cls_Lawayeh_H();
                    C_LH.sADBNUM = iRECNum.ToString();
                    sTemp = rd.GetValue(rd.GetOrdinal("F01")).ToString().Trim();
                    C_LH.sStudName = sTemp;
                    C_LH.sStudName_FS = cls_Static.sGet_FitFontSize(sTemp, 42.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                    sADQUIT = rd.GetValue(rd.GetOrdinal("ADQUIT")).ToString().Trim();
                    C_LH.sADQUIT = sADQUIT;
                    if (sADQUIT == "Y") //قد غادر في
                    {
                        sADQDAT = rd.GetValue(rd.GetOrdinal("ADQDAT")).ToString().Trim();
                        sADGEND = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sADGEND == "F") C_LH.sADBPLA = "قد غادرت في"; else C_LH.sADBPLA = "قد غادر في";
                        // The departed-student handling matches the other method: a gendered label
                        // goes in the birthplace field and the slashed quit date goes in the date
                        // field when ADQDAT has 8 characters.
                        if (sADQDAT.Length == 8) C_LH.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                    }
                    else
                    {
                        sADGEND = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sADGEND == "F") C_LH.sADGEND = "انثى"; else C_LH.sADGEND = "ذكر";
                        sTemp = rd.GetValue(rd.GetOrdinal("ADBPLA")).ToString().Trim();
                        C_LH.sADBPLA = sTemp;
                        C_LH.sADBPLA_FS = cls_Static.sGet_FitFontSize(sTemp, 22.4421, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sTemp = rd.GetValue(rd.GetOrdinal("ADBDAT")).ToString().Trim();
                        if (sTemp.Length == 8) C_LH.sADBDAT = sTemp.Substring(0, 4) + "/" + sTemp.Substring(4, 2) + "/" + sTemp.Substring(6, 2); else C_LH.sADBDAT = "";
                        sTemp = rd.GetValue(rd.GetOrdinal("ADCENU")).ToString().Trim();
                        C_LH.sADCENU = sTemp;
                        C_LH.sADCENU_FS = cls_Static.sGet_FitFontSize(sTemp, 19.942, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sTemp = rd.GetValue(rd.GetOrdinal("ADCEYR")).ToString().Trim();
                        C_LH.sADCEYR = sTemp;
                        sTemp = rd.GetValue(rd.GetOrdinal("ADCEDA")).ToString().Trim();
                        C_LH.sADCEDA = sTemp;
                        sTemp = rd.GetValue(rd.GetOrdinal("ADBLNM")).ToString().Trim();
                        C_LH.sADLSNM = sTemp;
                        C_LH.sADLSNM_FS = cls_Static.sGet_FitFontSize(sTemp, 34.9522, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sTemp = rd.GetValue(rd.GetOrdinal("ADCETA")).ToString().Trim();
                        C_LH.sADCETA = sTemp;
                        // Here only iSN 2010 and 2060 add the ADNPAS marker and the result
                        // columns.
                        switch (cls_Static.iSN)
                        {
                            case 2010:
                            case 2060:
                                sTemp = rd.GetValue(rd.GetOrdinal("ADNPAS")).ToString().Trim();
                                if (sTemp == "Y") C_LH.sADNPAS = "م";
                                if (chkInclFResult.Checked)
                                {
                                    sTemp = rd.GetValue(rd.GetOrdinal("ADLRES")).ToString().Trim();
                                    if (sTemp == "معيد") C_LH.sADLRES = sTemp;
                                    else
                                    {
                                        sTemp = rd.GetValue(rd.GetOrdinal("ADNUMB")).ToString().Trim();
                                        C_LH.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sTemp, sADGEND);
                                        C_LH.sADLRES_FS = cls_Static.sGet_FitFontSize(C_LH.sADLRES, 20, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // Rows kept by this method carry the odd block numbers 1, 3, 5 and so on.
                    C_LH.sPageNumb = iPageNum.ToString();

                    C_L.Add(C_LH);
                }
            }

            // Padding happens only when the data ended inside a kept 29-row block. With 30
            // students, iREC ends at 5, so 24 blank rows fill the block to 29. With 25 or fewer
            // students, nothing is kept or padded and the collection is empty.
            if (bFlag == false) //طوبل
            {
                for (int i = iREC; i < 29/*Max 29 REC Per Page*/; i++)
                {
                    C_LH = new cls_Lawayeh_H();
                    C_LH.sADBNUM = (++iRECNum).ToString();
                    C_LH.sPageNumb = iPageNum.ToString();
                    C_L.Add(C_LH);
                }
            }

            // All rows have been consumed at this point, so the database objects are released
            // before the report form is built.
            rd.Dispose();
            cmd.Dispose();
            cn.Dispose();

            butPrint00BP.Enabled = true;

            frmReport fF;
            // The layout choice follows the same iSN 2010 rule as the front-side method.
            if (cls_Static.iSN == 2010)
                fF = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SB_SB_BP_02.rdlc", C_L, null, p, false);
            else
                fF = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_SB_SB_BP.rdlc", C_L, null, p, false);
            fF.Text = "طبع لوائح التلاميذ";
            this.Cursor = Cursors.Default;
            fF.Show();
        }
        /// <summary>
        /// Keeps and pads the 25-row blocks exactly as Print00_SB_SB does, but reads a different
        /// column set. It fills 21 parameters, including a fitted size for the place name and two
        /// mark flags derived from the class number.
        /// </summary>
        private void Print00_PH_PS(string psAANUMB, string psAANAMA)
        {
            this.Cursor = Cursors.WaitCursor;
            butPrint00FP.Enabled = false;
            // Slots are assigned out of index order (12, 17, 13, 14-15, then 16 and 18-20). All 21
            // are filled before frmReport receives the array.
            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[21];
            p[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            p[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            p[2] = new Microsoft.Reporting.WinForms.ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            p[3] = new Microsoft.Reporting.WinForms.ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            p[4] = new Microsoft.Reporting.WinForms.ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            p[5] = new Microsoft.Reporting.WinForms.ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            p[6] = new Microsoft.Reporting.WinForms.ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            p[7] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", psAANAMA);
            p[8] = new Microsoft.Reporting.WinForms.ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            p[9] = new Microsoft.Reporting.WinForms.ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            string sTemp = (DGV00.Rows.Count).ToString();
            p[10] = new Microsoft.Reporting.WinForms.ReportParameter("psStudCount", sTemp);
            p[11] = new Microsoft.Reporting.WinForms.ReportParameter("psStudCount_Tifkit", cls_Static.sGet_TifkitYearA(sTemp));
            sTemp = cls_Static.sSchool_BDPLAD;
            p[12] = new Microsoft.Reporting.WinForms.ReportParameter("psPlace", sTemp);
            // The place name is fitted to 15.0529 mm at Arial 11 bold, while the row columns below
            // use size 9.
            string sPlaceFS = cls_Static.sGet_FitFontSize(sTemp, 15.0529, GraphicsUnit.Millimeter, "Arial", 11, FontStyle.Bold, this.CreateGraphics());
            p[17] = new Microsoft.Reporting.WinForms.ReportParameter("psPlace_FS", sPlaceFS);

            sTemp = dtpDate00.Value.ToString("yyyy-MM-dd");
            p[13] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", sTemp);


            // psAANUMB is both the class filter in the query and a switch here. Exactly "PH" marks
            // psX2; any other class number marks psX1.
            if (psAANUMB == "PH")
            {
                p[14] = new Microsoft.Reporting.WinForms.ReportParameter("psX1", "");
                p[15] = new Microsoft.Reporting.WinForms.ReportParameter("psX2", "X");
            }
            else
            {
                p[14] = new Microsoft.Reporting.WinForms.ReportParameter("psX1", "X");
                p[15] = new Microsoft.Reporting.WinForms.ReportParameter("psX2", "");
            }

            cls_Lawayeh C_L = new cls_Lawayeh();
            cls_Lawayeh_H C_LH;

            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cmd = cn.CreateCommand();
            string sSTR =
            "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADQUIT,ADQDAT,ADGEND,ADBPLA,ADBDAT,ADLNUM,ADIFAN,ADIFAY,ADLFAV,ADLRES,ADBLNM " +
            "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
            "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
            "AND ADAANB=@AANUMB " +
            "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd.CommandText = sSTR;
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SqlDataReader rd = cmd.ExecuteReader();
            int iREC = 0, iRECNum=0, iPageNum = 0;
            string sADQUIT, sADQDAT;//قد غادر في 
            string sADGEND = "";

            // The paging state starts as in the other methods, giving the same 25/29 alternation
            // over the name-ordered rows.
            bool bFlag = true;

            while (rd.Read())
            {
                sTemp = rd.GetValue(rd.GetOrdinal("ADBNUM")).ToString().Trim();
                iRECNum = cls_Static.iValue(sTemp);
                ++iREC;
                if (bFlag == true)
                {
                    if (iREC > 25) //This should give 25 records per page
                    {
                        bFlag = !bFlag;
                        ++iPageNum;
                        iREC = 1;
                    }
                }
                else
                {
                    if (iREC > 29) //This should give 29 records per page
                    {
                        bFlag = !bFlag;
                        ++iPageNum;
                        iREC = 1;
                    }
                }
                // As in Print00_SB_SB, rows in 29-row blocks are skipped and only 25-row blocks
                // become items.
                if (bFlag == false) //خارج المطاردة ... تجاهل هذه القيد
                {
                }
                else
                {
                    C_LH = new cls_Lawayeh_H();
                    C_LH.sADBNUM = iRECNum.ToString();
                    sTemp = rd.GetValue(rd.GetOrdinal("F01")).ToString().Trim();
                    C_LH.sStudName = sTemp;
                    C_LH.sStudName_FS = cls_Static.sGet_FitFontSize(sTemp, 42.5, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                    sADQUIT = rd.GetValue(rd.GetOrdinal("ADQUIT")).ToString().Trim();
                    C_LH.sADQUIT = sADQUIT;
                    if (sADQUIT == "Y") //قد غادر في
                    {
                        sADQDAT = rd.GetValue(rd.GetOrdinal("ADQDAT")).ToString().Trim();
                        sADGEND = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sADGEND == "F") C_LH.sADBPLA = "قد غادرت في"; else C_LH.sADBPLA = "قد غادر في";
                        if (sADQDAT.Length == 8) C_LH.sADBDAT = sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
                    }
                    else
                    {
                        sADGEND = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                        if (sADGEND == "F") C_LH.sADGEND = "انثى"; else C_LH.sADGEND = "ذكر";

                        sTemp = rd.GetValue(rd.GetOrdinal("ADBPLA")).ToString().Trim();
                        C_LH.sADBPLA = sTemp;
                        // The widths here (22.4377 and 34.9936 mm) differ slightly from those in
                        // the other two methods, so fitted sizes can differ for the same text.
                        C_LH.sADBPLA_FS = cls_Static.sGet_FitFontSize(sTemp, 22.4377, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                        sTemp = rd.GetValue(rd.GetOrdinal("ADBDAT")).ToString().Trim();
                        if (sTemp.Length == 8) C_LH.sADBDAT = sTemp.Substring(0, 4) + "/" + sTemp.Substring(4, 2) + "/" + sTemp.Substring(6, 2); else C_LH.sADBDAT = "";
                        sTemp = rd.GetValue(rd.GetOrdinal("ADLNUM")).ToString().Trim();
                        // ADLNUM is converted to an integer and formatted with "###", which drops
                        // leading zeros and turns 0 into an empty string. For example, an iValue
                        // of 7 prints as "7" and 0 prints as nothing.
                        C_LH.sADLNUM = cls_Static.iValue(sTemp).ToString("###");
                        sTemp = rd.GetValue(rd.GetOrdinal("ADBLNM")).ToString().Trim();
                        C_LH.sADLSNM = sTemp;
                        C_LH.sADLSNM_FS = cls_Static.sGet_FitFontSize(sTemp, 34.9936, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sTemp = rd.GetValue(rd.GetOrdinal("ADIFAN")).ToString().Trim();
                        C_LH.sADIFAN = sTemp;
                        // ADIFAN gets a 15 mm fit, while ADIFAY is stored without a size.
                        C_LH.sADIFAN_FS = cls_Static.sGet_FitFontSize(sTemp, 15, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                        sTemp = rd.GetValue(rd.GetOrdinal("ADIFAY")).ToString().Trim();
                        C_LH.sADIFAY = sTemp;
                        // Result columns are added for iSN 2010, 2060 and 2210 when chkInclFResult
                        // is checked. No ADNPAS marker is set in this method.
                        switch (cls_Static.iSN)
                        {
                            case 2010:
                            case 2060:
                            case 2210:
                                if (chkInclFResult.Checked)
                                {
                                    sTemp = rd.GetValue(rd.GetOrdinal("ADNUMB")).ToString().Trim();
                                    // The gender is re-read into a local for the result lookup.
                                    // sADLFAV is filled from sGet_AGXXXX_FAV with the connection
                                    // string, the student's ADNUMB and "AGS12A", whether or not
                                    // the stored result is the literal below.
                                    string sADGEND2 = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
                                    C_LH.sADLFAV = cls_Static.sGet_AGXXXX_FAV(cls_Static.sConStr, sTemp, "AGS12A");
                                    sTemp = rd.GetValue(rd.GetOrdinal("ADLRES")).ToString().Trim();
                                    if (sTemp == "معيد") C_LH.sADLRES = sTemp;
                                    else
                                    {
                                        sTemp = rd.GetValue(rd.GetOrdinal("ADNUMB")).ToString().Trim();
                                        // sGet_S12Result takes the same class number, student and
                                        // gender arguments as in Print00_SB_SB, and its text gets
                                        // a 20 mm fit.
                                        C_LH.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sTemp, sADGEND2);
                                        C_LH.sADLRES_FS = cls_Static.sGet_FitFontSize(C_LH.sADLRES, 20, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    C_LH.sPageNumb = iPageNum.ToString();
                    C_L.Add(C_LH);
                }
            }
            string sPgExtra, sEN, sFR;
            // The padding rule is the same: finish a kept 25-row block with numbered blank rows,
            // and set psPgExtra to "0" when that happened or "1" when the data ended in a skipped
            // block.
            if (bFlag == true) //لم يطاردهم ولا واحد
            {
                for (int i = iREC; i < 25/*Max 25 REC Per Page*/; i++)
                {
                    C_LH = new cls_Lawayeh_H();
                    C_LH.sADBNUM = (++iRECNum).ToString();
                    C_LH.sPageNumb = iPageNum.ToString();
                    C_L.Add(C_LH);
                }
                sPgExtra = "0";
            }
            else sPgExtra = "1";

            // Disposal happens only after the row loop and padding, since both use the open
            // reader.
            rd.Dispose();
            cmd.Dispose();
            cn.Dispose();

            // These late slots depend on the loop result (psPgExtra) or on values unrelated to the
            // query: the image URI and the language flags.
            p[16] = new Microsoft.Reporting.WinForms.ReportParameter("psPgExtra", sPgExtra);
            p[18] =new Microsoft.Reporting.WinForms.ReportParameter("psImg_LB",String.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            sEN = sFR = "";
            if (cls_Static.sCASYMB=="EN") sEN = "X";
            else if (cls_Static.sCASYMB == "FR") sFR = "X";
            p[19] = new Microsoft.Reporting.WinForms.ReportParameter("psEN", sEN);
            p[20] = new Microsoft.Reporting.WinForms.ReportParameter("psFR", sFR);

            butPrint00FP.Enabled = true;

            frmReport fF;
            // This report always uses a single layout, whatever the value of iSN.
            fF = new frmReport("DataSet1", "", "BelvaVia.rptLawayeh_PH_PS_FP.rdlc", C_L, null, p, false);
            fF.Text = "طبع لوائح التلاميذ";
            this.Cursor = Cursors.Default;
            fF.Show();
        }
    }
}
