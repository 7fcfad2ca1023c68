using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace BelvaVia
{
    /// <summary>
    /// Shared state of the program (settings, signed-in user, school profile written by cls_Info)
    /// and the helpers the screens use for marks: marks are kept as text, stored with a "." and at
    /// most two decimals, and a blank mark is never counted as 0 in a sum or an average.
    /// </summary>
    public static class cls_Static
    {
        #region Fields

        // Connection, databases and the signed-in year and user (set by frmPass).
        public static string sConStr, sDB_Shared, sDB_Teachers;
        public static string sBANUMB, sBAYEA1, sBAYEA2, sBADONE, sBAFEES, sBAFEEE, sBANBDS;
        public static string sBBUSER, sBBNUMB, sBBADMI, sBDFRID;
        // Programme (French/English classes) chosen at sign-in, and the two programmes on offer.
        public static string sCACODE, sCANAME, sCAAANM, sCASYMB;
        public static string sCACODE_1, sCANAME_1, sCAAANM_1, sCASYMB_1, sCACODE_2, sCANAME_2, sCAAANM_2, sCASYMB_2;
        // Course codes (CSAEPT.AENUMB) of the subjects that the report cards place by name.
        public static string sARABIC, sFRENCH, sMATH, sSCIENCE, sGEOGRAPHIC, sTARBIA, sHISTORY, sART, sMUSIC, sTHEATRE, sSPORT, sTECHNOLOGY;
        // School profile.
        public static string sSchool_Name, sSchool_Number, sSchool_Year, sSchool_MarkazTarbawiNumb, sSchool_Dean_Name, sSchool_Dean_Gender;
        public static string sSchool_BDCADA, sSchool_BDCITY, sSchool_BDMANE, sSchool_BDPLAD, sSchool_BDPROV, sSchool_BDSTRE, sSchool_BDTELB;
        public static string sSchool_MarsoumDate, sSchool_MarsoumNumber, sEducationalZone, sMantaka_Numb, sAla, sAla_Year;
        public static string sAANUMBs, sStudentRecordID_Text;
        // Nothing sets these: owner mode stays off and the name criteria of frmReports_Rib stay empty.
        public static string sOwner = "", sCriteria_Value = "";
        public static int iSN, iSA = 0, iCriteria_Numb = 0;
        // Grade codes in the order of the lists of frmClasGroups (chklst00 .. chklst18).
        public static string[] asClasCode = new string[] { "KG1", "KG2", "KG3", "01", "02", "03", "04", "05", "06", "07", "08", "09", "SB", "PH", "PS", "SV", "SG", "SE", "LH" };

        // Per-school switches (cls_Info).
        public static bool bCANUMBs, bChe_MDI_rdAddr00, bSchool_Day, bStudent_Addres, b_Stud_UpdEnable_Prev;
        public static bool bEn_Lawayeh_Excel, bEn_Liv_Generate_SIS, bEn_Liv_Livret_BB;
        public static bool bEn_MDI_Behave, bEn_MDI_ExportToInternet, bEn_MDI_ExportToLibrary, bEn_MDI_FileTeachers, bEn_MDI_MM_Eval;
        public static bool bEn_Rec_2StudentsOn1Page, bEn_Rep_CheckAbsence, bEn_Rep_GendList, bEn_Rep_ReportsIfadat, bEn_Rep_TarshihNumbers;
        public static bool bEn_Rep_butADQUIT, bEn_Rep_butPayments, bEn_Rep_butSMS;
        public static bool bEn_Sta_AANUMB_06, bEn_Sta_Extract3Years, bEn_Sta_HighMarks, bEn_Sta_pnlClasAvr;
        public static bool bEn_Stu_ADPOFA, bEn_Stu_ADSHOU, bEn_Stu_ADWAKH, bEn_Stu_RecordID, bEn_Stu_rdGrpAll;
        public static bool bPri_Liv_BB_Color, bPri_Liv_BB_WithSignature, bPri_Liv_Original_DS, bPri_NameMarks_TotalShadaAlMutawasita;
        public static bool bPri_Rec_CoursesClassification, bPri_StudentList_Extract_AV, bPri_StudentList_withFooter;
        public static bool bVis_Beh_Extract00_U6, bVis_Ifa_Army_G, bVis_Ifa_Moulhak04, bVis_Ifa_Namouzaj2, bVis_Ifa_Police_Z;
        // Shown unless a school's profile (cls_Info) hides them: Fill_Info_Blanks does not reset these.
        public static bool bVis_Ifa_3Years = true, bVis_Ifa_Certificate = true, bVis_Ifa_Failed = true, bVis_Ifa_Marks = true, bVis_Ifa_Register = true, bVis_Ifa_StopEdu = true;
        public static bool bVis_Ifa_Ta3awouniya, bVis_Ifa_Tasjil_Moutaba3a, bVis_Ifa_Warning, bVis_MDI_FileUsers;
        public static bool bVis_Rep_pnlForStud_InHS, bVis_Rep_pnlNations02_00, bVis_Stu_ADNTRE, bVis_Stu_but_PrintReg;
        public static bool bVis_Stu_chkADWARD, bVis_Stu_pnlADSCHT, bVis_StudentList_tbcRemarks;

        #endregion

        #region Text and numbers

        /// <summary>Text to int; a blank or non-numeric text gives 0, a decimal text its whole part.</summary>
        public static int iValue(string psValue)
        {
            int i;
            if (psValue == null) return 0;
            if (int.TryParse(psValue.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            return (int)decimal.Truncate(decValue(psValue));
        }

        /// <summary>
        /// Text to decimal; a blank or non-numeric text gives 0. Stored marks use "."; a text
        /// written with the machine's own format (ToString of a decimal) is read too.
        /// </summary>
        public static decimal decValue(string psValue)
        {
            decimal d;
            return bDecParse(psValue, out d) ? d : 0m;
        }

        /// <summary>Rounds to the nearest quarter mark: 7.6 gives 7.5, 7.63 gives 7.75.</summary>
        public static decimal decValue25(decimal pdValue)
        {
            return Math.Round(pdValue * 4m, MidpointRounding.AwayFromZero) / 4m;
        }

        /// <summary>Keeps the digits and the decimal point of a pasted mark or phone number.</summary>
        public static string Filter_NonNumeric(string psValue)
        {
            if (psValue == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in psValue)
                if ((c >= '0' && c <= '9') || c == '.') sb.Append(c);
            return sb.ToString();
        }

        public static bool bIsNumeric(string psValue)
        {
            decimal d;
            return bDecParse(psValue, out d);
        }

        private static bool bDecParse(string psValue, out decimal pdValue)
        {
            pdValue = 0m;
            if (psValue == null) return false;
            string s = psValue.Trim();
            if (s.Length == 0) return false;
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out pdValue)
                || decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out pdValue)
                || decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out pdValue);
        }

        // The one text form of a computed mark: two decimals at most, "." as separator, no zeros
        // after the point (13.5, 12.33, 15).
        private static string sNum(decimal pdValue)
        {
            return Math.Round(pdValue, 2, MidpointRounding.AwayFromZero).ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static bool bBlank(string psValue)
        {
            return psValue == null || psValue.Trim().Length == 0;
        }

        #endregion

        #region Marks stored and shown

        /// <summary>Entered or displayed mark to the text kept in CSAGPT: blank or non-numeric gives "".</summary>
        public static string sMarkStoredValue(string psValue)
        {
            decimal d;
            if (!bDecParse(psValue, out d)) return "";
            return sNum(d);
        }

        public static string sMarkDispValue(decimal pdValue)
        {
            return sNum(pdValue);
        }

        /// <summary>Stored mark to grid text; a blank stays blank, a text that is no number is shown as it is.</summary>
        public static string sMarkDispValue(string psValue)
        {
            decimal d;
            if (psValue == null) return "";
            if (!bDecParse(psValue, out d)) return psValue.Trim();
            return sNum(d);
        }

        /// <summary>Mark as printed on the report cards: the same text as on screen.</summary>
        public static string sMarkPrintValue(string psValue)
        {
            return sMarkDispValue(psValue);
        }

        public static string sDecStoredValue(decimal pdValue)
        {
            return sNum(pdValue);
        }

        /// <summary>Amount or maximum typed in a box to its stored text; a blank box stays "".</summary>
        public static string sDecStoredValue(string psValue)
        {
            return sMarkStoredValue(psValue);
        }

        /// <summary>Amount for display, with thousands separators (1,250,000.5).</summary>
        public static string sDecDispValue(decimal pdValue)
        {
            return Math.Round(pdValue, 2, MidpointRounding.AwayFromZero).ToString("#,##0.##", CultureInfo.InvariantCulture);
        }

        // Letter grades of the classes that mark with letters (CSAAPT.AAALPH), best first, as the
        // marks grid offers them. A letter is stored as a mark out of 20: the middle of its band.
        private static readonly string[] asAlpha = { "ا", "ب", "ج", "د", "ه", "و" };
        private static readonly decimal[] adAlphaFrom = { 16m, 14m, 12m, 10m, 8m, 0m };
        private static readonly decimal[] adAlphaStored = { 18m, 15m, 13m, 11m, 9m, 4m };

        private static int iAlphaIndx(string psValue)
        {
            if (psValue == null) return -1;
            string s = psValue.Trim();
            if (s == "أ" || s == "إ" || s == "آ") s = "ا";
            if (s == "ة") s = "ه";
            if (s.Length == 1 && char.ToUpperInvariant(s[0]) >= 'A' && char.ToUpperInvariant(s[0]) <= 'F')
                return char.ToUpperInvariant(s[0]) - 'A';
            return Array.IndexOf(asAlpha, s);
        }

        /// <summary>Mark out of 20 to its letter: 16 and above "ا", then a letter per 2 points, below 8 "و".</summary>
        public static string sDisplayedAlphaValue(decimal pdValue)
        {
            for (int i = 0; i < adAlphaFrom.Length; i++)
                if (pdValue >= adAlphaFrom[i]) return asAlpha[i];
            return asAlpha[asAlpha.Length - 1];
        }

        /// <summary>Stored mark (or a letter) to its letter; a blank stays blank.</summary>
        public static string sDisplayedAlphaValue(string psValue)
        {
            if (bBlank(psValue)) return "";
            return sDisplayedAlphaValue(dStoredAlpha(psValue));
        }

        /// <summary>The letter of the mark rounded to a whole point first, so 15.5 is already "ا" (iSN 1210).</summary>
        public static string sDisplayedAlphaValue_V2(decimal pdValue)
        {
            return sDisplayedAlphaValue(Math.Round(pdValue, 0, MidpointRounding.AwayFromZero));
        }

        public static string sDisplayedAlphaValue_V2(string psValue)
        {
            if (bBlank(psValue)) return "";
            return sDisplayedAlphaValue_V2(dStoredAlpha(psValue));
        }

        /// <summary>Letter (or stored mark) to the number it stands for; blank gives 0.</summary>
        public static decimal dStoredAlpha(string psValue)
        {
            int i = iAlphaIndx(psValue);
            if (i >= 0) return adAlphaStored[i];
            return decValue(psValue);
        }

        /// <summary>Letter from the grid to the text kept in CSAGPT; a stored mark passes through.</summary>
        public static string sStoredAlpha(string psValue)
        {
            int i = iAlphaIndx(psValue);
            if (i >= 0) return sNum(adAlphaStored[i]);
            return sMarkStoredValue(psValue);
        }

        #endregion

        #region Sums and averages

        /// <summary>Average of the marks that are not blank; "" when all are blank.</summary>
        public static string sMarks_AV(string psMark1, string psMark2)
        {
            return sMarks_AV(new string[] { psMark1, psMark2 });
        }

        public static string sMarks_AV(string psMark1, string psMark2, string psMark3, string psMark4)
        {
            return sMarks_AV(new string[] { psMark1, psMark2, psMark3, psMark4 });
        }

        private static string sMarks_AV(string[] pasMarks)
        {
            decimal dTotal = 0m, d;
            int iCount = 0;
            foreach (string s in pasMarks)
            {
                if (!bDecParse(s, out d)) continue;
                dTotal += d;
                iCount++;
            }
            if (iCount == 0) return "";
            return sNum(dTotal / iCount);
        }

        /// <summary>Sum of two marks, a blank one left out; "" when both are blank.</summary>
        public static string sMarks_Add(string psMark1, string psMark2)
        {
            decimal d1, d2;
            bool b1 = bDecParse(psMark1, out d1), b2 = bDecParse(psMark2, out d2);
            if (!b1 && !b2) return "";
            return sNum(d1 + d2);
        }

        public static string sMarks_Div(string psMark, int piCount)
        {
            decimal d;
            if (piCount == 0 || !bDecParse(psMark, out d)) return "";
            return sNum(d / piCount);
        }

        /// <summary>Result of the two units of a term (tab columns 6 and 11).</summary>
        public static string sGet_MarkD12Avr(string psD1, string psD2)
        {
            return sMarks_AV(psD1, psD2);
        }

        /// <summary>Term average from the units' result and the exam mark.</summary>
        public static string sGet_MarkSemAvr(string psUnits, string psExam)
        {
            return sMarks_AV(psUnits, psExam);
        }

        /// <summary>Year average from the two term averages.</summary>
        public static string sGet_FMarkAvr(string psSem1, string psSem2)
        {
            return sMarks_AV(psSem1, psSem2);
        }

        public static string sGet_MarkD12Avr_DispAlpha(string psD1, string psD2)
        {
            return sDisplayedAlphaValue(sMarks_AV(sStoredAlpha(psD1), sStoredAlpha(psD2)));
        }

        public static string sGet_MarkSemAvr_DispAlpha(string psUnits, string psExam)
        {
            return sDisplayedAlphaValue(sMarks_AV(sStoredAlpha(psUnits), sStoredAlpha(psExam)));
        }

        public static string sGet_FMarkAvr_DispAlpha(string psSem1, string psSem2)
        {
            return sDisplayedAlphaValue(sMarks_AV(sStoredAlpha(psSem1), sStoredAlpha(psSem2)));
        }

        /// <summary>
        /// A student's yearly total as it is shown and judged: rounded to the two decimals it is
        /// printed with. The program keeps no per-student correction, so the student is not looked up.
        /// </summary>
        public static decimal dDecFinalValue(SqlCommand pCmd, string psADNUMB, decimal pdValue)
        {
            return dDecFinalValue(pdValue);
        }

        public static decimal dDecFinalValue(decimal pdValue)
        {
            return Math.Round(pdValue, 2, MidpointRounding.AwayFromZero);
        }

        public static decimal dDecFinalValueAlpha(decimal pdValue)
        {
            return dDecFinalValue(pdValue);
        }

        #endregion

        #region Results and remarks

        /// <summary>
        /// Pass or fail wording for an average against the class pass mark (both on the same
        /// scale): at or above the mark passes. "F" gives the feminine word; a blank average gives "".
        /// </summary>
        public static string sGet_Result(string psAverage, string psGender, string psPassMark)
        {
            decimal d;
            if (!bDecParse(psAverage, out d)) return "";
            bool bF = psGender != null && psGender.Trim() == "F";
            if (d >= decValue(psPassMark)) return bF ? "ناجحة" : "ناجح";
            return bF ? "راسبة" : "راسب";
        }

        /// <summary>The same for a letter average; the letter counts as its stored mark out of 20.</summary>
        public static string sGet_ResultAlpha(string psAlpha, string psGender, string psPassMark)
        {
            if (bBlank(psAlpha)) return "";
            return sGet_Result(sNum(dStoredAlpha(psAlpha)), psGender, psPassMark);
        }

        /// <summary>Year result of a student: the final average out of 20 against the class pass mark AAFPMB.</summary>
        public static string sGet_S12Result(string psAANUMB, string psADNUMB, string psGender)
        {
            return sGet_S12Result(psAANUMB, psADNUMB, psGender, sGet_AGXXXX_FAV(sBANUMB, psADNUMB, "AGS12A"));
        }

        public static string sGet_S12Result(string psAANUMB, string psADNUMB, string psGender, string psFinalAverage)
        {
            return sGet_Result(psFinalAverage, psGender, sGet_AAFPMB(sBANUMB, psAANUMB));
        }

        /// <summary>Level of an average out of 20 (the report card's "المستوى" row).</summary>
        public static string sGet_MarkRemark(string psAverage, string psGender)
        {
            decimal d;
            if (!bDecParse(psAverage, out d)) return "";
            bool bF = psGender != null && psGender.Trim() == "F";
            if (d >= 16m) return bF ? "ممتازة" : "ممتاز";
            if (d >= 14m) return bF ? "جيدة جداً" : "جيد جداً";
            if (d >= 12m) return bF ? "جيدة" : "جيد";
            if (d >= 10m) return bF ? "مقبولة" : "مقبول";
            return bF ? "ضعيفة" : "ضعيف";
        }

        /// <summary>Cell colour of a mark: below half of its maximum is shaded, a blank mark gets none.</summary>
        public static string sGet_MarkBackColor(string psMark, string psMax)
        {
            decimal dMark, dMax = decValue(psMax);
            if (!bDecParse(psMark, out dMark) || dMax <= 0m) return "";
            return dMark * 2m < dMax ? "LightGray" : "Transparent";
        }

        /// <summary>Average out of 20 of a class section for a mark field (the mean of the students' final averages).</summary>
        public static string sOver_20(string psAANUMB, string psABNUMB, string psAGXXXX)
        {
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            DataTable dt = dtSection(cm, sBANUMB, psAANUMB, psABNUMB, true);
            decimal dTotal = 0m;
            int iCount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                string s = sGet_AGXXXX_FAV(cm, sBANUMB, dr["ADNUMB"].ToString().Trim(), psAGXXXX);
                if (s.Length == 0) continue;
                dTotal += decValue(s);
                iCount++;
            }
            cm.Dispose();
            cn.Dispose();
            if (iCount == 0) return "";
            return sNum(dTotal / iCount);
        }

        #endregion

        #region Database look-ups

        /// <summary>
        /// Maximum mark of a course in a class (CSAFPT of the signed-in year and programme), and
        /// its exclusion flags AFEXCL / AFREXC. No row gives "" for all three.
        /// </summary>
        public static string sGet_AFMXMA(string psAANUMB, string psAENUMB, ref string psAFEXCL, ref string psAFREXC)
        {
            string sMax = "";
            psAFEXCL = psAFREXC = "";
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            cm.CommandText = "SELECT AFMXMA,AFEXCL,AFREXC FROM CSAFPT WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB AND AFAENB=@AENB";
            cm.Parameters.AddWithValue("@BANB", sBANUMB ?? "");
            cm.Parameters.AddWithValue("@CACD", sCACODE ?? "");
            cm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            cm.Parameters.AddWithValue("@AENB", psAENUMB ?? "");
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                sMax = dr.GetValue(0).ToString().Trim();
                psAFEXCL = dr.GetValue(1).ToString().Trim();
                psAFREXC = dr.GetValue(2).ToString().Trim();
            }
            dr.Close();
            cm.Dispose();
            cn.Dispose();
            return sMax;
        }

        public static string sGet_AFMXMA(string psAANUMB, string psAENUMB, ref string psAFEXCL)
        {
            string sAFREXC = "";
            return sGet_AFMXMA(psAANUMB, psAENUMB, ref psAFEXCL, ref sAFREXC);
        }

        /// <summary>Pass mark of the class (CSAAPT.AAFPMB), used for the final average.</summary>
        public static string sGet_AAFPMB(string psBANUMB, string psAANUMB)
        {
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            string s = sGet_AAField(cm, psBANUMB, psAANUMB, "AAFPMB");
            cm.Dispose();
            cn.Dispose();
            return s;
        }

        public static string sGet_AAFPMB(SqlCommand pCmd, string psBANUMB, string psAANUMB)
        {
            return sGet_AAField(pCmd, psBANUMB, psAANUMB, "AAFPMB");
        }

        /// <summary>Second pass mark of the class (CSAAPT.AAPMBB) of the signed-in year.</summary>
        public static string sGet_AAPMBB(string psAANUMB)
        {
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            string s = sGet_AAField(cm, sBANUMB, psAANUMB, "AAPMBB");
            cm.Dispose();
            cn.Dispose();
            return s;
        }

        // One CSAAPT column (a fixed name from this class) for a class; the command is left with no parameters.
        private static string sGet_AAField(SqlCommand pCmd, string psBANUMB, string psAANUMB, string psColumn)
        {
            pCmd.Parameters.Clear();
            pCmd.CommandText = "SELECT " + psColumn + " FROM CSAAPT WHERE AABANB=@BANB AND AANUMB=@AANB";
            pCmd.Parameters.AddWithValue("@BANB", psBANUMB ?? "");
            pCmd.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            object o = pCmd.ExecuteScalar();
            pCmd.Parameters.Clear();
            return o == null ? "" : o.ToString().Trim();
        }

        /// <summary>The class's term pass mark (AAPMBB), year pass mark (AAFPMB) and mark scale (AAPMOV).</summary>
        public static void Get_AAPMXX(string psAANUMB, ref string psAAPMBB, ref string psAAFPMB, ref string psAAPMOV)
        {
            psAAPMBB = psAAFPMB = psAAPMOV = "";
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            cm.CommandText = "SELECT AAPMBB,AAFPMB,AAPMOV FROM CSAAPT WHERE AABANB=@BANB AND AANUMB=@AANB";
            cm.Parameters.AddWithValue("@BANB", sBANUMB ?? "");
            cm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                psAAPMBB = dr.GetValue(0).ToString().Trim();
                psAAFPMB = dr.GetValue(1).ToString().Trim();
                psAAPMOV = dr.GetValue(2).ToString().Trim();
            }
            dr.Close();
            cm.Dispose();
            cn.Dispose();
        }

        /// <summary>
        /// Final average out of 20 of a student for a mark field (AGS1AV, AGS12A ...): the marks
        /// of the courses of the student's class that are not excluded (AFEXCL), over their
        /// maxima. The first text is the school-year number; a connection string there (as some
        /// screens pass) is used as the connection, with the signed-in year.
        /// </summary>
        public static string sGet_AGXXXX_FAV(string psBANUMB, string psADNUMB, string psAGXXXX)
        {
            string sConnection = sConStr, sYear = psBANUMB;
            if (psBANUMB != null && psBANUMB.IndexOf('=') >= 0)
            {
                sConnection = psBANUMB;
                sYear = sBANUMB;
            }
            SqlConnection cn = new SqlConnection(sConnection);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            string s = sGet_AGXXXX_FAV(cm, sYear, psADNUMB, psAGXXXX);
            cm.Dispose();
            cn.Dispose();
            return s;
        }

        public static string sGet_AGXXXX_FAV(SqlCommand pCmd, string psBANUMB, string psADNUMB, string psAGXXXX)
        {
            decimal dTotal = 0m;
            int iMax = 0;
            if (!bSum_Marks(pCmd, psBANUMB, psADNUMB, psAGXXXX, null, ref dTotal, ref iMax) || iMax == 0) return "";
            return sNum(dTotal * 20m / iMax);
        }

        /// <summary>A student's total of a mark field over the courses that count, and the sum of their maxima.</summary>
        public static void Get_AGXXXX_Total(string psADNUMB, string psAGXXXX, ref string psTotal, ref int piMaxTotal)
        {
            decimal dTotal = 0m;
            psTotal = "";
            piMaxTotal = 0;
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            if (bSum_Marks(cm, sBANUMB, psADNUMB, psAGXXXX, null, ref dTotal, ref piMaxTotal)) psTotal = sNum(dTotal);
            cm.Dispose();
            cn.Dispose();
        }

        /// <summary>
        /// A student's year averages (AGS12A) summed over the listed courses ("'C1','C2'" or one
        /// code), with the sum of their maxima.
        /// </summary>
        public static void Get_AGS12A_Over20(string psADNUMB, string psAENUMBs, ref decimal pdTotal, ref int piMaxTotal)
        {
            pdTotal = 0m;
            piMaxTotal = 0;
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            bSum_Marks(cm, sBANUMB, psADNUMB, "AGS12A", lsCodes(psAENUMBs), ref pdTotal, ref piMaxTotal);
            cm.Dispose();
            cn.Dispose();
        }

        // Sums a student's marks of one field and the maxima of the same courses. Without a course
        // list the excluded courses (AFEXCL 'Y') are left out; with a list, exactly the listed
        // courses count. False when no mark was found.
        private static bool bSum_Marks(SqlCommand pCmd, string psBANUMB, string psADNUMB, string psAGXXXX,
                                       List<string> plCodes, ref decimal pdTotal, ref int piMaxTotal)
        {
            if (!bMarkField(psAGXXXX)) return false;
            pCmd.Parameters.Clear();
            pCmd.CommandText = "SELECT AGAENB," + psAGXXXX + " AS FMARK,AFMXMA,AFEXCL FROM CSAGPT"
                + " LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB"
                + " LEFT JOIN CSAFPT ON AFBANB=AGBANB AND AFCACD=ADCACD AND AFAANB=ADAANB AND AFAENB=AGAENB"
                + " WHERE AGBANB=@BANB AND AGADNB=@ADNB";
            pCmd.Parameters.AddWithValue("@BANB", psBANUMB ?? "");
            pCmd.Parameters.AddWithValue("@ADNB", psADNUMB ?? "");
            bool bFound = false;
            decimal d;
            SqlDataReader dr = pCmd.ExecuteReader();
            while (dr.Read())
            {
                string sAENB = dr.GetValue(0).ToString().Trim();
                if (plCodes != null && !plCodes.Contains(sAENB)) continue;
                if (plCodes == null && dr.GetValue(3).ToString().Trim() == "Y") continue;
                int iMax = iValue(dr.GetValue(2).ToString());
                if (iMax <= 0 || !bDecParse(dr.GetValue(1).ToString(), out d)) continue;
                pdTotal += d;
                piMaxTotal += iMax;
                bFound = true;
            }
            dr.Close();
            pCmd.Parameters.Clear();
            return bFound;
        }

        // A mark column of CSAGPT ("AGS12A", "AGD1P1" ...): the only text spliced into new SQL.
        private static bool bMarkField(string psField)
        {
            if (psField == null || psField.Length != 6 || !psField.StartsWith("AG")) return false;
            foreach (char c in psField)
                if (!((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))) return false;
            return true;
        }

        // "'0000000008','0000000009'", "('08','09')" or "0000000008" to the list of codes.
        private static List<string> lsCodes(string psCodes)
        {
            List<string> l = new List<string>();
            if (psCodes == null) return l;
            foreach (string s in psCodes.Split(','))
            {
                string t = s.Trim().Trim('(', ')').Trim().Trim('\'').Trim();
                if (t.Length > 0) l.Add(t);
            }
            return l;
        }

        // The students of a section in the signed-in programme, in class-number order.
        private static DataTable dtSection(SqlCommand pCmd, string psBANUMB, string psAANUMB, string psABNUMB, bool pbOnlyActive)
        {
            pCmd.Parameters.Clear();
            pCmd.CommandText = "SELECT ADNUMB,ADCNUM,ADQUIT FROM CSADPT WHERE ADBANB=@BANB AND ADCACD=@CACD AND ADAANB=@AANB"
                + (psABNUMB == null ? "" : " AND ADABNB=@ABNB") + (pbOnlyActive ? " AND ADQUIT<>'Y'" : "");
            pCmd.Parameters.AddWithValue("@BANB", psBANUMB ?? "");
            pCmd.Parameters.AddWithValue("@CACD", sCACODE ?? "");
            pCmd.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            if (psABNUMB != null) pCmd.Parameters.AddWithValue("@ABNB", psABNUMB);
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(pCmd);
            da.Fill(dt);
            da.Dispose();
            pCmd.Parameters.Clear();
            return dt;
        }

        // Pass mark for a field in the statistics: AAFPMB for the final average, AAPMBB otherwise.
        private static string sPassMark(SqlCommand pCmd, string psBANUMB, string psAANUMB, string psAGXXXX)
        {
            return sGet_AAField(pCmd, psBANUMB, psAANUMB, psAGXXXX == "AGS12A" ? "AAFPMB" : "AAPMBB");
        }

        /// <summary>
        /// Counts of a section for a mark field: passed and failed students (final average out of
        /// 20 against the pass mark; a student with no mark is neither), students who left
        /// (ADQUIT 'Y'), and all students of the section.
        /// </summary>
        public static void Get_Count_Pass(SqlCommand pCmd, string psBANUMB, string psAANUMB, string psABNUMB, string psAGXXXX,
                                          ref int piPassed, ref int piFailed, ref int piQuit, ref int piTotal)
        {
            piPassed = piFailed = piQuit = piTotal = 0;
            string sPass = sPassMark(pCmd, psBANUMB, psAANUMB, psAGXXXX);
            DataTable dt = dtSection(pCmd, psBANUMB, psAANUMB, psABNUMB, false);
            foreach (DataRow dr in dt.Rows)
            {
                piTotal++;
                if (dr["ADQUIT"].ToString().Trim() == "Y")
                {
                    piQuit++;
                    continue;
                }
                string s = sGet_AGXXXX_FAV(pCmd, psBANUMB, dr["ADNUMB"].ToString().Trim(), psAGXXXX);
                if (s.Length == 0) continue;
                if (decValue(s) >= decValue(sPass)) piPassed++;
                else piFailed++;
            }
        }

        /// <summary>Number of sections and of students (not left) of a grade.</summary>
        public static void Get_School_Info(string psBANUMB, string psAANUMB, ref int piSections, ref int piStudents)
        {
            int iPassed = 0;
            Get_School_Info(psBANUMB, psAANUMB, ref piSections, ref piStudents, ref iPassed, null);
        }

        /// <summary>The same, and the number of those students who pass on the given mark field.</summary>
        public static void Get_School_Info(string psBANUMB, string psAANUMB, ref int piSections, ref int piStudents,
                                           ref int piPassed, string psAGXXXX)
        {
            piSections = piStudents = piPassed = 0;
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            cm.CommandText = "SELECT COUNT(ACABNB) FROM CSACPT WHERE ACBANB=@BANB AND ACCACD=@CACD AND ACAANB=@AANB";
            cm.Parameters.AddWithValue("@BANB", psBANUMB ?? "");
            cm.Parameters.AddWithValue("@CACD", sCACODE ?? "");
            cm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            piSections = Convert.ToInt32(cm.ExecuteScalar());
            DataTable dt = dtSection(cm, psBANUMB, psAANUMB, null, true);
            piStudents = dt.Rows.Count;
            if (psAGXXXX != null)
            {
                string sPass = sPassMark(cm, psBANUMB, psAANUMB, psAGXXXX);
                foreach (DataRow dr in dt.Rows)
                {
                    string s = sGet_AGXXXX_FAV(cm, psBANUMB, dr["ADNUMB"].ToString().Trim(), psAGXXXX);
                    if (s.Length > 0 && decValue(s) >= decValue(sPass)) piPassed++;
                }
            }
            cm.Dispose();
            cn.Dispose();
        }

        /// <summary>Ranks of a section on a mark field (see the 4-argument form).</summary>
        public static cls_Students_Rank cGet_Students_Rank(string psAANUMB, string psABNUMB, string psAGXXXX)
        {
            return cGet_Students_Rank(psAANUMB, psABNUMB, psAGXXXX, null);
        }

        /// <summary>
        /// Ranks the students of a section (not left) by their average out of 20 on a mark field,
        /// over the courses that are not excluded; the listed courses ("('C1','C2')") count as one
        /// subject, the mean of those filled in. Equal averages share a rank and the next rank
        /// skips (15, 15, 12 give 1, 1, 3). The list is in rank order, ties by class number;
        /// students with no mark come last with rank 0, which prints nothing.
        /// </summary>
        public static cls_Students_Rank cGet_Students_Rank(string psAANUMB, string psABNUMB, string psAGXXXX, string psMergedAENUMBs)
        {
            cls_Students_Rank cRanks = new cls_Students_Rank();
            if (!bMarkField(psAGXXXX)) return cRanks;
            List<string> lMerged = lsCodes(psMergedAENUMBs);

            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            // Maximum and exclusion flag of each course of the class.
            Dictionary<string, int> dicMax = new Dictionary<string, int>();
            cm.CommandText = "SELECT AFAENB,AFMXMA,AFEXCL FROM CSAFPT WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB";
            cm.Parameters.AddWithValue("@BANB", sBANUMB ?? "");
            cm.Parameters.AddWithValue("@CACD", sCACODE ?? "");
            cm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            SqlDataReader dr = cm.ExecuteReader();
            while (dr.Read())
            {
                if (dr.GetValue(2).ToString().Trim() == "Y") continue;
                dicMax[dr.GetValue(0).ToString().Trim()] = iValue(dr.GetValue(1).ToString());
            }
            dr.Close();
            cm.Parameters.Clear();

            DataTable dtStud = dtSection(cm, sBANUMB, psAANUMB, psABNUMB, true);
            List<string> lADNUMB = new List<string>();
            Dictionary<string, int> dicCNUM = new Dictionary<string, int>();
            Dictionary<string, decimal[]> dicSums = new Dictionary<string, decimal[]>();
            foreach (DataRow r in dtStud.Rows)
            {
                string s = r["ADNUMB"].ToString().Trim();
                if (dicCNUM.ContainsKey(s)) continue;
                lADNUMB.Add(s);
                dicCNUM[s] = iValue(r["ADCNUM"].ToString());
                // marks, maxima, merged marks, merged maxima, merged count
                dicSums[s] = new decimal[5];
            }

            decimal d;
            cm.CommandText = "SELECT AGADNB,AGAENB," + psAGXXXX + " AS FMARK FROM CSAGPT"
                + " LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB"
                + " WHERE AGBANB=@BANB AND ADCACD=@CACD AND ADAANB=@AANB AND ADABNB=@ABNB";
            cm.Parameters.AddWithValue("@BANB", sBANUMB ?? "");
            cm.Parameters.AddWithValue("@CACD", sCACODE ?? "");
            cm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            cm.Parameters.AddWithValue("@ABNB", psABNUMB ?? "");
            dr = cm.ExecuteReader();
            while (dr.Read())
            {
                decimal[] ad;
                string sAENB = dr.GetValue(1).ToString().Trim();
                if (!dicSums.TryGetValue(dr.GetValue(0).ToString().Trim(), out ad)) continue;
                if (!dicMax.ContainsKey(sAENB) || dicMax[sAENB] <= 0 || !bDecParse(dr.GetValue(2).ToString(), out d)) continue;
                if (lMerged.Contains(sAENB))
                {
                    ad[2] += d; ad[3] += dicMax[sAENB]; ad[4]++;
                }
                else
                {
                    ad[0] += d; ad[1] += dicMax[sAENB];
                }
            }
            dr.Close();
            cm.Dispose();
            cn.Dispose();

            // Average out of 20 as shown on the reports; -1 for a student with no mark.
            Dictionary<string, decimal> dicAvr = new Dictionary<string, decimal>();
            foreach (string s in lADNUMB)
            {
                decimal[] ad = dicSums[s];
                decimal dMarks = ad[0], dMax = ad[1];
                if (ad[4] > 0) { dMarks += ad[2] / ad[4]; dMax += ad[3] / ad[4]; }
                dicAvr[s] = dMax > 0 ? Math.Round(dMarks * 20m / dMax, 2, MidpointRounding.AwayFromZero) : -1m;
            }
            lADNUMB.Sort(delegate (string a, string b)
            {
                int i = dicAvr[b].CompareTo(dicAvr[a]);
                return i != 0 ? i : dicCNUM[a].CompareTo(dicCNUM[b]);
            });
            int iRank = 0;
            for (int i = 0; i < lADNUMB.Count; i++)
            {
                cls_Student_Rank cR = new cls_Student_Rank();
                cR.AdmissionNumber = lADNUMB[i];
                if (i == 0 || dicAvr[lADNUMB[i]] != dicAvr[lADNUMB[i - 1]]) iRank = i + 1;
                if (dicAvr[lADNUMB[i]] >= 0m) cR.iRank = iRank;
                cRanks.Add_cStudents_Rank(cR);
            }
            return cRanks;
        }

        /// <summary>Gives the students of a section (not left) class numbers 1, 2, ... in name order.</summary>
        public static void Renumbers(string psAANUMB, string psABNUMB)
        {
            SqlConnection cn = new SqlConnection(sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            cm.CommandText = "SELECT ADNUMB FROM CSADPT WHERE ADBANB=@BANB AND ADCACD=@CACD AND ADAANB=@AANB AND ADABNB=@ABNB AND ADQUIT<>'Y'"
                + " ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cm.Parameters.AddWithValue("@BANB", sBANUMB ?? "");
            cm.Parameters.AddWithValue("@CACD", sCACODE ?? "");
            cm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            cm.Parameters.AddWithValue("@ABNB", psABNUMB ?? "");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cm);
            da.Fill(dt);
            da.Dispose();
            cm.Parameters.Clear();
            cm.CommandText = "UPDATE CSADPT SET ADCNUM=@CNUM WHERE ADBANB=@BANB AND ADNUMB=@ADNB";
            cm.Parameters.AddWithValue("@CNUM", "");
            cm.Parameters.AddWithValue("@BANB", sBANUMB ?? "");
            cm.Parameters.AddWithValue("@ADNB", "");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cm.Parameters["@CNUM"].Value = (i + 1).ToString();
                cm.Parameters["@ADNB"].Value = dt.Rows[i]["ADNUMB"].ToString();
                cm.ExecuteNonQuery();
            }
            cm.Dispose();
            cn.Dispose();
        }

        /// <summary>The cycle of basic education a grade belongs to ("الحلقة ..."), "الثانوية" for the secondary grades: "" for the others.</summary>
        public static string sGet_sHalka(string psAANUMB)
        {
            switch (psAANUMB == null ? "" : psAANUMB.Trim())
            {
                case "01": case "02": case "03": return "الأولى";
                case "04": case "05": case "06": return "الثانية";
                case "07": case "08": case "09": return "الثالثة";
                case "SB": case "PH": case "PS": case "SV": case "SG": case "SE": case "LH": return "الثانوية";
            }
            return "";
        }

        /// <summary>Position of a grade code in asClasCode; -1 when it is not there.</summary>
        public static int iGet_ClasIndx(string psAANUMB)
        {
            return Array.IndexOf(asClasCode, psAANUMB);
        }

        /// <summary>True when the table has the column (a one-row probe of that column).</summary>
        public static bool bField_Exist_SQL(string psConStr, string psTable, string psField)
        {
            if (!bName(psTable) || !bName(psField)) return false;
            SqlConnection cn = new SqlConnection(psConStr);
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "SELECT TOP 1 " + psField + " FROM " + psTable;
                cm.ExecuteScalar();
                cm.Dispose();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
            finally
            {
                cn.Dispose();
            }
        }

        private static bool bName(string psName)
        {
            if (string.IsNullOrEmpty(psName)) return false;
            foreach (char c in psName)
                if (!(char.IsLetterOrDigit(c) || c == '_')) return false;
            return true;
        }

        #endregion

        #region Text

        private static readonly string[] asOnes = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة" };
        private static readonly string[] asTens = { "", "عشرة", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        private static readonly string[] asHundreds = { "", "مئة", "مئتان", "ثلاثمئة", "أربعمئة", "خمسمئة", "ستمئة", "سبعمئة", "ثمانمئة", "تسعمئة" };

        // 1 .. 99 in words.
        private static string sWords99(int piValue)
        {
            if (piValue <= 10) return asOnes[piValue];
            if (piValue == 11) return "أحد عشر";
            if (piValue == 12) return "اثنا عشر";
            if (piValue < 20) return asOnes[piValue - 10] + " عشر";
            if (piValue % 10 == 0) return asTens[piValue / 10];
            return asOnes[piValue % 10] + " و" + asTens[piValue / 10];
        }

        // 1 .. 999 counting a unit (ألف, مليون ...): singular, dual, plural (3-10), accusative (11-99).
        private static string sWordsGroup(int piValue, string psOne, string psTwo, string psPlural, string psAcc)
        {
            int iH = piValue / 100, iR = piValue % 100;
            string sTail = "";
            if (iR == 1) sTail = psOne;
            else if (iR == 2) sTail = psTwo;
            else if (iR >= 3 && iR <= 10) sTail = sWords99(iR) + " " + psPlural;
            else if (iR > 10) sTail = sWords99(iR) + " " + psAcc;
            if (psOne.Length == 0)
                sTail = iR == 0 ? "" : sWords99(iR);
            if (iH == 0) return sTail;
            if (iR == 0) return psOne.Length == 0 ? asHundreds[iH] : (iH == 2 ? "مئتا" : asHundreds[iH]) + " " + psOne;
            return asHundreds[iH] + " و" + sTail;
        }

        // A whole number in Arabic words ("ألفان وخمسة وعشرون").
        private static string sWords(long plValue)
        {
            if (plValue == 0) return "صفر";
            List<string> l = new List<string>();
            int iB = (int)(plValue / 1000000000 % 1000), iM = (int)(plValue / 1000000 % 1000), iT = (int)(plValue / 1000 % 1000), iU = (int)(plValue % 1000);
            if (iB > 0) l.Add(sWordsGroup(iB, "مليار", "ملياران", "مليارات", "ملياراً"));
            if (iM > 0) l.Add(sWordsGroup(iM, "مليون", "مليونان", "ملايين", "مليوناً"));
            if (iT > 0) l.Add(sWordsGroup(iT, "ألف", "ألفان", "آلاف", "ألفاً"));
            if (iU > 0) l.Add(sWordsGroup(iU, "", "", "", ""));
            return string.Join(" و", l.ToArray());
        }

        /// <summary>A count, year or amount in Arabic words (its whole part): "2025" gives "ألفان وخمسة وعشرون".</summary>
        public static string sGet_TifkitYearA(string psValue)
        {
            decimal d;
            if (!bDecParse(psValue, out d)) return "";
            return sWords((long)decimal.Truncate(Math.Abs(d)));
        }

        /// <summary>
        /// A mark in Arabic words; with pbDecimals its decimals follow after "فاصل"
        /// ("14.5" gives "أربعة عشر فاصل خمسة"), without them only the whole part is written.
        /// </summary>
        public static string sGet_TifkitMarkA(string psValue, bool pbDecimals)
        {
            decimal d;
            if (!bDecParse(psValue, out d)) return "";
            d = Math.Abs(d);
            string s = sWords((long)decimal.Truncate(d));
            string sDec = sNum(d - decimal.Truncate(d));
            if (!pbDecimals || sDec == "0") return s;
            sDec = sDec.Substring(sDec.IndexOf('.') + 1);
            string sLead = "";
            while (sDec.Length > 1 && sDec[0] == '0') { sLead += "صفر "; sDec = sDec.Substring(1); }
            return s + " فاصل " + sLead + sWords(long.Parse(sDec, CultureInfo.InvariantCulture));
        }

        /// <summary>Text for a string literal of SQL (LIKE '...%' or VALUES('...')): quotes doubled.</summary>
        public static string sGet_sStrSQL(string psValue)
        {
            return (psValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Largest font size, from piSize down by half points, at which the text fits the width
        /// (given in punit), as text for the report ("8.5").
        /// </summary>
        public static string sGet_FitFontSize(string psText, double pdWidth, GraphicsUnit pUnit, string psFontName, int piSize,
                                              FontStyle pStyle, Graphics pGraphics)
        {
            float fSize = piSize;
            if (string.IsNullOrEmpty(psText) || pGraphics == null) return fSize.ToString(CultureInfo.InvariantCulture);
            double dPoints;
            switch (pUnit)
            {
                case GraphicsUnit.Millimeter: dPoints = pdWidth * 72.0 / 25.4; break;
                case GraphicsUnit.Inch: dPoints = pdWidth * 72.0; break;
                case GraphicsUnit.Document: dPoints = pdWidth * 72.0 / 300.0; break;
                case GraphicsUnit.Display: dPoints = pdWidth * 72.0 / 100.0; break;
                case GraphicsUnit.Point: dPoints = pdWidth; break;
                default: dPoints = pdWidth * 72.0 / pGraphics.DpiX; break;
            }
            GraphicsUnit gu = pGraphics.PageUnit;
            pGraphics.PageUnit = GraphicsUnit.Point;
            while (fSize > 1f)
            {
                using (Font f = new Font(psFontName, fSize, pStyle, GraphicsUnit.Point))
                    if (pGraphics.MeasureString(psText, f).Width <= dPoints) break;
                fSize -= 0.5f;
            }
            pGraphics.PageUnit = gu;
            return fSize.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Puts the rows of the table in the order of a sort expression ("F05 DESC", "FSort DESC,F00").</summary>
        public static void SortDataTable(DataTable pdt, string psSort)
        {
            DataRow[] adr = pdt.Select("", psSort);
            List<object[]> l = new List<object[]>();
            foreach (DataRow dr in adr) l.Add(dr.ItemArray);
            pdt.Rows.Clear();
            foreach (object[] ao in l) pdt.Rows.Add(ao);
        }

        /// <summary>Moves the row positions kept as text in the columns psCols down by one where they lie from piFrom up to (not including) piTo, as when a row before them was removed. Empty ones stay empty.</summary>
        public static void ShiftRowIndexes(DataTable pdt, string[] psCols, int piFrom, int piTo)
        {
            foreach (DataRow dr in pdt.Rows)
                foreach (string sCol in psCols)
                {
                    string s = dr[sCol].ToString();
                    if (s.Length > 0 && iValue(s) >= piFrom && iValue(s) < piTo) dr[sCol] = (iValue(s) - 1).ToString();
                }
        }

        #endregion

        #region Settings

        private const string sKey = "BelvaVia";

        /// <summary>
        /// Settings-file and password form of a text: every UTF-8 byte shifted by the key letter
        /// and its position, then Base64.
        /// </summary>
        public static string sEncrypt(string psValue)
        {
            byte[] ab = Encoding.UTF8.GetBytes(psValue ?? "");
            for (int i = 0; i < ab.Length; i++) ab[i] = (byte)(ab[i] + sKey[i % sKey.Length] + i);
            return Convert.ToBase64String(ab);
        }

        /// <summary>Reverse of sEncrypt; a text that is not in that form is returned as it is.</summary>
        public static string sDecrypt(string psValue)
        {
            byte[] ab;
            try
            {
                ab = Convert.FromBase64String(psValue ?? "");
            }
            catch (FormatException)
            {
                return psValue;
            }
            for (int i = 0; i < ab.Length; i++) ab[i] = (byte)(ab[i] - sKey[i % sKey.Length] - i);
            return Encoding.UTF8.GetString(ab);
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetVolumeInformation(string psRoot, StringBuilder psName, int piNameSize, out uint puSerial,
                                                        out uint puMaxLen, out uint puFlags, StringBuilder psFS, int piFSSize);

        /// <summary>
        /// Serial number of a drive ("c") in hex; on Linux/Mono, where drives have no such number,
        /// the machine id (/etc/machine-id). "" when neither can be read.
        /// </summary>
        public static string sGet_HDSerialNo(string psDrive)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                {
                    foreach (string sFile in new string[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                        if (System.IO.File.Exists(sFile)) return System.IO.File.ReadAllText(sFile).Trim().ToUpperInvariant();
                    return "";
                }
                uint uSerial, uMax, uFlags;
                if (!GetVolumeInformation(psDrive.TrimEnd(':', '\\') + ":\\", null, 0, out uSerial, out uMax, out uFlags, null, 0)) return "";
                return uSerial.ToString("X8");
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion
    }
}
