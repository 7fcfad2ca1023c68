/*
 * Builds and opens a report of alphabetic marks for one class and section, with one entry per
 * ticked student. It first loads each subject's maximum mark and two flags into a table read back
 * by row position. It then checks whether the chosen term's exam column holds any marks for the
 * class, and builds a rank list. For each student, taken in list order or in rank order, it reads
 * the mark rows over one shared connection and command and fills a cls_Livret_O_H with display
 * values. Included subjects are summed into term and yearly averages with result wording. The
 * filled collection and nine report parameters then go to frmReport.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        #region Events

        /// <summary>
        /// psAANUMB and psABNUMB select the class and section for every query and for the rank
        /// lookup; psAANAMA and psABNAME only feed the class title. psSem steers the flow. "1" sums
        /// AGS1E1 for the exam check and adds no rank line. "2" adds the second-term and yearly
        /// blocks and builds the rank list with "AGS12A". Any other value takes the AGS2E2 exam
        /// check and the AGS1AV rank list, still adds the rank line, and runs none of the
        /// second-term blocks.
        /// </summary>
        private void Print00_01_03_Alpha_V2(
            string psAANUMB, string psABNUMB,
            string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
        {
            // The progress bar is shown and reset before any database work. DoEvents lets it
            // repaint, because the work below runs on the calling thread and only yields where
            // DoEvents is called.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();

            string sAAPMBB = "", sAAFPMB = "", sAAPMOV = "";
            // The three strings start empty so they are definitely assigned when passed by ref.
            // Whatever Get_AAPMXX leaves in them is used as is, with no further check in this
            // method.
            cls_Static.Get_AAPMXX(psAANUMB, ref sAAPMBB, ref sAAFPMB, ref sAAPMOV);

            // sAAPMOV comes back from Get_AAPMXX as text. A blank or non-numeric value gives 0, so
            // the default of 20 is used. This is only a starting value, because every subject
            // block below overwrites iAFMXMA from dt.
            int iAFMXMA = cls_Static.iValue(sAAPMOV);
            if (iAFMXMA == 0)
                iAFMXMA = 20;

            // Nine slots are filled in order: 0 holds the class title, 1 the date, and 2 to 8
            // seven per-subject parameters that are all given empty text. Adding a parameter needs
            // a larger array, because every slot from 0 to 8 is already taken.
            Microsoft.Reporting.WinForms.ReportParameter[] RptParams = new Microsoft.Reporting.WinForms.ReportParameter[9];

            string sValue = "";
            // When cls_Static.bCANUMBs is set, cls_Static.sCAAANM is placed between the class name
            // and a fixed Arabic label that comes before the section name. Otherwise the label
            // follows the class name directly after two spaces.
            if (cls_Static.bCANUMBs)
                sValue = psAANAMA + " " + cls_Static.sCAAANM + "  " + "الشعبة" + " : " + psABNAME;
            else
                sValue = psAANAMA + "  " + "الشعبة" + " : " + psABNAME;
            RptParams[0] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", sValue);

            // The date parameter is the picker's date when chkDate00 is ticked and today's date
            // otherwise. Both are formatted yyyy-MM-dd, with a four-digit year and two-digit month
            // and day.
            if (chkDate00.Checked)
                sValue = dtpDate00.Value.ToString("yyyy-MM-dd");
            else
                sValue = DateTime.Now.ToString("yyyy-MM-dd");
            RptParams[1] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", sValue);

            // dt holds one row per subject, and the loop reads it only by position: row 0 sARABIC,
            // 1 sFRENCH, 2 sMATH, 3 sSCIENCE, 4 sGEOGRAPHIC, 5 sTARBIA, 6 sHISTORY, 7 sART, 8
            // sMUSIC, 9 sTHEATRE, 10 sSPORT. The order of the ADD_DR calls below fixes these
            // positions. Reordering, removing or inserting a call shifts every Rows[n] lookup in
            // the loop.
            DataTable dt = new DataTable();
            // AFMXMA is typed int because the loop unboxes it with a direct (int) cast. The two
            // flag columns have no type given, so they default to string and are read back with
            // ToString.
            dt.Columns.Add("AFMXMA", typeof(int));
            dt.Columns.Add("AFEXCL");
            dt.Columns.Add("AFREXC");

            // sAFEXCL and sAFREXC are filled by reference on each sGet_AFMXMA call and copied into the row by
            // ADD_DR. Inside the loop they are reused to hold the current subject's AFEXCL and
            // AFREXC.
            string sAFEXCL, sAFREXC;
            sAFEXCL = sAFREXC = "";
            // sAFMXMA receives the subject's maximum mark, which ADD_DR stores alongside the two flags.
            // All eleven calls use the same class number, so the table describes one class.
            string sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sARABIC, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            // Every per-subject report parameter carries empty text. Only the names ending 01 to
            // 05, 08 and 11 are created, so no parameter exists for the subjects at rows 5, 6, 8
            // and 9.
            RptParams[2] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA01", "");

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sFRENCH, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            RptParams[3] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA02", "");

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sMATH, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            RptParams[4] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA03", "");

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sSCIENCE, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            RptParams[5] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA04", "");

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sGEOGRAPHIC, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            RptParams[6] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA05", "");

            // Tarbia and history, at rows 5 and 6, get no report parameter here. In the loop they
            // are folded together with geography into one combined entry.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sTARBIA, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sHISTORY, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sART, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            RptParams[7] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA08", "");

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sMUSIC, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sTHEATRE, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);

            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, cls_Static.sSPORT, ref sAFEXCL, ref sAFREXC);
            ADD_DR(dt, sAFMXMA, sAFEXCL, sAFREXC);
            RptParams[8] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA11", "");

            // The rank list covers this class and section. It fixes the print order when
            // chkOrderAlphatic is clear, and it supplies the rank line whenever psSem is not "1".
            cls_Students_Rank cSR = null;
            if (psSem == "2")
                cSR = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                cSR = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");

            // One connection and one command serve every query in the method. SqlClient allows
            // only one open reader per connection unless multiple active result sets are enabled,
            // so each reader below is closed before the command runs again.
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            cn.Open();
            System.Data.SqlClient.SqlCommand cm = cn.CreateCommand();

            string sSQLCmmnd = "";
            // The exam check sums the current term's exam column, converted to money, over the
            // mark rows of students in this class and section, filtered by sBANUMB and sCACODE.
            // psSem "1" sums AGS1E1; any other value sums AGS2E2.
            if (psSem == "1")
                sSQLCmmnd = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB WHERE " +
                    "AGBANB=@AGBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADABNB=@ADABNB";
            else
                sSQLCmmnd = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB WHERE " +
                    "AGBANB=@AGBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADABNB=@ADABNB";

            cm.CommandText = sSQLCmmnd;
            // Parameters are cleared before each new command text because the same command object
            // is reused, and a second parameter named @AGBANB would otherwise pile up in the
            // collection. The ?? "" guards turn a null source into an empty string.
            cm.Parameters.Clear();
            cm.Parameters.AddWithValue("@AGBANB", cls_Static.sBANUMB ?? "");
            cm.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            cm.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            cm.Parameters.AddWithValue("@ADABNB", psABNUMB ?? "");
            System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
            // When no mark row matches, SUM still returns one row holding NULL. DBNull's ToString
            // gives an empty string, so s2 is empty in that case as well as in the no-row branch.
            string s2 = "";
            if (dr.Read())
                s2 = dr.GetValue(0).ToString();
            else
                s2 = "";
            // The reader is closed right away so the command can be reused. From here on, the exam
            // sum lives only in s2.
            dr.Close();

            bool bCheckExam = false;
            // bCheckExam is true only when decValue of the sum is not zero. In the first-term part
            // of each subject block it gates the exam and result columns unless psSem is "2". In
            // the second-term part it gates the exam, result and yearly columns for every term.
            // Example: a class whose exam column sums to 0 shows and totals only the term
            // averages.
            if (cls_Static.decValue(s2) == 0)
                bCheckExam = false;
            else
                bCheckExam = true;

            // These hold raw mark text for the current subject row and are reused from one subject
            // block to the next. Inside each block, sAGD12A and sAGS1E1 also carry the second-term
            // and yearly columns once their first-term content has been turned into display
            // fields.
            string sGEND, sAGAENB, sAGD1P1, sAGD2P1, sAGD1P2, sAGD2P2, sAGD1P3, sAGD2P3, sAGD1P4, sAGD2P4, sAGD12A, sAGS1E1, sAGS1AV;
            // The _05, _06 and _07 copies keep the raw values of geography, tarbia and history
            // after the reader moves on, so the three can be averaged together once all mark rows
            // are read. They are reset per student, so a subject missing for that student stays
            // empty and is left out of the combined average.
            string sAGD12A_05, sAGD12A_06, sAGD12A_07, sAGS1E1_05, sAGS1E1_06, sAGS1E1_07, sAGS1AV_05, sAGS1AV_06, sAGS1AV_07,
                sAGD34A_05, sAGD34A_06, sAGD34A_07, sAGS2E2_05, sAGS2E2_06, sAGS2E2_07, sAGS2AV_05, sAGS2AV_06, sAGS2AV_07,
                sAGS12A_05, sAGS12A_06, sAGS12A_07;

            // The accumulators come in five groups. X1 collects the sAGDsAV_nn displays, X2
            // sAGSxAV_nn, X3 sAGDsS2AV_nn, X4 sAGS2AV_nn and X5 sAGS12A_nn. Each group has two
            // decimal sums and two int totals, all passed by ref to upd_TTLs_Alpha with the
            // subject's maximum. The combined geography entry adds its stored value to both sums
            // and iAFMXMA to both totals.
            int iX1_S1_1, iX1_S1_2, iX2_S1_1, iX2_S1_2,
                iX3_S2_1, iX3_S2_2, iX4_S2_1, iX4_S2_2, iX5_S12_1, iX5_S12_2;
            decimal dX1_S1_1, dX1_S1_2, dX2_S1_1, dX2_S1_2,
                dX3_S2_1, dX3_S2_2, dX4_S2_1, dX4_S2_2, dX5_S12_1, dX5_S12_2;

            // X6 to X10 count the subjects that have a non-empty display and are not excluded, one
            // step per subject, matching X1 to X5 in order. They are the divisors for the five
            // averages. Example: if Arabic, French and maths each show a term value and art is
            // excluded, iX6_S1_1 ends at 3.
            int iX6_S1_1, iX7_S1_1, iX8_S2_1, iX9_S2_1, iX10_S12_1;

            // cO gathers one cls_Livret_O_H per printed student, in loop order, and becomes the
            // report's data source. cOH is recreated for each student, so no field carries over
            // from the previous one.
            cls_Livret_O cO = new cls_Livret_O();
            cls_Livret_O_H cOH = null;

            // idx ends as the DT00_ADNUMBs row whose F03 equals the student number, and it is then
            // used to read the same row of DGV00. This only works when the grid and DT00_ADNUMBs
            // list the students in the same row order.
            int idx = -1;
            int iRanksLoop;
            // In list order the loop walks the rows of DT00_ADNUMBs. Otherwise it walks the rank
            // list, so in that mode a student absent from the rank list is never printed.
            if (chkOrderAlphatic.Checked)
                iRanksLoop = DT00_ADNUMBs.Rows.Count;
            else
                iRanksLoop = cSR.iGet_RanksCount();
            string sADNUMB;

            for (int iR = 0; iR < iRanksLoop; iR++)
            {
                // Integer arithmetic keeps the bar between 0 and 99. With 8 students, iR = 3 gives
                // 300 / 8 = 37. A count of zero never enters the loop, so the division never has a
                // zero divisor.
                pBarEx.Value = iR * 100 / iRanksLoop;
                Application.DoEvents();

                if (chkOrderAlphatic.Checked)
                {

                        // A row counts as ticked only when the text of its first cell is exactly
                        // "T"; any other text skips the student.
                        if (DGV00.Rows[iR].Cells[0].Value.ToString() != "T")
                            continue;

                        sADNUMB = DT00_ADNUMBs.Rows[iR]["F03"].ToString();
                        idx = -1;
                        // The search takes the first row holding this number, so idx equals iR
                        // unless an earlier row holds the same number. The tick test below then
                        // looks at that first row.
                        for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                        {
                            Application.DoEvents();
                            if (DT00_ADNUMBs.Rows[i]["F03"].ToString() == sADNUMB)
                            {
                                idx = i;
                                break;
                            }
                        }
                        if (idx < 0)
                            continue;

                        if (DGV00.Rows[idx].Cells[0].Value.ToString() != "T")
                            continue;
                }
                else
                {

                    // sGet_ADNUMB gives the student at rank position iR, and the linear search
                    // maps that student back to a DT00_ADNUMBs row. Each search is linear, so the
                    // whole pass grows with the square of the number of students.
                    sADNUMB = cSR.sGet_ADNUMB(iR);

                        idx = -1;
                        for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                        {
                            Application.DoEvents();
                            if (DT00_ADNUMBs.Rows[i]["F03"].ToString() == sADNUMB)
                            {
                                idx = i;
                                break;
                            }
                        }
                        // A student who is in the rank list but not in DT00_ADNUMBs, or who is not
                        // ticked in the grid, is skipped and adds nothing to cO.
                        if (idx < 0)
                            continue;

                        if (DGV00.Rows[idx].Cells[0].Value.ToString() != "T")
                            continue;
                }


                // Only ADGEND is used from this query. It is trimmed and later passed to
                // sGet_ResultAlpha and sGet_Student_Rank. When no student row matches, the gender
                // is empty text.
                sSQLCmmnd = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE " +
                    "ADBANB=@ADBANB AND ADNUMB=@ADNUMB";
                cm.CommandText = sSQLCmmnd;
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
                cm.Parameters.AddWithValue("@ADNUMB", sADNUMB ?? "");

                dr = cm.ExecuteReader();
                if (dr.Read())
                    sGEND = dr.GetValue(dr.GetOrdinal("ADGEND")).ToString().Trim();
                else
                    sGEND = "";
                dr.Close();

                // Every accumulator and count is reset per student, so no total carries across
                // from one student to the next.
                iX1_S1_1 = iX1_S1_2 = iX2_S1_1 = iX2_S1_2 =
                    iX3_S2_1 = iX3_S2_2 = iX4_S2_1 = iX4_S2_2 = iX5_S12_1 = iX5_S12_2 =
                    iX6_S1_1 = iX7_S1_1 = iX8_S2_1 = iX9_S2_1 = iX10_S12_1 = 0;

                dX1_S1_1 = dX1_S1_2 = dX2_S1_1 = dX2_S1_2 =
                    dX3_S2_1 = dX3_S2_2 = dX4_S2_1 = dX4_S2_2 = dX5_S12_1 = dX5_S12_2 = 0;

                // The combined-subject raw values are reset as well. Without this, a student with
                // no geography, tarbia or history row would inherit the previous student's value
                // in the combined average.
                sAGD12A_05 = sAGD12A_06 = sAGD12A_07 =
                    sAGS1E1_05 = sAGS1E1_06 = sAGS1E1_07 =
                    sAGS1AV_05 = sAGS1AV_06 = sAGS1AV_07 =
                    sAGD34A_05 = sAGD34A_06 = sAGD34A_07 =
                    sAGS2E2_05 = sAGS2E2_06 = sAGS2E2_07 =
                    sAGS2AV_05 = sAGS2AV_06 = sAGS2AV_07 =
                    sAGS12A_05 = sAGS12A_06 = sAGS12A_07 = "";

                cOH = new cls_Livret_O_H();
                // Cells 1 and 2 of the matched grid row supply the printed number and name. They
                // are read from row idx rather than iR, so both modes read the grid row that
                // belongs to this student.
                cOH.sADCNUM = DGV00.Rows[idx].Cells[1].Value.ToString();
                cOH.sStudName = DGV00.Rows[idx].Cells[2].Value.ToString();

                // All mark columns for the student come back in one query, one row per subject
                // code, ordered by AGAENB. Each row is tested against the eleven subject codes in
                // turn and leaves through continue. A row whose code matches none of them is read
                // and ignored.
                sSQLCmmnd = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV," +
                    "AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
                    "FROM CSAGPT WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB ORDER BY AGAENB";
                cm.CommandText = sSQLCmmnd;
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@AGBANB", cls_Static.sBANUMB ?? "");
                cm.Parameters.AddWithValue("@AGADNB", sADNUMB ?? "");
                dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    Application.DoEvents();
                    // AGAENB is trimmed before comparison, so padding in the stored code does not
                    // block a match. The cls_Static codes are compared as they are, with C#
                    // ordinal string equality.
                    sAGAENB = dr.GetValue(dr.GetOrdinal("AGAENB")).ToString().Trim();

                    if (sAGAENB == cls_Static.sARABIC)
                    {
                        // Only Arabic shows its first-term parts through sGet_MarkD12Avr_DispAlpha
                        // on each AGD1Pn and AGD2Pn pair. Every other subject passes the pair
                        // through sMarks_AV and then sDisplayedAlphaValue.
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(sAGD1P1, sAGD2P1);

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(sAGD1P2, sAGD2P2);

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_01 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        // The exam and result columns are read and shown in the first term only
                        // when the class has exam marks, but always when psSem is "2".
                        if (bCheckExam || psSem == "2")
                        {
                            // sAGS1E1 and sAGS1AV hold the first-term exam and result here. Below
                            // they are reused for the second-term and yearly values.
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_01 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_01 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        // Row 0 is Arabic's entry in dt. sAFEXCL is the exclude flag: "Y" keeps this
                        // subject out of every total and count.
                        iAFMXMA = (int)dt.Rows[0]["AFMXMA"];
                        sAFEXCL = dt.Rows[0]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[0]["AFREXC"].ToString();
                        // Each upd_TTLs_Alpha call receives the display value rather than the raw
                        // column, along with both flags and the maximum mark, and updates one sum
                        // pair and one total pair by reference. The display is passed even when it
                        // is empty, so how a missing mark is handled is left to upd_TTLs_Alpha.
                        upd_TTLs_Alpha(cOH.sAGDsAV_01, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_01, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        // The count rises only for a non-empty display, so each divisor step
                        // matches a subject that was able to add to the sum.
                        if (cOH.sAGDsAV_01.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_01.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        // The second-term part reads the AGD3Pn and AGD4Pn pair for each part,
                        // then the AGD34A average. Its exam, result and yearly columns depend only
                        // on bCheckExam, with no exception for psSem.
                        if (psSem == "2")
                        {

                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            // Second-term parts go through sMarks_AV even for Arabic; only the
                            // first-term parts use sGet_MarkD12Avr_DispAlpha.
                            cOH.sAGD3P1_01 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_01 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_01 = cls_Static.sDisplayedAlphaValue(sAGD12A);

                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_01 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_01 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                // sAGS1E1 is reused here to carry AGS12A, the yearly value; its
                                // earlier content is already in a display field.
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_01 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            // The second-term and yearly totals use the same maximum and flags as
                            // the first term, taken from this subject's dt row above.
                            upd_TTLs_Alpha(cOH.sAGDsS2AV_01, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_01, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_01, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            // The yearly count iX10_S12_1 rises only when the yearly display is
                            // non-empty, and in this block that display is only set under
                            // bCheckExam.
                            if (cOH.sAGDsS2AV_01.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_01.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_01.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        // continue skips the remaining code tests once a subject has matched, so
                        // each mark row feeds exactly one subject. A second row with the same code
                        // would overwrite the display fields and add to the totals again.
                        continue;
                    }

                    // French follows the Arabic pattern with two parts per term, but shows its
                    // parts through sMarks_AV and sDisplayedAlphaValue. It uses dt row 1 and the
                    // _02 fields.
                    if (sAGAENB == cls_Static.sFRENCH)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_02 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_02 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_02 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_02 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_02 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        iAFMXMA = (int)dt.Rows[1]["AFMXMA"];
                        sAFEXCL = dt.Rows[1]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[1]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_02, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_02, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_02.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_02.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {

                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_02 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_02 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_02 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_02 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_02 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_02 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_02, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_02, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_02, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_02.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_02.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_02.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }

                    // Maths has three parts in each term, P1 to P3. It uses dt row 2 and the _03
                    // fields and otherwise mirrors the French block.
                    if (sAGAENB == cls_Static.sMATH)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_03 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_03 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_03 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_03 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_03 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_03 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        iAFMXMA = (int)dt.Rows[2]["AFMXMA"];
                        sAFEXCL = dt.Rows[2]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[2]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_03, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_03, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_03.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_03.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {

                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_03 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_03 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_03 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_03 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_03 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_03 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_03 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_03, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_03, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_03, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_03.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_03.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_03.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }

                    // Science has four parts in each term and uses dt row 3 and the _04 fields.
                    if (sAGAENB == cls_Static.sSCIENCE)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        sAGD1P4 = dr.GetValue(dr.GetOrdinal("AGD1P4")).ToString().Trim();
                        sAGD2P4 = dr.GetValue(dr.GetOrdinal("AGD2P4")).ToString().Trim();
                        cOH.sAGD1P4_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_04 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_04 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_04 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        iAFMXMA = (int)dt.Rows[3]["AFMXMA"];
                        sAFEXCL = dt.Rows[3]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[3]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_04, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_04, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_04.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_04.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {

                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD1P4 = dr.GetValue(dr.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD2P4 = dr.GetValue(dr.GetOrdinal("AGD4P4")).ToString().Trim();
                            cOH.sAGD3P4_04 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_04 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_04 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_04 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_04 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_04, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_04, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_04, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_04.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_04.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_04.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }

                    // Geography, tarbia and history show their parts and term values here, but
                    // they neither call upd_TTLs_Alpha nor read their own dt rows. Their raw
                    // averages, exams and results are copied into the _05, _06 and _07 locals and
                    // totalled after the reader closes, as one combined subject.
                    if (sAGAENB == cls_Static.sGEOGRAPHIC)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_05 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_05 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_05 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        // The raw AGD12A text is kept in sAGD12A_05 as well as being shown. The
                        // raw text, not the display value, feeds the combined average.
                        sAGD12A_05 = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_05 = cls_Static.sDisplayedAlphaValue(sAGD12A_05);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1_05 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_05 = cls_Static.sDisplayedAlphaValue(sAGS1E1_05);

                            sAGS1AV_05 = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                        }

                        if (psSem == "2")
                        {
                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_05 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_05 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_05 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            // The second-term raw copies are made only when psSem is "2", so the
                            // second-term combined block has nothing to average in any other term.
                            sAGD34A_05 = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_05 = cls_Static.sDisplayedAlphaValue(sAGD34A_05);
                            if (bCheckExam)
                            {
                                sAGS2E2_05 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_05 = cls_Static.sDisplayedAlphaValue(sAGS2E2_05);

                                sAGS2AV_05 = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_05 = cls_Static.sDisplayedAlphaValue(sAGS2AV_05);

                                // The raw yearly value only decides whether the combined yearly
                                // entry is set; that entry's value is rebuilt from the two
                                // combined term results.
                                sAGS12A_05 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }

                        continue;
                    }

                    // Tarbia has three parts per term and stores its raw values in the _06 locals
                    // for the combined entry. Its dt row 5 is never read.
                    if (sAGAENB == cls_Static.sTARBIA)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_06 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_06 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_06 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        sAGD12A_06 = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_06 = cls_Static.sDisplayedAlphaValue(sAGD12A_06);
                        if (bCheckExam || psSem == "2")
                        {

                            sAGS1E1_06 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_06 = cls_Static.sDisplayedAlphaValue(sAGS1E1_06);

                            sAGS1AV_06 = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_06 = cls_Static.sDisplayedAlphaValue(sAGS1AV_06);
                        }

                        if (psSem == "2")
                        {
                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_06 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_06 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_06 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD34A_06 = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_06 = cls_Static.sDisplayedAlphaValue(sAGD34A_06);

                            if (bCheckExam)
                            {
                                sAGS2E2_06 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_06 = cls_Static.sDisplayedAlphaValue(sAGS2E2_06);

                                sAGS2AV_06 = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_06 = cls_Static.sDisplayedAlphaValue(sAGS2AV_06);

                                sAGS12A_06 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }

                        continue;
                    }

                    // History has one part per term and feeds the _07 locals. As with tarbia, its
                    // own dt row 6 is never read, so its maximum and exclude flag have no effect
                    // here.
                    if (sAGAENB == cls_Static.sHISTORY)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_07 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD12A_07 = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_07 = cls_Static.sDisplayedAlphaValue(sAGD12A_07);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1_07 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_07 = cls_Static.sDisplayedAlphaValue(sAGS1E1_07);

                            sAGS1AV_07 = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_07 = cls_Static.sDisplayedAlphaValue(sAGS1AV_07);
                        }

                        if (psSem == "2")
                        {
                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_07 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD34A_07 = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_07 = cls_Static.sDisplayedAlphaValue(sAGD34A_07);
                            if (bCheckExam)
                            {
                                sAGS2E2_07 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_07 = cls_Static.sDisplayedAlphaValue(sAGS2E2_07);

                                sAGS2AV_07 = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_07 = cls_Static.sDisplayedAlphaValue(sAGS2AV_07);

                                sAGS12A_07 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                        }

                        continue;
                    }

                    // Art has four parts per term and uses the _08 fields. Unlike the three
                    // combined subjects, it adds to the totals directly.
                    if (sAGAENB == cls_Static.sART)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        sAGD1P4 = dr.GetValue(dr.GetOrdinal("AGD1P4")).ToString().Trim();
                        sAGD2P4 = dr.GetValue(dr.GetOrdinal("AGD2P4")).ToString().Trim();
                        cOH.sAGD1P4_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_08 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_08 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_08 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        // Row 7 of dt is art.
                        iAFMXMA = (int)dt.Rows[7]["AFMXMA"];
                        sAFEXCL = dt.Rows[7]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[7]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_08, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_08, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_08.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_08.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {

                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD1P4 = dr.GetValue(dr.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD2P4 = dr.GetValue(dr.GetOrdinal("AGD4P4")).ToString().Trim();
                            cOH.sAGD3P4_08 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_08 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_08 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_08 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_08 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_08, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_08, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_08, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_08.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_08.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_08.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }

                    // Music mirrors art, with four parts per term and the _09 fields.
                    if (sAGAENB == cls_Static.sMUSIC)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        sAGD1P4 = dr.GetValue(dr.GetOrdinal("AGD1P4")).ToString().Trim();
                        sAGD2P4 = dr.GetValue(dr.GetOrdinal("AGD2P4")).ToString().Trim();
                        cOH.sAGD1P4_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_09 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_09 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_09 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        // Row 8 of dt is music.
                        iAFMXMA = (int)dt.Rows[8]["AFMXMA"];
                        sAFEXCL = dt.Rows[8]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[8]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_09, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_09, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_09.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_09.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {

                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD1P4 = dr.GetValue(dr.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD2P4 = dr.GetValue(dr.GetOrdinal("AGD4P4")).ToString().Trim();
                            cOH.sAGD3P4_09 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_09 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_09 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_09 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_09 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_09, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_09, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_09, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_09.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_09.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_09.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }

                    // Theatre has three parts per term and uses the _10 fields.
                    if (sAGAENB == cls_Static.sTHEATRE)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_10 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim();
                        sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD2P2")).ToString().Trim();
                        cOH.sAGD1P2_10 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                        sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim();
                        sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD2P3")).ToString().Trim();
                        cOH.sAGD1P3_10 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_10 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_10 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_10 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        // Row 9 of dt is theatre.
                        iAFMXMA = (int)dt.Rows[9]["AFMXMA"];
                        sAFEXCL = dt.Rows[9]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[9]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_10, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_10, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_10.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_10.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {
                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_10 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD2P2 = dr.GetValue(dr.GetOrdinal("AGD4P2")).ToString().Trim();
                            cOH.sAGD3P2_10 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD2P3 = dr.GetValue(dr.GetOrdinal("AGD4P3")).ToString().Trim();
                            cOH.sAGD3P3_10 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_10 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_10 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_10 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_10 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_10, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_10, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_10, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_10.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_10.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_10.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }

                    // Sport has one part per term and uses dt row 10 and the _11 fields. It is the
                    // last code tested, so a row that matches none of the eleven codes reaches the
                    // end of the loop body unused.
                    if (sAGAENB == cls_Static.sSPORT)
                    {
                        sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim();
                        sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD2P1")).ToString().Trim();
                        cOH.sAGD1P1_11 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                        sAGD12A = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim();
                        cOH.sAGDsAV_11 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                        if (bCheckExam || psSem == "2")
                        {
                            sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim();
                            cOH.sAGSxEx_11 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                            sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim();
                            cOH.sAGSxAV_11 = cls_Static.sDisplayedAlphaValue(sAGS1AV);
                        }

                        iAFMXMA = (int)dt.Rows[10]["AFMXMA"];
                        sAFEXCL = dt.Rows[10]["AFEXCL"].ToString();
                        sAFREXC = dt.Rows[10]["AFREXC"].ToString();
                        upd_TTLs_Alpha(cOH.sAGDsAV_11, sAFEXCL, sAFREXC, iAFMXMA, ref dX1_S1_1, ref iX1_S1_1, ref dX1_S1_2, ref iX1_S1_2);
                        upd_TTLs_Alpha(cOH.sAGSxAV_11, sAFEXCL, sAFREXC, iAFMXMA, ref dX2_S1_1, ref iX2_S1_1, ref dX2_S1_2, ref iX2_S1_2);
                        if (cOH.sAGDsAV_11.Length > 0 && sAFEXCL != "Y")
                            iX6_S1_1++;
                        if (cOH.sAGSxAV_11.Length > 0 && sAFEXCL != "Y")
                            iX7_S1_1++;

                        if (psSem == "2")
                        {
                            sAGD1P1 = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD2P1 = dr.GetValue(dr.GetOrdinal("AGD4P1")).ToString().Trim();
                            cOH.sAGD3P1_11 = cls_Static.sDisplayedAlphaValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD12A = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim();
                            cOH.sAGDsS2AV_11 = cls_Static.sDisplayedAlphaValue(sAGD12A);
                            if (bCheckExam)
                            {
                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim();
                                cOH.sAGS2Ex_11 = cls_Static.sDisplayedAlphaValue(sAGS1E1);

                                sAGS1AV = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim();
                                cOH.sAGS2AV_11 = cls_Static.sDisplayedAlphaValue(sAGS1AV);

                                sAGS1E1 = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim();
                                cOH.sAGS12A_11 = cls_Static.sDisplayedAlphaValue(sAGS1E1);
                            }

                            upd_TTLs_Alpha(cOH.sAGDsS2AV_11, sAFEXCL, sAFREXC, iAFMXMA, ref dX3_S2_1, ref iX3_S2_1, ref dX3_S2_2, ref iX3_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS2AV_11, sAFEXCL, sAFREXC, iAFMXMA, ref dX4_S2_1, ref iX4_S2_1, ref dX4_S2_2, ref iX4_S2_2);
                            upd_TTLs_Alpha(cOH.sAGS12A_11, sAFEXCL, sAFREXC, iAFMXMA, ref dX5_S12_1, ref iX5_S12_1, ref dX5_S12_2, ref iX5_S12_2);

                            if (cOH.sAGDsS2AV_11.Length > 0 && sAFEXCL != "Y") iX8_S2_1++;
                            if (cOH.sAGS2AV_11.Length > 0 && sAFEXCL != "Y") iX9_S2_1++;
                            if (cOH.sAGS12A_11.Length > 0 && sAFEXCL != "Y") iX10_S12_1++;
                        }

                        continue;
                    }
                }
                // The reader must close before the next student's queries run. The combined totals
                // that follow use only the saved locals.
                dr.Close();

                // The combined entry uses geography's dt row for its maximum and exclude flag.
                // With that flag at "Y", every test below fails and nothing from the three
                // subjects reaches the totals. Otherwise each of the three is judged only by
                // whether its raw text is empty.
                iAFMXMA = (int)dt.Rows[4]["AFMXMA"];
                sAFEXCL = dt.Rows[4]["AFEXCL"].ToString();
                // iCntr and dTemp are reused for each combined value and reset before each one.
                int iCntr = 0;
                decimal dTemp = 0;

                #region Total 05

                // The raw term averages of the three subjects are averaged over those present.
                // Example: if decValue gives 14 for geography and 16 for history and tarbia's text
                // is empty, iCntr is 2 and dTemp is 30, so 15 goes to sDisplayedAlphaValue. With
                // none present, iCntr stays 0 and the combined field is not set.
                if (sAGD12A_05.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGD12A_05);
                }

                if (sAGD12A_06.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGD12A_06);
                }

                if (sAGD12A_07.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGD12A_07);
                }

                if (iCntr > 0)
                    cOH.sAGDsAV_05x = cls_Static.sDisplayedAlphaValue(dTemp / iCntr);

                iCntr = 0;
                dTemp = 0;
                // The combined exam is averaged the same way from the three raw exam values. Those
                // values are only filled when exams were read, so in the first term with
                // bCheckExam false this field stays unset.
                if (sAGS1E1_05.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGS1E1_05);
                }

                if (sAGS1E1_06.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGS1E1_06);
                }

                if (sAGS1E1_07.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGS1E1_07);
                }

                if (iCntr > 0)
                    cOH.sAGSxEx_05x = cls_Static.sDisplayedAlphaValue(dTemp / iCntr);

                iCntr = 0;
                dTemp = 0;
                if (sAGS1AV_05.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGS1AV_05);
                }

                if (sAGS1AV_06.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGS1AV_06);
                }

                if (sAGS1AV_07.Length > 0 && sAFEXCL != "Y")
                {
                    iCntr++;
                    dTemp += cls_Static.decValue(sAGS1AV_07);
                }

                // The three raw results only decide whether the combined result is set. Its value
                // is the mean of the combined term average and the combined exam, each taken
                // through dStoredAlpha. Example: stored values of 15 and 11 give (15 + 11) / 2 =
                // 13 before display.
                if (iCntr > 0)
                    cOH.sAGSxAV_05x = cls_Static.sDisplayedAlphaValue((cls_Static.dStoredAlpha(cOH.sAGDsAV_05x) +
                        cls_Static.dStoredAlpha(cOH.sAGSxEx_05x)) / 2);

                // The combined term average enters the X1 sums once, with geography's maximum
                // added to both totals and a single step on iX6_S1_1. The three subjects therefore
                // weigh as one subject in the term average, and both sum/total pairs are updated
                // identically.
                if (cOH.sAGDsAV_05x.Length > 0 && sAFEXCL != "Y")
                {
                    dX1_S1_1 += cls_Static.dStoredAlpha(cOH.sAGDsAV_05x);
                    iX1_S1_1 += iAFMXMA;
                    dX1_S1_2 += cls_Static.dStoredAlpha(cOH.sAGDsAV_05x);
                    iX1_S1_2 += iAFMXMA;
                    iX6_S1_1++;
                }

                // The combined result is added the same way into X2 and counted once in iX7_S1_1.
                if (cOH.sAGSxAV_05x.Length > 0 && sAFEXCL != "Y")
                {
                    dX2_S1_1 += cls_Static.dStoredAlpha(cOH.sAGSxAV_05x);
                    iX2_S1_1 += iAFMXMA;
                    dX2_S1_2 += cls_Static.dStoredAlpha(cOH.sAGSxAV_05x);
                    iX2_S1_2 += iAFMXMA;
                    iX7_S1_1++;
                }
                
                #endregion
                // The second-term combined values repeat the first-term steps with the AGD34A,
                // AGS2E2, AGS2AV and AGS12A copies, all under geography's exclude flag.
                if (psSem == "2")
                {
                    #region Total 12

                    iCntr = 0;
                    dTemp = 0;
                    if (sAGD34A_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGD34A_05);
                    }

                    if (sAGD34A_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGD34A_06);
                    }

                    if (sAGD34A_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGD34A_07);
                    }

                    if (iCntr > 0)
                        cOH.sAGDsS2AV_05x = cls_Static.sDisplayedAlphaValue(dTemp / iCntr);

                    iCntr = 0;
                    dTemp = 0;
                    if (sAGS2E2_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS2E2_05);
                    }

                    if (sAGS2E2_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS2E2_06);
                    }

                    if (sAGS2E2_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS2E2_07);
                    }

                    if (iCntr > 0)
                        cOH.sAGS2Ex_05x = cls_Static.sDisplayedAlphaValue(dTemp / iCntr);

                    iCntr = 0;
                    dTemp = 0;
                    if (sAGS2AV_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS2AV_05);
                    }

                    if (sAGS2AV_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS2AV_06);
                    }

                    if (sAGS2AV_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS2AV_07);
                    }

                    // As in the first term, the combined second-term result is the mean of the
                    // combined second-term average and the combined second-term exam. It is set
                    // once any of the three raw results is present.
                    if (iCntr > 0)
                        cOH.sAGS2AV_05x = cls_Static.sDisplayedAlphaValue((cls_Static.dStoredAlpha(cOH.sAGDsS2AV_05x) +
                            cls_Static.dStoredAlpha(cOH.sAGS2Ex_05x)) / 2);

                    iCntr = 0;
                    dTemp = 0;
                    if (sAGS12A_05.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS12A_05);
                    }

                    if (sAGS12A_06.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS12A_06);
                    }

                    if (sAGS12A_07.Length > 0 && sAFEXCL != "Y")
                    {
                        iCntr++;
                        dTemp += cls_Static.decValue(sAGS12A_07);
                    }

                    // The combined yearly value is the mean of the combined first- and second-term
                    // results; for example, stored values of 13 and 15 give 14. It is set once any
                    // of the three raw yearly values is present, and those values are only read
                    // under bCheckExam.
                    if (iCntr > 0)
                        cOH.sAGS12A_05x = cls_Static.sDisplayedAlphaValue((cls_Static.dStoredAlpha(cOH.sAGSxAV_05x) +
                            cls_Static.dStoredAlpha(cOH.sAGS2AV_05x)) / 2);

                    // The three combined second-term values go into X3, X4 and X5 once each, again
                    // with geography's maximum, and each raises its own count by one.
                    if (cOH.sAGDsS2AV_05x.Length > 0 && sAFEXCL != "Y")
                    {
                        dX3_S2_1 += cls_Static.dStoredAlpha(cOH.sAGDsS2AV_05x);
                        iX3_S2_1 += iAFMXMA;
                        dX3_S2_2 += cls_Static.dStoredAlpha(cOH.sAGDsS2AV_05x);
                        iX3_S2_2 += iAFMXMA;
                        iX8_S2_1++;
                    }

                    if (cOH.sAGS2AV_05x.Length > 0 && sAFEXCL != "Y")
                    {
                        dX4_S2_1 += cls_Static.dStoredAlpha(cOH.sAGS2AV_05x);
                        iX4_S2_1 += iAFMXMA;
                        dX4_S2_2 += cls_Static.dStoredAlpha(cOH.sAGS2AV_05x);
                        iX4_S2_2 += iAFMXMA;

                        iX9_S2_1++;
                    }

                    if (cOH.sAGS12A_05x.Length > 0 && sAFEXCL != "Y")
                    {
                        dX5_S12_1 += cls_Static.dStoredAlpha(cOH.sAGS12A_05x);
                        iX5_S12_1 += iAFMXMA;
                        dX5_S12_2 += cls_Static.dStoredAlpha(cOH.sAGS12A_05x);
                        iX5_S12_2 += iAFMXMA;

                        iX10_S12_1++;
                    }
                    
                    #endregion
                }

                #region TOTALs

                // Each total is shown only when its first maximum total is positive. It is then
                // divided by its subject count rather than by that maximum, which acts only as a
                // gate. Example: stored values 15, 12 and 18 from three included subjects give
                // dX1_S1_1 = 45 and iX6_S1_1 = 3, so 15 is displayed.
                if (iX1_S1_1 > 0)
                {
                    cOH.sTTLS1DsAvr = cls_Static.sDisplayedAlphaValue(dX1_S1_1 / iX6_S1_1);
                    // The *Max fields are always set to empty text, so the maximum totals never
                    // reach the report.
                    cOH.sTTLS1DsAvrMax = "";
                    // The result wording is produced only when the second total is also positive;
                    // otherwise the result field keeps whatever cls_Livret_O_H started with.
                    if (iX1_S1_2 > 0)
                    {
                        // s2 is reused to hold the displayed average; its exam-check content is no
                        // longer needed.
                        s2 = cOH.sTTLS1DsAvr;
                        // The result wording depends on the displayed average, the gender and the
                        // term pass mark read by Get_AAPMXX.
                        cOH.sRsltS1DsAvr = cls_Static.sGet_ResultAlpha(s2, sGEND, sAAPMBB);
                    }
                }

                // The first-term result average uses the X2 sum with iX7_S1_1 as divisor, and the
                // same pass mark as the term average.
                if (iX2_S1_1 > 0)
                {
                    cOH.sTTLS1Avr = cls_Static.sDisplayedAlphaValue(dX2_S1_1 / iX7_S1_1);
                    cOH.sTTLS1AvrMax = "";
                    if (iX2_S1_2 > 0)
                    {
                        s2 = cOH.sTTLS1Avr;
                        cOH.sRsltS1Avr = cls_Static.sGet_ResultAlpha(s2, sGEND, sAAPMBB);
                    }
                }

                // The X3 to X5 totals only grow when psSem is "2", so in any other term these
                // blocks leave their fields unset.
                if (iX3_S2_1 > 0)
                {
                    cOH.sTTLS2DsAvr = cls_Static.sDisplayedAlphaValue(dX3_S2_1 / iX8_S2_1);
                    cOH.sTTLS2DsAvrMax = "";
                    if (iX3_S2_2 > 0)
                    {
                        s2 = cOH.sTTLS2DsAvr;
                        cOH.sRsltS2DsAvr = cls_Static.sGet_ResultAlpha(s2, sGEND, sAAPMBB);
                    }
                }

                // The second-term result average uses the X4 sum with iX9_S2_1 as divisor and the
                // term pass mark sAAPMBB.
                if (iX4_S2_1 > 0)
                {
                    cOH.sTTLS2Avr = cls_Static.sDisplayedAlphaValue(dX4_S2_1 / iX9_S2_1);
                    cOH.sTTLS2AvrMax = "";
                    if (iX4_S2_2 > 0)
                    {
                        s2 = cOH.sTTLS2Avr;
                        cOH.sRsltS2Avr = cls_Static.sGet_ResultAlpha(s2, sGEND, sAAPMBB);
                    }
                }

                if (iX5_S12_1 > 0)
                {
                    // The yearly sum passes through dDecFinalValueAlpha before the division,
                    // unlike the four term totals. Moving that step after the division could
                    // change the yearly figure.
                    dX5_S12_1 = cls_Static.dDecFinalValueAlpha(dX5_S12_1);

                    cOH.sTTLSem12 = cls_Static.sDisplayedAlphaValue(dX5_S12_1 / iX10_S12_1);
                    cOH.sTTLMax = "";
                    if (iX5_S12_2 > 0)
                    {
                        s2 = cOH.sTTLSem12;
                        // Only the yearly result uses sAAFPMB from Get_AAPMXX. The term results
                        // pass sAAPMBB instead.
                        cOH.sResult = cls_Static.sGet_ResultAlpha(s2, sGEND, sAAFPMB);
                    }
                }
                #endregion

                // Any term other than "1" adds a rank line: a fixed Arabic label, a colon and a
                // space, then cSR.sGet_Student_Rank for this student and gender.
                if (psSem != "1")
                    cOH.sAGS12A_Top = "الترتيب" + ": " +
                        cSR.sGet_Student_Rank(sADNUMB, sGEND);

                // cO receives the students in loop order, so list mode follows DT00_ADNUMBs and
                // rank mode follows the rank list.
                cO.Add(cOH);
            }

            // dr is the last reader opened and is already closed. The reader, command and
            // connection are disposed only after the loop, so the connection stays open for the
            // whole build.
            dr.Dispose();
            cm.Dispose();
            cn.Dispose();

            // frmReport receives the dataset name "DataSet1", the report resource name, cO as the
            // data and the nine parameters; the remaining arguments are empty text, null and
            // false.
            frmReport frm = new frmReport("DataSet1", "", "BelvaVia.rptLivret_01_03_V3.rdlc", cO, null, RptParams, false);

            // The progress bar is hidden before the report window opens. Show returns at once, so
            // the method ends while the report stays open.
            pBarEx.Visible = false;
            frm.Show();
        }

        #endregion
    }
}
