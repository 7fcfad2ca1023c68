/*
 * Builds one report row per selected student of a class section for one semester and opens the
 * finished report in a new window. First it reads the section's settings and, for each subject
 * code, a maximum mark and two flags, which become report parameters and rows of a small in-memory
 * table. It then walks the students in rank order and reads their marks with two parameterised
 * queries that share one connection and one command. The marks are formatted into a fresh row
 * object and run through the upd_TTLs overloads into per-student totals. The totals give rescaled
 * averages and result text, and the finished rows plus the parameter array go to frmReport.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// psSem is compared as text in two ways. The per-subject blocks take the first-semester
        /// path only for exactly "1" and the second-semester path for any other value. psHidden and
        /// the ranking column switch only on exactly "2". psAANUMB keys every settings and
        /// maximum-mark lookup, psABNUMB is passed only to the ranking, psAANAMA and psABNAME are
        /// printed, and psSemName is printed as the psSem parameter.
        /// </summary>
        private void Print00_07_09_DS(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
        {
            // The bar starts visible at zero. All the work below runs on the UI thread, so
            // DoEvents lets the form repaint before the first lookup blocks it.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();
            // The three setting strings start empty and are filled by reference from the section's
            // settings. sColumnD1 later picks the first-semester result text, sColumnD2 the
            // second-semester one, and sColumnD3 gives the scale used for every average.
            string sColumnD1 = string.Empty;
            string sColumnD2 = string.Empty;
            string sColumnD3 = string.Empty;
            cls_Static.Get_AAPMXX(psAANUMB, ref sColumnD1, ref sColumnD2, ref sColumnD3);

            // Every average below is rescaled to this value by multiplying by it and dividing by a
            // count or maximum. When sColumnD3 converts to 0 the scale falls back to 20, which
            // keeps every average from collapsing to zero. Example: a total of 300 against a
            // maximum of 400 with the default scale gives 300 * 20 / 400 = 15.
            int iStudent_Min_Mark = cls_Static.iValue(sColumnD3);
            if (iStudent_Min_Mark == 0)
                iStudent_Min_Mark = 20;

            // The array holds exactly 35 entries, and every index from 0 to 34 is assigned below;
            // index 19 is filled last, after 20 through 34. Adding a parameter means growing this
            // size. An index that is never assigned stays a null entry in the array handed to the
            // report.
            ReportParameter[] ReportParameters = new ReportParameter[35];
            // The semester name is printed as psSem, while the raw psSem code only steers the
            // branches.
            ReportParameters[00] = new ReportParameter("psSem", psSemName);
            // When bCANUMBs is set, sCAAANM is placed between the class name and the fixed section
            // label that precedes psABNAME. Otherwise the class name is followed directly by the
            // label and section name.
            if (cls_Static.bCANUMBs)
                ReportParameters[01] = new ReportParameter("psClasName", psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME);
            else
                ReportParameters[01] = new ReportParameter("psClasName", psAANAMA + " : الشعبة " + psABNAME);
            // psHidden is empty only for psSem exactly "2". Every other value, "1" included, sends
            // "Y".
            if (psSem == "2")
                ReportParameters[02] = new ReportParameter("psHidden", "");
            else
                ReportParameters[02] = new ReportParameter("psHidden", "Y");

            // A checked date box prints the picker's date and an unchecked one prints today's
            // date. Both are sent as text in yyyy-MM-dd form, so the report receives a string, not
            // a date value.
            if (chkDate00.Checked)
                ReportParameters[03] = new ReportParameter("psDate", dtpDate00.Value.ToString("yyyy-MM-dd"));
            else
                ReportParameters[03] = new ReportParameter("psDate", System.DateTime.Now.ToString("yyyy-MM-dd"));

            //Type Defination
            DataTable AFArabe = new DataTable();
            // AFArabe gets one row per subject lookup below. AFMXMA is typed int, and the two flag
            // columns are added without a type, so they hold strings. The rows are positional: the
            // mark loop reads Rows[0] to Rows[15] by fixed index, so row n is whatever the (n+1)th
            // ADD_DR call added. Reordering or removing a call shifts every later subject onto the
            // wrong maximum and flags.
            AFArabe.Columns.Add("AFMXMA", typeof(int));
            AFArabe.Columns.Add("AFEXCL"); AFArabe.Columns.Add("AFREXC");
            // Every lookup reuses these two flag variables as its by-reference outputs. Inside the
            // mark loop they are overwritten again from the current subject's table row before
            // each set of upd_TTLs calls.
            string sAFEXCL, sAFREXC; sAFEXCL = sAFREXC = "";
            
            // The same returned string feeds both the table row and the printed parameter, so the
            // maximum shown on the report and the one used in the totals come from one lookup.
            // Code "0000000001" becomes row 0 and psAFMXMA01.
            string sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[04] = new ReportParameter("psAFMXMA01", sAFMXMA); 

            // If code "0000000002" returns an empty string, code "0000000020" is tried instead,
            // and whichever result arrives fills row 1 and psAFMXMA02. The mark loop accepts
            // either code for row 1, which keeps both halves of this fallback in step.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sAFEXCL, ref sAFREXC);
            if (sAFMXMA.Length == 0)
                sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[05] = new ReportParameter("psAFMXMA02", sAFMXMA);

            // Code "0000000003" becomes row 2 and psAFMXMA03.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000003", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[06] = new ReportParameter("psAFMXMA03", sAFMXMA);

            // Code "0000000004" becomes row 3 and psAFMXMA04.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[07] = new ReportParameter("psAFMXMA04", sAFMXMA);

            // This is the second fallback pair: an empty result for "0000000005" retries with
            // "0000000021". Either result fills row 4 and psAFMXMA05, and the loop treats both
            // codes as row 4.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sAFEXCL, ref sAFREXC);
            if (sAFMXMA.Length == 0)
                sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[08] = new ReportParameter("psAFMXMA05", sAFMXMA);

            // Code "0000000006" becomes row 5 and psAFMXMA06.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000006", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[09] = new ReportParameter("psAFMXMA06", sAFMXMA);

            // Code "0000000007" becomes row 6 and psAFMXMA07.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000007", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[10] = new ReportParameter("psAFMXMA07", sAFMXMA);

            // Code "0000000010" is looked up before "0000000008" and "0000000009", so it lands in
            // row 7 and psAFMXMA08. The loop's "0000000010" block reads Rows[7] and fills the _08
            // fields to match.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[11] = new ReportParameter("psAFMXMA08", sAFMXMA);

            // Code "0000000008" becomes row 8, psAFMXMA09 and the _09 fields, one position above
            // its own number.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[12] = new ReportParameter("psAFMXMA09", sAFMXMA);

            // Code "0000000009" becomes row 9, psAFMXMA10 and the _10 fields.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[13] = new ReportParameter("psAFMXMA10", sAFMXMA);

            // From here the codes resume in order: "0000000011" becomes row 10 and psAFMXMA11.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[14] = new ReportParameter("psAFMXMA11", sAFMXMA);

            // Code "0000000012" becomes row 11 and psAFMXMA12.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000012", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[15] = new ReportParameter("psAFMXMA12", sAFMXMA);

            // Code "0000000013" becomes row 12 and psAFMXMA13.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[16] = new ReportParameter("psAFMXMA13", sAFMXMA);

            // Code "0000000018" becomes row 13, psAFMXMA14 and the _14 fields.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[17] = new ReportParameter("psAFMXMA14", sAFMXMA);

            // Code "0000000019" becomes row 14, psAFMXMA15 and the _15 fields.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[18] = new ReportParameter("psAFMXMA15", sAFMXMA);

            // Indexes 20 to 23 carry fixed Arabic course-name literals for the report to print.
            // They take no data from the database.
            ReportParameters[20] = new ReportParameter("psCrsName15", "مسرح");

            ReportParameters[21] = new ReportParameter("psCrsName1501", "التمثيل");
            ReportParameters[22] = new ReportParameter("psCrsName1502", "اعداد العرض");
            ReportParameters[23] = new ReportParameter("psCrsName1503", "الثقافة والتذوق الفني");
            // Indexes 24 to 28 copy the school's location, year and name from static fields of
            // cls_Static, as they stand when this method runs.
            ReportParameters[24] = new ReportParameter("psPRovince", cls_Static.sSchool_BDPROV);
            ReportParameters[25] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            ReportParameters[26] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            ReportParameters[27] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            ReportParameters[28] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            // The class and section names are sent again as separate parameters, alongside the
            // combined psClasName built above. Two more fixed Arabic labels follow.
            ReportParameters[29] = new ReportParameter("psAANAMA", psAANAMA);
            ReportParameters[30] = new ReportParameter("psABNAME", psABNAME);
            ReportParameters[31] = new ReportParameter("psTaalimAssassi", "التعليم الاساسي");
            ReportParameters[32] = new ReportParameter("psMarhala", "المرحلة المتوسطة");
            ReportParameters[33] = new ReportParameter("psImg_LB", "file:///" + Directory.GetCurrentDirectory() + "\\" + "images" + "\\" + "lb.bmp");
            ReportParameters[34] = new ReportParameter("psImg_cedar", "file:///" + Directory.GetCurrentDirectory() + "\\" + "images" + "\\" + "cedar.bmp");

            // Code "0000000014" is looked up after all fifteen others, so it becomes row 15 and
            // the loop's _16 fields. Its parameter still sits at index 19, psAFMXMA16. The table
            // row depends on call order, but the array index does not.
            sAFMXMA = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sAFEXCL, ref sAFREXC);
            ADD_DR(AFArabe, sAFMXMA, sAFEXCL, sAFREXC);
            ReportParameters[19] = new ReportParameter("psAFMXMA16", sAFMXMA);
            
            // For psSem exactly "2" the ranking is built on the AGS12A column name, otherwise on
            // AGS1AV. The student loop below visits students in the order this object returns
            // them, so the report rows come out in rank order.
            cls_Students_Rank cls = null;
            if (psSem == "2")
                cls = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            else
                cls = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");

            // One connection is opened for the whole print run and one command object is reused
            // for every query. Both are disposed only after the last student has been processed.
            SqlConnection Cnn = new SqlConnection(cls_Static.sConStr);
            Cnn.Open();
            SqlCommand Cmd1 = Cnn.CreateCommand();
            // dr1 is declared outside the loop so the clean-up after the loop can reach the last
            // reader. It stays null when no student passes the lookup and selection checks.
            SqlDataReader dr1 = null;

            // These hold the trimmed text of single columns from the current mark row. They are
            // overwritten by each subject block and never carry meaning from one row to the next.
            string sADNUMB, sAGAENB, sAGD1P1, sAGD1P2, sAGD1P3, sAGD1P4, sAGD2P1, sAGD2P2, sAGD2P3, sAGD2P4;
            string sAGD12A, sAGS1E1, sAGS1AV, sAGD3P1, sAGD3P2, sAGD3P3, sAGD3P4, sAGD4P1, sAGD4P2, sAGD4P3, sAGD4P4;
            string sAGD34A, sAGS2E2, sAGS2AV, sAGS12A, sSQLCmd, sMark, sADGEND;

            // These are the per-student accumulators that the upd_TTLs overloads update by
            // reference. The decimals collect mark sums and the ints collect counts or maximums
            // used as divisors. All of them are reset for each student before that student's marks
            // are read.
            decimal iTTLSemx; decimal iTTLAV1;
            int iTTLMax;
            int iTTLExEx;
            decimal iTTLExSemx; decimal iTTLSem12; decimal iTTLAV20;
            decimal iTTLExSem12;
            int iTTLSem121;
            int iTTLAvgUp; int iTTLAvgDw; int iTTLAVG;

            // cO collects one cO_H per printed student, in the order they are added, and becomes
            // the report's data.
            cls_Livret_O cO = new cls_Livret_O();
            cls_Livret_O_H cO_H;

            int intRow; int iAFMXMA;
            int iRnk;
            // The count is captured once here for the progress arithmetic, while the loop
            // condition asks cls again on every pass. With a count of zero the body never runs, so
            // the division that computes progress never sees a zero divisor.
            int iLoopCount = cls.iGet_RanksCount();
            
            for (iRnk = 0; iRnk < cls.iGet_RanksCount(); iRnk++)
            {
                // This uses integer percentage arithmetic. Example: with 40 students, iRnk 10
                // gives 1000 / 40 = 25. The last pass, iRnk 39, gives 3900 / 40 = 97, so the bar
                // is hidden before it reaches 100.
                pBarEx.Value = (iRnk * 100) / iLoopCount;
                Application.DoEvents();
                // The student key from the ranking drives both the table search and both queries
                // below.
                sADNUMB = cls.sGet_ADNUMB(iRnk);

                intRow = -1;
                // This is a linear search of DT00_ADNUMBs for the first row whose F03 column text
                // equals the key. A duplicate key resolves to the earlier row.
                for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
                {
                    if (DT00_ADNUMBs.Rows[j]["F03"].ToString() == sADNUMB)
                    {
                        intRow = j; break;
                    }
                }
                // A ranked student who is not in the table is skipped entirely and gets no report
                // row.
                if (intRow < 0)
                    continue;

                // The table row index is reused as a DGV00 row index, so the grid's rows must stay
                // in the same order as DT00_ADNUMBs. Only students whose first grid cell reads
                // exactly "T" go on to be printed.
                if (DGV00.Rows[intRow].Cells[0].Value.ToString() != "T")
                    continue;

                // Only ADGEND is read from this query, from its first returned row. The value is
                // passed on to the result text and the rank lookup.
                sSQLCmd = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT " +
                "WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
                Cmd1.CommandText = sSQLCmd;
                // The parameters are cleared and added again for each student. The mark query
                // below reuses these same two parameters without re-adding them, so they must stay
                // on the command until the clear after that query.
                Cmd1.Parameters.Clear();
                // Null keys are replaced with empty strings, because a parameter whose value is
                // null is not sent to the server at all and the query would fail.
                Cmd1.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
                Cmd1.Parameters.AddWithValue("@ADNUMB", sADNUMB ?? string.Empty);
                dr1 = Cmd1.ExecuteReader();
                // A student with no matching record gets an empty ADGEND rather than an error.
                // That empty value flows into sGet_Result and sGet_Student_Rank.
                if (dr1.Read())
                    sADGEND = dr1.GetValue(dr1.GetOrdinal("ADGEND")).ToString().Trim();
                else
                    sADGEND = "";
                // The reader must be closed before the next ExecuteReader on the same connection.
                // A SqlConnection allows only one open reader at a time unless multiple active
                // result sets are enabled.
                dr1.Close();

                //General Total
                iTTLExSemx = iTTLSem12 = 0; iTTLAV20 = 0;
                iTTLExEx = 0;
                iTTLSem121 = 0;
                iTTLAvgUp = iTTLAvgDw = iTTLAVG = 0;
                iTTLExSem12 = 0;
                iTTLSemx = iTTLAV1 = iTTLMax = 0;

                // A new row object is created for each student. A subject field that this
                // student's data never reaches keeps the value a fresh object holds, instead of
                // showing the previous student's mark.
                cO_H = new cls_Livret_O_H();
                cO_H.sADNUMB = sADNUMB;
                // The display number and name come from columns 1 and 2 of the same grid row that
                // passed the "T" check.
                cO_H.sADCNUM = DGV00.Rows[intRow].Cells[1].Value.ToString();
                cO_H.sStudName = DGV00.Rows[intRow].Cells[2].Value.ToString();

                // This query returns every subject row of the student, ordered by code. Each row
                // is handled by the one block whose code it matches, and codes with no block are
                // read past without effect. A duplicated code makes the later row overwrite the
                // printed fields, while both rows still add into the totals.
                sSQLCmd = "SELECT AGAENB" +
                ",AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A" +
                ",AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A" +
                ",AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB " +
                "AND AGADNB=@ADNUMB ORDER BY AGAENB";

                // Only the command text changes here. @BANUMB and @ADNUMB are still the values
                // added for this student.
                Cmd1.CommandText = sSQLCmd;
                dr1 = Cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    // DoEvents runs once per subject row to keep the window responsive while the
                    // reader stays open.
                    Application.DoEvents();
                    // The trimmed code is compared as a full ten-character string, so a code
                    // stored without its leading zeros matches no block.
                    sAGAENB = dr1.GetValue(dr1.GetOrdinal("AGAENB")).ToString().Trim();

                    // Code "0000000001" maps to table row 0 and the _01 fields. The row supplies
                    // this subject's maximum and flags for the upd_TTLs calls below, and it
                    // overwrites the shared flag variables.
                    if (sAGAENB == "0000000001")
                    {
                        // The cast requires the AFMXMA cell to hold an int. A DBNull in that cell
                        // would throw InvalidCastException here.
                        iAFMXMA = (int)AFArabe.Rows[0]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[0]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[0]["AFREXC"].ToString();
                        // On the first-semester path each printed part is the sMarks_AV of a D1
                        // column and its matching D2 column, passed through sMarkPrintValue. This
                        // subject prints two parts.
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            // AGD12A, AGS1E1 and AGS1AV are printed as stored, after formatting,
                            // and are not recomputed from the parts above.
                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_01 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_01 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_01 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            // The second-semester path pairs D3 with D4 but writes into the same
                            // _01 fields as the first-semester path. The report therefore reads
                            // one set of fields whichever semester is printed.
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            // AGD34A, AGS2E2 and AGS2AV take the places that AGD12A, AGS1E1 and
                            // AGS1AV fill in the first semester.
                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_01 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_01 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_01 = cls_Static.sMarkPrintValue(sAGS2AV);

                            // AGS12A is read only on this path. Its field stays at the fresh
                            // object's value when the first semester is printed.
                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_01 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This 8-argument call is made only on the second-semester path. It
                            // passes both flags and updates iTTLSem12, iTTLSem121, iTTLExSem12 and
                            // iTTLAvgDw, the totals that the second-semester figures after the
                            // loop are built from.
                            upd_TTLs(cO_H.sAGS12A_01, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These three calls run for both semesters and pass the formatted field
                        // values, not the raw column text, so whatever sMarkPrintValue returns is
                        // what gets totalled. Only the sAGSxAV call also receives the second flag.
                        // It updates iTTLSemx, iTTLMax, iTTLAV1 and iTTLAvgUp, which feed the
                        // first-semester figures.
                        upd_TTLs(cO_H.sAGDsAV_01, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_01, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_01, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Either fallback code maps to table row 1 and the _02 fields, matching the
                    // retry at the lookup stage. This subject prints two parts.
                    if (sAGAENB == "0000000002" || sAGAENB == "0000000020")
                    {
                        iAFMXMA = (int)AFArabe.Rows[1]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[1]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[1]["AFREXC"].ToString();
                        // This block has the same two-part shape as the "0000000001" block; only
                        // the field suffix and the table row differ.
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_02 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_02 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_02 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            // The second semester again reuses the _02 part fields for the D3/D4
                            // averages.
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_02 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_02 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_02 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_02 = cls_Static.sMarkPrintValue(sAGS12A);

                            // The second-semester totals for row 1 are updated here.
                            upd_TTLs(cO_H.sAGS12A_02, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // The common totals use row 1's maximum and flags.
                        upd_TTLs(cO_H.sAGDsAV_02, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_02, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_02, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000003" maps to row 2 and the _03 fields and prints two parts.
                    if (sAGAENB == "0000000003")
                    {
                        iAFMXMA = (int)AFArabe.Rows[2]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[2]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[2]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_03 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_03 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_03 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_03 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_03 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_03 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_03 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 2.
                            upd_TTLs(cO_H.sAGS12A_03, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 2.
                        upd_TTLs(cO_H.sAGDsAV_03, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_03, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_03, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }
                    // Code "0000000004" maps to row 3 and the _04 fields. This subject prints
                    // three parts.
                    if (sAGAENB == "0000000004")
                    {
                        iAFMXMA = (int)AFArabe.Rows[3]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[3]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[3]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            // The third part pairs D1P3 with D2P3. It is read only for subjects
                            // whose blocks include it.
                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_04 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_04 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_04 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            // The second semester pairs D3P3 with D4P3 into the same third-part
                            // field.
                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_04 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_04 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_04 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_04 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 3.
                            upd_TTLs(cO_H.sAGS12A_04, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 3.
                        upd_TTLs(cO_H.sAGDsAV_04, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_04, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_04, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Either code "0000000005" or "0000000021" maps to row 4 and the _05 fields.
                    // This is one of two subjects that print four parts.
                    if (sAGAENB == "0000000005" || sAGAENB == "0000000021")
                    {
                        iAFMXMA = (int)AFArabe.Rows[4]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[4]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[4]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            // The fourth part is read only here and in the "0000000018" block.
                            // Every other subject leaves its P4 field unset.
                            sAGD1P4 = dr1.GetValue(dr1.GetOrdinal("AGD1P4")).ToString().Trim();
                            sAGD2P4 = dr1.GetValue(dr1.GetOrdinal("AGD2P4")).ToString().Trim();
                            cO_H.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_05 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_05 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_05 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            // The second-semester fourth part pairs D3P4 with D4P4.
                            sAGD3P4 = dr1.GetValue(dr1.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD4P4 = dr1.GetValue(dr1.GetOrdinal("AGD4P4")).ToString().Trim();
                            cO_H.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P4, sAGD4P4));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_05 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_05 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_05 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_05 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 4.
                            upd_TTLs(cO_H.sAGS12A_05, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 4.
                        upd_TTLs(cO_H.sAGDsAV_05, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_05, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_05, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000006" maps to row 5 and the _06 fields and prints three parts.
                    if (sAGAENB == "0000000006")
                    {
                        iAFMXMA = (int)AFArabe.Rows[5]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[5]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[5]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_06 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_06 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_06 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_06 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_06 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_06 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_06 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 5.
                            upd_TTLs(cO_H.sAGS12A_06, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 5.
                        upd_TTLs(cO_H.sAGDsAV_06, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_06, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_06, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000007" maps to row 6 and the _07 fields and prints three parts.
                    if (sAGAENB == "0000000007")
                    {
                        iAFMXMA = (int)AFArabe.Rows[6]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[6]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[6]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_07 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_07 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_07 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_07 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_07 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_07 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_07 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 6.
                            upd_TTLs(cO_H.sAGS12A_07, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 6.
                        upd_TTLs(cO_H.sAGDsAV_07, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_07, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_07, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000010" maps to row 7 and the _08 fields, matching the order in
                    // which its maximum was looked up. It prints three parts.
                    if (sAGAENB == "0000000010")
                    {
                        iAFMXMA = (int)AFArabe.Rows[7]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[7]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[7]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_08 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_08 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_08 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_08 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_08 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_08 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_08 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 7.
                            upd_TTLs(cO_H.sAGS12A_08, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 7.
                        upd_TTLs(cO_H.sAGDsAV_08, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_08, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_08, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000008" maps to row 8 and the _09 fields and prints three parts.
                    if (sAGAENB == "0000000008")
                    {
                        iAFMXMA = (int)AFArabe.Rows[8]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[8]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[8]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_09 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_09 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_09 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_09 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_09 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_09 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_09 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 8.
                            upd_TTLs(cO_H.sAGS12A_09, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 8.
                        upd_TTLs(cO_H.sAGDsAV_09, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_09, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_09, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000009" maps to row 9 and the _10 fields. Only one part is read,
                    // so this subject's P2 and P3 fields are never set.
                    if (sAGAENB == "0000000009")
                    {
                        iAFMXMA = (int)AFArabe.Rows[9]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[9]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[9]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_10 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_10 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_10 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_10 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_10 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_10 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_10 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 9.
                            upd_TTLs(cO_H.sAGS12A_10, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 9.
                        upd_TTLs(cO_H.sAGDsAV_10, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_10, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_10, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000011" maps to row 10 and the _11 fields and prints three parts.
                    if (sAGAENB == "0000000011")
                    {
                        iAFMXMA = (int)AFArabe.Rows[10]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[10]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[10]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_11 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_11 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_11 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_11 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_11 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_11 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_11 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 10.
                            upd_TTLs(cO_H.sAGS12A_11, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 10.
                        upd_TTLs(cO_H.sAGDsAV_11, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_11, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_11, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000012" maps to row 11 and the _12 fields and prints three parts.
                    if (sAGAENB == "0000000012")
                    {
                        iAFMXMA = (int)AFArabe.Rows[11]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[11]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[11]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_12 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_12 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_12 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_12 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_12 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_12 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_12 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 11.
                            upd_TTLs(cO_H.sAGS12A_12, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 11.
                        upd_TTLs(cO_H.sAGDsAV_12, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_12, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_12, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000013" maps to row 12 and the _13 fields and prints three parts.
                    if (sAGAENB == "0000000013")
                    {
                        iAFMXMA = (int)AFArabe.Rows[12]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[12]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[12]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_13 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_13 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_13 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_13 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_13 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_13 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_13 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 12.
                            upd_TTLs(cO_H.sAGS12A_13, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 12.
                        upd_TTLs(cO_H.sAGDsAV_13, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_13, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_13, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000018" maps to row 13 and the _14 fields. It is the second
                    // subject with four parts.
                    if (sAGAENB == "0000000018")
                    {
                        iAFMXMA = (int)AFArabe.Rows[13]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[13]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[13]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            // The fourth part of this subject pairs D1P4 with D2P4.
                            sAGD1P4 = dr1.GetValue(dr1.GetOrdinal("AGD1P4")).ToString().Trim();
                            sAGD2P4 = dr1.GetValue(dr1.GetOrdinal("AGD2P4")).ToString().Trim();
                            cO_H.sAGD1P4_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P4, sAGD2P4));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_14 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_14 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_14 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            // The second-semester fourth part pairs D3P4 with D4P4.
                            sAGD3P4 = dr1.GetValue(dr1.GetOrdinal("AGD3P4")).ToString().Trim();
                            sAGD4P4 = dr1.GetValue(dr1.GetOrdinal("AGD4P4")).ToString().Trim();
                            cO_H.sAGD1P4_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P4, sAGD4P4));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_14 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_14 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_14 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_14 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 13.
                            upd_TTLs(cO_H.sAGS12A_14, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 13.
                        upd_TTLs(cO_H.sAGDsAV_14, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_14, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_14, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000019" maps to row 14 and the _15 fields and prints three parts.
                    if (sAGAENB == "0000000019")
                    {
                        iAFMXMA = (int)AFArabe.Rows[14]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[14]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[14]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD1P2 = dr1.GetValue(dr1.GetOrdinal("AGD1P2")).ToString().Trim();
                            sAGD2P2 = dr1.GetValue(dr1.GetOrdinal("AGD2P2")).ToString().Trim();
                            cO_H.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P2, sAGD2P2));

                            sAGD1P3 = dr1.GetValue(dr1.GetOrdinal("AGD1P3")).ToString().Trim();
                            sAGD2P3 = dr1.GetValue(dr1.GetOrdinal("AGD2P3")).ToString().Trim();
                            cO_H.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P3, sAGD2P3));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_15 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_15 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_15 = cls_Static.sMarkPrintValue(sAGS1AV);

                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD3P2 = dr1.GetValue(dr1.GetOrdinal("AGD3P2")).ToString().Trim();
                            sAGD4P2 = dr1.GetValue(dr1.GetOrdinal("AGD4P2")).ToString().Trim();
                            cO_H.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P2, sAGD4P2));

                            sAGD3P3 = dr1.GetValue(dr1.GetOrdinal("AGD3P3")).ToString().Trim();
                            sAGD4P3 = dr1.GetValue(dr1.GetOrdinal("AGD4P3")).ToString().Trim();
                            cO_H.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P3, sAGD4P3));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_15 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_15 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_15 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_15 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 14.
                            upd_TTLs(cO_H.sAGS12A_15, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 14.
                        upd_TTLs(cO_H.sAGDsAV_15, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_15, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_15, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }

                    // Code "0000000014" maps to row 15, the last row added, and to the _16 fields.
                    // It prints a single part, like "0000000009".
                    if (sAGAENB == "0000000014")
                    {
                        iAFMXMA = (int)AFArabe.Rows[15]["AFMXMA"];
                        sAFEXCL = AFArabe.Rows[15]["AFEXCL"].ToString();
                        sAFREXC = AFArabe.Rows[15]["AFREXC"].ToString();
                        if (psSem == "1")
                        {
                            sAGD1P1 = dr1.GetValue(dr1.GetOrdinal("AGD1P1")).ToString().Trim();
                            sAGD2P1 = dr1.GetValue(dr1.GetOrdinal("AGD2P1")).ToString().Trim();
                            cO_H.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD1P1, sAGD2P1));

                            sAGD12A = dr1.GetValue(dr1.GetOrdinal("AGD12A")).ToString().Trim();
                            cO_H.sAGDsAV_16 = cls_Static.sMarkPrintValue(sAGD12A);

                            sAGS1E1 = dr1.GetValue(dr1.GetOrdinal("AGS1E1")).ToString().Trim();
                            cO_H.sAGSxEx_16 = cls_Static.sMarkPrintValue(sAGS1E1);

                            sAGS1AV = dr1.GetValue(dr1.GetOrdinal("AGS1AV")).ToString().Trim();
                            cO_H.sAGSxAV_16 = cls_Static.sMarkPrintValue(sAGS1AV);
                        }
                        else
                        {
                            sAGD3P1 = dr1.GetValue(dr1.GetOrdinal("AGD3P1")).ToString().Trim();
                            sAGD4P1 = dr1.GetValue(dr1.GetOrdinal("AGD4P1")).ToString().Trim();
                            cO_H.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sAGD3P1, sAGD4P1));

                            sAGD34A = dr1.GetValue(dr1.GetOrdinal("AGD34A")).ToString().Trim();
                            cO_H.sAGDsAV_16 = cls_Static.sMarkPrintValue(sAGD34A);

                            sAGS2E2 = dr1.GetValue(dr1.GetOrdinal("AGS2E2")).ToString().Trim();
                            cO_H.sAGSxEx_16 = cls_Static.sMarkPrintValue(sAGS2E2);

                            sAGS2AV = dr1.GetValue(dr1.GetOrdinal("AGS2AV")).ToString().Trim();
                            cO_H.sAGSxAV_16 = cls_Static.sMarkPrintValue(sAGS2AV);

                            sAGS12A = dr1.GetValue(dr1.GetOrdinal("AGS12A")).ToString().Trim();
                            cO_H.sAGS12A_16 = cls_Static.sMarkPrintValue(sAGS12A);

                            // This is the second-semester-only total update for row 15.
                            upd_TTLs(cO_H.sAGS12A_16, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSem12, ref iTTLSem121, ref iTTLExSem12, ref iTTLAvgDw);
                        }

                        // These are the common total updates for row 15, the last subject block.
                        upd_TTLs(cO_H.sAGDsAV_16, sAFEXCL, iAFMXMA, ref iTTLAV20, ref iTTLAVG);
                        upd_TTLs(cO_H.sAGSxEx_16, sAFEXCL, iAFMXMA, ref iTTLExSemx, ref iTTLExEx);
                        upd_TTLs(cO_H.sAGSxAV_16, sAFEXCL, sAFREXC, iAFMXMA, ref iTTLSemx, ref iTTLMax, ref iTTLAV1, ref iTTLAvgUp);
                    }
                }
                // The reader is closed and the parameters cleared before Cmd1 is handed to
                // dDecFinalValue. The command then carries no open reader on the connection and no
                // leftover parameters.
                dr1.Close();
                Cmd1.Parameters.Clear();

                // The first-semester sum is always formatted, even when the second semester is
                // printed.
                cO_H.sTTLSemx = cls_Static.sMarkDispValue(iTTLSemx);
                // The "###" format prints nothing for zero, so a student whose counted maximum
                // stayed 0 shows a blank, while 560 shows as "560".
                cO_H.sTTLMax = iTTLMax.ToString("###");
                
                if (psSem == "1")
                {
                    // This is the first-semester average: the mark sum times the scale, divided by
                    // the summed maximum, in decimal arithmetic. Example: 420 of 560 at scale 20
                    // gives 15. The guard avoids a DivideByZeroException and leaves sTTLAV20 unset
                    // when nothing was counted.
                    if (iTTLMax > 0)
                        cO_H.sTTLAV20 = cls_Static.sMarkDispValue((iTTLSemx * iStudent_Min_Mark) / iTTLMax);

                    // The result mark is iTTLAV1 rescaled over iTTLAvgUp. That formatted text, the
                    // gender code and the first-semester setting sColumnD1 produce the result
                    // text. With a zero count, sResult is left unset.
                    if (iTTLAvgUp > 0)
                    {
                        sMark = cls_Static.sMarkDispValue((iTTLAV1 * iStudent_Min_Mark) / iTTLAvgUp);
                        cO_H.sResult = cls_Static.sGet_Result(sMark, sADGEND, sColumnD1);
                    }

                    // The rank text is taken from the same cls object that set the visiting order,
                    // keyed by student and gender.
                    cO_H.sAGS12A_Top = cls.sGet_Student_Rank(sADNUMB, sADGEND);
                }
                else
                {
                    // On the second-semester path the AGS12A total is first passed through
                    // dDecFinalValue with this student's key. The printed total and the average
                    // below both use the value it returns.
                    iTTLSem12 = cls_Static.dDecFinalValue(Cmd1, sADNUMB, iTTLSem12);

                    cO_H.sTTLSem12 = cls_Static.sMarkDispValue(iTTLSem12);

                    // This is the second-semester average: the adjusted total times the scale over
                    // iTTLSem121. Example: 1260 over 84 at scale 20 gives 300. The guard skips it
                    // when the divisor is 0.
                    if (iTTLSem121 > 0)
                        cO_H.sTTLAV20 = cls_Static.sMarkDispValue((iTTLSem12 * iStudent_Min_Mark) / iTTLSem121);

                    // The result mark uses iTTLExSem12, also passed through dDecFinalValue,
                    // rescaled over iTTLAvgDw. It is judged against sColumnD2, not sColumnD1.
                    if (iTTLAvgDw > 0)
                    {
                        sMark = cls_Static.sMarkDispValue((cls_Static.dDecFinalValue(Cmd1,sADNUMB, iTTLExSem12) * iStudent_Min_Mark) / iTTLAvgDw);
                        cO_H.sResult = cls_Static.sGet_Result(sMark, sADGEND, sColumnD2);
                    }

                    // The rank lookup is identical in both branches.
                    cO_H.sAGS12A_Top = cls.sGet_Student_Rank(sADNUMB, sADGEND);
                }
                // The row is added only after all its fields are set. Students skipped by the
                // lookup or the "T" check never reach this point.
                cO.Add(cO_H);
            }

            // dr1 holds the last reader opened, which is already closed. The null check covers the
            // case where no student was processed.
            if (dr1 != null)
                dr1.Dispose();

            // The command and connection are released before the report is built, since every
            // value the report needs is already in cO or the parameter array.
            Cmd1.Dispose();
            Cnn.Dispose();
            
            // frmReport receives "DataSet1", the embedded report name, the collected rows and the
            // parameter array.
            frmReport frm = new frmReport("DataSet1", "", "BelvaVia.rptLivret_07_09_DS.rdlc", cO, null, ReportParameters, false);
            // The progress bar is hidden before the report window appears. Show opens the window
            // without blocking, so this method returns while the report stays open.
            pBarEx.Visible = false;
            frm.Show();
        }
    }
}
