/*
 * Builds a printable grade book for one class section and opens it in a report viewer. Print00B
 * loads the class's subject rows into DataT00_NC and regroups them so each group with several
 * members sits together, followed by a header row. It folds merged subjects into their host row,
 * drops rows flagged S, and appends excluded rows at the end. It then walks the students in the
 * order of the ranking chosen by psPrintType and reads each checked student's marks per subject.
 * For each student it adds one cls_LivretN_H per table row, plus padding and four or five summary
 * rows, to cls_DT00B. The FiIndx_S, FiIndx_E and FiIndx values held in DataT02 are row positions
 * in DataT00_NC, so every insert or removal before the student loop must keep them aligned.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        private void Print00B(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psPrintType)
        {
            // The progress bar is reset and shown before the long database work. DoEvents lets the
            // form repaint now rather than only when the method returns.
            pBarEx.Visible = true;
            pBarEx.Value = 0;
            Application.DoEvents();

            string sNull = "";
            string sMXPAS, sStringPass, sValue;
            string sVALUE;
            sValue = sNull;
            sStringPass = sNull;
            sMXPAS = sNull;
            // Get_AAPMXX fills three outputs by ref. sMXPAS and sStringPass are passed to
            // sGet_Result when the result row is built, and sValue becomes the scale used for the
            // scaled summary row.
            cls_Static.Get_AAPMXX(psAANUMB, ref sMXPAS, ref sStringPass, ref sValue);
            int iMG20C_AMMMX = cls_Static.iValue(sValue);
            // Any value that cls_Static.iValue turns into 0 falls back to a scale of 20. A scale
            // of 5 later suppresses the remark row entirely.
            if (iMG20C_AMMMX == 0) iMG20C_AMMMX = 20;

            // The array has twelve slots. Slots 0 to 5 are filled here, slot 6 after the subject
            // rows are built, slots 7 to 10 from the image files and slot 11 from iSN. Every slot
            // is therefore set before frmReport receives the array.
            Microsoft.Reporting.WinForms.ReportParameter[] RptPara = new Microsoft.Reporting.WinForms.ReportParameter[12];
            // When the date box is unchecked, psDate is sent as an empty string rather than left
            // unset, so the report always receives the parameter.
            if (chkDate00.Checked) RptPara[0] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", dtpDate00.Value.ToString("yyyy-MM-dd"));
            else RptPara[0] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", "");
            RptPara[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptPara[2] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            // The phone and class-name parameters prefix or join their values with fixed Arabic
            // captions. The area is the city and the second area field joined by " - ".
            RptPara[3] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolPhone", "الهاتف: " + cls_Static.sSchool_BDTELB);
            string sSchool_Area; sSchool_Area = cls_Static.sSchool_BDCITY + " - " + cls_Static.sSchool_BDCADA;
            RptPara[4] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolArea", sSchool_Area);
            RptPara[5] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", psAANAMA + " شعبة " + psABNAME);

            string sCmdText;
            // This first connection serves only the layout queries up to the appended excluded
            // rows. It is disposed there, and a second connection is opened for the per-student
            // reads.
            SqlConnection SQLCon = new SqlConnection(cls_Static.sConStr);
            SQLCon.Open();
            SqlCommand SQLCmd = SQLCon.CreateCommand();
            // The ?? "" guards keep a null static value from being passed to AddWithValue. @APNB
            // and @AENB start empty because they are overwritten just before the queries that use
            // them.
            SQLCmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            SQLCmd.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            SQLCmd.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            SQLCmd.Parameters.AddWithValue("@APNB", "");
            SQLCmd.Parameters.AddWithValue("@AENB", "");
            #region

            // Loads the subject rows that are not excluded, in AFPRIO order. The constant ''
            // columns reserve string slots for the group number, merge list and the eleven mark
            // columns that are filled later. Under SQL comparison rules, a row whose AFEXCL is
            // NULL matches neither this query nor the later AFEXCL='Y' query.
            sCmdText = "SELECT '' AS FAPNUMB," +
                "AFAENB AS FAENUMB,AFEXCL AS FAFEXCL,AFREXC AS FAFREXC,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AELIVR AS FAELIVR,'' AS FAPNAME,AFMERG AS FAFMERG,'' AS FAWAENEs," +
                "'' AS FAGD1AV,'' AS FAGD2AV,'' AS FAGD12A,'' AS FAGS1E1,'' AS FAGS1AV,'' AS FAGD3AV,'' AS FAGD4AV,'' AS FAGD34A,'' AS FAGS2E2,'' AS FAGS2AV,'' AS FAGS12A " +
                "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                "WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB AND  " +
                "AFEXCL<>'Y' ORDER BY AFPRIO";
            SQLCmd.CommandText = sCmdText;
            // The adapter holds a reference to SQLCmd, so later changes to CommandText and
            // parameter values take effect on the next Fill without building a new adapter.
            SqlDataAdapter SQLDa = new SqlDataAdapter(SQLCmd);
            DataTable DataT00_NC = new DataTable();
            SQLDa.Fill(DataT00_NC);

            // Loads only groups that have at least one member in CSAQPT, ordered by APPRIO. The
            // three empty FiIndx columns will hold row positions in DataT00_NC for the first
            // member, the last member and the header row.
            sCmdText = "SELECT APNUMB,APNAME,APPRIO,COUNT(AQAPNB),'' AS FiIndx,'' AS FiIndx_S,'' AS FiIndx_E " +
                "FROM CSAPPT LEFT JOIN CSAQPT ON APBANB=AQBANB " +
                "AND APCACD=AQCACD AND APNUMB=AQAPNB " +
                "WHERE APBANB=@BANB AND APCACD=@CACD AND APAANB=@AANB " +
                "GROUP BY APNUMB,APNAME,APPRIO HAVING COUNT(AQAPNB)>0 ORDER BY APPRIO";
            SQLCmd.CommandText = sCmdText;
            SQLDa.SelectCommand = SQLCmd;
            DataTable DataT02 = new DataTable();
            SQLDa.Fill(DataT02);

            // DataT02T is reused for every group. Because Fill appends rows, it is cleared before
            // each fill. Its schema comes from the first fill and stays the same because the
            // member query is always the same.
            DataTable DataT02T = new DataTable();
            DataRow DataR;
            DataRow DataRowT;
            string sAPNUMB, sAPNAME, sAQAENB;
            int i, j, k, l, m;
            int iCount;

            for (i = 0; i < (int)DataT02.Rows.Count; i++)
            {
                sAPNUMB = DataT02.Rows[i]["APNUMB"].ToString();
                sAPNAME = DataT02.Rows[i]["APNAME"].ToString();
                sCmdText = "SELECT AQAENB,'' AS FPrio FROM CSAQPT " +
                    "WHERE AQBANB=@BANB AND AQCACD=@CACD AND AQAANB=@AANB " +
                    "AND AQAPNB=@APNB ORDER BY AQAENB";
                SQLCmd.CommandText = sCmdText;
                SQLCmd.Parameters["@APNB"].Value = sAPNUMB;
                SQLDa.SelectCommand = SQLCmd;
                DataT02T.Rows.Clear();
                SQLDa.Fill(DataT02T);
                // A group with zero or one member gets no header row and keeps empty indexes, so
                // every later loop over DataT02 skips it.
                if (DataT02T.Rows.Count <= 1) continue;
                for (j = 0; j < (int)DataT02T.Rows.Count; j++)
                {
                    sAQAENB = DataT02T.Rows[j]["AQAENB"].ToString().Trim();
                    for (k = 0; k < (int)DataT00_NC.Rows.Count; k++)
                    {
                        if (DataT00_NC.Rows[k]["FAENUMB"].ToString().Trim() != sAQAENB) continue;
                        // FPrio stores the member's current position in DataT00_NC padded to three
                        // digits, so a string sort matches numeric order for positions below 1000.
                        // For example, positions 7 and 12 become "007" and "012". A member that is
                        // missing from DataT00_NC keeps its empty FPrio.
                        DataT02T.Rows[j]["FPrio"] = k.ToString("000");
                        break;
                    }
                }
                // After sorting, the members are in the order they already hold in DataT00_NC. The
                // first member becomes the anchor, and the others are pulled up directly behind
                // it.
                cls_Static.SortDataTable(DataT02T, "FPrio");
                sAQAENB = DataT02T.Rows[0]["AQAENB"].ToString().Trim();
                // m is the anchor's position. If the first sorted member is not in DataT00_NC, the
                // whole group is skipped and gets no indexes.
                m = -1;
                for (k = 0; k < (int)DataT00_NC.Rows.Count; k++)
                {
                    if (DataT00_NC.Rows[k]["FAENUMB"].ToString().Trim() != sAQAENB) continue;
                    m = k;
                    break;
                }
                if (m < 0) continue;

                DataT02.Rows[i]["FiIndx_S"] = m.ToString();
                iCount = m;
                // Each later member found in the table is placed at the next slot after the
                // anchor. iCount tracks that slot. For example, with rows A,B,C,D,E and members A
                // and D, D is moved from position 3 to position 1, giving A,D,B,C,E, with FiIndx_S
                // 0 and FiIndx_E 1.
                for (j = 1; j < (int)DataT02T.Rows.Count; j++)
                {
                    sAQAENB = DataT02T.Rows[j]["AQAENB"].ToString().Trim();
                    l = -1;
                    for (k = 0; k < (int)DataT00_NC.Rows.Count; k++)
                    {
                        if (DataT00_NC.Rows[k]["FAENUMB"].ToString().Trim() != sAQAENB) continue;
                        l = k;
                        break;
                    }
                    // A member code with no row in DataT00_NC is passed over and does not advance
                    // iCount.
                    if (l < 0) continue;
                    iCount++;
                    // The member already sits in the next slot, so nothing moves and only the end
                    // index is updated.
                    if (iCount == l)
                    {
                        DataT02.Rows[i]["FiIndx_E"] = iCount.ToString();
                    }
                    else
                    {
                        // Moving the row means copying its values into a new row inserted at
                        // iCount and then removing the original. The original DataRow object is
                        // removed by reference rather than by index, because the insert has
                        // already shifted its position by one.
                        DataR = DataT00_NC.Rows[l];
                        DataRowT = DataT00_NC.NewRow();
                        DataRowT.ItemArray = DataR.ItemArray;
                        DataT00_NC.Rows.InsertAt(DataRowT, iCount);
                        DataT00_NC.Rows.Remove(DataR);
                        DataT02.Rows[i]["FiIndx_E"] = iCount.ToString();
                    }
                }
                // If no later member was found, iCount is still m, so no header is added and
                // FiIndx stays empty.
                if (iCount <= m) continue;

                // The header row goes immediately after the last member. Continuing the example
                // A,D,B,C,E, FiIndx becomes 2 and the table becomes A,D,H,B,C,E. Its FAENUMB is
                // empty, which is how the later loops recognise header rows and skip them when
                // reading marks or summing maxima. Its non-empty FAPNAME marks it as a header when
                // rows are emitted.
                DataT02.Rows[i]["FiIndx"] = (iCount + 1).ToString();
                DataRowT = DataT00_NC.NewRow();
                DataRowT["FAPNUMB"] = sAPNUMB;
                DataRowT["FAENUMB"] = "";
                DataRowT["FAFEXCL"] = "";
                DataRowT["FAFREXC"] = "";
                DataRowT["FAFMXMA"] = "";
                DataRowT["FAENAME"] = sAPNAME;
                DataRowT["FAELIVR"] = "";
                DataRowT["FAPNAME"] = sAPNAME;
                DataRowT["FAGD1AV"] = "";
                DataRowT["FAGD2AV"] = "";
                DataRowT["FAGD12A"] = "";
                DataRowT["FAGS1E1"] = "";
                DataRowT["FAGS1AV"] = "";
                DataRowT["FAGD3AV"] = "";
                DataRowT["FAGD4AV"] = "";
                DataRowT["FAGD34A"] = "";
                DataRowT["FAGS2E2"] = "";
                DataRowT["FAGS2AV"] = "";
                DataRowT["FAGS12A"] = "";
                DataT00_NC.Rows.InsertAt(DataRowT, iCount + 1);
            }
            // The header's maximum mark is the sum of its members' maxima, from FiIndx_S to
            // FiIndx_E inclusive. For example, maxima 20 + 20 + 10 give 50. A group skipped above
            // has no header index and is passed over.
            for (i = 0; i < (int)DataT02.Rows.Count; i++)
            {
                sAPNUMB = DataT02.Rows[i]["APNUMB"].ToString();
                if (DataT02.Rows[i]["FiIndx"].ToString().Length == 0) continue;
                l = cls_Static.iValue(DataT02.Rows[i]["FiIndx_S"].ToString());
                m = cls_Static.iValue(DataT02.Rows[i]["FiIndx_E"].ToString());
                k = cls_Static.iValue(DataT02.Rows[i]["FiIndx"].ToString());
                j = 0;
                for (iCount = l; iCount <= m; iCount++)
                    j += cls_Static.iValue(DataT00_NC.Rows[iCount]["FAFMXMA"].ToString());
                // A sum of 0 formatted with "###" produces an empty string, so a header whose
                // members have no maxima shows a blank maximum.
                DataT00_NC.Rows[k]["FAFMXMA"] = j.ToString("###");
            }

            #endregion
            #region

            // Selects the subjects whose merge flag is F, in AFPRIO order. Each one becomes a host
            // row that collects the codes and labels of the subjects listed for it in CSAWPT.
            sCmdText = "SELECT AFAENB FROM CSAFPT WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB " +
                    "AND AFMERG='F' ORDER BY AFPRIO";
            SQLCmd.CommandText = sCmdText;
            SQLDa.SelectCommand = SQLCmd;
            DataTable DataT_MF = new DataTable();
            SQLDa.Fill(DataT_MF);

            // SQLDRMF is declared outside the loop so it can be disposed once at the end. It is
            // closed after every host, because the same connection cannot open another reader or
            // run another command while one reader is open.
            SqlDataReader SQLDRMF = null;
            string sAFAENB;

            for (i = 0; i < (int)DataT_MF.Rows.Count; i++)
            {
                sAFAENB = DataT_MF.Rows[i]["AFAENB"].ToString().Trim();
                k = -1;
                for (j = 0; j < (int)DataT00_NC.Rows.Count; j++)
                {
                    if (DataT00_NC.Rows[j]["FAENUMB"].ToString().Trim() != sAFAENB) continue;
                    k = j;
                    break;
                }
                // A host subject that is absent from DataT00_NC is skipped without querying its
                // partners.
                if (k < 0) continue;

                sCmdText = "SELECT AWAENE FROM CSAWPT WHERE AWBANB=@BANB AND AWCACD=@CACD AND AWAANB=@AANB " +
                    "AND AWAENB=@AENB ORDER BY AWAENE";
                SQLCmd.CommandText = sCmdText;
                // @AENB is repointed at the host code. The same parameter object was created empty
                // at the start, so no parameter is added here.
                SQLCmd.Parameters["@AENB"].Value = sAFAENB;
                SQLDRMF = SQLCmd.ExecuteReader();
                while (SQLDRMF.Read())
                {
                    sAQAENB = SQLDRMF.GetValue(SQLDRMF.GetOrdinal("AWAENE")).ToString().Trim();
                    m = -1;
                    for (j = 0; j < (int)DataT00_NC.Rows.Count; j++)
                    {
                        if (DataT00_NC.Rows[j]["FAENUMB"].ToString().Trim() != sAQAENB) continue;
                        m = j;
                        break;
                    }
                    // Partners that are not present in DataT00_NC are ignored, so they appear
                    // neither in the code list nor in the label.
                    if (m < 0) continue;
                    // FAWAENEs gathers the partner codes as a comma list. For example, partners 12
                    // and 15 give "12,15". The marks loop later splits this list and averages the
                    // partners' marks into the host row.
                    sVALUE = DataT00_NC.Rows[k]["FAWAENEs"].ToString().Trim();
                    if (sVALUE.Length == 0) DataT00_NC.Rows[k]["FAWAENEs"] = sAQAENB;
                    else DataT00_NC.Rows[k]["FAWAENEs"] = sVALUE + "," + sAQAENB;

                    // The host label starts from its own FAELIVR, or from FAENAME when FAELIVR is
                    // empty, and each partner's label is appended after a comma. For example, a
                    // host named X with partners Y and Z ends as "X,Y,Z" in FAELIVR.
                    sAPNAME = DataT00_NC.Rows[m]["FAELIVR"].ToString().Trim();
                    if (sAPNAME.Length == 0) sAPNAME = DataT00_NC.Rows[m]["FAENAME"].ToString().Trim();
                    sVALUE = DataT00_NC.Rows[k]["FAELIVR"].ToString().Trim();
                    if (sVALUE.Length == 0) sVALUE = DataT00_NC.Rows[k]["FAENAME"].ToString().Trim();
                    if (sVALUE.Length == 0) DataT00_NC.Rows[k]["FAELIVR"] = sAPNAME;
                    else DataT00_NC.Rows[k]["FAELIVR"] = sVALUE + "," + sAPNAME;
                }
                SQLDRMF.Close();
            }

            #endregion
            #region

            // Rows are removed from the end backwards so that RemoveAt does not shift rows that
            // have not been checked yet.
            for (i = DataT00_NC.Rows.Count - 1; i >= 0; i--)
            {
                if (DataT00_NC.Rows[i]["FAFMERG"].ToString().Trim() == "S")
                {
                    DataT00_NC.Rows.RemoveAt(i);
                    // Group indexes past the removed row move up by one.
                    cls_Static.ShiftRowIndexes(DataT02, new string[] { "FiIndx_S", "FiIndx_E", "FiIndx" }, i + 1, int.MaxValue);
                }
            }

            #endregion
            #region

            // The grand maximum shown on the totals row is the sum of FAFMXMA over subject rows
            // only. Header rows are skipped by their empty FAENUMB, so group maxima are not
            // counted twice. Excluded rows are not in the table yet at this point.
            int iTotal_MXMA = 0;
            string sAFEXCL, sAFREXC, sAFMXMA;

            for (i = 0; i < (int)DataT00_NC.Rows.Count; i++)
            {
                sAFAENB = DataT00_NC.Rows[i]["FAENUMB"].ToString().Trim();
                if (sAFAENB.Length == 0) continue;
                sAFEXCL = DataT00_NC.Rows[i]["FAFEXCL"].ToString().Trim();
                if (sAFEXCL == "Y") continue;
                sAFMXMA = DataT00_NC.Rows[i]["FAFMXMA"].ToString().Trim();
                iTotal_MXMA += cls_Static.iValue(sAFMXMA);
            }

            #endregion
            #region

            // The excluded subjects (AFEXCL='Y') are appended after everything else, using the
            // same column list so their rows fit the existing schema.
            sCmdText = "SELECT '' AS FAPNUMB," +
                "AFAENB AS FAENUMB,AFEXCL AS FAFEXCL,AFREXC AS FAFREXC,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AELIVR AS FAELIVR,'' AS FAPNAME,AFMERG AS FAFMERG,'' AS FAWAENEs," +
                "'' AS FAGD1AV,'' AS FAGD2AV,'' AS FAGD12A,'' AS FAGS1E1,'' AS FAGS1AV,'' AS FAGD3AV,'' AS FAGD4AV,'' AS FAGD34A,'' AS FAGS2E2,'' AS FAGS2AV,'' AS FAGS12A " +
                "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                "WHERE AFBANB=@BANB AND AFCACD=@CACD AND AFAANB=@AANB AND " +
                "AFEXCL='Y' ORDER BY AFPRIO";
            SQLCmd.CommandText = sCmdText;
            // Fill on an already populated table adds rows at the end. Because of that, these rows
            // sit after every group range and the stored FiIndx values stay valid.
            SQLDa = new SqlDataAdapter(SQLCmd);
            SQLDa.Fill(DataT00_NC);

            // This disposes the layout connection. The per-student reads below open their own
            // connection.
            SQLCmd.Dispose();
            SQLCon.Dispose();
            #endregion

            // The count covers every row in DT00_ADNUMBs, whether or not the student is checked in
            // the grid. It is shown as psStudentCount and as the maximum on the rank row. A count
            // of 0 formats as an empty string under "####".
            int iStudentCount = DT00_ADNUMBs.Rows.Count;
            RptPara[6] = new Microsoft.Reporting.WinForms.ReportParameter("psStudentCount", iStudentCount.ToString("####"));

            // The ranking for the first column is always loaded. The switch adds rankings for each
            // later column up to the chosen print type, and cls_Rank99 is the last one loaded,
            // which sets the student order of the whole report.
            cls_Students_Rank cls_Rank01 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD1AV");
            cls_Students_Rank cls_Rank02 = null;
            cls_Students_Rank cls_Rank03 = null;
            cls_Students_Rank cls_Rank04 = null;
            cls_Students_Rank cls_Rank05 = null;
            cls_Students_Rank cls_Rank06 = null;
            cls_Students_Rank cls_Rank07 = null;
            cls_Students_Rank cls_Rank08 = null;
            cls_Students_Rank cls_Rank09 = null;
            cls_Students_Rank cls_Rank10 = null;
            cls_Students_Rank cls_Rank11 = null;
            cls_Students_Rank cls_Rank99 = null;
            // Only these eight print types load a ranking into cls_Rank99, and the student loop
            // reads cls_Rank99 unconditionally, so psPrintType has to be one of them.
            switch (psPrintType)
            {
                case "AGD1AV":
                    cls_Rank99 = cls_Rank01;
                    break;
                case "AGD12A":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank99 = cls_Rank03;
                    break;
                case "AGS1E1":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank04 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1E1");
                    cls_Rank99 = cls_Rank04;
                    break;
                case "AGS1AV":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank04 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1E1");
                    cls_Rank05 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
                    cls_Rank99 = cls_Rank05;
                    break;
                case "AGD3AV":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank04 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1E1");
                    cls_Rank05 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
                    cls_Rank06 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD3AV");
                    cls_Rank99 = cls_Rank06;
                    break;
                case "AGD34A":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank04 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1E1");
                    cls_Rank05 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
                    cls_Rank06 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD3AV");
                    cls_Rank07 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD4AV");
                    cls_Rank08 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD34A");
                    cls_Rank99 = cls_Rank08;
                    break;
                case "AGS2E2":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank04 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1E1");
                    cls_Rank05 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
                    cls_Rank06 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD3AV");
                    cls_Rank07 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD4AV");
                    cls_Rank08 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD34A");
                    cls_Rank09 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS2E2");
                    cls_Rank99 = cls_Rank09;
                    break;
                case "AGS12A":
                    cls_Rank02 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD2AV");
                    cls_Rank03 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD12A");
                    cls_Rank04 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1E1");
                    cls_Rank05 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
                    cls_Rank06 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD3AV");
                    cls_Rank07 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD4AV");
                    cls_Rank08 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGD34A");
                    cls_Rank09 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS2E2");
                    cls_Rank10 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS2AV");
                    cls_Rank11 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
                    cls_Rank99 = cls_Rank11;
                    break;
            }

            // A fresh connection and command serve the per-student queries. Parameters are rebuilt
            // for each student because the command is new and dDecFinalValue later receives it
            // with its parameters cleared.
            SQLCon = new SqlConnection(cls_Static.sConStr);
            SQLCon.Open();
            SQLCmd = SQLCon.CreateCommand();

            string sADNUMB, sADCNUM, sADNAME, sADSHAM, sADNAME_D, sADCNUM_D;
            string sGENDER;
            string sAGD1AV, sAGD2AV, sAGD12A, sAGS1E1, sAGS1AV, sAGD3AV, sAGD4AV, sAGD34A, sAGS2E2, sAGS2AV, sAGS12A;
            string sGD1AV, sGD2AV, sGD12A, sGS1E1, sGS1AV, sGD3AV, sGD4AV, sGD34A, sGS2E2, sGS2AV, sGS12A;
            string sFitFontSize;
            // cls_DT00B collects every report row for every student in order. It becomes the
            // DataSet1 source handed to frmReport.
            cls_LivretN cls_DT00B = new cls_LivretN();
            cls_LivretN_H cls_DT00H;
            #region 'Get_Marks'

            int iCount00 = 0;
            // Students are visited in ranking order, not grid order. The loop bound is re-read
            // from cls_Rank99 on each pass, while iCount01 holds the same count for the progress
            // calculation. With no ranked students the loop body never runs, so the division by
            // iCount01 cannot occur.
            int iCount01 = cls_Rank99.iGet_RanksCount();
            for (int iStd = 0; iStd < cls_Rank99.iGet_RanksCount(); iStd++)
            {
                // Integer arithmetic: the third student out of 40 (iStd 2) gives 2*100/40 = 5
                // percent.
                pBarEx.Value = iStd * 100 / iCount01;
                Application.DoEvents();
                sADNUMB = cls_Rank99.sGet_ADNUMB(iStd);

                j = -1;
                // The ranked student number is matched against column F03 of DT00_ADNUMBs. A
                // student who has a rank but no row there is skipped.
                for (k = 0; k < DT00_ADNUMBs.Rows.Count; k++)
                {
                    Application.DoEvents();
                    if (DT00_ADNUMBs.Rows[k]["F03"].ToString() == sADNUMB) { j = k; break; }
                }
                if (j < 0) continue;
                // Rows of DT00_ADNUMBs and DGV00 are addressed with the same index j. Only
                // students whose first grid cell holds "T" are printed.
                if (DGV00.Rows[j].Cells[0].Value.ToString() != "T") continue;
                iCount00++;
                sADCNUM = DT00_ADNUMBs.Rows[j]["F01"].ToString();
                sADNAME = DT00_ADNUMBs.Rows[j]["F02"].ToString();

                // The parameter list is rebuilt for each student with the branch, the student and
                // an empty @AENB. @AENB is overwritten for each subject and partner read below.
                SQLCmd.Parameters.Clear();
                SQLCmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                SQLCmd.Parameters.AddWithValue("@ADNB", sADNUMB ?? "");
                SQLCmd.Parameters.AddWithValue("@AENB", "");

                sCmdText = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND,ADSHAM FROM CSADPT WHERE ADBANB=@BANB AND ADNUMB=@ADNB";
                SQLCmd.CommandText = sCmdText;
                SqlDataReader SQLDR = SQLCmd.ExecuteReader();
                sADSHAM = "";
                // When the student record is missing, the gender becomes empty and no ADSHAM
                // caption is produced. A non-empty ADSHAM value is wrapped in a fixed Arabic
                // caption with the value in brackets.
                if (SQLDR.Read())
                {
                    sGENDER = SQLDR.GetValue(SQLDR.GetOrdinal("ADGEND")).ToString().Trim();
                    sVALUE = SQLDR.GetValue(SQLDR.GetOrdinal("ADSHAM")).ToString().Trim();
                    if (sVALUE != "") sADSHAM = "مجموع علامات الشهادة المتوسطة :  [  " + sVALUE + "  ]";
                }
                else
                {
                    sGENDER = "";
                }
                // A gender of exactly "F" picks the first caption pair. Any other value, including
                // the empty gender from a missing record, picks the second pair.
                if (sGENDER == "F")
                {
                    sADNAME_D = "اسم التلميذة:";
                    sADCNUM_D = "رقمها في الصف:";
                }
                else
                {
                    sADNAME_D = "اسم التلميذ:";
                    sADCNUM_D = "رقمه في الصف:";
                }
                SQLDR.Close();

                // Each subject row is read from CSAGPT for this student and written back into
                // DataT00_NC. Header rows are skipped by their empty FAENUMB, and group totals are
                // computed afterwards from these values.
                for (k = 0; k < (int)DataT00_NC.Rows.Count; k++)
                {
                    Application.DoEvents();
                    sAFAENB = DataT00_NC.Rows[k]["FAENUMB"].ToString().Trim();
                    if (sAFAENB.Length == 0) continue;
                    sAQAENB = DataT00_NC.Rows[k]["FAWAENEs"].ToString();
                    sCmdText = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
                        "FROM CSAGPT WHERE AGBANB=@BANB AND AGADNB=@ADNB AND AGAENB=@AENB";
                    SQLCmd.CommandText = sCmdText;
                    SQLCmd.Parameters["@AENB"].Value = sAFAENB;
                    SQLDR = SQLCmd.ExecuteReader();
                    // A missing mark record leaves all eleven columns empty. Empty values later
                    // keep a gated column blank for that row.
                    if (SQLDR.Read())
                    {
                        sAGD1AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD1AV")).ToString().Trim();
                        sAGD2AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD2AV")).ToString().Trim();
                        sAGD12A = SQLDR.GetValue(SQLDR.GetOrdinal("AGD12A")).ToString().Trim();
                        sAGS1E1 = SQLDR.GetValue(SQLDR.GetOrdinal("AGS1E1")).ToString().Trim();
                        sAGS1AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGS1AV")).ToString().Trim();
                        sAGD3AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD3AV")).ToString().Trim();
                        sAGD4AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD4AV")).ToString().Trim();
                        sAGD34A = SQLDR.GetValue(SQLDR.GetOrdinal("AGD34A")).ToString().Trim();
                        sAGS2E2 = SQLDR.GetValue(SQLDR.GetOrdinal("AGS2E2")).ToString().Trim();
                        sAGS2AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGS2AV")).ToString().Trim();
                        sAGS12A = SQLDR.GetValue(SQLDR.GetOrdinal("AGS12A")).ToString().Trim();
                    }
                    else
                    {
                        string sNU = "";
                        sAGS12A = sNU; sAGS2AV = sNU; sAGS2E2 = sNU; sAGD34A = sNU; sAGD4AV = sNU; sAGD3AV = sNU;
                        sAGS1AV = sNU; sAGS1E1 = sNU; sAGD12A = sNU; sAGD2AV = sNU; sAGD1AV = sNU;
                        string sND = "";

                        sAGD34A = sND; sAGS2E2 = sND; sAGS2AV = sND; sAGS12A = sND;
                    }
                    SQLDR.Close();
                    // For a host row with partners, each of the eleven columns becomes the mean of
                    // the host's values and every partner that has a non-empty AGS12A. m02 starts
                    // at 1 for the host itself.
                    if (sAQAENB.Length > 0)
                    {
                        string[] sArr = sAQAENB.Split(','); int m02 = 1;
                        string sAGD1AV_X = sAGD1AV;
                        string sAGD2AV_X = sAGD2AV;
                        string sAGD12A_X = sAGD12A;
                        string sAGS1E1_X = sAGS1E1;
                        string sAGS1AV_X = sAGS1AV;
                        string sAGD3AV_X = sAGD3AV;
                        string sAGD4AV_X = sAGD4AV;
                        string sAGD34A_X = sAGD34A;
                        string sAGS2E2_X = sAGS2E2;
                        string sAGS2AV_X = sAGS2AV;
                        string sAGS12A_X = sAGS12A;
                        for (m = 0; m <= sArr.GetUpperBound(0); m++)
                        {
                            Application.DoEvents();
                            sAFAENB = sArr[m];
                            sCmdText = "SELECT AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
                                "FROM CSAGPT WHERE AGBANB=@BANB AND AGADNB=@ADNB AND AGAENB=@AENB";
                            SQLCmd.CommandText = sCmdText;
                            SQLCmd.Parameters["@AENB"].Value = sAFAENB;
                            SQLDR = SQLCmd.ExecuteReader();
                            if (SQLDR.Read())
                            {
                                sAGD1AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD1AV")).ToString().Trim();
                                sAGD2AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD2AV")).ToString().Trim();
                                sAGD12A = SQLDR.GetValue(SQLDR.GetOrdinal("AGD12A")).ToString().Trim();
                                sAGS1E1 = SQLDR.GetValue(SQLDR.GetOrdinal("AGS1E1")).ToString().Trim();
                                sAGS1AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGS1AV")).ToString().Trim();
                                sAGD3AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD3AV")).ToString().Trim();
                                sAGD4AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGD4AV")).ToString().Trim();
                                sAGD34A = SQLDR.GetValue(SQLDR.GetOrdinal("AGD34A")).ToString().Trim();
                                sAGS2E2 = SQLDR.GetValue(SQLDR.GetOrdinal("AGS2E2")).ToString().Trim();
                                sAGS2AV = SQLDR.GetValue(SQLDR.GetOrdinal("AGS2AV")).ToString().Trim();
                                sAGS12A = SQLDR.GetValue(SQLDR.GetOrdinal("AGS12A")).ToString().Trim();
                            }
                            else
                            {
                                string sNU = "";
                                sAGS12A = sNU; sAGS2AV = sNU; sAGS2E2 = sNU; sAGD34A = sNU; sAGD4AV = sNU; sAGD3AV = sNU;
                                sAGS1AV = sNU; sAGS1E1 = sNU; sAGD12A = sNU; sAGD2AV = sNU; sAGD1AV = sNU;
                                string sND = "";
                                sAGD34A = sND; sAGS2E2 = sND; sAGS2AV = sND; sAGS12A = sND;
                            }
                            SQLDR.Close();
                            // A partner whose AGS12A is empty is skipped completely. It adds
                            // nothing to the sums and does not increase the divisor m02.
                            if (sAGS12A.Length == 0) continue;

                            m02++;
                            sAGD1AV_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD1AV_X) + cls_Static.decValue(sAGD1AV));
                            sAGD2AV_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD2AV_X) + cls_Static.decValue(sAGD2AV));
                            sAGD12A_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD12A_X) + cls_Static.decValue(sAGD12A));
                            sAGS1E1_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS1E1_X) + cls_Static.decValue(sAGS1E1));
                            sAGS1AV_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS1AV_X) + cls_Static.decValue(sAGS1AV));
                            sAGD3AV_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD3AV_X) + cls_Static.decValue(sAGD3AV));
                            sAGD4AV_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD4AV_X) + cls_Static.decValue(sAGD4AV));
                            sAGD34A_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD34A_X) + cls_Static.decValue(sAGD34A));
                            sAGS2E2_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS2E2_X) + cls_Static.decValue(sAGS2E2));
                            sAGS2AV_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS2AV_X) + cls_Static.decValue(sAGS2AV));
                            sAGS12A_X = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS12A_X) + cls_Static.decValue(sAGS12A));
                        }
                        // For example, a host AGD1AV of 12 plus one counted partner with 16 gives
                        // a sum of 28, and 28 / 2 = 14. The host is always counted in the divisor,
                        // even when its own values are empty.
                        sAGD1AV = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD1AV_X) / m02);
                        sAGD2AV = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD2AV_X) / m02);
                        sAGD12A = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD12A_X) / m02);
                        sAGS1E1 = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS1E1_X) / m02);
                        sAGS1AV = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS1AV_X) / m02);
                        sAGD3AV = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD3AV_X) / m02);
                        sAGD4AV = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD4AV_X) / m02);
                        sAGD34A = cls_Static.sDecStoredValue(cls_Static.decValue(sAGD34A_X) / m02);
                        sAGS2E2 = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS2E2_X) / m02);
                        sAGS2AV = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS2AV_X) / m02);
                        sAGS12A = cls_Static.sDecStoredValue(cls_Static.decValue(sAGS12A_X) / m02);
                    }
                    // These values overwrite whatever the previous student left in the row, so a
                    // row never carries marks from another student.
                    DataT00_NC.Rows[k]["FAGD1AV"] = sAGD1AV;
                    DataT00_NC.Rows[k]["FAGD2AV"] = sAGD2AV;
                    DataT00_NC.Rows[k]["FAGD12A"] = sAGD12A;
                    DataT00_NC.Rows[k]["FAGS1E1"] = sAGS1E1;
                    DataT00_NC.Rows[k]["FAGS1AV"] = sAGS1AV;
                    DataT00_NC.Rows[k]["FAGD3AV"] = sAGD3AV;
                    DataT00_NC.Rows[k]["FAGD4AV"] = sAGD4AV;
                    DataT00_NC.Rows[k]["FAGD34A"] = sAGD34A;
                    DataT00_NC.Rows[k]["FAGS2E2"] = sAGS2E2;
                    DataT00_NC.Rows[k]["FAGS2AV"] = sAGS2AV;
                    DataT00_NC.Rows[k]["FAGS12A"] = sAGS12A;
                }

                // Sums this student's absence days of type A. SUM over no rows returns NULL, which
                // reads as an empty string here and produces no absence caption. A total of 0
                // formats as an empty string inside the brackets.
                sCmdText = "SELECT SUM(CONVERT(int,ANNDAY)) FROM CSANPT WHERE ANBANB=@BANB AND ANADNB=@ADNB AND ANTYPE='A'";
                SQLCmd.CommandText = sCmdText;
                SQLDR = SQLCmd.ExecuteReader();
                string sANNDAY_TTL;
                sVALUE = "";
                if (SQLDR.Read())
                    sVALUE = SQLDR.GetValue(0).ToString();
                if (sVALUE == "") sANNDAY_TTL = "";
                else sANNDAY_TTL = "عدد أيام الغياب                         [  " + cls_Static.iValue(sVALUE).ToString("###") + "  ]";
                SQLDR.Close();

                // Each column has four per-student accumulators that upd_TTLs updates by ref.
                // M_TTLM feeds the totals row and is divided by Q_TTLQ for the scaled row. M_MEGL
                // and Q_TTLS feed the result row. All four are reset for each student.
                decimal M_TTLM_AGD1AV = 0, M_TTLM_AGD2AV = 0, M_TTLM_AGD12A = 0, M_TTLM_AGS1E1 = 0, M_TTLM_AGS1AV = 0, M_TTLM_AGD3AV = 0;
                decimal M_TTLM_AGD4AV = 0, M_TTLM_AGD34A = 0, M_TTLM_AGS2E2 = 0, M_TTLM_AGS2AV = 0, M_TTLM_AGS12A = 0;
                int Q_TTLQ_AGD1AV = 0, Q_TTLQ_AGD2AV = 0, Q_TTLQ_AGD12A = 0, Q_TTLQ_AGS1E1 = 0, Q_TTLQ_AGS1AV = 0, Q_TTLQ_AGD3AV = 0;
                int Q_TTLQ_AGD4AV = 0, Q_TTLQ_AGD34A = 0, Q_TTLQ_AGS2E2 = 0, Q_TTLQ_AGS2AV = 0, Q_TTLQ_AGS12A = 0;

                int Q_TTLS_AGD1AV = 0;
                int Q_TTLS_AGD2AV = 0;
                int Q_TTLS_AGD12A = 0;
                int Q_TTLS_AGS1E1 = 0;
                int Q_TTLS_AGS1AV = 0;
                int Q_TTLS_AGD3AV = 0;
                int Q_TTLS_AGD4AV = 0;
                int Q_TTLS_AGD34A = 0;
                int Q_TTLS_AGS2E2 = 0;
                int Q_TTLS_AGS2AV = 0;
                int Q_TTLS_AGS12A = 0;

                decimal M_MEGL_AGD1AV = 0;
                decimal M_MEGL_AGD2AV = 0;
                decimal M_MEGL_AGD12A = 0;
                decimal M_MEGL_AGS1E1 = 0;
                decimal M_MEGL_AGS1AV = 0;
                decimal M_MEGL_AGD3AV = 0;
                decimal M_MEGL_AGD4AV = 0;
                decimal M_MEGL_AGD34A = 0;
                decimal M_MEGL_AGS2E2 = 0;
                decimal M_MEGL_AGS2AV = 0;
                decimal M_MEGL_AGS12A = 0;

                // Group header totals are recomputed for each student from the member rows
                // FiIndx_S..FiIndx_E and written into the header row FiIndx. They must come after
                // the marks loop and before rows are emitted.
                for (i = 0; i < DataT02.Rows.Count; i++)
                {
                    Application.DoEvents();
                    if (DataT02.Rows[i]["FiIndx"].ToString().Length == 0) continue;
                    l = cls_Static.iValue(DataT02.Rows[i]["FiIndx_S"].ToString());
                    m = cls_Static.iValue(DataT02.Rows[i]["FiIndx_E"].ToString());
                    k = cls_Static.iValue(DataT02.Rows[i]["FiIndx"].ToString());

                    decimal TTL_AGD1AV, TTL_AGD2AV, TTL_AGD12A, TTL_AGS1E1, TTL_AGS1AV, TTL_AGD3AV;
                    decimal TTL_AGD4AV, TTL_AGD34A, TTL_AGS2E2, TTL_AGS2AV, TTL_AGS12A;
                    TTL_AGD1AV = TTL_AGD2AV = TTL_AGD12A = TTL_AGS1E1 = TTL_AGS1AV = TTL_AGD3AV = TTL_AGD4AV = 0;
                    TTL_AGD34A = TTL_AGS2E2 = TTL_AGS2AV = TTL_AGS12A = 0;
                    int I_MAX = 0;

                    for (j = l; j <= m; j++)
                    {
                        Application.DoEvents();
                        // The exact text "Y" in FAFEXCL keeps a member out of its group's totals.
                        // Excluded rows, however, are appended after every group range.
                        if (DataT00_NC.Rows[j]["FAFEXCL"].ToString() == "Y") continue;
                        TTL_AGD1AV += cls_Static.decValue(DataT00_NC.Rows[j]["FAGD1AV"].ToString());
                        TTL_AGD2AV += cls_Static.decValue(DataT00_NC.Rows[j]["FAGD2AV"].ToString());
                        TTL_AGD12A += cls_Static.decValue(DataT00_NC.Rows[j]["FAGD12A"].ToString());
                        TTL_AGS1E1 += cls_Static.decValue(DataT00_NC.Rows[j]["FAGS1E1"].ToString());
                        TTL_AGS1AV += cls_Static.decValue(DataT00_NC.Rows[j]["FAGS1AV"].ToString());
                        TTL_AGD3AV += cls_Static.decValue(DataT00_NC.Rows[j]["FAGD3AV"].ToString());
                        TTL_AGD4AV += cls_Static.decValue(DataT00_NC.Rows[j]["FAGD4AV"].ToString());
                        TTL_AGD34A += cls_Static.decValue(DataT00_NC.Rows[j]["FAGD34A"].ToString());
                        TTL_AGS2E2 += cls_Static.decValue(DataT00_NC.Rows[j]["FAGS2E2"].ToString());
                        TTL_AGS2AV += cls_Static.decValue(DataT00_NC.Rows[j]["FAGS2AV"].ToString());
                        TTL_AGS12A += cls_Static.decValue(DataT00_NC.Rows[j]["FAGS12A"].ToString());
                        I_MAX += cls_Static.iValue(DataT00_NC.Rows[j]["FAFMXMA"].ToString());
                    }
                    // Each header column is written through sMarkDispValue, so headers always
                    // carry a display value even when their members had empty marks.
                    DataT00_NC.Rows[k]["FAGD1AV"] = cls_Static.sMarkDispValue(TTL_AGD1AV);
                    DataT00_NC.Rows[k]["FAGD2AV"] = cls_Static.sMarkDispValue(TTL_AGD2AV);
                    DataT00_NC.Rows[k]["FAGD12A"] = cls_Static.sMarkDispValue(TTL_AGD12A);
                    DataT00_NC.Rows[k]["FAGS1E1"] = cls_Static.sMarkDispValue(TTL_AGS1E1);
                    DataT00_NC.Rows[k]["FAGS1AV"] = cls_Static.sMarkDispValue(TTL_AGS1AV);
                    DataT00_NC.Rows[k]["FAGD3AV"] = cls_Static.sMarkDispValue(TTL_AGD3AV);
                    DataT00_NC.Rows[k]["FAGD4AV"] = cls_Static.sMarkDispValue(TTL_AGD4AV);
                    DataT00_NC.Rows[k]["FAGD34A"] = cls_Static.sMarkDispValue(TTL_AGD34A);
                    DataT00_NC.Rows[k]["FAGS2E2"] = cls_Static.sMarkDispValue(TTL_AGS2E2);
                    DataT00_NC.Rows[k]["FAGS2AV"] = cls_Static.sMarkDispValue(TTL_AGS2AV);
                    DataT00_NC.Rows[k]["FAGS12A"] = cls_Static.sMarkDispValue(TTL_AGS12A);
                }

                // Every row of DataT00_NC becomes one report row, in table order: grouped members,
                // header rows, ordinary subjects, then excluded subjects. Each row repeats the
                // student's identity and caption fields.
                for (i = 0; i < DataT00_NC.Rows.Count; i++)
                {
                    Application.DoEvents();
                    sAFEXCL = DataT00_NC.Rows[i]["FAFEXCL"].ToString().Trim();
                    sAFREXC = DataT00_NC.Rows[i]["FAFREXC"].ToString().Trim();
                    sAFMXMA = DataT00_NC.Rows[i]["FAFMXMA"].ToString().Trim();
                    j = cls_Static.iValue(sAFMXMA);
                    cls_DT00H = new cls_LivretN_H();
                    cls_DT00H.sADNUMB = sADNUMB;
                    cls_DT00H.sADCNUM = sADCNUM;
                    cls_DT00H.sADNAME = sADNAME;
                    cls_DT00H.sADSHAM = sADSHAM;
                    cls_DT00H.sADNAME_D = sADNAME_D;
                    cls_DT00H.sADCNUM_D = sADCNUM_D;
                    cls_DT00H.sANNDAY_TTL = sANNDAY_TTL;
                    // When the signature option is off, every row of the student carries the
                    // hidden-signature flag, including the padding and summary rows below.
                    if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                    sAPNUMB = sADNUMB + DataT00_NC.Rows[i]["FAPNUMB"].ToString().Trim();
                    sAPNAME = DataT00_NC.Rows[i]["FAPNAME"].ToString().Trim();
                    // The printed label prefers FAELIVR, which on host rows now holds the joined
                    // labels of merged subjects, and falls back to FAENAME.
                    sVALUE = DataT00_NC.Rows[i]["FAELIVR"].ToString().Trim();
                    if (sVALUE.Length == 0) sVALUE = DataT00_NC.Rows[i]["FAENAME"].ToString().Trim();
                    cls_DT00H.sAENAME = sVALUE;
                    // The font size is worked out from the label text against a width of 44.99991
                    // mm in 12 pt bold Arial, so long labels such as joined merge labels can be
                    // fitted to the column.
                    sFitFontSize = cls_Static.sGet_FitFontSize(sVALUE, 44.99991, GraphicsUnit.Millimeter, "Arial", 12, FontStyle.Bold, this.CreateGraphics());
                    cls_DT00H.sAENAME_FS = sFitFontSize;
                    cls_DT00H.sAFMXMA = DataT00_NC.Rows[i]["FAFMXMA"].ToString().Trim();

                    // The first column is filled whatever the print type. On a header row it is
                    // shown even when empty, while every other column below is gated by
                    // bPrintType_Pass and needs a non-empty value.
                    sVALUE = DataT00_NC.Rows[i]["FAGD1AV"].ToString().Trim();
                    if (sAPNAME.Length > 0)
                    {
                        cls_DT00H.sAGD1AV = cls_Static.sMarkDispValue(sVALUE);
                    }
                    else if (sVALUE.Length > 0)
                    {
                        // Only subject rows feed upd_TTLs and get a background colour measured
                        // against the row's own maximum. Header rows are shown but left out of the
                        // totals, so group marks are not counted twice.
                        upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGD1AV, ref Q_TTLQ_AGD1AV, ref M_MEGL_AGD1AV, ref Q_TTLS_AGD1AV);
                        cls_DT00H.sAGD1AV = cls_Static.sMarkDispValue(sVALUE);
                        cls_DT00H.sAGD1AV_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGD2AV"].ToString().Trim();
                    // This block sets the pattern the remaining columns repeat: the column is
                    // skipped for print types that bPrintType_Pass rejects, then empty values are
                    // skipped, then header rows are only displayed, and subject rows are
                    // displayed, totalled and coloured.
                    if (bPrintType_Pass(psPrintType, "AGD2AV"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGD2AV = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGD2AV, ref Q_TTLQ_AGD2AV, ref M_MEGL_AGD2AV, ref Q_TTLS_AGD2AV);
                                cls_DT00H.sAGD2AV = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGD2AV_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGD12A"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGD12A"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGD12A = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGD12A, ref Q_TTLQ_AGD12A, ref M_MEGL_AGD12A, ref Q_TTLS_AGD12A);
                                cls_DT00H.sAGD12A = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGD12A_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGS1E1"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGS1E1"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGS1E1 = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGS1E1, ref Q_TTLQ_AGS1E1, ref M_MEGL_AGS1E1, ref Q_TTLS_AGS1E1);
                                cls_DT00H.sAGS1E1 = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGS1E1_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGS1AV"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGS1AV"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGS1AV = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGS1AV, ref Q_TTLQ_AGS1AV, ref M_MEGL_AGS1AV, ref Q_TTLS_AGS1AV);
                                cls_DT00H.sAGS1AV = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGS1AV_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGD3AV"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGD3AV"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGD3AV = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGD3AV, ref Q_TTLQ_AGD3AV, ref M_MEGL_AGD3AV, ref Q_TTLS_AGD3AV);
                                cls_DT00H.sAGD3AV = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGD3AV_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGD4AV"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGD4AV"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGD4AV = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGD4AV, ref Q_TTLQ_AGD4AV, ref M_MEGL_AGD4AV, ref Q_TTLS_AGD4AV);
                                cls_DT00H.sAGD4AV = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGD4AV_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGD34A"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGD34A"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGD34A = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGD34A, ref Q_TTLQ_AGD34A, ref M_MEGL_AGD34A, ref Q_TTLS_AGD34A);
                                cls_DT00H.sAGD34A = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGD34A_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGS2E2"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGS2E2"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGS2E2 = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGS2E2, ref Q_TTLQ_AGS2E2, ref M_MEGL_AGS2E2, ref Q_TTLS_AGS2E2);
                                cls_DT00H.sAGS2E2 = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGS2E2_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGS2AV"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGS2AV"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGS2AV = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGS2AV, ref Q_TTLQ_AGS2AV, ref M_MEGL_AGS2AV, ref Q_TTLS_AGS2AV);
                                cls_DT00H.sAGS2AV = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGS2AV_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }
                    sVALUE = DataT00_NC.Rows[i]["FAGS12A"].ToString().Trim();
                    if (bPrintType_Pass(psPrintType, "AGS12A"))
                    {
                        if (sVALUE.Length > 0)
                        {
                            if (sAPNAME.Length > 0)
                            {
                                cls_DT00H.sAGS12A = cls_Static.sMarkDispValue(sVALUE);
                            }
                            else
                            {
                                upd_TTLs(sVALUE, sAFEXCL, sAFREXC, j, ref M_TTLM_AGS12A, ref Q_TTLQ_AGS12A, ref M_MEGL_AGS12A, ref Q_TTLS_AGS12A);
                                cls_DT00H.sAGS12A = cls_Static.sMarkDispValue(sVALUE);
                                cls_DT00H.sAGS12A_C = cls_Static.sGet_MarkBackColor(sVALUE, sAFMXMA);
                            }
                        }
                    }

                    // Subject rows set sHidden_R01, while header rows set sHidden_R00 and clear
                    // sHidden_R02. The report uses these flags to choose which row layout each
                    // line shows.
                    if (sAPNAME.Length == 0)
                        cls_DT00H.sHidden_R01 = "Y";
                    else
                    {
                        cls_DT00H.sHidden_R00 = "Y";
                        cls_DT00H.sHidden_R02 = "";
                    }

                    cls_DT00B.Add(cls_DT00H);
                }

                // Padding brings the student's table rows up to 18, or 17 when the signature
                // option is on. For example, 12 rows with the signature on give 18 - 12 - 1 = 5
                // blank rows. With 18 or more rows, k is zero or negative and nothing is added.
                k = 18 - DataT00_NC.Rows.Count;
                if (cls_Static.bPri_Liv_BB_WithSignature) k--;
                for (i = 0; i < k; i++)
                {
                    cls_DT00H = new cls_LivretN_H();
                    cls_DT00H.sADNUMB = sADNUMB;
                    cls_DT00H.sADCNUM = sADCNUM;
                    if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                    cls_DT00H.sHidden_R01 = "Y";
                    cls_DT00B.Add(cls_DT00H);
                }

                // The first summary row shows the column totals against the grand maximum
                // iTotal_MXMA. Blue text is used when the colour option is on.
                cls_DT00H = new cls_LivretN_H();
                cls_DT00H.sADNUMB = sADNUMB;
                cls_DT00H.sADCNUM = sADCNUM;
                cls_DT00H.sADNAME = sADNAME;
                cls_DT00H.sADSHAM = sADSHAM;
                cls_DT00H.sADNAME_D = sADNAME_D;
                cls_DT00H.sADCNUM_D = sADCNUM_D;
                cls_DT00H.sANNDAY_TTL = sANNDAY_TTL;
                if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                cls_DT00H.sHidden_R02 = "";
                cls_DT00H.sAENAME = "المجموع";
                if (cls_Static.bPri_Liv_BB_Color) cls_DT00H.stxtColor = "Blue";
                cls_DT00H.sAFMXMA = iTotal_MXMA.ToString("###");
                // A column appears in the summary rows only when its total is positive. The same
                // test gates the scaled, result, rank and remark rows, so a column with no marks
                // stays blank in all of them.
                if (M_TTLM_AGD1AV > 0)
                {
                    cls_DT00H.sAGD1AV = cls_Static.sMarkDispValue(M_TTLM_AGD1AV);
                    cls_DT00H.sAGD1AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD1AV, Q_TTLQ_AGD1AV.ToString());
                }
                if (M_TTLM_AGD2AV > 0)
                {
                    cls_DT00H.sAGD2AV = cls_Static.sMarkDispValue(M_TTLM_AGD2AV);
                    cls_DT00H.sAGD2AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD2AV, Q_TTLQ_AGD2AV.ToString());
                }
                if (M_TTLM_AGD12A > 0)
                {
                    cls_DT00H.sAGD12A = cls_Static.sMarkDispValue(M_TTLM_AGD12A);
                    cls_DT00H.sAGD12A_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD12A, Q_TTLQ_AGD12A.ToString());
                }
                if (M_TTLM_AGS1E1 > 0)
                {
                    cls_DT00H.sAGS1E1 = cls_Static.sMarkDispValue(M_TTLM_AGS1E1);
                    cls_DT00H.sAGS1E1_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS1E1, Q_TTLQ_AGS1E1.ToString());
                }
                if (M_TTLM_AGS1AV > 0)
                {
                    cls_DT00H.sAGS1AV = cls_Static.sMarkDispValue(M_TTLM_AGS1AV);
                    cls_DT00H.sAGS1AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS1AV, Q_TTLQ_AGS1AV.ToString());
                }
                if (M_TTLM_AGD3AV > 0)
                {
                    cls_DT00H.sAGD3AV = cls_Static.sMarkDispValue(M_TTLM_AGD3AV);
                    cls_DT00H.sAGD3AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD3AV, Q_TTLQ_AGD3AV.ToString());
                }
                if (M_TTLM_AGD4AV > 0)
                {
                    cls_DT00H.sAGD4AV = cls_Static.sMarkDispValue(M_TTLM_AGD4AV);
                    cls_DT00H.sAGD4AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD4AV, Q_TTLQ_AGD4AV.ToString());
                }
                if (M_TTLM_AGD34A > 0)
                {
                    cls_DT00H.sAGD34A = cls_Static.sMarkDispValue(M_TTLM_AGD34A);
                    cls_DT00H.sAGD34A_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD34A, Q_TTLQ_AGD34A.ToString());
                }
                if (M_TTLM_AGS2E2 > 0)
                {
                    cls_DT00H.sAGS2E2 = cls_Static.sMarkDispValue(M_TTLM_AGS2E2);
                    cls_DT00H.sAGS2E2_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS2E2, Q_TTLQ_AGS2E2.ToString());
                }
                if (M_TTLM_AGS2AV > 0)
                {
                    cls_DT00H.sAGS2AV = cls_Static.sMarkDispValue(M_TTLM_AGS2AV);
                    cls_DT00H.sAGS2AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS2AV, Q_TTLQ_AGS2AV.ToString());
                }
                if (M_TTLM_AGS12A > 0)
                {
                    // Parameters are cleared before dDecFinalValue receives the command. Its
                    // adjusted value replaces M_TTLM_AGS12A, so the scaled row below uses the
                    // adjusted total too.
                    SQLCmd.Parameters.Clear();
                    M_TTLM_AGS12A = cls_Static.dDecFinalValue(SQLCmd, sADNUMB, M_TTLM_AGS12A);
                    cls_DT00H.sAGS12A = cls_Static.sMarkDispValue(M_TTLM_AGS12A);
                    cls_DT00H.sAGS12A_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS12A, Q_TTLQ_AGS12A.ToString());
                }
                cls_DT00H.sHidden_R00 = "Y";
                cls_DT00B.Add(cls_DT00H);

                // The second summary row rescales each total to iMG20C_AMMMX using the accumulated
                // Q_TTLQ. The sGDxx strings are kept because the remark row reuses them.
                cls_DT00H = new cls_LivretN_H();
                cls_DT00H.sADNUMB = sADNUMB;
                cls_DT00H.sADCNUM = sADCNUM;
                cls_DT00H.sADNAME = sADNAME;
                cls_DT00H.sADSHAM = sADSHAM;
                cls_DT00H.sADNAME_D = sADNAME_D;
                cls_DT00H.sADCNUM_D = sADCNUM_D;
                cls_DT00H.sANNDAY_TTL = sANNDAY_TTL;
                if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                cls_DT00H.sAENAME = "المعدل";
                if (cls_Static.bPri_Liv_BB_Color) cls_DT00H.stxtColor = "Brown";
                cls_DT00H.sAFMXMA = iMG20C_AMMMX.ToString();

                sGD1AV = "";
                sGD2AV = "";
                sGD12A = "";
                sGS1E1 = "";
                sGS1AV = "";
                sGD3AV = "";
                sGD4AV = "";
                sGD34A = "";
                sGS2E2 = "";
                sGS2AV = "";
                sGS12A = "";

                if (M_TTLM_AGD1AV > 0)
                {
                    // For example, a total of 150 with Q_TTLQ 200 and a scale of 20 gives 150 * 20
                    // / 200 = 15. The colour is then judged against the scale rather than the row
                    // maximum.
                    sGD1AV = cls_Static.sMarkDispValue(M_TTLM_AGD1AV * iMG20C_AMMMX / Q_TTLQ_AGD1AV);
                    cls_DT00H.sAGD1AV = sGD1AV;
                    cls_DT00H.sAGD1AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD1AV, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGD2AV > 0)
                {
                    sGD2AV = cls_Static.sMarkDispValue(M_TTLM_AGD2AV * iMG20C_AMMMX / Q_TTLQ_AGD2AV);
                    cls_DT00H.sAGD2AV = sGD2AV;
                    cls_DT00H.sAGD2AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD2AV, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGD12A > 0)
                {
                    sGD12A = cls_Static.sMarkDispValue(M_TTLM_AGD12A * iMG20C_AMMMX / Q_TTLQ_AGD12A);
                    cls_DT00H.sAGD12A = sGD12A;
                    cls_DT00H.sAGD12A_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD12A, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGS1E1 > 0)
                {
                    sGS1E1 = cls_Static.sMarkDispValue(M_TTLM_AGS1E1 * iMG20C_AMMMX / Q_TTLQ_AGS1E1);
                    cls_DT00H.sAGS1E1 = sGS1E1;
                    cls_DT00H.sAGS1E1_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS1E1, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGS1AV > 0)
                {
                    sGS1AV = cls_Static.sMarkDispValue(M_TTLM_AGS1AV * iMG20C_AMMMX / Q_TTLQ_AGS1AV);
                    cls_DT00H.sAGS1AV = sGS1AV;
                    cls_DT00H.sAGS1AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS1AV, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGD3AV > 0)
                {
                    sGD3AV = cls_Static.sMarkDispValue(M_TTLM_AGD3AV * iMG20C_AMMMX / Q_TTLQ_AGD3AV);
                    cls_DT00H.sAGD3AV = sGD3AV;
                    cls_DT00H.sAGD3AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD3AV, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGD4AV > 0)
                {
                    sGD4AV = cls_Static.sMarkDispValue(M_TTLM_AGD4AV * iMG20C_AMMMX / Q_TTLQ_AGD4AV);
                    cls_DT00H.sAGD4AV = sGD4AV;
                    cls_DT00H.sAGD4AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD4AV, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGD34A > 0)
                {
                    sGD34A = cls_Static.sMarkDispValue(M_TTLM_AGD34A * iMG20C_AMMMX / Q_TTLQ_AGD34A);
                    cls_DT00H.sAGD34A = sGD34A;
                    cls_DT00H.sAGD34A_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGD34A, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGS2E2 > 0)
                {
                    sGS2E2 = cls_Static.sMarkDispValue(M_TTLM_AGS2E2 * iMG20C_AMMMX / Q_TTLQ_AGS2E2);
                    cls_DT00H.sAGS2E2 = sGS2E2;
                    cls_DT00H.sAGS2E2_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS2E2, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGS2AV > 0)
                {
                    sGS2AV = cls_Static.sMarkDispValue(M_TTLM_AGS2AV * iMG20C_AMMMX / Q_TTLQ_AGS2AV);
                    cls_DT00H.sAGS2AV = sGS2AV;
                    cls_DT00H.sAGS2AV_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS2AV, iMG20C_AMMMX.ToString());
                }
                if (M_TTLM_AGS12A > 0)
                {
                    sGS12A = cls_Static.sMarkDispValue(M_TTLM_AGS12A * iMG20C_AMMMX / Q_TTLQ_AGS12A);
                    cls_DT00H.sAGS12A = sGS12A;
                    cls_DT00H.sAGS12A_C = cls_Static.sGet_MarkBackColor(cls_DT00H.sAGS12A, iMG20C_AMMMX.ToString());
                }
                cls_DT00H.sHidden_R00 = "Y";
                cls_DT00B.Add(cls_DT00H);

                // The result row scales M_MEGL by iMG20C_AMMMX over Q_TTLS and turns it into text
                // with sGet_Result, using the student's gender and sMXPAS. It needs both a
                // positive total and a positive Q_TTLS.
                cls_DT00H = new cls_LivretN_H();
                cls_DT00H.sADNUMB = sADNUMB;
                cls_DT00H.sADCNUM = sADCNUM;
                cls_DT00H.sADNAME = sADNAME;
                cls_DT00H.sADSHAM = sADSHAM;
                cls_DT00H.sADNAME_D = sADNAME_D;
                cls_DT00H.sADCNUM_D = sADCNUM_D;
                cls_DT00H.sANNDAY_TTL = sANNDAY_TTL;
                if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                cls_DT00H.sAENAME = "النتيجة";
                if (cls_Static.bPri_Liv_BB_Color) cls_DT00H.stxtColor = "SeaGreen";
                if (M_TTLM_AGD1AV > 0 && Q_TTLS_AGD1AV > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGD1AV * iMG20C_AMMMX / Q_TTLS_AGD1AV);
                    cls_DT00H.sAGD1AV = cls_Static.sGet_Result(sVALUE,sGENDER, sMXPAS);
                }
                if (M_TTLM_AGD2AV > 0 && Q_TTLS_AGD2AV > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGD2AV * iMG20C_AMMMX / Q_TTLS_AGD2AV);
                    cls_DT00H.sAGD2AV = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGD12A > 0 && Q_TTLS_AGD12A > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGD12A * iMG20C_AMMMX / Q_TTLS_AGD12A);
                    cls_DT00H.sAGD12A = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGS1E1 > 0 && Q_TTLS_AGS1E1 > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGS1E1 * iMG20C_AMMMX / Q_TTLS_AGS1E1);
                    cls_DT00H.sAGS1E1 = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGS1AV > 0 && Q_TTLS_AGS1AV > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGS1AV * iMG20C_AMMMX / Q_TTLS_AGS1AV);
                    cls_DT00H.sAGS1AV = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGD3AV > 0 && Q_TTLS_AGD3AV > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGD3AV * iMG20C_AMMMX / Q_TTLS_AGD3AV);
                    cls_DT00H.sAGD3AV = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGD4AV > 0 && Q_TTLS_AGD4AV > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGD4AV * iMG20C_AMMMX / Q_TTLS_AGD4AV);
                    cls_DT00H.sAGD4AV = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGD34A > 0 && Q_TTLS_AGD34A > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGD34A * iMG20C_AMMMX / Q_TTLS_AGD34A);
                    cls_DT00H.sAGD34A = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGS2E2 > 0 && Q_TTLS_AGS2E2 > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGS2E2 * iMG20C_AMMMX / Q_TTLS_AGS2E2);
                    cls_DT00H.sAGS2E2 = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                if (M_TTLM_AGS2AV > 0 && Q_TTLS_AGS2AV > 0)
                {
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGS2AV * iMG20C_AMMMX / Q_TTLS_AGS2AV);
                    cls_DT00H.sAGS2AV = cls_Static.sGet_Result(sVALUE, sGENDER, sMXPAS);
                }
                // The last column's M_MEGL is first adjusted by dDecFinalValue, like the total
                // above. It is then judged with sStringPass instead of sMXPAS.
                if (M_TTLM_AGS12A > 0 && Q_TTLS_AGS12A > 0)
                {
                    SQLCmd.Parameters.Clear();
                    M_MEGL_AGS12A = cls_Static.dDecFinalValue(SQLCmd, sADNUMB, M_MEGL_AGS12A);
                    sVALUE = cls_Static.sMarkDispValue(M_MEGL_AGS12A * iMG20C_AMMMX / Q_TTLS_AGS12A);
                    cls_DT00H.sAGS12A = cls_Static.sGet_Result(sVALUE, sGENDER, sStringPass);
                }
                cls_DT00H.sHidden_R00 = "Y";
                cls_DT00B.Add(cls_DT00H);

                // The rank row reports the student's place from the ranking loaded for each
                // column, with the class size shown as its maximum.
                cls_DT00H = new cls_LivretN_H();
                cls_DT00H.sADNUMB = sADNUMB;
                cls_DT00H.sADCNUM = sADCNUM;
                cls_DT00H.sADNAME = sADNAME;
                cls_DT00H.sADSHAM = sADSHAM;
                cls_DT00H.sADNAME_D = sADNAME_D;
                cls_DT00H.sADCNUM_D = sADCNUM_D;
                cls_DT00H.sANNDAY_TTL = sANNDAY_TTL;
                if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                cls_DT00H.sAENAME = "الترتيب";
                cls_DT00H.sAFMXMA = iStudentCount.ToString("####");
                // Each cls_RankNN is read only when its column's total is positive. Totals grow
                // only for the first column and for columns that bPrintType_Pass allows, so the
                // rankings read here are the ones the switch loaded for the same print type.
                if (M_TTLM_AGD1AV > 0) cls_DT00H.sAGD1AV = cls_Rank01.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGD2AV > 0) cls_DT00H.sAGD2AV = cls_Rank02.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGD12A > 0) cls_DT00H.sAGD12A = cls_Rank03.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGS1E1 > 0) cls_DT00H.sAGS1E1 = cls_Rank04.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGS1AV > 0) cls_DT00H.sAGS1AV = cls_Rank05.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGD3AV > 0) cls_DT00H.sAGD3AV = cls_Rank06.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGD4AV > 0) cls_DT00H.sAGD4AV = cls_Rank07.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGD34A > 0) cls_DT00H.sAGD34A = cls_Rank08.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGS2E2 > 0) cls_DT00H.sAGS2E2 = cls_Rank09.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGS2AV > 0) cls_DT00H.sAGS2AV = cls_Rank10.sGet_Student_Rank(sADNUMB, sGENDER);
                if (M_TTLM_AGS12A > 0) cls_DT00H.sAGS12A = cls_Rank11.sGet_Student_Rank(sADNUMB, sGENDER);
                cls_DT00H.sHidden_R00 = "Y";
                cls_DT00B.Add(cls_DT00H);

                // With a scale of 5 the remark row is omitted, so each student then gets four
                // summary rows instead of five.
                if (iMG20C_AMMMX != 5)
                {
                    cls_DT00H = new cls_LivretN_H();
                    cls_DT00H.sADNUMB = sADNUMB;
                    cls_DT00H.sADCNUM = sADCNUM;
                    cls_DT00H.sADNAME = sADNAME;
                    cls_DT00H.sADSHAM = sADSHAM;
                    cls_DT00H.sADNAME_D = sADNAME_D;
                    cls_DT00H.sADCNUM_D = sADCNUM_D;
                    cls_DT00H.sANNDAY_TTL = sANNDAY_TTL;
                    if (!cls_Static.bPri_Liv_BB_WithSignature) cls_DT00H.sHidden_Sign = "Y";
                    cls_DT00H.sAENAME = "المستوى";
                    if (cls_Static.bPri_Liv_BB_Color) cls_DT00H.stxtColor = "DarkBlue";
                    // sGet_MarkRemark takes the scaled value saved from the second summary row.
                    // Both rows test the same positive total, so the saved string is always set
                    // when it is used here.
                    if (M_TTLM_AGD1AV > 0) cls_DT00H.sAGD1AV = cls_Static.sGet_MarkRemark(sGD1AV, sGENDER);
                    if (M_TTLM_AGD2AV > 0) cls_DT00H.sAGD2AV = cls_Static.sGet_MarkRemark(sGD2AV, sGENDER);
                    if (M_TTLM_AGD12A > 0) cls_DT00H.sAGD12A = cls_Static.sGet_MarkRemark(sGD12A, sGENDER);
                    if (M_TTLM_AGS1E1 > 0) cls_DT00H.sAGS1E1 = cls_Static.sGet_MarkRemark(sGS1E1, sGENDER);
                    if (M_TTLM_AGS1AV > 0) cls_DT00H.sAGS1AV = cls_Static.sGet_MarkRemark(sGS1AV, sGENDER);
                    if (M_TTLM_AGD3AV > 0) cls_DT00H.sAGD3AV = cls_Static.sGet_MarkRemark(sGD3AV, sGENDER);
                    if (M_TTLM_AGD4AV > 0) cls_DT00H.sAGD4AV = cls_Static.sGet_MarkRemark(sGD4AV, sGENDER);
                    if (M_TTLM_AGD34A > 0) cls_DT00H.sAGD34A = cls_Static.sGet_MarkRemark(sGD34A, sGENDER);
                    if (M_TTLM_AGS2E2 > 0) cls_DT00H.sAGS2E2 = cls_Static.sGet_MarkRemark(sGS2E2, sGENDER);
                    if (M_TTLM_AGS2AV > 0) cls_DT00H.sAGS2AV = cls_Static.sGet_MarkRemark(sGS2AV, sGENDER);
                    if (M_TTLM_AGS12A > 0) cls_DT00H.sAGS12A = cls_Static.sGet_MarkRemark(sGS12A, sGENDER);
                    cls_DT00H.sHidden_R00 = "Y";
                    cls_DT00B.Add(cls_DT00H);
                }
            }
            // SQLDRMF is the merge reader from the first connection. It was already closed in its
            // loop and is disposed here with the second connection's command and connection.
            if (SQLDRMF != null) SQLDRMF.Dispose();
            SQLCmd.Dispose();
            SQLCon.Dispose();
            #endregion

            #region 'Get_Images'
            if (File.Exists(Directory.GetCurrentDirectory() + "\\images\\lb.bmp"))
                RptPara[7] = new Microsoft.Reporting.WinForms.ReportParameter(
                        "psImg_LB", string.Format("file:///{0}\\{1}\\{2}",
                        Directory.GetCurrentDirectory(),
                        "images",
                        "lb.bmp"));
            else RptPara[7] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_LB", "");

            if (File.Exists(Directory.GetCurrentDirectory() + "\\images\\cedar.bmp"))
                RptPara[8] = new Microsoft.Reporting.WinForms.ReportParameter(
                        "psImg_cedar", string.Format("file:///{0}\\{1}\\{2}",
                        Directory.GetCurrentDirectory(),
                        "images",
                        "cedar.bmp"));
            else RptPara[8] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_cedar", "");

            if (File.Exists(Directory.GetCurrentDirectory() + "\\images\\Back_img01.png"))
                RptPara[9] = new Microsoft.Reporting.WinForms.ReportParameter(
                        "psImg_Back_img01", string.Format("file:///{0}\\{1}\\{2}",
                        Directory.GetCurrentDirectory(),
                        "images",
                        "Back_img01.png"));
            else RptPara[9] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_Back_img01", "");

            if (File.Exists(Directory.GetCurrentDirectory() + "\\images\\imgBackground.png"))
                RptPara[10] = new Microsoft.Reporting.WinForms.ReportParameter(
                        "psImgBackGrnd_M", string.Format("file:///{0}\\{1}\\{2}",
                        Directory.GetCurrentDirectory(),
                        "images",
                        "imgBackground.png"));
            else RptPara[10] = new Microsoft.Reporting.WinForms.ReportParameter("psImgBackGrnd_M", "");
            #endregion


            // The heading text in slot 11 is one of two fixed Arabic captions, chosen by whether
            // cls_Static.iSN is below 2000.
            if (cls_Static.iSN < 2000)
                RptPara[11] = new Microsoft.Reporting.WinForms.ReportParameter("psTa3lim", "مديرية التعليم الإيتدائي");
            else
                RptPara[11] = new Microsoft.Reporting.WinForms.ReportParameter("psTa3lim", "مديرية التعليم الثانوي");
            frmReport frmRPT;
            // An sBANBDS value of exactly "2" selects the D2SH report layout. Any other value uses
            // the D4 layout. Both receive cls_DT00B as DataSet1 and the same twelve parameters.
            if (cls_Static.sBANBDS == "2")
                frmRPT = new frmReport("DataSet1", "", "BelvaVia.rptLivretBB_D2SH.rdlc", cls_DT00B, null, RptPara, false);
            else
                frmRPT = new frmReport("DataSet1", "", "BelvaVia.rptLivretBB_D4.rdlc", cls_DT00B, null, RptPara, false);
            pBarEx.Visible = false;
            // Show opens the report without blocking, so the method returns as soon as the viewer
            // appears. The progress bar is hidden just before that.
            frmRPT.Show();
            return;
        }

    }
}
