/*
 * Builds and shows a class-wide marks sheet for one class and section: for every student it reads
 * the chosen mark column of each course record and turns it into per-course display values, part
 * subtotals, an average and a result. It first builds dtCrsList, the ordered list of report
 * columns. That list holds the counted courses regrouped so each part's members sit together with
 * a SUB subtotal row after them, merged parent courses that take in their children's names, then
 * fixed TOTAL, OVER20, RESULT and Rank rows, the excluded courses and an optional ADSHAM row. A
 * column's index in dtCrsList is also its Cnn slot in dtReport and its psAENAME/psCrsMax
 * parameter, so inserting or removing a row moves where every later value lands. One open
 * SqlConnection and one SqlCommand are reused for every query in turn. At the end the rows are
 * copied into cls_NamesMarks, an edited copy of the RDLC template is written, and frmReport is
 * shown.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace BelvaVia
{
    public partial class frmPrintsNamesMarks : Form
    {
        /// <summary>
        /// psAGXXXX is read by name with GetOrdinal from the mark queries, so it must be one of the
        /// eleven columns those queries select, or the lookup throws. It also picks the pass
        /// threshold: s02 for AGS12A, s01 otherwise. psAANUMB keys the course, part and merge
        /// queries.
        /// </summary>
        private void Print_Avr_Alpha(
            string psAANUMB, string psABNUMB,
            string psTitle, string psAGXXXX)
        {
            // The bar is reset to 0 and made visible before any query runs.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            // DoEvents lets the form repaint the progress bar, because the rest of the method runs
            // synchronously on the UI thread.
            Application.DoEvents();

            string s01 = "", s02 = "", s03 = "";

            // Fills s01, s02 and s03 by reference. s01 is the pass mark on the scaled course mark
            // and the usual overall threshold, s02 is the overall threshold when psAGXXXX is
            // AGS12A, and s03 is the scale that marks are rated against and the value shown as the
            // OVER20 column's maximum.
            cls_Static.Get_AAPMXX(psAANUMB, ref s01, ref s02, ref s03);

            // iX is the scale every course mark is converted to before it is banded. A zero from
            // iValue, for example a blank s03, falls back to 20, so a mark of 30 out of 40 counts
            // as 15.
            int iX = cls_Static.iValue(s03);
            if (iX == 0) iX = 20;

            cls_Students_Rank rnk = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGXXXX);

            // This connection stays open until near the end and serves every query, including one
            // mark lookup per student per course.
            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();

            SqlCommand sqlCom = sqlCon.CreateCommand();

            // Selects students of the class and section whose ADQUIT is not 'Y', ordered by the
            // same name string that F01 shows. F00 to F04 carry the in-class number, full name,
            // student key, gender and the ADSHAM value.
            string sQuery = "SELECT RTRIM(ADCNUM) AS F00, RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST) AS F01,RTRIM(ADNUMB) AS F02,RTRIM(ADGEND) AS F03,RTRIM(ADSHAM) AS F04 ";
            sQuery += "FROM CSADPT ";
            sQuery += "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB ";
            sQuery += "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB ";
            sQuery += "WHERE ADBANB=@BANB AND ADCACD=@CACD ";
            sQuery += "AND ADAANB=@AANB AND ADABNB=@ABNB AND ADQUIT<>'Y' ";
            sQuery += "ORDER BY RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST)";

            sqlCom.CommandText = sQuery;
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            sqlCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            // This filter takes the form's sAANUMB00 and sABNUMB00 values, while the course
            // queries below take psAANUMB.
            sqlCom.Parameters.AddWithValue("@AANB", sAANUMB00 ?? "");
            sqlCom.Parameters.AddWithValue("@ABNB", sABNUMB00 ?? "");

            DataTable dtStudsList = new DataTable();

            SqlDataAdapter objDataAdapter = new SqlDataAdapter(sqlCom);

            dtStudsList.Rows.Clear();
            objDataAdapter.Fill(dtStudsList);

            // The class title joins the form's sAANAMA00 and sABNAME00 names around a fixed
            // separator word.
            string sClassTitle = sAANAMA00 + " شعبة " + sABNAME00;

            // iNumbers is the number of active students and is shown in the header.
            int iNumbers = dtStudsList.Rows.Count;

            // Slot layout: 0 to 4 hold header values, 5 to 26 hold psAENAME00 to 21, 27 to 48 hold
            // psCrsMax00 to 21, and 49 holds the background image. The report therefore has room
            // for 22 columns.
            Microsoft.Reporting.WinForms.ReportParameter[] oParams = new Microsoft.Reporting.WinForms.ReportParameter[50];
            oParams[00] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            oParams[01] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            oParams[02] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", sClassTitle);
            oParams[03] = new Microsoft.Reporting.WinForms.ReportParameter("psTitle", " " + psTitle);
            oParams[04] = new Microsoft.Reporting.WinForms.ReportParameter("psStudentCount", iNumbers.ToString());

            // Selects the counted courses (AFEXCL not 'Y') in AFPRIO order. Every placeholder
            // column is an empty string that is filled later. FAFEXCL is blanked here, so all of
            // these rows count toward the averages.
            sQuery = "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AESHRT AS FAENAME,AFMERG AS FAFMERG,'' AS FAWAENEs,'' AS FAFEXCL,AFREXC AS FAFREXC,'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr ,'' AS FCOLTYP,'' AS FMarkTTL_Counted ";
            sQuery += "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB ";
            sQuery += "WHERE AFBANB=@BANB AND AFCACD=@CACD ";
            sQuery += "AND AFAANB=@AANB AND AFEXCL<>'Y' ";
            sQuery += "ORDER BY AFPRIO";

            sqlCom.CommandText = sQuery;
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            sqlCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            sqlCom.Parameters.AddWithValue("@AANB", psAANUMB ?? "");

            objDataAdapter.SelectCommand = sqlCom;

            DataTable dtCrsList = new DataTable();

            objDataAdapter.Fill(dtCrsList);

            // The class's course parts that have members, in APPRIO order, with the same
            // parameters as the course list above.
            sQuery = "SELECT APNUMB,APNAME,APPRIO,COUNT(AQAPNB),'' AS FiIndx,'' AS FiIndx_S,'' AS FiIndx_E ";
            sQuery += "FROM CSAPPT LEFT JOIN CSAQPT ON APBANB=AQBANB AND APCACD=AQCACD AND APNUMB=AQAPNB ";
            sQuery += "WHERE APBANB=@BANB AND APCACD=@CACD AND APAANB=@AANB ";
            sQuery += "GROUP BY APNUMB,APNAME,APPRIO HAVING COUNT(AQAPNB)>0 ";
            sQuery += "ORDER BY APPRIO";
            sqlCom.CommandText = sQuery;

            // dtSubList gains FiIndx_S, FiIndx_E and FiIndx as empty string columns, which the
            // loop below fills with row positions in dtCrsList.
            DataTable dtSubList = new DataTable();
            objDataAdapter.Fill(dtSubList);
            // dtCrsList_v2 is reused for every part and cleared before each fill.
            DataTable dtCrsList_v2 = new DataTable();

            string sSub;

            DataRow dr1, dr2;

            string sPartNo, sPartName, sAENUMB;

            int iP1, iP2, iN, iC;

            // For each part, moves its member courses so they are contiguous, starting where the
            // first member sits, and records the block in FiIndx_S to FiIndx_E. Example: with
            // courses A, B, C, D at 0 to 3 and a part {B, D}, iP1 is 1. D is found at 3 while iP2
            // becomes 2, so a copy of D goes in at 2 and the original is removed, giving A, B, D,
            // C. Then FiIndx_E is 2, FiIndx is 3, and the SUB row goes in at 3: A, B, D, SUB, C.
            for (int i = 0; i < dtSubList.Rows.Count; i++)
            {
                sPartNo = dtSubList.Rows[i]["APNUMB"].ToString();
                sPartName = dtSubList.Rows[i]["APNAME"].ToString();

                sQuery = "SELECT AQAENB FROM CSAQPT ";
                sQuery += "WHERE AQBANB=@BANB AND AQCACD=@CACD ";
                sQuery += "AND AQAANB=@AANB AND AQAPNB=@APNB ";
                sQuery += "ORDER BY AQAENB";

                sqlCom.CommandText = sQuery;
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                sqlCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
                sqlCom.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
                sqlCom.Parameters.AddWithValue("@APNB", sPartNo);
                objDataAdapter.SelectCommand = sqlCom;

                dtCrsList_v2.Rows.Clear();
                objDataAdapter.Fill(dtCrsList_v2);

                // A part with fewer than two members gets no grouping and no subtotal row, so its
                // FiIndx stays empty.
                if (dtCrsList_v2.Rows.Count <= 1) continue;

                // Members come back ordered by AQAENB, so the anchor is the member with the lowest
                // code, not the one earliest in AFPRIO order.
                sAENUMB = dtCrsList_v2.Rows[0]["AQAENB"].ToString().Trim();

                iP1 = -1;
                for (int k = 0; k < dtCrsList.Rows.Count; k++)
                {
                    if (dtCrsList.Rows[k]["FAENUMB"].ToString().Trim() != sAENUMB) continue;

                    iP1 = k;
                    break;
                }

                // If the anchor is not among the counted courses, the whole part is skipped.
                if (iP1 < 0) continue;

                dtSubList.Rows[i]["FiIndx_S"] = iP1.ToString();

                iP2 = iP1;

                for (int j = 1; j < dtCrsList_v2.Rows.Count; j++)
                {
                    sAENUMB = dtCrsList_v2.Rows[j]["AQAENB"].ToString().Trim();
                    iN = -1;
                    for (int k = 0; k < dtCrsList.Rows.Count; k++)
                    {
                        if (dtCrsList.Rows[k]["FAENUMB"].ToString().Trim() != sAENUMB) continue;

                        iN = k;
                        break;
                    }

                    // A member that is missing from dtCrsList does not advance iP2, so the block
                    // stays contiguous.
                    if (iN < 0) continue;

                    iP2++;

                    // The member already sits in the next slot, so only the end of the block is
                    // recorded.
                    if (iP2 == iN)
                    {
                        dtSubList.Rows[i]["FiIndx_E"] = iP2.ToString();
                        continue;
                    }

                    dr1 = dtCrsList.Rows[iN];

                    // A row already in a table cannot be added to it again, so a copy with the
                    // same ItemArray is inserted at iP2 and then the original is removed. When iN
                    // is above iP2, the insert pushes the original to iN+1, but Remove by
                    // reference still finds it.
                    dr2 = dtCrsList.NewRow();
                    dr2.ItemArray = dr1.ItemArray;

                    dtCrsList.Rows.InsertAt(dr2, iP2);

                    dtCrsList.Rows.Remove(dr1);
                    // A course found before the part pulls the part down by one when it is removed.
                    if (iN < iP2) { iP1--; iP2--; dtSubList.Rows[i]["FiIndx_S"] = iP1.ToString(); }

                    dtSubList.Rows[i]["FiIndx_E"] = iP2.ToString();
                }

                // If no member besides the anchor was found, there is nothing to subtotal.
                if (iP2 <= iP1) continue;

                // FiIndx is the position of the SUB row placed right after the block. Its FAENAME
                // holds the part name and its FAENUMB stays empty, which later keeps it out of
                // mark lookups and out of the overall maximum.
                dtSubList.Rows[i]["FiIndx"] = (iP2 + 1).ToString();

                dr2 = dtCrsList.NewRow();
                dr2["FAPNUMB"] = sPartNo;
                dr2["FAENUMB"] = "";
                dr2["FAFMXMA"] = "";
                dr2["FAENAME"] = sPartName;
                dr2["FAFMERG"] = "";
                dr2["FAWAENEs"] = "";
                dr2["FAFEXCL"] = "";
                dr2["FAFREXC"] = "";
                dr2["FMark"] = "";
                dr2["FMarkTTL"] = "";
                dr2["FMarkMax"] = "";
                dr2["FMarkMin"] = "";
                dr2["FStudPass"] = "";
                dr2["FStudUb15"] = "";
                dr2["FStudUn05"] = "";
                dr2["FStudB95_10"] = "";
                dr2["FStudB85_95"] = "";
                dr2["FMarkCount"] = "";
                dr2["FCrsAvr"] = "";
                dr2["FCOLTYP"] = "SUB";
                dr2["FMarkTTL_Counted"] = "";

                dtCrsList.Rows.InsertAt(dr2, iP2 + 1);
            }

            // Sets each SUB row's maximum to the sum of its block's maxima; for example, 20 and 40
            // give 60. The "###" format turns a zero sum into an empty string.
            for (int i = 0; i < dtSubList.Rows.Count; i++)
            {
                sPartNo = dtSubList.Rows[i]["APNUMB"].ToString();
                // A part without a subtotal row (FiIndx empty) has nothing to fill.
                if (dtSubList.Rows[i]["FiIndx"].ToString().Length == 0) continue;
                // The positions were stored as strings in dtSubList and are read back through
                // iValue.
                iP1 = cls_Static.iValue(dtSubList.Rows[i]["FiIndx_S"].ToString());
                iP2 = cls_Static.iValue(dtSubList.Rows[i]["FiIndx_E"].ToString());

                iN = cls_Static.iValue(dtSubList.Rows[i]["FiIndx"].ToString());

                iC = 0;

                for (int j = iP1; j <= iP2; j++)
                {
                    iC += cls_Static.iValue(dtCrsList.Rows[j]["FAFMXMA"].ToString());
                }

                dtCrsList.Rows[iN]["FAFMXMA"] = iC.ToString("###");
            }

            // Selects the parent courses of merges (AFMERG 'F'). The children listed for each
            // parent in CSAWPT are folded into the parent's column.
            sQuery = "SELECT AFAENB FROM CSAFPT ";
            sQuery += "WHERE AFBANB=@BANB AND AFCACD=@CACD ";
            sQuery += "AND AFAANB=@AANB AND AFMERG='F' ";
            sQuery += "ORDER BY AFPRIO";

            sqlCom.CommandText = sQuery;
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            sqlCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            sqlCom.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            objDataAdapter.SelectCommand = sqlCom;

            DataTable dtCrsMergeFather = new DataTable();

            objDataAdapter.Fill(dtCrsMergeFather);

            SqlDataReader objSRead = null;

            string sAWAENE, sCrsName, sValue;

            for (int i = 0; i < dtCrsMergeFather.Rows.Count; i++)
            {
                sAENUMB = dtCrsMergeFather.Rows[i]["AFAENB"].ToString().Trim();

                iP1 = -1;
                for (int k = 0; k < dtCrsList.Rows.Count; k++)
                {
                    if (dtCrsList.Rows[k]["FAENUMB"].ToString().Trim() != sAENUMB) continue;

                    iP1 = k;
                    break;
                }

                // A parent that is not among the counted courses is skipped, together with its
                // children.
                if (iP1 < 0) continue;
                
                sQuery = "SELECT AWAENE FROM CSAWPT ";
                sQuery += "WHERE AWBANB=@BANB AND AWCACD=@CACD ";
                sQuery += "AND AWAANB=@AANB AND AWAENB=@AENB ";
                sQuery += "ORDER BY AWAENE";

                sqlCom.CommandText = sQuery;
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                sqlCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
                sqlCom.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
                sqlCom.Parameters.AddWithValue("@AENB", sAENUMB);
                
                // Each reader is closed before the next command runs, because this connection
                // carries only one open reader at a time.
                objSRead = sqlCom.ExecuteReader();

                while (objSRead.Read())
                {
                    sAWAENE = objSRead.GetValue(objSRead.GetOrdinal("AWAENE")).ToString().Trim();

                    iP2 = -1;
                    for (int k = 0; k < dtCrsList.Rows.Count; k++)
                    {
                        if (dtCrsList.Rows[k]["FAENUMB"].ToString().Trim() != sAWAENE) continue;

                        iP2 = k;
                        break;
                    }

                    // A child that is not in dtCrsList adds neither its code nor its name.
                    if (iP2 < 0) continue;

                    // FAWAENEs collects the child codes as a comma list, such as "C1,C2". It is
                    // later split to fetch the children's marks for each student.
                    sValue = dtCrsList.Rows[iP1]["FAWAENEs"].ToString().Trim();
                    if (sValue.Length == 0)
                        dtCrsList.Rows[iP1]["FAWAENEs"] = sAWAENE;
                    else
                        dtCrsList.Rows[iP1]["FAWAENEs"] = sValue + "," + sAWAENE;

                    // The parent's FAENAME grows from its short name to "Parent,Child1,Child2",
                    // and that string becomes the column header.
                    sCrsName = dtCrsList.Rows[iP2]["FAENAME"].ToString().Trim();
                    sValue = dtCrsList.Rows[iP1]["FAENAME"].ToString().Trim();
                    if (sValue.Length == 0)
                        dtCrsList.Rows[iP1]["FAENAME"] = sCrsName;
                    else
                        dtCrsList.Rows[iP1]["FAENAME"] = sValue + "," + sCrsName;
                }

                objSRead.Close();
            }

            // Rows with AFMERG 'S' are dropped once their codes and names have been copied into
            // their parents. Walking backward keeps the remaining indices valid during RemoveAt.
            for (int i = dtCrsList.Rows.Count - 1; i >= 0; i--)
            {
                if (dtCrsList.Rows[i]["FAFMERG"].ToString().Trim() == "S")
                    dtCrsList.Rows.RemoveAt(i);
            }


            // The overall maximum sums FAFMXMA only over rows that have a course code, so SUB rows
            // do not count their block a second time.
            iP1 = 0;
            for (int i = 0; i < dtCrsList.Rows.Count; i++)
            {
                if (dtCrsList.Rows[i]["FAENUMB"].ToString().Length > 0)
                    iP1 += cls_Static.iValue(dtCrsList.Rows[i]["FAFMXMA"].ToString());
            }

            // iCrsCnt marks where the fixed rows start: TOTAL at iCrsCnt, OVER20 at +1, RESULT at
            // +2 and Rank at +3. The student loop writes the average and the result into these
            // slots.
            int iCrsCnt = dtCrsList.Rows.Count;

            dr2 = dtCrsList.NewRow();
            dr2["FAPNUMB"] = "";
            dr2["FAENUMB"] = "";
            // The TOTAL row shows the overall maximum, formatted with "###", so a zero sum shows
            // empty.
            dr2["FAFMXMA"] = iP1.ToString("###");
            dr2["FAENAME"] = "المجموع";
            dr2["FAFEXCL"] = "";
            dr2["FAFREXC"] = "";
            dr2["FAFMERG"] = "";
            dr2["FAWAENEs"] = "";
            dr2["FMark"] = "";
            dr2["FMarkTTL"] = "";
            dr2["FMarkMax"] = "";
            dr2["FMarkMin"] = "";
            dr2["FStudPass"] = "";
            dr2["FStudUb15"] = "";
            dr2["FStudUn05"] = "";
            dr2["FStudB95_10"] = "";
            dr2["FStudB85_95"] = "";
            dr2["FMarkCount"] = "";
            dr2["FCrsAvr"] = "";
            dr2["FCOLTYP"] = "TOTAL";
            dr2["FMarkTTL_Counted"] = "";

            dtCrsList.Rows.Add(dr2);

            dr2 = dtCrsList.NewRow();
            dr2["FAPNUMB"] = "";
            dr2["FAENUMB"] = "";
            // The OVER20 row shows s03 as its maximum. Each student's average is written in this
            // column.
            dr2["FAFMXMA"] = s03;
            dr2["FAENAME"] = "المعدل";
            dr2["FAFEXCL"] = "";
            dr2["FAFREXC"] = "";
            dr2["FAFMERG"] = "";
            dr2["FAWAENEs"] = "";
            dr2["FMark"] = "";
            dr2["FMarkTTL"] = "";
            dr2["FMarkMax"] = "";
            dr2["FMarkMin"] = "";
            dr2["FStudPass"] = "";
            dr2["FStudUb15"] = "";
            dr2["FStudUn05"] = "";
            dr2["FStudB95_10"] = "";
            dr2["FStudB85_95"] = "";
            dr2["FMarkCount"] = "";
            dr2["FCrsAvr"] = "";
            dr2["FCOLTYP"] = "OVER20";
            dr2["FMarkTTL_Counted"] = "";

            dtCrsList.Rows.Add(dr2);

            dr2 = dtCrsList.NewRow();
            dr2["FAPNUMB"] = "";
            dr2["FAENUMB"] = "";
            dr2["FAFMXMA"] = "";
            // RESULT and Rank rows carry no maximum. Their cells get the pass result and a blank.
            dr2["FAENAME"] = "النتيجة";
            dr2["FAFEXCL"] = "";
            dr2["FAFREXC"] = "";
            dr2["FAFMERG"] = "";
            dr2["FAWAENEs"] = "";
            dr2["FMark"] = "";
            dr2["FMarkTTL"] = "";
            dr2["FMarkMax"] = "";
            dr2["FMarkMin"] = "";
            dr2["FStudPass"] = "";
            dr2["FStudUb15"] = "";
            dr2["FStudUn05"] = "";
            dr2["FStudB95_10"] = "";
            dr2["FStudB85_95"] = "";
            dr2["FMarkCount"] = "";
            dr2["FCrsAvr"] = "";
            dr2["FCOLTYP"] = "RESULT";
            dr2["FMarkTTL_Counted"] = "";
            dr2["FAFMERG"] = "";
            dr2["FAWAENEs"] = "";

            dtCrsList.Rows.Add(dr2);

            dr2 = dtCrsList.NewRow();
            dr2["FAPNUMB"] = "";
            dr2["FAENUMB"] = "";
            dr2["FAFMXMA"] = "";
            dr2["FAENAME"] = "المرتبة";
            dr2["FAFEXCL"] = "";
            dr2["FAFREXC"] = "";
            dr2["FAFMERG"] = "";
            dr2["FAWAENEs"] = "";
            dr2["FMark"] = "";
            dr2["FMarkTTL"] = "";
            dr2["FMarkMax"] = "";
            dr2["FMarkMin"] = "";
            dr2["FStudPass"] = "";
            dr2["FStudUb15"] = "";
            dr2["FStudUn05"] = "";
            dr2["FStudB95_10"] = "";
            dr2["FStudB85_95"] = "";
            dr2["FMarkCount"] = "";
            dr2["FCrsAvr"] = "";
            dr2["FCOLTYP"] = "Rank";
            dr2["FMarkTTL_Counted"] = "";

            dtCrsList.Rows.Add(dr2);

            // The excluded courses (AFEXCL 'Y') are appended after the fixed rows. Fill adds to
            // the existing table by matching column names, and FAFEXCL carries 'Y' here, so these
            // marks are shown but kept out of the averages.
            sQuery = "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AESHRT AS FAENAME,AFMERG AS FAFMERG,'' AS FAWAENEs,AFEXCL AS FAFEXCL,AFREXC AS FAFREXC,'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr ,'' AS FCOLTYP,'' AS FMarkTTL_Counted ";
            sQuery += "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB ";
            sQuery += "WHERE AFBANB=@BANB AND AFCACD=@CACD ";
            sQuery += "AND AFAANB=@AANB AND AFEXCL='Y' ";
            sQuery += "ORDER BY AFPRIO";

            sqlCom.CommandText = sQuery;
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            sqlCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            sqlCom.Parameters.AddWithValue("@AANB", psAANUMB ?? "");

            objDataAdapter.SelectCommand = sqlCom;

            objDataAdapter.Fill(dtCrsList);

            // An optional last column that shows each student's ADSHAM value.
            if (cls_Static.bPri_NameMarks_TotalShadaAlMutawasita)
            {
                dr2 = dtCrsList.NewRow();
                dr2["FAPNUMB"] = "";
                dr2["FAENUMB"] = "";
                dr2["FAFMXMA"] = "";
                dr2["FAENAME"] = "مجموع الشهادة المتوسطة";
                dr2["FAFEXCL"] = "";
                dr2["FAFREXC"] = "";
                dr2["FAFMERG"] = "";
                dr2["FAWAENEs"] = "";
                dr2["FMark"] = "";
                dr2["FMarkTTL"] = "";
                dr2["FMarkMax"] = "";
                dr2["FMarkMin"] = "";
                dr2["FStudPass"] = "";
                dr2["FStudUb15"] = "";
                dr2["FStudUn05"] = "";
                dr2["FStudB95_10"] = "";
                dr2["FStudB85_95"] = "";
                dr2["FMarkCount"] = "";
                dr2["FCrsAvr"] = "";
                dr2["FCOLTYP"] = "ADSHAM";
                dr2["FMarkTTL_Counted"] = "";

                dtCrsList.Rows.Add(dr2);
            }

            // Column names and maxima become the header parameters, and the slots past the row
            // count, up to index 21, are filled with empty strings.
            for (int i = 0; i < dtCrsList.Rows.Count; i++)
            {
                sSub = dtCrsList.Rows[i]["FAENAME"].ToString();
                oParams[05 + i] = new Microsoft.Reporting.WinForms.ReportParameter("psAENAME" + i.ToString("00"), sSub);
            }

            for (int i = dtCrsList.Rows.Count; i < 22; i++)
            {
                oParams[05 + i] = new Microsoft.Reporting.WinForms.ReportParameter("psAENAME" + i.ToString("00"), "");
            }

            for (int i = 0; i < dtCrsList.Rows.Count; i++)
            {
                sSub = dtCrsList.Rows[i]["FAFMXMA"].ToString();
                oParams[27 + i] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsMax" + i.ToString("00"), sSub);
            }

            for (int i = dtCrsList.Rows.Count; i < 22; i++)
            {
                oParams[27 + i] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsMax" + i.ToString("00"), "");
            }

            // dtReport gets one row per student. Column Cnn holds the display value for dtCrsList
            // row nn, and the CC columns are not written by this method.
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("ADNUMB");
            dtReport.Columns.Add("ADNAME");
            dtReport.Columns.Add("ADCNUM");

            for (int i = 0; i < 22; i++)
            {
                dtReport.Columns.Add("C" + i.ToString("00"));
            }
            for (int i = 0; i < 22; i++)
            {
                dtReport.Columns.Add("CC" + i.ToString("00"));
            }

            // Per-student accumulators: decTotal_Total2 and iStds_Total2 gather the marks and the
            // count of all counted courses, and decTotal_Total and iStds_TotalR gather those not
            // flagged FAFREXC. iStds_Total_Counted and iRes_Pass run across all students.
            int iRes_Pass = 0;
            int iStds_Total, iStds_TotalR, iStds_Total2, iStd_Cnt, iCnt;
            int iStds_Total_Counted = 0;
            decimal decTotal_Total, decTotal_Total2, decFinMark, decX;
            string sCrsMark, sResult, sADNUMB, sADGEND, sAWAENEs, sMark;

            iStd_Cnt = dtStudsList.Rows.Count;

            for (int i = 0; i < dtStudsList.Rows.Count; i++)
            {
                // The percentage is taken before student i is processed. The body runs only when
                // there is at least one student, so iStd_Cnt is never zero here.
                pBarEx.Value = (i * 100) / iStd_Cnt;
                Application.DoEvents();

                dr2 = dtReport.NewRow();

                sADNUMB = dtStudsList.Rows[i]["F02"].ToString();

                dr2["ADNUMB"] = sADNUMB;
                dr2["ADNAME"] = dtStudsList.Rows[i]["F01"].ToString();
                // The in-class number is passed through iValue before it is stored.
                dr2["ADCNUM"] = cls_Static.iValue(dtStudsList.Rows[i]["F00"].ToString()).ToString();

                sADGEND = dtStudsList.Rows[i]["F03"].ToString();

                decTotal_Total2 = decimal.Zero;
                decTotal_Total = decimal.Zero;

                iStds_Total = 0;
                iStds_TotalR = 0;
                iStds_Total2 = 0;

                // Walks every column in dtCrsList order, so j matches the Cnn slot being written.
                for (int j = 0; j < dtCrsList.Rows.Count; j++)
                {
                    sAENUMB = dtCrsList.Rows[j]["FAENUMB"].ToString();
                    // iC is the column's maximum mark, used for scaling and for the totals of
                    // maxima.
                    iC = cls_Static.iValue(dtCrsList.Rows[j]["FAFMXMA"].ToString());

                    if (dtCrsList.Rows[j]["FCOLTYP"].ToString() == "ADSHAM")
                        dr2["C" + j.ToString("00")] = dtStudsList.Rows[i]["F04"].ToString();

                    // Rows with no course code (SUB, TOTAL, OVER20, RESULT, Rank, ADSHAM) have no
                    // mark record to look up.
                    if (sAENUMB.Length == 0) continue;

                    sAWAENEs = dtCrsList.Rows[j]["FAWAENEs"].ToString();

                    // Fetches this student's record for the course and takes the value from the
                    // column named psAGXXXX. If there is no record, the mark starts as an empty
                    // string.
                    sQuery = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A ";
                    sQuery += "FROM CSAGPT ";
                    sQuery += "WHERE AGBANB=@BANB AND AGADNB=@ADNB ";
                    sQuery += "AND AGAENB=@AENB";

                    sqlCom.CommandText = sQuery;
                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                    sqlCom.Parameters.AddWithValue("@ADNB", sADNUMB);
                    sqlCom.Parameters.AddWithValue("@AENB", sAENUMB);
                    objSRead = sqlCom.ExecuteReader();

                    if (objSRead.Read())
                        sMark = objSRead.GetValue(objSRead.GetOrdinal(psAGXXXX)).ToString().Trim();
                    else
                        sMark = "";

                    // The main mark is passed through dDecFinalValue with the student key. The
                    // child marks in the merge loop below are not.
                    sMark = cls_Static.dDecFinalValue(sqlCom, sADNUMB, cls_Static.decValue(sMark)).ToString();

                    objSRead.Close();

                    // For a merged parent, the mark becomes the average of the parent and each
                    // non-empty child mark, and iCnt starts at 1 for the parent. Example: a parent
                    // at 14 with children at 12 and blank gives (14+12)/2 = 13.
                    if (sAWAENEs.Length > 0)
                    {
                        string[] sList = sAWAENEs.Split(',');

                        iCnt = 1;
                        sCrsMark = sMark;
                        for (int k = 0; k <= sList.GetUpperBound(0); k++)
                        {
                            sAENUMB = sList[k];

                            sQuery = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A ";
                            sQuery += "FROM CSAGPT ";
                            sQuery += "WHERE AGBANB=@BANB AND AGADNB=@ADNB ";
                            sQuery += "AND AGAENB=@AENB";

                            sqlCom.CommandText = sQuery;
                            sqlCom.Parameters.Clear();
                            sqlCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                            sqlCom.Parameters.AddWithValue("@ADNB", sADNUMB);
                            sqlCom.Parameters.AddWithValue("@AENB", sAENUMB);
                            objSRead = sqlCom.ExecuteReader();

                            if (objSRead.Read())
                                sMark = objSRead.GetValue(objSRead.GetOrdinal(psAGXXXX)).ToString().Trim();
                            else
                                sMark = "";

                            objSRead.Close();

                            if (sMark.Length == 0) continue;

                            iCnt++;

                            sCrsMark = cls_Static.sDecStoredValue(cls_Static.decValue(sCrsMark) + cls_Static.decValue(sMark));
                        }

                        sMark = cls_Static.sDecStoredValue(cls_Static.decValue(sCrsMark) / iCnt);
                    }

                    // A column without a mark leaves its cell empty and changes none of the
                    // counters.
                    if (sMark.Length == 0) continue;

                    // Appended excluded courses have FAFEXCL 'Y' and stay out of both totals.
                    // FAFREXC 'Y' courses count in the average but not in iStds_TotalR, which only
                    // gates whether a result is given.
                    if (dtCrsList.Rows[j]["FAFEXCL"].ToString() != "Y")
                    {
                        decTotal_Total2 += cls_Static.decValue(sMark);

                        iStds_Total2++;
                        iStds_Total += iC;

                        if (dtCrsList.Rows[j]["FAFREXC"].ToString() != "Y")
                        {
                            decTotal_Total += cls_Static.decValue(sMark);
                            iStds_TotalR += iC;
                        }
                    }

                    // FMarkMax and FMarkMin hold the class's running extremes for the column. An
                    // empty value means no mark has been seen yet.
                    sCrsMark = dtCrsList.Rows[j]["FMarkMax"].ToString();
                    if (sCrsMark.Length == 0)
                        dtCrsList.Rows[j]["FMarkMax"] = sMark;
                    else if (cls_Static.decValue(sCrsMark) < cls_Static.decValue(sMark))
                        dtCrsList.Rows[j]["FMarkMax"] = sMark;

                    sCrsMark = dtCrsList.Rows[j]["FMarkMin"].ToString();
                    if (sCrsMark.Length == 0)
                        dtCrsList.Rows[j]["FMarkMin"] = sMark;
                    else if (cls_Static.decValue(sCrsMark) > cls_Static.decValue(sMark))
                        dtCrsList.Rows[j]["FMarkMin"] = sMark;

                    // Scales the mark to iX. Example: a mark of 30 with iC 40 and iX 20 gives 15,
                    // which lands in FStudUb15 and passes if s01 is at most 15. A zero maximum
                    // leaves decFinMark at 0, which falls in the at-most-5 band.
                    decFinMark = decimal.Zero;
                    if (iC != 0) decFinMark = cls_Static.decValue(sMark) * iX / iC;

                    if (decFinMark >= cls_Static.iValue(s01)) dtCrsList.Rows[j]["FStudPass"] = (cls_Static.iValue(dtCrsList.Rows[j]["FStudPass"].ToString()) + 1).ToString("###");

                    // The bands are tested in order and exclusively: at least 15, at most 5, 9.5
                    // up to 10, then 8.5 up to 9.5. A mark in any other range counts only toward
                    // FStudPass and FMarkCount. The counters are kept as strings and incremented
                    // through iValue.
                    if (decFinMark >= 15)
                        dtCrsList.Rows[j]["FStudUb15"] = (cls_Static.iValue(dtCrsList.Rows[j]["FStudUb15"].ToString()) + 1).ToString("###");
                    else if (decFinMark <= 5)
                        dtCrsList.Rows[j]["FStudUn05"] = (cls_Static.iValue(dtCrsList.Rows[j]["FStudUn05"].ToString()) + 1).ToString("###");
                    else if (decFinMark >= 9.5m && decFinMark < 10)
                        dtCrsList.Rows[j]["FStudB95_10"] = (cls_Static.iValue(dtCrsList.Rows[j]["FStudB95_10"].ToString()) + 1).ToString("###");
                    else if (decFinMark >= 8.5m && decFinMark < 9.5m)
                        dtCrsList.Rows[j]["FStudB85_95"] = (cls_Static.iValue(dtCrsList.Rows[j]["FStudB85_95"].ToString()) + 1).ToString("###");

                    dtCrsList.Rows[j]["FMarkCount"] = (cls_Static.iValue(dtCrsList.Rows[j]["FMarkCount"].ToString()) + 1).ToString("###");

                    // iSN 1210 selects the sDisplayedAlphaValue_V2 formatter. The same choice is
                    // made for the column total and the average.
                    if (cls_Static.iSN == 1210)
                        dr2["C" + j.ToString("00")] = cls_Static.sDisplayedAlphaValue_V2(sMark);
                    else
                        dr2["C" + j.ToString("00")] = cls_Static.sDisplayedAlphaValue(sMark);

                    sCrsMark = dtCrsList.Rows[j]["FMarkTTL"].ToString();
                    if (cls_Static.iSN == 1210)
                        dtCrsList.Rows[j]["FMarkTTL"] = cls_Static.sDisplayedAlphaValue_V2(cls_Static.decValue(sCrsMark) + cls_Static.decValue(sMark));
                    else
                        dtCrsList.Rows[j]["FMarkTTL"] = cls_Static.sDisplayedAlphaValue(cls_Static.decValue(sCrsMark) + cls_Static.decValue(sMark));

                    // The FMarkTTL_Counted flag adds each column's maximum to iStds_Total_Counted
                    // only once, the first time any student has a mark in that column.
                    if (dtCrsList.Rows[j]["FMarkTTL_Counted"].ToString() != "Y")
                    {
                        iStds_Total_Counted += iC;
                        dtCrsList.Rows[j]["FMarkTTL_Counted"] = "Y";
                    }
                }

                // Per student, each part's SUB cell gets the sum of the displayed values in its
                // block. It is written only when non-zero, so a block with no marks leaves the
                // cell blank.
                for (int j = 0; j < dtSubList.Rows.Count; j++)
                {
                    sPartNo = dtSubList.Rows[j]["APNUMB"].ToString();
                    iP1 = cls_Static.iValue(dtSubList.Rows[j]["FiIndx_S"].ToString());
                    iP2 = cls_Static.iValue(dtSubList.Rows[j]["FiIndx_E"].ToString());

                    iN = cls_Static.iValue(dtSubList.Rows[j]["FiIndx"].ToString());

                    decX = decimal.Zero;

                    for (int k = iP1; k <= iP2; k++)
                    {
                        decX += cls_Static.decValue(dr2["C" + k.ToString("00")].ToString());
                    }

                    if (decX != decimal.Zero)
                        dr2["C" + iN.ToString("00")] = decX.ToString("###,##0.##");
                }

                // The TOTAL cell (iCrsCnt) ends up blank in both branches, and the Rank cell
                // (iCrsCnt+3) is blank for every student.
                if (decTotal_Total2 > decimal.Zero)
                {
                    if (psAGXXXX == "AGS12A")
                        dr2["C" + (iCrsCnt).ToString("00")] = "";
                    else
                        dr2["C" + (iCrsCnt).ToString("00")] = "";
                }

                dr2["C" + (iCrsCnt + 3).ToString("00")] = "";

                // The average is a plain mean of the counted marks, not weighted by maxima: marks
                // of 12, 15 and 18 give 15, written to the OVER20 column.
                if (iStds_Total2 > 0)
                {
                    if (cls_Static.iSN == 1210)
                        sCrsMark = cls_Static.sDisplayedAlphaValue_V2(decTotal_Total2 / iStds_Total2);
                    else
                        sCrsMark = cls_Static.sDisplayedAlphaValue(decTotal_Total2 / iStds_Total2);

                    dr2["C" + (iCrsCnt + 1).ToString("00")] = sCrsMark;

                    // A result needs at least one course not flagged FAFREXC. The student's
                    // average is compared against s02 for AGS12A and s01 otherwise, and iRes_Pass
                    // counts the students who reach it.
                    if (iStds_TotalR > 0)
                    {
                        if (psAGXXXX == "AGS12A")
                        {
                            dr2["C" + (iCrsCnt + 2).ToString("00")] = cls_Static.sGet_ResultAlpha(sCrsMark, sADGEND, s02);
                            if (cls_Static.decValue(sCrsMark) >= cls_Static.decValue(s02))
                                iRes_Pass++;
                        }
                        else
                        {
                            dr2["C" + (iCrsCnt + 2).ToString("00")] = cls_Static.sGet_ResultAlpha(sCrsMark, sADGEND, s01);
                            if (cls_Static.decValue(sCrsMark) >= cls_Static.decValue(s01))
                                iRes_Pass++;
                        }
                    }
                }

                dtReport.Rows.Add(dr2);
            }

            // objSRead is the last reader opened and is already closed. Disposal then releases the
            // command and the connection.
            if (objSRead != null) objSRead.Dispose();

            sqlCom.Dispose();
            sqlCon.Dispose();

            // Copies each report row into a cls_NamesMarks_H item. Only C00 to C21 are carried
            // over.
            cls_NamesMarks objNamesMarks = new cls_NamesMarks();

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                cls_NamesMarks_H obj = new cls_NamesMarks_H();

                obj.sADNUMB = dtReport.Rows[i]["ADNUMB"].ToString();
                obj.sHidden01 = "Y";
                obj.sHidden02 = "Y";

                obj.sADCNUM = dtReport.Rows[i]["ADCNUM"].ToString();

                sResult = dtReport.Rows[i]["ADNAME"].ToString();
                obj.sStudName = sResult;
                // Picks a font size so the name fits 40.0782 mm in Arial 10 bold, measured with a
                // Graphics created from this form.
                obj.sStudName_FS = cls_Static.sGet_FitFontSize(sResult, 40.0782, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold, this.CreateGraphics());

                obj.sAvr_00 = dtReport.Rows[i]["C00"].ToString();
                obj.sAvr_01 = dtReport.Rows[i]["C01"].ToString();
                obj.sAvr_02 = dtReport.Rows[i]["C02"].ToString();
                obj.sAvr_03 = dtReport.Rows[i]["C03"].ToString();
                obj.sAvr_04 = dtReport.Rows[i]["C04"].ToString();
                obj.sAvr_05 = dtReport.Rows[i]["C05"].ToString();
                obj.sAvr_06 = dtReport.Rows[i]["C06"].ToString();
                obj.sAvr_07 = dtReport.Rows[i]["C07"].ToString();
                obj.sAvr_08 = dtReport.Rows[i]["C08"].ToString();
                obj.sAvr_09 = dtReport.Rows[i]["C09"].ToString();
                obj.sAvr_10 = dtReport.Rows[i]["C10"].ToString();
                obj.sAvr_11 = dtReport.Rows[i]["C11"].ToString();
                obj.sAvr_12 = dtReport.Rows[i]["C12"].ToString();
                obj.sAvr_13 = dtReport.Rows[i]["C13"].ToString();
                obj.sAvr_14 = dtReport.Rows[i]["C14"].ToString();
                obj.sAvr_15 = dtReport.Rows[i]["C15"].ToString();
                obj.sAvr_16 = dtReport.Rows[i]["C16"].ToString();
                obj.sAvr_17 = dtReport.Rows[i]["C17"].ToString();
                obj.sAvr_18 = dtReport.Rows[i]["C18"].ToString();
                obj.sAvr_19 = dtReport.Rows[i]["C19"].ToString();
                obj.sAvr_20 = dtReport.Rows[i]["C20"].ToString();
                obj.sAvr_21 = dtReport.Rows[i]["C21"].ToString();

                objNamesMarks.Add(obj);
            }

            // The background image path is built as a file URL under the process's current
            // directory, while the reports are read from Application.StartupPath.
            oParams[49] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_Back_img01", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "Back_img01.png"));

            // Two extra items with sADNUMB "1" and sHidden00 and sHidden02 set are added after the
            // student rows.
            cls_NamesMarks_H objHidden1 = new cls_NamesMarks_H();
            objHidden1.sADNUMB = "1";
            objHidden1.sHidden00 = "Y";
            objHidden1.sHidden02 = "Y";
            objNamesMarks.Add(objHidden1);

            cls_NamesMarks_H objHidden2 = new cls_NamesMarks_H();
            objHidden2.sADNUMB = "1";
            objHidden2.sHidden00 = "Y";
            objHidden2.sHidden02 = "Y";
            objNamesMarks.Add(objHidden2);

            // Reads the template, finds "Tablix2", then steps past 22 minus iCrsCnt occurrences of
            // "0.425in" (12 when iCrsCnt is 10). That one occurrence is replaced with "0.49213in".
            // The 7 characters skipped match the length of "0.425in".
            string sMain = File.OpenText(Application.StartupPath + @"\Reports\" + "rptNamesMarks_AvrN.rdlc").ReadToEnd();
            int iInd = sMain.IndexOf("Tablix Name=\"Tablix2\"");
            for (int i = 21; i >= iCrsCnt; i--)
            {
                iInd = sMain.IndexOf("0.425in", iInd + 1);
            }

            string sSix4 = sMain.Substring(iInd - 20, 20);
            string sRight = sMain.Substring(iInd + 8);
            string sLeft = sMain.Substring(0, iInd) + "0.49213in" + sMain.Substring(iInd + 7);
            // The edited copy is written to rptNamesMarks_Avr.rdlc on every run, overwriting the
            // last one, and that file, not the template, is handed to frmReport.
            File.WriteAllText(Application.StartupPath + @"\Reports\" + "rptNamesMarks_Avr.rdlc", sLeft);

            // frmReport receives the items under the name "DataSet1" together with the 50
            // parameters.
            frmReport frm = new frmReport("DataSet1", "", Application.StartupPath + @"\Reports\" + "rptNamesMarks_Avr.rdlc", objNamesMarks, null, oParams, true);
            frm.Text = "طبع التلاميذ مع العلامات";

            pBarEx.Visible = false;

            // The report is shown modelessly, so the method returns while the report window stays
            // open.
            frm.Show();
        }
    }
}
