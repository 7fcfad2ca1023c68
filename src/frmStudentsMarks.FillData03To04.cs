/*
 * Loads the marks of one class section for one exam into two grids. Fill_Data03 fills two tables
 * through one adapter: the exam's parts with their maximum marks and weights, and the active
 * students joined to their summary marks. It then builds one block of DGV03 rows per student, one
 * row per part, and runs a reader query for each student and part to get the detail marks. The
 * form field sAISEMB00 chooses first-term or second-term columns. Fill_Data04 reads one DGV04 row
 * per student, then sizes two text boxes to sit over column groups. Both methods take their keys
 * from form fields and from cls_Static.
 */
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace BelvaVia
{
    public partial class frmStudentsMarks : System.Windows.Forms.Form
    {
        private void Fill_Data03(string psAANAME, string psABNAME, string psAENAME, string psAFMXMA)
        {
            DataTable odt;
            SqlDataAdapter oAd;
            SqlDataReader oreader;
            SqlCommand ocmd;
            // One open connection serves both adapter fills and every per-part reader. It is
            // disposed only at the end of the method.
            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            ocmd = cn.CreateCommand();
            // The ?? "" makes each parameter carry a string even when the source field is null.
            ocmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            ocmd.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            ocmd.Parameters.AddWithValue("@AANB", sAANUMB00 ?? "");
            ocmd.Parameters.AddWithValue("@ABNB", sABNUMB00 ?? "");
            ocmd.Parameters.AddWithValue("@AENB", sAENUMB00 ?? "");
            // @ADNB and @AVIX start empty because the first two queries do not use them. They must
            // exist here, because the per-part loop sets them by name through Parameters["@ADNB"]
            // and Parameters["@AVIX"], and that indexer throws when a name is missing.
            ocmd.Parameters.AddWithValue("@ADNB", "");
            ocmd.Parameters.AddWithValue("@AVIX", "");

            //<< Fill Controls
            txtAANAME03.Text = psAANAME + " شعبة " + psABNAME;
            // Reads the row iRowB00 of DGVB00, so that row must exist. A null value in cell 0, 2
            // or 4 would throw on ToString.
            txtAENAME03.Text = DGVB00.Rows[iRowB00].Cells[0].Value.ToString();
            sAFTYPD00 = DGVB00.Rows[iRowB00].Cells[2].Value.ToString();
            txtAFMXMA03.Text = psAFMXMA;
            // The Tag keeps a second copy of the maximum mark text, apart from whatever the user
            // types into the box.
            txtAFMXMA03.Tag = psAFMXMA;
            string LinkedExm = DGVB00.Rows[iRowB00].Cells[4].Value.ToString();
            //>>
            //<< Exams and Stduents
            string scmd = "SELECT AVINDX,AVNAME,CASE AVINDX WHEN '01' THEN AFMXD1 WHEN '02' THEN AFMXD2 WHEN '03' THEN AFMXD3 WHEN '04' THEN AFMXD4 END AS AVMXMA,AVPERC" +
                         " FROM CSAVPT LEFT JOIN CSAFPT ON AFBANB=AVBANB AND AFCACD=AVCACD AND AFAANB=AVAANB AND AFAENB=AVAENB WHERE AVBANB=@BANB" +
                         " AND AVCACD=@CACD AND AVAANB=@AANB AND AVAENB=@AENB" +
                         " ORDER BY AVINDX";
            // The CASE maps a part index to its own maximum column in CSAFPT. For example, AVINDX
            // '03' yields AFMXD3. Any other index, or a part with no CSAFPT row under the LEFT
            // JOIN, gives NULL, which ToString later turns into an empty cell. Ordering by AVINDX
            // sets the row order inside each student block.
            ocmd.CommandText = scmd;
            DataTable exmdt = new DataTable();
            // The adapter built here is reused for the student query. Fill runs whatever
            // CommandText ocmd holds at the time of the call.
            oAd = new SqlDataAdapter(ocmd);
            oAd.Fill(exmdt);
            // The students are the ones in the selected class and section, ordered by ADCNUM. The
            // filter ADQUIT<>'Y' also drops rows whose ADQUIT is NULL, since that comparison is
            // not true for NULL. The LEFT JOIN keeps students that have no CSAGPT row for this
            // exam; their AG columns come back NULL and read as empty strings.
            scmd = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM,AGADNB,AGD12A,AGS1E1,AGS1AV,AGD34A,AGS2E2,AGS2AV,AGS12A" +
                   " FROM CSADPT LEFT JOIN (SELECT * FROM CSAGPT WHERE AGBANB=@BANB" +
                   " AND AGAENB=@AENB) AS T00 ON ADBANB=T00.AGBANB AND ADNUMB=T00.AGADNB" +
                   " WHERE ADBANB=@BANB AND ADCACD=@CACD" +
                   " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADQUIT<>'Y' ORDER BY ADCNUM";
            ocmd.CommandText = scmd;
            odt = new DataTable();
            oAd.SelectCommand = ocmd;
            oAd.Fill(odt);
            //>> Exams and Stduents

            //<< Fill Marks
            oreader = null;
            //<< students
            string sADNUMB, sAVINDX, sCNumb, sADNAME, sAVNAME, sAISEMB;
            string sAIS1O1, sAIS1O2, sAIS1O3, sAIS1O4, sAIS1OA, sAIS1M1, sAIS1M2, sAIS1M3, sAIS1M4, sAIS1MA, sAIS1AV;
            string sAVMXMA, sAVPERC;
            string sAGADNB, sA12MRK, sA12E1M, sA12AVL, sA12A34;
            int ifirst;
            int ilast;
            // itmp is incremented before each Rows.Add, so it always holds the index of the row
            // just added. The indexes only line up when DGV03 holds no rows on entry.
            int itmp = -1;
            // Each student becomes a block of rows. The head row holds the student, the summary
            // marks and the first part, and every further part adds one row. For example, with 3
            // students and 4 parts this adds 12 rows, and the second student occupies rows 4 to 7.
            // With no parts, each student gets a single row.
            for (int iA = 0; iA < odt.Rows.Count; iA++)
            {
                itmp++;
                DGV03.Rows.Add();
                sADNUMB = odt.Rows[iA]["ADNUMB"].ToString().Trim();
                sCNumb = odt.Rows[iA]["ADCNUM"].ToString().Trim();
                // The class number goes through cls_Static.iValue and back to a string before
                // display.
                DGV03.Rows[itmp].Cells[0].Value = cls_Static.iValue(sCNumb).ToString();
                sADNAME = odt.Rows[iA]["ADNAME"].ToString().Trim();
                sCNumb = odt.Rows[iA]["ADFATH"].ToString().Trim();
                // The father and last names are appended only when non-empty, so a missing part
                // adds no extra space.
                if (sCNumb.Length > 0) sADNAME = sADNAME + " " + sCNumb;
                sCNumb = odt.Rows[iA]["ADLAST"].ToString().Trim();
                if (sCNumb.Length > 0) sADNAME = sADNAME + " " + sCNumb;
                DGV03.Rows[itmp].Cells[1].Value = sADNAME;

                // When sAISEMB00 is "2", cells 16 to 18 show the second-term columns and cell 19
                // shows the first-term average. Any other value, null included, shows the
                // first-term columns and puts the second-term average in cell 19.
                if (sAISEMB00 == "2")
                {
                    sA12MRK = odt.Rows[iA]["AGD34A"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[16].Value = cls_Static.sMarkDispValue(sA12MRK);
                    sA12E1M = odt.Rows[iA]["AGS2E2"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[17].Value = cls_Static.sMarkDispValue(sA12E1M);
                    sA12AVL = odt.Rows[iA]["AGS2AV"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[18].Value = cls_Static.sMarkDispValue(sA12AVL);
                    sA12AVL = odt.Rows[iA]["AGS1AV"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[19].Value = cls_Static.sMarkDispValue(sA12AVL);
                }
                else
                {
                    sA12MRK = odt.Rows[iA]["AGD12A"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[16].Value = cls_Static.sMarkDispValue(sA12MRK);
                    sA12E1M = odt.Rows[iA]["AGS1E1"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[17].Value = cls_Static.sMarkDispValue(sA12E1M);
                    sA12AVL = odt.Rows[iA]["AGS1AV"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[18].Value = cls_Static.sMarkDispValue(sA12AVL);
                    sA12AVL = odt.Rows[iA]["AGS2AV"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[19].Value = cls_Static.sMarkDispValue(sA12AVL);
                }
                // Cell 20 shows the combined AGS12A whichever term is selected.
                sA12A34 = odt.Rows[iA]["AGS12A"].ToString().Trim();
                DGV03.Rows[itmp].Cells[20].Value = cls_Static.sMarkDispValue(sA12A34);
                // Cell 21 holds the student number and cell 22 holds AGADNB. AGADNB is empty when
                // the LEFT JOIN found no summary row for the student.
                DGV03.Rows[itmp].Cells[21].Value = sADNUMB;
                sAGADNB = odt.Rows[iA]["AGADNB"].ToString().Trim();
                DGV03.Rows[itmp].Cells[22].Value = sAGADNB;
                // Cell 25 is set to "Y" only on the block's head row; later rows of the block
                // leave it unset.
                DGV03.Rows[itmp].Cells[25].Value = "Y";
                // On the head row, the identity, part-description and summary cells get the Info
                // background. Cell 17 is left uncoloured here.
                DGV03.Rows[itmp].Cells[0].Style.BackColor = SystemColors.Info;
                DGV03.Rows[itmp].Cells[1].Style.BackColor = SystemColors.Info;
                DGV03.Rows[itmp].Cells[2].Style.BackColor = SystemColors.Info;
                DGV03.Rows[itmp].Cells[3].Style.BackColor = SystemColors.Info;
                DGV03.Rows[itmp].Cells[4].Style.BackColor = SystemColors.Info;
                DGV03.Rows[itmp].Cells[16].Style.BackColor = SystemColors.Info;
                DGV03.Rows[itmp].Cells[18].Style.BackColor = SystemColors.Info;
                // Both block bounds start at the head row. ilast moves forward as each part row is
                // filled.
                ifirst = ilast = itmp;

                //<< exams
                for (int iEx = 0; iEx < exmdt.Rows.Count; iEx++)
                {
                    // The first part shares the head row, so a new row is added only from the
                    // second part on.
                    if (iEx != 0)
                    {
                        itmp++;
                        DGV03.Rows.Add();
                    }
                    sAVINDX = exmdt.Rows[iEx]["AVINDX"].ToString().Trim();
                    sAVNAME = exmdt.Rows[iEx]["AVNAME"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[2].Value = sAVNAME;
                    sAVPERC = exmdt.Rows[iEx]["AVPERC"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[3].Value = sAVPERC;
                    sAVMXMA = exmdt.Rows[iEx]["AVMXMA"].ToString().Trim();
                    DGV03.Rows[itmp].Cells[4].Value = sAVMXMA;

                    // This query runs once per student per part on the shared connection. For
                    // example, 30 students and 4 parts mean 120 round trips.
                    scmd = "SELECT AIAVIX,AIS1O1,AIS1O2,AIS1O3,AIS1O4,AIS1OA,AIS1M1,AIS1M2,AIS1M3,AIS1M4,AIS1MA,AIS1AV,"
                           + "AIS2O1,AIS2O2,AIS2O3,AIS2O4,AIS2OA,AIS2M1,AIS2M2,AIS2M3,AIS2M4,AIS2MA,AIS2AV "
                           + "FROM CSAIPT WHERE AIBANB=@BANB AND AIADNB=@ADNB AND AIAENB=@AENB"
                           + " AND AIAVIX=@AVIX";
                    ocmd.CommandText = scmd;
                    // The two per-iteration parameters are overwritten in place; the other
                    // parameters keep their values.
                    ocmd.Parameters["@ADNB"].Value = sADNUMB;
                    ocmd.Parameters["@AVIX"].Value = sAVINDX;
                    oreader = ocmd.ExecuteReader();
                    // Only the first matching row is read. When there is none, every detail mark
                    // is blank and sAISEMB is empty.
                    if (oreader.Read())
                    {
                        // The same term switch as above picks which set of eleven CSAIPT columns
                        // feeds cells 5 to 15.
                        if (sAISEMB00 == "2")
                        {
                            sAIS1O1 = oreader.GetValue(oreader.GetOrdinal("AIS2O1")).ToString().Trim();
                            sAIS1O2 = oreader.GetValue(oreader.GetOrdinal("AIS2O2")).ToString().Trim();
                            sAIS1O3 = oreader.GetValue(oreader.GetOrdinal("AIS2O3")).ToString().Trim();
                            sAIS1O4 = oreader.GetValue(oreader.GetOrdinal("AIS2O4")).ToString().Trim();
                            sAIS1OA = oreader.GetValue(oreader.GetOrdinal("AIS2OA")).ToString().Trim();
                            sAIS1M1 = oreader.GetValue(oreader.GetOrdinal("AIS2M1")).ToString().Trim();
                            sAIS1M2 = oreader.GetValue(oreader.GetOrdinal("AIS2M2")).ToString().Trim();
                            sAIS1M3 = oreader.GetValue(oreader.GetOrdinal("AIS2M3")).ToString().Trim();
                            sAIS1M4 = oreader.GetValue(oreader.GetOrdinal("AIS2M4")).ToString().Trim();
                            sAIS1MA = oreader.GetValue(oreader.GetOrdinal("AIS2MA")).ToString().Trim();
                            sAIS1AV = oreader.GetValue(oreader.GetOrdinal("AIS2AV")).ToString().Trim();
                        }
                        else
                        {
                            sAIS1O1 = oreader.GetValue(oreader.GetOrdinal("AIS1O1")).ToString().Trim();
                            sAIS1O2 = oreader.GetValue(oreader.GetOrdinal("AIS1O2")).ToString().Trim();
                            sAIS1O3 = oreader.GetValue(oreader.GetOrdinal("AIS1O3")).ToString().Trim();
                            sAIS1O4 = oreader.GetValue(oreader.GetOrdinal("AIS1O4")).ToString().Trim();
                            sAIS1OA = oreader.GetValue(oreader.GetOrdinal("AIS1OA")).ToString().Trim();
                            sAIS1M1 = oreader.GetValue(oreader.GetOrdinal("AIS1M1")).ToString().Trim();
                            sAIS1M2 = oreader.GetValue(oreader.GetOrdinal("AIS1M2")).ToString().Trim();
                            sAIS1M3 = oreader.GetValue(oreader.GetOrdinal("AIS1M3")).ToString().Trim();
                            sAIS1M4 = oreader.GetValue(oreader.GetOrdinal("AIS1M4")).ToString().Trim();
                            sAIS1MA = oreader.GetValue(oreader.GetOrdinal("AIS1MA")).ToString().Trim();
                            sAIS1AV = oreader.GetValue(oreader.GetOrdinal("AIS1AV")).ToString().Trim();
                        }
                        // Cell 24 receives the part index only when a CSAIPT row was found. So a
                        // non-empty cell 24 means a stored detail row exists, while cell 23 always
                        // holds the index.
                        sAISEMB = sAVINDX;
                    }
                    else
                    {
                        sAIS1O1 = sAIS1O2 = sAIS1O3 = sAIS1O4 = sAIS1OA = "";
                        sAIS1M1 = sAIS1M2 = sAIS1M3 = sAIS1M4 = sAIS1MA = sAIS1AV = "";
                        sAISEMB = "";
                    }
                    // The reader must be closed before the next ExecuteReader on this connection.
                    // Without multiple active result sets, SQL Server refuses a second open
                    // reader.
                    oreader.Close();
                    // Cells 5 to 9 take the O set and cells 10 to 15 take the M set and the
                    // average. Every value is passed through sMarkDispValue for display.
                    DGV03.Rows[itmp].Cells[5].Value = cls_Static.sMarkDispValue(sAIS1O1);
                    DGV03.Rows[itmp].Cells[6].Value = cls_Static.sMarkDispValue(sAIS1O2);
                    DGV03.Rows[itmp].Cells[7].Value = cls_Static.sMarkDispValue(sAIS1O3);
                    DGV03.Rows[itmp].Cells[8].Value = cls_Static.sMarkDispValue(sAIS1O4);
                    DGV03.Rows[itmp].Cells[9].Value = cls_Static.sMarkDispValue(sAIS1OA);

                    DGV03.Rows[itmp].Cells[10].Value = cls_Static.sMarkDispValue(sAIS1M1);
                    DGV03.Rows[itmp].Cells[11].Value = cls_Static.sMarkDispValue(sAIS1M2);
                    DGV03.Rows[itmp].Cells[12].Value = cls_Static.sMarkDispValue(sAIS1M3);
                    DGV03.Rows[itmp].Cells[13].Value = cls_Static.sMarkDispValue(sAIS1M4);
                    DGV03.Rows[itmp].Cells[14].Value = cls_Static.sMarkDispValue(sAIS1MA);
                    DGV03.Rows[itmp].Cells[15].Value = cls_Static.sMarkDispValue(sAIS1AV);

                    DGV03.Rows[itmp].Cells[23].Value = sAVINDX;
                    DGV03.Rows[itmp].Cells[24].Value = sAISEMB;

                    // Continuation rows repeat the student number and AGADNB so that each row can
                    // be tied back to its student on its own. Their name and summary cells are
                    // greyed because those values appear only on the head row.
                    if (iEx != 0)
                    {
                        DGV03.Rows[itmp].Cells[21].Value = sADNUMB;
                        DGV03.Rows[itmp].Cells[22].Value = sAGADNB;
                        DGV03.Rows[itmp].Cells[0].Style.BackColor = Color.Gainsboro;
                        DGV03.Rows[itmp].Cells[1].Style.BackColor = Color.Gainsboro;
                        DGV03.Rows[itmp].Cells[2].Style.BackColor = SystemColors.Info;
                        DGV03.Rows[itmp].Cells[3].Style.BackColor = SystemColors.Info;
                        DGV03.Rows[itmp].Cells[4].Style.BackColor = SystemColors.Info;
                        DGV03.Rows[itmp].Cells[16].Style.BackColor = Color.Gainsboro;
                        DGV03.Rows[itmp].Cells[17].Style.BackColor = Color.Gainsboro;
                        DGV03.Rows[itmp].Cells[18].Style.BackColor = Color.Gainsboro;
                    }
                    ilast = itmp;
                    //>> exams
                }
                //<< Last Row
                DGV03.Rows[itmp].DividerHeight = 5;
                // Every row in the block stores the block's first and last row indexes. For
                // example, a head row at 4 with 4 parts gives rows 4 to 7, each holding "4" in
                // cell 26 and "7" in cell 27.
                for (int iStd = ifirst; iStd <= ilast; iStd++)
                {
                    DGV03.Rows[iStd].Cells[26].Value = ifirst.ToString();
                    DGV03.Rows[iStd].Cells[27].Value = ilast.ToString();
                }
                //>> Last Row
            }//>> students
            // oreader stays null when no part query ran, which happens when there are no students
            // or no parts. Otherwise this disposes the last reader, which is already closed.
            if (oreader != null) oreader.Dispose();
            //>> Fill Marks
            oAd.Dispose();
            ocmd.Dispose();
            cn.Dispose();
        }

        /// <summary>
        /// Fills DGV04 with one row per active student, showing the two periods' marks of the
        /// selected exam.
        /// </summary>
        private void Fill_Data04(string psAANAME, string psABNAME, string psAENAME)
        {
            //<< Fill Controls
            txtAANAME04.Text = psAANAME + " شعبة " + psABNAME;
            txtAENAME04.Text = psAENAME;
            //>> Fill Controls
            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cmd = cn.CreateCommand();
            //<< Fill Marks
            string scmd;
            // The student filter, join and ordering are the same as in Fill_Data03. This query
            // adds the four marks and the average of each of the two periods.
            scmd = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM,AGADNB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV," +
                   "AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGS2AV,AGS12A" +
                   " FROM CSADPT LEFT JOIN (SELECT * FROM CSAGPT WHERE AGBANB=@BANB" +
                   " AND AGAENB=@AENB) AS T00 ON ADBANB=T00.AGBANB AND ADNUMB=T00.AGADNB" +
                   " WHERE ADBANB=@BANB AND ADCACD=@CACD" +
                   " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADQUIT<>'Y' ORDER BY ADCNUM";
            cmd.CommandText = scmd;
            cmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@AANB", sAANUMB00 ?? "");
            cmd.Parameters.AddWithValue("@ABNB", sABNUMB00 ?? "");
            cmd.Parameters.AddWithValue("@AENB", sAENUMB00 ?? "");
            // The parameters are added before execution, and this single reader drives the whole
            // loop.
            SqlDataReader myreader = cmd.ExecuteReader();
            // iNo follows the same pattern as itmp in Fill_Data03, so DGV04 is expected to be
            // empty on entry.
            int iNo = -1;
            string sADNUMB;
            string sNumbers;
            string sADNAME;
            string sAGADNB;
            string sA1M1, sA1M2, sA1M3, sA1M4;
            string sA2M1, sA2M2, sA2M3, sA2M4;
            string sA12MRK;
            string sA12E1M;
            string sA12AVL;
            string sA34MRK;
            string sA34AVL;
            string sA12A34;
            while (myreader.Read())
            {
                iNo++;
                DGV04.Rows.Add();
                //<< Students columns
                sNumbers = myreader.GetValue(myreader.GetOrdinal("ADCNUM")).ToString().Trim();
                DGV04.Rows[iNo].Cells[0].Value = cls_Static.iValue(sNumbers).ToString();

                sADNAME = myreader.GetValue(myreader.GetOrdinal("ADNAME")).ToString().Trim();
                sNumbers = myreader.GetValue(myreader.GetOrdinal("ADFATH")).ToString().Trim();
                if (sNumbers.Length > 0) sADNAME = sADNAME + " " + sNumbers;
                sNumbers = myreader.GetValue(myreader.GetOrdinal("ADLAST")).ToString().Trim();
                if (sNumbers.Length > 0) sADNAME = sADNAME + " " + sNumbers;
                DGV04.Rows[iNo].Cells[1].Value = sADNAME;

                // Each mark is shown through sDisplayedAlphaValue. A Tag of "N" is set only when
                // the stored value is non-empty, so a blank cell keeps a null Tag.
                sA1M1 = myreader.GetValue(myreader.GetOrdinal("AGD1P1")).ToString().Trim();
                DGV04.Rows[iNo].Cells[2].Value = cls_Static.sDisplayedAlphaValue(sA1M1);
                if (sA1M1.Length > 0) DGV04.Rows[iNo].Cells[2].Tag = "N";

                sA1M2 = myreader.GetValue(myreader.GetOrdinal("AGD1P2")).ToString().Trim();
                DGV04.Rows[iNo].Cells[3].Value = cls_Static.sDisplayedAlphaValue(sA1M2);
                if (sA1M2.Length > 0) DGV04.Rows[iNo].Cells[3].Tag = "N";

                sA1M3 = myreader.GetValue(myreader.GetOrdinal("AGD1P3")).ToString().Trim();
                DGV04.Rows[iNo].Cells[4].Value = cls_Static.sDisplayedAlphaValue(sA1M3);
                if (sA1M3.Length > 0) DGV04.Rows[iNo].Cells[4].Tag = "N";

                sA1M4 = myreader.GetValue(myreader.GetOrdinal("AGD1P4")).ToString().Trim();
                DGV04.Rows[iNo].Cells[5].Value = cls_Static.sDisplayedAlphaValue(sA1M4);
                if (sA1M4.Length > 0) DGV04.Rows[iNo].Cells[5].Tag = "N";

                sA12MRK = myreader.GetValue(myreader.GetOrdinal("AGD1AV")).ToString().Trim();
                DGV04.Rows[iNo].Cells[6].Value = cls_Static.sDisplayedAlphaValue(sA12MRK);
                if (sA12MRK.Length > 0) DGV04.Rows[iNo].Cells[6].Tag = "N";

                sA2M1 = myreader.GetValue(myreader.GetOrdinal("AGD2P1")).ToString().Trim();
                DGV04.Rows[iNo].Cells[7].Value = cls_Static.sDisplayedAlphaValue(sA2M1);
                if (sA2M1.Length > 0) DGV04.Rows[iNo].Cells[7].Tag = "N";

                sA2M2 = myreader.GetValue(myreader.GetOrdinal("AGD2P2")).ToString().Trim();
                DGV04.Rows[iNo].Cells[8].Value = cls_Static.sDisplayedAlphaValue(sA2M2);
                if (sA2M2.Length > 0) DGV04.Rows[iNo].Cells[8].Tag = "N";

                sA2M3 = myreader.GetValue(myreader.GetOrdinal("AGD2P3")).ToString().Trim();
                DGV04.Rows[iNo].Cells[9].Value = cls_Static.sDisplayedAlphaValue(sA2M3);
                if (sA2M3.Length > 0) DGV04.Rows[iNo].Cells[9].Tag = "N";

                sA2M4 = myreader.GetValue(myreader.GetOrdinal("AGD2P4")).ToString().Trim();
                DGV04.Rows[iNo].Cells[10].Value = cls_Static.sDisplayedAlphaValue(sA2M4);
                if (sA2M4.Length > 0) DGV04.Rows[iNo].Cells[10].Tag = "N";

                sA34MRK = myreader.GetValue(myreader.GetOrdinal("AGD2AV")).ToString().Trim();
                DGV04.Rows[iNo].Cells[11].Value = cls_Static.sDisplayedAlphaValue(sA34MRK);
                if (sA34MRK.Length > 0) DGV04.Rows[iNo].Cells[11].Tag = "N";

                // Cells 12 and 14 get a display value but never a Tag.
                sA12A34 = myreader.GetValue(myreader.GetOrdinal("AGD12A")).ToString().Trim();
                DGV04.Rows[iNo].Cells[12].Value = cls_Static.sDisplayedAlphaValue(sA12A34);

                sA12E1M = myreader.GetValue(myreader.GetOrdinal("AGS1E1")).ToString().Trim();
                DGV04.Rows[iNo].Cells[13].Value = cls_Static.sDisplayedAlphaValue(sA12E1M);
                if (sA12E1M.Length > 0) DGV04.Rows[iNo].Cells[13].Tag = "N";

                sA12AVL = myreader.GetValue(myreader.GetOrdinal("AGS1AV")).ToString().Trim();
                DGV04.Rows[iNo].Cells[14].Value = cls_Static.sDisplayedAlphaValue(sA12AVL);

                sADNUMB = myreader.GetValue(myreader.GetOrdinal("ADNUMB")).ToString().Trim();
                // The remaining columns are addressed by name rather than by index.
                DGV04.Rows[iNo].Cells["sADNUMB04"].Value = sADNUMB;

                sAGADNB = myreader.GetValue(myreader.GetOrdinal("AGADNB")).ToString().Trim();
                DGV04.Rows[iNo].Cells["sAGADNB04"].Value = sAGADNB;
                // ERC04 is reset to empty for every row.
                DGV04.Rows[iNo].Cells["ERC04"].Value = "";

                // AGS2AV is stored as read, without the display conversion applied to the other
                // marks.
                sA34AVL = myreader.GetValue(myreader.GetOrdinal("AGS2AV")).ToString().Trim();
                DGV04.Rows[iNo].Cells["sAGS2AV04"].Value = sA34AVL;
                //>> Students columns
            }
            //>> Fill Marks
            myreader.Dispose();
            cmd.Dispose();
            cn.Dispose();
            // The indicator is switched to the green image and then hidden together with its
            // label.
            pic_Live.Image = Properties.Resources.Live_Green;
            pic_Live.Visible = lblLive.Visible = false;
            // txtD104 spans columns 2 to 6. Its left edge is the grid's right edge minus columns 0
            // and 1 and its own width. For example, a grid at left 10 with width 900, columns 0
            // and 1 of 50 and 200, and a group of 300 gives a left of 360.
            txtD104.Width = DGV04.Columns[2].Width + DGV04.Columns[3].Width + DGV04.Columns[4].Width + DGV04.Columns[5].Width + DGV04.Columns[6].Width;
            txtD104.Left = DGV04.Left + DGV04.Width - DGV04.Columns[0].Width - DGV04.Columns[1].Width - txtD104.Width;
            // txtD204 spans columns 7 to 11 and is placed directly to the left of txtD104.
            txtD204.Width = DGV04.Columns[7].Width + DGV04.Columns[8].Width + DGV04.Columns[9].Width + DGV04.Columns[10].Width + DGV04.Columns[11].Width;
            txtD204.Left = txtD104.Left - txtD204.Width;
        }
    }
}
