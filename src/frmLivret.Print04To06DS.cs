/*
 * Builds a printable booklet of marks for each student who is both ranked and ticked in one class
 * and section, then opens the booklets in a report window. Per-slot maximum marks and flags are
 * loaded first into dtAFMXMA, and the later subject blocks read its rows by position; heading
 * values fill a fixed array of 25 report parameters. One SQL connection and one command then serve
 * four jobs: a class-wide exam check, a gender lookup per student, a read of all that student's
 * subject rows, and the calls to dDecFinalValue. Each subject row fills cells of a fresh
 * cls_Livret_O_H holder and feeds running totals through upd_TTLs, while three subjects are
 * averaged into one combined line after the rows are read. The totals become printed sums,
 * rescaled results and rank text, and each holder is added to a cls_Livret_O list that frfrmReport
 * receives with the parameters. Every reuse of the shared command depends on the previous reader
 * being closed and its parameters cleared first.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmLivret : System.Windows.Forms.Form
    {
        /// <summary>
        /// psAANUMB and psABNUMB key every query and rank lookup, psAANAMA and psABNAME go into the
        /// heading, and psSem chooses the semester. psSem is only ever compared with "1" and "2".
        /// Any other value takes the rank from AGS1AV as in semester 1, sums AGS2E2 for the exam
        /// check as in semester 2, skips every branch that tests for "2", and still adds rank text,
        /// because that test is psSem != "1".
        /// </summary>
        private void Print00_04_06_DS(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
        {
            // The bar is shown here and hidden again just before the report window opens, so it
            // stays visible for the whole build.
            pBarEx.Visible = true;
            // Resetting to 0 matters when the same form prints more than once, because the bar
            // would otherwise start from where the last run stopped.
            pBarEx.Value = 0;
            // The whole method runs on the UI thread, so DoEvents lets the form paint the bar
            // before the first slow database call blocks it.
            Application.DoEvents();

            // S1 is a scratch string that holds unrelated values in turn: the scale text, the
            // heading, the date, each SQL text and each cell value. Its content only has meaning
            // right after the line that last assigned it.
            string S1;
            string S2;
            string S3;
            string S4;
            // All four start empty because three of them are passed by ref next, and C# requires a
            // ref argument to be definitely assigned before the call. S2 is later used only as the
            // second half of each pair of term marks.
            S1 = S2 = S3 = S4 = "";
            // Get_AAPMXX fills three values by ref. S1 becomes the mark scale used to rescale
            // totals, S3 feeds the semester results and S4 feeds the year result.
            cls_Static.Get_AAPMXX(psAANUMB, ref S3, ref S4, ref S1);
            // iAAPMXX is used only when the _Top sums are rescaled into results. The printed
            // totals use the raw sums and never touch this scale.
            int iAAPMXX = cls_Static.iValue(S1);
            // A missing or non-numeric scale falls back to 20, so the rescaling on result lines
            // never multiplies by zero.
            if (iAAPMXX == 0) iAAPMXX = 20;

            // The array length must equal the number of parameters filled in below. An unset slot
            // would be passed to the report as null.
            ReportParameter[] Parms = new ReportParameter[25];
            // Some setups add the class-level name between class and section in the heading.
            if (cls_Static.bCANUMBs)
                S1 = psAANAMA + " " + cls_Static.sCAAANM + " : " + "الشعبة " + psABNAME;
            else
                S1 = psAANAMA + " : " + "الشعبة " + psABNAME;
            // Each ReportParameter name must match a parameter declared in the .rdlc. The array
            // slot only has to be filled; its number carries no meaning.
            Parms[00] = new ReportParameter("psClasName", S1);
            // The printed date is the picked date only when its checkbox is ticked; otherwise it
            // is today. Both use a fixed yyyy-MM-dd form.
            if (chkDate00.Checked)
                S1 = dtpDate00.Value.ToString("yyyy-MM-dd");
            else
                S1 = System.DateTime.Now.ToString("yyyy-MM-dd");
            // The date is passed as a string, not a DateTime, so the report receives exactly this
            // yyyy-MM-dd text.
            Parms[01] = new ReportParameter("psDate", S1);

            // This table holds one row per subject slot: maximum mark, exclusion flag and a second
            // flag. Its row order is the contract read later by index.
            DataTable dtAFMXMA = new DataTable();
            // AFMXMA is typed int, which is why the subject blocks can read it back with a plain
            // (int) unboxing cast.
            dtAFMXMA.Columns.Add("AFMXMA", typeof(int));
            // AFEXCL and AFREXC have no type given and so default to string. AFEXCL is later
            // compared with "Y", and both flags are passed on as text.
            dtAFMXMA.Columns.Add("AFEXCL");
            dtAFMXMA.Columns.Add("AFREXC");

            // Both start empty because C# needs them assigned before the first ref call. After
            // that, every sGet_AFMXMA call replaces them.
            string S10, S20;
            S10 = S20 = "";
            // S10 and S20 receive the slot's two flags through ref. They are overwritten by each
            // call, so each ADD_DR must follow its own sGet_AFMXMA call directly.
            string sAFMXMA01 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref S10, ref S20);
            // This is row 0 of the table, for subject code 0000000001. The first subject block
            // reads it back.
            ADD_DR(dtAFMXMA, sAFMXMA01, S10, S20);
            // The same maximum text is also sent to the report. There is one parameter per slot,
            // from psAFMXMA01 to psAFMXMA12.
            Parms[02] = new ReportParameter("psAFMXMA01", sAFMXMA01);

            // When the first code has no setting, the alternative code is tried. This keeps one
            // row per slot, so later row indexes stay aligned. Lines 66-68 work the same way.
            string sAFMXMA02 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref S10, ref S20);
            // An empty string from sGet_AFMXMA means code 0000000002 has no setting. Only then is
            // 0000000020 tried, and that second call overwrites S10 and S20 as well as the
            // maximum.
            if (sAFMXMA02.Length == 0)
                sAFMXMA02 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref S10, ref S20);
            // This is row 1, filled from whichever of the two codes supplied a value. If neither
            // did, the row still exists and keeps the index count in step.
            ADD_DR(dtAFMXMA, sAFMXMA02, S10, S20);
            Parms[03] = new ReportParameter("psAFMXMA02", sAFMXMA02);

            // Row 2 holds the setting of code 0000000004.
            string sAFMXMA03 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA03, S10, S20);
            Parms[04] = new ReportParameter("psAFMXMA03", sAFMXMA03);

            // Row 3 holds code 0000000005, with 0000000021 as its fallback, in the same pattern as
            // row 1.
            string sAFMXMA04 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref S10, ref S20);
            if (sAFMXMA04.Length == 0)
                sAFMXMA04 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA04, S10, S20);
            Parms[05] = new ReportParameter("psAFMXMA04", sAFMXMA04);

            // Row 4 holds code 0000000010. Rows 4 to 6 belong to the three codes 10, 08 and 09,
            // which are later merged into one printed average. Only row 4's maximum and exclusion
            // flag apply to that merged line, so the settings fetched for rows 5 and 6 still reach
            // the report as parameters but not the totals.
            string sAFMXMA05 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA05, S10, S20);
            Parms[06] = new ReportParameter("psAFMXMA05", sAFMXMA05);

            // Row 5 holds code 0000000008, the second member of the merged group.
            string sAFMXMA06 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA06, S10, S20);
            Parms[07] = new ReportParameter("psAFMXMA06", sAFMXMA06);

            // Row 6 holds code 0000000009, the third member of the merged group.
            string sAFMXMA07 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA07, S10, S20);
            Parms[08] = new ReportParameter("psAFMXMA07", sAFMXMA07);

            // Row 7 holds code 0000000011 and is read by the block that fills the cells ending in
            // _08. Throughout the table, row N serves the holder fields whose suffix is N plus
            // one.
            string sAFMXMA08 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA08, S10, S20);
            Parms[09] = new ReportParameter("psAFMXMA08", sAFMXMA08);

            // Row 8 holds code 0000000013, for the _09 cells.
            string sAFMXMA09 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA09, S10, S20);
            Parms[10] = new ReportParameter("psAFMXMA09", sAFMXMA09);

            // Row 9 holds code 0000000018, for the _10 cells.
            string sAFMXMA10 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA10, S10, S20);
            Parms[11] = new ReportParameter("psAFMXMA10", sAFMXMA10);

            // Row 10 holds code 0000000019, for the _11 cells.
            string sAFMXMA11 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA11, S10, S20);
            Parms[12] = new ReportParameter("psAFMXMA11", sAFMXMA11);

            // Row 11 holds code 0000000014 and is the last of twelve rows; its block fills the _12
            // cells. The table follows this call order, not the numeric order of the codes, so
            // 0000000014 comes after 0000000019.
            string sAFMXMA12 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref S10, ref S20);
            ADD_DR(dtAFMXMA, sAFMXMA12, S10, S20);
            Parms[13] = new ReportParameter("psAFMXMA12", sAFMXMA12);

            // These five values are static fields of cls_Static, passed through as they are.
            Parms[14] = new ReportParameter("psPRovince", cls_Static.sSchool_BDPROV);
            Parms[15] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            Parms[16] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            Parms[17] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            Parms[18] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            // The bare class and section names are sent here as well as inside the combined
            // heading in psClasName.
            Parms[19] = new ReportParameter("psAANAMA", psAANAMA);
            Parms[20] = new ReportParameter("psABNAME", psABNAME);
            // Two fixed Arabic heading texts are passed as literal parameter values.
            Parms[21] = new ReportParameter("psTaalimAssassi", "التعليم الاساسي");
            Parms[22] = new ReportParameter("psMarhala", "الحلقة الثانية");
            // The image paths are built from the current directory, not the program folder. If the
            // working directory changes, the report cannot find the images.
            Parms[23] = new ReportParameter("psImg_LB", String.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            Parms[24] = new ReportParameter("psImg_cedar", String.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp"));

            // In semester 2 the rank comes from the year average column, otherwise from the
            // first-semester average.
            cls_Students_Rank cSR = null;
            // The test is an exact, case-sensitive string match, so a value such as " 2" counts as
            // not semester 2.
            if (psSem == "2")
                cSR = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                cSR = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");

            // One connection and one command serve every query in this method. They stay open
            // until all booklets are built, because dDecFinalValue also uses them.
            SqlConnection oSqlConSB = new SqlConnection(cls_Static.sConStr);
            // The connection is opened once here and closed only after the student loop, so every
            // query below runs on it.
            oSqlConSB.Open();
            // This single command object is reused for every query. Its CommandText is replaced
            // each time and its parameters are cleared between uses.
            SqlCommand oSqlCmdSB = oSqlConSB.CreateCommand();

            // The exam column summed depends on the semester printed, so bExams reflects only that
            // semester's exams.
            if (psSem == "1")
                S1 = "SELECT SUM(CONVERT(money,AGS1E1)) FROM ";
            else
                S1 = "SELECT SUM(CONVERT(money,AGS2E2)) FROM ";
            // The LEFT JOIN is filtered by student columns in WHERE, so only marks of students in
            // this class and section are summed.
            S1 += "CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB ";
            // All four conditions test CSADPT columns. For a mark row with no matching student row
            // those columns are NULL, the conditions fail and the row drops out, so the LEFT JOIN
            // ends up returning only matched rows.
            S1 += " WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADABNB=@ADABNB";
            oSqlCmdSB.CommandText = S1;
            // The null-coalescing keeps AddWithValue from receiving null, which would not be sent
            // as a parameter value.
            oSqlCmdSB.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            oSqlCmdSB.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            oSqlCmdSB.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            oSqlCmdSB.Parameters.AddWithValue("@ADABNB", psABNUMB ?? "");
            // The query has an aggregate and no GROUP BY, so SQL Server returns exactly one row
            // even when nothing matches.
            SqlDataReader oSqlRdrSB = oSqlCmdSB.ExecuteReader();
            // When no marks match, the sum is NULL and DBNull's ToString gives an empty string. S1
            // is therefore empty in that case, just as it is when no row is read.
            if (oSqlRdrSB.Read())
                S1 = oSqlRdrSB.GetValue(0).ToString();
            else
                S1 = "";
            // Closing here frees the connection for the queries inside the loop.
            oSqlRdrSB.Close();
            // The loop adds @ADBANB again under the same name, which would clash if this set were
            // kept.
            oSqlCmdSB.Parameters.Clear();

            // bExams is worked out once for the whole class. Every booklet therefore shows or
            // hides the same exam-dependent cells, whatever that student's own marks are.
            bool bExams;
            // bExams is true when the class's exam column for the chosen semester sums to a
            // non-zero amount. A sum of zero, or no row, counts as no exams entered, and exam
            // cells are then left blank for every student.
            if (cls_Static.decValue(S1) == 0)
                bExams = false;
            else
                bExams = true;

            // sAGAENB holds the current subject code and sADNUMB the student number from the rank
            // list. sADGEND is the gender code used for wording, and sADCNUM and sStudName are the
            // grid's display values.
            string sAGAENB;
            string sADNUMB;
            string sADGEND;
            string sADCNUM;
            string sStudName;

            // The suffixes _10, _08 and _09 name the subject codes 0000000010, 0000000008 and
            // 0000000009. They hold trimmed database text rather than print-formatted marks,
            // because they are averaged before anything is shown.
            string sAGD12A_10;
            string sAGD12A_08;
            string sAGD12A_09;
            string sAGS1AV_10;
            string sAGS1AV_08;
            string sAGS1AV_09;
            string sAGD34A_10;
            string sAGD34A_08;
            string sAGD34A_09;
            string sAGS2AV_10;
            string sAGS2AV_08;
            string sAGS2AV_09;
            string sAGS12A_10;
            string sAGS12A_08;
            string sAGS12A_09;

            // Each Tot and Top pair belongs to one mark column: AGD12A, AGS1AV, AGD34A, AGS2AV or
            // AGS12A. upd_TTLs updates both members of a pair. The merged group adds only to Tot,
            // so the _Top sums never include it.
            decimal decAGD12A_Tot;
            decimal decAGD12A_Top;
            decimal decAGS1AV_Tot;
            decimal decAGS1AV_Top;
            decimal decAGD34A_Tot;
            decimal decAGD34A_Top;
            decimal decAGS2AV_Tot;
            decimal decAGS2AV_Top;
            decimal decAGS12A_Tot;
            decimal decAGS12A_Top;

            // Each iTTLOR counter grows with the maxima of the subjects counted toward the
            // matching total. The merged group adds row 4's maximum directly, and upd_TTLs
            // receives the maximum with the counter. Each _Top counter is the divisor when its
            // _Top sum is rescaled to iAAPMXX.
            int iTTLORD12A;
            int iTTLORD12A_Top;
            int iTTLORS1AV;
            int iTTLORS1AV_Top;
            int iTTLORD34A;
            int iTTLORD34A_Top;
            int iTTLORS2AV;
            int iTTLORS2AV_Top;
            int iTTLORS12A;
            int iTTLORS12A_Top;

            // These two strings carry the current row's AFEXCL and AFREXC flags into upd_TTLs. For
            // the merged group only sEXCELS is refreshed and read.
            string sEXCELS;
            string sREXCLS;

            // One list is built for the whole class. It outlives the connection and is the data
            // the report reads.
            cls_Livret_O cLT = new cls_Livret_O();
            // The holder is only declared here; a new one is assigned inside the loop for each
            // student.
            cls_Livret_O_H cLTH;

            // iIndex holds a slot's maximum mark from the AFMXMA column, not a position. iIndex0
            // is the position of the current student's row in DT00_ADNUMBs and DGV00, or -1 while
            // unmatched.
            int iIndex;
            int iIndex0;

            // Students are handled in rank order, so the booklets appear in the report in that
            // order.
            int iRanksCount = cSR.iGet_RanksCount();
            // D is the position in the rank list. Each path through the loop body advances it
            // exactly once.
            int D = 0;
            // The count is re-read on every pass, while iRanksCount is used only for the progress
            // percentage. With zero ranks the body never runs, so the division on the next line
            // cannot see zero.
            while (D < cSR.iGet_RanksCount())
            {
                // The percentage runs from 0 up to just below 100, because D is the index of the
                // current student.
                pBarEx.Value = (D * 100) / iRanksCount;
                // DoEvents lets the bar repaint and keeps the window responsive during the long
                // loop.
                Application.DoEvents();

                // The number at rank position D is the key for the grid match and for every query
                // about this student.
                sADNUMB = cSR.sGet_ADNUMB(D);
                // The value -1 means "not yet found" for the search that follows.
                iIndex0 = -1;
                // The rank list is matched to the grid by student number through DT00_ADNUMBs. Row
                // i of that table is assumed to be row i of DGV00.
                for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                {
                    // The F03 cell is compared as text with the rank list's number, without
                    // trimming. Extra spaces on either side would therefore prevent a match.
                    if (DT00_ADNUMBs.Rows[i]["F03"].ToString() == sADNUMB)
                    {
                        iIndex0 = i;
                        // The first match wins, and later rows with the same number are never
                        // looked at.
                        break;
                    }
                }
                // Students who are ranked but not in the grid are skipped. D must still advance on
                // every path, or the loop never ends.
                if (iIndex0 < 0)
                {
                    D++;
                    continue;
                }
                else
                {
                    // Only rows whose first cell holds "T" are printed. Any other value, including
                    // an unticked box, skips the student.
                    if (DGV00.Rows[iIndex0].Cells[0].Value.ToString() != "T")
                    {
                        D++;
                        continue;
                    }
                }

                // Only ADGEND is read from this row. It selects the gendered wording in
                // sGet_Result and the rank text. A missing student row yields an empty ADGEND.
                S1 = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@ADBANB AND ADNUMB=@ADNUMB";
                // This query is filtered only by the school key and the student number, not by
                // class or section.
                oSqlCmdSB.CommandText = S1;
                // The parameters were cleared after the exam check and after the previous student,
                // so these names are new on the command.
                oSqlCmdSB.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
                oSqlCmdSB.Parameters.AddWithValue("@ADNUMB", sADNUMB ?? "");
                oSqlRdrSB = oSqlCmdSB.ExecuteReader();
                if (oSqlRdrSB.Read())
                    sADGEND = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("ADGEND")).ToString().Trim();
                else
                    sADGEND = "";
                // The reader is closed before the command is reused. The connection allows one
                // open reader at a time, so the next ExecuteReader would fail otherwise.
                oSqlRdrSB.Close();
                // The same parameter names are added again for the next query. Clearing them
                // avoids a duplicate-name error and stale values.
                oSqlCmdSB.Parameters.Clear();

                // Counters and totals are reset for each student. Otherwise marks would carry over
                // from the previous booklet.
                iTTLORD12A = 0;
                iTTLORD12A_Top = 0;
                iTTLORS1AV = 0;
                iTTLORS1AV_Top = 0;
                iTTLORD34A = 0;
                iTTLORD34A_Top = 0;
                iTTLORS2AV = 0;
                iTTLORS2AV_Top = 0;
                iTTLORS12A = 0;
                iTTLORS12A_Top = 0;

                decAGD12A_Tot = 0;
                decAGD12A_Top = 0;
                decAGS1AV_Tot = 0;
                decAGS1AV_Top = 0;
                decAGD34A_Tot = 0;
                decAGD34A_Top = 0;
                decAGS2AV_Tot = 0;
                decAGS2AV_Top = 0;
                decAGS12A_Tot = 0;
                decAGS12A_Top = 0;

                // These raw marks are checked by Length after the loop. They must be reset to
                // empty so a subject missing for this student is not averaged with the previous
                // student's value.
                sAGD12A_10 = "";
                sAGD12A_08 = "";
                sAGD12A_09 = "";
                sAGS1AV_10 = "";
                sAGS1AV_08 = "";
                sAGS1AV_09 = "";
                sAGD34A_10 = "";
                sAGD34A_08 = "";
                sAGD34A_09 = "";
                sAGS2AV_10 = "";
                sAGS2AV_08 = "";
                sAGS2AV_09 = "";
                sAGS12A_10 = "";
                sAGS12A_08 = "";
                sAGS12A_09 = "";

                // Cells 1 and 2 of the grid row hold the student's number and name as shown in the
                // booklet.
                sADCNUM = DGV00.Rows[iIndex0].Cells[1].Value.ToString();
                sStudName = DGV00.Rows[iIndex0].Cells[2].Value.ToString();

                // A new holder is made per student. Its fields start at their defaults, so cells
                // for missing subjects print empty.
                cLTH = new cls_Livret_O_H();
                // The holder stores the student's key, display number and name next to the marks,
                // so each report row carries its own identity.
                cLTH.sADNUMB = sADNUMB;
                cLTH.sADCNUM = sADCNUM;
                cLTH.sStudName = sStudName;

                // One query selects the columns of every subject shape. Each subject block reads
                // only the columns it prints, and the rest are ignored.
                S1 = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,";
                S1 += "AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,";
                S1 += "AGS1E1,AGS1AV,";
                S1 += "AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,";
                S1 += "AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,";
                S1 += "AGS2E2,AGS2AV,";
                S1 += "AGS12A";
                // AGAENB is the subject code. The blocks below pick columns per subject, and
                // subjects with fewer term columns read fewer of them.
                S1 += " FROM CSAGPT WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB ORDER BY AGAENB";
                // The gender query's parameters were cleared just before, so adding these names
                // does not collide.
                oSqlCmdSB.CommandText = S1;
                oSqlCmdSB.Parameters.AddWithValue("@AGBANB", cls_Static.sBANUMB ?? "");
                oSqlCmdSB.Parameters.AddWithValue("@AGADNB", sADNUMB ?? "");

                // The gender reader is already closed, so opening this one on the same connection
                // works.
                oSqlRdrSB = oSqlCmdSB.ExecuteReader();
                // Rows come in AGAENB order, one per subject. Each code has its own independent
                // if, so a code that matches no block is ignored and leaves no trace in the
                // booklet or the totals.
                while (oSqlRdrSB.Read())
                {
                    // DoEvents runs for every subject row, so the window stays responsive even for
                    // students with many rows.
                    Application.DoEvents();

                    // The code is trimmed before comparison, so padding stored in the column does
                    // not break the equality tests below.
                    sAGAENB = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGAENB")).ToString().Trim();

                    // Code 0000000001 fills the cells ending in _01 and uses two term columns, P1
                    // and P2, in each semester.
                    if (sAGAENB == "0000000001")
                    {
                        // S1 and S2 are overwritten in pairs. The next sMarks_AV call uses each
                        // pair before the next two reads replace it.
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        // Each term cell pairs the same column of D1 and D2 (D3 and D4 in semester
                        // 2) through sMarks_AV, then formats it for printing.
                        cLTH.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        // The term-average column is printed as stored, without the pairing used
                        // for the term cells.
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_01 = cls_Static.sMarkPrintValue(S1);

                        // In semester 2 the first-semester exam and average are always shown,
                        // since that semester is finished. In semester 1 they appear only once
                        // exams exist.
                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_01 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_01 = cls_Static.sMarkPrintValue(S1);
                        }

                        // Rows of dtAFMXMA are read by position, so row N is the N-th ADD_DR call
                        // above. Row 0 belongs to the first subject block, row 1 to the second,
                        // and so on. Adding, removing or reordering an ADD_DR call shifts every
                        // index used in the blocks below. Rows 4, 5 and 6 are never read one by
                        // one: row 4 alone governs the combined group averaged after the reader
                        // loop.
                        iIndex = (int)dtAFMXMA.Rows[0]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[0]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[0]["AFREXC"].ToString();
                        // upd_TTLs receives the printed string, so only values that made it onto
                        // the booklet are added to totals. The slot's maximum and flags decide how
                        // the value is counted.
                        upd_TTLs(cLTH.sAGDsAV_01, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_01, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        // Second-semester columns, and the three totals that depend on them, are
                        // filled only when printing semester 2. In semester 1 those totals stay at
                        // zero, so their report fields stay empty.
                        if (psSem == "2")
                        {
                            // The D3 and D4 columns are paired just as D1 and D2 were, so the
                            // second-semester cells mirror the first-semester layout.
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            // The second-semester term average is printed as stored, like AGD12A
                            // above.
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_01 = cls_Static.sMarkPrintValue(S1);

                            // The second-semester exam, second-semester average and year average
                            // need bExams. Without it those cells stay at their default and add
                            // nothing to the totals.
                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_01 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_01 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_01 = cls_Static.sMarkPrintValue(S1);
                            }

                            // These three calls run even when bExams is false. In that case the
                            // exam-dependent cells they receive still hold the holder's defaults.
                            upd_TTLs(cLTH.sAGDsS2AV_01, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_01, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_01, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // The two codes share slot 02. This matches the fallback used when its maximum
                    // was fetched.
                    if (sAGAENB == "0000000002" || sAGAENB == "0000000020")
                    {
                        // Code 0000000002 or 0000000020 fills the _02 cells. It has the same
                        // two-term shape as slot 01.
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_02 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_02 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_02 = cls_Static.sMarkPrintValue(S1);
                        }
                        // Row 1 holds whichever of the two alternative codes was found first. Both
                        // codes therefore use the same maximum.
                        iIndex = (int)dtAFMXMA.Rows[1]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[1]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[1]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_02, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_02, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_02 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_02 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_02 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_02 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_02, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_02, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_02, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000004 fills the _03 cells and reads three term columns, P1 to P3,
                    // in each semester.
                    if (sAGAENB == "0000000004")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_03 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_03 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_03 = cls_Static.sMarkPrintValue(S1);
                        }

                        // Slot 03 takes its maximum and flags from row 2.
                        iIndex = (int)dtAFMXMA.Rows[2]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[2]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[2]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_03, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_03, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_03 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_03 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_03 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_03 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_03, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_03, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_03, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000005 or 0000000021 fills the _04 cells with all four term
                    // columns. As with slot 02, both codes share row 3's maximum and flags.
                    if (sAGAENB == "0000000005" || sAGAENB == "0000000021")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P4")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P4")).ToString().Trim();
                        cLTH.sAGD1P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_04 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_04 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_04 = cls_Static.sMarkPrintValue(S1);
                        }

                        // Slot 04 reads row 3, which holds whichever of its two codes supplied a
                        // setting.
                        iIndex = (int)dtAFMXMA.Rows[3]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[3]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[3]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_04, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_04, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P4")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P4")).ToString().Trim();
                            cLTH.sAGD3P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_04 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_04 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_04 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_04 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_04, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_04, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_04, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000010 writes its term and exam marks to the cells ending in _05,
                    // but keeps its averages as raw strings instead of cells. This block and the
                    // two after it make no upd_TTLs call, so their marks reach the totals only
                    // through the merged line after the loop.
                    if (sAGAENB == "0000000010")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        // This group's marks are kept raw instead of printed per subject. They are
                        // averaged after the loop, because the booklet shows one combined line for
                        // them.
                        sAGD12A_10 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();

                        // The exam mark is still printed per subject in its own cell; only the
                        // averages are merged.
                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_05 = cls_Static.sMarkPrintValue(S1);
                            // If this condition fails, sAGS1AV_10 stays empty, so this code adds
                            // nothing to the merged first-semester average.
                            sAGS1AV_10 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            // This value is kept raw, like sAGD12A_10. It stays empty outside
                            // semester 2.
                            sAGD34A_10 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_05 = cls_Static.sMarkPrintValue(S1);
                                // The second-semester and year averages get values only when exams
                                // exist. Otherwise they stay empty and add nothing to the merged
                                // line.
                                sAGS2AV_10 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                sAGS12A_10 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }

                    // Code 0000000008 writes its term and exam cells with the suffix _06 and its
                    // averages into the _08 raw strings. It reads three term columns in each
                    // semester.
                    if (sAGAENB == "0000000008")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        sAGD12A_08 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_06 = cls_Static.sMarkPrintValue(S1);
                            sAGS1AV_08 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            sAGD34A_08 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_06 = cls_Static.sMarkPrintValue(S1);
                                sAGS2AV_08 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                sAGS12A_08 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }

                    // Code 0000000009 writes to the _07 cells and the _09 raw strings. It has a
                    // single term column in each semester.
                    if (sAGAENB == "0000000009")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        sAGD12A_09 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_07 = cls_Static.sMarkPrintValue(S1);
                            sAGS1AV_09 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            sAGD34A_09 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_07 = cls_Static.sMarkPrintValue(S1);
                                sAGS2AV_09 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                sAGS12A_09 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }
                    }

                    // Code 0000000011 fills the _08 cells with four term columns. Unlike the three
                    // merged codes before it, it feeds the totals directly.
                    if (sAGAENB == "0000000011")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P4")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P4")).ToString().Trim();
                        cLTH.sAGD1P4_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_08 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_08 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_08 = cls_Static.sMarkPrintValue(S1);
                        }

                        // Row 7 follows from the call order: rows 4 to 6 belong to the combined
                        // group, so this slot is the eighth row.
                        iIndex = (int)dtAFMXMA.Rows[7]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[7]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[7]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_08, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_08, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P4")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P4")).ToString().Trim();
                            cLTH.sAGD3P4_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_08 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_08 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_08 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_08 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_08, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_08, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_08, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000013 fills the _09 cells with three term columns and reads row 8.
                    if (sAGAENB == "0000000013")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_09 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_09 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_09 = cls_Static.sMarkPrintValue(S1);
                        }

                        // Row 8 holds the setting fetched for 0000000013.
                        iIndex = (int)dtAFMXMA.Rows[8]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[8]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[8]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_09, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_09, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_09 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_09 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_09 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_09 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_09, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_09, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_09, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000018 fills the _10 cells with four term columns and uses row 9.
                    if (sAGAENB == "0000000018")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P4")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P4")).ToString().Trim();
                        cLTH.sAGD1P4_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_10 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_10 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_10 = cls_Static.sMarkPrintValue(S1);
                        }

                        iIndex = (int)dtAFMXMA.Rows[9]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[9]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[9]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_10, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_10, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P4")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P4")).ToString().Trim();
                            cLTH.sAGD3P4_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_10 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_10 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_10 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_10 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_10, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_10, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_10, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000019 fills the _11 cells with three term columns and uses row 10.
                    if (sAGAENB == "0000000019")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P2")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P2")).ToString().Trim();
                        cLTH.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P3")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P3")).ToString().Trim();
                        cLTH.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_11 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_11 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_11 = cls_Static.sMarkPrintValue(S1);
                        }

                        iIndex = (int)dtAFMXMA.Rows[10]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[10]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[10]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_11, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_11, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P2")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P2")).ToString().Trim();
                            cLTH.sAGD3P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P3")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P3")).ToString().Trim();
                            cLTH.sAGD3P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_11 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_11 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_11 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_11 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_11, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_11, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_11, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }

                    // Code 0000000014 fills the _12 cells with one term column per semester and
                    // uses row 11, the last row.
                    if (sAGAENB == "0000000014")
                    {
                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD1P1")).ToString().Trim();
                        S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD2P1")).ToString().Trim();
                        cLTH.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                        S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD12A")).ToString().Trim();
                        cLTH.sAGDsAV_12 = cls_Static.sMarkPrintValue(S1);

                        if (bExams || psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1E1")).ToString().Trim();
                            cLTH.sAGSxEx_12 = cls_Static.sMarkPrintValue(S1);
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS1AV")).ToString().Trim();
                            cLTH.sAGSxAV_12 = cls_Static.sMarkPrintValue(S1);
                        }

                        // Row 11 is the final ADD_DR row, so any new slot added to the table must
                        // come after it, or this index moves.
                        iIndex = (int)dtAFMXMA.Rows[11]["AFMXMA"];
                        sEXCELS = dtAFMXMA.Rows[11]["AFEXCL"].ToString();
                        sREXCLS = dtAFMXMA.Rows[11]["AFREXC"].ToString();
                        upd_TTLs(cLTH.sAGDsAV_12, sEXCELS, sREXCLS, iIndex, ref decAGD12A_Tot, ref iTTLORD12A, ref decAGD12A_Top, ref iTTLORD12A_Top);
                        upd_TTLs(cLTH.sAGSxAV_12, sEXCELS, sREXCLS, iIndex, ref decAGS1AV_Tot, ref iTTLORS1AV, ref decAGS1AV_Top, ref iTTLORS1AV_Top);

                        if (psSem == "2")
                        {
                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD3P1")).ToString().Trim();
                            S2 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD4P1")).ToString().Trim();
                            cLTH.sAGD3P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(S1, S2));

                            S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGD34A")).ToString().Trim();
                            cLTH.sAGDsS2AV_12 = cls_Static.sMarkPrintValue(S1);

                            if (bExams)
                            {
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2E2")).ToString().Trim();
                                cLTH.sAGS2Ex_12 = cls_Static.sMarkPrintValue(S1);
                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS2AV")).ToString().Trim();
                                cLTH.sAGS2AV_12 = cls_Static.sMarkPrintValue(S1);

                                S1 = oSqlRdrSB.GetValue(oSqlRdrSB.GetOrdinal("AGS12A")).ToString().Trim();
                                cLTH.sAGS12A_12 = cls_Static.sMarkPrintValue(S1);
                            }

                            upd_TTLs(cLTH.sAGDsS2AV_12, sEXCELS, sREXCLS, iIndex, ref decAGD34A_Tot, ref iTTLORD34A, ref decAGD34A_Top, ref iTTLORD34A_Top);
                            upd_TTLs(cLTH.sAGS2AV_12, sEXCELS, sREXCLS, iIndex, ref decAGS2AV_Tot, ref iTTLORS2AV, ref decAGS2AV_Top, ref iTTLORS2AV_Top);
                            upd_TTLs(cLTH.sAGS12A_12, sEXCELS, sREXCLS, iIndex, ref decAGS12A_Tot, ref iTTLORS12A, ref decAGS12A_Top, ref iTTLORS12A_Top);
                        }
                    }
                }
                // The reader must be closed here, before dDecFinalValue reuses the command further
                // down.
                oSqlRdrSB.Close();
                // Clearing removes @AGBANB and @AGADNB, so the next student can add them again and
                // dDecFinalValue starts from an empty parameter set.
                oSqlCmdSB.Parameters.Clear();

                // The three subjects kept as raw strings (the _10, _08 and _09 variables) are
                // averaged into one slot, 05. That slot takes its maximum and its exclusion flag
                // from row 4 only. The flags of rows 5 and 6 never affect the result.
                iIndex = (int)dtAFMXMA.Rows[4]["AFMXMA"];
                // sREXCLS is not refreshed here and keeps the value left by the subject loop, but
                // nothing below reads it.
                sEXCELS = dtAFMXMA.Rows[4]["AFEXCL"].ToString();

                // iDIVIDE counts the marks found and decVALUE sums them. Both are reset before
                // each of the five averages.
                int iDIVIDE = 0;
                decimal decVALUE = 0;

                // If row 4 is flagged "Y", the whole group is left out. The slot-05 cells then
                // stay empty and nothing is added to the totals. Otherwise only non-empty marks
                // count, so a subject with no row does not pull the average down.
                if (sAGD12A_10.Length > 0 && sEXCELS != "Y")
                {
                    // Each mark present adds one to the divisor and its decValue to the sum.
                    iDIVIDE++;
                    decVALUE = decVALUE + cls_Static.decValue(sAGD12A_10);
                }
                if (sAGD12A_08.Length > 0 && sEXCELS != "Y")
                {
                    iDIVIDE++;
                    decVALUE = decVALUE + cls_Static.decValue(sAGD12A_08);
                }
                if (sAGD12A_09.Length > 0 && sEXCELS != "Y")
                {
                    iDIVIDE++;
                    decVALUE = decVALUE + cls_Static.decValue(sAGD12A_09);
                }
                // This is a plain mean of the marks present. For example, 14 and 16 with the third
                // mark missing give (14 + 16) / 2 = 15. When none are present the cell keeps its
                // default, which the Length checks further down rely on.
                if (iDIVIDE > 0) cLTH.sAGDsAV_05 = cls_Static.sMarkDispValue(decVALUE / iDIVIDE);

                // The reset keeps the term marks just averaged out of the first-semester average.
                iDIVIDE = 0;
                decVALUE = 0;
                if (sAGS1AV_10.Length > 0 && sEXCELS != "Y")
                {
                    iDIVIDE++;
                    decVALUE = decVALUE + cls_Static.decValue(sAGS1AV_10);
                }
                if (sAGS1AV_08.Length > 0 && sEXCELS != "Y")
                {
                    iDIVIDE++;
                    decVALUE = decVALUE + cls_Static.decValue(sAGS1AV_08);
                }
                if (sAGS1AV_09.Length > 0 && sEXCELS != "Y")
                {
                    iDIVIDE++;
                    decVALUE = decVALUE + cls_Static.decValue(sAGS1AV_09);
                }
                // This is the same mean: for example 12, 15 and 18 give 45 / 3 = 15.
                if (iDIVIDE > 0) cLTH.sAGSxAV_05 = cls_Static.sMarkDispValue(decVALUE / iDIVIDE);

                // The group enters the totals once, as a single subject worth row 4's maximum, not
                // as three separate subjects.
                if (cLTH.sAGDsAV_05.Length > 0 && sEXCELS != "Y")
                {
                    // Continuing the example, 15 is added to the total and row 4's maximum is
                    // added once to the sum of maxima, however many of the three codes had marks.
                    decAGD12A_Tot = decAGD12A_Tot + cls_Static.decValue(cLTH.sAGDsAV_05);
                    // Only the total and the sum of maxima grow here. The _Top pair is left as it
                    // was, so the rescaled results below are computed from the other subjects
                    // alone.
                    iTTLORD12A = iTTLORD12A + iIndex;
                }
                if (cLTH.sAGSxAV_05.Length > 0 && sEXCELS != "Y")
                {
                    decAGS1AV_Tot = decAGS1AV_Tot + cls_Static.decValue(cLTH.sAGSxAV_05);
                    iTTLORS1AV = iTTLORS1AV + iIndex;
                }

                // The second-semester and year parts of the group exist only when printing
                // semester 2, matching the per-subject blocks.
                if (psSem == "2")
                {
                    // The counters are reset, as before each first-semester average.
                    iDIVIDE = 0;
                    decVALUE = 0;
                    if (sAGD34A_10.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGD34A_10);
                    }
                    if (sAGD34A_08.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGD34A_08);
                    }
                    if (sAGD34A_09.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGD34A_09);
                    }
                    // In semester 2 without exams, only this term average can get a value; the two
                    // averages below stay empty.
                    if (iDIVIDE > 0) cLTH.sAGDsS2AV_05 = cls_Static.sMarkDispValue(decVALUE / iDIVIDE);

                    iDIVIDE = 0;
                    decVALUE = 0;
                    if (sAGS2AV_10.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGS2AV_10);
                    }
                    if (sAGS2AV_08.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGS2AV_08);
                    }
                    if (sAGS2AV_09.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGS2AV_09);
                    }
                    if (iDIVIDE > 0) cLTH.sAGS2AV_05 = cls_Static.sMarkDispValue(decVALUE / iDIVIDE);

                    iDIVIDE = 0;
                    decVALUE = 0;
                    if (sAGS12A_10.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGS12A_10);
                    }
                    if (sAGS12A_08.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGS12A_08);
                    }
                    if (sAGS12A_09.Length > 0 && sEXCELS != "Y")
                    {
                        iDIVIDE++;
                        decVALUE = decVALUE + cls_Static.decValue(sAGS12A_09);
                    }
                    if (iDIVIDE > 0) cLTH.sAGS12A_05 = cls_Static.sMarkDispValue(decVALUE / iDIVIDE);

                    if (cLTH.sAGDsS2AV_05.Length > 0 && sEXCELS != "Y")
                    {
                        decAGD34A_Tot = decAGD34A_Tot + cls_Static.decValue(cLTH.sAGDsS2AV_05);
                        iTTLORD34A = iTTLORD34A + iIndex;
                    }
                    if (cLTH.sAGS2AV_05.Length > 0 && sEXCELS != "Y")
                    {
                        decAGS2AV_Tot = decAGS2AV_Tot + cls_Static.decValue(cLTH.sAGS2AV_05);
                        iTTLORS2AV = iTTLORS2AV + iIndex;
                    }
                    if (cLTH.sAGS12A_05.Length > 0 && sEXCELS != "Y")
                    {
                        decAGS12A_Tot = decAGS12A_Tot + cls_Static.decValue(cLTH.sAGS12A_05);
                        iTTLORS12A = iTTLORS12A + iIndex;
                    }
                }

                // A total is shown only when at least one subject contributed a maximum. Totals
                // with no contribution keep their report fields empty.
                if (iTTLORD12A > 0)
                {
                    // The printed total is the plain sum of the subject averages and is not
                    // rescaled.
                    cLTH.sTTLS1DsAvr = cls_Static.sMarkDispValue(decAGD12A_Tot);
                    // The "####" custom format prints every digit of a positive integer, so a sum
                    // of maxima of 200 becomes "200".
                    cLTH.sTTLS1DsAvrMax = iTTLORD12A.ToString("####");

                    if (iTTLORD12A_Top > 0)
                    {
                        // The summed top values are rescaled from the summed maxima to the iAAPMXX
                        // scale before the result is looked up. For example, a top total of 150
                        // over maxima of 200 with iAAPMXX = 20 gives 150 * 20 / 200 = 15. The _Top
                        // > 0 guard keeps this division from running on zero.
                        S1 = cls_Static.sMarkDispValue((decAGD12A_Top * (decimal)iAAPMXX) / iTTLORD12A_Top);
                        // The gender code selects the wording, and S3 selects the result set used
                        // for the semester lines.
                        cLTH.sRsltS1DsAvr = cls_Static.sGet_Result(S1, sADGEND, S3);
                    }
                }

                if (iTTLORS1AV > 0)
                {
                    // The first-semester average total follows the same pattern as the term line
                    // above.
                    cLTH.sTTLS1Avr = cls_Static.sMarkDispValue(decAGS1AV_Tot);
                    cLTH.sTTLS1AvrMax = iTTLORD12A.ToString("####");

                    if (iTTLORS1AV_Top > 0)
                    {
                        // For example, a top sum of 120 over a divisor of 160 with iAAPMXX = 20
                        // gives 120 * 20 / 160 = 15, which is then looked up with S3.
                        S1 = cls_Static.sMarkDispValue((decAGS1AV_Top * (decimal)iAAPMXX) / iTTLORS1AV_Top);
                        cLTH.sRsltS1Avr = cls_Static.sGet_Result(S1, sADGEND, S3);
                    }
                }

                if (iTTLORD34A > 0)
                {
                    // This second-semester term line can only be set in semester 2, because its
                    // counter stays at zero otherwise.
                    cLTH.sTTLS2DsAvr = cls_Static.sMarkDispValue(decAGD34A_Tot);
                    cLTH.sTTLS2DsAvrMax = iTTLORD34A.ToString("####");

                    if (iTTLORD34A_Top > 0)
                    {
                        // This is the same rescaling with the second-semester term pair.
                        S1 = cls_Static.sMarkDispValue((decAGD34A_Top * (decimal)iAAPMXX) / iTTLORD34A_Top);
                        cLTH.sRsltS2DsAvr = cls_Static.sGet_Result(S1, sADGEND, S3);
                    }
                }

                if (iTTLORS2AV > 0)
                {
                    // The second-semester average line needs both semester 2 and bExams; without
                    // them, its counter stays at zero.
                    cLTH.sTTLS2Avr = cls_Static.sMarkDispValue(decAGS2AV_Tot);
                    cLTH.sTTLS2AvrMax = iTTLORD34A.ToString("####");

                    if (iTTLORS2AV_Top > 0)
                    {
                        // This is the same rescaling with the second-semester average pair.
                        S1 = cls_Static.sMarkDispValue((decAGS2AV_Top * (decimal)iAAPMXX) / iTTLORS2AV_Top);
                        cLTH.sRsltS2Avr = cls_Static.sGet_Result(S1, sADGEND, S3);
                    }
                }

                if (iTTLORS12A > 0)
                {
                    // dDecFinalValue is given the shared command and so runs while the connection
                    // is still open. The reader must be closed and the parameters cleared before
                    // this point, or a second reader or a repeated parameter name would fail.
                    decAGS12A_Tot = cls_Static.dDecFinalValue(oSqlCmdSB, sADNUMB, decAGS12A_Tot);
                    // The value returned by dDecFinalValue, not the raw sum, is what gets printed
                    // as the year total.
                    cLTH.sTTLSem12 = cls_Static.sMarkDispValue(decAGS12A_Tot);
                    cLTH.sTTLMax = iTTLORD12A.ToString("####");

                    if (iTTLORS12A_Top > 0)
                    {
                        // The top value goes through the same dDecFinalValue step as the total, so
                        // both stay comparable before scaling by iAAPMXX.
                        S1 = cls_Static.sMarkDispValue((cls_Static.dDecFinalValue(oSqlCmdSB, sADNUMB, decAGS12A_Top) * (decimal)iAAPMXX) / iTTLORS12A_Top);
                        // The year result is looked up with S4, while the semester results above
                        // use S3. Both come from Get_AAPMXX.
                        cLTH.sResult = cls_Static.sGet_Result(S1, sADGEND, S4);
                    }
                }

                // Rank text is added in every mode except semester 1.
                if (psSem != "1")
                    cLTH.sAGS12A_Top = "الترتيب: " + cSR.sGet_Student_Rank(sADNUMB, sADGEND);

                // cLT collects one holder per printed student and is the report's data source.
                cLT.Add(cLTH);

                // D advances here only after the student's holder has been added to the list.
                D++;
            }
            // The reader, command and connection are released only after all students are done.
            // The report then works from the in-memory list.
            oSqlRdrSB.Dispose();
            // Dispose is called on the reader and the command before the connection is closed.
            oSqlCmdSB.Dispose();
            // After this point the holders in cLT and the Parms array are all the report needs.
            oSqlConSB.Close();

            // "DataSet1" must match the dataset name inside the .rdlc, and Parms must match its
            // parameter names, or the report will not render.
            frmReport x = new frmReport("DataSet1", "", "BelvaVia.rptLivret_04_06_DS.rdlc", cLT, null, Parms, false);
            // The bar is hidden before the window opens, so it does not stay on the form behind
            // the report.
            pBarEx.Visible = false;
            // Show opens the report window without blocking, so the method returns as soon as the
            // window appears.
            x.Show();
        }
    }
}
