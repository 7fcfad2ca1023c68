/*
 * Builds a names-and-marks report for one class section from SQL Server data and shows it in a
 * report viewer form. It first lays out the report columns in oDT_AFPT: counted subjects in
 * priority order, subject group members gathered into contiguous blocks that are each followed by
 * a sub-total column, merged members folded into their head column, then total, average, result
 * and rank columns, excluded subjects and an optional ADSHAM column. With that layout fixed, it
 * walks the students, reads each mark from CSAGPT over the one open connection, and fills one text
 * row per student. At the same time it keeps per-column running statistics in the spare text
 * fields of oDT_AFPT. The layout must be finished before the student loop, because iColEnd and
 * every column index are taken from row positions. Finally the student rows, two filler rows and
 * the statistics lines are copied into cls_NamesMarks and passed, with 50 report parameters, to
 * frmReport.
 */
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmPrintsNamesMarks : Form
    {
        /// <summary>
        /// Builds and shows the names-and-marks report for one class section. There is one row per
        /// student with a mark in each subject, then total, average, result and rank columns, then
        /// per-subject statistics rows. psAGXXXX names the CSAGPT mark column to read, such as
        /// AGS12A, and it also picks how totals and the pass threshold are worked out.
        /// </summary>
        private void Print_Avr(string psAANUMB, string psABNUMB, string psTitle, string psAGXXXX)
        {
            // The bar is made visible and reset to 0, and DoEvents lets the form repaint it before
            // the long work below runs on the UI thread.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();


            // sE, sP and sS are set to empty strings first because they are passed by ref, which
            // requires them to be assigned. Afterwards sS is used as the scale maximum. sE is the
            // threshold for subject pass counts and for results outside AGS12A. sP is the AGS12A
            // result threshold, and it also picks the 5 or 20 scale of the statistics averages.
            string sS, sE, sP;
            sS = "";
            sE = "";
            sP = "";

            // Get_AAPMXX is given psAANUMB and writes the three strings back through ref.
            cls_Static.Get_AAPMXX(psAANUMB, ref sE, ref sP, ref sS);

            // المجموع الأعظمي لشهادة النجاح
            int iMarks_Counted = cls_Static.iValue(sS);
            // A zero or unparsable maximum falls back to 20, so the average is always scaled onto
            // a non-zero base.
            if (iMarks_Counted == 0)
                iMarks_Counted = 20;

            // الترتيب
            var oStudRank = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGXXXX);

            // Connections

            var oCon = new SqlConnection(cls_Static.sConStr);
            // The connection stays open for every query below, including the per-student mark
            // lookups. It is disposed only after the student loop has finished.
            oCon.Open();

            // One command object serves every query in the method, through the adapter, the
            // readers and dDecFinalValue alike. Its parameters are cleared before each new query
            // text, except where a query reuses the previous one's parameters.
            var oCmd = oCon.CreateCommand();
            // The two student queries differ only in the ADQUIT filter. When iSN is 2060, students
            // with ADQUIT 'Y' stay in the list; otherwise they are dropped. Both queries sort by
            // the full name built from ADNAME, ADFATH and ADLAST.
            string sql;

            // قائمة تلاميذ
            if (cls_Static.iSN == 2060)
                sql = "SELECT RTRIM(ADCNUM) AS F00, RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST) AS F01,RTRIM(ADNUMB) AS F02,RTRIM(ADGEND) AS F03,RTRIM(ADSHAM) AS F04,ADQUIT FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB ORDER BY RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST)";
            else
                sql = "SELECT RTRIM(ADCNUM) AS F00, RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST) AS F01,RTRIM(ADNUMB) AS F02,RTRIM(ADGEND) AS F03,RTRIM(ADSHAM) AS F04,ADQUIT FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST)";
            oCmd.Parameters.Clear();
            // The ?? "" turns a null session value into an empty string, so each parameter is sent
            // with a value.
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // The class and section for the student list come from the form fields sAANUMB00 and
            // sABNUMB00, while the subject and group queries below use the psAANUMB argument.
            oCmd.Parameters.AddWithValue("@AANUMB", sAANUMB00 ?? "");
            oCmd.Parameters.AddWithValue("@ABNUMB", sABNUMB00 ?? "");
            oCmd.CommandText = sql;
            var oDT_ADPT = new DataTable();
            // The adapter is built on oCmd and reused for later fills. Because the command object
            // is the same, each later fill runs whatever text and parameters oCmd holds at that
            // moment.
            var oDA = new SqlDataAdapter(oCmd);

            // The table is cleared before the fill so the student count and the report rows only
            // hold this query's result.
            oDT_ADPT.Rows.Clear();
            oDA.Fill(oDT_ADPT);

            // اسم الصف
            string sAANAMA = sAANAMA00 + " شعبة " + sABNAME00;

            // iCount is printed as the student count and later guards the subject-average
            // statistics line.
            int iCount = oDT_ADPT.Rows.Count;
            // There are 50 slots. Slots 0 to 4 hold the header, 5 to 26 hold 22 column names, 27
            // to 48 hold 22 column maxima, and 49 holds the background image. The column layout
            // therefore cannot go past 22 entries.
            var oRP = new ReportParameter[50];
            // Slots 0 to 4 carry the school, year, class name, title and student count. The title
            // gets a leading space.
            oRP[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            oRP[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            oRP[2] = new ReportParameter("psClasName", sAANAMA);
            oRP[3] = new ReportParameter("psTitle", " " + psTitle);
            oRP[4] = new ReportParameter("psStudentCount", iCount.ToString());

            // Counted subjects come in AFPRIO order, and each row becomes one report column. The
            // empty string fields are working slots that the student loop fills with statistics.
            sql = "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AESHRT AS FAENAME,AFMERG AS FAFMERG,'' AS FAWAENEs,'' AS FAFEXCL,AFREXC AS FAFREXC,'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr,'' AS FCOLTYP,'' AS FMarkTTL_Counted FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL<>'Y' ORDER BY AFPRIO";
            // The columns FMark through FMarkTTL_Counted start empty and are filled as text during
            // the student loop, so each counter is parsed with iValue, incremented and formatted
            // back on every update. FCOLTYP stays empty for subject columns and tags the added
            // SUB, TOTAL, OVER20, RESULT, Rank and ADSHAM columns.
            oCmd.Parameters.Clear();
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            oCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            oCmd.CommandText = sql;
            oDA.SelectCommand = oCmd;
            var oDT_AFPT = new DataTable();
            // oDT_AFPT is the column layout. Row position i becomes report column i: cell Cii in
            // the report table, slot i among the name and maximum parameters, and slot i in every
            // statistics line.
            oDA.Fill(oDT_AFPT);

            // The class's subject groups that have members, in APPRIO order, with the same
            // parameters as the subject list above.
            sql = "SELECT APNUMB,APNAME,APPRIO,COUNT(AQAPNB),'' AS FiIndx,'' AS FiIndx_S,'' AS FiIndx_E FROM CSAPPT LEFT JOIN CSAQPT ON APBANB=AQBANB AND APCACD=AQCACD AND APNUMB=AQAPNB WHERE APBANB=@BANUMB AND APCACD=@CACODE AND APAANB=@AANUMB GROUP BY APNUMB,APNAME,APPRIO HAVING COUNT(AQAPNB)>0 ORDER BY APPRIO";
            oCmd.CommandText = sql;
            // Each group row carries three empty text slots: FiIndx_S and FiIndx_E for the first
            // and last column of its block, and FiIndx for the sub-total column placed right after
            // it. They stay empty for groups that get no sub-total.
            var oDT_APPT = new DataTable();
            oDA.Fill(oDT_APPT);
            // oDT_AQPT is reused for every group and cleared before each fill, so it only holds
            // the current group's member codes.
            var oDT_AQPT = new DataTable();
            DataRow oDR, oDR2;

            string sAPNUMB, sAPNAME, sAQAENB;
            int iIndx_S, iIndx_E;
            int i, iFiIndx, iIndx;

            // تحضير المرفق
            for (i = 0; i <= oDT_APPT.Rows.Count - 1; i += 1)
            {
                // The group number and name are kept for the sub-total row that may be added at
                // the end of this pass.
                sAPNUMB = oDT_APPT.Rows[i]["APNUMB"].ToString();
                sAPNAME = oDT_APPT.Rows[i]["APNAME"].ToString();

                // ترتيب المواد
                sql = "SELECT AQAENB FROM CSAQPT WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND AQAANB=@AANUMB AND AQAPNB=@APNUMB ORDER BY AQAENB";
                // Members are ordered by AQAENB, the subject code, so the block is anchored at the
                // column of the first member in code order, not at the member with the lowest
                // AFPRIO.
                oCmd.Parameters.Clear();
                oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                oCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
                oCmd.Parameters.AddWithValue("@APNUMB", sAPNUMB);
                oCmd.CommandText = sql;
                oDA.SelectCommand = oCmd;
                oDT_AQPT.Rows.Clear();
                oDA.Fill(oDT_AQPT);

                // A group with one subject or none gets no sub-total column.
                if (oDT_AQPT.Rows.Count <= 1)
                    continue;

                // جد بداية المرفق
                sAQAENB = oDT_AQPT.Rows[0]["AQAENB"].ToString().Trim();
                iIndx_S = -1;
                // A linear scan matches each column's trimmed FAENUMB against the member code, and
                // the first match wins.
                for (iFiIndx = 0; iFiIndx <= oDT_AFPT.Rows.Count - 1; iFiIndx += 1)
                {
                    if (oDT_AFPT.Rows[iFiIndx]["FAENUMB"].ToString().Trim() != sAQAENB)
                        continue;
                    iIndx_S = iFiIndx;
                    break;
                }
                // If the group's first subject is not among the counted columns, the whole group
                // is skipped and its index fields stay unset.
                if (iIndx_S < 0)
                    continue;

                // FiIndx_S is stored as text. It is rewritten if a member found before the block
                // later pulls the start down.
                oDT_APPT.Rows[i]["FiIndx_S"] = iIndx_S.ToString();
                iIndx = iIndx_S;


                // The remaining members are pulled in one at a time right after the previous block
                // member, so iIndx points at the block's current last row.
                for (int j = 1; j <= oDT_AQPT.Rows.Count - 1; j += 1)
                {
                    sAQAENB = oDT_AQPT.Rows[j]["AQAENB"].ToString().Trim();
                    iIndx_E = -1;
                    for (iFiIndx = 0; iFiIndx <= oDT_AFPT.Rows.Count - 1; iFiIndx += 1)
                    {
                        if (oDT_AFPT.Rows[iFiIndx]["FAENUMB"].ToString().Trim() != sAQAENB)
                            continue;
                        iIndx_E = iFiIndx;
                        break;
                    }
                    // A member that is not a counted column is skipped and iIndx does not advance,
                    // so the block is left without a gap.
                    if (iIndx_E < 0)
                        continue;

                    // The subject is already in the next slot, so the end marker just moves
                    // forward without moving any rows.
                    iIndx += 1;
                    if (iIndx == iIndx_E)
                    {
                        // A member that is already in place still moves FiIndx_E, since it may be
                        // the block's last member.
                        oDT_APPT.Rows[i]["FiIndx_E"] = iIndx.ToString();
                        continue;
                    }

                    // A copy of the row is inserted at the current position and then the original
                    // is removed. Rows before the original slide along, so the block stays
                    // contiguous.
                    oDR = oDT_AFPT.Rows[iIndx_E];
                    oDR2 = oDT_AFPT.NewRow();
                    oDR2.ItemArray = oDR.ItemArray;
                    oDT_AFPT.Rows.InsertAt(oDR2, iIndx);
                    oDT_AFPT.Rows.Remove(oDR);
                    // A subject found before the block pulls the block down by one when it is removed.
                    if (iIndx_E < iIndx) { iIndx_S--; iIndx--; oDT_APPT.Rows[i]["FiIndx_S"] = iIndx_S.ToString(); }

                    // For a member found at 0 with the block starting at 2, the copy lands at 3
                    // and removing row 0 moves everything up by one. The start becomes 1 and the
                    // end becomes 2, and FiIndx_E is rewritten to match.
                    oDT_APPT.Rows[i]["FiIndx_E"] = iIndx.ToString();
                }
                // If no later subject landed in the block, no sub-total row is added.
                if (iIndx <= iIndx_S)
                    continue;

                // أضف سطر للمرفق
                oDT_APPT.Rows[i]["FiIndx"] = (iIndx + 1).ToString();
                // The SUB row goes in directly after the block's last column, at iIndx + 1, the
                // position stored in FiIndx. Its FAENUMB stays empty, so the student loop reads no
                // mark for it, and its title is the group name.
                oDR2 = oDT_AFPT.NewRow();
                oDR2["FAPNUMB"] = sAPNUMB;
                oDR2["FAENUMB"] = "";
                oDR2["FAFMXMA"] = "";
                oDR2["FAENAME"] = sAPNAME;
                oDR2["FAFMERG"] = "";
                oDR2["FAWAENEs"] = "";
                oDR2["FAFEXCL"] = "";
                oDR2["FAFREXC"] = "";
                oDR2["FMark"] = "";
                oDR2["FMarkTTL"] = "";
                oDR2["FMarkMax"] = "";
                oDR2["FMarkMin"] = "";
                oDR2["FStudPass"] = "";
                oDR2["FStudUb15"] = "";
                oDR2["FStudUn05"] = "";
                oDR2["FStudB95_10"] = "";
                oDR2["FStudB85_95"] = "";
                oDR2["FMarkCount"] = "";
                oDR2["FCrsAvr"] = "";
                oDR2["FCOLTYP"] = "SUB";
                oDR2["FMarkTTL_Counted"] = "";
                // Inserting here moves every later column down by one position.
                oDT_AFPT.Rows.InsertAt(oDR2, iIndx + 1);
            }

            // احسب الأعظمي للمرفق
            int iFAFMXMA;
            // The SUB row's maximum is the sum of its block's maxima. For example, 20 + 30 gives
            // 50. The "###" format prints a zero sum as an empty string.
            for (i = 0; i <= oDT_APPT.Rows.Count - 1; i++)
            {
                sAPNUMB = oDT_APPT.Rows[i]["APNUMB"].ToString();
                // A group without a sub-total row (FiIndx empty) has nothing to fill.
                if (oDT_APPT.Rows[i]["FiIndx"].ToString().Length == 0)
                    continue;

                iIndx_S = cls_Static.iValue(oDT_APPT.Rows[i]["FiIndx_S"].ToString());
                iIndx_E = cls_Static.iValue(oDT_APPT.Rows[i]["FiIndx_E"].ToString());
                iIndx = cls_Static.iValue(oDT_APPT.Rows[i]["FiIndx"].ToString());

                iFAFMXMA = 0;
                // The range from iIndx_S to iIndx_E includes both ends, and iValue turns each
                // stored maximum back into a number.
                for (int j = iIndx_S; j <= iIndx_E; j++)
                    iFAFMXMA += cls_Static.iValue(oDT_AFPT.Rows[j]["FAFMXMA"].ToString());
                oDT_AFPT.Rows[iIndx]["FAFMXMA"] = iFAFMXMA.ToString("###");
            }

            // مواد متجمعة
            sql = "SELECT AFAENB FROM CSAFPT WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFMERG='F' ORDER BY AFPRIO";
            // Subjects with AFMERG 'F' act as group heads. Each head's members come from CSAWPT.
            // Their codes are collected into the head's FAWAENEs, and their short names are
            // appended to the head's FAENAME.
            oCmd.Parameters.Clear();
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            oCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            oCmd.CommandText = sql;
            oDA.SelectCommand = oCmd;
            var oDT_AFPTG = new DataTable();
            oDA.Fill(oDT_AFPTG);

            SqlDataReader oDS_AW;
            // oDS_AGPT starts as null, so the disposal after the student loop can tell whether any
            // mark reader was opened.
            SqlDataReader oDS_AGPT = null;

            string sAFAENB, sAWAENE, sE1;
            for (i = 0; i <= oDT_AFPTG.Rows.Count - 1; i += 1)
            {
                sAFAENB = oDT_AFPTG.Rows[i]["AFAENB"].ToString().Trim();

                // جد الفرع
                iFiIndx = -1;
                for (int j = 0; j <= oDT_AFPT.Rows.Count - 1; j += 1)
                {
                    // The head must be a shown column. If it is not, its group is ignored.
                    if (oDT_AFPT.Rows[j]["FAENUMB"].ToString().Trim() == sAFAENB)
                    {
                        iFiIndx = j;
                        break;
                    }
                }
                if (iFiIndx < 0)
                    continue;

                // جد المواد
                sql = "SELECT AWAENE FROM CSAWPT WHERE AWBANB=@BANUMB AND AWCACD=@CACODE AND AWAANB=@AANUMB AND AWAENB=@AENUMB ORDER BY AWAENE";
                oCmd.Parameters.Clear();
                oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                oCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
                oCmd.Parameters.AddWithValue("@AENUMB", sAFAENB);
                oCmd.CommandText = sql;
                // A reader is used here instead of a fill, and the while loop below reads it to
                // the end.
                oDS_AW = oCmd.ExecuteReader();
                while (oDS_AW.Read())
                {
                    // The member code is trimmed before it is matched against the trimmed FAENUMB
                    // values.
                    sAWAENE = oDS_AW.GetValue(oDS_AW.GetOrdinal("AWAENE")).ToString().Trim();
                    iIndx = -1;
                    for (int j = 0; j <= oDT_AFPT.Rows.Count - 1; j += 1)
                    {
                        if (oDT_AFPT.Rows[j]["FAENUMB"].ToString().Trim() == sAWAENE)
                        {
                            iIndx = j;
                            break;
                        }
                    }
                    // A member that is not a shown column is skipped, so neither its code nor its
                    // name is added to the head.
                    if (iIndx < 0)
                        continue;

                    // أضف المادة للمجموعة
                    sE1 = oDT_AFPT.Rows[iFiIndx]["FAWAENEs"].ToString().Trim();
                    // The codes are joined with commas, so a head with members 12 and 15 ends with
                    // FAWAENEs set to "12,15". The student loop splits on the same comma.
                    if (sE1 == "")
                        oDT_AFPT.Rows[iFiIndx]["FAWAENEs"] = sAWAENE;
                    else
                        oDT_AFPT.Rows[iFiIndx]["FAWAENEs"] = sE1 + "," + sAWAENE;

                    // The head's column title grows the same way: a head titled A with one member
                    // titled B is shown as "A,B".
                    sAPNAME = oDT_AFPT.Rows[iIndx]["FAENAME"].ToString().Trim();
                    sE1 = oDT_AFPT.Rows[iFiIndx]["FAENAME"].ToString().Trim();
                    if (sE1 == "")
                        oDT_AFPT.Rows[iFiIndx]["FAENAME"] = sAPNAME;
                    else
                        oDT_AFPT.Rows[iFiIndx]["FAENAME"] = sE1 + "," + sAPNAME;
                }
                // The reader is closed before the next ExecuteReader, because the connection runs
                // only one open reader at a time.
                oDS_AW.Close();
            }

            // احذف المواد المجمعة
            // Saved group positions after a removed row move down by one, and a block that ended
            // on it ends one row earlier.
            for (int j = oDT_AFPT.Rows.Count - 1; j >= 0; j += -1)
                if (oDT_AFPT.Rows[j]["FAFMERG"].ToString().Trim() == "S")
                {
                    // The walk runs from the last row to the first, so removing row j never moves
                    // a row still to be visited. Rows with FAFMERG 'S' leave the layout, but codes
                    // already copied into a head's FAWAENEs stay there, so their marks are still
                    // read through the head.
                    oDT_AFPT.Rows.RemoveAt(j);
                    cls_Static.ShiftRowIndexes(oDT_APPT, new string[] { "FiIndx_S", "FiIndx" }, j + 1, int.MaxValue);
                    cls_Static.ShiftRowIndexes(oDT_APPT, new string[] { "FiIndx_E" }, j, int.MaxValue);
                }

            // جمع الأعظمي
            int iMaxAr = 0;
            // Only rows with a subject code count toward the grand maximum, so SUB rows do not add
            // their block twice. At this point the excluded subjects are not loaded yet.
            for (int j = 0; j <= oDT_AFPT.Rows.Count - 1; j += 1)
                if (oDT_AFPT.Rows[j]["FAENUMB"].ToString().Length > 0)
                    iMaxAr += cls_Static.iValue(oDT_AFPT.Rows[j]["FAFMXMA"].ToString());
            // iColEnd is the column index of the total. The average is at iColEnd+1, the result at
            // iColEnd+2 and the rank at iColEnd+3. Per-student cells and the statistics rows rely
            // on this order.
            int iColEnd = oDT_AFPT.Rows.Count;

            // أضف المجموع
            oDR = oDT_AFPT.NewRow();
            // iColEnd was taken just before this add, so the TOTAL row lands exactly at that index
            // and the three rows after it follow in order.
            oDR["FAPNUMB"] = "";
            oDR["FAENUMB"] = "";
            // The grand maximum is formatted with "###", so a zero sum shows as an empty header.
            oDR["FAFMXMA"] = iMaxAr.ToString("###");
            oDR["FAENAME"] = "المجموع";
            oDR["FAFEXCL"] = "";
            oDR["FAFREXC"] = "";
            oDR["FAFMERG"] = "";
            oDR["FAWAENEs"] = "";
            oDR["FMark"] = "";
            oDR["FMarkTTL"] = "";
            oDR["FMarkMax"] = "";
            oDR["FMarkMin"] = "";
            oDR["FStudPass"] = "";
            oDR["FStudUb15"] = "";
            oDR["FStudUn05"] = "";
            oDR["FStudB95_10"] = "";
            oDR["FStudB85_95"] = "";
            oDR["FMarkCount"] = "";
            oDR["FCrsAvr"] = "";
            oDR["FCOLTYP"] = "TOTAL";
            oDR["FMarkTTL_Counted"] = "";
            oDT_AFPT.Rows.Add(oDR);

            // أضف المعدل
            oDR = oDT_AFPT.NewRow();
            oDR["FAPNUMB"] = "";
            oDR["FAENUMB"] = "";
            // The average column's maximum is shown as the raw scale value read for this class.
            oDR["FAFMXMA"] = sS;
            oDR["FAENAME"] = "المعدل";
            oDR["FAFEXCL"] = "";
            oDR["FAFREXC"] = "";
            oDR["FAFMERG"] = "";
            oDR["FAWAENEs"] = "";
            oDR["FMark"] = "";
            oDR["FMarkTTL"] = "";
            oDR["FMarkMax"] = "";
            oDR["FMarkMin"] = "";
            oDR["FStudPass"] = "";
            oDR["FStudUb15"] = "";
            oDR["FStudUn05"] = "";
            oDR["FStudB95_10"] = "";
            oDR["FStudB85_95"] = "";
            oDR["FMarkCount"] = "";
            oDR["FCrsAvr"] = "";
            oDR["FCOLTYP"] = "OVER20";
            oDR["FMarkTTL_Counted"] = "";
            oDT_AFPT.Rows.Add(oDR);

            // أضف النتيجة
            oDR = oDT_AFPT.NewRow();
            oDR["FAPNUMB"] = "";
            oDR["FAENUMB"] = "";
            // Result and rank have no maximum. Their psCrsMax headers are empty, and the
            // subject-average statistics line skips them.
            oDR["FAFMXMA"] = "";
            oDR["FAENAME"] = "النتيجة";
            oDR["FAFEXCL"] = "";
            oDR["FAFREXC"] = "";
            oDR["FAFMERG"] = "";
            oDR["FAWAENEs"] = "";
            oDR["FMark"] = "";
            oDR["FMarkTTL"] = "";
            oDR["FMarkMax"] = "";
            oDR["FMarkMin"] = "";
            oDR["FStudPass"] = "";
            oDR["FStudUb15"] = "";
            oDR["FStudUn05"] = "";
            oDR["FStudB95_10"] = "";
            oDR["FStudB85_95"] = "";
            oDR["FMarkCount"] = "";
            oDR["FCrsAvr"] = "";
            oDR["FCOLTYP"] = "RESULT";
            oDR["FMarkTTL_Counted"] = "";
            oDR["FAFMERG"] = "";
            oDR["FAWAENEs"] = "";
            oDT_AFPT.Rows.Add(oDR);

            // أضف الترتيب
            oDR = oDT_AFPT.NewRow();
            oDR["FAPNUMB"] = "";
            oDR["FAENUMB"] = "";
            oDR["FAFMXMA"] = "";
            oDR["FAENAME"] = "المرتبة";
            oDR["FAFEXCL"] = "";
            oDR["FAFREXC"] = "";
            oDR["FAFMERG"] = "";
            oDR["FAWAENEs"] = "";
            oDR["FMark"] = "";
            oDR["FMarkTTL"] = "";
            oDR["FMarkMax"] = "";
            oDR["FMarkMin"] = "";
            oDR["FStudPass"] = "";
            oDR["FStudUb15"] = "";
            oDR["FStudUn05"] = "";
            oDR["FStudB95_10"] = "";
            oDR["FStudB85_95"] = "";
            oDR["FMarkCount"] = "";
            oDR["FCrsAvr"] = "";
            oDR["FCOLTYP"] = "Rank";
            oDR["FMarkTTL_Counted"] = "";
            oDT_AFPT.Rows.Add(oDR);

            // مواد خارج الحساب
            sql = "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AESHRT AS FAENAME,AFMERG AS FAFMERG,'' AS FAWAENEs,AFEXCL AS FAFEXCL,AFREXC AS FAFREXC,'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr,'' AS FCOLTYP,'' AS FMarkTTL_Counted FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL='Y' ORDER BY AFPRIO";
            // Excluded subjects with AFEXCL 'Y' are appended after the rank column. Fill adds rows
            // to the existing table and matches columns by name, which works because this SELECT
            // uses the same aliases as the counted-subject query. They are added after iMaxAr was
            // summed, so their maxima stay out of the grand maximum.
            oCmd.Parameters.Clear();
            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            oCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            oCmd.CommandText = sql;
            oDA.SelectCommand = oCmd;
            // Their FAFEXCL is 'Y'. In the student loop they still get a cell and statistics, but
            // they add nothing to the total, average or result.
            oDA.Fill(oDT_AFPT);

            // مجموع الشهادة (المتوسطة)
            if (cls_Static.bPri_NameMarks_TotalShadaAlMutawasita)
            {
                // The ADSHAM column has no subject code or maximum. The student loop copies each
                // student's F04 value, the ADSHAM field, into it.
                oDR = oDT_AFPT.NewRow();
                oDR["FAPNUMB"] = "";
                oDR["FAENUMB"] = "";
                oDR["FAFMXMA"] = "";
                oDR["FAENAME"] = "مجموع الشهادة المتوسطة";
                oDR["FAFEXCL"] = "";
                oDR["FAFREXC"] = "";
                oDR["FAFMERG"] = "";
                oDR["FAWAENEs"] = "";
                oDR["FMark"] = "";
                oDR["FMarkTTL"] = "";
                oDR["FMarkMax"] = "";
                oDR["FMarkMin"] = "";
                oDR["FStudPass"] = "";
                oDR["FStudUb15"] = "";
                oDR["FStudUn05"] = "";
                oDR["FStudB95_10"] = "";
                oDR["FStudB85_95"] = "";
                oDR["FMarkCount"] = "";
                oDR["FCrsAvr"] = "";
                oDR["FCOLTYP"] = "ADSHAM";
                oDR["FMarkTTL_Counted"] = "";
                oDT_AFPT.Rows.Add(oDR);
            }

            // أضفها لمعلمات التقرير
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                // Column i's title goes to parameter psAENAMEii in slot 5 + i. For example, column
                // 3 becomes psAENAME03 in slot 8.
                sE1 = oDT_AFPT.Rows[i]["FAENAME"].ToString();
                oRP[5 + i] = new ReportParameter("psAENAME" + i.ToString("00"), sE1);
            }
            // Unused name slots up to 22 get empty values, because the report expects every
            // parameter to be present.
            for (i = oDT_AFPT.Rows.Count; i <= 22 - 1; i += 1)
            {
                oRP[5 + i] = new ReportParameter("psAENAME" + i.ToString("00"), "");
            }
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                // Maxima use slot 27 + i and the name psCrsMaxii, with the same column index as
                // the titles.
                sE1 = oDT_AFPT.Rows[i]["FAFMXMA"].ToString();
                oRP[27 + i] = new ReportParameter("psCrsMax" + i.ToString("00"), sE1);
            }
            for (i = oDT_AFPT.Rows.Count; i <= 22 - 1; i += 1)
            {
                oRP[27 + i] = new ReportParameter("psCrsMax" + i.ToString("00"), "");
            }


            // جدول التقرير
            var oDT_ADPTR = new DataTable();
            // Columns added by name alone default to the string type, so every cell of the report
            // table holds text.
            oDT_ADPTR.Columns.Add("ADNUMB");
            oDT_ADPTR.Columns.Add("ADNAME");
            oDT_ADPTR.Columns.Add("ADCNUM");  // الرقم
            oDT_ADPTR.Columns.Add("ADQUIT");  // استقالة
            // C00..C21 hold the printed marks and CC00..CC21 hold their back colours. The indexes
            // match the row positions in oDT_AFPT.
            for (i = 0; i <= 22 - 1; i += 1)
            {
                oDT_ADPTR.Columns.Add("C" + i.ToString("00"));
            }
            for (i = 0; i <= 22 - 1; i += 1)
            {
                oDT_ADPTR.Columns.Add("CC" + i.ToString("00"));
            }


            // إحصاءات الطلاب
            int iS1, iS2, iS3, iS4, iSPass = 0;
            iS1 = 0;
            iS2 = 0;
            iS3 = 0;
            iS4 = 0;
            iSPass = 0;
            int iSum_CRS_AVR = 0;
            // iStudCount is the divisor for the progress bar.
            int iStudCount = oDT_ADPT.Rows.Count;

            // علامات التلاميذ
            decimal dMarkS, dMarkG;
            int iMarksS, iMarksG;
            string sADNUMB;
            string sADCNUM;
            string d1, d2, d3;
            decimal sAWAENG;
            decimal dMax;

            for (int s = 0; s <= oDT_ADPT.Rows.Count - 1; s += 1)
            {
                // The progress bar shows s*100/count. For example, student 15 of 30 shows 50. The
                // loop does not run when the class is empty, so there is no division by zero.
                pBarEx.Value = s * 100 / iStudCount;
                Application.DoEvents();

                // oDR is reused here for the student's report row. It is added to oDT_ADPTR only
                // after the marks, sub-totals, total, rank, average and result are set.
                oDR = oDT_ADPTR.NewRow();

                sADNUMB = oDT_ADPT.Rows[s]["F02"].ToString();
                oDR["ADNUMB"] = sADNUMB;
                oDR["ADNAME"] = oDT_ADPT.Rows[s]["F01"].ToString();
                // The class number passes through iValue and back to text, so the cell shows it in
                // integer form.
                oDR["ADCNUM"] = cls_Static.iValue(oDT_ADPT.Rows[s]["F00"].ToString()).ToString();
                oDR["ADQUIT"] = oDT_ADPT.Rows[s]["ADQUIT"].ToString();

                // sADCNUM holds F03, the ADGEND value, and is only used as an argument to
                // sGet_Result.
                sADCNUM = oDT_ADPT.Rows[s]["F03"].ToString();
                // The G pair sums the marks and maxima of every non-excluded subject. The S pair
                // does the same but also leaves out FAFREXC 'Y' subjects. For example, 15 of 20 in
                // a normal subject and 8 of 10 in an FAFREXC subject give dMarkG 23 over iMarksG
                // 30, and dMarkS 15 over iMarksS 20.
                dMarkG = 0;
                dMarkS = 0;
                iMarksG = 0;
                iMarksS = 0;
                for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
                {

                    sAQAENB = oDT_AFPT.Rows[i]["FAENUMB"].ToString();
                    iFAFMXMA = cls_Static.iValue(oDT_AFPT.Rows[i]["FAFMXMA"].ToString());


                    // مجموع الشهادة المتوسطة
                    if (oDT_AFPT.Rows[i]["FCOLTYP"].ToString() == "ADSHAM")
                        oDR["C" + i.ToString("00")] = oDT_ADPT.Rows[s]["F04"].ToString();

                    // Summary, SUB and ADSHAM rows have no subject code, so no mark is read for
                    // them.
                    if (sAQAENB.Length == 0)
                        continue;

                    // وضع العلامات
                    sE1 = oDT_AFPT.Rows[i]["FAWAENEs"].ToString();

                    // اقرأ علامة المادة
                    sql = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                    // The query reads all eleven mark columns, but only the one named by psAGXXXX
                    // is used. GetOrdinal throws if psAGXXXX is not one of those names.
                    oCmd.Parameters.Clear();
                    oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    oCmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                    oCmd.Parameters.AddWithValue("@AENUMB", sAQAENB);
                    oCmd.CommandText = sql;
                    // Each reader is closed right after one row is read, so the next command can
                    // run on the same connection.
                    oDS_AGPT = oCmd.ExecuteReader();
                    // With no CSAGPT row for this student and subject the mark is empty, and a
                    // plain subject is then skipped below.
                    if (oDS_AGPT.Read())
                        sAWAENE = oDS_AGPT.GetValue(oDS_AGPT.GetOrdinal(psAGXXXX)).ToString().Trim();
                    else
                        sAWAENE = "";
                    oDS_AGPT.Close();

                    // For a group head, the mark is the plain average of the head's own mark and
                    // the member marks that exist. For example, head 12 and one member 14 give 26
                    // / 2 = 13. Members with no mark are left out of the count.
                    if (sE1.Length > 0)
                    {
                        // FAWAENEs holds the member codes joined by commas, so Split gives one
                        // code per member.
                        string[] aE1 = sE1.Split(',');
                        // The count starts at 1 only when the head itself has a mark.
                        int iAgXXXX_Count = (sAWAENE.Length == 0) ? 0 : 1;

                        string sMark_1 = sAWAENE;

                        for (int j = 0; j <= aE1.GetUpperBound(0); j += 1)
                        {
                            // sAQAENB is reused here for the member code. It is reset from the
                            // next column at the top of the outer loop.
                            sAQAENB = aE1[j];

                            sql = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                            oCmd.Parameters.Clear();
                            oCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                            oCmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                            oCmd.Parameters.AddWithValue("@AENUMB", sAQAENB);
                            oCmd.CommandText = sql;
                            oDS_AGPT = oCmd.ExecuteReader();
                            if (oDS_AGPT.Read())
                                sAWAENE = oDS_AGPT.GetValue(oDS_AGPT.GetOrdinal(psAGXXXX)).ToString().Trim();
                            else
                                sAWAENE = "";
                            oDS_AGPT.Close();
                            if (sAWAENE.Length == 0)
                                continue;

                            iAgXXXX_Count += 1;
                            // sMark_1 keeps the running sum as stored text and is converted with
                            // decValue before each addition.
                            sMark_1 = cls_Static.sDecStoredValue(cls_Static.decValue(sMark_1) + cls_Static.decValue(sAWAENE));
                        }

                        // If neither the head nor any member has a mark, the count stays 0, no
                        // division happens and the cell stays empty.
                        if (iAgXXXX_Count > 0)
                            sAWAENE = cls_Static.sDecStoredValue(cls_Static.decValue(sMark_1) / iAgXXXX_Count);

                    }


                    // A subject the student has no mark in adds nothing to the totals, the
                    // extremes, the counters or the cell.
                    if (sAWAENE.Length == 0)
                        continue;


                    // علامة المادة
                    if (oDT_AFPT.Rows[i]["FAFEXCL"].ToString() != "Y")
                    {
                        // Excluded columns skip both sums. FAFREXC 'Y' columns enter only the G
                        // totals, so they affect the total and average but not the result.
                        dMarkG += cls_Static.decValue(sAWAENE);
                        iMarksG += iFAFMXMA;
                        if (oDT_AFPT.Rows[i]["FAFREXC"].ToString() != "Y")
                        {
                            dMarkS += cls_Static.decValue(sAWAENE);
                            iMarksS += iFAFMXMA;
                        }
                    }

                    // أعلى وأدنى علامة
                    d1 = oDT_AFPT.Rows[i]["FMarkMax"].ToString();
                    // An empty field means no mark has been seen yet, so the first mark sets both
                    // the highest and the lowest.
                    if (d1.Length == 0)
                        oDT_AFPT.Rows[i]["FMarkMax"] = sAWAENE;
                    else if (cls_Static.decValue(d1) < cls_Static.decValue(sAWAENE))
                        oDT_AFPT.Rows[i]["FMarkMax"] = sAWAENE;

                    // For example, the marks 12, 9 and 15 across three students leave 15 as the
                    // maximum and 9 as the minimum.
                    d1 = oDT_AFPT.Rows[i]["FMarkMin"].ToString();
                    if (d1.Length == 0)
                        oDT_AFPT.Rows[i]["FMarkMin"] = sAWAENE;
                    else if (cls_Static.decValue(d1) > cls_Static.decValue(sAWAENE))
                        oDT_AFPT.Rows[i]["FMarkMin"] = sAWAENE;

                    // عدد الناجحون
                    if (iFAFMXMA == 0)
                        sAWAENG = 0;
                    else
                        sAWAENG = cls_Static.decValue(sAWAENE) * iMarks_Counted / iFAFMXMA;
                    // The mark is rescaled to iMarks_Counted before the tests. For example, 30 out
                    // of 40 with iMarks_Counted 20 gives 15. A column with no maximum scales to 0.
                    // The pass test against sE is separate from the bands below.
                    if (sAWAENG >= cls_Static.iValue(sE))
                        oDT_AFPT.Rows[i]["FStudPass"] = (cls_Static.iValue(oDT_AFPT.Rows[i]["FStudPass"].ToString()) + 1).ToString("###");
                    // The else-if chain puts each mark in at most one band: 15 and above, 5 and
                    // below, 9.5 up to but not including 10, or 8.5 up to but not including 9.5. A
                    // scaled 12 falls in none of them.
                    if (sAWAENG >= 15)
                        oDT_AFPT.Rows[i]["FStudUb15"] = (cls_Static.iValue(oDT_AFPT.Rows[i]["FStudUb15"].ToString()) + 1).ToString("###");
                    else if (sAWAENG <= 5)
                        oDT_AFPT.Rows[i]["FStudUn05"] = (cls_Static.iValue(oDT_AFPT.Rows[i]["FStudUn05"].ToString()) + 1).ToString("###");
                    else if (sAWAENG >= 9.5m && sAWAENG < 10)
                        oDT_AFPT.Rows[i]["FStudB95_10"] = (cls_Static.iValue(oDT_AFPT.Rows[i]["FStudB95_10"].ToString()) + 1).ToString("###");
                    else if (sAWAENG >= 8.5m && sAWAENG < 9.5m)
                        oDT_AFPT.Rows[i]["FStudB85_95"] = (cls_Static.iValue(oDT_AFPT.Rows[i]["FStudB85_95"].ToString()) + 1).ToString("###");

                    // عدد المواد
                    oDT_AFPT.Rows[i]["FMarkCount"] = (cls_Static.iValue(oDT_AFPT.Rows[i]["FMarkCount"].ToString()) + 1).ToString("###");

                    // FMarkCount, just above, counts the students with a mark in the column and is
                    // the divisor for that column's average and pass rate. The cell gets the
                    // printed mark and a background colour worked out from the mark and the column
                    // maximum.
                    oDR["C" + i.ToString("00")] = cls_Static.sMarkPrintValue(sAWAENE);
                    oDR["CC" + i.ToString("00")] = cls_Static.sGet_MarkBackColor(sAWAENE, iFAFMXMA.ToString());


                    // حساب المجموع
                    d1 = oDT_AFPT.Rows[i]["FMarkTTL"].ToString();
                    // FMarkTTL is the column's running total over all students. The average
                    // statistics line later divides it by FMarkCount.
                    oDT_AFPT.Rows[i]["FMarkTTL"] = cls_Static.sMarkDispValue(cls_Static.decValue(d1) + cls_Static.decValue(sAWAENE));

                    // حساب عدد المواد المطلوبة لاحساب المعدل --> CRS_AVR بدلا من 20

                    if (oDT_AFPT.Rows[i]["FMarkTTL_Counted"].ToString() != "Y")
                    {
                        // FMarkTTL_Counted is a per-column flag, so each column's maximum is added
                        // to iSum_CRS_AVR only once, at the first student with a mark there.
                        iSum_CRS_AVR += iFAFMXMA;
                        oDT_AFPT.Rows[i]["FMarkTTL_Counted"] = "Y";
                    }


                }


                // احسب مجموع المرفق
                for (i = 0; i <= oDT_APPT.Rows.Count - 1; i += 1)
                {
                    sAPNUMB = oDT_APPT.Rows[i]["APNUMB"].ToString();
                    if (oDT_APPT.Rows[i]["FiIndx"].ToString().Length == 0)
                        continue;
                    iIndx_S = cls_Static.iValue(oDT_APPT.Rows[i]["FiIndx_S"].ToString());
                    iIndx_E = cls_Static.iValue(oDT_APPT.Rows[i]["FiIndx_E"].ToString());
                    iFiIndx = cls_Static.iValue(oDT_APPT.Rows[i]["FiIndx"].ToString());

                    // The sub-total sums the block's printed cells for this student, read back
                    // with decValue. A sum of 0 leaves the SUB cell empty, and the "###,##0.##"
                    // format prints 1234.5 as 1,234.5. SUB cells get no colour.
                    dMax = 0;
                    for (int j = iIndx_S; j <= iIndx_E; j++)
                        dMax += cls_Static.decValue(oDR["C" + j.ToString("00")].ToString());
                    if (dMax != 0)
                        oDR["C" + iFiIndx.ToString("00")] = dMax.ToString("###,##0.##");
                }

                // المجموع
                if (dMarkG > 0)
                {
                    // For AGS12A, the total passes through dDecFinalValue for this student before
                    // it is displayed.
                    if (psAGXXXX == "AGS12A")
                    {
                        // The shared command is cleared and handed to dDecFinalValue with the
                        // student number and the total. The returned value replaces dMarkG, so the
                        // average below uses it as well.
                        oCmd.Parameters.Clear();
                        dMarkG = cls_Static.dDecFinalValue(oCmd, sADNUMB, dMarkG);
                        oDR["C" + iColEnd.ToString("00")] = cls_Static.sMarkDispValue(dMarkG);
                        oDR["CC" + iColEnd.ToString("00")] = cls_Static.sGet_MarkBackColor(dMarkG.ToString(), iMarksG.ToString());
                    }
                    else
                    {
                        // Outside AGS12A the raw sum is shown, and its colour is judged against
                        // the summed maxima iMarksG.
                        oDR["C" + iColEnd.ToString("00")] = cls_Static.sMarkDispValue(dMarkG);
                        oDR["CC" + iColEnd.ToString("00")] = cls_Static.sGet_MarkBackColor(dMarkG.ToString(), iMarksG.ToString());
                    }
                }

                // الترتيب
                oDR["C" + (iColEnd + 3).ToString("00")] = oStudRank.sGet_Student_Rank(sADNUMB, "");


                // احسب المعدل والنتيجة
                if (iMarksG > 0)
                {
                    // المعدل
                    d2 = cls_Static.sMarkDispValue(dMarkG * iMarks_Counted / iMarksG);
                    // The average is the total rescaled to iMarks_Counted: 150 out of 200 with
                    // iMarks_Counted 20 gives 15. d2 is display text, and the band counters below
                    // parse it back. The rank cell at iColEnd + 3 is set above from oStudRank,
                    // whatever the marks.
                    oDR["C" + (iColEnd + 1).ToString("00")] = d2;
                    oDR["CC" + (iColEnd + 1).ToString("00")] = cls_Static.sGet_MarkBackColor(d2, iMarks_Counted.ToString());

                    // النتيجة
                    if (iMarksS > 0)
                    {
                        // For AGS12A, the result is tested against sP. Otherwise it is tested
                        // against sE. iSPass counts the students at or above that threshold.
                        if (psAGXXXX == "AGS12A")
                        {
                            oCmd.Parameters.Clear();
                            // As with the total, dMarkS is replaced by the value from
                            // dDecFinalValue before it is scaled over iMarksS.
                            dMarkS = cls_Static.dDecFinalValue(oCmd, sADNUMB, dMarkS);
                            d3 = cls_Static.sMarkDispValue(dMarkS * iMarks_Counted / iMarksS);
                            // sGet_Result gets the result average, the F03 value and the
                            // threshold, which is sP in this branch.
                            oDR["C" + (iColEnd + 2).ToString("00")] = cls_Static.sGet_Result(d3, sADCNUM, sP);
                            // The result cell's colour is judged against iMarks_Counted, the scale
                            // of the result average.
                            oDR["CC" + (iColEnd + 2).ToString("00")] = cls_Static.sGet_MarkBackColor(d3, iMarks_Counted.ToString());
                            if (cls_Static.decValue(d3) >= cls_Static.decValue(sP))
                                iSPass += 1;
                        }
                        else
                        {
                            d3 = cls_Static.sMarkDispValue(dMarkS * iMarks_Counted / iMarksS);
                            oDR["C" + (iColEnd + 2).ToString("00")] = cls_Static.sGet_Result(d3, sADCNUM, sE);
                            oDR["CC" + (iColEnd + 2).ToString("00")] = cls_Static.sGet_MarkBackColor(d3, iMarks_Counted.ToString());
                            if (cls_Static.decValue(d3) >= cls_Static.decValue(sE))
                                iSPass += 1;
                        }
                    }

                    // These counters use the student's overall average, with the same exclusive
                    // ranges as the subject counters.
                    if (cls_Static.decValue(d2) >= 15)
                        iS1 += 1;
                    else if (cls_Static.decValue(d2) <= 5)
                        iS2 += 1;
                    else if (cls_Static.decValue(d2) >= 9.5m && cls_Static.decValue(d2) < 10)
                        iS3 += 1;
                    else if (cls_Static.decValue(d2) >= 8.5m && cls_Static.decValue(d2) < 9.5m)
                        iS4 += 1;
                }

                // Each student adds exactly one row, so the report rows keep the name order of the
                // student query.
                oDT_ADPTR.Rows.Add(oDR);

            }



            // اغلاق الاتصالات
            if (oDS_AGPT != null) oDS_AGPT.Dispose();
            oCmd.Dispose();
            oCon.Dispose();

            // تعريف البيانات للتقرير
            var oCNMS = new cls_NamesMarks();
            cls_NamesMarks_H oCNMS_H;
            int iMarks_01;


            // تعريف بيانات الجدول
            for (int s = 0; s <= oDT_ADPTR.Rows.Count - 1; s += 1)
            {

                // There is one report row per row of oDT_ADPTR. C00 to C21 are copied into sAvr_00
                // to sAvr_21, and CC00 to CC21 into the matching sAvr_C fields.
                oCNMS_H = new cls_NamesMarks_H();

                oCNMS_H.sADNUMB = oDT_ADPTR.Rows[s]["ADNUMB"].ToString();
                oCNMS_H.sQUIT = oDT_ADPTR.Rows[s]["ADQUIT"].ToString();
                oCNMS_H.sHidden01 = "Y";
                oCNMS_H.sHidden02 = "Y";

                oCNMS_H.sADCNUM = oDT_ADPTR.Rows[s]["ADCNUM"].ToString();
                d1 = oDT_ADPTR.Rows[s]["ADNAME"].ToString();
                oCNMS_H.sStudName = d1;
                oCNMS_H.sQUIT = oDT_ADPTR.Rows[s]["ADQUIT"].ToString();
                // The font size is chosen so the name fits a 40.0782 mm cell in Arial 10 bold.
                oCNMS_H.sStudName_FS = cls_Static.sGet_FitFontSize(d1, 40.0782, System.Drawing.GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold, this.CreateGraphics());

                oCNMS_H.sAvr_00 = oDT_ADPTR.Rows[s]["C00"].ToString();
                oCNMS_H.sAvr_C00 = oDT_ADPTR.Rows[s]["CC00"].ToString();

                oCNMS_H.sAvr_01 = oDT_ADPTR.Rows[s]["C01"].ToString();
                oCNMS_H.sAvr_C01 = oDT_ADPTR.Rows[s]["CC01"].ToString();

                oCNMS_H.sAvr_02 = oDT_ADPTR.Rows[s]["C02"].ToString();
                oCNMS_H.sAvr_C02 = oDT_ADPTR.Rows[s]["CC02"].ToString();

                oCNMS_H.sAvr_03 = oDT_ADPTR.Rows[s]["C03"].ToString();
                oCNMS_H.sAvr_C03 = oDT_ADPTR.Rows[s]["CC03"].ToString();

                oCNMS_H.sAvr_04 = oDT_ADPTR.Rows[s]["C04"].ToString();
                oCNMS_H.sAvr_C04 = oDT_ADPTR.Rows[s]["CC04"].ToString();

                oCNMS_H.sAvr_05 = oDT_ADPTR.Rows[s]["C05"].ToString();
                oCNMS_H.sAvr_C05 = oDT_ADPTR.Rows[s]["CC05"].ToString();

                oCNMS_H.sAvr_06 = oDT_ADPTR.Rows[s]["C06"].ToString();
                oCNMS_H.sAvr_C06 = oDT_ADPTR.Rows[s]["CC06"].ToString();

                oCNMS_H.sAvr_07 = oDT_ADPTR.Rows[s]["C07"].ToString();
                oCNMS_H.sAvr_C07 = oDT_ADPTR.Rows[s]["CC07"].ToString();

                oCNMS_H.sAvr_08 = oDT_ADPTR.Rows[s]["C08"].ToString();
                oCNMS_H.sAvr_C08 = oDT_ADPTR.Rows[s]["CC08"].ToString();

                oCNMS_H.sAvr_09 = oDT_ADPTR.Rows[s]["C09"].ToString();
                oCNMS_H.sAvr_C09 = oDT_ADPTR.Rows[s]["CC09"].ToString();

                oCNMS_H.sAvr_10 = oDT_ADPTR.Rows[s]["C10"].ToString();
                oCNMS_H.sAvr_C10 = oDT_ADPTR.Rows[s]["CC10"].ToString();

                oCNMS_H.sAvr_11 = oDT_ADPTR.Rows[s]["C11"].ToString();
                oCNMS_H.sAvr_C11 = oDT_ADPTR.Rows[s]["CC11"].ToString();

                oCNMS_H.sAvr_12 = oDT_ADPTR.Rows[s]["C12"].ToString();
                oCNMS_H.sAvr_C12 = oDT_ADPTR.Rows[s]["CC12"].ToString();

                oCNMS_H.sAvr_13 = oDT_ADPTR.Rows[s]["C13"].ToString();
                oCNMS_H.sAvr_C13 = oDT_ADPTR.Rows[s]["CC13"].ToString();

                oCNMS_H.sAvr_14 = oDT_ADPTR.Rows[s]["C14"].ToString();
                oCNMS_H.sAvr_C14 = oDT_ADPTR.Rows[s]["CC14"].ToString();

                oCNMS_H.sAvr_15 = oDT_ADPTR.Rows[s]["C15"].ToString();
                oCNMS_H.sAvr_C15 = oDT_ADPTR.Rows[s]["CC15"].ToString();

                oCNMS_H.sAvr_16 = oDT_ADPTR.Rows[s]["C16"].ToString();
                oCNMS_H.sAvr_C16 = oDT_ADPTR.Rows[s]["CC16"].ToString();

                oCNMS_H.sAvr_17 = oDT_ADPTR.Rows[s]["C17"].ToString();
                oCNMS_H.sAvr_C17 = oDT_ADPTR.Rows[s]["CC17"].ToString();

                oCNMS_H.sAvr_18 = oDT_ADPTR.Rows[s]["C18"].ToString();
                oCNMS_H.sAvr_C18 = oDT_ADPTR.Rows[s]["CC18"].ToString();

                oCNMS_H.sAvr_19 = oDT_ADPTR.Rows[s]["C19"].ToString();
                oCNMS_H.sAvr_C19 = oDT_ADPTR.Rows[s]["CC19"].ToString();

                oCNMS_H.sAvr_20 = oDT_ADPTR.Rows[s]["C20"].ToString();
                oCNMS_H.sAvr_C20 = oDT_ADPTR.Rows[s]["CC20"].ToString();

                oCNMS_H.sAvr_21 = oDT_ADPTR.Rows[s]["C21"].ToString();
                oCNMS_H.sAvr_C21 = oDT_ADPTR.Rows[s]["CC21"].ToString();
                oCNMS.Add(oCNMS_H);

            }


            // المعدلات
            oRP[49] = new ReportParameter("psImg_Back_img01", "file:///" + Directory.GetCurrentDirectory() + "\\" + "images" + "\\" + "Back_img01.png");

            // The image parameter above is a file URI built from the working directory, so
            // Back_img01.png is looked for in an images folder under it. oCNMS_T collects the
            // statistics lines. Each cls_NamesMarksT_H is one line with a description and
            // per-column values set through Set_TXX by column index.
            var oCNMS_T = new cls_NamesMarksT();
            var oCNMS_T_H = new cls_NamesMarksT_H();


            oCNMS_T_H.sDesc = "المعدل";
            // The subject average is the total divided by the count, scaled from the subject
            // maximum to 20, or to 5 when sP is 2. For example, a total of 480 over 30 students
            // with a maximum of 20 gives 16.
            if (iCount > 0)
            {
                for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
                {
                    // Columns with no maximum, no counted marks or a zero total are left blank.
                    // Only subject columns ever get a FMarkCount, so the SUB, total, average,
                    // result, rank and ADSHAM columns stay blank in this line.
                    iFAFMXMA = cls_Static.iValue(oDT_AFPT.Rows[i]["FAFMXMA"].ToString());
                    if (iFAFMXMA == 0)
                        continue;
                    iMarks_01 = cls_Static.iValue(oDT_AFPT.Rows[i]["FMarkCount"].ToString());
                    if (iMarks_01 == 0)
                        continue;
                    dMarkS = cls_Static.decValue(oDT_AFPT.Rows[i]["FMarkTTL"].ToString());
                    if (dMarkS == 0)
                        continue;
                    if (cls_Static.iValue(sP) == 2)
                        d2 = cls_Static.sMarkDispValue(dMarkS / iMarks_01 * 5 / iFAFMXMA);
                    else
                        d2 = cls_Static.sMarkDispValue(dMarkS / iMarks_01 * 20 / iFAFMXMA);
                    oCNMS_T_H.Set_TXX(i, d2);
                }
            }

            oCNMS_T.Add(oCNMS_T_H);

            // The highest and lowest lines print the stored extremes kept per column in the
            // student loop. Columns that no student had a mark in hold an empty string here.
            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "اعلى علامة";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                d2 = oDT_AFPT.Rows[i]["FMarkMax"].ToString();
                oCNMS_T_H.Set_TXX(i, cls_Static.sMarkDispValue(d2));
            }
            oCNMS_T.Add(oCNMS_T_H);

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "ادنى علامة";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                d2 = oDT_AFPT.Rows[i]["FMarkMin"].ToString();
                oCNMS_T_H.Set_TXX(i, cls_Static.sMarkDispValue(d2));
            }
            oCNMS_T.Add(oCNMS_T_H);

            // عدد الناجحين والنسب المئوية
            int iS5;

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "عدد الطلاب الناجحون";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                iS5 = cls_Static.iValue(oDT_AFPT.Rows[i]["FStudPass"].ToString());
                // Zero counts are skipped, so the cell stays blank instead of showing 0.
                if (iS5 == 0)
                    continue;
                oCNMS_T_H.Set_TXX(i, iS5.ToString("###"));
            }
            // The overall pass count goes under the average column.
            oCNMS_T_H.Set_TXX(iColEnd + 1, iSPass.ToString("###"));
            oCNMS_T.Add(oCNMS_T_H);

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "النسبة المئوية للناجحين";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                // عدد الناجحون
                d2 = oDT_AFPT.Rows[i]["FStudPass"].ToString();
                if (cls_Static.iValue(d2) == 0)
                    continue;
                // The "##.##" format keeps up to two decimals, so 2 passes out of 3 marks prints
                // as 66.67.
                iMarks_01 = cls_Static.iValue(oDT_AFPT.Rows[i]["FMarkCount"].ToString());
                if (iMarks_01 == 0)
                    continue;
                // The subject pass rate is taken over the students who have a mark in that
                // subject. For example, 18 out of 24 gives 75. The overall rate below is taken
                // over every listed student.
                oCNMS_T_H.Set_TXX(i, (cls_Static.iValue(d2) * 100.0 / iMarks_01).ToString("##.##"));
            }
            // Under the average column the overall rate is iSPass over all listed students,
            // formatted with "###". For example, 20 of 30 gives 66.67, printed as 67. With no
            // students that cell is left unset.
            if (oDT_ADPT.Rows.Count > 0)
                oCNMS_T_H.Set_TXX(iColEnd + 1, (iSPass * 100.0 / oDT_ADPT.Rows.Count).ToString("###"));
            oCNMS_T.Add(oCNMS_T_H);

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "عدد الطلاب فوق 20/15";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                // The four band lines copy the counters filled in the student loop, column by
                // column, with zero counts left blank.
                iS5 = cls_Static.iValue(oDT_AFPT.Rows[i]["FStudUb15"].ToString());
                if (iS5 == 0)
                    continue;
                oCNMS_T_H.Set_TXX(i, iS5.ToString("###"));
            }
            oCNMS_T.Add(oCNMS_T_H);

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "عدد الطلاب تحت 20/5";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                iS5 = cls_Static.iValue(oDT_AFPT.Rows[i]["FStudUn05"].ToString());
                if (iS5 == 0)
                    continue;
                oCNMS_T_H.Set_TXX(i, iS5.ToString("###"));
            }
            oCNMS_T.Add(oCNMS_T_H);

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "عدد الطلاب بين 20/9.5 و20/10";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                iS5 = cls_Static.iValue(oDT_AFPT.Rows[i]["FStudB95_10"].ToString());
                if (iS5 == 0)
                    continue;
                oCNMS_T_H.Set_TXX(i, iS5.ToString("###"));
            }
            oCNMS_T.Add(oCNMS_T_H);

            oCNMS_T_H = new cls_NamesMarksT_H();
            oCNMS_T_H.sDesc = "عدد الطلاب بين 20/8.5 و20/9.5";
            for (i = 0; i <= oDT_AFPT.Rows.Count - 1; i += 1)
            {
                iS5 = cls_Static.iValue(oDT_AFPT.Rows[i]["FStudB85_95"].ToString());
                if (iS5 == 0)
                    continue;
                oCNMS_T_H.Set_TXX(i, iS5.ToString("###"));
            }
            oCNMS_T.Add(oCNMS_T_H);


            // Add Empty
            oCNMS_H = new cls_NamesMarks_H();
            // The two filler rows use sADNUMB "1" and set sHidden00 and sHidden02. They sit
            // between the student rows and the statistics lines.
            oCNMS_H.sADNUMB = "1";
            oCNMS_H.sHidden00 = "Y";
            oCNMS_H.sHidden02 = "Y";

            oCNMS.Add(oCNMS_H);

            oCNMS_H = new cls_NamesMarks_H();
            oCNMS_H.sADNUMB = "1";
            oCNMS_H.sHidden00 = "Y";
            oCNMS_H.sHidden02 = "Y";
            oCNMS.Add(oCNMS_H);


            // تعبئة المعدلات
            foreach (cls_NamesMarksT_H oCNMST in oCNMS_T)
            {
                // Each statistics line becomes a report row with sADNUMB "2". Its description goes
                // in the name field, and sT_00 to sT_21 map to sAvr_00 to sAvr_21 by index, so the
                // values line up under the same columns as the marks.
                oCNMS_H = new cls_NamesMarks_H();
                oCNMS_H.sADNUMB = "2";
                oCNMS_H.sHidden00 = "Y";
                oCNMS_H.sHidden01 = "Y";
                oCNMS_H.sStudName = oCNMST.sDesc;
                oCNMS_H.sAvr_00 = oCNMST.sT_00;
                oCNMS_H.sAvr_01 = oCNMST.sT_01;
                oCNMS_H.sAvr_02 = oCNMST.sT_02;
                oCNMS_H.sAvr_03 = oCNMST.sT_03;
                oCNMS_H.sAvr_04 = oCNMST.sT_04;
                oCNMS_H.sAvr_05 = oCNMST.sT_05;
                oCNMS_H.sAvr_06 = oCNMST.sT_06;
                oCNMS_H.sAvr_07 = oCNMST.sT_07;
                oCNMS_H.sAvr_08 = oCNMST.sT_08;
                oCNMS_H.sAvr_09 = oCNMST.sT_09;
                oCNMS_H.sAvr_10 = oCNMST.sT_10;
                oCNMS_H.sAvr_11 = oCNMST.sT_11;
                oCNMS_H.sAvr_12 = oCNMST.sT_12;
                oCNMS_H.sAvr_13 = oCNMST.sT_13;
                oCNMS_H.sAvr_14 = oCNMST.sT_14;
                oCNMS_H.sAvr_15 = oCNMST.sT_15;
                oCNMS_H.sAvr_16 = oCNMST.sT_16;
                oCNMS_H.sAvr_17 = oCNMST.sT_17;
                oCNMS_H.sAvr_18 = oCNMST.sT_18;
                oCNMS_H.sAvr_19 = oCNMST.sT_19;
                oCNMS_H.sAvr_20 = oCNMST.sT_20;
                oCNMS_H.sAvr_21 = oCNMST.sT_21;
                oCNMS.Add(oCNMS_H);
            }


            // طبع 
            var oF = new frmReport("DataSet1", "DataSet2", "BelvaVia.rptNamesMarks_Avr.rdlc", oCNMS, null, oRP, false);
            oF.Text = "طبع التلاميذ مع العلامات";

            // Ready
            pBarEx.Visible = false;
            // Show is modeless, so the method returns while the report window stays open. The
            // progress bar is hidden just before.
            oF.Show();

        }

    }
}
