/*
 * Builds and shows a report-book report for one class section and one semester, from marks stored
 * in SQL Server tables. The per-subject maximum marks are read first into DT_AFMXMA and into
 * report parameters, and a class-wide query decides whether exam columns are filled. Students are
 * then walked in rank order, and only those ticked in the DGV00 grid are kept. Each student's mark
 * rows are matched by subject code into fields of one cls_Livret_O_H and added into five running
 * totals, which are then scaled to iFRMXMA and turned into result text. One connection and one
 * SqlCommand serve every query, and the parameters of one query are carried over into the next;
 * the collected rows go to frmReport with the rptLivret_04_06.rdlc definition.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// psAANUMB and psABNUMB filter every query and the ranking, and psAANAMA and psABNAME only
        /// build the header. psSem is tested against "2" for the ranking column and the
        /// second-semester blocks, and against "1" for the class-wide exam sum and the rank label.
        /// So "1" and "2" are the two values that take matching branches throughout.
        /// </summary>
        private void Print00_04_06(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
        {
            // The progress bar is shown and reset before any database work, and DoEvents lets the
            // form repaint it before the long loop starts.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();
            // s00 and sLang are scratch strings reused for many different values below. They hold
            // no meaning between uses.
            string sAAPM01, sAAPM02, s00;
            sAAPM01 = sAAPM02 = s00 = "";
            string sForeignLang = "";
            // Fills three settings through ref. sAAPM01 is later passed to sGet_Result for the
            // semester results, and sAAPM02 for the year result. sForeignLang supplies the scale
            // that totals are rescaled to.
            cls_Static.Get_AAPMXX(psAANUMB, ref sAAPM01, ref sAAPM02, ref sForeignLang);
            // A zero from iValue falls back to 20. With that default, a weighted sum of 150 over a
            // divisor of 200 later becomes 150 * 20 / 200 = 15.
            int iFRMXMA = cls_Static.iValue(sForeignLang);
            if (iFRMXMA == 0) iFRMXMA = 20;
            int iI;
            // s12 to s40 hold raw, unformatted mark strings for the subject codes 0000000010,
            // 0000000008 and 0000000009. After the read loop they are averaged into the single _05
            // column. sADSEXA holds the student's ADGEND value, which is used for the result text
            // and the rank label.
            string sADNUMB, sAGAENB, sADSEXA, s12, s14, s16, s18, s20, s22, s24, s26, s28, s30, s32, s34, s36, s38, s40;
            // There are five accumulator groups, each with a sum and its maximum total, plus a
            // second sum and its divisor. AGD12A uses dTTLS1D, iTTLS1DAFMXMA, dTTLS1A and
            // iTTLS1ADiv. AGS1AV uses dTTLS2D, iTTLS2DAFMXMA, dTTLS2A and iTTLS2ADiv. AGD34A uses
            // dTTLS3D, iTTLS1AFMXMA, dTTLS3A and iTTLS1DADiv. AGS2AV uses dTTLS4D, iTTLS2AFMXMA,
            // dTTLS4A and iTTLS2DADiv. AGS12A uses dTTLs12, iTTLsAFMXMA, dTTLs12A and iTTLS12ADiv.
            // The integer names do not follow the decimal ones, so check this pairing before
            // editing any upd_TTLs call.
            decimal dTTLS1D, dTTLS2D, dTTLS3D, dTTLS4D, dTTLS1A, dTTLS2A, dTTLS3A, dTTLS4A, dTTLs12, dTTLs12A, dTTLsms;
            int iAFMXMA, iTTLS1AFMXMA, iTTLS2AFMXMA, iTTLsAFMXMA, iTTLS1DAFMXMA, iTTLS2DAFMXMA;
            int iTTLS1ADiv, iTTLS2ADiv, iTTLS1DADiv, iTTLS2DADiv, iTTLS12ADiv;
            // sAFEXCL equal to "Y" keeps a subject out of every total and average. sAFREXC is only
            // forwarded to upd_TTLs.
            string sAFEXCL, sAFREXC;
            string sLang;
            // Slot 0 holds the class header and slot 1 the print date. Slots 2 to 13 hold the
            // twelve subject maxima psAFMXMA01 to psAFMXMA12, in the same order as the rows of
            // DT_AFMXMA. All fourteen slots are filled before use.
            ReportParameter[] rptPara = new ReportParameter[14];
            // When bCANUMBs is set, sCAAANM is inserted between the class name and the fixed
            // Arabic label that precedes the section name.
            if (cls_Static.bCANUMBs)
                sLang = psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME;
            else
                sLang = psAANAMA + " : الشعبة " + psABNAME;
            rptPara[00] = new ReportParameter("psClasName", sLang);
            // The date printed is the picker's value when chkDate00 is ticked, otherwise today.
            // Either way it is formatted as yyyy-MM-dd.
            if (chkDate00.Checked)
                sLang = dtpDate00.Value.ToString("yyyy-MM-dd");
            else
                sLang = DateTime.Now.ToString("yyyy-MM-dd");
            rptPara[01] = new ReportParameter("psDate", sLang);
            // Holds one row per printed subject slot: the maximum mark, the exclusion flag and the
            // second flag. The read loop fetches these by row index 0 to 11, so the order of the
            // ADD_DR calls below fixes the slot order. Each call has to add exactly one row, or
            // every later index shifts.
            DataTable DT_AFMXMA = new DataTable();
            DT_AFMXMA.Columns.Add("AFMXMA", typeof(int));
            DT_AFMXMA.Columns.Add("AFEXCL");
            DT_AFMXMA.Columns.Add("AFREXC");
            string sTemp, sTemp2;
            sTemp = sTemp2 = "";
            // sGet_AFMXMA returns the maximum mark for a subject code as a string and fills the
            // two flags through sTemp and sTemp2. Those two variables are shared by all twelve
            // lookups, so each ADD_DR must directly follow its own lookup.
            string sAFMXMA01 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA01, sTemp, sTemp2);
            rptPara[02] = new ReportParameter("psAFMXMA01", sAFMXMA01);
            string sAFMXMA02 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sTemp, ref sTemp2);
            // An empty result for code 0000000002 falls back to code 0000000020, and row 1 takes
            // whichever answered. The read loop likewise accepts either code into the _02 fields.
            if (sAFMXMA02.Length == 0) sAFMXMA02 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA02, sTemp, sTemp2);
            rptPara[03] = new ReportParameter("psAFMXMA02", sAFMXMA02);
            string sAFMXMA03 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA03, sTemp, sTemp2);
            rptPara[04] = new ReportParameter("psAFMXMA03", sAFMXMA03);
            string sAFMXMA04 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sTemp, ref sTemp2);
            // The same fallback applies to code 0000000005 and code 0000000021 in row 3, which
            // matches the _04 block of the read loop.
            if (sAFMXMA04.Length == 0) sAFMXMA04 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA04, sTemp, sTemp2);
            rptPara[05] = new ReportParameter("psAFMXMA04", sAFMXMA04);
            // Row 4, for code 0000000010, supplies the maximum and the exclusion flag for the
            // combined _05 column. That column averages codes 0000000010, 0000000008 and
            // 0000000009 after the read loop.
            string sAFMXMA05 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA05, sTemp, sTemp2);
            rptPara[06] = new ReportParameter("psAFMXMA05", sAFMXMA05);
            // Rows 5 and 6 reach the report only as parameters. The read loop and the combined
            // column read only rows 0 to 4 and 7 to 11 of DT_AFMXMA.
            string sAFMXMA06 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA06, sTemp, sTemp2);
            rptPara[07] = new ReportParameter("psAFMXMA06", sAFMXMA06);
            string sAFMXMA07 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA07, sTemp, sTemp2);
            rptPara[8] = new ReportParameter("psAFMXMA07", sAFMXMA07);
            string sAFMXMA08 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA08, sTemp, sTemp2);
            rptPara[9] = new ReportParameter("psAFMXMA08", sAFMXMA08);
            string sAFMXMA09 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA09, sTemp, sTemp2);
            rptPara[10] = new ReportParameter("psAFMXMA09", sAFMXMA09);
            string sAFMXMA10 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA10, sTemp, sTemp2);
            rptPara[11] = new ReportParameter("psAFMXMA10", sAFMXMA10);
            string sAFMXMA11 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA11, sTemp, sTemp2);
            rptPara[12] = new ReportParameter("psAFMXMA11", sAFMXMA11);
            string sAFMXMA12 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sTemp, ref sTemp2);
            ADD_DR(DT_AFMXMA, sAFMXMA12, sTemp, sTemp2);
            rptPara[13] = new ReportParameter("psAFMXMA12", sAFMXMA12);
            // In semester 2 the ranking is built on AGS12A, otherwise on AGS1AV. Its order sets
            // the order of students in the report, and its rank text is printed at the end of each
            // row.
            cls_Students_Rank cSR = null;
            if (psSem == "2")
                cSR = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                cSR = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
            // This single open connection and its one command serve the class sum, each student's
            // ADGEND query, each marks query and the dDecFinalValue calls. It is disposed only
            // after the student loop.
            SqlConnection cnnData = new SqlConnection(cls_Static.sConStr);
            cnnData.Open();
            SqlCommand cmdData = cnnData.CreateCommand();
            string sSQL;
            // Only psSem "1" sums AGS1E1. Every other value sums AGS2E2. CONVERT(money, …) makes
            // SUM work on the stored values as numbers.
            if (psSem == "1")
                sSQL = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB" +
                    " WHERE AGBANB=@BANUMB" +
                    " AND ADCACD=@CACODE" +
                    " AND ADAANB=@AANUMB" +
                    " AND ADABNB=@ABNUMB";
            else
                sSQL = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB" +
                    " WHERE AGBANB=@BANUMB" +
                    " AND ADCACD=@CACODE" +
                    " AND ADAANB=@AANUMB" +
                    " AND ADABNB=@ABNUMB";
            cmdData.CommandText = sSQL;
            // The ?? "" fallbacks send an empty string instead of null. A parameter added with a
            // null value is not sent to SQL Server and the query fails.
            cmdData.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmdData.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmdData.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            cmdData.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
            SqlDataReader dtrData = cmdData.ExecuteReader();
            // SUM over no rows, or over only NULLs, returns DBNull, and its ToString is an empty
            // string. A missing row also yields an empty string.
            if (dtrData.Read()) sLang = dtrData.GetValue(0).ToString(); else sLang = "";
            dtrData.Close();
            bool bExWeight;
            // bExWeight is true only when the class has a non-zero exam total for the chosen
            // semester. When it is false, first-semester exam columns are filled only in semester
            // 2, and the second-semester exam and year columns are never filled.
            if (cls_Static.decValue(sLang) == 0)
                bExWeight = false;
            else
                bExWeight = true;
            // Collects one cls_Livret_O_H per printed student. This list is the report's data
            // source.
            cls_Livret_O OLvRows = new cls_Livret_O();
            cls_Livret_O_H OLvRow;
            // The count is cached for the progress arithmetic, while the loop condition asks cSR
            // again on each pass.
            int iStudCount = cSR.iGet_RanksCount();
            frmReport frmPrtView;
            for (int iStud = 0; iStud < cSR.iGet_RanksCount(); iStud++)
            {
                // Integer arithmetic: for student 3 of 40, 300 / 40 gives 7. With no students the
                // loop body never runs, so the division by iStudCount is never reached.
                pBarEx.Value = iStud * 100 / iStudCount;
                Application.DoEvents();
                sADNUMB = cSR.sGet_ADNUMB(iStud);
                int iRow = -1;
                // A linear search through DT00_ADNUMBs for the row whose F03 matches the ranked
                // student number. DoEvents keeps the form responsive during long searches.
                for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                {
                    Application.DoEvents();
                    if (DT00_ADNUMBs.Rows[i]["F03"].ToString() == sADNUMB)
                    {
                        iRow = i;
                        break;
                    }
                }
                // A ranked student missing from DT00_ADNUMBs is skipped entirely and gets no
                // report row.
                if (iRow < 0)
                    continue;
                // Reads DGV00 at the index found in DT00_ADNUMBs, so the grid rows must be in the
                // same order as that table. Only students whose first cell reads "T" are printed.
                if (DGV00.Rows[iRow].Cells[0].Value.ToString() != "T") continue;
                // The parameters are cleared and replaced with @BANUMB and @ADNUMB. These same two
                // stay on the command and serve the marks query at the next ExecuteReader, which
                // adds none of its own.
                sSQL = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
                cmdData.CommandText = sSQL;
                cmdData.Parameters.Clear();
                cmdData.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                cmdData.Parameters.AddWithValue("@ADNUMB", sADNUMB ?? "");
                dtrData = cmdData.ExecuteReader();
                // With no CSADPT row the gender is empty. That empty value still goes to
                // sGet_Result and sGet_Student_Rank.
                if (dtrData.Read())
                    sADSEXA = dtrData.GetValue(dtrData.GetOrdinal("ADGEND")).ToString().Trim();
                else
                    sADSEXA = "";
                dtrData.Close();
                // Every accumulator and each of s12 to s40 is reset per student. The raw strings
                // are only written when the matching subject row exists, so without this reset a
                // previous student's marks would enter this student's combined averages.
                iTTLS1DAFMXMA = 0;
                iTTLS2DAFMXMA = 0;
                iTTLS1AFMXMA = 0;
                iTTLS2AFMXMA = 0;
                iTTLsAFMXMA = 0;
                dTTLS1D = dTTLS2D = dTTLS3D = dTTLS4D = dTTLs12 = 0;
                iTTLS1ADiv = iTTLS2ADiv = iTTLS1DADiv = iTTLS2DADiv = iTTLS12ADiv = 0;
                dTTLS1A = dTTLS2A = dTTLS3A = dTTLS4A = dTTLs12A = 0;
                s12 = s14 = s16 = s18 = s20 = s22 = s24 = s26 = s28 = s30 = s32 = s34 = s36 = s38 = s40 = "";
                // The student number and the name come from cells 1 and 2 of the same DGV00 row
                // that passed the "T" test.
                OLvRow = new cls_Livret_O_H();
                OLvRow.sADCNUM = DGV00.Rows[iRow].Cells[1].Value.ToString();
                OLvRow.sStudName = DGV00.Rows[iRow].Cells[2].Value.ToString();
                // Returns one row per subject code for this student, ordered by AGAENB as text.
                // That ordering decides which row is read last when two codes share a slot.
                sSQL = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV," +
                    "AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A" +
                    " FROM CSAGPT WHERE AGBANB=@BANUMB" +
                    " AND AGADNB=@ADNUMB" +
                    " ORDER BY AGAENB";
                cmdData.CommandText = sSQL;
                dtrData = cmdData.ExecuteReader();
                // Each subject test below is an independent if. A code that none of them names is
                // read but ignored, and it adds nothing to the totals.
                while (dtrData.Read())
                {
                    Application.DoEvents();
                    sAGAENB = dtrData.GetValue(dtrData.GetOrdinal("AGAENB")).ToString().Trim();
                    // Slot _01 has two periods. Each printed period mark is built by passing the
                    // AGD1Px and AGD2Px values of the same period to sMarks_AV, then formatting
                    // the result with sMarkPrintValue. AGD12A gives the semester average for this
                    // slot.
                    if (sAGAENB == "0000000001")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_01 = cls_Static.sMarkPrintValue(s00);
                        // Exam and semester-overall columns are read when the class has exam
                        // marks. In semester 2 they are always read, so the first half of the year
                        // still prints.
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_01 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_01 = cls_Static.sMarkPrintValue(s00);
                        }
                        // The unboxing cast needs a non-null int in AFMXMA. A DBNull stored there
                        // throws InvalidCastException.
                        iAFMXMA = (int)DT_AFMXMA.Rows[0]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[0]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[0]["AFREXC"].ToString();
                        // The formatted semester average feeds the AGD12A group and the overall
                        // value feeds the AGS1AV group. Both calls run even when the fields above
                        // were left unset because bExWeight is false in semester 1.
                        upd_TTLs(OLvRow.sAGDsAV_01, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_01, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        // The second-semester columns pair AGD3Px with AGD4Px in the same way.
                        // Their results feed the AGD34A, AGS2AV and AGS12A groups, which only
                        // exist in semester 2.
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_01 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_01 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_01 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_01 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_01, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_01, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_01, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Both codes land in slot _02 and use row 1 limits. If a student has rows for
                    // both, each passes through here and reaches upd_TTLs, and the printed fields
                    // keep the later row, which is 0000000020 under the ORDER BY.
                    if ((sAGAENB == "0000000002")||(sAGAENB == "0000000020"))
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_02 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_02 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_02 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[1]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[1]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[1]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_02, sAFEXCL, sAFREXC, iAFMXMA,
                             ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_02, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_02 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_02 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_02 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_02 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_02, sAFEXCL, sAFREXC, iAFMXMA,
                               ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_02, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_02, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Slot _03 has three periods and uses row 2 of DT_AFMXMA. Otherwise it follows
                    // the same steps as slot _01.
                    if (sAGAENB == "0000000004")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_03 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_03 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_03 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[2]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[2]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[2]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_03, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D,  ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_03, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_03 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_03 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_03 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_03 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_03, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_03, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_03, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Slot _04 takes code 0000000005 or code 0000000021, has four periods and uses
                    // row 3 limits. As with slot _02, a student holding both codes passes through
                    // twice.
                    if ((sAGAENB == "0000000005")||(sAGAENB == "0000000021"))
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P4")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P4")).ToString().Trim();
                        OLvRow.sAGD1P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_04 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_04 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_04 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[3]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[3]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[3]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_04, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D,  ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_04, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P4")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P4")).ToString().Trim();
                            OLvRow.sAGD3P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_04 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_04 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_04 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_04 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_04, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_04, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_04, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // For code 0000000010 the period marks and the exam column print in slot _05
                    // directly. Its averages are only kept raw in s12, s18, s28, s30 and s34, and
                    // no upd_TTLs call is made here. They reach the totals through the combined
                    // average after the loop.
                    if (sAGAENB == "0000000010")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        // The value is kept untouched, not passed through sMarkPrintValue, because
                        // decValue reads it after the loop to compute the combined average.
                        s12 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_05 = cls_Static.sMarkPrintValue(s00);
                            s18 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                        }
                        // Only the second-semester period marks print here. AGD34A, AGS2AV and
                        // AGS12A stay raw for the combined averages.
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s28 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_05 = cls_Static.sMarkPrintValue(s00);
                                s30 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                s34 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    // Code 0000000008 prints three periods in slot _06. Its averages go raw to
                    // s16, s20, s26, s32 and s36 for the combined _05 column.
                    if (sAGAENB == "0000000008")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s16 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_06 = cls_Static.sMarkPrintValue(s00);
                            s20 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                        }
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s26 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_06 = cls_Static.sMarkPrintValue(s00);
                                s32 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                s36 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    // Code 0000000009 prints one period in slot _07. Its averages go raw to s14,
                    // s22, s24, s40 and s38. Note that AGS2AV lands in s40 and AGS12A in s38.
                    if (sAGAENB == "0000000009")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s14 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_07 = cls_Static.sMarkPrintValue(s00);
                            s22 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                        }
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s24 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_07 = cls_Static.sMarkPrintValue(s00);
                                s40 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                s38 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    // Slot _08 for code 0000000011 has four periods and uses row 7 of DT_AFMXMA.
                    // Row 7 is the position of that code's ADD_DR call above.
                    if (sAGAENB == "0000000011")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P4")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P4")).ToString().Trim();
                        OLvRow.sAGD1P4_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_08 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_08 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_08 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[7]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[7]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[7]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_08, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_08, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_08= cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P4")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P4")).ToString().Trim();
                            OLvRow.sAGD3P4_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_08 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_08 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_08 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_08 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_08, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_08, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_08, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Slot _09 for code 0000000013 has three periods and uses row 8 limits.
                    if (sAGAENB == "0000000013")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_09 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_09 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_09 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[8]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[8]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[8]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_09, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_09, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_09 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_09 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_09 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_09 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_09, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_09, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_09, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Slot _10 for code 0000000018 has four periods and uses row 9 limits.
                    if (sAGAENB == "0000000018")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P4")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P4")).ToString().Trim();
                        OLvRow.sAGD1P4_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_10 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_10 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_10 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[9]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[9]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[9]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_10, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_10, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P4")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P4")).ToString().Trim();
                            OLvRow.sAGD3P4_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_10 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_10 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_10 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_10 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_10, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_10, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_10, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Slot _11 for code 0000000019 has three periods and uses row 10 limits.
                    if (sAGAENB == "0000000019")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P2")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P2")).ToString().Trim();
                        OLvRow.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P3")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P3")).ToString().Trim();
                        OLvRow.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_11 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_11 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_11 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[10]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[10]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[10]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_11, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_11, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P2")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P2")).ToString().Trim();
                            OLvRow.sAGD3P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P3")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P3")).ToString().Trim();
                            OLvRow.sAGD3P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_11 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_11 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_11 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_11 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_11, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_11, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_11, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                    // Slot _12 for code 0000000014 has a single period and uses row 11 limits.
                    if (sAGAENB == "0000000014")
                    {
                        sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD1P1")).ToString().Trim();
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD2P1")).ToString().Trim();
                        OLvRow.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                        s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD12A")).ToString().Trim();
                        OLvRow.sAGDsAV_12 = cls_Static.sMarkPrintValue(s00);
                        if ((bExWeight) || (psSem == "2"))
                        {
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1E1")).ToString().Trim();
                            OLvRow.sAGSxEx_12 = cls_Static.sMarkPrintValue(s00);
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS1AV")).ToString().Trim();
                            OLvRow.sAGSxAV_12 = cls_Static.sMarkPrintValue(s00);
                        }
                        iAFMXMA = (int)DT_AFMXMA.Rows[11]["AFMXMA"];
                        sAFEXCL = DT_AFMXMA.Rows[11]["AFEXCL"].ToString();
                        sAFREXC = DT_AFMXMA.Rows[11]["AFREXC"].ToString();
                        upd_TTLs(OLvRow.sAGDsAV_12, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS1D, ref iTTLS1DAFMXMA, ref dTTLS1A, ref iTTLS1ADiv);
                        upd_TTLs(OLvRow.sAGSxAV_12, sAFEXCL, sAFREXC, iAFMXMA,
                            ref dTTLS2D, ref iTTLS2DAFMXMA, ref dTTLS2A, ref iTTLS2ADiv);
                        if (psSem == "2")
                        {
                            sLang = dtrData.GetValue(dtrData.GetOrdinal("AGD3P1")).ToString().Trim();
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD4P1")).ToString().Trim();
                            OLvRow.sAGD3P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sLang, s00));
                            s00 = dtrData.GetValue(dtrData.GetOrdinal("AGD34A")).ToString().Trim();
                            OLvRow.sAGDsS2AV_12 = cls_Static.sMarkPrintValue(s00);
                            if (bExWeight)
                            {
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2E2")).ToString().Trim();
                                OLvRow.sAGS2Ex_12 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS2AV")).ToString().Trim();
                                OLvRow.sAGS2AV_12 = cls_Static.sMarkPrintValue(s00);
                                s00 = dtrData.GetValue(dtrData.GetOrdinal("AGS12A")).ToString().Trim();
                                OLvRow.sAGS12A_12 = cls_Static.sMarkPrintValue(s00);
                            }
                            upd_TTLs(OLvRow.sAGDsS2AV_12, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS3D, ref iTTLS1AFMXMA, ref dTTLS3A, ref iTTLS1DADiv);
                            upd_TTLs(OLvRow.sAGS2AV_12, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLS4D, ref iTTLS2AFMXMA, ref dTTLS4A, ref iTTLS2DADiv);
                            upd_TTLs(OLvRow.sAGS12A_12, sAFEXCL, sAFREXC, iAFMXMA,
                                ref dTTLs12, ref iTTLsAFMXMA, ref dTTLs12A, ref iTTLS12ADiv);
                        }
                    }
                }
                // The reader must be closed before the command runs again, because a connection
                // without multiple active result sets allows only one open reader. Clearing the
                // parameters leaves the command empty when it is handed to dDecFinalValue below.
                dtrData.Close();
                cmdData.Parameters.Clear();
                // total s1 avreage each subject
                iAFMXMA = (int)DT_AFMXMA.Rows[4]["AFMXMA"];
                sAFEXCL = DT_AFMXMA.Rows[4]["AFEXCL"].ToString();
                iI = 0;
                dTTLsms = 0;
                // Averages whichever of the three AGD12A values are present. A NULL column read
                // through ToString is empty and so counts as absent. For example, s12 "14", s16 ""
                // and s14 "12" give iI 2 and a sum of 26, so the average is 13.
                if ((s12.Length > 0) && (sAFEXCL != "Y"))
                {
                    iI++;
                    dTTLsms += cls_Static.decValue(s12);
                }
                if ((s16.Length > 0) && (sAFEXCL != "Y"))
                {
                    iI++;
                    dTTLsms += cls_Static.decValue(s16);
                }
                if ((s14.Length > 0) && (sAFEXCL != "Y"))
                {
                    iI++;
                    dTTLsms += cls_Static.decValue(s14);
                }
                // With no value present, the field keeps whatever the new cls_Livret_O_H held, and
                // the check at the next step decides from that.
                if (iI > 0) OLvRow.sAGDsAV_05 = cls_Static.sMarkDispValue(dTTLsms / iI);
                // total sx avreage each subject
                iI = 0;
                dTTLsms = 0;
                // The same averaging is applied to the AGS1AV values in s18, s20 and s22.
                if ((s18.Length > 0) && (sAFEXCL != "Y"))
                {
                    iI++;
                    dTTLsms += cls_Static.decValue(s18);
                }
                if ((s20.Length > 0) && (sAFEXCL != "Y"))
                {
                    iI++;
                    dTTLsms += cls_Static.decValue(s20);
                }
                if ((s22.Length > 0) && (sAFEXCL != "Y"))
                {
                    iI++;
                    dTTLsms += cls_Static.decValue(s22);
                }
                if (iI > 0) OLvRow.sAGSxAV_05 = cls_Static.sMarkDispValue(dTTLsms / iI);
                // The combined averages enter the AGD12A and AGS1AV groups only once, each with
                // row 4's maximum. The three subjects therefore count as one subject in the
                // totals: with a maximum of 20, 20 is added and not 60.
                if (((OLvRow.sAGDsAV_05.Length > 0) && (sAFEXCL != "Y")))
                {
                    dTTLS1D += cls_Static.decValue(OLvRow.sAGDsAV_05);
                    iTTLS1DAFMXMA += iAFMXMA;
                    dTTLS1A += cls_Static.decValue(OLvRow.sAGDsAV_05); ;
                    iTTLS1ADiv += iAFMXMA;
                }
                if (((OLvRow.sAGSxAV_05.Length > 0) && (sAFEXCL != "Y")))
                {
                    dTTLS2D += cls_Static.decValue(OLvRow.sAGSxAV_05);
                    iTTLS2DAFMXMA += iAFMXMA;
                    dTTLS2A += cls_Static.decValue(OLvRow.sAGSxAV_05); ;
                    iTTLS2ADiv += iAFMXMA;
                }
                // The second-semester combined averages are built only in semester 2, and they
                // feed the AGD34A, AGS2AV and AGS12A groups in the same way.
                if (psSem == "2")
                {
                    // total s2 avreage each subject
                    iI = 0;
                    dTTLsms = 0;
                    // The AGD34A values are averaged in the order of codes 0000000010, 0000000008
                    // and 0000000009, that is s28, s26 and s24.
                    if ((s28.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s28);
                    }
                    if ((s26.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s26);
                    }
                    if ((s24.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s24);
                    }
                    if (iI > 0) OLvRow.sAGDsS2AV_05 = cls_Static.sMarkDispValue(dTTLsms / iI);
                    // total sx avreage each subject
                    iI = 0;
                    dTTLsms = 0;
                    // The AGS2AV values come from s30 and s32, and from s40 for code 0000000009.
                    if ((s30.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s30);
                    }
                    if ((s32.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s32);
                    }
                    if ((s40.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s40);
                    }
                    if (iI > 0) OLvRow.sAGS2AV_05 = cls_Static.sMarkDispValue(dTTLsms / iI);
                    iI = 0;
                    dTTLsms = 0;
                    // The AGS12A values come from s34, s36 and s38, one per code.
                    if ((s34.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s34);
                    }
                    if ((s36.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s36);
                    }
                    if ((s38.Length > 0) && (sAFEXCL != "Y"))
                    {
                        iI++;
                        dTTLsms += cls_Static.decValue(s38);
                    }
                    if (iI > 0) OLvRow.sAGS12A_05 = cls_Static.sMarkDispValue(dTTLsms / iI);
                    // Each combined column adds its value once to its group's two sums, and adds
                    // row 4's maximum to that group's two counters.
                    if (((OLvRow.sAGDsS2AV_05.Length > 0) && (sAFEXCL != "Y")))
                    {
                        dTTLS3D += cls_Static.decValue(OLvRow.sAGDsS2AV_05);
                        iTTLS1AFMXMA += iAFMXMA;
                        dTTLS3A += cls_Static.decValue(OLvRow.sAGDsS2AV_05);
                        iTTLS1DADiv += iAFMXMA;
                    }
                    if (((OLvRow.sAGS2AV_05.Length > 0) && (sAFEXCL != "Y")))
                    {
                        dTTLS4D += cls_Static.decValue(OLvRow.sAGS2AV_05);
                        iTTLS2AFMXMA += iAFMXMA;
                        dTTLS4A += cls_Static.decValue(OLvRow.sAGS2AV_05);
                        iTTLS2DADiv += iAFMXMA;
                    }
                    if (((OLvRow.sAGS12A_05.Length > 0) && (sAFEXCL != "Y")))
                    {
                        dTTLs12 += cls_Static.decValue(OLvRow.sAGS12A_05);
                        iTTLsAFMXMA += iAFMXMA;
                        dTTLs12A += cls_Static.decValue(OLvRow.sAGS12A_05);
                        iTTLS12ADiv += iAFMXMA;
                    }
                }
                // final
                if (iTTLS1DAFMXMA > 0)
                {
                    // The printed first-semester total and its maximum appear only when some
                    // subject added a maximum. A counter of zero leaves these fields as the new
                    // row held them.
                    OLvRow.sTTLS1DsAvr = cls_Static.sMarkDispValue(dTTLS1D);
                    OLvRow.sTTLS1DsAvrMax = iTTLS1DAFMXMA.ToString("####");
                    if (iTTLS1ADiv > 0)
                    {
                        // The weighted sum is rescaled to iFRMXMA. For example, 155 over a divisor
                        // of 200 with iFRMXMA 20 gives 155 * 20 / 200 = 15.5, kept exact because
                        // dTTLS1A is decimal. The displayed score, the gender and sAAPM01 then go
                        // to sGet_Result.
                        sLang = cls_Static.sMarkDispValue(dTTLS1A * iFRMXMA / iTTLS1ADiv);
                        OLvRow.sRsltS1DsAvr = cls_Static.sGet_Result(sLang, sADSEXA, sAAPM01);
                    }
                }
                if (iTTLS2DAFMXMA > 0)
                {
                    // The first-semester overall total comes from the AGS1AV group. Its result is
                    // scaled the same way as the step above.
                    OLvRow.sTTLS1Avr = cls_Static.sMarkDispValue(dTTLS2D);
                    OLvRow.sTTLS1AvrMax = iTTLS1DAFMXMA.ToString("####");
                    if (iTTLS2ADiv > 0)
                    {
                        sLang = cls_Static.sMarkDispValue(dTTLS2A * iFRMXMA / iTTLS2ADiv);
                        OLvRow.sRsltS1Avr = cls_Static.sGet_Result(sLang, sADSEXA, sAAPM01);
                    }
                }
                if (iTTLS1AFMXMA > 0)
                {
                    // The second-semester average total uses dTTLS3D, whose maximum counter is
                    // iTTLS1AFMXMA and whose divisor is iTTLS1DADiv.
                    OLvRow.sTTLS2DsAvr = cls_Static.sMarkDispValue(dTTLS3D);
                    OLvRow.sTTLS2DsAvrMax = iTTLS1AFMXMA.ToString("####");
                    if (iTTLS1DADiv > 0)
                    {
                        sLang = cls_Static.sMarkDispValue(dTTLS3A * iFRMXMA / iTTLS1DADiv);
                        OLvRow.sRsltS2DsAvr = cls_Static.sGet_Result(sLang, sADSEXA, sAAPM01);
                    }
                }
                if (iTTLS2AFMXMA > 0)
                {
                    // The second-semester overall total uses dTTLS4D, whose maximum counter is
                    // iTTLS2AFMXMA and whose divisor is iTTLS2DADiv.
                    OLvRow.sTTLS2Avr = cls_Static.sMarkDispValue(dTTLS4D);
                    OLvRow.sTTLS2AvrMax = iTTLS1AFMXMA.ToString("####");
                    if (iTTLS2DADiv > 0)
                    {
                        sLang = cls_Static.sMarkDispValue(dTTLS4A * iFRMXMA / iTTLS2DADiv);
                        OLvRow.sRsltS2Avr = cls_Static.sGet_Result(sLang, sADSEXA, sAAPM01);
                    }
                }
                if (iTTLsAFMXMA > 0)
                {
                    // The year total is passed through dDecFinalValue with the shared command and
                    // the student number before it is displayed. The result score below runs
                    // dTTLs12A through it as well before rescaling.
                    dTTLs12 = cls_Static.dDecFinalValue(cmdData, sADNUMB, dTTLs12);
                    OLvRow.sTTLSem12 = cls_Static.sMarkDispValue(dTTLs12);
                    OLvRow.sTTLMax = iTTLS1DAFMXMA.ToString("####");
                    if (iTTLS12ADiv > 0)
                    {
                        sLang = cls_Static.sMarkDispValue(cls_Static.dDecFinalValue(cmdData, sADNUMB, dTTLs12A) * iFRMXMA / iTTLS12ADiv);
                        // The year result is the only one here judged with sAAPM02 instead of
                        // sAAPM01.
                        OLvRow.sResult = cls_Static.sGet_Result(sLang, sADSEXA, sAAPM02);
                    }
                }
                // Any psSem other than "1" adds the rank text from cSR, looked up by student
                // number and gender, behind a fixed Arabic prefix.
                if (psSem != "1") OLvRow.sAGS12A_Top = "الترتيب: " + cSR.sGet_Student_Rank(sADNUMB, sADSEXA);
                // The row is added even when the student had no mark rows, so a ticked student
                // always gets a page.
                OLvRows.Add(OLvRow);
            }
            // These are reached only after the whole loop. The last reader was already closed, so
            // disposing it only releases the object.
            dtrData.Dispose();
            cmdData.Dispose();
            cnnData.Dispose();
            // Passes the data set name, the embedded report definition, the collected rows and the
            // fourteen parameters to the viewer form.
            frmPrtView = new frmReport("DataSet1", "", "BelvaVia.rptLivret_04_06.rdlc", OLvRows, null, rptPara, false);
            // The bar is hidden before the viewer opens. Show is not modal, so the method returns
            // while the report stays open.
            pBarEx.Visible = false;
            frmPrtView.Show();
        }
    }
}
