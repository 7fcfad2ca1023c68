/*
 * Builds letter-grade report cards for the ticked students of one class section and semester, and
 * shows them in a report window. It first fills 23 report parameters (class label, date, school
 * data, image paths and fixed labels) and records a per-subject exclusion flag in the form's
 * asMarkExcl array. It then fetches a ranking and checks whether the section has any exam marks
 * yet; that check decides which exam-based columns are shown. The ranking list is walked in order.
 * For each ranked student who is also ticked in the grid, the subject rows are read and period
 * marks become letters, and three subject codes are merged into one line. The non-excluded
 * subjects are totalled into semester and yearly averages with pass or fail results, and each
 * finished card is collected. The whole collection goes to frmReport together with the parameters
 * only after the last student.
 */
using System;

using System.Windows.Forms;
using System.IO;


using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// Builds the letter-grade report cards for the ticked students of one section and
        /// semester, then opens the report. psSem "2" adds the semester-2 columns, the yearly
        /// average and the rank. psMarkType and psSemName are not read here.
        /// </summary>
        private void Print00_01_03_DS_Alpha(String psAANUMB, String psABNUMB, String psAANAMA, String psABNAME,
                                            String psSemName, String psSem, String psMarkType)
        {
            // The wait form is shown with Show rather than ShowDialog, so this method keeps
            // running while it is on screen. It stays open until it is disposed just before the
            // report window appears.
            frmWait fW = new frmWait();
            fW.Show();
            // The wait cursor is set on this form only. It is put back to the default cursor after
            // the database work and the report setup, right before the report is shown.
            this.Cursor = Cursors.WaitCursor;

            // The counter is declared outside the loop because the loop is written in the older
            // for-with-outer-variable style. It is not used again after the clearing loop.
            int i;
            // All 15 slots are cleared so that no flag from an earlier print carries over. Only
            // slots 0 to 8 are filled below.
            for (i = 0; i < 15; ++i)
            {
                // An empty slot reads as "not excluded", because every later exclusion check tests
                // only for the exact value "Y".
                asMarkExcl[i] = "";
            }

            // Several of these locals are reused for unrelated values. lsR1ClaName first holds the
            // printed date and then the return text of each maximum lookup. lsMarkExcl first
            // carries each exclusion flag and later the text of the section's exam sum.
            String lsCLNAME, lsMXSDSR, lsMXSAVR, lsMXYTTL, lsR1ClaName, lsMarkExcl;
            // C# requires a variable passed by ref to be definitely assigned, so the three
            // class-limit holders get empty strings before the lookup fills them.
            lsMXSDSR = ""; lsMXSAVR = ""; lsMXYTTL = "";
            // Get_AAPMXX fills three class-level values for psAANUMB through ref. lsMXSDSR is
            // later passed to every semester result call and lsMXSAVR to the yearly result call.
            // lsMXYTTL is not read again in this method.
            cls_Static.Get_AAPMXX(psAANUMB, ref lsMXSDSR, ref lsMXSAVR, ref lsMXYTTL);

            // The array size must equal the number of parameters assigned below, indices 0 to 22.
            // A slot left null would be passed to the report as a null entry.
            ReportParameter[] rptParams = new ReportParameter[23];
            // When bCANUMBs is set, sCAAANM is inserted between the class name and the section
            // label.
            if (cls_Static.bCANUMBs) { lsCLNAME = psAANAMA + ' ' + cls_Static.sCAAANM + "  الشعبة : " + psABNAME; }
            else { lsCLNAME = psAANAMA + "  الشعبة : " + psABNAME; }
            // The first argument of each ReportParameter is the name the layout uses to pick the
            // value. Renaming one here without renaming it in the layout makes that value go
            // missing on the card.
            rptParams[00] = new ReportParameter("psClasName", lsCLNAME);

            // The printed date is the picked date when its box is ticked, and today otherwise.
            // Both are formatted as yyyy-MM-dd.
            if (chkDate00.Checked) { lsR1ClaName = dtpDate00.Value.ToString("yyyy-MM-dd"); }
            else { lsR1ClaName = DateTime.Now.ToString("yyyy-MM-dd"); }
            // The date is passed as text, not as a DateTime. The report therefore prints it
            // exactly as formatted above, whatever the culture of the machine.
            rptParams[01] = new ReportParameter("psDate", lsR1ClaName);

            // lsMarkExcl must hold a value before it is passed by ref in the first lookup. After
            // that, each lookup writes into the same variable, which is then copied into its slot.
            lsMarkExcl = "";
            // The looked-up text is not put on the report, because each psAFMXMA parameter is
            // passed empty. The call is kept for the exclusion flag it returns through lsMarkExcl,
            // and for the emptiness test in the fallback lookups.
            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref lsMarkExcl);
                asMarkExcl[00] = lsMarkExcl;
            // Report parameters 2 to 10 follow exclusion slots 0 to 8 one to one, so parameter
            // index equals slot index plus two throughout this block.
            rptParams[02] = new ReportParameter("psAFMXMA01", "");

            // Subject code 2 is tried first. Its return text only decides whether the code-20
            // lookup runs next.
            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref lsMarkExcl);
            // When the class has no entry for code 2, code 20 is tried instead. The exclusion flag
            // saved in the next line comes from whichever lookup ran last.
            if (lsR1ClaName.Length == 0) { lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref lsMarkExcl); }
                asMarkExcl[01] = lsMarkExcl;
            rptParams[03] = new ReportParameter("psAFMXMA02", "");

            // Code 4 has no alternate code, so its flag always comes from this single lookup.
            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref lsMarkExcl);
                asMarkExcl[02] = lsMarkExcl;
            rptParams[04] = new ReportParameter("psAFMXMA03", "");

            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref lsMarkExcl);
            // When code 5 returns an empty text, code 21 is tried. Slot 3 then keeps the flag from
            // the code-21 lookup, just as slot 1 does for codes 2 and 20.
            if (lsR1ClaName.Length == 0) { lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref lsMarkExcl); }
                asMarkExcl[03] = lsMarkExcl;
            rptParams[05] = new ReportParameter("psAFMXMA04", "");

            // Slot 4 is filled from code 10 alone. It is also the slot that every check on the
            // merged line reads, including the values coming from codes 8 and 9, for which no flag
            // of their own is looked up.
            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref lsMarkExcl);
                asMarkExcl[04] = lsMarkExcl;
            rptParams[06] = new ReportParameter("psAFMXMA05", "");

            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref lsMarkExcl);
                asMarkExcl[05] = lsMarkExcl;
            // From here the parameter name suffix jumps from 05 to 08 while the array index keeps
            // rising by one. The names follow the layout's parameter list, not the array position.
            rptParams[07] = new ReportParameter("psAFMXMA08", "");

            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref lsMarkExcl);
                asMarkExcl[06] = lsMarkExcl;
            rptParams[08] = new ReportParameter("psAFMXMA09", "");

            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref lsMarkExcl);
                asMarkExcl[07] = lsMarkExcl;
            rptParams[09] = new ReportParameter("psAFMXMA10", "");

            lsR1ClaName = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref lsMarkExcl);
                asMarkExcl[08] = lsMarkExcl;
            rptParams[10] = new ReportParameter("psAFMXMA11", "");

            // The school's province, area, city, year and name are read from cls_Static at this
            // moment. A print therefore shows whatever those static fields hold when it starts.
            rptParams[11] = new ReportParameter("psPRovince", cls_Static.sSchool_BDPROV);
            rptParams[12] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            rptParams[13] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            rptParams[14] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            rptParams[15] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            // The class and section names are passed again on their own, besides being joined into
            // psClasName above, so the layout can place them separately.
            rptParams[16] = new ReportParameter("psAANAMA", psAANAMA);
            rptParams[17] = new ReportParameter("psABNAME", psABNAME);
            // These two Arabic labels are fixed texts. They are the same on every print from this
            // method, whatever class is chosen.
            rptParams[18] = new ReportParameter("psTaalimAssassi", "التعليم الاساسي");
            rptParams[19] = new ReportParameter("psMarhala", "الحلقة الاولى");
            // The image paths are built from the current working directory, not the program
            // folder. The images folder must therefore sit under whatever directory the process
            // was started in.
            rptParams[20] = new ReportParameter("psImg_LB", "file:///" + Directory.GetCurrentDirectory() + "\\" + "images" + "\\" + "lb.bmp");
            // The second image is built the same way as the first, so both bitmaps must sit in the
            // same images folder under the current directory.
            rptParams[21] = new ReportParameter("psImg_cedar", "file:///" + Directory.GetCurrentDirectory() + "\\" + "images" + "\\" + "cedar.bmp");
            // "Y" tells the shared report layout that the marks are letter grades rather than
            // numbers.
            rptParams[22] = new ReportParameter("psALPHA", "Y");

            // Only one of cSTR_01 and cSTR_02 is ever filled on a given call. cSTR_03 points to
            // whichever one was filled, so the loop below can use it whatever the semester.
            cls_Students_Rank cSTR_01, cSTR_02, cSTR_03;
            // Setting the handles to null keeps the compiler's definite-assignment rule satisfied,
            // because each one is assigned only inside one branch of the semester test.
            cSTR_01 = null;
            cSTR_02 = null;
            cSTR_03 = null;

            // Semester 2 ranks on the yearly average column AGS12A; any other semester ranks on
            // AGS1AV. Both rankings pass the same three subject codes 8, 9 and 10. Those are the
            // subjects later merged into one averaged line.
            if (psSem == "2")
            {
                // The arguments are the class, the section, the column to rank on and an SQL
                // IN-list text of subject codes. The IN-list is passed as one literal string with
                // its own parentheses and quotes.
                cSTR_02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A", "('0000000008','0000000009','0000000010')");
                // cSTR_03 only drives the loop. cSTR_02 stays null unless the semester is "2", and
                // the rank label below reads cSTR_02.
                cSTR_03 = cSTR_02;
            }
            else
            {
                // For semester 1 and any value other than "2", the ranking uses the semester-1
                // average column, and cSTR_02 stays null.
                cSTR_01 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV", "('0000000008','0000000009','0000000010')");
                cSTR_03 = cSTR_01;
            }
            // One connection is opened for the whole print and shared by every query that follows.
            // It is only released after the last card has been built.
            SqlConnection cnn01 = new SqlConnection(cls_Static.sConStr);
            cnn01.Open();

            // The same command object serves every query in this method. Before each use, its text
            // is replaced and, where needed, its parameters are cleared and added again.
            SqlCommand cmd01 = cnn01.CreateCommand();
            String strSQL = "";
            // This query sums the exam column of the chosen semester across the whole section.
            // Semester 1 uses AGS1E1 and every other value uses AGS2E2. The sum only decides
            // whether any exam marks exist yet. It is not shown on the card.
            if (psSem == "1") { strSQL = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB " +
                                        " WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB"; }
            else { strSQL = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB " +
                                        " WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB"; }
            cmd01.CommandText = strSQL;
            // Clearing first keeps the parameter names from being added twice, because cmd01 is
            // reused for the student queries later.
            cmd01.Parameters.Clear();
            // A C# null is not sent as SQL NULL by AddWithValue, so ?? "" replaces it with an
            // empty string. This way every named parameter in the query is always supplied.
            cmd01.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd01.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd01.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            cmd01.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
            SqlDataReader dtrPRNT;
            // The reader is used only for the single SUM value. It is closed at once, before any
            // other query runs on the connection.
            dtrPRNT = cmd01.ExecuteReader();
            // SUM always returns one row. When no marks match, that value is a database null and
            // becomes an empty string here.
            if (dtrPRNT.Read()) { lsMarkExcl = dtrPRNT.GetValue(0).ToString(); }
            else { lsMarkExcl = ""; }
            // Closing here frees the connection for the student and subject readers that the loop
            // opens on the same command.
            dtrPRNT.Close();

            // bVessel is false when the section's exam sum is zero. In that case the exam and
            // exam-based average columns are left blank for every student. For semester 1 this
            // blanks the semester-1 exam and average. For semester 2 the semester-1 columns still
            // show, and only the semester-2 exam, semester-2 average and yearly average are left
            // blank.
            bool bVessel;
            // The sum comes back as text in lsMarkExcl and is parsed again by decValue. Only a
            // parsed value of exactly zero turns bVessel off; any positive or negative sum keeps
            // it on.
            if (cls_Static.decValue(lsMarkExcl) == 0) { bVessel = false; }
            else { bVessel = true; }

            cls_Livret_O c000;
            // c000 collects one finished card object per printed student. This collection is the
            // only data source handed to the report.
            c000 = new cls_Livret_O();

            // choice is the position in the ranking list. Both skip branches and the end of the
            // loop body raise it, and every path through the body must do so, or the loop never
            // ends.
            int choice = 0;
            // Students are walked in the order of the ranking list, not the grid order, so the
            // cards come out in rank order. A student missing from the ranking never gets a card,
            // even if ticked in the grid.
            while (choice < cSTR_03.iGet_RanksCount())
            {
                String lsADNUMB;
                // The student number is taken from the ranking at position choice. It drives the
                // grid match, the student query and the subject query.
                lsADNUMB = cSTR_03.sGet_ADNUMB(choice);
                // The position found in DT00_ADNUMBs is then used as a row index into DGV00. The
                // data table and the grid must therefore keep the same row order and count.
                int liYes03 = -1;
                // The search is linear for every ranked student. With n ranked students and n
                // table rows, this makes up to n times n string comparisons, which stays small for
                // one section.
                for (int iIndex = 0; iIndex < DT00_ADNUMBs.Rows.Count; ++iIndex)
                {
                    // Column F03 of the table holds the student number. The comparison is an exact
                    // string match, so the two values must have the same form, padding included,
                    // for the student to be found.
                    if (DT00_ADNUMBs.Rows[iIndex]["F03"].ToString() == lsADNUMB) { liYes03 = iIndex; break; }
                }
                // No matching row in the table means the ranked student is not in the current
                // selection list, so it is skipped without a card.
                if (liYes03 < 0) { ++choice; continue; }

                // Only grid rows whose first cell holds "T" are printed. Any other value,
                // including an unticked box, skips the student.
                if (DGV00.Rows[liYes03].Cells[0].Value.ToString() != "T") { ++choice; continue; }

                String lsADGEND;
                String lsAGD1P1, lsAGD1P2, lsAGD1P3, lsAGD1P4;
                String lsAGD2P1, lsAGD2P2, lsAGD2P3, lsAGD2P4;
                // lsAGDsAV, lsAGSxAV and lsAGDsS2AV later hold the merged averages. lsAGSxAV,
                // lsAGD1P1 and lsAGD34A are also reused as scratch holders for the final semester
                // and yearly letters.
                String lsAGD12A, lsAGS1E1, lsAGS1AV, lsAGDsAV, lsAGSxAV;
                String lsAGD3P1, lsAGD3P2, lsAGD3P3, lsAGD3P4, lsAGD34A, lsAGDsS2AV;
                String lsAGD4P1, lsAGD4P2, lsAGD4P3, lsAGD4P4;
                String lsAGS2E2, lsAGS2AV, lsAGS12A;
                // The _05, _06 and _07 holders keep the averages of codes 10, 8 and 9 apart, so
                // they can be averaged together after all subject rows have been read.
                String lsAGD12A_05, lsAGD12A_06, lsAGD12A_07, lsAGS1AV_05, lsAGS1AV_06, lsAGS1AV_07;
                String lsAGD34A_05, lsAGD34A_06, lsAGD34A_07, lsAGS2AV_05, lsAGS2AV_06, lsAGS2AV_07;
                String lsAGS12A_05, lsAGS12A_06, lsAGS12A_07;
                String lsAGAENB;
                // Each counter pairs with one total. liExams goes with lfTotalAV (half-year
                // averages), liMarks with lfTotalDsAV (semester-1 averages), liS2Exams with
                // lfTotal3DsAV, liS2Marks with lfTotal3AV, and li12Exams with lfTotal12A.
                int liMarks, liExams, liS2Exams, liS2Marks, li12Exams;
                decimal lfTotalDsAV, lfTotalAV, lfTotal3DsAV, lfTotal3AV, lfTotal12A;

                // Every holder and counter is reset for each student. Otherwise a subject the
                // student has no row for would show, and total, the previous student's values.
                liMarks = 0; liExams = 0; liS2Exams = 0; liS2Marks = 0; li12Exams = 0;
                lfTotalDsAV = 0; lfTotalAV = 0; lfTotal3DsAV = 0; lfTotal3AV = 0; lfTotal12A = 0;
                lsAGD1P1 = ""; lsAGD1P2 = ""; lsAGD1P3 = ""; lsAGD1P4 = "";
                lsAGD2P1 = ""; lsAGD2P2 = ""; lsAGD2P3 = ""; lsAGD2P4 = "";
                lsAGD12A = ""; lsAGS1E1 = ""; lsAGS1AV = ""; lsAGDsAV = ""; lsAGSxAV = "";
                lsAGD3P1 = ""; lsAGD3P2 = ""; lsAGD3P3 = ""; lsAGD3P4 = ""; lsAGD34A = ""; lsAGDsS2AV = "";
                lsAGD4P1 = ""; lsAGD4P2 = ""; lsAGD4P3 = ""; lsAGD4P4 = "";
                lsAGS2E2 = ""; lsAGS2AV = ""; lsAGS12A = "";
                lsAGD12A_05 = ""; lsAGD12A_06 = ""; lsAGD12A_07 = ""; lsAGS1AV_05 = ""; lsAGS1AV_06 = ""; lsAGS1AV_07 = "";
                lsAGD34A_05 = ""; lsAGD34A_06 = ""; lsAGD34A_07 = ""; lsAGS2AV_05 = ""; lsAGS2AV_06 = ""; lsAGS2AV_07 = "";
                lsAGS12A_05 = ""; lsAGS12A_06 = ""; lsAGS12A_07 = "";

                cls_Livret_O_H c001;
                // A fresh card object is made for each student, so nothing from the previous
                // student's card can leak into this one.
                c001 = new cls_Livret_O_H();

                // Number, card number and name come from the grid row matched above, columns 1 and
                // 2.
                c001.sADNUMB = lsADNUMB;
                // Grid column 1 gives the card number and column 2 the name, both read from the
                // row found by the table search above.
                c001.sADCNUM = DGV00.Rows[liYes03].Cells[1].Value.ToString();
                c001.sStudName = DGV00.Rows[liYes03].Cells[2].Value.ToString();

                // Only the gender is used from this lookup. It feeds the pass or fail results and
                // the rank label.
                strSQL = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT " +
                         "WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
                cmd01.CommandText = strSQL;
                cmd01.Parameters.Clear();
                cmd01.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                // Only the section-wide business number and the student number identify the row.
                // The class and section are not part of this query.
                cmd01.Parameters.AddWithValue("@ADNUMB", lsADNUMB ?? "");
                dtrPRNT = cmd01.ExecuteReader();
                // With no student row the gender is empty, and the result and rank calls still run
                // with it.
                if (dtrPRNT.Read()) { lsADGEND = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("ADGEND")).ToString().Trim(); }
                else { lsADGEND = ""; }
                dtrPRNT.Close();

                // Each subject row carries four period marks per half (D1 to D4), the two half
                // averages, the semester exams and averages, and the yearly average. Ordering by
                // AGAENB makes the shared lsAG holders be overwritten in subject-code order.
                strSQL = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV," +
                         "AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT " +
                         "WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB " +
                         "ORDER BY AGAENB";
                // The parameters set for the student query are reused unchanged, because this
                // query needs the same @BANUMB and @ADNUMB.
                cmd01.CommandText = strSQL;
                // The command still carries @BANUMB and @ADNUMB from the student query, so this
                // reader returns every subject row stored for this student in that business unit.
                dtrPRNT = cmd01.ExecuteReader();

                // Each row's code matches at most one of the blocks below; the two-code tests are
                // separate ifs on distinct values. A row with a code not listed here is read and
                // ignored.
                while (dtrPRNT.Read())
                {
                    // Pumping messages once per subject row keeps the wait form and the window
                    // repainting during a long print.
                    System.Windows.Forms.Application.DoEvents();
                    // The subject code is trimmed before the comparisons, so trailing spaces in
                    // the column do not stop a match.
                    lsAGAENB = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGAENB")).ToString().Trim();
                    if (lsAGAENB == "0000000001")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            // Each displayed period grade combines the D1 and D2 marks of the same
                            // period into one letter. In semester 2 the D3 and D4 marks are
                            // combined the same way.
                            c001.sAGD1P1_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1);
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2);
                        // The same AGD12A text is used twice: once to make the displayed letter,
                        // and once, parsed as a number, for the half-year total.
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_01 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            // The semester-1 exam and average are shown when exams exist in the
                            // section or when printing semester 2. By semester 2, semester 1 is
                            // complete, so its columns always show.
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_01 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_01 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        // A subject adds to the totals only when its grade was displayed and the
                        // subject is not flagged "Y" for exclusion. A blank displayed grade
                        // therefore leaves both the sum and the count unchanged.
                        if (c001.sAGDsAV_01.Length > 0 && asMarkExcl[0] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        // sAGSxAV_01 is filled only under bVessel or semester 2. Otherwise this
                        // total never grows, and the semester-1 overall average is left blank.
                        if (c001.sAGSxAV_01.Length > 0 && asMarkExcl[0] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        // The semester-2 columns are read only when printing semester 2. For any
                        // other semester, these card fields keep whatever value the new card
                        // object started with.
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1);
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2);
                            // AGD34A plays the same role for the second half-year as AGD12A does
                            // for the first: one value is both displayed and summed.
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_01 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                // Semester-2 exam, semester-2 average and yearly average need a
                                // non-zero exam sum for the section, even in semester 2.
                                if (bVessel)
                                {
                                    // The exam and average holders are shared across subjects. The
                                    // totals just below must read them before the next row
                                    // overwrites them.
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_01 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_01 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_01 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_01.Length > 0 && asMarkExcl[0] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_01.Length > 0 && asMarkExcl[0] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_01.Length > 0 && asMarkExcl[0] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                    // Codes 2 and 20 fill the same card line, matching the fallback used when the
                    // class maximum was looked up. If a student has rows for both codes, both add
                    // to the totals, and the later row's grades overwrite the earlier ones on the
                    // card.
                    if (lsAGAENB == "0000000002" || lsAGAENB == "0000000020")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2); 
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_02 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_02 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_02 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        // Each excluded-subject check uses the slot that was filled for this line
                        // in the header lookups. The slots run 0 for code 1, 1 for codes 2/20, 2
                        // for code 4, 3 for codes 5/21, 4 for code 10, 5 for code 13, 6 for code
                        // 18, 7 for code 19 and 8 for code 14.
                        if (c001.sAGDsAV_02.Length > 0 && asMarkExcl[1] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        // For this line the count rises by one, the same as for every other
                        // subject in the semester-1 average divisor.
                        if (c001.sAGSxAV_02.Length > 0 && asMarkExcl[1] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_02 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_02 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_02 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_02 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_02.Length > 0 && asMarkExcl[1] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_02.Length > 0 && asMarkExcl[1] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_02.Length > 0 && asMarkExcl[1] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                    if (lsAGAENB == "0000000004")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2); 
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3); 
                        lsAGD1P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P4")).ToString().Trim();
                        lsAGD2P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P4")).ToString().Trim();
                            c001.sAGD1P4_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P4, lsAGD2P4); 
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_03 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_03 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_03 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        if (c001.sAGDsAV_03.Length > 0 && asMarkExcl[2] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        if (c001.sAGSxAV_03.Length > 0 && asMarkExcl[2] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        // In semester 2, code 4 shows all four combined periods for the second
                        // half as well, matching its first-half layout.
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3); 
                            lsAGD3P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P4")).ToString().Trim();
                            lsAGD4P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P4")).ToString().Trim();
                                c001.sAGD3P4_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P4, lsAGD4P4); 
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_03 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_03 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_03 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_03 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_03.Length > 0 && asMarkExcl[2] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_03.Length > 0 && asMarkExcl[2] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_03.Length > 0 && asMarkExcl[2] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }

                    // Codes 5 and 21 share one card line, the same way as codes 2 and 20.
                    if (lsAGAENB == "0000000005" || lsAGAENB == "0000000021")
                    {
                        // The code 5/21 line shows four periods, like code 4, and checks exclusion
                        // slot 3.
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1);
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2);
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3);
                        lsAGD1P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P4")).ToString().Trim();
                        lsAGD2P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P4")).ToString().Trim();
                            c001.sAGD1P4_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P4, lsAGD2P4);
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_04 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_04 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_04 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        if (c001.sAGDsAV_04.Length > 0 && asMarkExcl[3] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        if (c001.sAGSxAV_04.Length > 0 && asMarkExcl[3] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3); 
                            lsAGD3P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P4")).ToString().Trim();
                            lsAGD4P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P4")).ToString().Trim();
                                c001.sAGD3P4_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P4, lsAGD4P4); 
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_04 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_04 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_04 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_04 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_04.Length > 0 && asMarkExcl[3] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_04.Length > 0 && asMarkExcl[3] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_04.Length > 0 && asMarkExcl[3] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                    if (lsAGAENB == "0000000010")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2); 
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3); 
                        // Subject 10 and the two that follow keep their averages in separate
                        // suffixed holders. The shared holders would be overwritten by the next
                        // subject row before the merge.
                        lsAGD12A_05 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            // The exam letter for code 10 is still shown on its own column. Only
                            // the semester average is held back for the merge.
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_05 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV_05 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                            }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3); 
                            // Only the numeric text is kept for the second half. Its letter is
                            // produced after the merge, not here.
                            lsAGD34A_05 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_05 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV_05 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                    // The yearly average of code 10 is stored for the merge. Like
                                    // the other merged values, it is filled only when bVessel is
                                    // true.
                                    lsAGS12A_05 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                }
                        }
                    }
                    // Code 8 fills the _06 fields. Because the three merged codes use separate
                    // holders, the order in which their rows arrive does not change the merged
                    // result.
                    if (lsAGAENB == "0000000008")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2); 
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3); 
                        // No letter is made from this average here. It only feeds the merged
                        // line's first-half average.
                        lsAGD12A_06 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                        if (bVessel || psSem == "2")
                        {
                            lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                            c001.sAGSxEx_06 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                            lsAGS1AV_06 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                        }
                        // Code 8 shows three periods in each half, the same as code 10.
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3);
                            lsAGD34A_06 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                            if (bVessel)
                            {
                                lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                c001.sAGS2Ex_06 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                lsAGS2AV_06 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                lsAGS12A_06 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    // Code 9 fills the _07 fields and joins codes 10 and 8 in the merged averages.
                    if (lsAGAENB == "0000000009")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_07 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1);
                        // Only the first period is shown for this sub-subject. It still
                        // contributes its averages to the merged line.
                        lsAGD12A_07 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                        if (bVessel || psSem == "2")
                        {
                            lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                c001.sAGSxEx_07 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                            lsAGS1AV_07 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                        }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_07 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1);
                            // Only the second-half average is kept for the merge. No second-half
                            // letter is shown for code 9 itself.
                            lsAGD34A_07 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                            if (bVessel)
                            {
                                lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                c001.sAGS2Ex_07 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                lsAGS2AV_07 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                lsAGS12A_07 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }
                    if (lsAGAENB == "0000000013")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1);
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2);
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3);
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_08 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_08 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_08 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        if (c001.sAGDsAV_08.Length > 0 && asMarkExcl[5] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        if (c001.sAGSxAV_08.Length > 0 && asMarkExcl[5] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1);
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2);
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3); 
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_08 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_08 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_08 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_08 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_08.Length > 0 && asMarkExcl[5] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_08.Length > 0 && asMarkExcl[5] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_08.Length > 0 && asMarkExcl[5] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                    if (lsAGAENB == "0000000018")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2); 
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3); 
                        lsAGD1P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P4")).ToString().Trim();
                        lsAGD2P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P4")).ToString().Trim();
                            c001.sAGD1P4_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P4, lsAGD2P4); 
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_09 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_09 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_09 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        if (c001.sAGDsAV_09.Length > 0 && asMarkExcl[6] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        if (c001.sAGSxAV_09.Length > 0 && asMarkExcl[6] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3); 
                            lsAGD3P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P4")).ToString().Trim();
                            lsAGD4P4 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P4")).ToString().Trim();
                                c001.sAGD3P4_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P4, lsAGD4P4); 
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_09 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_09 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_09 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_09 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_09.Length > 0 && asMarkExcl[6] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_09.Length > 0 && asMarkExcl[6] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_09.Length > 0 && asMarkExcl[6] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                    if (lsAGAENB == "0000000019")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD1P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P2")).ToString().Trim();
                        lsAGD2P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P2")).ToString().Trim();
                            c001.sAGD1P2_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P2, lsAGD2P2); 
                        lsAGD1P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P3")).ToString().Trim();
                        lsAGD2P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P3")).ToString().Trim();
                            c001.sAGD1P3_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P3, lsAGD2P3); 
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_10 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_10 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_10 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        // Slot 7 matches the code-19 lookup in the header, which fed report
                        // parameter psAFMXMA10.
                        if (c001.sAGDsAV_10.Length > 0 && asMarkExcl[7] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        if (c001.sAGSxAV_10.Length > 0 && asMarkExcl[7] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                c001.sAGD3P1_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1); 
                            lsAGD3P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P2")).ToString().Trim();
                            lsAGD4P2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P2")).ToString().Trim();
                                c001.sAGD3P2_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P2, lsAGD4P2); 
                            lsAGD3P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P3")).ToString().Trim();
                            lsAGD4P3 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P3")).ToString().Trim();
                                c001.sAGD3P3_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P3, lsAGD4P3); 
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_10 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_10 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_10 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_10 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_10.Length > 0 && asMarkExcl[7] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_10.Length > 0 && asMarkExcl[7] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_10.Length > 0 && asMarkExcl[7] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                    // Only one period is shown for this subject in each semester.
                    if (lsAGAENB == "0000000014")
                    {
                        lsAGD1P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD1P1")).ToString().Trim();
                        lsAGD2P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD2P1")).ToString().Trim();
                            c001.sAGD1P1_11 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD1P1, lsAGD2P1); 
                        lsAGD12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD12A")).ToString().Trim();
                            c001.sAGDsAV_11 = cls_Static.sDisplayedAlphaValue(lsAGD12A);
                            if (bVessel || psSem == "2")
                            {
                                lsAGS1E1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1E1")).ToString().Trim();
                                    c001.sAGSxEx_11 = cls_Static.sDisplayedAlphaValue(lsAGS1E1);
                                lsAGS1AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS1AV")).ToString().Trim();
                                    c001.sAGSxAV_11 = cls_Static.sDisplayedAlphaValue(lsAGS1AV);
                            }
                        if (c001.sAGDsAV_11.Length > 0 && asMarkExcl[8] != "Y") { lfTotalAV += cls_Static.decValue(lsAGD12A); ++(liExams); }
                        if (c001.sAGSxAV_11.Length > 0 && asMarkExcl[8] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGS1AV); ++(liMarks); }
                        if (psSem == "2")
                        {
                            lsAGD3P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD3P1")).ToString().Trim();
                            lsAGD4P1 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD4P1")).ToString().Trim();
                                // In semester 2 this subject again shows a single combined period
                                // for the second half.
                                c001.sAGD3P1_11 = cls_Static.sGet_MarkD12Avr_DispAlpha(lsAGD3P1, lsAGD4P1);
                            lsAGD34A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGD34A")).ToString().Trim();
                                c001.sAGDsS2AV_11 = cls_Static.sDisplayedAlphaValue(lsAGD34A);
                                if (bVessel)
                                {
                                    lsAGS2E2 = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2E2")).ToString().Trim();
                                        c001.sAGS2Ex_11 = cls_Static.sDisplayedAlphaValue(lsAGS2E2);
                                    lsAGS2AV = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS2AV")).ToString().Trim();
                                        c001.sAGS2AV_11 = cls_Static.sDisplayedAlphaValue(lsAGS2AV);
                                    lsAGS12A = dtrPRNT.GetValue(dtrPRNT.GetOrdinal("AGS12A")).ToString().Trim();
                                        c001.sAGS12A_11 = cls_Static.sDisplayedAlphaValue(lsAGS12A);
                                }
                            if (c001.sAGDsS2AV_11.Length > 0 && asMarkExcl[8] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGD34A); ++(liS2Exams); }
                            if (c001.sAGS2AV_11.Length > 0 && asMarkExcl[8] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV); ++(liS2Marks); }
                            if (c001.sAGS12A_11.Length > 0 && asMarkExcl[8] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A); ++(li12Exams); }
                        }
                    }
                }
                // The reader must be closed before the next student's commands run. The connection
                // allows only one open reader at a time.
                dtrPRNT.Close();

                // These three hold the merged averages. Each stays empty when none of the merged
                // codes supplies a value, and in that case the matching card field is not set
                // here.
                lsAGDsAV = "";
                lsAGSxAV = "";
                lsAGDsS2AV = "";
                // li3Exams and lf3TotalDsAV are reused for all five merged averages. Each merge
                // resets them first, so no sum carries over from one merge to the next.
                int li3Exams = 0;
                decimal lf3TotalDsAV = 0;
                // The merged line averages whichever of the three subjects have a value. For
                // example, 14, 16 and 12 give 42 / 3 = 14.00. If only 14 and 16 are present, the
                // result is 30 / 2 = 15.00. With none present the line stays blank, and nothing is
                // added to the student's totals.
                if (lsAGD12A_05.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGD12A_05); }
                // All three merged values are checked against slot 4 alone. Setting the code-10
                // flag to "Y" therefore drops the entire merged line, including codes 8 and 9.
                if (lsAGD12A_06.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGD12A_06); }
                if (lsAGD12A_07.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGD12A_07); }
                // "##0.00" keeps two decimals and at least one integer digit, so 7.5 becomes
                // "7.50". The string is then parsed back with decValue when it is added to the
                // totals.
                if (li3Exams > 0) { lsAGDsAV = (lf3TotalDsAV / li3Exams).ToString("##0.00"); 
                    // The letter is made from the rounded text, not from the raw quotient, so the
                    // letter and the value added to the totals come from the same two-decimal
                    // number.
                    c001.sAGDsAV_05 = cls_Static.sDisplayedAlphaValue(lsAGDsAV); }

                li3Exams = 0;
                lf3TotalDsAV = 0;
                // The semester-1 holders of the merged codes are filled only when bVessel is true
                // or the semester is "2", so outside those cases this merge finds nothing and the
                // line's semester average stays unset.
                if (lsAGS1AV_05.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS1AV_05); }
                if (lsAGS1AV_06.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS1AV_06); }
                if (lsAGS1AV_07.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS1AV_07); }
                if (li3Exams > 0) { lsAGSxAV = (lf3TotalDsAV / li3Exams).ToString("##0.00"); 
                    c001.sAGSxAV_05 = cls_Static.sDisplayedAlphaValue(lsAGSxAV); }

                // The merged line counts as one subject in the semester totals, the same as any
                // other subject, whatever the number of sub-subjects behind it.
                if (c001.sAGDsAV_05.Length > 0 && asMarkExcl[4] != "Y") { lfTotalAV += cls_Static.decValue(lsAGDsAV); ++(liExams); }
                // Both semester-1 totals take the merged line as one subject, and each adds one to
                // its count just as any other line does.
                if (c001.sAGSxAV_05.Length > 0 && asMarkExcl[4] != "Y") { lfTotalDsAV += cls_Static.decValue(lsAGSxAV); ++(liMarks); }

                // The second-half, semester-2 and yearly merges run only for semester 2, because
                // their holders are only read from the database then.
                if (psSem == "2")
                {
                    li3Exams = 0;
                    lf3TotalDsAV = 0;
                    // The second-half averages of codes 10, 8 and 9 are averaged like the
                    // first-half ones. For example, 10, 12 and 17 give 39 / 3 = 13.00.
                    if (lsAGD34A_05.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGD34A_05); }
                    if (lsAGD34A_06.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGD34A_06); }
                    if (lsAGD34A_07.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGD34A_07); }
                    if (li3Exams > 0) { lsAGDsS2AV = (lf3TotalDsAV / li3Exams).ToString("##0.00"); 
                        c001.sAGDsS2AV_05 = cls_Static.sDisplayedAlphaValue(lsAGDsS2AV); }

                    li3Exams = 0;
                    lf3TotalDsAV = 0;
                    // These holders are filled only when bVessel is true, so with no exam marks in
                    // the section the merged semester-2 average stays blank.
                    if (lsAGS2AV_05.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS2AV_05); }
                    if (lsAGS2AV_06.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS2AV_06); }
                    if (lsAGS2AV_07.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS2AV_07); }
                    // Here the letter grade is built from the decimal quotient directly, while the
                    // string copy is kept for the yearly total below.
                    if (li3Exams > 0) { lsAGS2AV_05 = (lf3TotalDsAV / li3Exams).ToString("##0.00"); c001.sAGS2AV_05 = cls_Static.sDisplayedAlphaValue(lf3TotalDsAV / li3Exams); }

                    // From this point lsAGS2AV_05 holds the merged semester-2 average rather than
                    // code 10's own value. The totals step below adds that merged value.
                    li3Exams = 0;
                    lf3TotalDsAV = 0;
                    if (lsAGS12A_05.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS12A_05); }
                    if (lsAGS12A_06.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS12A_06); }
                    if (lsAGS12A_07.Length > 0 && asMarkExcl[4] != "Y") { ++(li3Exams); lf3TotalDsAV += cls_Static.decValue(lsAGS12A_07); }
                    // In the same way, lsAGS12A_05 is overwritten with the merged yearly average.
                    // Later code can no longer see code 10's own yearly value.
                    if (li3Exams > 0) { lsAGS12A_05 = (lf3TotalDsAV / li3Exams).ToString("##0.00"); c001.sAGS12A_05 = cls_Static.sDisplayedAlphaValue(lf3TotalDsAV / li3Exams); }

                    // These use the merged strings computed just above, so this block must stay
                    // after the three averaging steps.
                    if (c001.sAGDsS2AV_05.Length > 0 && asMarkExcl[4] != "Y") { lfTotal3DsAV += cls_Static.decValue(lsAGDsS2AV); ++(liS2Exams); }
                    // This adds the merged semester-2 average held in the overwritten _05 string,
                    // not code 10's original value.
                    if (c001.sAGS2AV_05.Length > 0 && asMarkExcl[4] != "Y") { lfTotal3AV += cls_Static.decValue(lsAGS2AV_05); ++(liS2Marks); }
                    if (c001.sAGS12A_05.Length > 0 && asMarkExcl[4] != "Y") { lfTotal12A += cls_Static.decValue(lsAGS12A_05); ++(li12Exams); }
                }

                // The semester average is an unweighted mean of subject averages. For example,
                // subject averages of 12, 15 and 18 give 45 / 3 = 15.00. Excluded subjects and
                // subjects with an empty displayed grade count neither in the sum nor in the
                // divisor.
                if (liExams > 0) { lsAGSxAV = cls_Static.sDisplayedAlphaValue(lfTotalAV / liExams); c001.sTTLS1DsAvr = lsAGSxAV; 
                    // The semester-1 result compares this letter with the class limit lsMXSDSR,
                    // taking the student's gender into account.
                    c001.sRsltS1DsAvr = cls_Static.sGet_ResultAlpha(lsAGSxAV, lsADGEND, lsMXSDSR); }
                // lsAGD1P1 no longer holds a period mark here; it is reused to carry the
                // semester-1 overall letter into the card and the result call.
                if (liMarks > 0) { lsAGD1P1 = cls_Static.sDisplayedAlphaValue(lfTotalDsAV / liMarks); c001.sTTLS1Avr = lsAGD1P1; 
                    c001.sRsltS1Avr = cls_Static.sGet_ResultAlpha(lsAGD1P1, lsADGEND, lsMXSDSR); }

                // Both second-half results are judged against the same limit lsMXSDSR as the
                // first-semester results.
                if (liS2Exams > 0) { lsAGD1P1 = cls_Static.sDisplayedAlphaValue(lfTotal3DsAV / liS2Exams); c001.sTTLS2DsAvr = lsAGD1P1; 
                    c001.sRsltS2DsAvr = cls_Static.sGet_ResultAlpha(lsAGD1P1, lsADGEND, lsMXSDSR); }
                // With no exam marks in the section, liS2Marks stays zero, so the semester-2
                // average and its result are left unset on the card.
                if (liS2Marks > 0) { lsAGD1P1 = cls_Static.sDisplayedAlphaValue(lfTotal3AV / liS2Marks); c001.sTTLS2Avr = lsAGD1P1; 
                    c001.sRsltS2Avr = cls_Static.sGet_ResultAlpha(lsAGD1P1, lsADGEND, lsMXSDSR); }

                // The yearly result exists only when at least one subject has a displayed yearly
                // average. That needs semester 2 and a non-zero exam sum, because AGS12A is read
                // only under bVessel.
                if (li12Exams > 0) { lsAGD34A = cls_Static.sDisplayedAlphaValue(lfTotal12A / li12Exams); c001.sTTLSem12 = lsAGD34A; 
                    // The yearly result uses lsMXSAVR, the second class value from the header
                    // lookup, not the semester limit used above.
                    c001.sResult = cls_Static.sGet_ResultAlpha(lsAGD34A, lsADGEND, lsMXSAVR); }

                // The rank label is added for every semester other than "1" and always reads the
                // semester-2 ranking. The ranking takes the student's gender as well as the
                // student number.
                if (psSem != "1") { c001.sAGS12A_Top = "الترتيب: " + cSTR_02.sGet_Student_Rank(lsADNUMB, lsADGEND); }

                // The card is added only after all its fields are set. The cards in c000 therefore
                // follow the ranking order, with skipped students left out.
                c000.Add(c001);

                // Moving to the next ranked student happens only here for a printed card. The two
                // skip branches above raise choice themselves.
                ++choice;
            }   //  WHILE 

            // The reader, command and connection are released only after the last student. A
            // failure part way through leaves them open and the wait form showing.
            dtrPRNT.Dispose();
            // The command and connection are disposed in the reverse order of their creation,
            // after the last reader has been closed and disposed.
            cmd01.Dispose();
            cnn01.Dispose();

            // frmReport receives the data source name, the embedded layout name, the card
            // collection and the parameters. The card objects are built entirely in this method.
            frmReport fRprt;
            // The collected cards are bound as "DataSet1" to the embedded layout
            // rptLivret_01_03_DS.rdlc. The data source name must match the one the layout
            // declares.
            fRprt = new frmReport("DataSet1", "", "BelvaVia.rptLivret_01_03_DS.rdlc", c000, null, rptParams, false);

            // The wait form is closed before the report opens, so both are not shown at the same
            // time.
            fW.Dispose();

            // The cursor is reset before the report window is shown, so the user does not see a
            // wait cursor on this form while viewing the report.
            this.Cursor = Cursors.Default;
            // Show opens the report without blocking, so this method returns while the report
            // window stays open.
            fRprt.Show();
        }   //  Print00_01_03_DS_Alpha
    }
}
