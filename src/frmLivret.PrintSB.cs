/*
 * Builds one printable report-book row for each checked student of a section and term, then hands
 * the collected rows and 26 report parameters to a report window. It first reads each subject's
 * maximum and two flag strings into an in-memory table, whose row positions the marks loop later
 * depends on. It then walks the rank list for the section, matches each student to the loaded
 * table and grid, and reads identity data and per-subject marks over one shared connection and
 * command. Each marks row is routed by subject code to fields of a cls_Livret_O_H item and passed
 * to upd_TTLs, which builds term and yearly totals through ref arguments. After the rows are read,
 * the totals are scaled by the coefficient and turned into a pass result and a rank, and the item
 * is added to the list that feeds the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// Builds the report book for the checked students of one section and term and opens it in
        /// a report window. psSem "1" shows the first term. Any other value shows the second term
        /// and also adds the yearly columns, totals and result.
        /// </summary>
        private void Print00_SB_SB(string psAANUMB, 
            string psABNUMB, string psAANAMA, string psABNAME, 
            string psSemName, string psSem, string psMarkType)
        {
            // The bar is shown and set back to zero before any work starts, because an earlier
            // print leaves its last loop value in the control.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            // DoEvents lets the progress bar repaint while this long method runs on the UI thread.
            // Clicks can also be handled during that time.
            Application.DoEvents();
            // sAPMORD only supplies an empty starting value for the three strings below. C#
            // requires ref arguments to be definitely assigned before the call, so all three are
            // set here even though Get_AAPMXX fills them and only what it leaves behind is used
            // later.
            string sAPMORD = "";
            string sSN, sTPSN;
            string sS2 = sAPMORD;
            sTPSN = sSN = sAPMORD;
            // The three values are filled by reference. sSN is later passed to the first-term
            // result and sTPSN to the second-term result. sS2 supplies the scaling coefficient.
            cls_Static.Get_AAPMXX (psAANUMB, ref sSN, ref sTPSN, ref sS2);
            int iCoef20 = cls_Static.iValue(sS2);
            // A zero or unreadable coefficient falls back to 20. Averages are rescaled to this
            // range: for example, a total of 150 out of a maximum of 200 with coefficient 20 gives
            // 150 * 20 / 200 = 15.
            if (iCoef20 == 0) iCoef20 = 20;

            // Every one of the 26 slots must be set before the report is built. Slots 22 to 25 are
            // filled in the switch before slots 19 to 21, so the order of assignment does not
            // follow the index.
            Microsoft.Reporting.WinForms.ReportParameter[] repParam = new Microsoft.Reporting.WinForms.ReportParameter[26];
            // The report parameter named psSem receives the display name psSemName, not the term
            // code. The code in psSem is never sent to the report; it only decides which database
            // columns, totals and lookups this method uses.
            repParam[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSem", psSemName);
            string sTemp;
            // bCANUMBs and sCAAANM are shared static settings. When the flag is set, sCAAANM is
            // placed between the class name and the fixed text that introduces psABNAME; otherwise
            // that text follows the class name directly.
            if (cls_Static.bCANUMBs)
                sTemp = psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME;
            else sTemp = psAANAMA + " : الشعبة " + psABNAME;
            repParam[1] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", sTemp);
            // psHidden is empty for the second term and "Y" otherwise. The report uses it to show
            // or hide the yearly columns.
            if (psSem == "2") sTemp = "";
            else sTemp = "Y";
            // Only the exact value "2" clears psHidden, while the marks blocks below test for "1".
            // A term code other than "1" or "2" therefore gets second-term marks with psHidden set
            // to "Y", and the rank lookup, which also tests for "2", ranks by AGS1AV.
            repParam[2] = new Microsoft.Reporting.WinForms.ReportParameter("psHidden", sTemp);
            // When the date box is unchecked, today's date is printed, in the fixed yyyy-MM-dd
            // form whatever the machine culture.
            if (chkDate00.Checked) sTemp = dtpDate00.Value.ToString("yyyy-MM-dd");
            else sTemp = DateTime.Now.ToString("yyyy-MM-dd");
            // psDate is passed as text, so the report prints the string exactly as it was
            // formatted above and never formats a date value itself.
            repParam[3] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", sTemp);

            // The row order of this table is a contract. The marks loop below reads it by position
            // (Rows[0] through Rows[17]), not by subject code. Adding, removing or reordering any
            // sGet_AFMXMA call shifts every later subject onto the wrong maximum and exclusion
            // flags.
            DataTable AFMXTable = new DataTable();
            // The AFMXMA column is typed int, so the marks loop can read each maximum back with a
            // plain (int) cast. The two flag columns have no type given, which makes them string
            // columns, and they are read back with ToString.
            AFMXTable.Columns.Add("AFMXMA", typeof(int));
            AFMXTable.Columns.Add("AFEXCL");
            AFMXTable.Columns.Add("AFREXC");
            // The two flag strings are declared once and serve two roles: first as outputs of
            // every sGet_AFMXMA call while the table is built, then as per-subject inputs to
            // upd_TTLs, reloaded from the table at the top of each subject block.
            string sEXCL, sREXC;
            // sEXCL and sREXC are overwritten by every sGet_AFMXMA call, so each one must be
            // copied into its table row straight after the call.
            sEXCL = sREXC = "";
            // Subject code 0000000001 becomes table row 0 and report parameter psAFMXMA01. ADD_DR
            // is given the table together with the returned maximum string and the two flags that
            // this same call just filled.
            string sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            // Up to psAFMXMA18 the repParam index runs four ahead of the parameter's number: index
            // 4 holds psAFMXMA01 and index 21 holds psAFMXMA18. Indexes 0 to 3 hold the term,
            // class, hidden flag and date.
            repParam[4] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA01", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[5] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA02", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000003", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[6] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA03", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[7] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA04", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[8] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA05", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000006", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[9] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA06", sAFMXMA);

            // Codes 1 to 7 keep numeric order, so code n lands in row n-1 and in parameter
            // psAFMXMA0n. From code 10 onward the code, the row and the parameter number no longer
            // agree.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000007", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[10] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA07", sAFMXMA);

            // Subject code 10 is stored as the eighth row (index 7), ahead of codes 8 and 9. The
            // marks loop below relies on this position, not on numeric order.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            // From here the parameter number stops matching the subject code: psAFMXMA08 carries
            // code 10, psAFMXMA09 carries code 8 and psAFMXMA10 carries code 9. The vItem field
            // suffixes in the marks loop follow these parameter numbers, not the codes.
            repParam[11] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA08", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[12] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA09", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[13] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA10", sAFMXMA);

            // Codes 15 and 16 take rows 10 and 11, before codes 11 to 13. Keep this order in step
            // with the Rows[n] indexes in the marks loop.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000015", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            // The parameter numbers continue in table-row order: psAFMXMA11 and psAFMXMA12 carry
            // codes 15 and 16, and psAFMXMA13 to psAFMXMA15 carry codes 11, 12 and 13.
            repParam[14] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA11", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000016", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[15] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA12", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[16] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA13", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000012", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[17] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA14", sAFMXMA);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[18] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA15", sAFMXMA);

            // The switch only sets column titles for slot 17 and does not touch AFMXTable. Placing
            // it between the code-13 and code-18 lookups therefore leaves the row order that the
            // marks loop relies on unchanged.
            switch (cls_Static.iSN)
            {
                // When iSN is 2060, only the main title of slot 17 is set and its three sub-titles
                // are empty strings. This lines up with the code-24 values written later into the
                // P1 column of slot 17 alone.
                case 2060:
                    repParam[22] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName17", "تربية دينية");
                    repParam[23] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1701", "");
                    repParam[24] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1702", "");
                    repParam[25] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1703", "");
                    break;

                // Every other iSN value gets a main title and three sub-titles for slot 17. The
                // literal strings are passed to the report unchanged, and every slot from 22 to 25
                // is filled on both paths.
                default:
                    repParam[22] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName17", "مسرح");
                    repParam[23] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1701", "التمثيل");
                    repParam[24] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1702", "اعداد العرض");
                    repParam[25] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsName1703", "الثقافة والتذوق الفني");
                    break;
            }

            // Code 18 becomes row 15 and psAFMXMA16. The marks loop reads row 15 whenever it meets
            // a code-18 row.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[19] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA16", sAFMXMA);

            // Under iSN 2060, row 16 holds the settings of code 24 instead of code 19. The slot-17
            // marks are replaced further down for the same setting.
            if (cls_Static.iSN == 2060)
                sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000024", ref sEXCL, ref sREXC);
            else
                sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sEXCL, ref sREXC);
            // Whichever code was looked up just above, its maximum and flags go into row 16 and
            // its maximum into psAFMXMA17. The printed maximum of slot 17 therefore follows the
            // same iSN choice as the table row.
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[20] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA17", sAFMXMA);

            // Code 14 is read last and becomes row 17 and psAFMXMA18, the final slot, even though
            // its code is lower than 15, 16, 18 and 19.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sEXCL, ref sREXC);
            ADD_DR(AFMXTable, sAFMXMA, sEXCL, sREXC);
            repParam[21] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA18", sAFMXMA);
            // sbj is assigned on both branches below. The lookup receives the course number, the
            // section number and the name of the column to rank by, and the resulting object
            // supplies the student keys, the count and each student's rank.
            cls_Students_Rank sbj = null;
            // The class rank is taken from the yearly average column for the second term, and from
            // the first-term average column otherwise.
            if (psSem == "2")
                sbj = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                sbj = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
            // One connection and one command are created once and reused for every query of every
            // student. Only the command text and parameters change between queries, and each
            // reader must be closed before the next one is opened.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmdr = conn.CreateCommand();
            SqlDataReader drd = null;
            // The local sBANUMB holds the current student's ADGEND value. It is a different value
            // from cls_Static.sBANUMB, which is sent as the @ADBANB query parameter.
            string sSql, sADNUMB, sBANUMB, sDAENB, sTemp2;
            int iIndx;
            // iTTLMax and iTTLMax12 are the divisors for the term and yearly averages, and dTTLAV2
            // and dTTLAV12 are the matching totals, all filled through upd_TTLs. The two Fxx pairs
            // are a second total and divisor that feed only the pass result.
            int iTTLMax, iTTLMax12;
            decimal dTTLAV12, dTTLAV2;
            int iTTLFxx12, iTTLFxx2;
            decimal dFxxAV12, dFxxAV2;
            // vList gathers one cls_Livret_O_H for each printed student, in rank-list order, and
            // becomes the data set handed to the report window.
            cls_Livret_O vList = new cls_Livret_O();
            cls_Livret_O_H vItem;
            // iAFMXMA, sEXCL and sREXC are reloaded from AFMXTable at the top of each subject
            // block, so a previous subject's maximum and flags never carry into the next one.
            int iAFMXMA;
            // iRank is used as a divisor for the progress bar. With zero students the loop body
            // never runs, so no division by zero occurs. The bar ranges from 0 up to (n-1)*100/n
            // and never reaches 100 inside the loop.
            int iRank = sbj.iGet_RanksCount();
            // The count is read again on every pass. The loop index is the rank-list position
            // passed to sGet_ADNUMB, so students are visited and added to vList in rank-list
            // order.
            for (int i = 0; i < sbj.iGet_RanksCount(); i++)
            {
                // Integer division truncates the percentage: with 3 students the bar shows 0, 33
                // and 66.
                pBarEx.Value = (i * 100) / iRank;
                Application.DoEvents();
                // sADNUMB is the key for every later lookup of this student: the table match, both
                // queries, Get_AM_Marks, dDecFinalValue and the rank.
                sADNUMB = sbj.sGet_ADNUMB(i);
                // -1 stands for "not found" and stays that way when the search below ends without
                // a match.
                iIndx = -1;
                // This finds the student's position in DT00_ADNUMBs by column F03. The same index
                // is then used on DGV00, so the table and the grid must hold their rows in the
                // same order.
                for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
                {
                    // DoEvents also runs once for each table row, so the window keeps processing
                    // messages during this linear search.
                    Application.DoEvents();
                    // Both sides are compared as plain strings with no trimming, so the keys must
                    // match exactly. A DBNull cell turns into an empty string and cannot match a
                    // non-empty key.
                    if (DT00_ADNUMBs.Rows[j]["F03"].ToString() == sADNUMB)
                    {
                        // The first matching row wins, and break stops the search there.
                        iIndx = j;
                        break;
                    }
                }
                // Students in the rank list but not in the loaded table are skipped.
                if (iIndx < 0)
                    continue;
                // Only rows whose first grid cell reads "T" are printed. Any other value,
                // including an unchecked box, skips the student.
                if (DGV00.Rows[iIndx].Cells[0].Value.ToString() != "T")
                    continue;
                // The accumulators are reset for each student so that one student's totals never
                // carry into the next.
                iTTLMax = iTTLMax12 = 0;
                dTTLAV12 = dTTLAV2 = 0;
                iTTLFxx12 = iTTLFxx2 = 0;
                dFxxAV12 = dFxxAV2 = 0;
                // A new item is created for each student. A subject with no marks row leaves that
                // slot's fields at whatever cls_Livret_O_H starts with.
                vItem = new cls_Livret_O_H();
                // Grid cell 1 supplies the printed student number and cell 2 the name. Both are
                // read from the grid row whose index was found in DT00_ADNUMBs.
                vItem.sADCNUM = DGV00.Rows[iIndx].Cells[1].Value.ToString();
                vItem.sStudName = DGV00.Rows[iIndx].Cells[2].Value.ToString();
                // ADGEND is read into sBANUMB. It goes to the pass-result and rank lookups, and
                // falls back to empty when the student has no row here.
                sSql = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@ADBANB AND ADNUMB=@ADNUMB";
                // Only ADGEND is read from this query. The other three selected columns are
                // returned but never used.
                cmdr.CommandText = sSql;
                // The parameters are cleared and set again per student. The marks query below
                // reuses these same two parameters without re-adding them, so their names must
                // stay the same in both queries.
                cmdr.Parameters.Clear();
                // The static course number is sent, not the local sBANUMB. The ?? operator
                // replaces a null with an empty string, so the parameter always has a value.
                cmdr.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
                cmdr.Parameters.AddWithValue("@ADNUMB", sADNUMB ?? "");
                drd = cmdr.ExecuteReader();
                // Only the first matching row is used. Any further rows are left unread and
                // dropped when the reader is closed.
                if (drd.Read())
                    sBANUMB = drd.GetValue(drd.GetOrdinal("ADGEND")).ToString().Trim();
                else sBANUMB = "";
                // The reader must be closed before the command is executed again on the same
                // connection.
                drd.Close();
                // One row comes back per subject code, ordered by code. Each row is routed by its
                // AGAENB value to exactly one of the blocks below. Codes that match no block are
                // ignored.
                sSql = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
                    "FROM CSAGPT WHERE AGBANB=@ADBANB AND AGADNB=@ADNUMB ORDER BY AGAENB";
                // The command text is replaced, but the parameter collection is left as set for
                // the first query. The marks query filters AGBANB and AGADNB on those same values,
                // so no Clear may be placed between the two queries.
                cmdr.CommandText = sSql;
                drd = cmdr.ExecuteReader();
                // A student with no marks rows leaves this loop at once. All totals stay zero, and
                // the guards further down then leave the scaled average and the result unset.
                while (drd.Read())
                {
                    // The code is trimmed before it is compared, so padded values still equal the
                    // ten-digit literals below, leading zeros included. The blocks are separate
                    // ifs rather than else-ifs, so every test runs for every row.
                    sDAENB = drd.GetValue(drd.GetOrdinal("AGAENB")).ToString().Trim();

                    // Every subject block follows the same pattern. The first term pairs the
                    // period-1 and period-2 parts (D1 with D2). The second term pairs D3 with D4
                    // and also feeds the yearly accumulators. The number of parts differs per
                    // subject, from one to four.
                    if (sDAENB == "0000000001")
                    {
                        // Code 1 reads row 0 of AFMXTable and fills the _01 fields. Every later
                        // block pairs its code with a fixed row and a fixed field suffix in the
                        // same way.
                        iAFMXMA = (int)AFMXTable.Rows[0]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[0]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[0]["AFREXC"].ToString();
                        // The term choice selects which database columns are read, but both
                        // branches write into the same vItem fields. The report's columns are
                        // therefore shared by the two terms.
                        if (psSem == "1")
                        {
                            // sTemp2 carries the part from the term's first period and sTemp the
                            // matching part from its second period. sMarks_AV combines the two,
                            // and sMarkPrintValue formats the result.
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            // Each printed part is the combined value of the matching parts from
                            // the two periods of the term, formatted for print.
                            vItem.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            // AGD12A, AGS1E1 and AGS1AV are stored values printed as they are,
                            // without combining. The second-term branch reads AGD34A, AGS2E2 and
                            // AGS2AV into the same three fields.
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_01 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_01 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_01 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            // The second term reads the D3 and D4 columns into the same P1 and P2
                            // fields used by the first term.
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_01 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_01 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_01 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            // sAGS12A_01 is filled only in this branch. In the first term, the
                            // yearly field of every subject keeps its starting value.
                            vItem.sAGS12A_01 = cls_Static.sMarkPrintValue(sTemp);
                            // Only the second term feeds the yearly totals, and it uses the stored
                            // yearly average AGS12A.
                            upd_TTLs(vItem.sAGS12A_01, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        // The term average goes into the term totals for both terms. Subject
                        // maximums are added to iTTLMax here, so iTTLMax counts only subjects that
                        // actually have a marks row.
                        upd_TTLs(vItem.sAGSxAV_01, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//01=end

                    // Code 2 uses row 1 and the _02 fields, and like code 1 it prints two parts.
                    if (sDAENB == "0000000002")
                    {
                        iAFMXMA = (int)AFMXTable.Rows[1]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[1]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[1]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_02 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_02 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_02 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_02 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_02 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_02 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_02 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_02, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        // As for code 1, the term totals receive the already formatted print
                        // string of the term average, not the raw column value, together with this
                        // subject's flags and maximum.
                        upd_TTLs(vItem.sAGSxAV_02, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//02=end

                    // Codes 3 and 20 share the settings of row 2 and the same report slot. A
                    // student is expected to have only one of the two. If both are present, the
                    // later one overwrites the slot and both are counted in the totals.
                    if (sDAENB == "0000000003" || sDAENB == "0000000020")
                    {
                        // Row 2 was built from code 3 alone, so a code-20 row is totalled with
                        // code 3's maximum and flags.
                        iAFMXMA = (int)AFMXTable.Rows[2]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[2]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[2]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_03 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_03 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_03 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_03 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_03 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_03 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_03 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_03, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_03, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//03=end

                    // This subject prints three parts, unlike the two-part subjects above.
                    if (sDAENB == "0000000004")
                    {
                        // Code 4 reads row 3 and fills the _04 fields.
                        iAFMXMA = (int)AFMXTable.Rows[3]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[3]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[3]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            // The third part is combined from the two periods in the same way as
                            // P1 and P2.
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_04 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_04 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_04 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_04 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_04 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_04 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_04 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_04, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_04, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//04=end

                    // This subject prints four parts.
                    if (sDAENB == "0000000005")
                    {
                        // Code 5 reads row 4 and fills the _05 fields.
                        iAFMXMA = (int)AFMXTable.Rows[4]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[4]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[4]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            // Only this block and the code-18 block write a P4 field. Every other
                            // slot leaves its P4 field as the item started.
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P4")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P4")).ToString().Trim();
                            vItem.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_05 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_05 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_05 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P4")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P4")).ToString().Trim();
                            vItem.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_05 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_05 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_05 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_05 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_05, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_05, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//05=end

                    // Codes 6 and 21 share row 5 and slot 06, in the same way as codes 3 and 20.
                    if (sDAENB == "0000000006" || sDAENB == "0000000021")
                    {
                        // Row 5 was built from code 6 alone, so code-21 marks are totalled with
                        // code 6's maximum and flags.
                        iAFMXMA = (int)AFMXTable.Rows[5]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[5]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[5]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_06 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_06 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_06 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_06 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_06 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_06 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_06 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_06, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_06, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//06=end

                    // Code 7 is the last subject whose table row is its code minus one, and it
                    // fills the _07 fields.
                    if (sDAENB == "0000000007")
                    {
                        iAFMXMA = (int)AFMXTable.Rows[6]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[6]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[6]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_07 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_07 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_07 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_07 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_07 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_07 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_07 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_07, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_07, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//07=end

                    // Code 10 maps to row 7 and report slot 08, following the order of the table
                    // built above.
                    if (sDAENB == "0000000010")
                    {
                        // Like every block, this one reloads the maximum and both flags from its
                        // own table row before anything is totalled.
                        iAFMXMA = (int)AFMXTable.Rows[7]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[7]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[7]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_08 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_08 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_08 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_08 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_08 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_08 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_08 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_08, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_08, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//08=end

                    if (sDAENB == "0000000008")
                    {
                        // Code 8 reads row 8, not row 7, because code 10 was placed ahead of it.
                        // It writes the _09 fields, matching psAFMXMA09.
                        iAFMXMA = (int)AFMXTable.Rows[8]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[8]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[8]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_09 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_09 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_09 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_09 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_09 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_09 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_09 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_09, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_09, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//09=end

                    // This subject has a single part, so only P1 is printed.
                    if (sDAENB == "0000000009")
                    {
                        // Code 9 reads row 9 and writes the _10 fields, matching psAFMXMA10.
                        iAFMXMA = (int)AFMXTable.Rows[9]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[9]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[9]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_10 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_10 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_10 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            // The second term also prints only P1 for this subject, so its P2, P3
                            // and P4 fields are never set.
                            vItem.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_10 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_10 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_10 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_10 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_10, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_10, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//10=end

                    if (sDAENB == "0000000015")
                    {
                        // Code 15 reads row 10 and writes the _11 fields, matching psAFMXMA11.
                        iAFMXMA = (int)AFMXTable.Rows[10]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[10]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[10]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_11 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_11 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_11 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_11 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_11 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_11 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_11 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_11, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_11, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//15=end

                    if (sDAENB == "0000000016")
                    {
                        // Code 16 reads row 11 and writes the _12 fields, matching psAFMXMA12.
                        iAFMXMA = (int)AFMXTable.Rows[11]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[11]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[11]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_12 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_12 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_12 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_12 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_12 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_12 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_12 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_12, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_12, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//16=end

                    if (sDAENB == "0000000011")
                    {
                        // Code 11 reads row 12 and writes the _13 fields with three parts.
                        iAFMXMA = (int)AFMXTable.Rows[12]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[12]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[12]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_13 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_13 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_13 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_13 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_13 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_13 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_13 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_13, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_13, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//11=end

                    if (sDAENB == "0000000012")
                    {
                        // Code 12 reads row 13 and writes the _14 fields. Like codes 1 and 2, it
                        // has two parts.
                        iAFMXMA = (int)AFMXTable.Rows[13]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[13]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[13]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_14 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_14 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_14 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_14 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_14 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_14 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_14 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_14, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_14, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//12=end

                    if (sDAENB == "0000000013")
                    {
                        // Code 13 reads row 14 and writes the _15 fields with three parts.
                        iAFMXMA = (int)AFMXTable.Rows[14]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[14]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[14]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_15 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_15 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_15 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_15 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_15 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_15 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_15 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_15, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_15, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//13=end

                    if (sDAENB == "0000000018")
                    {
                        // Code 18 reads row 15 and writes the _16 fields with all four parts.
                        iAFMXMA = (int)AFMXTable.Rows[15]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[15]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[15]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P4")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P4")).ToString().Trim();
                            vItem.sAGD1P4_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_16 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_16 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_16 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P4")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P4")).ToString().Trim();
                            vItem.sAGD1P4_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_16 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_16 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_16 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_16 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_16, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_16, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//18=end

                    // Under iSN 2060, row 16 holds the settings of code 24. This block still uses
                    // that row when a code-19 row is present.
                    if (sDAENB == "0000000019")
                    {
                        iAFMXMA = (int)AFMXTable.Rows[16]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[16]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[16]["AFREXC"].ToString();
                        // This block prints three parts into slot 17. When iSN is 2060, the
                        // override further down rewrites P1, the averages and the exam but leaves
                        // P2 and P3 as this block set them.
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_17 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_17 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_17 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_17 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_17 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_17 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_17 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_17 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_17, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        // These term totals are the only ones a code-19 row contributes, whatever
                        // iSN is. The code-24 override below changes printed fields only.
                        upd_TTLs(vItem.sAGSxAV_17, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//19=end

                    if (sDAENB == "0000000014")
                    {
                        // Code 14 reads row 17, the last table row, and writes the _18 fields.
                        iAFMXMA = (int)AFMXTable.Rows[17]["AFMXMA"];
                        sEXCL = AFMXTable.Rows[17]["AFEXCL"].ToString();
                        sREXC = AFMXTable.Rows[17]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P1")).ToString().Trim();
                            vItem.sAGD1P1_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P2")).ToString().Trim();
                            vItem.sAGD1P2_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD1P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD2P3")).ToString().Trim();
                            vItem.sAGD1P3_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD12A")).ToString().Trim();
                            vItem.sAGDsAV_18 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1E1")).ToString().Trim();
                            vItem.sAGSxEx_18 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS1AV")).ToString().Trim();
                            vItem.sAGSxAV_18 = cls_Static.sMarkPrintValue(sTemp);
                        }
                        else
                        {
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P1")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P1")).ToString().Trim();
                            vItem.sAGD1P1_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P2")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P2")).ToString().Trim();
                            vItem.sAGD1P2_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp2 = drd.GetValue(drd.GetOrdinal("AGD3P3")).ToString().Trim();
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD4P3")).ToString().Trim();
                            vItem.sAGD1P3_18 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp2, sTemp));
                            sTemp = drd.GetValue(drd.GetOrdinal("AGD34A")).ToString().Trim();
                            vItem.sAGDsAV_18 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2E2")).ToString().Trim();
                            vItem.sAGSxEx_18 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS2AV")).ToString().Trim();
                            vItem.sAGSxAV_18 = cls_Static.sMarkPrintValue(sTemp);
                            sTemp = drd.GetValue(drd.GetOrdinal("AGS12A")).ToString().Trim();
                            vItem.sAGS12A_18 = cls_Static.sMarkPrintValue(sTemp);
                            upd_TTLs(vItem.sAGS12A_18, sEXCL, sREXC, iAFMXMA,
                                ref dTTLAV12, ref iTTLMax12, ref dFxxAV12, ref iTTLFxx12);
                        }
                        upd_TTLs(vItem.sAGSxAV_18, sEXCL, sREXC, iAFMXMA,
                            ref dTTLAV2, ref iTTLMax, ref dFxxAV2, ref iTTLFxx2);
                    }//14=end
                }//while
                // The reader is closed and the parameters cleared before dDecFinalValue below
                // reuses cmdr.
                drd.Close();
                cmdr.Parameters.Clear();
                Application.DoEvents();
                // Under iSN 2060, the slot-17 columns are rebuilt from code 24 through
                // Get_AM_Marks. This runs after the marks loop, so it replaces anything a code-19
                // row wrote there. The totals are not changed by it.
                if (cls_Static.iSN == 2060)
                {
                    // These nine values are declared inside the student loop, so each student
                    // starts from fresh empty strings.
                    string sSN2060, sSN2060AV, sSN2060Ex, sSN2060S1;
                    string sSN2060P2, sSN2060S2AV, sSN2060S2Ex, sSN2060S2, sSN2060A;
                    sSN2060S2 = sSN2060S2AV = sSN2060S2Ex = sSN2060A =
                        sSN2060P2 = sSN2060S1 =
                        sSN2060 = sSN2060AV = sSN2060Ex = "";
                    // Get_AM_Marks fills the nine strings by reference for this student and code
                    // 24. The first four are used in the first term and the last five in the
                    // second. The empty starting values above are needed because ref arguments
                    // must be assigned before the call.
                    Get_AM_Marks(sADNUMB, "0000000024",
                        ref sSN2060, ref sSN2060AV, ref sSN2060Ex, 
                        ref sSN2060S1, ref sSN2060P2, ref sSN2060S2AV, 
                        ref sSN2060S2Ex, ref sSN2060S2, ref sSN2060A);
                    if (psSem == "1")
                    {
                        // Only P1, the period average, the exam and the term average are filled
                        // for this subject. The yearly value is set only in the second term.
                        vItem.sAGD1P1_17 = cls_Static.sMarkPrintValue(sSN2060);
                        vItem.sAGDsAV_17 = cls_Static.sMarkPrintValue(sSN2060AV);
                        vItem.sAGSxEx_17 = cls_Static.sMarkPrintValue(sSN2060Ex);
                        vItem.sAGSxAV_17 = cls_Static.sMarkPrintValue(sSN2060S1);
                    }
                    else
                    {
                        // The second term also writes the yearly field sAGS12A_17, as the other
                        // subjects do only in their second-term branch.
                        vItem.sAGD1P1_17 = cls_Static.sMarkPrintValue(sSN2060P2);
                        vItem.sAGDsAV_17 = cls_Static.sMarkPrintValue(sSN2060S2AV);
                        vItem.sAGSxEx_17 = cls_Static.sMarkPrintValue(sSN2060S2Ex);
                        vItem.sAGSxAV_17 = cls_Static.sMarkPrintValue(sSN2060S2);
                        vItem.sAGS12A_17 = cls_Static.sMarkPrintValue(sSN2060A);
                    }
                }
                // The printed term total comes from dTTLAV2 in both terms. The scaled average and
                // the result use either the term sums or the yearly sums, depending on psSem.
                vItem.sTTLSemx = cls_Static.sMarkDispValue(dTTLAV2);
                // The "###" format prints nothing for zero, so a student with no counted subjects
                // shows an empty maximum instead of 0.
                vItem.sTTLMax = iTTLMax.ToString("###");
                if (psSem == "1")
                {
                    // The guard avoids dividing by zero when no subject maximum was added. In that
                    // case sTTLAV20 is left unset.
                    if (iTTLMax > 0)
                        vItem.sTTLAV20 = cls_Static.sMarkDispValue(((dTTLAV2 * iCoef20) / iTTLMax));
                    // The pass result is computed only when at least one subject counted toward
                    // the result total. It is scaled the same way as the average, for example 120
                    // * 20 / 160 = 15.
                    if (iTTLFxx2 > 0)
                    {
                        // The result average uses the Fxx total and divisor, which upd_TTLs fills
                        // separately from the printed average. Decimal arithmetic keeps fractions:
                        // 95 * 20 / 120 gives 15.8333… before sMarkDispValue formats it.
                        sTemp = cls_Static.sMarkDispValue(((dFxxAV2 * iCoef20) / iTTLFxx2));
                        // The first-term result uses sSN and the second-term result uses sTPSN,
                        // both filled by Get_AAPMXX.
                        vItem.sResult = cls_Static.sGet_Result(sTemp, sBANUMB, sSN);
                    }
                }
                else
                {
                    // The yearly total is adjusted per student through cmdr, which needs the
                    // reader above closed. The adjusted value is both printed and scaled.
                    dTTLAV12 = cls_Static.dDecFinalValue(cmdr, sADNUMB, dTTLAV12);
                    // The printed yearly total is the adjusted value, so it and the scaled average
                    // below are both based on the same adjusted total.
                    vItem.sTTLSem12 = cls_Static.sMarkDispValue(dTTLAV12);

                    // With yearly maximums adding to 220 and an adjusted total of 176, the yearly
                    // average is 176 * 20 / 220 = 16. With no yearly maximum, sTTLAV20 stays
                    // unset.
                    if (iTTLMax12 > 0)
                        vItem.sTTLAV20 = cls_Static.sMarkDispValue(((dTTLAV12 * iCoef20) / iTTLMax12));
                    if (iTTLFxx12 > 0)
                    {
                        // The result total gets the same adjustment before scaling, so the result
                        // and the printed average are computed on the same basis.
                        sTemp = cls_Static.sMarkDispValue((cls_Static.dDecFinalValue(cmdr, sADNUMB, dFxxAV12) * iCoef20) / iTTLFxx12);
                        // sTPSN is the second-term value from Get_AAPMXX. sBANUMB is the ADGEND
                        // value from CSADPT, or an empty string when the student had no row there.
                        vItem.sResult = cls_Static.sGet_Result(sTemp, sBANUMB, sTPSN);
                    }
                }
                // The rank looked up by sGet_Student_Rank is stored as is.
                vItem.sAGS12A_Top = sbj.sGet_Student_Rank(sADNUMB, sBANUMB);
                // Only students who passed both skips reach this line, so vList can be shorter
                // than the rank list. An empty vList still reaches the report window below.
                vList.Add(vItem);
            }//sbj for


            // drd is null only when no student reached the queries.
            if (drd != null)
                drd.Dispose();
            // Disposing the command and then the connection closes the connection. Nothing after
            // this point touches the database.
            cmdr.Dispose();
            conn.Dispose();

            // The report is built from the collected rows and the 26 parameters. The embedded
            // report definition must declare parameters with these names.
            frmReport frmRep = new frmReport("DataSet1", "", "BelvaVia.rptLivret_SB_SB.rdlc", vList, null, repParam, false);
            // The bar is hidden before the window appears. Show returns at once, so this method
            // ends while the report window stays open.
            pBarEx.Visible = false;
            frmRep.Show();
        }
    }
}
