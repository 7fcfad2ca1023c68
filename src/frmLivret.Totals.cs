/*
 * Builds report data for a class: running score totals, a filter for which column types a report
 * includes, and a printout of selected students. The upd_TTLs and upd_TTLs_Alpha overloads add one
 * stored value and its maximum to totals the caller passes by ref. The Alpha versions convert with
 * dStoredAlpha instead of decValue. bPrintType_Pass tests whether a column type belongs to the set
 * admitted by a selector code. Print_00F fills eleven report parameters, walks the chosen rank
 * list to collect checked students in rank order, then shows a report form.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// Updates two total/max pairs. Example: value "12", max 20, psAFEXCL "N", psAFREXC "Y"
        /// adds 12 to pdTTL and 20 to piTTL_Max, but leaves the result pair unchanged.
        /// </summary>
        private void upd_TTLs(string psAGXXXX, string psAFEXCL, string psAFREXC, int piAFMAXA,
                              ref decimal pdTTL, ref int piTTL_Max, ref decimal pdTTL_Result, ref int piTTL_ResultMax)
        {
            // Blank values are skipped before any flag is read, so they count toward neither total
            // nor maximum. psAGXXXX must not be null, because Length is read directly.
            if (psAGXXXX.Length == 0) return;
            if (psAFEXCL == "Y") return;
            pdTTL = pdTTL + cls_Static.decValue(psAGXXXX);
            piTTL_Max = piTTL_Max + piAFMAXA;

            // The result pair is a subset of the main pair. Values marked here stay in the main
            // total but not in the result.
            if (psAFREXC == "Y") return;
            pdTTL_Result = pdTTL_Result + cls_Static.decValue(psAGXXXX);
            piTTL_ResultMax = piTTL_ResultMax + piAFMAXA;
        }
        /// <summary>
        /// Same rules and order as the decValue overload above, but converts through dStoredAlpha.
        /// </summary>
        private void upd_TTLs_Alpha(string psAGXXXX, string psAFEXCL, string psAFREXC, int piAFMAXA,
                                    ref decimal pdTTL, ref int piTTL_Max, ref decimal pdTTL_Result, ref int piTTL_ResultMax)
        {
            if (psAGXXXX.Length == 0) return;
            if (psAFEXCL == "Y") return;
            pdTTL = pdTTL + cls_Static.dStoredAlpha(psAGXXXX);
            piTTL_Max = piTTL_Max + piAFMAXA;

            if (psAFREXC == "Y") return;
            pdTTL_Result = pdTTL_Result + cls_Static.dStoredAlpha(psAGXXXX);
            piTTL_ResultMax = piTTL_ResultMax + piAFMAXA;
        }
        /// <summary>
        /// Single-pair form: only the empty check and psAFEXCL decide whether the value and its
        /// maximum are added.
        /// </summary>
        private void upd_TTLs(string psAGXXXX, string psAFEXCL, int piAFMAXA,
                              ref decimal pdTTL, ref int piTTL_Max)
        {
            if (psAGXXXX.Length == 0) return;
            if (psAFEXCL == "Y") return;
            pdTTL = pdTTL + cls_Static.decValue(psAGXXXX);
            piTTL_Max = piTTL_Max + piAFMAXA;
        }
        private void upd_TTLs_Alpha(string psAGXXXX, string psAFEXCL, int piAFMAXA,
                                    ref decimal pdTTL, ref int piTTL_Max)
        {
            if (psAGXXXX.Length == 0) return;
            if (psAFEXCL == "Y") return;
            pdTTL = pdTTL + cls_Static.dStoredAlpha(psAGXXXX);
            piTTL_Max = piTTL_Max + piAFMAXA;
        }


        /// <summary>
        /// Each selector admits a longer list than the one before it, so later selectors include
        /// all earlier types. Matching is a substring IndexOf. For example, selector "AGD12A" with
        /// type "AGD2AV" gives true, and with "AGS1AV" gives false. An empty psType matches any
        /// list, and an unlisted selector returns true.
        /// </summary>
        private bool bPrintType_Pass(string psAGXXXX, string psType)
        {
            if (psAGXXXX == "AGD1AV")
            {
                if ("AGD1AV".IndexOf(psType) >= 0) return true;
                return false;
            }
            if (psAGXXXX == "AGD12A")
            {
                if ("AGD1AV,AGD2AV,AGD12A".IndexOf(psType) >= 0) return true;
                return false;
            }
            if (psAGXXXX == "AGS1AV")
            {
                if ("AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV".IndexOf(psType) >= 0) return true;
                return false;
            }
            if (psAGXXXX == "AGD3AV")
            {
                if ("AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV".IndexOf(psType) >= 0) return true;
                return false;
            }
            if (psAGXXXX == "AGD34A")
            {
                if ("AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A".IndexOf(psType) >= 0) return true;
                return false;
            }
            if (psAGXXXX == "AGS12A")
            {
                if ("AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A".IndexOf(psType) >= 0) return true;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Sends students in rank order to a report. A student is included only if they are found
        /// in DT00_ADNUMBs and their grid row is checked.
        /// </summary>
        private void Print_00F(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSem)
        {
            string psType;
            ReportParameter[] reportParameter00 = new ReportParameter[11];

            reportParameter00[00] = new ReportParameter("psPRovince", cls_Static.sSchool_BDPROV);
            reportParameter00[01] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            reportParameter00[02] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            reportParameter00[03] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            reportParameter00[04] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            reportParameter00[05] = new ReportParameter("psAANAMA", psAANAMA);
            reportParameter00[06] = new ReportParameter("psABNAME", psABNAME);
            // Class codes 01–09 share one education-type label but split into three stage labels.
            // Any other code gets the secondary label and an empty stage. Parameter 7 is set after
            // the switch because psType is chosen inside it.
            switch (psAANUMB)
            {
                case "01":
                case "02":
                case "03":
                    psType = "التعليم الاساسي";
                    reportParameter00[8] = new ReportParameter("psMarhala", "الحلقة الاولى");
                    break;
                case "04":
                case "05":
                case "06":
                    psType = "التعليم الاساسي";
                    reportParameter00[8] = new ReportParameter("psMarhala", "الحلقة الثانية");
                    break;
                case "07":
                case "08":
                case "09":
                    psType = "التعليم الاساسي";
                    reportParameter00[8] = new ReportParameter("psMarhala", "المرحلة المتوسطة");
                    break;
                default:
                    psType = "مرحلة التعليم االثانوي";
                    reportParameter00[08] = new ReportParameter("psMarhala", "");
                    break;
            }
            reportParameter00[07] = new ReportParameter("psTaalimAssassi", psType);

            cls_Students_Rank cSS = null;
            cls_Students_Rank cSS1 = null;
            cls_Students_Rank cSRank = null;
            // Semester "2" ranks by the AGS12A column. Any other value ranks by AGS1AV.
            if (psSem == "2")
            {
                cSS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
                cSRank = cSS;
            }
            else
            {
                cSS1 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
                cSRank = cSS1;
            }

            cls_Livret_FP cDetail = new cls_Livret_FP();
            cls_Livret_FP_H cMh;
            string sADNUMB;
            int iPtr;
            // The row index found in DT00_ADNUMBs is reused as a row index into DGV00. The table
            // and the grid must therefore list students in the same order.
            for (int iR = 0; iR < cSRank.iGet_RanksCount(); iR++)
            {
                sADNUMB = cSRank.sGet_ADNUMB(iR);

                iPtr = -1;
                for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                    if (DT00_ADNUMBs.Rows[i]["F03"].ToString() == sADNUMB)
                    {
                        iPtr = i;
                        break;
                    }

                // Students missing from the table are skipped without error.
                if (iPtr < 0) continue;
                // Only rows whose first cell holds "T" are printed.
                if (DGV00.Rows[iPtr].Cells[0].Value.ToString() != "T") continue;
                cMh = new cls_Livret_FP_H();
                cMh.sStudName = DGV00.Rows[iPtr].Cells[2].Value.ToString();
                cDetail.Add(cMh);
            }

            // Image URIs are built from the current working directory. The images folder must sit
            // under whatever directory the process is running in.
            reportParameter00[9] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}",
                 Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            reportParameter00[10] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}",
                 Directory.GetCurrentDirectory(), "images", "cedar.bmp"));


            frmReport f00;
            // Substring test against a comma list. Listed codes use the FP01 layout, all others
            // FP00, and an empty psAANUMB would also match.
            if ("SB,PH,PS,SV,SG,SE,LH".IndexOf(psAANUMB) >= 0)
                f00 = new frmReport("DataSet1", "", "BelvaVia.rptLivret_FP01.rdlc", cDetail, null, reportParameter00, false);
            else
                f00 = new frmReport("DataSet1", "", "BelvaVia.rptLivret_FP00.rdlc", cDetail, null, reportParameter00, false);
            f00.Show();
        }
    }
}
