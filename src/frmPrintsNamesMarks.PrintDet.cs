using System;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmPrintsNamesMarks : Form
    {
        /// <summary>
        /// psAGDXP1 to psAGDXP4 and psAGDXAV are used as column names for reader.GetOrdinal, so
        /// each must be one of the twenty columns the marks query selects, or GetOrdinal throws.
        /// psAANUMB drives the rank and subject queries, while the student list itself is filtered
        /// by the form fields sAANUMB00 and sABNUMB00.
        /// </summary>
        private void Print_Det(string psAANUMB, string psABNUMB,string psTitle, string psAGDXP1, string psAGDXP2, string psAGDXP3, string psAGDXP4, string psAGDXAV)
        {
            #region Prepare Report Parameters

            // Everything runs on the UI thread. DoEvents lets the progress bar repaint here and in
            // the long loops below, but it also lets other form events run in the middle of this
            // method.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();

            // ss, ss1 and ss0 start out empty because they are passed by ref to Get_AAPMXX, which
            // needs them definitely assigned.
            string   sttt = "";
            string    ss, ss1;
            string   ss0 = sttt;
                          ss1 = sttt;
                                        ss = sttt;

            // Of the three values Get_AAPMXX returns, ss0 becomes the scale of the student average
            // and ss is handed to sGet_Result together with the result average.
            cls_Static.Get_AAPMXX(psAANUMB, ref ss, ref ss1, ref ss0);

            // is0 is the top of the average scale and falls back to 20 whenever iValue gives 0.
            // For example, with ss0 "10", a student with 150 out of 200 averages 7.5 instead of
            // 15.
            int        is0 = cls_Static.iValue(ss0);        if (is0 == 0) is0 = 20;
            // The class-and-section heading is built from form fields joined by a fixed Arabic
            // word, not from the psAANUMB and psABNUMB arguments.
            string     ss_1 = sAANAMA00 + " شعبة " + sABNAME00;

            // One rank object is built per mark column before the loops. Later each student's rank
            // text is read from these: cls_4 (psAGDXAV) for the average row, and cls_ to cls_3 for
            // the rows of psAGDXP1 to psAGDXP4.
            cls_Students_Rank   cls_ = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGDXP1);
            cls_Students_Rank  cls_1 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGDXP2);
            cls_Students_Rank  cls_2 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGDXP3);
            cls_Students_Rank  cls_3 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGDXP4);
            cls_Students_Rank  cls_4 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGDXAV);

            string      ss2, ss3, ss4, ss5;
            // This single connection stays open through the whole marks pass. Every query below
            // reuses the same command on it, and each reader is closed before the command runs
            // again.
            int         is1, is2; SqlConnection     con = new SqlConnection(cls_Static.sConStr);

                                  con.Open();

            // One row per student: F00 class number, F01 full name, F02 student number, F03
            // gender, F04 the ADSHAM value. ADQUIT<>'Y' also drops rows whose ADQUIT is NULL,
            // because a comparison with NULL is not true. Sorting by the concatenated name gives
            // the report order.
            SqlCommand       sql = con.CreateCommand();String    str = 
"SELECT RTRIM(ADCNUM) AS F00, RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST) AS F01,RTRIM(ADNUMB) AS F02,RTRIM(ADGEND) AS F03,RTRIM(ADSHAM) AS F04 FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANB AND ADCACD=@CACD" + 
 " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST)";

                                  sql.CommandText  = str;
                                  // The ?? "" matters: a parameter whose Value is null is not sent
                                  // at all, and the query would then fail with a missing-parameter
                                  // error.
                                  sql.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                                  sql.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
                                  sql.Parameters.AddWithValue("@AANB", sAANUMB00 ?? "");
                                  sql.Parameters.AddWithValue("@ABNB", sABNUMB00 ?? "");
            DataTable  StudentsTb =   new DataTable();
            SqlDataAdapter   DA01 =   new SqlDataAdapter(sql);
                                      StudentsTb.Rows.Clear();
                                       DA01.Fill(StudentsTb);

            // StudentsCount goes into the header parameter and later guards the column-average
            // statistic.
            int      StudentsCount = StudentsTb.Rows.Count;
            // Slot layout: 0 to 4 are header values, 5 to 26 are psAENAME00 to psAENAME21, 27 to
            // 48 are psCrsMax00 to psCrsMax21, and 49 is the background image. All 50 slots are
            // filled by the end of the method.
            ReportParameter[]  rparams = new ReportParameter[50];

            rparams[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            rparams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            rparams[2] = new ReportParameter("psClasName", ss_1);
            rparams[3] = new ReportParameter("psTitle", psTitle);
            rparams[4] = new ReportParameter("psStudentCount", StudentsCount.ToString());

            #endregion

            #region Prepare Tables

            // The parameter set is rebuilt for the subject queries, now keyed on psAANUMB. @APNB,
            // @AENB and @ADNB are added empty so the loops below can just set their values by
            // name. SQL Server accepts declared parameters that a query text does not use, so one
            // set serves every later query.
            sql.Parameters.Clear();
            sql.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            sql.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            sql.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            sql.Parameters.AddWithValue("@APNB", "");
            sql.Parameters.AddWithValue("@AENB", "");
            sql.Parameters.AddWithValue("@ADNB", "");

            // One row per counted subject (AFEXCL<>'Y'), in AFPRIO order; each row becomes one
            // report column. The empty-string columns hold per-column statistics as text while
            // students are processed. FAFEXCL and FAFREXC are '' on every row this query returns.
            str =
                "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AFMERG AS FAFMERG,'' AS FAWAENEs,'' AS FAFEXCL,'' AS FAFREXC,'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr,'' AS FCOLTYP,'' AS FMarkTTL_Counted" +
                " FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                " WHERE AFBANB=@BANB AND AFCACD=@CACD" +
                               " AND AFAANB=@AANB AND AFEXCL<>'Y'" +
                " ORDER BY AFPRIO"; sql.CommandText = str; DA01.SelectCommand = sql;DataTable  ExamTb = new DataTable(); DA01.Fill(ExamTb);

            // Lists the class's subject groups that have at least one member in CSAQPT, in APPRIO
            // order. FiIndx_S and FiIndx_E later hold, as text, the first and last ExamTb index of
            // the group's packed run, and FiIndx holds the index of its subtotal column.
            str =
                "SELECT APNUMB,APNAME,APPRIO,COUNT(AQAPNB),'' AS FiIndx,'' AS FiIndx_S,'' AS FiIndx_E" +
                " FROM CSAPPT LEFT JOIN CSAQPT ON APBANB=AQBANB AND APCACD=AQCACD AND APNUMB=AQAPNB" +
                " WHERE APBANB=@BANB AND APCACD=@CACD" +
                               " AND APAANB=@AANB" +
                " GROUP BY APNUMB,APNAME,APPRIO HAVING COUNT(AQAPNB)>0" +
                " ORDER BY APPRIO"; sql.CommandText = str; DA01.SelectCommand = sql;DataTable  MergeTb =     new DataTable(); DA01.Fill(MergeTb);DataTable  dt02 = new DataTable();

            // Packs each group's members into adjacent ExamTb rows right after the first member,
            // then inserts a SUB column after them. Example: for [A,B,C,D] with members A and C, C
            // is moved to index 1, giving [A,C,B,D] with FiIndx_S 0 and FiIndx_E 1. FiIndx becomes
            // 2 and SUB goes in at 2, giving [A,C,SUB,B,D].
            foreach (DataRow dr in MergeTb.Rows)
            {
                Application.DoEvents();

                 ss5 = dr["APNUMB"].ToString();
                 ss2 = dr["APNAME"].ToString();

                str = "SELECT AQAENB FROM CSAQPT WHERE AQBANB=@BANB AND AQCACD=@CACD AND AQAANB=@AANB AND AQAPNB=@APNB ORDER BY AQAENB";
                sql.CommandText = str; sql.Parameters["@APNB"].Value = ss5; DA01.SelectCommand = sql;
                // dt02 is shared by all groups: its rows are cleared and refilled each time, and
                // the schema from the first Fill is kept.
                dt02.Rows.Clear(); DA01.Fill(dt02);

                // A group with zero or one member row is skipped, so it gets no subtotal column
                // and its FiIndx fields stay empty.
                if (dt02.Rows.Count <= 1) { continue; }

                // The first member in AQAENB order anchors the run, and the other members are
                // pulled in behind it.
                ss3 = dt02.Rows[0]["AQAENB"].ToString().Trim();

                is1 = -1;

                for (is2 = 0; is2 < ExamTb.Rows.Count; is2++)
                {
                    Application.DoEvents();

                    if (ExamTb.Rows[is2]["FAENUMB"].ToString().Trim() != ss3) { continue; }

                    is1 = is2;

                    break;
                }

                // If the anchor subject has no column in ExamTb, the whole group is skipped, even
                // when its other members do have columns.
                if (is1 < 0) { continue; }

                dr["FiIndx_S"] = is1.ToString();
                int iLast = is1;

                // A member with no column is skipped without advancing iLast, so the run never has
                // a gap.
                for (int iMember = 1; iMember < dt02.Rows.Count; iMember++)
                {
                    Application.DoEvents();

                    ss3 = dt02.Rows[iMember]["AQAENB"].ToString().Trim();
                    int iFound = -1;

                    for (int i = 0; i < ExamTb.Rows.Count; i++)
                    {
                        if (ExamTb.Rows[i]["FAENUMB"].ToString().Trim() != ss3) { continue; }

                        iFound = i;

                        break;
                    }

                    if (iFound < 0) { continue; }

                    iLast++;

                    // The row is copied through ItemArray because a DataRow that already belongs
                    // to the table cannot be inserted again. When iFound > iLast, the insert
                    // pushes the original down one place; removing it by reference still drops the
                    // right row.
                    if (iLast != iFound)
                    {
                        DataRow drOld  = ExamTb.Rows[iFound];
                        DataRow drCopy = ExamTb.NewRow();
                        drCopy.ItemArray = drOld.ItemArray;
                        ExamTb.Rows.InsertAt(drCopy, iLast);
                        ExamTb.Rows.Remove(drOld);

                        // A member found before the run pulls the run down by one when it is removed.
                        if (iFound < iLast) { is1--; iLast--; dr["FiIndx_S"] = is1.ToString(); }
                    }

                    // FiIndx_E is written after each member that was found, so it ends at the last
                    // placed member. It stays empty when no further member was found.
                    dr["FiIndx_E"] = iLast.ToString();
                }

                // iLast <= is1 means no second member was placed. FiIndx then stays empty, and
                // both later group passes skip this group.
                if (iLast <= is1) { continue; }

                // The subtotal column sits directly after the run, so FiIndx is always FiIndx_E +
                // 1 at this point.
                dr["FiIndx"] = (iLast + 1).ToString();

                // The SUB row carries the group number in FAPNUMB and the group name as its
                // heading. Its empty FAENUMB makes the student pass skip mark lookups for it; its
                // cells are filled later by summing the member cells.
                DataRow drSub = ExamTb.NewRow();
                drSub["FAPNUMB"] = ss5;        drSub["FAENUMB"] = "";        drSub["FAFMXMA"] = "";
                drSub["FAENAME"] = ss2;        drSub["FAFEXCL"] = "";        drSub["FAFREXC"] = "";
                drSub["FAFMERG"] = "";         drSub["FAWAENEs"] = "";       drSub["FMark"] = "";
                drSub["FMarkTTL"] = "";        drSub["FMarkMax"] = "";       drSub["FMarkMin"] = "";
                drSub["FStudPass"] = "";       drSub["FStudUb15"] = "";      drSub["FStudUn05"] = "";
                drSub["FStudB95_10"] = "";     drSub["FStudB85_95"] = "";    drSub["FMarkCount"] = "";
                drSub["FCrsAvr"] = "";         drSub["FCOLTYP"] = "SUB";     drSub["FMarkTTL_Counted"] = "";
                ExamTb.Rows.InsertAt(drSub, iLast + 1);
            }

            // Sets the maximum shown on each SUB column to the sum of its members' maxima, e.g. 40
            // and 20 give "60".
            foreach (DataRow dr in MergeTb.Rows)
            {
                Application.DoEvents();

                // A group without a group column (FiIndx empty) has nothing to fill.
                if (dr["FiIndx"].ToString().Length == 0) { continue; }

                int iStart = cls_Static.iValue(dr["FiIndx_S"].ToString());
                int iEnd   = cls_Static.iValue(dr["FiIndx_E"].ToString());
                int iIndx  = cls_Static.iValue(dr["FiIndx"].ToString());
                int iMaxSum = 0;

                for (int i = iStart; i <= iEnd; i++) iMaxSum += cls_Static.iValue(ExamTb.Rows[i]["FAFMXMA"].ToString());

                // The "###" format turns a zero sum into an empty heading rather than "0".
                ExamTb.Rows[iIndx]["FAFMXMA"] = iMaxSum.ToString("###");
            }

            // Subjects flagged AFMERG='F' are read without the AFEXCL filter, so one that has no
            // column in ExamTb is passed over by the lookup below.
            str = "SELECT AFAENB FROM CSAFPT WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB AND AFMERG='F' ORDER BY AFPRIO";
            sql.CommandText = str; DA01.SelectCommand = sql; DataTable  MergeFTb = new DataTable(); DA01.Fill(MergeFTb);

            SqlDataReader  reader = null;

            // For each target subject, every linked subject in CSAWPT that has a column is folded
            // in: its number is appended to FAWAENEs as a comma list, and its name is appended to
            // the heading. Example: target X linked to Y gives the heading "X,Y", and FAWAENEs
            // holds Y's number.
            foreach (DataRow dr in MergeFTb.Rows)
            {
                Application.DoEvents();

                string sAENUMB = dr["AFAENB"].ToString().Trim();
                int iTarget = -1;

                for (int i = 0; i < ExamTb.Rows.Count; i++)
                {
                    Application.DoEvents();

                    if (ExamTb.Rows[i]["FAENUMB"].ToString().Trim() == sAENUMB) { iTarget = i; break; }
                }

                if (iTarget < 0) { continue; }

                str = "SELECT AWAENE FROM CSAWPT WHERE AWBANB=@BANB AND AWCACD=@CACD AND AWAANB=@AANB AND AWAENB=@AENB ORDER BY AWAENE";
                sql.CommandText = str; sql.Parameters["@AENB"].Value = sAENUMB;
                // A new reader is opened per target and closed after its loop, so the command is
                // free for the next query on the same connection.
                reader = sql.ExecuteReader();

                while (reader.Read())
                {
                    Application.DoEvents();

                    string sAENE = reader.GetValue(reader.GetOrdinal("AWAENE")).ToString().Trim();
                    int iFound = -1;

                    for (int i = 0; i < ExamTb.Rows.Count; i++)
                    {
                        if (ExamTb.Rows[i]["FAENUMB"].ToString().Trim() == sAENE) { iFound = i; break; }
                    }

                    if (iFound < 0) { continue; }

                    ss4 = ExamTb.Rows[iTarget]["FAWAENEs"].ToString().Trim();
                    // The first link sets FAWAENEs outright, and later ones add ",number", so the
                    // list has no leading comma for the later Split.
                    if (ss4.Length == 0) ExamTb.Rows[iTarget]["FAWAENEs"] = sAENE; else ExamTb.Rows[iTarget]["FAWAENEs"] = ss4 + "," + sAENE;

                    string sName = ExamTb.Rows[iFound]["FAENAME"].ToString().Trim();
                    ss4 = ExamTb.Rows[iTarget]["FAENAME"].ToString().Trim();
                    if (ss4.Length == 0) ExamTb.Rows[iTarget]["FAENAME"] = sName; else ExamTb.Rows[iTarget]["FAENAME"] = ss4 + "," + sName;
                }

                reader.Close();
            }

            // Drops the columns flagged FAFMERG 'S'. The loop goes backward so that a removal does
            // not skip the next row. It runs after the linking pass, so that pass could still find
            // such rows to copy their numbers and names.
            for (int i = ExamTb.Rows.Count - 1; i >= 0; i--)
            {
                Application.DoEvents();

                if (ExamTb.Rows[i]["FAFMERG"].ToString().Trim() != "S") { continue; }

                ExamTb.Rows.RemoveAt(i);

                // Saved group indexes after the removed row move down by one, and a run that ended on
                // it ends one row earlier.
                cls_Static.ShiftRowIndexes(MergeTb, new string[] { "FiIndx_S", "FiIndx" }, i + 1, int.MaxValue);
                // FiIndx_S shifts only from i + 1: a run that starts at the removed row keeps its
                // start index, because the next row slides into that index.
                cls_Static.ShiftRowIndexes(MergeTb, new string[] { "FiIndx_E" }, i, int.MaxValue);
            }

            // Only rows with a subject number are added, so the SUB columns, whose maxima already
            // repeat their members', are not counted twice.
            int  iMaxTotal = 0;

            foreach (DataRow dr in ExamTb.Rows)
            {
                Application.DoEvents();

                if (dr["FAENUMB"].ToString().Trim().Length == 0) { continue; }

                iMaxTotal += cls_Static.iValue(dr["FAFMXMA"].ToString());
            }

            // iTotalCol is the index the TOTAL column is about to take, with OVER20, Result and
            // Rank following at +1, +2 and +3. The student pass writes into these offsets, and the
            // template rewrite counts from this value.
            int  iTotalCol = ExamTb.Rows.Count;

            DataRow drFixed = ExamTb.NewRow();
            // The TOTAL heading shows the sum of every subject maximum, e.g. 8 subjects of 20 give
            // "160"; zero prints empty.
            drFixed["FAPNUMB"] = "";       drFixed["FAENUMB"] = "";      drFixed["FAFMXMA"] = iMaxTotal.ToString("###");
            drFixed["FAENAME"] = "المجموع"; drFixed["FAFEXCL"] = "";    drFixed["FAFREXC"] = "";
            drFixed["FAFMERG"] = "";       drFixed["FAWAENEs"] = "";     drFixed["FMark"] = "";
            drFixed["FMarkTTL"] = "";      drFixed["FMarkMax"] = "";     drFixed["FMarkMin"] = "";
            drFixed["FStudPass"] = "";     drFixed["FStudUb15"] = "";    drFixed["FStudUn05"] = "";
            drFixed["FStudB95_10"] = "";   drFixed["FStudB85_95"] = "";  drFixed["FMarkCount"] = "";
            drFixed["FCrsAvr"] = "";       drFixed["FCOLTYP"] = "TOTAL"; drFixed["FMarkTTL_Counted"] = "";
            ExamTb.Rows.Add(drFixed);

            drFixed = ExamTb.NewRow();
            // OVER20 has a fixed heading maximum of "20", independent of is0.
            drFixed["FAPNUMB"] = "";       drFixed["FAENUMB"] = "";      drFixed["FAFMXMA"] = "20";
            drFixed["FAENAME"] = "المعدل";  drFixed["FAFEXCL"] = "";     drFixed["FAFREXC"] = "";
            drFixed["FAFMERG"] = "";       drFixed["FAWAENEs"] = "";     drFixed["FMark"] = "";
            drFixed["FMarkTTL"] = "";      drFixed["FMarkMax"] = "";     drFixed["FMarkMin"] = "";
            drFixed["FStudPass"] = "";     drFixed["FStudUb15"] = "";    drFixed["FStudUn05"] = "";
            drFixed["FStudB95_10"] = "";   drFixed["FStudB85_95"] = "";  drFixed["FMarkCount"] = "";
            drFixed["FCrsAvr"] = "";       drFixed["FCOLTYP"] = "OVER20"; drFixed["FMarkTTL_Counted"] = "";
            ExamTb.Rows.Add(drFixed);

            drFixed = ExamTb.NewRow();
            // The Result heading also shows "20"; the student pass writes result text from
            // sGet_Result into this column on the average row.
            drFixed["FAPNUMB"] = "";       drFixed["FAENUMB"] = "";      drFixed["FAFMXMA"] = "20";
            drFixed["FAENAME"] = "النتيجة"; drFixed["FAFEXCL"] = "";     drFixed["FAFREXC"] = "";
            drFixed["FAFMERG"] = "";       drFixed["FAWAENEs"] = "";     drFixed["FMark"] = "";
            drFixed["FMarkTTL"] = "";      drFixed["FMarkMax"] = "";     drFixed["FMarkMin"] = "";
            drFixed["FStudPass"] = "";     drFixed["FStudUb15"] = "";    drFixed["FStudUn05"] = "";
            drFixed["FStudB95_10"] = "";   drFixed["FStudB85_95"] = "";  drFixed["FMarkCount"] = "";
            drFixed["FCrsAvr"] = "";       drFixed["FCOLTYP"] = "Result"; drFixed["FMarkTTL_Counted"] = "";
            ExamTb.Rows.Add(drFixed);

            drFixed = ExamTb.NewRow();
            // Rank has no maximum; the student pass puts the average row's rank here.
            drFixed["FAPNUMB"] = "";       drFixed["FAENUMB"] = "";      drFixed["FAFMXMA"] = "";
            drFixed["FAENAME"] = "المرتبة"; drFixed["FAFEXCL"] = "";     drFixed["FAFREXC"] = "";
            drFixed["FAFMERG"] = "";       drFixed["FAWAENEs"] = "";     drFixed["FMark"] = "";
            drFixed["FMarkTTL"] = "";      drFixed["FMarkMax"] = "";     drFixed["FMarkMin"] = "";
            drFixed["FStudPass"] = "";     drFixed["FStudUb15"] = "";    drFixed["FStudUn05"] = "";
            drFixed["FStudB95_10"] = "";   drFixed["FStudB85_95"] = "";  drFixed["FMarkCount"] = "";
            drFixed["FCrsAvr"] = "";       drFixed["FCOLTYP"] = "Rank";  drFixed["FMarkTTL_Counted"] = "";
            ExamTb.Rows.Add(drFixed);

            // Excluded subjects are appended after the Rank column. Fill matches columns by name,
            // so FAFMERG and FAWAENEs, which this query does not select, stay DBNull; DBNull
            // converts to an empty string, so these columns are never merged. Their FAFEXCL 'Y'
            // makes bCounted false, so they show marks and statistics but add nothing to totals or
            // the average.
            str =
                "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AFEXCL AS FAFEXCL,AFREXC AS FAFREXC,'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr,'' AS FCOLTYP,'' AS FMarkTTL_Counted" +
                " FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                " WHERE AFBANB=@BANB AND AFCACD=@CACD" +
                               " AND AFAANB=@AANB AND AFEXCL='Y'" +
                " ORDER BY AFPRIO"; sql.CommandText = str; DA01.SelectCommand = sql; DA01.Fill(ExamTb);

            // The optional ADSHAM column has an empty FAENUMB; the student pass fills it straight
            // from the student row's F04.
            if (cls_Static.bPri_NameMarks_TotalShadaAlMutawasita)
            {
                drFixed = ExamTb.NewRow();
                drFixed["FAPNUMB"] = "";       drFixed["FAENUMB"] = "";      drFixed["FAFMXMA"] = "";
                drFixed["FAENAME"] = "مجموع الشهادة المتوسطة";               drFixed["FAFEXCL"] = "";
                drFixed["FAFREXC"] = "";       drFixed["FAFMERG"] = "";      drFixed["FAWAENEs"] = "";
                drFixed["FMark"] = "";         drFixed["FMarkTTL"] = "";     drFixed["FMarkMax"] = "";
                drFixed["FMarkMin"] = "";      drFixed["FStudPass"] = "";    drFixed["FStudUb15"] = "";
                drFixed["FStudUn05"] = "";     drFixed["FStudB95_10"] = "";  drFixed["FStudB85_95"] = "";
                drFixed["FMarkCount"] = "";    drFixed["FCrsAvr"] = "";      drFixed["FCOLTYP"] = "ADSHAM";
                drFixed["FMarkTTL_Counted"] = "";
                ExamTb.Rows.Add(drFixed);
            }

            // Headings go into slots 5 onward by column index. ExamTb must hold at most 22 rows
            // here, since the parameter slots and the C00 to C21 cells cover 22 columns.
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                ss4 = ExamTb.Rows[iCol]["FAENAME"].ToString();
                rparams[5 + iCol] = new ReportParameter("psAENAME" + iCol.ToString("00"), ss4);
            }

            // Pads the unused heading slots up to index 21 with empty text, so every one of the 22
            // headings gets a value.
            for (int iCol = ExamTb.Rows.Count; iCol < 22; iCol++)
            {
                Application.DoEvents();

                rparams[5 + iCol] = new ReportParameter("psAENAME" + iCol.ToString("00"), "");
            }

            // Column maxima go into slots 27 onward under the same index.
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                ss4 = ExamTb.Rows[iCol]["FAFMXMA"].ToString();
                rparams[27 + iCol] = new ReportParameter("psCrsMax" + iCol.ToString("00"), ss4);
            }

            // Pads the unused maximum slots in the same way.
            for (int iCol = ExamTb.Rows.Count; iCol < 22; iCol++)
            {
                Application.DoEvents();

                rparams[27 + iCol] = new ReportParameter("psCrsMax" + iCol.ToString("00"), "");
            }

            // Layout of each marks table: the student keys, then C00 to C21 for displayed values
            // and CC00 to CC21 for their back colors. Cell index equals ExamTb row index.
            DataTable  MarksTb = new DataTable();
            MarksTb.Columns.Add("ADNUMB");
            MarksTb.Columns.Add("ADNAME");
            MarksTb.Columns.Add("ADCNUM");

            for (int iCol = 0; iCol < 22; iCol++)
            {
                Application.DoEvents();

                MarksTb.Columns.Add("C" + iCol.ToString("00"));
            }

            for (int iCol = 0; iCol < 22; iCol++)
            {
                Application.DoEvents();

                MarksTb.Columns.Add("CC" + iCol.ToString("00"));
            }

            // Copy is taken while MarksTb is still empty, so the four other tables start with the
            // same columns and no rows.
            DataTable  MarksTb1 = MarksTb.Copy();
            DataTable  MarksTb2 = MarksTb.Copy();
            DataTable  MarksTb3 = MarksTb.Copy();
            DataTable  MarksTb4 = MarksTb.Copy();

            #endregion

            #region Prepare Students Marks

            // The loop body only runs when iStudCount > 0, so the progress division is safe.
            // Example: student 3 of 12 sets the bar to 25.
            int  iStudCount = StudentsTb.Rows.Count;

            for (int iStud = 0; iStud < StudentsTb.Rows.Count; iStud++)
            {
                pBarEx.Value = iStud * 100 / iStudCount;
                Application.DoEvents();

                // drAv holds the psAGDXAV marks, and drP1 to drP4 hold the marks from psAGDXP1 to
                // psAGDXP4. The same column index is used across all five.
                DataRow drAv = MarksTb.NewRow();
                DataRow drP1 = MarksTb1.NewRow();
                DataRow drP2 = MarksTb2.NewRow();
                DataRow drP3 = MarksTb3.NewRow();
                DataRow drP4 = MarksTb4.NewRow();

                string sADNUMB = StudentsTb.Rows[iStud]["F02"].ToString();
                drAv["ADNUMB"] = sADNUMB;
                drAv["ADNAME"] = StudentsTb.Rows[iStud]["F01"].ToString();
                drAv["ADCNUM"] = cls_Static.iValue(StudentsTb.Rows[iStud]["F00"].ToString()).ToString();
                string sGender = StudentsTb.Rows[iStud]["F03"].ToString();

                // decTotal and iMaxStud feed the total and the average, decTotalRes and iMaxRes
                // feed the result, and each P total feeds its own row's total.
                decimal decTotal = 0, decTotalRes = 0, decTotalP1 = 0, decTotalP2 = 0, decTotalP3 = 0, decTotalP4 = 0;
                int     iMaxStud = 0, iMaxRes = 0, iMaxP1 = 0, iMaxP2 = 0, iMaxP3 = 0, iMaxP4 = 0;

                for (int iExam = 0; iExam < ExamTb.Rows.Count; iExam++)
                {
                    Application.DoEvents();

                    string sExam = ExamTb.Rows[iExam]["FAENUMB"].ToString();
                    int iExamMax = cls_Static.iValue(ExamTb.Rows[iExam]["FAFMXMA"].ToString());
                    string sCol = iExam.ToString("00");

                    // The ADSHAM check comes before the empty-subject skip, because that column
                    // has no subject number.
                    if (ExamTb.Rows[iExam]["FCOLTYP"].ToString() == "ADSHAM") drAv["C" + sCol] = StudentsTb.Rows[iStud]["F04"].ToString();

                    // SUB, TOTAL, OVER20, Result and Rank columns have no subject number, so they
                    // get no mark lookup.
                    if (sExam.Length == 0) { continue; }

                    string sMergedExams = ExamTb.Rows[iExam]["FAWAENEs"].ToString();

                    // All twenty mark columns are selected, and the parameter names pick five of
                    // them. Only the first matching row is read; with no row, all five values are
                    // empty.
                    str = "SELECT AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV FROM CSAGPT WHERE AGBANB=@BANB AND AGADNB=@ADNB AND AGAENB=@AENB";
                    sql.CommandText = str; sql.Parameters["@ADNB"].Value = sADNUMB; sql.Parameters["@AENB"].Value = sExam;
                    reader = sql.ExecuteReader();

                    string sAV, sP1, sP2, sP3, sP4;

                    if (reader.Read())
                    {
                        sAV = reader.GetValue(reader.GetOrdinal(psAGDXAV)).ToString().Trim();
                        sP1 = reader.GetValue(reader.GetOrdinal(psAGDXP1)).ToString().Trim();
                        sP2 = reader.GetValue(reader.GetOrdinal(psAGDXP2)).ToString().Trim();
                        sP3 = reader.GetValue(reader.GetOrdinal(psAGDXP3)).ToString().Trim();
                        sP4 = reader.GetValue(reader.GetOrdinal(psAGDXP4)).ToString().Trim();
                    }
                    else { sAV = sP1 = sP2 = sP3 = sP4 = ""; }

                    reader.Close();

                    // A merged subject's mark is the plain average of its own mark and each listed
                    // subject that has a year mark. iDiv starts at 1 when the subject has its own mark.
                    // For example, own 14, one listed 16 and one listed with no mark gives (14 +
                    // 16) / 2 = 15.
                    if (sMergedExams.Length > 0)
                    {
                        // FAWAENEs was built with commas between numbers, so Split returns one
                        // linked subject number per element.
                        string[] asExams = sMergedExams.Split(new char[] { ',' });
                        int iDiv = (sAV.Length == 0) ? 0 : 1;
                        string sSumAV = sAV, sSumP1 = sP1, sSumP2 = sP2, sSumP3 = sP3, sSumP4 = sP4;

                        for (int iMerged = 0; iMerged <= asExams.GetUpperBound(0); iMerged++)
                        {
                            Application.DoEvents();

                            // The same select text is reused with only @AENB changed; @ADNB still
                            // holds the current student.
                            sql.CommandText = str; sql.Parameters["@AENB"].Value = asExams[iMerged];
                            reader = sql.ExecuteReader();

                            if (reader.Read())
                            {
                                sAV = reader.GetValue(reader.GetOrdinal(psAGDXAV)).ToString().Trim();
                                sP1 = reader.GetValue(reader.GetOrdinal(psAGDXP1)).ToString().Trim();
                                sP2 = reader.GetValue(reader.GetOrdinal(psAGDXP2)).ToString().Trim();
                                sP3 = reader.GetValue(reader.GetOrdinal(psAGDXP3)).ToString().Trim();
                                sP4 = reader.GetValue(reader.GetOrdinal(psAGDXP4)).ToString().Trim();
                            }
                            else { sAV = sP1 = sP2 = sP3 = sP4 = ""; }

                            reader.Close();

                            // A linked subject without an average-column mark adds nothing, and
                            // its other four marks are ignored too.
                            if (sAV.Length == 0) { continue; }

                            iDiv++;
                            sSumAV = cls_Static.sDecStoredValue(cls_Static.decValue(sSumAV) + cls_Static.decValue(sAV));
                            sSumP1 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP1) + cls_Static.decValue(sP1));
                            sSumP2 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP2) + cls_Static.decValue(sP2));
                            sSumP3 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP3) + cls_Static.decValue(sP3));
                            sSumP4 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP4) + cls_Static.decValue(sP4));
                        }

                        // When iDiv is 0, neither the subject nor any linked subject had an
                        // average-column mark. sAV is then still empty from the last read, so the
                        // check below skips the subject.
                        if (iDiv > 0)
                        {
                            sAV = cls_Static.sDecStoredValue(cls_Static.decValue(sSumAV) / iDiv);
                            sP1 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP1) / iDiv);
                            sP2 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP2) / iDiv);
                            sP3 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP3) / iDiv);
                            sP4 = cls_Static.sDecStoredValue(cls_Static.decValue(sSumP4) / iDiv);
                        }
                    }

                    // Without an average-column mark, the whole subject is skipped for this
                    // student: no cells, no statistics and no totals, even if the four other marks
                    // exist.
                    if (sAV.Length == 0) { continue; }

                    // bCounted is false only for the excluded subjects appended from the
                    // AFEXCL='Y' query.
                    bool bCounted = ExamTb.Rows[iExam]["FAFEXCL"].ToString() != "Y";

                    if (bCounted)
                    {
                        // A counted subject adds its mark and its maximum together, so the average
                        // is always taken over subjects the student actually has.
                        decTotal += cls_Static.decValue(sAV);
                        iMaxStud += iExamMax;

                        if (ExamTb.Rows[iExam]["FAFREXC"].ToString() != "Y")
                        {
                            decTotalRes += cls_Static.decValue(sAV);
                            iMaxRes += iExamMax;
                        }
                    }

                    // The column's highest and lowest marks are kept as text. The first student
                    // with a mark seeds both values.
                    string sMax = ExamTb.Rows[iExam]["FMarkMax"].ToString();
                    if (sMax.Length == 0) ExamTb.Rows[iExam]["FMarkMax"] = sAV; else if (cls_Static.decValue(sMax) < cls_Static.decValue(sAV)) ExamTb.Rows[iExam]["FMarkMax"] = sAV;

                    string sMin = ExamTb.Rows[iExam]["FMarkMin"].ToString();
                    if (sMin.Length == 0) ExamTb.Rows[iExam]["FMarkMin"] = sAV; else if (cls_Static.decValue(sMin) > cls_Static.decValue(sAV)) ExamTb.Rows[iExam]["FMarkMin"] = sAV;

                    // Scales the mark to 20 for the band counts, e.g. 30 out of 40 gives 15. A
                    // column with maximum 0 gives 0 and so falls into the 5-or-below band.
                    decimal decOver20 = (iExamMax == 0) ? 0 : cls_Static.decValue(sAV) * 20 / iExamMax;

                    // The pass count and the bands are separate. Bands are tested in order: 15 and
                    // up, then 5 or below, then 9.5 up to 10, then 8.5 up to 9.5. For example 9.7
                    // counts only in the 9.5 to 10 band, and 12 counts only as a pass.
                    if (decOver20 >= 10) ExamTb.Rows[iExam]["FStudPass"] = (cls_Static.iValue(ExamTb.Rows[iExam]["FStudPass"].ToString()) + 1).ToString("###");

                    if (decOver20 >= 15) ExamTb.Rows[iExam]["FStudUb15"] = (cls_Static.iValue(ExamTb.Rows[iExam]["FStudUb15"].ToString()) + 1).ToString("###");
                    else if (decOver20 <= 5) ExamTb.Rows[iExam]["FStudUn05"] = (cls_Static.iValue(ExamTb.Rows[iExam]["FStudUn05"].ToString()) + 1).ToString("###");
                    else if (decOver20 >= 9.5m && decOver20 < 10) ExamTb.Rows[iExam]["FStudB95_10"] = (cls_Static.iValue(ExamTb.Rows[iExam]["FStudB95_10"].ToString()) + 1).ToString("###");
                    else if (decOver20 >= 8.5m && decOver20 < 9.5m) ExamTb.Rows[iExam]["FStudB85_95"] = (cls_Static.iValue(ExamTb.Rows[iExam]["FStudB85_95"].ToString()) + 1).ToString("###");

                    // FMarkCount counts the students with a mark in this column; it is the divisor
                    // for the column average and the pass percentage.
                    ExamTb.Rows[iExam]["FMarkCount"] = (cls_Static.iValue(ExamTb.Rows[iExam]["FMarkCount"].ToString()) + 1).ToString("###");

                    // The C cell holds the printed form of the mark, and the CC cell a back color
                    // chosen from the mark against the column maximum.
                    drAv["C" + sCol]  = cls_Static.sMarkPrintValue(sAV);
                    drAv["CC" + sCol] = cls_Static.sGet_MarkBackColor(sAV, iExamMax.ToString());

                    // FMarkTTL is the running column total used later for the column average.
                    ss4 = ExamTb.Rows[iExam]["FMarkTTL"].ToString();
                    ExamTb.Rows[iExam]["FMarkTTL"] = cls_Static.sMarkDispValue(cls_Static.decValue(ss4) + cls_Static.decValue(sAV));

                    // Each of the four other rows gets a cell only where its own mark exists, and
                    // only counted subjects add to that row's total and maximum.
                    if (sP1.Length > 0)
                    {
                        if (bCounted) { decTotalP1 += cls_Static.decValue(sP1); iMaxP1 += iExamMax; }

                        drP1["C" + sCol]  = cls_Static.sMarkPrintValue(sP1);
                        drP1["CC" + sCol] = cls_Static.sGet_MarkBackColor(sP1, iExamMax.ToString());
                    }

                    if (sP2.Length > 0)
                    {
                        if (bCounted) { decTotalP2 += cls_Static.decValue(sP2); iMaxP2 += iExamMax; }

                        drP2["C" + sCol]  = cls_Static.sMarkPrintValue(sP2);
                        drP2["CC" + sCol] = cls_Static.sGet_MarkBackColor(sP2, iExamMax.ToString());
                    }

                    if (sP3.Length > 0)
                    {
                        if (bCounted) { decTotalP3 += cls_Static.decValue(sP3); iMaxP3 += iExamMax; }

                        drP3["C" + sCol]  = cls_Static.sMarkPrintValue(sP3);
                        drP3["CC" + sCol] = cls_Static.sGet_MarkBackColor(sP3, iExamMax.ToString());
                    }

                    if (sP4.Length > 0)
                    {
                        if (bCounted) { decTotalP4 += cls_Static.decValue(sP4); iMaxP4 += iExamMax; }

                        drP4["C" + sCol]  = cls_Static.sMarkPrintValue(sP4);
                        drP4["CC" + sCol] = cls_Static.sGet_MarkBackColor(sP4, iExamMax.ToString());
                    }
                }

                // Fills each group's subtotal cell in all five rows by summing the member cells,
                // read back from their printed text through decValue. A zero sum leaves the cell
                // empty. Example: 12.5 and 14 give "26.5", because "###,##0.##" drops trailing
                // zeros and groups thousands.
                foreach (DataRow dr in MergeTb.Rows)
                {
                    Application.DoEvents();

                    // Groups that never got a subtotal column have an empty FiIndx and are
                    // skipped.
                    if (dr["FiIndx"].ToString().Length == 0) { continue; }

                    int iStart = cls_Static.iValue(dr["FiIndx_S"].ToString());
                    int iEnd   = cls_Static.iValue(dr["FiIndx_E"].ToString());
                    string sIndx = cls_Static.iValue(dr["FiIndx"].ToString()).ToString("00");
                    decimal decSum;

                    decSum = 0;
                    for (int i = iStart; i <= iEnd; i++) decSum += cls_Static.decValue(drAv["C" + i.ToString("00")].ToString());
                    if (decSum != 0) drAv["C" + sIndx] = decSum.ToString("###,##0.##");

                    decSum = 0;
                    for (int i = iStart; i <= iEnd; i++) decSum += cls_Static.decValue(drP1["C" + i.ToString("00")].ToString());
                    if (decSum != 0) drP1["C" + sIndx] = decSum.ToString("###,##0.##");

                    decSum = 0;
                    for (int i = iStart; i <= iEnd; i++) decSum += cls_Static.decValue(drP2["C" + i.ToString("00")].ToString());
                    if (decSum != 0) drP2["C" + sIndx] = decSum.ToString("###,##0.##");

                    decSum = 0;
                    for (int i = iStart; i <= iEnd; i++) decSum += cls_Static.decValue(drP3["C" + i.ToString("00")].ToString());
                    if (decSum != 0) drP3["C" + sIndx] = decSum.ToString("###,##0.##");

                    decSum = 0;
                    for (int i = iStart; i <= iEnd; i++) decSum += cls_Static.decValue(drP4["C" + i.ToString("00")].ToString());
                    if (decSum != 0) drP4["C" + sIndx] = decSum.ToString("###,##0.##");
                }

                // SUB values were never added to decTotal, since their columns were skipped in the
                // subject loop, so the total holds each subject mark once.
                string sTotalCol = iTotalCol.ToString("00");

                // The total cell is filled only for a positive total, and its color is judged
                // against the sum of the counted maxima.
                if (decTotal > 0)
                {
                    drAv["C" + sTotalCol]  = cls_Static.sMarkDispValue(decTotal);
                    drAv["CC" + sTotalCol] = cls_Static.sGet_MarkBackColor(decTotal.ToString(), iMaxStud.ToString());
                }
                // The average row puts its rank in the Rank column at iTotalCol + 3.
                drAv["C" + (iTotalCol + 3).ToString("00")] = cls_4.sGet_Student_Rank(sADNUMB, "");

                if (decTotalP1 > 0)
                {
                    drP1["C" + sTotalCol]  = cls_Static.sMarkDispValue(decTotalP1);
                    drP1["CC" + sTotalCol] = cls_Static.sGet_MarkBackColor(decTotalP1.ToString(), iMaxP1.ToString());
                }
                // Each of the four other rows puts its rank at iTotalCol + 2, the cell that holds
                // the result on the average row.
                drP1["C" + (iTotalCol + 2).ToString("00")] = cls_.sGet_Student_Rank(sADNUMB, "");

                if (decTotalP2 > 0)
                {
                    drP2["C" + sTotalCol]  = cls_Static.sMarkDispValue(decTotalP2);
                    drP2["CC" + sTotalCol] = cls_Static.sGet_MarkBackColor(decTotalP2.ToString(), iMaxP2.ToString());
                }
                drP2["C" + (iTotalCol + 2).ToString("00")] = cls_1.sGet_Student_Rank(sADNUMB, "");

                if (decTotalP3 > 0)
                {
                    drP3["C" + sTotalCol]  = cls_Static.sMarkDispValue(decTotalP3);
                    drP3["CC" + sTotalCol] = cls_Static.sGet_MarkBackColor(decTotalP3.ToString(), iMaxP3.ToString());
                }
                drP3["C" + (iTotalCol + 2).ToString("00")] = cls_2.sGet_Student_Rank(sADNUMB, "");

                if (decTotalP4 > 0)
                {
                    drP4["C" + sTotalCol]  = cls_Static.sMarkDispValue(decTotalP4);
                    drP4["CC" + sTotalCol] = cls_Static.sGet_MarkBackColor(decTotalP4.ToString(), iMaxP4.ToString());
                }
                drP4["C" + (iTotalCol + 2).ToString("00")] = cls_3.sGet_Student_Rank(sADNUMB, "");

                // The average is scaled to is0, e.g. 150 out of 200 with is0 20 gives 15. With no
                // counted subject, neither the average nor the result is written.
                if (iMaxStud > 0)
                {
                    string sAvr = cls_Static.sMarkDispValue(decTotal * is0 / iMaxStud);
                    drAv["C" + (iTotalCol + 1).ToString("00")]  = sAvr;
                    drAv["CC" + (iTotalCol + 1).ToString("00")] = cls_Static.sGet_MarkBackColor(sAvr, is0.ToString());

                    if (iMaxRes > 0)
                    {
                        // The result uses the FAFREXC-filtered totals on the same scale;
                        // sGet_Result turns that value, the gender and ss into the printed text.
                        ss4 = cls_Static.sMarkDispValue(decTotalRes * is0 / iMaxRes);
                        drAv["C" + (iTotalCol + 2).ToString("00")]  = cls_Static.sGet_Result(ss4, sGender, ss);
                        drAv["CC" + (iTotalCol + 2).ToString("00")] = cls_Static.sGet_MarkBackColor(ss4, is0.ToString());
                    }
                }

                // The rows are added only after every cell is set, so the five tables stay
                // index-aligned: row n of each belongs to the same student.
                MarksTb.Rows.Add(drAv);
                MarksTb1.Rows.Add(drP1);
                MarksTb2.Rows.Add(drP2);
                MarksTb3.Rows.Add(drP3);
                MarksTb4.Rows.Add(drP4);
            }

            // Only the last reader is still referenced here. From this point all data is in
            // memory.
            if (reader != null) reader.Dispose();
            sql.Dispose();
            con.Dispose();

            #endregion

            #region Prepare Report Data

            // Each student becomes five report rows, in this order: psAGDXP1, psAGDXP2, psAGDXP3,
            // psAGDXP4, then the average. The first row drops its bottom border, the middle three
            // drop both borders and the last drops its top border, so the five print as one framed
            // block.
            cls_NamesMarks    cNamesMarks = new cls_NamesMarks();
            cls_NamesMarks_H  cRow;

            for (int iRow = 0; iRow < MarksTb.Rows.Count; iRow++)
            {
                Application.DoEvents();

                DataRow drSrc;

                cRow = new cls_NamesMarks_H();
                cRow.sADNUMB = MarksTb.Rows[iRow]["ADNUMB"].ToString();
                cRow.sHidden01 = "Y";
                cRow.sHidden02 = "Y";
                // Student rows set sHidden01 and sHidden02 and leave sHidden00 unset; the spacer
                // and statistics rows below each leave a different flag unset.
                cRow.sBorderNone_B = "Y";
                drSrc = MarksTb1.Rows[iRow];
                cRow.sAvr_00 = drSrc["C00"].ToString(); cRow.sAvr_C00 = drSrc["CC00"].ToString();
                cRow.sAvr_01 = drSrc["C01"].ToString(); cRow.sAvr_C01 = drSrc["CC01"].ToString();
                cRow.sAvr_02 = drSrc["C02"].ToString(); cRow.sAvr_C02 = drSrc["CC02"].ToString();
                cRow.sAvr_03 = drSrc["C03"].ToString(); cRow.sAvr_C03 = drSrc["CC03"].ToString();
                cRow.sAvr_04 = drSrc["C04"].ToString(); cRow.sAvr_C04 = drSrc["CC04"].ToString();
                cRow.sAvr_05 = drSrc["C05"].ToString(); cRow.sAvr_C05 = drSrc["CC05"].ToString();
                cRow.sAvr_06 = drSrc["C06"].ToString(); cRow.sAvr_C06 = drSrc["CC06"].ToString();
                cRow.sAvr_07 = drSrc["C07"].ToString(); cRow.sAvr_C07 = drSrc["CC07"].ToString();
                cRow.sAvr_08 = drSrc["C08"].ToString(); cRow.sAvr_C08 = drSrc["CC08"].ToString();
                cRow.sAvr_09 = drSrc["C09"].ToString(); cRow.sAvr_C09 = drSrc["CC09"].ToString();
                cRow.sAvr_10 = drSrc["C10"].ToString(); cRow.sAvr_C10 = drSrc["CC10"].ToString();
                cRow.sAvr_11 = drSrc["C11"].ToString(); cRow.sAvr_C11 = drSrc["CC11"].ToString();
                cRow.sAvr_12 = drSrc["C12"].ToString(); cRow.sAvr_C12 = drSrc["CC12"].ToString();
                cRow.sAvr_13 = drSrc["C13"].ToString(); cRow.sAvr_C13 = drSrc["CC13"].ToString();
                cRow.sAvr_14 = drSrc["C14"].ToString(); cRow.sAvr_C14 = drSrc["CC14"].ToString();
                cRow.sAvr_15 = drSrc["C15"].ToString(); cRow.sAvr_C15 = drSrc["CC15"].ToString();
                cRow.sAvr_16 = drSrc["C16"].ToString(); cRow.sAvr_C16 = drSrc["CC16"].ToString();
                cRow.sAvr_17 = drSrc["C17"].ToString(); cRow.sAvr_C17 = drSrc["CC17"].ToString();
                cRow.sAvr_18 = drSrc["C18"].ToString(); cRow.sAvr_C18 = drSrc["CC18"].ToString();
                cRow.sAvr_19 = drSrc["C19"].ToString(); cRow.sAvr_C19 = drSrc["CC19"].ToString();
                cRow.sAvr_20 = drSrc["C20"].ToString(); cRow.sAvr_C20 = drSrc["CC20"].ToString();
                cRow.sAvr_21 = drSrc["C21"].ToString(); cRow.sAvr_C21 = drSrc["CC21"].ToString();
                cNamesMarks.Add(cRow);

                cRow = new cls_NamesMarks_H();
                cRow.sADNUMB = MarksTb.Rows[iRow]["ADNUMB"].ToString();
                cRow.sHidden01 = "Y";
                cRow.sHidden02 = "Y";
                cRow.sBorderNone_T = "Y";
                cRow.sBorderNone_B = "Y";
                drSrc = MarksTb2.Rows[iRow];
                cRow.sAvr_00 = drSrc["C00"].ToString(); cRow.sAvr_C00 = drSrc["CC00"].ToString();
                cRow.sAvr_01 = drSrc["C01"].ToString(); cRow.sAvr_C01 = drSrc["CC01"].ToString();
                cRow.sAvr_02 = drSrc["C02"].ToString(); cRow.sAvr_C02 = drSrc["CC02"].ToString();
                cRow.sAvr_03 = drSrc["C03"].ToString(); cRow.sAvr_C03 = drSrc["CC03"].ToString();
                cRow.sAvr_04 = drSrc["C04"].ToString(); cRow.sAvr_C04 = drSrc["CC04"].ToString();
                cRow.sAvr_05 = drSrc["C05"].ToString(); cRow.sAvr_C05 = drSrc["CC05"].ToString();
                cRow.sAvr_06 = drSrc["C06"].ToString(); cRow.sAvr_C06 = drSrc["CC06"].ToString();
                cRow.sAvr_07 = drSrc["C07"].ToString(); cRow.sAvr_C07 = drSrc["CC07"].ToString();
                cRow.sAvr_08 = drSrc["C08"].ToString(); cRow.sAvr_C08 = drSrc["CC08"].ToString();
                cRow.sAvr_09 = drSrc["C09"].ToString(); cRow.sAvr_C09 = drSrc["CC09"].ToString();
                cRow.sAvr_10 = drSrc["C10"].ToString(); cRow.sAvr_C10 = drSrc["CC10"].ToString();
                cRow.sAvr_11 = drSrc["C11"].ToString(); cRow.sAvr_C11 = drSrc["CC11"].ToString();
                cRow.sAvr_12 = drSrc["C12"].ToString(); cRow.sAvr_C12 = drSrc["CC12"].ToString();
                cRow.sAvr_13 = drSrc["C13"].ToString(); cRow.sAvr_C13 = drSrc["CC13"].ToString();
                cRow.sAvr_14 = drSrc["C14"].ToString(); cRow.sAvr_C14 = drSrc["CC14"].ToString();
                cRow.sAvr_15 = drSrc["C15"].ToString(); cRow.sAvr_C15 = drSrc["CC15"].ToString();
                cRow.sAvr_16 = drSrc["C16"].ToString(); cRow.sAvr_C16 = drSrc["CC16"].ToString();
                cRow.sAvr_17 = drSrc["C17"].ToString(); cRow.sAvr_C17 = drSrc["CC17"].ToString();
                cRow.sAvr_18 = drSrc["C18"].ToString(); cRow.sAvr_C18 = drSrc["CC18"].ToString();
                cRow.sAvr_19 = drSrc["C19"].ToString(); cRow.sAvr_C19 = drSrc["CC19"].ToString();
                cRow.sAvr_20 = drSrc["C20"].ToString(); cRow.sAvr_C20 = drSrc["CC20"].ToString();
                cRow.sAvr_21 = drSrc["C21"].ToString(); cRow.sAvr_C21 = drSrc["CC21"].ToString();
                cNamesMarks.Add(cRow);

                cRow = new cls_NamesMarks_H();
                cRow.sADNUMB = MarksTb.Rows[iRow]["ADNUMB"].ToString();
                cRow.sHidden01 = "Y";
                cRow.sHidden02 = "Y";
                cRow.sBorderNone_T = "Y";
                cRow.sBorderNone_B = "Y";
                // The class number and name go only on the third of the five rows, the middle one.
                // The font size is fitted so the name fits 40.0782 mm in bold Arial 10, measured
                // with the form's graphics.
                cRow.sADCNUM = MarksTb.Rows[iRow]["ADCNUM"].ToString();
                ss4 = MarksTb.Rows[iRow]["ADNAME"].ToString();
                cRow.sStudName = ss4;
                cRow.sStudName_FS = cls_Static.sGet_FitFontSize(ss4, 40.0782, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold, this.CreateGraphics());
                drSrc = MarksTb3.Rows[iRow];
                cRow.sAvr_00 = drSrc["C00"].ToString(); cRow.sAvr_C00 = drSrc["CC00"].ToString();
                cRow.sAvr_01 = drSrc["C01"].ToString(); cRow.sAvr_C01 = drSrc["CC01"].ToString();
                cRow.sAvr_02 = drSrc["C02"].ToString(); cRow.sAvr_C02 = drSrc["CC02"].ToString();
                cRow.sAvr_03 = drSrc["C03"].ToString(); cRow.sAvr_C03 = drSrc["CC03"].ToString();
                cRow.sAvr_04 = drSrc["C04"].ToString(); cRow.sAvr_C04 = drSrc["CC04"].ToString();
                cRow.sAvr_05 = drSrc["C05"].ToString(); cRow.sAvr_C05 = drSrc["CC05"].ToString();
                cRow.sAvr_06 = drSrc["C06"].ToString(); cRow.sAvr_C06 = drSrc["CC06"].ToString();
                cRow.sAvr_07 = drSrc["C07"].ToString(); cRow.sAvr_C07 = drSrc["CC07"].ToString();
                cRow.sAvr_08 = drSrc["C08"].ToString(); cRow.sAvr_C08 = drSrc["CC08"].ToString();
                cRow.sAvr_09 = drSrc["C09"].ToString(); cRow.sAvr_C09 = drSrc["CC09"].ToString();
                cRow.sAvr_10 = drSrc["C10"].ToString(); cRow.sAvr_C10 = drSrc["CC10"].ToString();
                cRow.sAvr_11 = drSrc["C11"].ToString(); cRow.sAvr_C11 = drSrc["CC11"].ToString();
                cRow.sAvr_12 = drSrc["C12"].ToString(); cRow.sAvr_C12 = drSrc["CC12"].ToString();
                cRow.sAvr_13 = drSrc["C13"].ToString(); cRow.sAvr_C13 = drSrc["CC13"].ToString();
                cRow.sAvr_14 = drSrc["C14"].ToString(); cRow.sAvr_C14 = drSrc["CC14"].ToString();
                cRow.sAvr_15 = drSrc["C15"].ToString(); cRow.sAvr_C15 = drSrc["CC15"].ToString();
                cRow.sAvr_16 = drSrc["C16"].ToString(); cRow.sAvr_C16 = drSrc["CC16"].ToString();
                cRow.sAvr_17 = drSrc["C17"].ToString(); cRow.sAvr_C17 = drSrc["CC17"].ToString();
                cRow.sAvr_18 = drSrc["C18"].ToString(); cRow.sAvr_C18 = drSrc["CC18"].ToString();
                cRow.sAvr_19 = drSrc["C19"].ToString(); cRow.sAvr_C19 = drSrc["CC19"].ToString();
                cRow.sAvr_20 = drSrc["C20"].ToString(); cRow.sAvr_C20 = drSrc["CC20"].ToString();
                cRow.sAvr_21 = drSrc["C21"].ToString(); cRow.sAvr_C21 = drSrc["CC21"].ToString();
                cNamesMarks.Add(cRow);

                cRow = new cls_NamesMarks_H();
                cRow.sADNUMB = MarksTb.Rows[iRow]["ADNUMB"].ToString();
                cRow.sHidden01 = "Y";
                cRow.sHidden02 = "Y";
                cRow.sBorderNone_T = "Y";
                cRow.sBorderNone_B = "Y";
                drSrc = MarksTb4.Rows[iRow];
                cRow.sAvr_00 = drSrc["C00"].ToString(); cRow.sAvr_C00 = drSrc["CC00"].ToString();
                cRow.sAvr_01 = drSrc["C01"].ToString(); cRow.sAvr_C01 = drSrc["CC01"].ToString();
                cRow.sAvr_02 = drSrc["C02"].ToString(); cRow.sAvr_C02 = drSrc["CC02"].ToString();
                cRow.sAvr_03 = drSrc["C03"].ToString(); cRow.sAvr_C03 = drSrc["CC03"].ToString();
                cRow.sAvr_04 = drSrc["C04"].ToString(); cRow.sAvr_C04 = drSrc["CC04"].ToString();
                cRow.sAvr_05 = drSrc["C05"].ToString(); cRow.sAvr_C05 = drSrc["CC05"].ToString();
                cRow.sAvr_06 = drSrc["C06"].ToString(); cRow.sAvr_C06 = drSrc["CC06"].ToString();
                cRow.sAvr_07 = drSrc["C07"].ToString(); cRow.sAvr_C07 = drSrc["CC07"].ToString();
                cRow.sAvr_08 = drSrc["C08"].ToString(); cRow.sAvr_C08 = drSrc["CC08"].ToString();
                cRow.sAvr_09 = drSrc["C09"].ToString(); cRow.sAvr_C09 = drSrc["CC09"].ToString();
                cRow.sAvr_10 = drSrc["C10"].ToString(); cRow.sAvr_C10 = drSrc["CC10"].ToString();
                cRow.sAvr_11 = drSrc["C11"].ToString(); cRow.sAvr_C11 = drSrc["CC11"].ToString();
                cRow.sAvr_12 = drSrc["C12"].ToString(); cRow.sAvr_C12 = drSrc["CC12"].ToString();
                cRow.sAvr_13 = drSrc["C13"].ToString(); cRow.sAvr_C13 = drSrc["CC13"].ToString();
                cRow.sAvr_14 = drSrc["C14"].ToString(); cRow.sAvr_C14 = drSrc["CC14"].ToString();
                cRow.sAvr_15 = drSrc["C15"].ToString(); cRow.sAvr_C15 = drSrc["CC15"].ToString();
                cRow.sAvr_16 = drSrc["C16"].ToString(); cRow.sAvr_C16 = drSrc["CC16"].ToString();
                cRow.sAvr_17 = drSrc["C17"].ToString(); cRow.sAvr_C17 = drSrc["CC17"].ToString();
                cRow.sAvr_18 = drSrc["C18"].ToString(); cRow.sAvr_C18 = drSrc["CC18"].ToString();
                cRow.sAvr_19 = drSrc["C19"].ToString(); cRow.sAvr_C19 = drSrc["CC19"].ToString();
                cRow.sAvr_20 = drSrc["C20"].ToString(); cRow.sAvr_C20 = drSrc["CC20"].ToString();
                cRow.sAvr_21 = drSrc["C21"].ToString(); cRow.sAvr_C21 = drSrc["CC21"].ToString();
                cNamesMarks.Add(cRow);

                cRow = new cls_NamesMarks_H();
                cRow.sADNUMB = MarksTb.Rows[iRow]["ADNUMB"].ToString();
                cRow.sHidden01 = "Y";
                cRow.sHidden02 = "Y";
                cRow.sBorderNone_T = "Y";
                // The average row comes last and reads from MarksTb itself.
                drSrc = MarksTb.Rows[iRow];
                cRow.sAvr_00 = drSrc["C00"].ToString(); cRow.sAvr_C00 = drSrc["CC00"].ToString();
                cRow.sAvr_01 = drSrc["C01"].ToString(); cRow.sAvr_C01 = drSrc["CC01"].ToString();
                cRow.sAvr_02 = drSrc["C02"].ToString(); cRow.sAvr_C02 = drSrc["CC02"].ToString();
                cRow.sAvr_03 = drSrc["C03"].ToString(); cRow.sAvr_C03 = drSrc["CC03"].ToString();
                cRow.sAvr_04 = drSrc["C04"].ToString(); cRow.sAvr_C04 = drSrc["CC04"].ToString();
                cRow.sAvr_05 = drSrc["C05"].ToString(); cRow.sAvr_C05 = drSrc["CC05"].ToString();
                cRow.sAvr_06 = drSrc["C06"].ToString(); cRow.sAvr_C06 = drSrc["CC06"].ToString();
                cRow.sAvr_07 = drSrc["C07"].ToString(); cRow.sAvr_C07 = drSrc["CC07"].ToString();
                cRow.sAvr_08 = drSrc["C08"].ToString(); cRow.sAvr_C08 = drSrc["CC08"].ToString();
                cRow.sAvr_09 = drSrc["C09"].ToString(); cRow.sAvr_C09 = drSrc["CC09"].ToString();
                cRow.sAvr_10 = drSrc["C10"].ToString(); cRow.sAvr_C10 = drSrc["CC10"].ToString();
                cRow.sAvr_11 = drSrc["C11"].ToString(); cRow.sAvr_C11 = drSrc["CC11"].ToString();
                cRow.sAvr_12 = drSrc["C12"].ToString(); cRow.sAvr_C12 = drSrc["CC12"].ToString();
                cRow.sAvr_13 = drSrc["C13"].ToString(); cRow.sAvr_C13 = drSrc["CC13"].ToString();
                cRow.sAvr_14 = drSrc["C14"].ToString(); cRow.sAvr_C14 = drSrc["CC14"].ToString();
                cRow.sAvr_15 = drSrc["C15"].ToString(); cRow.sAvr_C15 = drSrc["CC15"].ToString();
                cRow.sAvr_16 = drSrc["C16"].ToString(); cRow.sAvr_C16 = drSrc["CC16"].ToString();
                cRow.sAvr_17 = drSrc["C17"].ToString(); cRow.sAvr_C17 = drSrc["CC17"].ToString();
                cRow.sAvr_18 = drSrc["C18"].ToString(); cRow.sAvr_C18 = drSrc["CC18"].ToString();
                cRow.sAvr_19 = drSrc["C19"].ToString(); cRow.sAvr_C19 = drSrc["CC19"].ToString();
                cRow.sAvr_20 = drSrc["C20"].ToString(); cRow.sAvr_C20 = drSrc["CC20"].ToString();
                cRow.sAvr_21 = drSrc["C21"].ToString(); cRow.sAvr_C21 = drSrc["CC21"].ToString();
                cNamesMarks.Add(cRow);
            }

            // The image path is built from the current working directory, which can differ from
            // the StartupPath used for the template.
            rparams[49] = new ReportParameter("psImg_Back_img01", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "Back_img01.png"));

            // Each statistic is one cls_NamesMarksT_H, whose sDesc is its label; Set_TXX stores
            // one value per column index.
            cls_NamesMarksT    cNamesMarksT = new cls_NamesMarksT();
            cls_NamesMarksT_H  cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "المعدل";

            // Column average on a scale of 20: FMarkTTL / FMarkCount * 20 / maximum, e.g. a total
            // of 300 from 20 students with maximum 40 gives 7.5. Columns with maximum 0, no marks
            // or a zero total stay blank; SUB, TOTAL and the other computed columns have a zero
            // FMarkCount and are always blank.
            if (StudentsCount > 0)
            {
                for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
                {
                    Application.DoEvents();

                    int iColMax = cls_Static.iValue(ExamTb.Rows[iCol]["FAFMXMA"].ToString());
                    if (iColMax == 0) { continue; }

                    int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FMarkCount"].ToString());
                    if (iCount == 0) { continue; }

                    decimal decTTL = cls_Static.decValue(ExamTb.Rows[iCol]["FMarkTTL"].ToString());
                    if (decTTL == 0) { continue; }

                    ss4 = cls_Static.sMarkDispValue(decTTL / iCount * 20 / iColMax);
                    cStat.Set_TXX(iCol, ss4);
                }
            }
            cNamesMarksT.Add(cStat);

            // Highest and lowest marks are passed through sMarkDispValue; columns nobody had a
            // mark in hold empty text.
            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "اعلى علامة";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                ss4 = ExamTb.Rows[iCol]["FMarkMax"].ToString();
                cStat.Set_TXX(iCol, cls_Static.sMarkDispValue(ss4));
            }
            cNamesMarksT.Add(cStat);

            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "ادنى علامة";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                ss4 = ExamTb.Rows[iCol]["FMarkMin"].ToString();
                cStat.Set_TXX(iCol, cls_Static.sMarkDispValue(ss4));
            }
            cNamesMarksT.Add(cStat);

            // The count rows leave a column blank when its count is zero.
            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "عدد الطلاب الناجحون";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FStudPass"].ToString());
                if (iCount != 0) cStat.Set_TXX(iCol, iCount.ToString("###"));
            }
            cNamesMarksT.Add(cStat);

            // Pass percentage over the students with a mark in that column, e.g. 18 of 24 gives
            // "75"; "##.##" drops trailing zeros.
            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "النسبة المئوية للناجحين";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                ss4 = ExamTb.Rows[iCol]["FStudPass"].ToString();
                if (cls_Static.iValue(ss4) == 0) { continue; }

                int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FMarkCount"].ToString());
                if (iCount == 0) { continue; }

                cStat.Set_TXX(iCol, (cls_Static.iValue(ss4) * 100d / iCount).ToString("##.##"));
            }
            cNamesMarksT.Add(cStat);

            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "عدد الطلاب فوق 20/15";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FStudUb15"].ToString());
                if (iCount != 0) cStat.Set_TXX(iCol, iCount.ToString("###"));
            }
            cNamesMarksT.Add(cStat);

            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "عدد الطلاب تحت 20/5";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FStudUn05"].ToString());
                if (iCount != 0) cStat.Set_TXX(iCol, iCount.ToString("###"));
            }
            cNamesMarksT.Add(cStat);

            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "عدد الطلاب بين 20/9.5 و20/10";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FStudB95_10"].ToString());
                if (iCount != 0) cStat.Set_TXX(iCol, iCount.ToString("###"));
            }
            cNamesMarksT.Add(cStat);

            cStat = new cls_NamesMarksT_H();
            cStat.sDesc = "عدد الطلاب بين 20/8.5 و20/9.5";
            for (int iCol = 0; iCol < ExamTb.Rows.Count; iCol++)
            {
                Application.DoEvents();

                int iCount = cls_Static.iValue(ExamTb.Rows[iCol]["FStudB85_95"].ToString());
                if (iCount != 0) cStat.Set_TXX(iCol, iCount.ToString("###"));
            }
            cNamesMarksT.Add(cStat);

            // Two spacer rows with sADNUMB "1" separate the students from the statistics; they set
            // sHidden00 and sHidden02.
            cRow = new cls_NamesMarks_H();
            cRow.sADNUMB = "1";
            cRow.sHidden00 = "Y";
            cRow.sHidden02 = "Y";
            cNamesMarks.Add(cRow);

            cRow = new cls_NamesMarks_H();
            cRow.sADNUMB = "1";
            cRow.sHidden00 = "Y";
            cRow.sHidden02 = "Y";
            cNamesMarks.Add(cRow);

            // Statistics rows get sADNUMB "2" and set sHidden00 and sHidden01. The label goes into
            // the name field and the per-column values are copied sT_xx to sAvr_xx.
            foreach (cls_NamesMarksT_H cT in cNamesMarksT)
            {
                Application.DoEvents();

                cRow = new cls_NamesMarks_H();
                cRow.sADNUMB = "2";
                cRow.sHidden00 = "Y";
                cRow.sHidden01 = "Y";
                cRow.sStudName = cT.sDesc;
                cRow.sAvr_00 = cT.sT_00; cRow.sAvr_01 = cT.sT_01; cRow.sAvr_02 = cT.sT_02; cRow.sAvr_03 = cT.sT_03;
                cRow.sAvr_04 = cT.sT_04; cRow.sAvr_05 = cT.sT_05; cRow.sAvr_06 = cT.sT_06; cRow.sAvr_07 = cT.sT_07;
                cRow.sAvr_08 = cT.sT_08; cRow.sAvr_09 = cT.sT_09; cRow.sAvr_10 = cT.sT_10; cRow.sAvr_11 = cT.sT_11;
                cRow.sAvr_12 = cT.sT_12; cRow.sAvr_13 = cT.sT_13; cRow.sAvr_14 = cT.sT_14; cRow.sAvr_15 = cT.sT_15;
                cRow.sAvr_16 = cT.sT_16; cRow.sAvr_17 = cT.sT_17; cRow.sAvr_18 = cT.sT_18; cRow.sAvr_19 = cT.sT_19;
                cRow.sAvr_20 = cT.sT_20; cRow.sAvr_21 = cT.sT_21;
                cNamesMarks.Add(cRow);
            }

            #endregion

            #region Show Report

            // The template is read as plain text, and iPos starts at the Tablix2 declaration so
            // the width search begins inside that table.
            string  sRdlc = File.OpenText(Application.StartupPath + "\\Reports\\rptNamesMarks_AvrN.rdlc").ReadToEnd();
            int     iPos = sRdlc.IndexOf("Tablix Name=\"Tablix2\"");

            // Runs 22 - iTotalCol times, moving iPos to the next "0.425in" each time. Example:
            // with iTotalCol 14 it stops on the eighth occurrence after the Tablix2 marker.
            for (int iCol = 21; iCol >= iTotalCol; iCol--)
            {
                Application.DoEvents();

                iPos = sRdlc.IndexOf("0.425in", iPos + 1);
            }

            // 7 is the length of "0.425in". Only that one occurrence becomes "0.49213in", and the
            // rest of the template is copied unchanged.
            string  sNewRdlc = sRdlc.Substring(0, iPos) + "0.49213in" + sRdlc.Substring(iPos + 7);
            // The result is written to a separate file, so the source template stays untouched and
            // each run starts from the same widths.
            File.WriteAllText(Application.StartupPath + "\\Reports\\rptNamesMarks_Avr.rdlc", sNewRdlc);

            // frmReport receives the data set name, the rewritten template path, the report rows
            // and all 50 parameters. The bar is hidden first, and Show opens the report without
            // blocking this form.
            frmReport frm = new frmReport("DataSet1", "", Application.StartupPath + "\\Reports\\rptNamesMarks_Avr.rdlc", cNamesMarks, null, rparams, true);
            frm.Text = "طبع التلاميذ مع العلامات";
            pBarEx.Visible = false;
            frm.Show();

            #endregion
        }
    }
}
