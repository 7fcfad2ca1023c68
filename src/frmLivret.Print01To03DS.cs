/*
 * Builds one card per ticked student of a grade and section and shows them all in a report form.
 * Print00_01_03_DS first gathers header values and per-subject maxima and flags into prms and the
 * ALMATs table. It then walks the rank list, reading each student's mark rows through one shared
 * connection and command. Each subject code fills its own card slots and feeds the term and yearly
 * totals through upd_TTLs, except codes 10, 08 and 09, whose averages are merged into one grouped
 * figure afterwards. Pass results are then derived on the piMaxValue scale, and the cards
 * collected in cS feed the RDLC report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        #region PRINT LIVRET

        ///////////////////////////////////////////////////////////////
        //           PRINT LIVRET CLAS 1-2-3                         //
        ///////////////////////////////////////////////////////////////
        private void Print00_01_03_DS(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
        {
            // Progress runs from 0 to 100 over the students. DoEvents lets the bar repaint because
            // all the work below runs on the UI thread.
            pBarEx.Visible = true;
            // The reset matters when the method runs a second time. Otherwise the bar would keep
            // showing the last percentage of the previous run until the first student is
            // processed.
            pBarEx.Value = 0;
            // DoEvents lets the bar repaint now, but it also processes any clicks and keystrokes
            // already queued. Other handlers of the form can therefore run before this method goes
            // on.
            Application.DoEvents();
            string ps00, ps01, ps02;
            // All three start as empty strings because C# requires a variable to be definitely
            // assigned before it is passed by ref. Get_AAPMXX receives them by reference and may
            // replace them, which is how its three results come back to this method.
            ps00 = ps01 = ps02 = "";
            // ps00 is later passed to sGet_Result for each term result, and ps01 for the yearly
            // result. ps02 supplies the scale that the weighted averages are brought to.
            cls_Static.Get_AAPMXX(psAANUMB, ref ps00, ref ps01, ref ps02);
            // iValue turns the third returned setting into a whole number, used as the scale of
            // every pass figure. For example, with piMaxValue at 20, a D-side sum of 150 over a
            // divisor of 200 gives 150 * 20 / 200 = 15 after the loop.
            int piMaxValue = cls_Static.iValue(ps02);
            // A zero from iValue means no usable scale came back, so marks are treated as out of
            // 20. Every later division by piMaxValue-scaled totals relies on this being non-zero.
            if (piMaxValue == 0) piMaxValue = 20;

            // The array size must match the number of parameters filled below (indexes 0 to 21).
            // An unfilled slot would leave a null in the array handed to the report.
            ReportParameter[] prms = new ReportParameter[22];
            // bCANUMBs decides whether the sCAAANM text sits between the grade name and the
            // section part. With grade name G, text X and section B the two forms read "G X :
            // label B" and "G : label B", where label is the fixed section word written in the
            // code.
            if (cls_Static.bCANUMBs)
                prms[0] = new ReportParameter("psClasName", psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME);
            else
                prms[0] = new ReportParameter("psClasName", psAANAMA + " : الشعبة " + psABNAME);

            // sValue is a scratch string reused through the whole method. It holds first the
            // printed date, then the exam sum read from the database, and after the loop each pass
            // figure handed to sGet_Result.
            string sValue;
            // The printed date is the picked date only when its box is ticked. Otherwise it is
            // today. Both use the yyyy-MM-dd form.
            if (chkDate00.Checked)
                sValue = dtpDate00.Value.ToString("yyyy-MM-dd");
            else
                sValue = DateTime.Now.ToString("yyyy-MM-dd");
            // The date reaches the report as text, so its layout is fixed here in code and does
            // not follow the machine's regional settings: year first, then two-digit month and
            // day, separated by hyphens.
            prms[1] = new ReportParameter("psDate", sValue);

            //PUT MATIERS EXCLUDED IN DATATABLE AS COLOMNS FOR [AFMXMA,AFEXCL,AFREXC]
            DataTable ALMATs = new DataTable();
            // One row is added per subject call below, in a fixed order. Rows 0 to 8 then stand
            // for subjects 01, 02/20, 04, 05/21, 10, 13, 18, 19 and 14. The per-student blocks
            // read ALMATs.Rows[n] by that position, so adding, removing or reordering a call here
            // shifts every index used later.
            ALMATs.Columns.Add("AFMXMA", typeof(int));
            // AFMXMA is typed int so the per-student blocks can unbox it with a plain (int) cast.
            // AFEXCL and AFREXC stay text. AFEXCL is compared with "Y" in the grouped step, and
            // both are handed to upd_TTLs for the other subjects.
            ALMATs.Columns.Add("AFEXCL", typeof(string));
            ALMATs.Columns.Add("AFREXC", typeof(string));
            string sAFEXCL, sAFREXC;
            // Both flags must hold a value before the first sGet_AFMXMA call because that method
            // takes them by ref. All the setup calls share them, so whatever the latest call left
            // in them is what the following ADD_DR receives.
            sAFEXCL = sAFREXC = "";
            // sAFEXCL and sAFREXC are passed by ref and reused for every call. Each ADD_DR must
            // run right after its own sGet_AFMXMA so the row gets that subject's values and not
            // the previous one's.
            string sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sAFEXCL, ref sAFREXC);
            // ADD_DR receives the returned string and the two flags. The row it adds is row 0,
            // read back by the subject 01 block as the maximum iArA and the flags for that
            // subject's totals.
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            // The same returned string is also passed to the report unchanged. The maximum printed
            // on the card and the one used in the totals therefore come from a single call.
            prms[2] = new ReportParameter("psAFMXMA01", sAGAENBs);

            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sAFEXCL, ref sAFREXC);
            // When subject 02 returns nothing, subject 20 is used instead. This matches the
            // student loop, which accepts either code into the same _02 slots and the same row 1.
            if (sAGAENBs.Length == 0) sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            // psAFMXMA02 carries the value of whichever code answered, 02 or 20. The report shows
            // one maximum for the shared slot whatever code the section uses.
            prms[3] = new ReportParameter("psAFMXMA02", sAGAENBs);

            // Subject 04 fills row 2 and psAFMXMA03. On the card it occupies the _03 slots, which
            // print four parts per term, whereas slots _01 and _02 print two.
            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            prms[4] = new ReportParameter("psAFMXMA03", sAGAENBs);

            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sAFEXCL, ref sAFREXC);
            // Same fallback as above: subject 21 stands in for 05 in row 3 and in the _04 slots.
            if (sAGAENBs.Length == 0) sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            // psAFMXMA04 likewise shows the maximum of whichever code answered, 05 or 21, for the
            // _04 slots, which also print four parts per term.
            prms[5] = new ReportParameter("psAFMXMA04", sAGAENBs);

            // Row 4 holds the settings for code 10. The grouped calculation after the reader loop
            // applies them to codes 10, 08 and 09 together.
            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sAFEXCL, ref sAFREXC);
            // Codes 08 and 09 get no setup call, so neither has a row in ALMATs or a report
            // parameter of its own. psAFMXMA05 is the single maximum shown for the grouped slot,
            // and row 4 is the only settings row the group uses.
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            prms[6] = new ReportParameter("psAFMXMA05", sAGAENBs);

            // Subject 13 goes to row 5 but fills the card's _08 slots, since slots _06 and _07
            // belong to codes 08 and 09, the other members of the group.
            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            // The parameter names skip 06 and 07 on purpose. The report numbers these subjects by
            // card slot, not by call order.
            prms[7] = new ReportParameter("psAFMXMA08", sAGAENBs);

            // Subject 18 goes to row 6 and the _09 slots, printing four parts per term like
            // subjects 04 and 05.
            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            prms[8] = new ReportParameter("psAFMXMA09", sAGAENBs);

            // Subject 19 goes to row 7 and the _10 slots, with three printed parts per term.
            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            prms[9] = new ReportParameter("psAFMXMA10", sAGAENBs);

            // Subject 14 is the last setup call, so it takes row 8 and fills the _11 slots, which
            // print a single part per term.
            sAGAENBs = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sAFEXCL, ref sAFREXC);
            ADD_DR(ALMATs, sAGAENBs, sAFEXCL, sAFREXC);
            prms[10] = new ReportParameter("psAFMXMA11", sAGAENBs);

            // The header values come from static fields of cls_Static that are filled elsewhere in
            // the program, so every card of the run carries the same header.
            prms[11] = new ReportParameter("psPRovince", cls_Static.sSchool_BDPROV);
            prms[12] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            prms[13] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            prms[14] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            prms[15] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);

            // The grade and section names are also passed on their own, besides the combined text
            // built into psClasName at index 0.
            prms[16] = new ReportParameter("psAANAMA", psAANAMA);
            prms[17] = new ReportParameter("psABNAME", psABNAME);
            // These two texts are fixed for this report and do not change with the grade or
            // section chosen on the form.
            prms[18] = new ReportParameter("psTaalimAssassi", "التعليم الاساسي");
            prms[19] = new ReportParameter("psMarhala", "الحلقة الاولى");

            // The images are resolved against the current working directory, not the executable
            // folder. A different start directory makes these file URIs point elsewhere.
            prms[20] = new ReportParameter("psImg_LB", string.Format(@"file:///{0}\{1}\{2}", Directory.GetCurrentDirectory(), @"images", "lb.bmp"));
            prms[21] = new ReportParameter("psImg_cedar", string.Format(@"file:///{0}\{1}\{2}", Directory.GetCurrentDirectory(), @"images", "cedar.bmp"));

            ///////////////////////////////////////////////////////////
            //                    GET STUDENTS RANK                  //
            ///////////////////////////////////////////////////////////

            cls_Students_Rank cFS_TS = null;
            // The rank list is built from the yearly average column for term 2 and from the term 1
            // average otherwise. Only the students in this list are printed, and they come out in
            // the list's order.
            if (psSem == "2")
                cFS_TS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                cFS_TS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");

            // One connection and one command serve every query of the method, from the section sum
            // to each student's mark rows. They are released only after the loop has finished.
            SqlConnection con = new SqlConnection(cls_Static.sConStr);
            con.Open();
            // Each query below replaces CommandText and adds its own parameters to this same
            // command. That is why every query is followed by Parameters.Clear before the next
            // one.
            SqlCommand cmd = con.CreateCommand();
            string sQuery;

            // Totals the exam column for the chosen term across the whole section. A total of zero
            // is read below as "no exam marks entered yet".
            if (psSem == "1")
                sQuery = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB " +
                                   " WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADABNB=@ADABNB";
            else
                sQuery = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB " +
                                   " WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADABNB=@ADABNB";

            // The WHERE clause tests columns of the joined CSADPT. A mark row whose CSADPT record
            // is missing, or does not match all four parameters, is therefore not summed.
            cmd.CommandText = sQuery;
            // A null static value becomes an empty string here, so every parameter is sent with a
            // value. An empty text simply matches no rows.
            cmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            cmd.Parameters.AddWithValue("@ADABNB", psABNUMB ?? "");
            // The sum query returns at most one row, so a single Read is enough.
            SqlDataReader sdr = cmd.ExecuteReader();
            // An empty sum (no rows, or all NULL) gives an empty string here. decValue turns that
            // into 0, so bAL ends up false.
            if (sdr.Read()) sValue = sdr.GetValue(0).ToString(); else sValue = "";
            sdr.Close();
            // Clearing is required before the command is reused. Adding @ADBANB again for the
            // student query with this one still present would give the command two parameters of
            // the same name.
            cmd.Parameters.Clear();

            bool bAL;
            // bAL gates exam and term-average columns. With it false in term 1, only the
            // continuous marks (AGD columns) are filled and the S1 exam and average slots stay
            // empty. In term 2 the term-1 exam columns are always read, while the term-2 exam and
            // yearly columns still depend on bAL.
            if (cls_Static.decValue(sValue) == 0) bAL = false; else bAL = true;

            ///////////////////////////////////////////////////////////
            //                    CALCULATE AVERAGE                  //
            ///////////////////////////////////////////////////////////

            int iArA;
            // Each A/D pair is filled by upd_TTLs. The A side is a sum of marks with its matching
            // max total. The D side is a second sum with its own divisor, used only for the pass
            // result.
            int iArA_Ttl, iArD_Ttl;
            // Going by the upd_TTLs calls below, the S1Ds pair takes the AGD12A values of every
            // subject and S1A the AGS1AV values. S2Ds takes the AGD34A values, S2A the AGS2AV
            // values and Ttl the AGS12A values.
            int iArA_S1A, iArD_S1A;
            int iArA_S1Ds, iArD_S1Ds;
            int iArA_S2A, iArD_S2A;
            int iArA_S2Ds, iArD_S2Ds;

            // dTl is the running sum of one grouped average. Each dTlA pair holds the A-side and
            // D-side sums that match the counters with the same suffix. For example, dTlA_S1A and
            // dTlA_S1D go with iArA_S1A and iArD_S1A.
            decimal dTl;
            decimal dTlA_Ttl, dTlA_TtlD;
            decimal dTlA_S1A, dTlA_S1D;
            decimal dTlA_S1DsAV, dTlA_S1DsAVD;
            decimal dTlA_S2A, dTlA_S2D;
            decimal dTlA_S2DsAV, dTlA_S2DsAVD;

            // sADGEND holds the gender read for each student and is passed to sGet_Result and to
            // the rank text.
            string sADGEND;
            // These hold the raw text of the current mark row and are overwritten by every subject
            // block. None of them carries a value past the block that set it.
            string sAGD1P1, sAGD1P2, sAGD1P3, sAGD1P4;
            string sAGD2P1, sAGD2P2, sAGD2P3, sAGD2P4;
            string sAGD3P1, sAGD3P2, sAGD3P3, sAGD3P4;
            string sAGD4P1, sAGD4P2, sAGD4P3, sAGD4P4;
            string sAGD12A, sAGD34A;

            string sAGS1E1, sAGS1AV;
            string sAGS2E2, sAGS2AV, sAGS12A;

            // Codes 10, 08 and 09 keep their raw averages here instead of in cS_H. They are
            // averaged into the single _05 slot after the reader loop, so they must not be added
            // to the totals one by one.
            string sAGD12A_05, sAGD12A_06, sAGD12A_07;
            // Each group member keeps five raw values, all in the text read from the database: the
            // term-1 continuous and term averages, the term-2 continuous and term averages, and
            // the yearly average.
            string sAGS1AV_05, sAGS1AV_06, sAGS1AV_07;
            string sAGD34A_05, sAGD34A_06, sAGD34A_07;
            string sAGS2AV_05, sAGS2AV_06, sAGS2AV_07;
            string sAGS12A_05, sAGS12A_06, sAGS12A_07;

            ///////////////////////////////////////////////////////////////
            //                    CALC PER STUDENT                       //
            ///////////////////////////////////////////////////////////////
            cls_Livret_O cS = new cls_Livret_O();
            // cS collects every card of the run. cS_H is assigned a new card for each student just
            // before its fields are filled.
            cls_Livret_O_H cS_H;

            // iF is the student's row in the on-screen list, or -1 when the student is not there.
            // iT1 counts how many group members had a value for the grouped average being
            // computed.
            int iF, iT1;

            // icNum is used only for the progress bar. When it is zero the loop body never runs,
            // so the division below cannot be reached with a zero divisor.
            int icNum = cFS_TS.iGet_RanksCount();

            // The report form is created only after the loop, once every card has been added to
            // cS.
            frmReport oShowReport;
            // A new cls_Livret_O_H is made per student and all running totals are reset inside the
            // loop. Nothing from one student's card may leak into the next.
            for (int i = 0; i < cFS_TS.iGet_RanksCount(); i++)
            {
                // Integer arithmetic keeps the bar in whole percent. At index 3 of 40 students it
                // shows 3 * 100 / 40 = 7, and at the last index 39 * 100 / 40 = 97, so it never
                // reaches 100 inside the loop.
                pBarEx.Value = i * 100 / icNum;
                Application.DoEvents();

                // The student number at rank position i keys the search in the on-screen list and
                // both queries for this student.
                string sAGANUM = cFS_TS.sGet_ADNUMB(i);

                iF = -1;
                // Finds the student's row in the on-screen list by the F03 key. DT00_ADNUMBs and
                // DGV00 are indexed with the same iF, so both must stay in the same row order.
                for (int ii = 0; ii < DT00_ADNUMBs.Rows.Count; ii++)
                {
                    // The comparison is exact text, so the F03 value must match the number from
                    // the rank list character for character. No trimming is done on either side.
                    if (DT00_ADNUMBs.Rows[ii]["F03"].ToString() == sAGANUM)
                    {
                        iF = ii;
                        break;
                    }
                }

                // Students missing from the on-screen list are skipped without a card.
                if (iF < 0) continue;

                // Only rows whose first cell is "T" (ticked) are printed. A null cell value here
                // would throw.
                if (DGV00.Rows[iF].Cells[0].Value.ToString() != "T") continue;

                ///////////////////////////////////////////////////////////
                //                    INIT                               //
                ///////////////////////////////////////////////////////////

                iArA_Ttl = iArD_Ttl = 0;
                // All A and D counters start at zero for each student. Without this reset the
                // printed maxima and totals of one card would keep growing with the next student's
                // marks.
                iArA_S1A = iArD_S1A = 0;
                iArA_S1Ds = iArD_S1Ds = 0;
                iArA_S2A = iArD_S2A = 0;
                iArA_S2Ds = iArD_S2Ds = 0;

                // The decimal sums are reset for the same reason, so each card's totals and pass
                // figures come only from that student's own rows.
                dTlA_Ttl = dTlA_TtlD = 0;
                dTlA_S1A = dTlA_S1D = 0;
                dTlA_S1DsAV = dTlA_S1DsAVD = 0;
                dTlA_S2A = dTlA_S2D = 0;
                dTlA_S2DsAV = dTlA_S2DsAVD = 0;

                // These must be reset to empty for each student. The grouped averages count only
                // non-empty values, so a value left over from the previous student would be
                // averaged in.
                sAGD12A_05 = sAGD12A_06 = sAGD12A_07 = "";
                sAGS1AV_05 = sAGS1AV_06 = sAGS1AV_07 = "";
                sAGD34A_05 = sAGD34A_06 = sAGD34A_07 = "";
                sAGS2AV_05 = sAGS2AV_06 = sAGS2AV_07 = "";
                sAGS12A_05 = sAGS12A_06 = sAGS12A_07 = "";

                cS_H = new cls_Livret_O_H();
                cS_H.sADNUMB = sAGANUM;
                // Cells[1] and Cells[2] are the F01 and F02 columns, found by their position in
                // the grid's column list. Changing the order of Columns.AddRange in the form
                // layout changes what lands on the card.
                cS_H.sADCNUM = DGV00.Rows[iF].Cells[1].Value.ToString();  //Student Num
                cS_H.sStudName = DGV00.Rows[iF].Cells[2].Value.ToString(); //Student Name


                ///////////////////////////////////////////////////////////
                //                    GET STUDENT                        //
                ///////////////////////////////////////////////////////////

                sQuery = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@ADBANB AND ADNUMB=@ADNUMB";
                // ADGEND is read by name through GetOrdinal, so its position in the SELECT list
                // does not matter.
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
                cmd.Parameters.AddWithValue("@ADNUMB", sAGANUM ?? "");
                // The reader is closed right after the single Read, before the mark query runs on
                // the same command.
                sdr = cmd.ExecuteReader();
                // A missing student row leaves the gender empty. sGet_Result and the rank text
                // still receive that empty value.
                if (sdr.Read()) sADGEND = sdr.GetValue(sdr.GetOrdinal("ADGEND")).ToString().Trim(); else sADGEND = "";
                sdr.Close();
                // The student query left @ADBANB and @ADNUMB on the command. They are cleared so
                // the mark query can add its own @AGBANB and @AGADNB.
                cmd.Parameters.Clear();

                // The rows come sorted by subject code, so code 20 is read after 02 and code 21
                // after 05. That order decides which row of a pair is read last.
                sQuery = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV," +
                                    "AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
                               " FROM CSAGPT WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB ORDER BY AGAENB";
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@AGBANB", cls_Static.sBANUMB ?? "");
                // The same null-to-empty rule as above applies to the student number, so a null
                // simply yields no mark rows.
                cmd.Parameters.AddWithValue("@AGADNB", sAGANUM ?? "");
                sdr = cmd.ExecuteReader();
                // Each row is tested against every subject code with separate if statements, not
                // else-if. A row is processed by the block of its code, and a row whose code
                // matches none is read and ignored.
                while (sdr.Read())
                {
                    // DoEvents on every row keeps the form repainting while a student with many
                    // subject rows is read.
                    Application.DoEvents();
                    // Trim matters because the code is compared as exact text against the
                    // ten-character codes below. A stored value with surrounding spaces would
                    // otherwise match no block.
                    string sAGAENB = sdr.GetValue(sdr.GetOrdinal("AGAENB")).ToString().Trim();
                    // Subject 01 prints two parts per term, P1 and P2. Each printed part joins the
                    // term's two period marks of the same part number: D1 with D2 in term 1, D3
                    // with D4 in term 2.
                    if (sAGAENB == "0000000001")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        // Each printed mark is the pair average from sMarks_AV of the D1 and D2
                        // parts, for example (14 + 16) / 2 = 15. It is then formatted for
                        // printing.
                        cS_H.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        // The term-1 continuous average is printed as stored in AGD12A. It is not
                        // recomputed from the part averages printed just above it.
                        cS_H.sAGDsAV_01 = cls_Static.sMarkPrintValue(sAGD12A);
                        // The term-1 exam and term-1 average are shown once exams exist in the
                        // section, or always when printing term 2.
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_01 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            // In term 1 these fields are filled only when bAL is true, and in term
                            // 2 always. The average slot then feeds the S1A totals just below.
                            cS_H.sAGSxAV_01 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[0]["AFMXMA"];
                        // Row 0 holds what the setup call for subject 01 returned. sAFEXCL and
                        // sAFREXC are overwritten here with that row's values, so the values left
                        // over from the setup calls no longer play a part.
                        sAFEXCL = ALMATs.Rows[0]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[0]["AFREXC"].ToString();
                        // The formatted card value is totalled, not the raw sAGD12A text, so the
                        // totals are built from the same figures the card shows.
                        upd_TTLs(cS_H.sAGDsAV_01, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        // When the term-1 average was not read (no exams, term 1), the slot is
                        // still empty. upd_TTLs then receives an empty value for it.
                        upd_TTLs(cS_H.sAGSxAV_01, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);
                        
                        // Term-2 parts and the yearly average are read only when printing term 2.
                        // In term 1 the S2 and yearly totals stay at zero and their sections below
                        // are skipped.
                        if (psSem == "2")
                        {
                            // The term-2 parts pair D3 with D4 the same way the term-1 parts pair
                            // D1 with D2.
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_01 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                // In term 2, bAL comes from the AGS2E2 sum. The term-2 exam,
                                // term-2 average and yearly average are filled only when the
                                // section's term-2 exam marks sum to something other than zero.
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_01 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_01 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                // The yearly average is printed as stored in AGS12A. It is not
                                // derived here from the two term averages.
                                cS_H.sAGS12A_01 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            // The same row-0 maximum and flags apply to all three term-2 totals of
                            // this subject, as they did to the two term-1 totals.
                            upd_TTLs(cS_H.sAGDsS2AV_01, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_01, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            // The yearly total adds up the yearly average of each subject. Its
                            // D-side counterpart later goes through dDecFinalValue before the pass
                            // result is set.
                            upd_TTLs(cS_H.sAGS12A_01, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }
                    // Either code fills the same _02 slots with row 1 settings. A student with
                    // rows for both would have the later row overwrite the first and be added to
                    // the totals twice.
                    if (sAGAENB == "0000000002" || sAGAENB == "0000000020")
                    {
                        // This block mirrors subject 01 field for field and writes the _02 slots.
                        // Only the settings row, 1, differs.
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_02 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_02 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_02 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[1]["AFMXMA"];
                        // Row 1 holds what the setup returned for 02, or for 20 when 02 came back
                        // empty, so both codes are totalled with the same maximum and flags.
                        sAFEXCL = ALMATs.Rows[1]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[1]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_02, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_02, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_02 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_02 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_02 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_02 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_02, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_02, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_02, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }
                    // Subject 04 fills the _03 slots and prints all four parts, P1 to P4, in each
                    // term.
                    if (sAGAENB == "0000000004")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        // P3 and P4 are joined the same way as P1 and P2, pairing D1 and D2 of the
                        // same part number.
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        sAGD1P4 = sdr.GetValue(sdr.GetOrdinal("AGD1P4")).ToString().Trim();
                        sAGD2P4 = sdr.GetValue(sdr.GetOrdinal("AGD2P4")).ToString().Trim();
                        cS_H.sAGD1P4_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_03 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_03 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_03 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[2]["AFMXMA"];
                        // Row 2 supplies the settings, following the order of the setup calls
                        // before the loop.
                        sAFEXCL = ALMATs.Rows[2]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[2]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_03, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_03, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            sAGD3P4 = sdr.GetValue(sdr.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD4P4 = sdr.GetValue(sdr.GetOrdinal("AGD4P4")).ToString().Trim();
                            cS_H.sAGD3P4_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P4, sAGD4P4));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_03 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_03 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_03 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_03 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_03, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_03, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_03, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }
                    // Codes 05 and 21 both write the _04 slots with the four-part layout.
                    if (sAGAENB == "0000000005" || sAGAENB == "0000000021")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        sAGD1P4 = sdr.GetValue(sdr.GetOrdinal("AGD1P4")).ToString().Trim();
                        sAGD2P4 = sdr.GetValue(sdr.GetOrdinal("AGD2P4")).ToString().Trim();
                        cS_H.sAGD1P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_04 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_04 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_04 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[3]["AFMXMA"];
                        // Row 3 is read for either code, so a student with a row under 21 is
                        // totalled with the maximum set up for the shared slot.
                        sAFEXCL = ALMATs.Rows[3]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[3]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_04, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_04, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            sAGD3P4 = sdr.GetValue(sdr.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD4P4 = sdr.GetValue(sdr.GetOrdinal("AGD4P4")).ToString().Trim();
                            cS_H.sAGD3P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P4, sAGD4P4));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_04 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_04 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_04 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_04 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_04, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_04, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_04, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }

                    // Code 10 is the first member of the group. It prints three parts and its own
                    // exam marks, but its averages are set aside for the grouped step instead of
                    // filling card slots.
                    if (sAGAENB == "0000000010")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        // For codes 10, 08 and 09 only the part marks are printed. The averages go
                        // into the _05, _06 and _07 strings and are combined after the loop, so no
                        // upd_TTLs call is made here.
                        sAGD12A_05 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();

                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            // Each group member prints its own exam mark in its own slot, _05, _06
                            // or _07. Only the averages are merged.
                            cS_H.sAGSxEx_05 = cls_Static.sMarkPrintValue(sAGS1E1);
                            // The raw term-1 average is kept as read and is formatted only after
                            // the group average is computed from it.
                            sAGS1AV_05 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            // The term-2 continuous average is set aside in sAGD34A_05 for the
                            // same grouped step. No card slot is written for it here.
                            sAGD34A_05 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();

                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_05 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV_05 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                // The yearly average of code 10 waits in sAGS12A_05 and reaches
                                // dTlA_Ttl only through the group's combined figure.
                                sAGS12A_05 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }

                    // Code 08 is the second member and mirrors code 10. It stores into the _06
                    // strings and prints into the _06 part and exam slots.
                    if (sAGAENB == "0000000008")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        sAGD12A_06 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();

                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_06 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV_06 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            sAGD34A_06 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();

                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_06 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV_06 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                sAGS12A_06 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    // Code 09 is the third member and writes the _07 strings and slots.
                    if (sAGAENB == "0000000009")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        // Code 09 has a single part, so only P1 is printed.
                        sAGD12A_07 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_07 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV_07 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            // In term 2, code 09 likewise prints only its first part, pairing D3
                            // with D4.
                            cS_H.sAGD3P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD34A_07 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();

                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_07 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV_07 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                sAGS12A_07 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    
                    // Code 13 goes back to the ordinary pattern: three printed parts, its own _08
                    // average slots, and totals through upd_TTLs.
                    if (sAGAENB == "0000000013")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_08 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_08 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_08 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[5]["AFMXMA"];
                        // Row 5 is used because subject 13 was the sixth setup call, coming right
                        // after the single call made for the group.
                        sAFEXCL = ALMATs.Rows[5]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[5]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_08, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_08, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_08 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_08 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_08 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_08 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_08, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_08, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_08, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }

                    // Code 18 prints four parts into the _09 slots and is totalled with the
                    // settings of row 6.
                    if (sAGAENB == "0000000018")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        sAGD1P4 = sdr.GetValue(sdr.GetOrdinal("AGD1P4")).ToString().Trim();
                        sAGD2P4 = sdr.GetValue(sdr.GetOrdinal("AGD2P4")).ToString().Trim();
                        cS_H.sAGD1P4_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_09 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_09 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_09 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[6]["AFMXMA"];
                        // Row 6 matches the seventh setup call, subject 18.
                        sAFEXCL = ALMATs.Rows[6]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[6]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_09, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_09, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            sAGD3P4 = sdr.GetValue(sdr.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD4P4 = sdr.GetValue(sdr.GetOrdinal("AGD4P4")).ToString().Trim();
                            cS_H.sAGD3P4_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P4, sAGD4P4));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_09 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_09 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_09 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_09 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_09, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_09, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_09, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }

                    // Code 19 prints three parts into the _10 slots and is totalled with the
                    // settings of row 7.
                    if (sAGAENB == "0000000019")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD1P2 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cS_H.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));
                        sAGD1P3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cS_H.sAGD1P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_10 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_10 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_10 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[7]["AFMXMA"];
                        // Row 7 matches the eighth setup call, subject 19.
                        sAFEXCL = ALMATs.Rows[7]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[7]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_10, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_10, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD3P2 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cS_H.sAGD3P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));
                            sAGD3P3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cS_H.sAGD3P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_10 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_10 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_10 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_10 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_10, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_10, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_10, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }

                    // Code 14 prints a single part in each term, like code 09, into the _11 slots.
                    // It is totalled with the settings of row 8.
                    if (sAGAENB == "0000000014")
                    {
                        sAGD1P1 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cS_H.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));
                        sAGD12A = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
                        cS_H.sAGDsAV_11 = cls_Static.sMarkPrintValue(sAGD12A);
                        if (bAL || psSem == "2")
                        {
                            sAGS1E1 = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cS_H.sAGSxEx_11 = cls_Static.sMarkPrintValue(sAGS1E1);
                            sAGS1AV = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cS_H.sAGSxAV_11 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }

                        //Excluded Matiers
                        iArA = (int)ALMATs.Rows[8]["AFMXMA"];
                        // Row 8 matches the ninth and last setup call, subject 14.
                        sAFEXCL = ALMATs.Rows[8]["AFEXCL"].ToString();
                        sAFREXC = ALMATs.Rows[8]["AFREXC"].ToString();
                        upd_TTLs(cS_H.sAGDsAV_11, sAFEXCL, sAFREXC, iArA, ref dTlA_S1DsAV, ref iArA_S1Ds, ref dTlA_S1DsAVD, ref iArD_S1Ds);
                        upd_TTLs(cS_H.sAGSxAV_11, sAFEXCL, sAFREXC, iArA, ref dTlA_S1A, ref iArA_S1A, ref dTlA_S1D, ref iArD_S1A);

                        if (psSem == "2")
                        {
                            sAGD3P1 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cS_H.sAGD3P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));
                            sAGD34A = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
                            cS_H.sAGDsS2AV_11 = cls_Static.sMarkPrintValue(sAGD34A);
                            if (bAL)
                            {
                                sAGS2E2 = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cS_H.sAGS2Ex_11 = cls_Static.sMarkPrintValue(sAGS2E2);
                                sAGS2AV = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cS_H.sAGS2AV_11 = cls_Static.sMarkPrintValue(sAGS2AV);
                                sAGS12A = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
                                cS_H.sAGS12A_11 = cls_Static.sMarkPrintValue(sAGS12A);
                            }

                            upd_TTLs(cS_H.sAGDsS2AV_11, sAFEXCL, sAFREXC, iArA, ref dTlA_S2DsAV, ref iArA_S2Ds, ref dTlA_S2DsAVD, ref iArD_S2Ds);
                            upd_TTLs(cS_H.sAGS2AV_11, sAFEXCL, sAFREXC, iArA, ref dTlA_S2A, ref iArA_S2A, ref dTlA_S2D, ref iArD_S2A);
                            upd_TTLs(cS_H.sAGS12A_11, sAFEXCL, sAFREXC, iArA, ref dTlA_Ttl, ref iArA_Ttl, ref dTlA_TtlD, ref iArD_Ttl);
                        }
                    }
                }
                // The reader must be closed before the same command runs again. SqlCommand allows
                // only one open reader per connection.
                sdr.Close();
                cmd.Parameters.Clear();
                // One more DoEvents after the reader is closed lets the form repaint before the
                // grouped and total calculations run.
                Application.DoEvents();

                ///////////////////////////////////////////////////////////////
                //                    CALC GROUPED MATIERS (05)              //
                ///////////////////////////////////////////////////////////////

                iArA = (int)ALMATs.Rows[4]["AFMXMA"];
                // When sAFEXCL is exactly "Y", every member test below fails, so the group prints
                // no averages and adds nothing to any total. Any other text, empty included, lets
                // it count.
                sAFEXCL = ALMATs.Rows[4]["AFEXCL"].ToString();

                // iT1 and dTl are reset before each of the five grouped averages, so the members
                // of one average never spill into the next.
                iT1 = 0;
                dTl = 0;
                // Only non-empty values are counted, so the group average is taken over the
                // subjects that have a mark. For example 12 and 15 with 09 missing give 27 / 2 =
                // 13.5.
                if (sAGD12A_05.Length > 0 && sAFEXCL != "Y")
                {
                    iT1++;
                    // decValue reads the raw stored text. The running sum stays decimal, so
                    // fractional averages such as 12.25 are kept exactly.
                    dTl += cls_Static.decValue(sAGD12A_05);
                }
                if (sAGD12A_06.Length > 0 && sAFEXCL != "Y")
                {
                    iT1++;
                    dTl += cls_Static.decValue(sAGD12A_06);
                }
                if (sAGD12A_07.Length > 0 && sAFEXCL != "Y")
                {
                    iT1++;
                    dTl += cls_Static.decValue(sAGD12A_07);
                }

                // When no member has a mark the slot stays empty. The check below then keeps the
                // group out of the totals.
                if (iT1 > 0) cS_H.sAGDsAV_05 = cls_Static.sMarkDispValue(dTl / iT1);

                // The group's term-1 average follows the same rule. In term 1 without exam marks
                // the three strings were never read and stay empty, so this slot stays empty too.
                iT1 = 0;
                dTl = 0;
                if (sAGS1AV_05.Length > 0 && sAFEXCL != "Y")
                {
                    iT1++;
                    dTl += cls_Static.decValue(sAGS1AV_05);
                }
                if (sAGS1AV_06.Length > 0 && sAFEXCL != "Y")
                {
                    iT1++;
                    dTl += cls_Static.decValue(sAGS1AV_06);
                }
                if (sAGS1AV_07.Length > 0 && sAFEXCL != "Y")
                {
                    iT1++;
                    dTl += cls_Static.decValue(sAGS1AV_07);
                }

                // Dividing the decimal sum by the int count keeps the fraction, so 29 / 2 gives
                // 14.5 before sMarkDispValue formats it for the card.
                if (iT1 > 0) cS_H.sAGSxAV_05 = cls_Static.sMarkDispValue(dTl / iT1);

                // The group counts once in the totals with one max of iArA, not once per member.
                // No D-side amounts are added for it, so it does not affect the pass-result
                // divisor.
                if (cS_H.sAGDsAV_05.Length > 0 && sAFEXCL != "Y")
                {
                    // The formatted figure is read back with decValue, so the total receives the
                    // same value the card shows for the group.
                    dTlA_S1DsAV += cls_Static.decValue(cS_H.sAGDsAV_05);
                    // iArA here is row 4's maximum. With three members the group still adds it
                    // only once, for example 20 rather than 60, matching the single printed slot.
                    iArA_S1Ds += iArA;
                }
                if (cS_H.sAGSxAV_05.Length > 0 && sAFEXCL != "Y")
                {
                    dTlA_S1A += cls_Static.decValue(cS_H.sAGSxAV_05);
                    iArA_S1A += iArA;
                }

                // The term-2 and yearly group averages follow the same rule as term 1, over the
                // _05, _06 and _07 values.
                if (psSem == "2")
                {
                    iT1 = 0;
                    dTl = 0;
                    if (sAGD34A_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGD34A_05);
                    }
                    if (sAGD34A_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGD34A_06);
                    }
                    if (sAGD34A_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGD34A_07);
                    }
                    // Each term-2 and yearly figure is written only when at least one member had a
                    // value, which also keeps the division by iT1 from running with zero.
                    if (iT1 > 0) cS_H.sAGDsS2AV_05 = cls_Static.sMarkDispValue(dTl / iT1);

                    iT1 = 0;
                    dTl = 0;
                    if (sAGS2AV_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGS2AV_05);
                    }
                    if (sAGS2AV_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGS2AV_06);
                    }
                    if (sAGS2AV_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGS2AV_07);
                    }
                    // The group's term-2 average uses the AGS2AV values of the three members. Each
                    // is present only when bAL was true in term 2.
                    if (iT1 > 0) cS_H.sAGS2AV_05 = cls_Static.sMarkDispValue(dTl / iT1);

                    iT1 = 0;
                    dTl = 0;
                    if (sAGS12A_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGS12A_05);
                    }
                    if (sAGS12A_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGS12A_06);
                    }
                    if (sAGS12A_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iT1++;
                        dTl += cls_Static.decValue(sAGS12A_07);
                    }
                    // The yearly group figure likewise counts only the members whose AGS12A was
                    // read, which in term 2 needs bAL to be true.
                    if (iT1 > 0) cS_H.sAGS12A_05 = cls_Static.sMarkDispValue(dTl / iT1);

                    // As in term 1, each combined term-2 or yearly figure adds iArA once to its
                    // counter and nothing to the D side.
                    if (cS_H.sAGDsS2AV_05.Length > 0 && sAFEXCL != "Y")
                    {
                        dTlA_S2DsAV += cls_Static.decValue(cS_H.sAGDsS2AV_05);
                        iArA_S2Ds += iArA;
                    }
                    if (cS_H.sAGS2AV_05.Length > 0 && sAFEXCL != "Y")
                    {
                        dTlA_S2A += cls_Static.decValue(cS_H.sAGS2AV_05);
                        iArA_S2A += iArA;
                    }
                    if (cS_H.sAGS12A_05.Length > 0 && sAFEXCL != "Y")
                    {
                        // The group's yearly figure joins dTlA_Ttl before dDecFinalValue runs on
                        // that total below.
                        dTlA_Ttl += cls_Static.decValue(cS_H.sAGS12A_05);
                        iArA_Ttl += iArA;
                    }
                }

                ///////////////////////////////////////////////////////////////
                //                    1.STUDENTS AVERAGE GLOBAL              //
                ///////////////////////////////////////////////////////////////

                if (iArA_S1Ds > 0)
                {
                    // The printed term-1 continuous total is the plain sum of the subject
                    // averages. For example, 15 + 12 + 18 prints as 45 beside a maximum of 60 when
                    // each subject counts 20.
                    cS_H.sTTLS1DsAvr = cls_Static.sMarkDispValue(dTlA_S1DsAV);
                    // The #### format prints the count with no leading zeros or separators, for
                    // example 180 as 180.
                    cS_H.sTTLS1DsAvrMax = iArA_S1Ds.ToString("####");
                    if (iArD_S1Ds > 0)
                    {
                        // The pass figure rescales the D sum to the piMaxValue scale. For example
                        // 135 * 20 / 180 = 15 on a 20 scale, which is then checked by sGet_Result.
                        sValue = cls_Static.sMarkDispValue(dTlA_S1DsAVD * piMaxValue / iArD_S1Ds);
                        // ps00 is passed for every term result, so all four term pass texts use
                        // the same setting from Get_AAPMXX.
                        cS_H.sRsltS1DsAvr = cls_Static.sGet_Result(sValue, sADGEND, ps00);
                    }
                }

                if (iArA_S1A > 0)
                {
                    // The term-1 average total sums the AGS1AV figures of each subject, with the
                    // group counted once through its combined figure.
                    cS_H.sTTLS1Avr = cls_Static.sMarkDispValue(dTlA_S1A);
                    // The printed max for the term-1 average total is iArA_S1Ds, the same figure
                    // as the continuous-mark total.
                    cS_H.sTTLS1AvrMax = iArA_S1Ds.ToString("####");
                    if (iArD_S1A > 0)
                    {
                        // Multiplying before dividing keeps precision. A D sum of 96 with a
                        // divisor of 120 on a 20 scale gives 96 * 20 / 120 = 16.
                        sValue = cls_Static.sMarkDispValue(dTlA_S1D * piMaxValue / iArD_S1A);
                        // The term-1 average result follows the same path as the continuous result
                        // above, with the S1A sums in place of S1Ds.
                        cS_H.sRsltS1Avr = cls_Static.sGet_Result(sValue, sADGEND, ps00);
                    }
                }

                // In term 1 no block adds to the S2 counters, so both term-2 sections are skipped
                // and their card fields are not assigned here.
                if (iArA_S2Ds > 0)
                {
                    cS_H.sTTLS2DsAvr = cls_Static.sMarkDispValue(dTlA_S2DsAV);
                    cS_H.sTTLS2DsAvrMax = iArA_S2Ds.ToString("####");
                    if (iArD_S2Ds > 0)
                    {
                        // The term-2 continuous pass figure uses the same scaling. A D sum of 140
                        // with a divisor of 160 on a 20 scale gives 140 * 20 / 160 = 17.5, which
                        // is formatted before sGet_Result checks it.
                        sValue = cls_Static.sMarkDispValue(dTlA_S2DsAVD * piMaxValue / iArD_S2Ds);
                        cS_H.sRsltS2DsAvr = cls_Static.sGet_Result(sValue, sADGEND, ps00);
                    }
                }

                if (iArA_S2A > 0)
                {
                    // The term-2 average total is the plain sum of the AGS2AV figures, with the
                    // group's combined figure included once.
                    cS_H.sTTLS2Avr = cls_Static.sMarkDispValue(dTlA_S2A);
                    // The printed max for the term-2 average total is iArA_S2Ds.
                    cS_H.sTTLS2AvrMax = iArA_S2Ds.ToString("####");
                    if (iArD_S2A > 0)
                    {
                        // Like the other results, this one is set only when the D divisor is above
                        // zero. For a student with no D-side subjects, sRsltS2Avr is not assigned.
                        sValue = cls_Static.sMarkDispValue(dTlA_S2D * piMaxValue / iArD_S2A);
                        cS_H.sRsltS2Avr = cls_Static.sGet_Result(sValue, sADGEND, ps00);
                    }
                }

                // This yearly section runs in term 2 only, since dTlA_Ttl and iArA_Ttl grow only
                // inside the psSem == "2" branches.
                if (iArA_Ttl > 0)
                {
                    // dDecFinalValue runs on the shared command with the student number and can
                    // change the yearly total before it is printed. The command's parameters were
                    // cleared above, so it starts without leftover parameters.
                    dTlA_Ttl = cls_Static.dDecFinalValue(cmd, sAGANUM, dTlA_Ttl);
                    // The printed yearly total is the value after dDecFinalValue, so it can differ
                    // from the plain sum of the yearly subject averages.
                    cS_H.sTTLSem12 = cls_Static.sMarkDispValue(dTlA_Ttl);
                    // The yearly total is printed with iArA_S1Ds as its max.
                    cS_H.sTTLMax = iArA_S1Ds.ToString("####");
                    // The D-side sum goes through dDecFinalValue separately before scaling. If it
                    // leaves a D sum of 170 unchanged, a divisor of 200 on a 20 scale gives 170 *
                    // 20 / 200 = 17.
                    if (iArD_Ttl > 0)
                    {
                        // The yearly result uses ps01, while the term results use ps00.
                        sValue = cls_Static.sMarkDispValue(cls_Static.dDecFinalValue(cmd, sAGANUM, dTlA_TtlD) * piMaxValue / iArD_Ttl);
                        cS_H.sResult = cls_Static.sGet_Result(sValue, sADGEND, ps01);
                    }
                }

                // Rank is printed for term 2 only. Its text depends on both the student number and
                // the gender.
                if (psSem != "1")
                    cS_H.sAGS12A_Top = "الترتيب: " + cFS_TS.sGet_Student_Rank(sAGANUM, sADGEND);

                // Cards are added in rank-list order, which is the order the report shows them.
                cS.Add(cS_H);
            }

            // Cleanup runs only when no exception was thrown. An exception in the loop skips these
            // lines and leaves the connection to be collected.
            sdr.Dispose();
            // Disposing the connection closes it. It has stayed open since just before the section
            // sum query.
            cmd.Dispose();
            con.Dispose();

            // The report reads cS as "DataSet1" from the embedded RDLC. The parameter names in
            // prms must all exist in that report, or setting them fails.
            oShowReport = new frmReport("DataSet1", "", "BelvaVia.rptLivret_01_03_DS.rdlc", cS, null, prms, false);
            // The bar is hidden before the report form opens, so progress is no longer shown once
            // all cards are built.
            pBarEx.Visible = false;
            // Show opens the report without blocking. This method returns right away, and the
            // report form stays open alongside the main form.
            oShowReport.Show();
        }

        #endregion
    }
}
