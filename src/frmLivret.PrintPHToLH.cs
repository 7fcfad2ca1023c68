/*
 * Builds a mark booklet for each student of one class section and passes the filled headers to a
 * report form. The setup phase loads one maximum mark and two flags per subject into a table in a
 * fixed order, because the read loop finds each subject's row by position. For each ranked student
 * who is also ticked in the grid, one CSAGPT row per subject code fills print fields on a
 * cls_Livret_O_H and adds to running totals through upd_TTLs. Those totals then give the scaled
 * average, the pass result and the rank text. Every query shares one connection, so each reader is
 * closed before the next query starts.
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
        /// Builds one end-of-term booklet per student who is both ranked and ticked in DGV00, then
        /// opens the booklets in the report viewer. psSem selects the term: "1" reads the AGD1/AGD2
        /// and AGS1 columns, and any other value reads AGD3/AGD4, AGS2 and the yearly AGS12A
        /// columns.
        /// </summary>
        private void Print00_PH_LH(string psAANUMB, string psABNUMB, string psAANAMA,
            string psABNAME, string psSemName, string psSem, string psMarkType)
        {
            // The bar is shown and set to zero before any database work starts. DoEvents lets the
            // form repaint it straight away, because all of the work below runs on the UI thread
            // and the screen would not update until the method returned.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();

            // TmepStr starts as an empty string. Further down it is reused as a scratch holder for
            // each column value read from the marks reader, so its starting value matters only for
            // the three assignments on the next lines.
            string TmepStr = "";
            string AADFCH, AANCR, AAPMXX;
            // All three locals must be definitely assigned before they can be passed by ref to
            // Get_AAPMXX. Chaining them to TmepStr gives each an empty string, and they keep that
            // value if the call does not write to them.
            AADFCH = AANCR = AAPMXX = TmepStr;
            // AADFCH is the term-one argument for sGet_Result and AANCR is the term-two argument.
            // AAPMXX is the scale that all displayed averages are converted to.
            cls_Static.Get_AAPMXX(psAANUMB, ref AADFCH, ref AANCR, ref AAPMXX);
            // iValue turns the AAPMXX text into the integer scale used by every rescaling division
            // below. For example, a stored value of 20 gives iAAPMXX = 20, and every printed
            // average is then expressed out of 20.
            int iAAPMXX = cls_Static.iValue(AAPMXX);
            // The scale falls back to 20 when AAPMXX gives zero, so the scaling below never
            // multiplies by zero.
            if (iAAPMXX == 0) iAAPMXX = 20;

            // The report expects 27 parameters and every index from 0 to 26 must be filled.
            // Indices 23 to 26 are set inside the switch and index 22 is set after it, so a new
            // branch must set all four of 23 to 26.
            ReportParameter[] Param = new ReportParameter[27];
            // The report parameter named psSem receives the display name psSemName, not the term
            // code psSem. The report therefore sees only the printable label, and the term code
            // reaches it only through the psHidden flag below.
            Param[0] = new ReportParameter("psSem", psSemName);
            // When bCANUMBs is set, sCAAANM is placed between the class name and the section
            // caption. In both cases the label is built by concatenating psAANAMA, a fixed Arabic
            // section caption and psABNAME.
            if (cls_Static.bCANUMBs)
                Param[1] = new ReportParameter("psClasName", psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME);
            else
                Param[1] = new ReportParameter("psClasName", psAANAMA + " : الشعبة " + psABNAME);
            // An empty psHidden shows the term-two-only parts of the report, and "Y" hides them.
            // Only term "2" shows them.
            if (psSem == "2")
                Param[2] = new ReportParameter("psHidden", "");
            else
                Param[2] = new ReportParameter("psHidden", "Y");

            // A ticked date box prints the date chosen in dtpDate00, and an unticked box prints
            // the current date. Both use the same yyyy-MM-dd pattern, so the report always
            // receives one text format.
            if (chkDate00.Checked)
                Param[3] = new ReportParameter("psDate", dtpDate00.Value.ToString("yyyy-MM-dd"));
            else
                Param[3] = new ReportParameter("psDate", DateTime.Now.ToString("yyyy-MM-dd"));

            // This table holds one row per subject, holding its maximum mark and its AFEXCL and
            // AFREXC flags. The read loop looks rows up by position, not by subject code, so the
            // order of the ADD_DR calls below is a fixed contract.
            DataTable DT00_AFMXMAs = new DataTable();
            // AFMXMA is typed int because the loop casts it straight to int. Any other stored type
            // would make that cast throw.
            DT00_AFMXMAs.Columns.Add("AFMXMA", typeof(int));
            // No type is given for these two columns, so they hold strings. The read loop reads
            // them back with ToString before passing them to upd_TTLs.
            DT00_AFMXMAs.Columns.Add("AFEXCL");
            DT00_AFMXMAs.Columns.Add("AFREXC");
            // These two locals are declared once and shared by every lookup in the setup phase and
            // by every subject branch in the read loop. Each branch reloads them from the table
            // before its upd_TTLs calls, so the value left by the last setup call is never used in
            // the loop.
            string AFEXCL, AFREXC;
            AFEXCL = AFREXC = "";
            // Row 0 holds code 0000000001. Each following call reuses the same AFEXCL and AFREXC
            // variables, which are overwritten by every call.
            string AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref AFEXCL, ref AFREXC);
            // Row 0 must be this code's row, because the 0000000001 branch reads Rows[0].
            // Inserting another ADD_DR call earlier would shift every later subject onto the wrong
            // maximum and flags.
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            // Each psAFMXMAnn parameter carries the raw AFMMAX text for one printed subject
            // column. The number in the name counts report columns from 01 to 19, not subject
            // codes.
            Param[4] = new ReportParameter("psAFMXMA01", AFMMAX);

            // Rows 1 to 6 follow in plain code order and hold codes 0000000002 to 0000000007. They
            // also feed psAFMXMA02 to psAFMXMA07, so up to this point the report column number and
            // the subject code agree.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[5] = new ReportParameter("psAFMXMA02", AFMMAX);

            // Row 2 also serves code 0000000020 in the read loop, so this code's maximum and flags
            // apply to both codes.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000003", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[6] = new ReportParameter("psAFMXMA03", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[7] = new ReportParameter("psAFMXMA04", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[8] = new ReportParameter("psAFMXMA05", AFMMAX);

            // Row 5 also serves code 0000000021, which reuses this code's maximum and flags in the
            // read loop.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000006", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[9] = new ReportParameter("psAFMXMA06", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000007", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            // psAFMXMA07 is the last parameter whose column number equals its subject code. From
            // the next call on, the two numbering schemes differ.
            Param[10] = new ReportParameter("psAFMXMA07", AFMMAX);

            // The codes are not added in numeric order. Row 7 is code 0000000010, row 8 is
            // 0000000008 and row 9 is 0000000009. The read loop uses these same row numbers.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            // psAFMXMA08 is the eighth report column although its code is 0000000010. The read
            // loop's _08 print fields follow the same column numbering, so the column heading, the
            // maximum and the marks stay together.
            Param[11] = new ReportParameter("psAFMXMA08", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[12] = new ReportParameter("psAFMXMA09", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[13] = new ReportParameter("psAFMXMA10", AFMMAX);

            // Rows 10 to 12 hold codes 15, 16 and 17. Rows 13 to 15 hold codes 11, 12 and 13.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000015", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            // Report columns 11 to 13 therefore show codes 0000000015 to 0000000017, and columns
            // 14 to 16 show codes 0000000011 to 0000000013. Both the parameter names and the print
            // field suffixes follow that column order.
            Param[14] = new ReportParameter("psAFMXMA11", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000016", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[15] = new ReportParameter("psAFMXMA12", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000017", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[16] = new ReportParameter("psAFMXMA13", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[17] = new ReportParameter("psAFMXMA14", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000012", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[18] = new ReportParameter("psAFMXMA15", AFMMAX);

            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[19] = new ReportParameter("psAFMXMA16", AFMMAX);

            // Row 16 holds code 0000000023.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000023", ref AFEXCL, ref AFREXC);
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            // psAFMXMA17 is the column for code 0000000023, which the read loop fills as a
            // four-part subject through the _17 fields.
            Param[20] = new ReportParameter("psAFMXMA17", AFMMAX);

            // Row 17 and psAFMXMA18 come from code 0000000024 for variant 2060 and from code
            // 0000000019 for every other variant. The read loop still matches row 17 only against
            // code 0000000019.
            if (cls_Static.iSN == 2060)
                AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000024", ref AFEXCL, ref AFREXC);
            else
                AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref AFEXCL, ref AFREXC);

            // Whichever code supplied AFMMAX above, this is still the eighteenth row added, so it
            // lands at index 17.
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            Param[21] = new ReportParameter("psAFMXMA18", AFMMAX);

            // The report column for subject 18 is renamed per variant. Variant 2060 has one
            // unnamed part, and the other variants have three named parts.
            int iAM = cls_Static.iSN;
            // The switch sets only the text labels for column 18. The maximum for that column was
            // already chosen by the iSN test above, so a new variant needs matching changes in
            // both places.
            switch (iAM)
            {
                case 2060: //AM
                    Param[23] = new ReportParameter("psCrsName18", "تربية دينية");
                    Param[24] = new ReportParameter("psCrsName1801", "");
                    Param[25] = new ReportParameter("psCrsName1802", "");
                    Param[26] = new ReportParameter("psCrsName1803", "");
                    break;
                default: //PH & LH
                    // Other variants label column 18 with a heading and three part captions. These
                    // match the three parts that the 0000000019 branch fills in the read loop.
                    Param[23] = new ReportParameter("psCrsName18", "مسرح");
                    Param[24] = new ReportParameter("psCrsName1801", "التمثيل");
                    Param[25] = new ReportParameter("psCrsName1802", "اعداد العرض");
                    Param[26] = new ReportParameter("psCrsName1803", "الثقافة والتذوق الفني");
                    break;
            }

            // Row 18, the last row, holds code 0000000014. It is added after the switch, but its
            // position in the table is still 18, which is what the loop relies on.
            AFMMAX = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref AFEXCL, ref AFREXC);
            // Moving this call before any other ADD_DR call would change its index. Placing it
            // after the switch changes nothing, because the switch adds no rows.
            ADD_DR(DT00_AFMXMAs, AFMMAX, AFEXCL, AFREXC);
            // Param[22] is assigned after indices 23 to 26. The fixed-size array allows any fill
            // order, as long as every slot is set before frmReport is created.
            Param[22] = new ReportParameter("psAFMXMA19", AFMMAX);

            // Both branches of the term test below assign Students_Ranks, so the null starting
            // value is never used.
            cls_Students_Rank Students_Ranks = null;
            // Ranks are computed on the yearly average column AGS12A in term two and on the term
            // average AGS1AV otherwise. The rank list also decides which students are printed, and
            // in what order.
            if (psSem == "2")
                Students_Ranks = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                Students_Ranks = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");

            // A single connection and a single command serve every query in the loop. Each reader
            // is closed before the next ExecuteReader, because the connection can have only one
            // open reader at a time.
            SqlConnection con = new SqlConnection(cls_Static.sConStr);
            // The connection is opened once before the loop. It stays open for every student and
            // is disposed only after the loop has finished.
            con.Open();
            // cmd is reused for every query. Each use replaces CommandText and clears Parameters
            // first, so no parameter from an earlier query is carried into the next one.
            SqlCommand cmd = con.CreateCommand();

            string cmd_Text;
            string AGADNB, AGAENB;
            // dr is declared outside the loop so that the cleanup after the loop can dispose the
            // last reader that was created.
            SqlDataReader dr = null;

            string ADGEND;
            // iTTLSem1 and iTTLCNT pair with dAVRSem1 and dAVRCNT as the yearly totals. iCNTSemx
            // and iTTLMax pair with dVLUSemx and dVLUSem12_Exm as the term totals. The pairing
            // follows the order of the ref arguments in the two upd_TTLs calls of each subject
            // branch.
            int iTTLSem1, iTTLCNT, iCNTSemx;
            decimal dAVRSem1, dAVRCNT, dVLUSemx;
            int iTTLMax;
            decimal dVLUSem12_Exm;
            string sRslt;
            // LD collects one booklet header per printed student and becomes the report's data
            // source.
            cls_Livret_O LD = new cls_Livret_O();
            // LDH is replaced with a new header for each printed student, so no field carries over
            // from one student to the next. A subject with no CSAGPT row leaves its fields as the
            // new object set them.
            cls_Livret_O_H LDH;
            // iAFMMAX receives the subject maximum from the AFMXMA column just before each
            // upd_TTLs call in a branch.
            int iAFMMAX;

            // st29 holds the first value of each pair of part columns (D1 or D3), and TmepStr
            // holds the second (D2 or D4), just before sMarks_AV combines them.
            string st29;
            // The count is taken once for the progress bar. C_Ranks is greater than zero whenever
            // the loop body runs, so the division below cannot divide by zero.
            int C_Ranks = Students_Ranks.iGet_RanksCount();
            // The index i walks the rank list from the first ranked student to the last. Every
            // skip below is a continue, so one student who cannot be printed never stops the
            // others.
            for (int i = 0; i < Students_Ranks.iGet_RanksCount(); i++)
            {
                // The bar runs from 0 up to at most 99. For example, 3 of 4 students gives 3 * 100
                // / 4 = 75.
                pBarEx.Value = i * 100 / C_Ranks;
                // DoEvents lets the bar repaint between students. It also processes any user input
                // on the form while the loop is running.
                Application.DoEvents();

                // AGADNB is this student's ADNUMB. It is used to find the grid row and also as the
                // key for both the CSADPT query and the CSAGPT query.
                AGADNB = Students_Ranks.sGet_ADNUMB(i);

                // Finds the grid row for this student by matching ADNUMB against column F03. This
                // assumes that row j of DT00_ADNUMBs and row j of DGV00 describe the same student.
                int ix = -1;
                // The search is linear over DT00_ADNUMBs for each student, so the work grows with
                // the number of ranks times the number of rows. With 40 students this means up to
                // 1,600 comparisons.
                for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
                {
                    Application.DoEvents();
                    // F03 is compared as text with ==, so it must match the ADNUMB from the rank
                    // list exactly, including case and any padding.
                    if (DT00_ADNUMBs.Rows[j]["F03"].ToString() == AGADNB)
                    {
                        ix = j;
                        // break keeps the first match, so a duplicated F03 value always resolves
                        // to the earlier grid row.
                        break;
                    }
                }
                // A ranked student with no grid row is skipped.
                if (ix < 0)
                    continue;

                // Only rows whose first cell reads "T" are printed.
                if (DGV00.Rows[ix].Cells[0].Value.ToString() != "T")
                    continue;

                // The totals must be reset for each student, because upd_TTLs adds into them
                // through ref.
                iTTLSem1 = iTTLCNT = 0;
                dAVRSem1 = dAVRCNT = 0;
                iCNTSemx = iTTLMax = 0;
                dVLUSemx = dVLUSem12_Exm = 0;

                // LDH is created only after the grid checks pass, so a skipped student adds
                // nothing to LD.
                LDH = new cls_Livret_O_H();
                LDH.sADCNUM = DGV00.Rows[ix].Cells[1].Value.ToString();
                // Cell 1 supplies the booklet's sADCNUM and cell 2 supplies the student name. Both
                // are taken from the grid row found above, not from the database.
                LDH.sStudName = DGV00.Rows[ix].Cells[2].Value.ToString();


                // Only ADGEND is used from this query. It feeds the pass result and the rank text.
                cmd_Text = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT " +
                    "WHERE ADBANB=@ADBANB AND ADNUMB=@ADNUMB";
                cmd.CommandText = cmd_Text;
                cmd.Parameters.Clear();
                // A null sBANUMB is sent as an empty string through ??, so the parameter always
                // carries a value. The same key scopes both the CSADPT query and the CSAGPT query.
                cmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
                cmd.Parameters.AddWithValue("@ADNUMB", AGADNB);
                dr = cmd.ExecuteReader();

                // A student with no CSADPT row gets an empty ADGEND rather than an error.
                if (dr.Read())
                    ADGEND = dr.GetValue(dr.GetOrdinal("ADGEND")).ToString().Trim();
                else
                    ADGEND = "";
                // Only the first CSADPT row is read. If several rows match, Close discards the
                // rest, and the first row decides ADGEND.
                dr.Close();


                // Returns one row per subject code for the student. Codes that match no branch
                // below are read and ignored.
                cmd_Text = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV," +
                    "AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A," +
                    "AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB" +
                    " ORDER BY AGAENB";
                cmd.CommandText = cmd_Text;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AGBANB", cls_Static.sBANUMB ?? "");
                cmd.Parameters.AddWithValue("@AGADNB", AGADNB);
                dr = cmd.ExecuteReader();
                // Rows arrive ordered by AGAENB. Where two codes share one set of print fields,
                // the higher code is therefore processed last, and its values are the ones that
                // get printed.
                while (dr.Read())
                {
                    // DoEvents runs once per subject row as well, so the UI keeps processing
                    // messages during a long marks read.
                    Application.DoEvents();
                    // Trim removes padding so the code compares exactly with the ten-character
                    // literals in the branches. A code stored with different zero padding would
                    // match no branch and be ignored.
                    AGAENB = dr.GetValue(dr.GetOrdinal("AGAENB")).ToString().Trim();

                    // Every subject branch follows the same pattern. It loads its maximum mark and
                    // flags from a fixed row of DT00_AFMXMAs, fills the term fields, adds to the
                    // totals, and then continues to the next row. A second row with the same code
                    // would be added to the totals a second time.
                    if (AGAENB == "0000000001")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[0]["AFMXMA"];
                        // The flags are read from the same row index as the maximum, so a
                        // subject's maximum and flags always come from one sGet_AFMXMA call in the
                        // setup phase.
                        AFEXCL = DT00_AFMXMAs.Rows[0]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[0]["AFREXC"].ToString();

                        // Each part mark printed for term one combines the two assessment columns
                        // of that part (D1 and D2) through sMarks_AV.
                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            // The same sAGD1P1 and sAGD1P2 fields also hold the term-two results.
                            // The report template binds one set of fields, and psSem decides only
                            // which columns feed them.
                            LDH.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            // In term one the AGD12A column fills the same sAGDsAV field that
                            // AGD34A fills in term two.
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_01 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            // sAGSxEx is filled from AGS1E1 in term one and from AGS2E2 in term
                            // two. sAGSxAV is filled in the same way from AGS1AV or AGS2AV.
                            LDH.sAGSxEx_01 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            // Term one stops at the term average. sAGS12A_01 is left unset and no
                            // yearly total is fed, so dAVRSem1 and iTTLSem1 stay zero for the
                            // whole student.
                            LDH.sAGSxAV_01 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            // Term two combines the D3 and D4 assessment columns in the same way.
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_01 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_01 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_01 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            // The yearly total is fed from the formatted print string, not from
                            // the raw AGS12A column, so upd_TTLs sees whatever sMarkPrintValue
                            // returned.
                            LDH.sAGS12A_01 = cls_Static.sMarkPrintValue(TmepStr);
                            // Only term two feeds the yearly totals from the AGS12A value. These
                            // totals drive sTTLSem12 and the term-two result.
                            upd_TTLs(LDH.sAGS12A_01, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        // Both terms add the term average here. These totals drive sTTLSemx,
                        // sTTLAV20 and the term-one result.
                        upd_TTLs(LDH.sAGSxAV_01, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        // continue skips the remaining code tests once a subject has matched.
                        // Every branch ends this way, so at most one branch handles each row.
                        continue;
                    }

                    // Code 0000000002 reads row 1 and fills the two-part _02 fields, in the same
                    // way as code 0000000001.
                    if (AGAENB == "0000000002")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[1]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[1]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[1]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_02 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_02 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_02 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_02 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_02 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_02 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_02 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_02, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        // As in every branch, the term-average upd_TTLs call sits outside the term
                        // test. It runs in both terms with whichever sAGSxAV value was just
                        // stored.
                        upd_TTLs(LDH.sAGSxAV_02, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Codes 0000000003 and 0000000020 share row 2 and the same _03 print fields.
                    // If a student has both codes, the later row overwrites the fields and both
                    // rows are added to the totals.
                    if (AGAENB == "0000000003" || AGAENB == "0000000020")
                    {
                        // Both codes read row 2, so the maximum and flags are the ones loaded for
                        // code 0000000003 even when the row being processed is code 0000000020.
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[2]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[2]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[2]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_03 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_03 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_03 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_03 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_03 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_03 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_03 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_03, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_03, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000004 reads row 3 and fills the _04 fields, including a third part
                    // from the P3 columns.
                    if (AGAENB == "0000000004")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[3]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[3]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[3]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            // Subject 04 prints three parts.
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            // The third part pairs AGD1P3 with AGD2P3 in term one and AGD3P3 with
                            // AGD4P3 in term two, in the same way as the first two parts.
                            LDH.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_04 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_04 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_04 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_04 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_04 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_04 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_04 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_04, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_04, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000005 reads row 4 and fills the _05 fields. Its term-two branch
                    // also reads AGD3P4 and AGD4P4 for the fourth part.
                    if (AGAENB == "0000000005")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[4]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[4]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[4]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            // Subjects 05 and 23 are the only ones with a fourth part (P4).
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P4")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P4")).ToString().Trim();
                            LDH.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_05 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_05 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_05 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P4")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P4")).ToString().Trim();
                            LDH.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_05 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_05 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_05 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_05 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_05, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_05, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Codes 0000000006 and 0000000021 share row 5 and the _06 fields, in the same
                    // way as codes 03 and 20.
                    if (AGAENB == "0000000006" || AGAENB == "0000000021")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[5]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[5]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[5]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            // Whether the row is code 0000000006 or code 0000000021, it fills the
                            // three-part _06 fields from the same columns. Only the later row by
                            // AGAENB order stays on the booklet.
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_06 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_06 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_06 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_06 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_06 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_06 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_06 = cls_Static.sMarkPrintValue(TmepStr);

                            upd_TTLs(LDH.sAGS12A_06, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_06, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000007 reads row 6 and fills the three-part _07 fields. It is the
                    // last subject whose field suffix matches its own code.
                    if (AGAENB == "0000000007")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[6]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[6]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[6]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_07 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_07 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_07 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_07 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_07 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_07 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_07 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_07, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_07, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    if (AGAENB == "0000000010")
                    {
                        // Code 0000000010 maps to row 7 and to the _08 fields, matching the order
                        // in which ADD_DR added it.
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[7]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[7]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[7]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            // The _08 suffix follows the report column, so psAFMXMA08 and these
                            // fields describe the same printed column.
                            LDH.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_08 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_08 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_08 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_08 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_08 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_08 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_08 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_08, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_08, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    if (AGAENB == "0000000008")
                    {
                        // Code 0000000008 maps to row 8 and to the _09 fields.
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[8]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[8]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[8]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            // Unlike code 0000000009, this subject reads AGD12A and AGD34A, so its
                            // _09 average field is filled in both terms.
                            LDH.sAGDsAV_09 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_09 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_09 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_09 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_09 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_09 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_09 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_09, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_09, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    if (AGAENB == "0000000009")
                    {
                        // Code 0000000009 maps to row 9 and to the _10 fields. This subject has
                        // two parts and reads no D12A or D34A column, so sAGDsAV_10 is never set.
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[9]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[9]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[9]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_10 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_10 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_10 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_10 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_10 = cls_Static.sMarkPrintValue(TmepStr);
                            // This subject still feeds both the yearly total and the term total,
                            // even though no D average is printed for it.
                            upd_TTLs(LDH.sAGS12A_10, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_10, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000015 reads row 10 and fills the three-part _11 fields.
                    if (AGAENB == "0000000015")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[10]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[10]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[10]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_11 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_11 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_11 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_11 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_11 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_11 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_11 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_11, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_11, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000016 reads row 11 and fills the three-part _12 fields.
                    if (AGAENB == "0000000016")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[11]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[11]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[11]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_12 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_12 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_12 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_12 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_12 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_12 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_12 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_12, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_12, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000017 reads row 12 and fills the three-part _13 fields.
                    if (AGAENB == "0000000017")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[12]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[12]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[12]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_13 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_13 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_13 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_13 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_13 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_13 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_13 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_13, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_13, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000011 reads row 13 and fills the _14 fields. It is tested after
                    // codes 15 to 17, but the test order does not matter, because each branch ends
                    // in continue.
                    if (AGAENB == "0000000011")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[13]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[13]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[13]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_14 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_14 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_14 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_14 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_14 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_14 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_14 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_14, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_14, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    if (AGAENB == "0000000012")
                    {
                        // Subject 15 (code 0000000012) has two parts.
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[14]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[14]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[14]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            // Only two parts are combined here, so sAGD1P3_15 keeps the value the
                            // new header gave it.
                            LDH.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_15 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_15 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_15 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_15 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_15 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_15 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_15 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_15, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_15, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000013 reads row 15 and fills the three-part _16 fields.
                    if (AGAENB == "0000000013")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[15]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[15]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[15]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_16 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_16 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_16 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_16 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_16 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_16 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_16 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_16, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_16, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Code 0000000023 reads row 16 and fills the _17 fields with four parts, the
                    // same shape as code 0000000005.
                    if (AGAENB == "0000000023")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[16]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[16]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[16]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P4")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P4")).ToString().Trim();
                            LDH.sAGD1P4_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_17 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_17 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_17 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P4")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P4")).ToString().Trim();
                            LDH.sAGD1P4_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_17 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_17 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_17 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_17 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_17, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_17, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // The _18 fields are filled here from code 0000000019. For variant 2060 they
                    // are overwritten after the loop.
                    if (AGAENB == "0000000019")
                    {
                        // When iSN is 2060, row 17 was loaded from code 0000000024. Under that
                        // variant this branch therefore pairs the marks of code 0000000019 with
                        // the maximum and flags of the other code.
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[17]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[17]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[17]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            LDH.sAGD1P1_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                            LDH.sAGD1P2_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                            LDH.sAGD1P3_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_18 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_18 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_18 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            LDH.sAGD1P2_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            LDH.sAGD1P3_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_18 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_18 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_18 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_18 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_18, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        // Under variant 2060, both totals keep this code's contribution even
                        // though its print fields are partly replaced after the loop.
                        upd_TTLs(LDH.sAGSxAV_18, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }

                    // Subject 19 (code 0000000014) has a single part.
                    if (AGAENB == "0000000014")
                    {
                        iAFMMAX = (int)DT00_AFMXMAs.Rows[18]["AFMXMA"];
                        AFEXCL = DT00_AFMXMAs.Rows[18]["AFEXCL"].ToString();
                        AFREXC = DT00_AFMXMAs.Rows[18]["AFREXC"].ToString();

                        if (psSem == "1")
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                            // Only the first pair of part columns is combined, so subject 19
                            // prints one part mark next to its average, exam and term fields.
                            LDH.sAGD1P1_19 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                            LDH.sAGDsAV_19 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            LDH.sAGSxEx_19 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            LDH.sAGSxAV_19 = cls_Static.sMarkPrintValue(TmepStr);
                        }
                        else
                        {
                            st29 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            LDH.sAGD1P1_19 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(st29, TmepStr));

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            LDH.sAGDsAV_19 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                            LDH.sAGSxEx_19 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                            LDH.sAGSxAV_19 = cls_Static.sMarkPrintValue(TmepStr);

                            TmepStr = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            LDH.sAGS12A_19 = cls_Static.sMarkPrintValue(TmepStr);
                            upd_TTLs(LDH.sAGS12A_19, AFEXCL, AFREXC, iAFMMAX, ref dAVRSem1, ref iTTLSem1, ref dAVRCNT, ref iTTLCNT);
                        }

                        upd_TTLs(LDH.sAGSxAV_19, AFEXCL, AFREXC, iAFMMAX, ref dVLUSemx, ref iCNTSemx, ref dVLUSem12_Exm, ref iTTLMax);
                        continue;
                    }
                }
                // The reader must be closed before Get_AM_Marks or dDecFinalValue run further
                // queries on this connection.
                dr.Close();
                // Clearing the parameters leaves cmd empty for dDecFinalValue, which receives this
                // same command in term two.
                cmd.Parameters.Clear();

                // Variant 2060 replaces the subject 18 fields with the marks of code 0000000024
                // read by Get_AM_Marks. It does not call upd_TTLs, so these marks never enter the
                // totals, averages or result.
                if (cls_Static.iSN == 2060)
                {
                    string sAM_D1P1, sAM_D12A, sAM_S1E1, sAM_S1AV, sAM_D3P1, sAM_D34A, sAM_S2E2, sAM_S2AV, sAM_S12A;
                    // All nine strings must be definitely assigned before they are passed by ref.
                    // If Get_AM_Marks writes nothing to one of them, the empty string is what
                    // sMarkPrintValue receives.
                    sAM_D1P1 = sAM_D12A = sAM_S1E1 = sAM_S1AV = sAM_D3P1 = sAM_D34A = sAM_S2E2 = sAM_S2AV = sAM_S12A = "";
                    // Get_AM_Marks takes the student key and code 0000000024 and returns nine mark
                    // strings through ref. These cover both terms, so the term test below picks
                    // from the same set.
                    Get_AM_Marks(AGADNB, "0000000024", ref sAM_D1P1, ref sAM_D12A, ref sAM_S1E1, ref sAM_S1AV,
                        ref sAM_D3P1, ref sAM_D34A, ref sAM_S2E2, ref sAM_S2AV, ref sAM_S12A);

                    // Term one sets no sAGS12A_18, matching the other subjects.
                    if (psSem == "1")
                    {
                        // Only the first part, the D average, the exam mark and the term average
                        // are replaced. sAGD1P2_18 and sAGD1P3_18 keep whatever a 0000000019 row
                        // wrote.
                        LDH.sAGD1P1_18 = cls_Static.sMarkPrintValue(sAM_D1P1);
                        LDH.sAGDsAV_18 = cls_Static.sMarkPrintValue(sAM_D12A);
                        LDH.sAGSxEx_18 = cls_Static.sMarkPrintValue(sAM_S1E1);
                        LDH.sAGSxAV_18 = cls_Static.sMarkPrintValue(sAM_S1AV);
                    }
                    else
                    {
                        LDH.sAGD1P1_18 = cls_Static.sMarkPrintValue(sAM_D3P1);
                        LDH.sAGDsAV_18 = cls_Static.sMarkPrintValue(sAM_D34A);
                        LDH.sAGSxEx_18 = cls_Static.sMarkPrintValue(sAM_S2E2);
                        LDH.sAGSxAV_18 = cls_Static.sMarkPrintValue(sAM_S2AV);
                        // Term two also replaces the yearly _18 field, in line with the term-two
                        // subject branches.
                        LDH.sAGS12A_18 = cls_Static.sMarkPrintValue(sAM_S12A);
                    }
                }

                // sTTLSemx is set from the term total in both terms, before the term-specific
                // block below.
                LDH.sTTLSemx = cls_Static.sMarkDispValue(dVLUSemx);
                // The "###" format prints zero as an empty string, so a student with no counted
                // subject shows a blank maximum.
                LDH.sTTLMax = iCNTSemx.ToString("###");
                // Any psSem other than "1" takes the term-two path here, while the hidden flag and
                // the rank column earlier tested for "2". A value such as "3" therefore reads
                // term-two columns, ranks by AGS1AV and hides the term-two parts.
                if (psSem == "1")
                {
                    // Rescales the term total to the AAPMXX scale. For example, a total of 150
                    // with a divisor of 200 on a scale of 20 gives 150 * 20 / 200 = 15. When the
                    // divisor is zero, sTTLAV20 is left unset.
                    if (iCNTSemx > 0)
                        LDH.sTTLAV20 = cls_Static.sMarkDispValue(dVLUSemx * (decimal)iAAPMXX / (decimal)iCNTSemx);

                    // The pass result is calculated only when iTTLMax is positive, which avoids a
                    // division by zero. Term one passes AADFCH to sGet_Result.
                    if (iTTLMax > 0)
                    {
                        // For example, a counted sum of 90 against an iTTLMax of 120 on a scale of
                        // 20 gives 90 * 20 / 120 = 15. The display string, not the decimal, is
                        // what goes to sGet_Result.
                        sRslt = cls_Static.sMarkDispValue((dVLUSem12_Exm * (decimal)iAAPMXX) / (decimal)iTTLMax);
                        // sGet_Result receives the formatted average, the student's ADGEND and the
                        // term-one argument AADFCH. When iTTLMax is zero, sResult stays unset.
                        LDH.sResult = cls_Static.sGet_Result(sRslt, ADGEND, AADFCH);
                    }

                    // The rank text is looked up by the student key and ADGEND, so a student with
                    // no CSADPT row is ranked with an empty ADGEND.
                    LDH.sAGS12A_Top = Students_Ranks.sGet_Student_Rank(AGADNB, ADGEND);
                }
                else
                {
                    // dDecFinalValue adjusts the yearly total before it is displayed. It receives
                    // the shared command, so it must run after the reader has been closed.
                    dAVRSem1 = cls_Static.dDecFinalValue(cmd, AGADNB, dAVRSem1);
                    // sTTLSem12 is set only on this path, so term-one booklets never carry a
                    // yearly total.
                    LDH.sTTLSem12 = cls_Static.sMarkDispValue(dAVRSem1);

                    // The term-two average divides the yearly total by the yearly count iTTLSem1.
                    if (iTTLSem1 > 0)
                        LDH.sTTLAV20 = cls_Static.sMarkDispValue(dAVRSem1 * (decimal)iAAPMXX / (decimal)iTTLSem1);

                    // Term two adjusts dAVRCNT in the same way, scales it to AAPMXX, and passes
                    // AANCR to sGet_Result.
                    if (iTTLCNT > 0)
                    {
                        // For example, an adjusted dAVRCNT of 240 with an iTTLCNT of 300 on a
                        // scale of 20 gives 240 * 20 / 300 = 16. The adjusted value is used only
                        // inline and is not stored back into dAVRCNT.
                        sRslt = cls_Static.sMarkDispValue((cls_Static.dDecFinalValue(cmd, AGADNB, dAVRCNT) * (decimal)iAAPMXX) / (decimal)iTTLCNT);
                        // The term-two result passes AANCR where term one passed AADFCH. The
                        // ADGEND argument is the same in both terms.
                        LDH.sResult = cls_Static.sGet_Result(sRslt, ADGEND, AANCR);
                    }

                    // Both branches fetch the rank text the same way. Which average the rank was
                    // computed from was fixed when the rank list was built.
                    LDH.sAGS12A_Top = Students_Ranks.sGet_Student_Rank(AGADNB, ADGEND);
                }
                // Booklets are added in rank order, because the loop walks the rank list rather
                // than the grid.
                LD.Add(LDH);
            }
            // dr stays null only if no student reached a query.
            if (dr != null)
                dr.Dispose();
            // The command is disposed before the connection, and disposing the connection also
            // closes it.
            cmd.Dispose();
            con.Dispose();

            //Print Livrets ------------------------------------
            frmReport Frm00_Report = new frmReport("DataSet1", "", "BelvaVia.rptLivret_PH_LH.rdlc",
                LD, null, Param, false);
            // The database work is finished at this point. The report is built only from LD and
            // Param, so the viewer opens with no open connection.
            pBarEx.Visible = false;
            // Show opens the viewer without blocking, so this method returns as soon as the viewer
            // appears. The bar was hidden just before.
            Frm00_Report.Show();
        }
    }
}
