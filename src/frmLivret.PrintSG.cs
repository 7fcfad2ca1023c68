/*
 * Builds one printed booklet per selected student of a class section and opens it in a report
 * window. It first looks up the grading scale and the sixteen subject maxima. Each maximum is
 * stored both as a report parameter and as a row of a small table, and the order of those rows
 * ties each subject code to a print slot. It then walks the students in rank order and matches
 * each one to its row in the form's grid. Over one open connection it reads the student's gender
 * and all subject marks, fills a booklet object slot by slot, and adds up semester and annual
 * totals. Those totals give the averages and the pass result before every booklet goes to the
 * report.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        #region Print Report Universel

        /// <summary>
        /// Builds the report booklet for the selected students of one class section. It uses the
        /// semester averages when psSem is "1" and the second-semester and annual columns for any
        /// other value. Students are read in rank order, each subject's marks are laid out in its
        /// report slot, totals and the pass result are added, and the report is shown.
        /// </summary>
        private void Print00_SG_SG(string psAANUMB, string psABNUMB, string psAANAMA,
                                 string psABNAME, string psSemName, string psSem, string psMarkType)
        {

            // The progress bar runs from 0 to 100 over the students. DoEvents repaints it, because
            // all the work runs on the UI thread.
            pBarEx.Visible = true;
            // Value is set back to 0 at the start of each run. The loop below never sets it back,
            // so the bar otherwise keeps the last percentage from the previous run.
            pBarEx.Value = 0;
            Application.DoEvents();

            string vsTemp = "";
            string vsAAEXCL, vsAAREXC, vsAAPMXX;
            // C# requires the three strings to be definitely assigned before they are passed by
            // ref, so they are all seeded from vsTemp before Get_AAPMXX receives them.
            vsAAEXCL = vsAAREXC = vsAAPMXX = vsTemp;
            // Fills the three strings through ref. vsAAEXCL later feeds the first-semester result,
            // vsAAREXC the second-semester result, and vsAAPMXX the scale used for the averages.
            cls_Static.Get_AAPMXX(psAANUMB, ref vsAAEXCL, ref vsAAREXC, ref vsAAPMXX);
            // j is read once and used for every student, so all booklets in one run share the same
            // scale. iValue turns the text from vsAAPMXX into an int. Only a result of 0 is
            // replaced below, so any other value is used exactly as returned.
            int j = cls_Static.iValue(vsAAPMXX);
            // j is the scale the overall averages are reported on, and a value of 0 falls back to
            // 20. For example, with j = 20, a total of 150 over a count of 200 prints as (150 *
            // 20) / 200 = 15.
            if (j == 0) j = 20;

            // All 24 slots are filled below: p[0..3] for the header, p[4..19] for the sixteen
            // subject maxima, and p[20..23] for the subject-15 names. p[19] is set after the
            // switch, so keep the size and indexes in step with the report parameters.
            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[24];
            // The report parameter psSem carries the display name psSemName, not the code psSem.
            // The code only decides which mark columns are read and which set of totals gives the
            // averages and the result.
            p[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSem", psSemName);
            // When bCANUMBs is set, the header also carries sCAAANM between the class name and the
            // section name.
            if (cls_Static.bCANUMBs) p[1] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME);
            else p[1] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", psAANAMA + " : الشعبة " + psABNAME);
            // The report reads psHidden. It is empty only for semester 2, and "Y" for every other
            // value of psSem.
            if (psSem == "2") p[2] = new Microsoft.Reporting.WinForms.ReportParameter("psHidden", "");
            else p[2] = new Microsoft.Reporting.WinForms.ReportParameter("psHidden", "Y");
            // A date picked on the form is used only when chkDate00 is checked; otherwise today's
            // date is used. Both are formatted as yyyy-MM-dd.
            if (chkDate00.Checked) p[3] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", dtpDate00.Value.ToString("yyyy-MM-dd"));
            else p[3] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", DateTime.Now.ToString("yyyy-MM-dd"));

            // Holds one row per subject slot: the mark maximum in AFMXMA and the two values
            // returned through vs1 and vs2. The reader loop below reads these rows by position, so
            // the order of the ADD_DR calls fixes the row index for each subject code. Adding,
            // removing or reordering a call shifts every later subject onto the wrong maximum.
            System.Data.DataTable dtX = new System.Data.DataTable();
            // AFMXMA is typed as int so that the reader loop can unbox it with a direct (int)
            // cast. AFEXCL and AFREXC are added without a type, so the DataTable stores them as
            // strings, and the loop reads them back with ToString.
            dtX.Columns.Add("AFMXMA", typeof(int));
            dtX.Columns.Add("AFEXCL");
            dtX.Columns.Add("AFREXC");

            string vs1, vs2;
            // vs1 and vs2 are shared scratch strings used in two phases. Here they carry each
            // subject's extra values from sGet_AFMXMA into ADD_DR. Inside the reader loop they are
            // reloaded from dtX and carry one subject's AFEXCL and AFREXC values into upd_TTLs.
            vs1 = vs2 = "";
            // vs1 and vs2 are overwritten by every sGet_AFMXMA call. ADD_DR must run right after
            // each call so that the row keeps that subject's values.
            string vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref vs1, ref vs2);
            // This first ADD_DR call creates dtX.Rows[0], which the reader loop reads for code
            // 0000000001. Each later call appends the next row, so a row's index equals the number
            // of ADD_DR calls made before it.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            // The text returned by sGet_AFMXMA goes both into the table row and into this report
            // parameter, so the header and the slot's row start from the same value.
            p[4] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA01", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref vs1, ref vs2);
            // This becomes dtX.Rows[1], which is read for code 0000000002 and printed through
            // psAFMXMA02 and the _02 fields.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[5] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA02", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000003", ref vs1, ref vs2);
            // Slot 3 falls back to subject code 0000000020 when 0000000003 gives no maximum. The
            // reader loop also sends both codes to dtX.Rows[2].
            if (vsAFMXMA.Length == 0) vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref vs1, ref vs2);
            // When the fallback runs, the second lookup overwrites vs1 and vs2 with the values for
            // 0000000020. Row 2 therefore takes the maximum and both extra values from the same
            // code. If neither code gives a maximum, the empty text still goes to ADD_DR and to
            // psAFMXMA03.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[6] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA03", vsAFMXMA);
            // Row 3 is code 0000000004, the four-part subject printed through the _04 fields.
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref vs1, ref vs2);
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[7] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA04", vsAFMXMA);
            // Slot 5, which is dtX.Rows[4], is read only for code 0000000006. Rows with code
            // 0000000021 in the reader loop reuse this maximum.
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000006", ref vs1, ref vs2);
            // Code 0000000005 is never looked up, and the reader loop has no branch for it. From
            // here on the row index and the code number part ways: row 4 is code 0000000006 and
            // row 5 is code 0000000007.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[8] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA05", vsAFMXMA);
            // Row 5 is read for code 0000000007 and printed through psAFMXMA06 and the _06 fields,
            // one slot number below its code.
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000007", ref vs1, ref vs2);
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[9] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA06", vsAFMXMA);
            // The codes are not added in numeric order: 10 comes before 08 and 09, and 17 comes
            // before 11. Row indexes 6 to 9 in the reader loop depend on this exact order.
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref vs1, ref vs2);
            // Row 6 is code 0000000010 and prints through psAFMXMA07. In the reader loop, the _07
            // fields therefore belong to code 0000000010, not to code 0000000007.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[10] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA07", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref vs1, ref vs2);
            // Row 7 is code 0000000008, printed as slot 8 through psAFMXMA08.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[11] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA08", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref vs1, ref vs2);
            // Row 8 is code 0000000009, the one-part subject printed as slot 9 through psAFMXMA09.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[12] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA09", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000017", ref vs1, ref vs2);
            // Row 9 is code 0000000017, printed as slot 10 through psAFMXMA10 and the _10 fields,
            // ahead of code 0000000011.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[13] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA10", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref vs1, ref vs2);
            // Rows 10 to 12 are codes 0000000011 to 0000000013. For slots 11, 12 and 13 the slot
            // number and the last digits of the code agree again.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[14] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA11", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000012", ref vs1, ref vs2);
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[15] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA12", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref vs1, ref vs2);
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[16] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA13", vsAFMXMA);
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref vs1, ref vs2);
            // Row 13 is code 0000000018, printed as slot 14. In semester 1 it reads four parts,
            // like slot 4.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[17] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA14", vsAFMXMA);
            // When iSN is 2060, slot 15 takes its maximum from code 0000000024 instead of
            // 0000000019. The marks for that slot are then replaced further down by Get_AM_Marks.
            if (cls_Static.iSN == 2060) vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000024", ref vs1, ref vs2);
            else vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref vs1, ref vs2);
            // Row 14 is appended here whichever code supplied it. When iSN is 2060, the row and
            // psAFMXMA15 hold the maximum from code 0000000024, while the reader loop still reads
            // row 14 only when it meets code 0000000019.
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            p[18] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA15", vsAFMXMA);

            // Slot 15 carries a single subject name and three empty sub-names when iSN is 2060,
            // and a subject name with three named sub-parts for any other iSN.
            switch (cls_Static.iSN)
            {
                case 2060:
                    // Every case must set all four entries from p[20] to p[23], because the whole
                    // array is handed to the report. A case that skipped one would leave a null
                    // entry in p.
                    p[20] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName15", "تربية دينية");
                    p[21] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1501", "");
                    p[22] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1502", "");
                    p[23] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1503", "");
                    break;
                default:
                    p[20] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName15", "مسرح");
                    p[21] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1501", "التمثيل");
                    p[22] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1502", "اعداد العرض");
                    p[23] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1503", "الثقافة والتذوق الفني");
                    break;
            }

            // Slot 16, which is dtX.Rows[15], is added last. Its ADD_DR call must stay after slot
            // 15's so that its row index stays 15.
            vsAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref vs1, ref vs2);
            ADD_DR(dtX, vsAFMXMA, vs1, vs2);
            // After this line every index from 0 to 23 of p has been set, whichever branch of the
            // switch ran.
            p[19] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA16", vsAFMXMA);

            // Both branches of the if below assign cLP, so the loop never sees the null start
            // value.
            cls_Students_Rank cLP = null;
            // The rank list sorts on AGS12A for semester 2 and on AGS1AV for any other value. The
            // loop walks this list, so the booklets come out in rank order.
            if (psSem == "2") cLP = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else cLP = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");

            /////////////////////////////////////////////
            string vsADGEND;
            string vsADNUMB;
            // vi05 holds the matching grid row, or -1 when no row matches. vi01 to vi04 are the
            // four counters passed by ref to upd_TTLs: vi01 and vi02 go with the semester totals,
            // and vi03 and vi04 go with the annual totals.
            int vi01, vi02, vi03, vi04, vi05;
            int viAFMXMA;
            // vdTTLSem12 is set only on the non-semester-1 path after the reader loop, from the
            // adjusted annual total.
            decimal vdTTLSem12;
            string vsAGAENB;
            // These strings hold raw column text for one CSAGPT row at a time. Each branch assigns
            // them before it uses them, so nothing left over from a previous subject is printed by
            // mistake.
            string vsAGD1P1, vsAGD2P1, vsAGD12A, vsAGD34A;
            string vsAGD1P2, vsAGD2P2, vsAGD3P2, vsAGD4P2;
            string vsAGD1P3, vsAGD2P3, vsAGD3P3, vsAGD4P3;
            string vsAGD1P4, vsAGD2P4, vsAGD3P4, vsAGD4P4;
            string vsAGD3P1, vsAGD4P1;
            string vsAGS1E1, vsAGS1AV, vsAGS2E2, vsAGS2AV, vsAGS12A, vsResult;
            // Each kind of total comes as a pair. The Ii totals feed the printed total and the
            // printed overall average. The Dv totals feed only the average that is handed to
            // sGet_Result.
            decimal vdTTLAV12Ii, vdTTLAV12Dv;
            decimal vdTTLAV20Ii, vdTTLAV20Dv;

            //////////////////////////////////////////////////////
            cls_Livret_O cLivretO = new cls_Livret_O();
            //////////////////////////////////////////////////////

            // ------------->> Ouverture de la Connexion d'Accés à la base de Données
            SqlConnection Conn;
            SqlCommand Command;
            SqlDataReader Reader = null;
            //-------
            Conn = new SqlConnection(cls_Static.sConStr);
            // One connection serves every student. It stays open for the whole loop and is
            // disposed only after the last student has been processed.
            Conn.Open();
            // CreateCommand ties Command to Conn. This single Command object runs every query
            // below and is also handed to dDecFinalValue in the semester 2 path.
            Command = Conn.CreateCommand();
            // The count is taken once and used as the divisor for progress. If there are no ranks,
            // the loop body never runs, so the division by zero cannot happen.
            int viPCLmXx = cLP.iGet_RanksCount();

            /////////////////////////////////////////////////////////
            for (int Iix = 0; Iix < cLP.iGet_RanksCount(); Iix++)
            {
                // Progress as a percentage. For example, student 3 of 12 shows (3 * 100) / 12 =
                // 25.
                pBarEx.Value = (Iix * 100) / viPCLmXx;
                // DoEvents lets the bar repaint before the student's queries run. Iix starts at 0,
                // so the bar never reaches 100: for the twelfth of 12 students, (11 * 100) / 12 =
                // 91 in integer division.
                Application.DoEvents();

                // Iix is a rank position, so sGet_ADNUMB returns the student number at that place
                // in the sorted rank list. That number is the key for the grid search and for both
                // queries.
                vsADNUMB = cLP.sGet_ADNUMB(Iix);
                //~~~
                vi05 = -1;
                // Linear search for the student's row in DT00_ADNUMBs by column F03. The index
                // found is then used on DGV00, so both must list students in the same row order.
                for (int I01 = 0; I01 < DT00_ADNUMBs.Rows.Count; I01++)
                {
                    // DoEvents runs for every grid row compared, which keeps the form painting
                    // while a large grid is scanned.
                    Application.DoEvents();
                    // The match is an exact, case-sensitive string comparison with no trimming, so
                    // the F03 text must equal the rank list's student number character for
                    // character.
                    if (DT00_ADNUMBs.Rows[I01]["F03"].ToString() == vsADNUMB)
                    {
                        vi05 = I01;
                        // break keeps the first matching row if F03 holds the same number more
                        // than once.
                        break;
                    }
                }
                // Students in the rank list but not in the grid are skipped.
                if (vi05 < 0) continue;
                // Only students whose first grid cell holds "T" get a booklet.
                if (DGV00.Rows[vi05].Cells[0].Value.ToString() != "T") continue;

                // The per-student totals are reset. vi01/vi02 with the *20 totals gather the
                // semester averages. vi03/vi04 with the *12 totals gather the annual averages,
                // which are filled only in semester 2.
                vi01 = vi02 = 0;
                // The decimal semester totals start at 0 for every student, so no marks carry over
                // from the previous booklet.
                vdTTLAV20Ii = vdTTLAV20Dv = 0;
                vi03 = vi04 = 0;
                vdTTLAV12Dv = vdTTLAV12Ii = 0;

                ////~~~~~~~~~~
                cls_Livret_O_H cLivretO_H = new cls_Livret_O_H();
                // Cells 1 and 2 of the matching grid row give the student number and name printed
                // on the booklet.
                cLivretO_H.sADCNUM = DGV00.Rows[vi05].Cells[1].Value.ToString();
                // Value.ToString() is called directly, so a null in cell 1 or cell 2 would throw
                // here. Every row marked T must hold values in both cells.
                cLivretO_H.sStudName = DGV00.Rows[vi05].Cells[2].Value.ToString();
                //~~~~~~~~~~~~~~~~~~~~

                //
                //
                Command.Parameters.Clear();
                // The same two parameters also serve the CSAGPT query below, until they are
                // cleared after that reader closes.
                Command.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                Command.Parameters.AddWithValue("@ADNUMB", vsADNUMB);
                // The school and student values travel as command parameters and are never pasted
                // into the SQL text.
                Command.CommandText = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT " +
                                                    "WHERE ADBANB=@BANUMB" +
                                                    " AND ADNUMB=@ADNUMB";
                // The gender is read here because both sGet_Result and the rank text use it. A
                // student with no CSADPT row gets an empty gender.
                Reader = Command.ExecuteReader();
                // Only the first returned row is used. A NULL ADGEND also becomes an empty string,
                // because DBNull converts to an empty string.
                if (Reader.Read()) vsADGEND = Reader.GetValue(Reader.GetOrdinal("ADGEND")).ToString().Trim();
                else vsADGEND = "";
                // The reader must be closed before the same connection can run the next command.
                Reader.Close();
                //------
                Command.CommandText = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A," +
                        "AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
                         "FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB" +
                        " ORDER BY AGAENB";
                // One row comes back per subject code, ordered by AGAENB. Each code matches at
                // most one of the branches below. A code with no branch is read and ignored, so it
                // adds nothing to the totals.
                Reader = Command.ExecuteReader();
                // The loop ends when the rows run out. A student with no CSAGPT rows keeps every
                // mark field at its default and all four counters at 0, so every average and the
                // result are skipped below.
                while (Reader.Read())
                {
                    Application.DoEvents();

                    // Trim strips padding so that the text can equal the ten-digit code literals
                    // in the branches below.
                    vsAGAENB = Reader.GetValue(Reader.GetOrdinal("AGAENB")).ToString().Trim();
                    // Each branch takes its maximum and its vs1/vs2 values from the dtX row of its
                    // slot before it calls upd_TTLs. That row index must match the position set by
                    // the ADD_DR calls above.
                    if (vsAGAENB == "0000000001")
                    {
                        // Code 0000000001 takes row 0. The row's values are reloaded for every
                        // subject, because vs1 and vs2 still hold whatever the previous subject
                        // left in them.
                        viAFMXMA = (int)dtX.Rows[0]["AFMXMA"];
                        vs1 = dtX.Rows[0]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[0]["AFREXC"].ToString();
                        // Only the exact text "1" selects the first-semester columns. Any other
                        // psSem, including "2", takes the else path.
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            // The first printed column is the average of the two period marks
                            // AGD1P1 and AGD2P1 in semester 1. In semester 2 the same field holds
                            // the average of AGD3P1 and AGD4P1.
                            cLivretO_H.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            // The second printed part follows the same pattern with AGD1P2 and
                            // AGD2P2. Each pair goes through sMarks_AV first and sMarkPrintValue
                            // second, so the print format applies to the averaged value and not to
                            // each period mark.
                            cLivretO_H.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            // In semester 1 AGD12A is printed as the part average. The else path
                            // puts AGD34A into the same field.
                            cLivretO_H.sAGDsAV_01 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            // AGS1E1 is printed unchanged in the sAGSxEx column, with no
                            // averaging.
                            cLivretO_H.sAGSxEx_01 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            // sAGSxAV_01 holds AGS1AV here, or AGS2AV on the else path. After the
                            // if/else it goes to upd_TTLs with the *20 totals in either semester,
                            // so the semester totals always come from this field. upd_TTLs
                            // receives the formatted print text, not the raw column value.
                            cLivretO_H.sAGSxAV_01 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            // The else path serves every psSem except "1". The first part averages
                            // AGD3P1 and AGD4P1 into the same field semester 1 uses, so the report
                            // layout stays the same in both semesters.
                            cLivretO_H.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_01 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_01 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_01 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            // sAGS12A_01 is filled only on this path, so in semester 1 the annual
                            // column keeps its default. The call after it adds this subject to the
                            // annual totals, and the call after the if/else adds it to the
                            // semester totals, so in semester 2 one subject feeds both sets.
                            cLivretO_H.sAGS12A_01 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_01, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }
                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_01, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);
                    }
                    //
                    if (vsAGAENB == "0000000002")
                    {
                        // Code 0000000002 takes row 1 and the _02 fields. It has the same two-part
                        // layout and order of reads as slot 1.
                        viAFMXMA = (int)dtX.Rows[1]["AFMXMA"];
                        vs1 = dtX.Rows[1]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[1]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_02 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_02 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_02 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            // Slot 2 stops after its second part in both semesters, so no P3 or P4
                            // columns are read for it.
                            cLivretO_H.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_02 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_02 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_02 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_02 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_02, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_02, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000003" || vsAGAENB == "0000000020")
                    {
                        // Codes 0000000003 and 0000000020 share row 2 and the _03 fields. Rows
                        // arrive ordered by AGAENB, so if a student has both codes, the 0000000020
                        // row comes second. Both rows add to the totals, and the second row's
                        // marks overwrite the printed _03 fields.
                        viAFMXMA = (int)dtX.Rows[2]["AFMXMA"];
                        vs1 = dtX.Rows[2]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[2]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_03 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_03 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_03 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            // Slot 3 has two parts, like slots 1 and 2, whichever of its two codes
                            // supplied the row.
                            cLivretO_H.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_03 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_03 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_03 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_03 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_03, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_03, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);
                    }
                    //
                    if (vsAGAENB == "0000000004")
                    {
                        // Code 0000000004 takes row 3. Its extra parts fill sAGD1P3_04 and
                        // sAGD1P4_04, fields that the two- and three-part branches never set.
                        viAFMXMA = (int)dtX.Rows[3]["AFMXMA"];
                        vs1 = dtX.Rows[3]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[3]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            // Slot 4 has four parts, P1 to P4, in both semesters. Most other slots
                            // have two or three parts, and slots 1, 2, 3 and 9 have fewer columns.
                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD1P4 = Reader.GetValue(Reader.GetOrdinal("AGD1P4")).ToString().Trim();
                            vsAGD2P4 = Reader.GetValue(Reader.GetOrdinal("AGD2P4")).ToString().Trim();
                            cLivretO_H.sAGD1P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P4, vsAGD2P4));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_04 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_04 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_04 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            // In semester 2 all four parts of slot 4 are averages of the AGD3 and
                            // AGD4 columns. Slot 14, by contrast, prints its fourth part without
                            // averaging.
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD3P4 = Reader.GetValue(Reader.GetOrdinal("AGD3P4")).ToString().Trim();
                            vsAGD4P4 = Reader.GetValue(Reader.GetOrdinal("AGD4P4")).ToString().Trim();
                            cLivretO_H.sAGD1P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P4, vsAGD4P4));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_04 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_04 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_04 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_04 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_04, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_04, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000006" || vsAGAENB == "0000000021")
                    {
                        // Codes 0000000006 and 0000000021 share row 4 and the _05 fields. As with
                        // slot 3, a student with both rows has both added to the totals, and the
                        // marks of the code read second are printed.
                        viAFMXMA = (int)dtX.Rows[4]["AFMXMA"];
                        vs1 = dtX.Rows[4]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[4]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            // Slot 5 has three parts, so P3 is the last pair averaged here. The
                            // semester 2 path mirrors it with AGD3P3 and AGD4P3.
                            cLivretO_H.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_05 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_05 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_05 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_05 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_05 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_05 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_05 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_05, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_05, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);


                    }
                    //
                    if (vsAGAENB == "0000000007")
                    {
                        // Code 0000000007 takes row 5 and prints through the _06 fields, one slot
                        // below its code number because code 0000000005 has no slot.
                        viAFMXMA = (int)dtX.Rows[5]["AFMXMA"];
                        vs1 = dtX.Rows[5]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[5]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_06 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_06 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_06 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_06 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_06 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_06 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_06 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_06, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_06, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);
                    }
                    //
                    if (vsAGAENB == "0000000010")
                    {
                        // Code 0000000010 takes row 6 and the _07 fields. This matches the place
                        // its ADD_DR call was given, ahead of codes 0000000008 and 0000000009.
                        viAFMXMA = (int)dtX.Rows[6]["AFMXMA"];
                        vs1 = dtX.Rows[6]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[6]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_07 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_07 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_07 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_07 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_07 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_07 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_07 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_07, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_07, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000008")
                    {
                        // Code 0000000008 takes row 7 and the _08 fields. For this slot and slot 9
                        // the slot number again equals the code's last digits.
                        viAFMXMA = (int)dtX.Rows[7]["AFMXMA"];
                        vs1 = dtX.Rows[7]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[7]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_08 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_08 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_08 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_08 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_08 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_08 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_08 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_08, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_08, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000009")
                    {
                        // Code 0000000009 takes row 8. Slot 9 reads only its first part, so no P2
                        // or P3 columns are read for it in either semester.
                        viAFMXMA = (int)dtX.Rows[8]["AFMXMA"];
                        vs1 = dtX.Rows[8]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[8]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_09 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_09 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_09 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_09 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_09 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_09 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_09 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_09, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_09, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000017")
                    {
                        // Code 0000000017 takes row 9 and the _10 fields, because its ADD_DR call
                        // comes before the call for code 0000000011.
                        viAFMXMA = (int)dtX.Rows[9]["AFMXMA"];
                        vs1 = dtX.Rows[9]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[9]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_10 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_10 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_10 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_10 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_10 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_10 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_10 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_10, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_10, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000011")
                    {
                        // Code 0000000011 takes row 10 and the _11 fields, with three parts in
                        // both semesters.
                        viAFMXMA = (int)dtX.Rows[10]["AFMXMA"];
                        vs1 = dtX.Rows[10]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[10]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_11 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_11 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_11 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_11 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_11 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_11 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_11 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_11, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }
                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_11, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000012")
                    {
                        // Code 0000000012 takes row 11 and the _12 fields, with three parts in
                        // both semesters.
                        viAFMXMA = (int)dtX.Rows[11]["AFMXMA"];
                        vs1 = dtX.Rows[11]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[11]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_12 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_12 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_12 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_12 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_12 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_12 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_12 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_12, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_12, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000013")
                    {
                        // Code 0000000013 takes row 12 and the _13 fields, with three parts in
                        // both semesters.
                        viAFMXMA = (int)dtX.Rows[12]["AFMXMA"];
                        vs1 = dtX.Rows[12]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[12]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_13 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_13 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_13 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_13 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_13 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_13 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_13 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_13, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }

                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_13, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000018")
                    {
                        // Code 0000000018 takes row 13 and the _14 fields. In semester 1 it reads
                        // four parts, each the average of an AGD1 column and an AGD2 column.
                        viAFMXMA = (int)dtX.Rows[13]["AFMXMA"];
                        vs1 = dtX.Rows[13]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[13]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD1P4 = Reader.GetValue(Reader.GetOrdinal("AGD1P4")).ToString().Trim();
                            vsAGD2P4 = Reader.GetValue(Reader.GetOrdinal("AGD2P4")).ToString().Trim();
                            cLivretO_H.sAGD1P4_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P4, vsAGD2P4));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_14 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_14 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_14 = cls_Static.sMarkPrintValue(vsAGS1AV);

                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            // In semester 2 the fourth part of slot 14 takes AGD3P4 alone rather
                            // than an average of two periods.
                            vsAGD3P4 = Reader.GetValue(Reader.GetOrdinal("AGD3P4")).ToString().Trim();
                            cLivretO_H.sAGD1P4_14 = cls_Static.sMarkPrintValue(vsAGD3P4);

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_14 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_14 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_14 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_14 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_14, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }
                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_14, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000019")
                    {
                        // Code 0000000019 takes row 14 and the _15 fields. When iSN is 2060, some
                        // of these fields are overwritten after the reader closes, and row 14 then
                        // holds the maximum looked up for code 0000000024.
                        viAFMXMA = (int)dtX.Rows[14]["AFMXMA"];
                        vs1 = dtX.Rows[14]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[14]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_15 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_15 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_15 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_15 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_15 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_15 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_15 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_15, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }
                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_15, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                    if (vsAGAENB == "0000000014")
                    {
                        // Code 0000000014 takes row 15, the last row of dtX, and the _16 fields.
                        // It therefore prints after slots whose codes are higher.
                        viAFMXMA = (int)dtX.Rows[15]["AFMXMA"];
                        vs1 = dtX.Rows[15]["AFEXCL"].ToString();
                        vs2 = dtX.Rows[15]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            vsAGD1P1 = Reader.GetValue(Reader.GetOrdinal("AGD1P1")).ToString().Trim();
                            vsAGD2P1 = Reader.GetValue(Reader.GetOrdinal("AGD2P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P1, vsAGD2P1));

                            vsAGD1P2 = Reader.GetValue(Reader.GetOrdinal("AGD1P2")).ToString().Trim();
                            vsAGD2P2 = Reader.GetValue(Reader.GetOrdinal("AGD2P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P2, vsAGD2P2));

                            vsAGD1P3 = Reader.GetValue(Reader.GetOrdinal("AGD1P3")).ToString().Trim();
                            vsAGD2P3 = Reader.GetValue(Reader.GetOrdinal("AGD2P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD1P3, vsAGD2P3));

                            vsAGD12A = Reader.GetValue(Reader.GetOrdinal("AGD12A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_16 = cls_Static.sMarkPrintValue(vsAGD12A);

                            vsAGS1E1 = Reader.GetValue(Reader.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLivretO_H.sAGSxEx_16 = cls_Static.sMarkPrintValue(vsAGS1E1);

                            vsAGS1AV = Reader.GetValue(Reader.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_16 = cls_Static.sMarkPrintValue(vsAGS1AV);
                        }
                        else
                        {
                            vsAGD3P1 = Reader.GetValue(Reader.GetOrdinal("AGD3P1")).ToString().Trim();
                            vsAGD4P1 = Reader.GetValue(Reader.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLivretO_H.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P1, vsAGD4P1));

                            vsAGD3P2 = Reader.GetValue(Reader.GetOrdinal("AGD3P2")).ToString().Trim();
                            vsAGD4P2 = Reader.GetValue(Reader.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLivretO_H.sAGD1P2_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P2, vsAGD4P2));

                            vsAGD3P3 = Reader.GetValue(Reader.GetOrdinal("AGD3P3")).ToString().Trim();
                            vsAGD4P3 = Reader.GetValue(Reader.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLivretO_H.sAGD1P3_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(vsAGD3P3, vsAGD4P3));

                            vsAGD34A = Reader.GetValue(Reader.GetOrdinal("AGD34A")).ToString().Trim();
                            cLivretO_H.sAGDsAV_16 = cls_Static.sMarkPrintValue(vsAGD34A);

                            vsAGS2E2 = Reader.GetValue(Reader.GetOrdinal("AGS2E2")).ToString().Trim();
                            cLivretO_H.sAGSxEx_16 = cls_Static.sMarkPrintValue(vsAGS2E2);

                            vsAGS2AV = Reader.GetValue(Reader.GetOrdinal("AGS2AV")).ToString().Trim();
                            cLivretO_H.sAGSxAV_16 = cls_Static.sMarkPrintValue(vsAGS2AV);

                            vsAGS12A = Reader.GetValue(Reader.GetOrdinal("AGS12A")).ToString().Trim();
                            cLivretO_H.sAGS12A_16 = cls_Static.sMarkPrintValue(vsAGS12A);
                            //~~~~~~~~~~~~~~~~~~~~~~~~~~
                            upd_TTLs(cLivretO_H.sAGS12A_16, vs1, vs2, viAFMXMA, ref vdTTLAV12Ii, ref vi03, ref vdTTLAV12Dv, ref vi04);
                        }
                        //~~~~~~~~~~~~~~~~~~~~~~~~~~
                        upd_TTLs(cLivretO_H.sAGSxAV_16, vs1, vs2, viAFMXMA, ref vdTTLAV20Ii, ref vi01, ref vdTTLAV20Dv, ref vi02);

                    }
                    //
                }
                // Parameters are cleared so that the helpers below, which receive Command, start
                // with no leftover @BANUMB and @ADNUMB.
                Reader.Close();
                Command.Parameters.Clear();

                // When iSN is 2060, slot 15 is overwritten with the marks from Get_AM_Marks for
                // code 0000000024. Its contributions, if any, are already in the totals from the
                // reader loop, which matched only code 0000000019.
                if (cls_Static.iSN == 2060)
                {
                    string vsAM1AVx, vsAM1P1x, vsAM3AVx, vsAM3P1x, vsAM34Ax;
                    string vsAM1Exx, vsAM3Exx, vsAM2AK, vsAGSxAV;
                    vsAM1AVx = vsAM1P1x = vsAM3AVx = vsAM3P1x = vsAM34Ax = vsTemp;
                    // The nine strings are seeded so that they are definitely assigned before
                    // being passed by ref to Get_AM_Marks.
                    vsAM1Exx = vsAM3Exx = vsAM2AK = vsAGSxAV = vsTemp;

                    // Get_AM_Marks takes the student number and code 0000000024 and returns marks
                    // through nine ref strings. The branch below uses four of them for semester 1
                    // and five for every other psSem.
                    Get_AM_Marks(vsADNUMB, "0000000024", ref vsAM1P1x, ref vsAM1AVx,
                                   ref vsAM1Exx, ref vsAM2AK, ref vsAM3P1x, ref vsAM3AVx,
                                   ref vsAM3Exx, ref vsAM34Ax, ref vsAGSxAV);

                    // Semester 1 fills four fields. Semester 2 also fills the annual field
                    // sAGS12A_15.
                    if (psSem == "1")
                    {
                        // In semester 1, vsAM2AK goes into the semester average column sAGSxAV_15.
                        // These assignments change only the printed fields, and the totals
                        // gathered in the reader loop are not recalculated.
                        cLivretO_H.sAGD1P1_15 = cls_Static.sMarkPrintValue(vsAM1P1x);
                        cLivretO_H.sAGDsAV_15 = cls_Static.sMarkPrintValue(vsAM1AVx);
                        cLivretO_H.sAGSxEx_15 = cls_Static.sMarkPrintValue(vsAM1Exx);
                        cLivretO_H.sAGSxAV_15 = cls_Static.sMarkPrintValue(vsAM2AK);
                    }
                    else
                    {
                        // Outside semester 1, vsAM34Ax becomes the printed semester average and
                        // vsAGSxAV the printed annual value. sAGD1P2_15 and sAGD1P3_15 are not
                        // touched here, so any values the reader loop set for them stay.
                        cLivretO_H.sAGD1P1_15 = cls_Static.sMarkPrintValue(vsAM3P1x);
                        cLivretO_H.sAGDsAV_15 = cls_Static.sMarkPrintValue(vsAM3AVx);
                        cLivretO_H.sAGSxEx_15 = cls_Static.sMarkPrintValue(vsAM3Exx);
                        cLivretO_H.sAGSxAV_15 = cls_Static.sMarkPrintValue(vsAM34Ax);
                        cLivretO_H.sAGS12A_15 = cls_Static.sMarkPrintValue(vsAGSxAV);
                    }
                }

                //
                cLivretO_H.sTTLSemx = cls_Static.sMarkDispValue(vdTTLAV20Ii);
                // The "###" format prints an empty string when vi01 is 0.
                cLivretO_H.sTTLMax = vi01.ToString("###");

                // From here the semester 1 path divides the semester totals, and every other psSem
                // divides the annual totals.
                if (psSem == "1")
                {
                    // The average is printed only when the count is above zero, which avoids a
                    // division by zero. Otherwise sTTLAV20 keeps its default.
                    if (vi01 > 0) cLivretO_H.sTTLAV20 = cls_Static.sMarkDispValue((vdTTLAV20Ii * j) / vi01);
                    if (vi02 > 0)
                    {
                        // The semester 1 result uses the totals gathered with vi02 and the
                        // vsAAEXCL value.
                        vsResult = cls_Static.sMarkDispValue((vdTTLAV20Dv * j) / vi02);
                        // Example with j = 20: vdTTLAV20Dv = 110 over vi02 = 200 gives (110 * 20)
                        // / 200 = 11. That value is formatted by sMarkDispValue and passed with
                        // the gender and vsAAEXCL to sGet_Result. When vi02 is 0, sResult keeps
                        // its default.
                        cLivretO_H.sResult = cls_Static.sGet_Result(vsResult, vsADGEND, vsAAEXCL);
                    }
                }
                else
                {
                    //
                    vdTTLSem12 = cls_Static.dDecFinalValue(Command, vsADNUMB, vdTTLAV12Ii);
                    // sTTLSem12 prints the adjusted annual total, not the raw sum built by
                    // upd_TTLs.
                    cLivretO_H.sTTLSem12 = cls_Static.sMarkDispValue(vdTTLSem12);

                    // In semester 2 the overall average divides the adjusted annual total by vi03,
                    // which is the annual count.
                    if (vi03 > 0) cLivretO_H.sTTLAV20 = cls_Static.sMarkDispValue((vdTTLSem12 * j) / vi03);
                    if (vi04 > 0)
                    {
                        // The semester 2 result uses the annual totals with vi04 and the vsAAREXC
                        // value, not vsAAEXCL.
                        vsResult = cls_Static.sMarkDispValue((cls_Static.dDecFinalValue(Command, vsADNUMB, vdTTLAV12Dv) * j) / vi04);
                        cLivretO_H.sResult = cls_Static.sGet_Result(vsResult, vsADGEND, vsAAREXC);
                    }
                }

                //
                cLivretO_H.sAGS12A_Top = cLP.sGet_Student_Rank(vsADNUMB, vsADGEND);
                // Only students who reach this line, found in the grid and marked T, are added to
                // the booklet list.
                cLivretO.Add(cLivretO_H);
                //~~~~~~~~~~~~
            }
            /////////////////////////////////////////////////////////
            if (Reader != null) Reader.Dispose();
            Command.Dispose();
            // Disposal runs in the reverse order of creation: reader, command, then connection.
            Conn.Dispose();

            // The report binds cLivretO as DataSet1 and receives the parameter array p. The
            // progress bar is hidden only after the form is built.
            frmReport frm = new frmReport("DataSet1", "", "BelvaVia.rptLivret_SG_SG.rdlc", cLivretO, null, p, false);
            // The bar is hidden before the report window appears.
            pBarEx.Visible = false;
            // Show opens the report window without blocking, so this method returns while the
            // window stays open.
            frm.Show();
        }

        #endregion
    }
}
