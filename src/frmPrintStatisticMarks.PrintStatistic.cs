/*
 * Builds mark-statistics reports for the current class and opens each one in a frmReport window.
 * Every button handler composes a class caption from sAANAMA00 and sABNAME00 and passes one AG
 * column name to Print_Statistic04; butD1AV04 instead calls Extract_Statistic04_02 when ordering
 * by marks is checked. Each Print_Statistic method fills a ReportParameter array, opens a
 * SqlConnection from cls_Static.sConStr and reuses one SqlCommand for several parameterized
 * queries. It then walks the student rows of DT00_ADNUMBs to fill a cls_Statistic list, disposes
 * the database objects and shows the report. Print_Statistic04 also stages rows in DTStud04, sorts
 * them by total to number ranks, and reads butS12A04.Tag as a flag that the handler for that
 * button sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        #region Buttons
        /// <summary>
        /// Prints the ranking for column AGD1AV, choosing between two report paths on
        /// chkOrderByMarks; the button's own text becomes the report's mark-type heading.
        /// </summary>
        private void butD1AV04_Click(object sender, EventArgs e)
        {
            // When sABNUMB00 is empty the class and section names are joined by a single space;
            // otherwise a fixed word is placed between them. The other handlers repeat this
            // caption logic, so a change here must be copied to each of them.
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;

            if (chkOrderByMarks.Checked) 
                Extract_Statistic04_02(sAANUMB00, sABNUMB00,sClasName, "AGD1AV",butD1AV04.Text);
            else
                Print_Statistic04 (sAANUMB00, sABNUMB00,sClasName, "AGD1AV", butD1AV04.Text);
        }
        /// <summary>
        /// Like the other handlers below, this only changes which AG column Print_Statistic04
        /// totals and which button text labels the report.
        /// </summary>
        private void butD2AV04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGD2AV", butD2AV04.Text);
        }
        private void butD12A04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00,sClasName, "AGD12A", butD12A04.Text);
        }
        private void butS1E104_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGS1E1", butS1E104.Text);
        }
        private void butS1AV04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGS1AV", butS1AV04.Text);
        }
        private void butD3AV04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGD3AV", butD3AV04.Text);
        }
        private void butD4AV04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGD4AV", butD4AV04.Text);
        }
        private void butD34A04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGD34A", butD34A04.Text);
        }
        private void butS2E204_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGS2E2", butS2E204.Text);
        }
        private void butS2AV04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGS2AV", butS2AV04.Text);
        }
        private void butS12A04_Click(object sender, EventArgs e)
        {
            string sClasName;
            if (sABNUMB00.Length == 0) sClasName = sAANAMA00 + " " + sABNAME00;
            else sClasName = sAANAMA00 + " شعبة " + sABNAME00;
            // Raises the flag that makes Print_Statistic04 pass each total through
            // cls_Static.dDecFinalValue. It is cleared right after the call so the other buttons,
            // which never set it, get the plain totals.
            butS12A04.Tag = "Y";
            Print_Statistic04(sAANUMB00, sABNUMB00, sClasName, "AGS12A", butS12A04.Text);
            butS12A04.Tag = "";
        }
        #endregion
        #region Sql parameters
        /// <summary>
        /// Central helper for every query parameter in this file.
        /// </summary>
        private static void AddStatSqlParam(SqlCommand Cmd, string sName, string sValue)
        {
            // A null value is replaced by an empty string so that AddWithValue always receives a
            // real value instead of null.
            Cmd.Parameters.AddWithValue(sName, sValue ?? "");
        }
        #endregion
        #region Print_Statistic00
        /// <summary>
        /// Reports one mark column of one course (psAENUMB) for every student, both as stored and
        /// rescaled to a mark out of 20 using the course's maximum mark.
        /// </summary>
        private void Print_Statistic00(string psAANUMB, string psABNUMB, string psAENUMB, string psMarkType, string psClasName,
            string psAENAME, string psSem, string psMarkTypeH)
        {
            // Shows the animated progress bar, and DoEvents lets it paint before the database work
            // blocks the UI thread.
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();

            // Eight slots are filled in index order; slot 7 is set only after the course maximum
            // has been read, so the array size must match the count of report parameters.
            ReportParameter[] ReportParams = new ReportParameter[8];
            ReportParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            ReportParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            ReportParams[2] = new ReportParameter("psSemester", psSem);
            ReportParams[3] = new ReportParameter("psClasName", " " + psClasName);
            ReportParams[4] = new ReportParameter("psCourseName", " " + psAENAME);

            string sTmp = "";
            // The date parameter stays empty unless chkDate00 is checked.
            if (chkDate00.Checked) sTmp = dtpDate00.Value.ToString("dd/MM/yyyy");
            ReportParams[5] = new ReportParameter("psDate", sTmp);
            ReportParams[6] = new ReportParameter("psMarkType", psMarkTypeH);

            SqlConnection Con = new SqlConnection(cls_Static.sConStr);
            Con.Open();
            SqlCommand Cmd = Con.CreateCommand();
            string sCmd;

            sCmd = "SELECT AFMXMA FROM CSAFPT WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB AND AFAENB=@AENB";
            Cmd.CommandText = sCmd;
            Cmd.Parameters.Clear();
            AddStatSqlParam(Cmd, "@BANB", cls_Static.sBANUMB);
            AddStatSqlParam(Cmd, "@CACD", cls_Static.sCACODE);
            AddStatSqlParam(Cmd, "@AANB", psAANUMB);
            AddStatSqlParam(Cmd, "@AENB", psAENUMB);
            SqlDataReader Rdr = Cmd.ExecuteReader();
            // When the course has no CSAFPT row the maximum is empty, and the guard on iCourseMax
            // below then leaves every rescaled mark blank.
            if (Rdr.Read()) sTmp = Rdr.GetValue(Rdr.GetOrdinal("AFMXMA")).ToString().Trim();
            else sTmp = "";
            // The reader must be closed before Cmd runs again, because a SqlConnection allows only
            // one open data reader unless multiple active result sets are enabled.
            Rdr.Close();

            ReportParams[7] = new ReportParameter("psCrsMax", sTmp);
            int iCourseMax = cls_Static.iValue(sTmp);

            cls_Statistic Stat = new cls_Statistic();
            cls_Statistic_H StatHit;
            string sADNUMB;
            decimal decMark;

            for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
            {
                // Keeps the progress bar animating while the loop runs.
                Application.DoEvents();

                StatHit = new cls_Statistic_H();
                StatHit.sADCNUM = DT00_ADNUMBs.Rows[i]["F00"].ToString();
                StatHit.sStudName = DT00_ADNUMBs.Rows[i]["F01"].ToString();
                // Computes a font size that fits the student name into a 62.5 mm Arial 12 bold
                // cell.
                StatHit.sStudName_FS = cls_Static.sGet_FitFontSize(StatHit.sStudName, 62.5, GraphicsUnit.Millimeter, "Arial", 12, FontStyle.Bold, CreateGraphics());
                sADNUMB = DT00_ADNUMBs.Rows[i]["F02"].ToString();

                sCmd = "SELECT AGD12A,AGS1E1,AGS1AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANB " +
                    "AND AGADNB=@ADNB AND AGAENB=@AENB";
                Cmd.CommandText = sCmd;
                Cmd.Parameters.Clear();
                AddStatSqlParam(Cmd, "@BANB", cls_Static.sBANUMB);
                AddStatSqlParam(Cmd, "@ADNB", sADNUMB);
                AddStatSqlParam(Cmd, "@AENB", psAENUMB);
                Rdr = Cmd.ExecuteReader();
                if (Rdr.Read())
                {
                    // Maps psMarkType to the matching AG column; an unrecognized type yields an
                    // empty mark, as does a missing CSAGPT row.
                    if (psMarkType == "D12A")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGD12A")).ToString().Trim();
                    else if (psMarkType == "D34A")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGD34A")).ToString().Trim();
                    else if (psMarkType == "S1E1")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGS1E1")).ToString().Trim();
                    else if (psMarkType == "S2E2")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGS2E2")).ToString().Trim();
                    else if (psMarkType == "S1AV")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGS1AV")).ToString().Trim();
                    else if (psMarkType == "S2AV")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGS2AV")).ToString().Trim();
                    else if (psMarkType == "S12A")
                        sTmp = Rdr.GetValue(Rdr.GetOrdinal("AGS12A")).ToString().Trim();
                    else sTmp = "";

                    if (sTmp.Length > 0)
                    {
                        decMark = cls_Static.decValue(sTmp);
                        StatHit.sMark = cls_Static.sMarkDispValue(decMark);
                        // Rescales to 20, for example a mark of 30 in a course whose maximum is 40
                        // gives 30 * 20 / 40 = 15; a zero maximum skips this so no division by
                        // zero occurs.
                        if (iCourseMax > 0)
                            StatHit.sMark20 = cls_Static.sMarkDispValue(decMark * 20 / iCourseMax);
                    }
                }
                // Closed on every iteration, found or not, so the next student's query can open a
                // new reader.
                Rdr.Close();

                Stat.Add(StatHit);
            }

            Rdr.Dispose();
            Cmd.Dispose();
            Con.Dispose();

            frmReport f;
            f = new frmReport("DataSet1", "", "BelvaVia.rptStatistic00.rdlc", Stat, null, ReportParams, false);
            f.Text = "طبع احصاءات علامات التلاميذ";

            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            // Shown non-modally, so this method returns while the report stays open.
            f.Show();
        }
        #endregion
        #region Print_Statistic01
        /// <summary>
        /// Reports each student's overall final mark over 20 with its result, plus the rescaled
        /// mark for up to three course groups taken from CSAJPT in AJPRIO order.
        /// </summary>
        private void Print_Statistic01(string psAANUMB, string psABNUMB, string psClasName)
        {
            Cursor = Cursors.WaitCursor;

            // sAAFPMB is later passed to sGet_Result to derive each student's result.
            string sAAFPMB = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);

            ReportParameter[] ReportParams = new ReportParameter[11];
            ReportParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            ReportParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            ReportParams[2] = new ReportParameter("psClasName", " " + psClasName);

            string sTmp = "";
            if (chkDate00.Checked) sTmp = dtpDate00.Value.ToString("dd/MM/yyyy");
            ReportParams[3] = new ReportParameter("psDate", sTmp);

            SqlConnection Con = new SqlConnection(cls_Static.sConStr);
            Con.Open();
            SqlCommand Cmd = Con.CreateCommand();
            SqlDataReader Rdr = null;
            string sCmd;

            // The LEFT JOIN with HAVING COUNT(AKAJNB)>0 keeps only groups that have at least one
            // linked CSAKPT row. FAENUMBs starts as an empty column that the loop below fills.
            sCmd = "SELECT AJNUMB,RTRIM(AJNAME) AS FAJNAME,'' AS FAENUMBs,COUNT(AKAJNB) " +
                    "FROM CSAJPT LEFT JOIN CSAKPT ON AJBANB=AKBANB AND AJCACD=AKCACD AND AJNUMB=AKAJNB " +
                    "WHERE AJBANB=@BANB AND AJCACD=@CACD AND " +
                    "AJAANB=@AANB " +
                    "GROUP BY AJNUMB,AJNAME,AJPRIO HAVING COUNT(AKAJNB)>0 " +
                    "ORDER BY AJPRIO";
            Cmd.CommandText = sCmd;
            Cmd.Parameters.Clear();
            AddStatSqlParam(Cmd, "@BANB", cls_Static.sBANUMB);
            AddStatSqlParam(Cmd, "@CACD", cls_Static.sCACODE);
            AddStatSqlParam(Cmd, "@AANB", psAANUMB);
            SqlDataAdapter Adp = new SqlDataAdapter(Cmd);
            DataTable DT = new DataTable();
            Adp.Fill(DT);

            string sAJNUMB;
            string sAENUMB;

            for (int i = 0; i < DT.Rows.Count; i++)
            {
                sAJNUMB = DT.Rows[i]["AJNUMB"].ToString();

                sCmd = "SELECT AKAENB FROM CSAKPT WHERE AKBANB=@BANB " +
                    "AND AKCACD=@CACD AND AKAANB=@AANB AND AKAJNB=@AJNB " +
                    "ORDER BY AKAENB";
                Cmd.CommandText = sCmd;
                Cmd.Parameters.Clear();
                AddStatSqlParam(Cmd, "@BANB", cls_Static.sBANUMB);
                AddStatSqlParam(Cmd, "@CACD", cls_Static.sCACODE);
                AddStatSqlParam(Cmd, "@AANB", psAANUMB);
                AddStatSqlParam(Cmd, "@AJNB", sAJNUMB);
                Rdr = Cmd.ExecuteReader();
                while (Rdr.Read())
                {
                    sAENUMB = Rdr.GetValue(Rdr.GetOrdinal("AKAENB")).ToString().Trim();
                    // Builds a quoted, comma-separated list of the group's AKAENB codes; for codes
                    // 3 and 7 the column ends as '3','7'.
                    if (DT.Rows[i]["FAENUMBs"].ToString().Length == 0)
                        DT.Rows[i]["FAENUMBs"] = "'" + sAENUMB + "'";
                    else
                        DT.Rows[i]["FAENUMBs"] += ",'" + sAENUMB + "'";
                }
                Rdr.Close();

                // A group whose codes could not be read gets '' so that the value passed to
                // Get_AGS12A_Over20 is never empty.
                if (DT.Rows[i]["FAENUMBs"].ToString().Length == 0)
                    DT.Rows[i]["FAENUMBs"] = "''";
            }

            // Only the first three groups get column headings; missing groups leave their heading
            // empty.
            if (DT.Rows.Count > 0) sTmp = DT.Rows[0]["FAJNAME"].ToString(); else sTmp = "";
            ReportParams[4] = new ReportParameter("psP01_H", sTmp);
            if (DT.Rows.Count > 1) sTmp = DT.Rows[1]["FAJNAME"].ToString(); else sTmp = "";
            ReportParams[5] = new ReportParameter("psP02_H", sTmp);
            if (DT.Rows.Count > 2) sTmp = DT.Rows[2]["FAJNAME"].ToString(); else sTmp = "";
            ReportParams[6] = new ReportParameter("psP03_H", sTmp);

            // Totals the course maxima, leaving out rows whose AFEXCL is 'Y'. SUM over no rows
            // returns NULL, which reads back as DBNull and becomes an empty string.
            sCmd = "SELECT SUM(CONVERT(int,AFMXMA)) FROM CSAFPT WHERE AFBANB=@BANB " +
                "AND AFCACD=@CACD AND AFAANB=@AANB " +
                "AND AFEXCL<>'Y' ";
            Cmd.CommandText = sCmd;
            Cmd.Parameters.Clear();
            AddStatSqlParam(Cmd, "@BANB", cls_Static.sBANUMB);
            AddStatSqlParam(Cmd, "@CACD", cls_Static.sCACODE);
            AddStatSqlParam(Cmd, "@AANB", psAANUMB);
            Rdr = Cmd.ExecuteReader();
            if (Rdr.Read()) sTmp = Rdr.GetValue(0).ToString().Trim();
            else sTmp = "";
            Rdr.Close();
            Cmd.Parameters.Clear();
            ReportParams[7] = new ReportParameter("psMaxTTL", sTmp);

            ReportParams[8] = new ReportParameter("psMarkType", "");
            ReportParams[9] = new ReportParameter("psTitle", "المعدل العام النهائي");

            // psGroupHidden is "Y" only when a specific section number was given.
            if (psABNUMB.Length == 0) sTmp = ""; else sTmp = "Y";
            ReportParams[10] = new ReportParameter("psGroupHidden", sTmp);

            string sS12A;
            string sTTL;
            string sADNUMB;
            string sADSEQU;
            int iHigh;
            decimal decMax;
            cls_Statistic Stat = new cls_Statistic();
            cls_Statistic_H StatHit;

            for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
            {
                StatHit = new cls_Statistic_H();

                StatHit.sADCNUM = DT00_ADNUMBs.Rows[i]["F00"].ToString();
                StatHit.sStudName = DT00_ADNUMBs.Rows[i]["F01"].ToString();
                StatHit.sStudName_FS = cls_Static.sGet_FitFontSize(StatHit.sStudName, 62.5, GraphicsUnit.Millimeter, "Arial", 12, FontStyle.Bold, CreateGraphics());
                sADNUMB = DT00_ADNUMBs.Rows[i]["F02"].ToString();
                sADSEQU = DT00_ADNUMBs.Rows[i]["F03"].ToString();

                #region Calculating S12A
                sTTL = "";
                iHigh = 0;
                // Get_AGXXXX_Total returns the student's AGS12A total and the matching maximum
                // through its ref arguments; both start empty or zero so a student with no data
                // stays blank.
                cls_Static.Get_AGXXXX_Total(sADNUMB, "AGS12A", ref sTTL, ref iHigh);

                // The raw total is passed through dDecFinalValue, which receives the shared Cmd,
                // and is then converted back to its stored string form.
                sTTL = cls_Static.sDecStoredValue(cls_Static.dDecFinalValue(Cmd, sADNUMB, cls_Static.decValue(sTTL)));

                // Rescaled to 20 only when a positive maximum was returned, for example 270 out of
                // 360 gives 15.
                if (iHigh > 0) StatHit.sS12TTLOver20 = cls_Static.sMarkDispValue(cls_Static.decValue(sTTL) * 20 / iHigh);

                StatHit.sS12Result = cls_Static.sGet_Result(StatHit.sS12TTLOver20, sADSEQU, sAAFPMB);
                StatHit.sS12TTL = cls_Static.sMarkDispValue(sTTL);
                #endregion

                // Every group is queried, but only j values 0 to 2 match a case in the switch, so
                // the rescaled marks of later groups are not placed in any report column.
                for (int j = 0; j < DT.Rows.Count; j++)
                {
                    sS12A = DT.Rows[j]["FAENUMBs"].ToString();
                    iHigh = 0;
                    decMax = 0;
                    cls_Static.Get_AGS12A_Over20(sADNUMB, sS12A, ref decMax, ref iHigh);

                    switch (j)
                    {
                        case 0:
                            if (iHigh > 0) StatHit.sP01 = cls_Static.sMarkDispValue(decMax * 20 / iHigh);
                            break;
                        case 1:
                            if (iHigh > 0) StatHit.sP02 = cls_Static.sMarkDispValue(decMax * 20 / iHigh);
                            break;
                        case 2:
                            if (iHigh > 0) StatHit.sP03 = cls_Static.sMarkDispValue(decMax * 20 / iHigh);
                            break;
                    }
                }

                Stat.Add(StatHit);
            }

            // Rdr was given an initial null value, so this line relies on at least one query
            // having run; the queries above always run.
            Rdr.Dispose();
            Cmd.Dispose();
            Con.Dispose();

            frmReport f;
            f = new frmReport("DataSet1", "", "BelvaVia.rptStatistic01.rdlc", Stat, null, ReportParams, false);
            f.Text = "طبع احصاءات علامات التلاميذ";

            Cursor = Cursors.Default;

            f.Show();
        }
        #endregion
        #region Print_Statistic04
        /// <summary>
        /// Ranks the students by their total in the psAGXXXX column, with each total rescaled to 20
        /// and a result derived from it, and prints them in descending order.
        /// </summary>
        private void Print_Statistic04(string psAANUMB, string psABNUMB, string psClasName,string psAGXXXX, string psMarkTypeH)
        {
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();

            string sAAFPMB = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
            // Two reference values are read: sAAFPMB is used for the AGS12A column and sAAPMBB for
            // every other column.
            string sAAPMBB = cls_Static.sGet_AAPMBB(psAANUMB);

            ReportParameter[] ReportParams = new ReportParameter[11];
            ReportParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            ReportParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            ReportParams[2] = new ReportParameter("psClasName", " " + psClasName);

            string sTmp = "";
            if (chkDate00.Checked) sTmp = dtpDate00.Value.ToString("dd/MM/yyyy");
            ReportParams[3] = new ReportParameter("psDate", sTmp);

            // Group columns are not used in this report, so their headings are blank.
            ReportParams[4] = new ReportParameter("psP01_H", "");
            ReportParams[5] = new ReportParameter("psP02_H", "");
            ReportParams[6] = new ReportParameter("psP03_H", "");

            SqlConnection Con = new SqlConnection(cls_Static.sConStr);
            Con.Open();
            SqlCommand Cmd = Con.CreateCommand();
            string sCmd;

            // Unlike Print_Statistic01, this sum includes every course regardless of AFEXCL.
            sCmd = "SELECT SUM(CONVERT(int,AFMXMA)) FROM CSAFPT WHERE AFBANB=@BANB " +
                "AND AFCACD=@CACD AND AFAANB=@AANB";
            Cmd.CommandText = sCmd;
            Cmd.Parameters.Clear();
            AddStatSqlParam(Cmd, "@BANB", cls_Static.sBANUMB);
            AddStatSqlParam(Cmd, "@CACD", cls_Static.sCACODE);
            AddStatSqlParam(Cmd, "@AANB", psAANUMB);
            SqlDataReader Rdr = Cmd.ExecuteReader();
            if (Rdr.Read()) sTmp = Rdr.GetValue(0).ToString().Trim();
            else sTmp = "";
            Rdr.Close();
            Cmd.Parameters.Clear();
            ReportParams[7] = new ReportParameter("psMaxTTL", sTmp);

            ReportParams[8] = new ReportParameter("psMarkType", psMarkTypeH);
            ReportParams[9] = new ReportParameter("psTitle", "ترتيب الناجحين");

            if (psABNUMB.Length == 0) sTmp = ""; else sTmp = "Y";
            ReportParams[10] = new ReportParameter("psGroupHidden", sTmp);

            #region Calculating DTStud04
            // DTStud04 is rebuilt from scratch on every call so that no rows or columns from a
            // previous report remain.
            DTStud04.Rows.Clear();
            DTStud04.Columns.Clear();
            DTStud04.Columns.Add("F00");
            DTStud04.Columns.Add("F01");
            DTStud04.Columns.Add("F02");
            DTStud04.Columns.Add("F03");
            DTStud04.Columns.Add("F04");
            DTStud04.Columns.Add("F05");
            DTStud04.Columns.Add("F06");

            DataRow DR;
            string sADNUMB;
            string sS12TTL;
            string sADSEQU;
            int iS12High;

            for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
            {
                Application.DoEvents();

                DR = DTStud04.NewRow();

                DR["F00"] = DT00_ADNUMBs.Rows[i]["F00"].ToString();
                DR["F01"] = DT00_ADNUMBs.Rows[i]["F01"].ToString();

                sADNUMB = DT00_ADNUMBs.Rows[i]["F02"].ToString();
                sADSEQU = DT00_ADNUMBs.Rows[i]["F03"].ToString();

                #region Calculating S12A
                sS12TTL = "";
                iS12High = 0;
                cls_Static.Get_AGXXXX_Total(sADNUMB,psAGXXXX, ref sS12TTL, ref iS12High);

                // Applies only while butS12A04_Click has set the Tag to "Y"; a null Tag casts to
                // null and compares as false.
                if( (string)butS12A04.Tag=="Y") sS12TTL = cls_Static.sDecStoredValue(cls_Static.dDecFinalValue(Cmd, sADNUMB, cls_Static.decValue(sS12TTL)));

                DR["F02"] = sS12TTL;

                // F03 stays empty when the maximum is zero, and sGet_Result then receives an empty
                // string.
                if (iS12High > 0) DR["F03"] = cls_Static.sMarkDispValue(cls_Static.decValue(sS12TTL) * 20 / iS12High);

                if( psAGXXXX == "AGS12A")
                    DR["F04"] = cls_Static.sGet_Result(DR["F03"].ToString(), sADSEQU, sAAFPMB);
                else
                    DR["F04"] = cls_Static.sGet_Result(DR["F03"].ToString(), sADSEQU, sAAPMBB);

                // The zero-padded fixed-width format gives the sort key, for example a total of
                // 123.5 becomes 00000123.50, so for non-negative totals below 100,000,000 text
                // order matches numeric order.
                DR["F05"] = cls_Static.decValue(sS12TTL).ToString("00000000.00");
                DR["F06"] =DT00_ADNUMBs.Rows[i]["F04"].ToString();

                DTStud04.Rows.Add(DR);
                #endregion
            }

            // Rows are put in descending order of F05 before ranks are assigned.
            cls_Static.SortDataTable(DTStud04,"F05 DESC");
            #endregion

            cls_Statistic Stat = new cls_Statistic();
            cls_Statistic_H StatHit;

            for (int i = 0; i < DTStud04.Rows.Count; i++)
            {
                Application.DoEvents();

                StatHit = new cls_Statistic_H();
                
                // The rank is the position after sorting, so equal totals still receive
                // consecutive, different ranks.
                StatHit.sADCNUM = (i + 1).ToString();
                StatHit.sStudName = DTStud04.Rows[i]["F01"].ToString();
                StatHit.sStudName_FS = cls_Static.sGet_FitFontSize(StatHit.sStudName, 62.5, GraphicsUnit.Millimeter, "Arial", 12, FontStyle.Bold, CreateGraphics());

                StatHit.sS12TTLOver20 = DTStud04.Rows[i]["F03"].ToString();

                StatHit.sS12Result = DTStud04.Rows[i]["F04"].ToString();

                // The displayed total is taken from the padded F05 text, not from F02.
                StatHit.sS12TTL = cls_Static.sMarkDispValue(DTStud04.Rows[i]["F05"].ToString());

                // Section names are filled in only for a whole-class report, matching
                // psGroupHidden being empty in that case.
                if( psABNUMB.Length == 0) StatHit.sABNAME = DTStud04.Rows[i]["F06"].ToString();

                Stat.Add(StatHit);
            }

            Rdr.Dispose();
            Cmd.Dispose();
            Con.Dispose();

            frmReport f;
            // Uses the same report layout as Print_Statistic01, with ranks in the number column.
            f = new frmReport("DataSet1", "", "BelvaVia.rptStatistic01.rdlc", Stat, null, ReportParams, false);
            f.Text = "طبع احصاءات علامات التلاميذ";

            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            f.Show();
        }
        #endregion
    }
}
