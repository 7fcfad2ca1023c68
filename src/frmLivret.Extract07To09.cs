/*
 * Builds one Excel sheet of report cards for every selected student of one grade and section. The
 * subject list, each subject's domain names and empty grade slots are loaded once into the
 * DataTable DT00. Students are then visited in rank order or grid order, and for each one DT00's
 * grade slots are refilled from the database before a block is written: header, column headings,
 * one row group per subject, totals, averages, result and a page break. One SqlConnection and one
 * SqlCommand serve every query, with parameters cleared and set again per query and each reader
 * closed before the next one runs. The row cursor iRow00 runs down the single sheet across all
 * blocks.
 */
namespace BelvaVia
{
    partial class frmLivret
    {
        /// <summary>
        /// Writes one report block per selected student of grade psAANUMB and section psABNUMB into
        /// a new, visible Excel workbook. psAANAMA and psABNAME only feed captions and the sheet
        /// name. psAGXXXX goes to the rank lookup and to bPrintType_Pass, which decides which term
        /// columns and totals are filled. Students are taken from DGV00 and DT00_ADNUMBs, so both
        /// must already hold this grade's rows. The workbook is left open in Excel, and nothing
        /// here saves or closes it.
        /// </summary>
        private void Extract00_07_09(string psAANUMB, string psAANAMA, string psABNUMB, string psABNAME, string psAGXXXX)
        {
            // sAAPMBB and sAAFPMB are later passed to sGet_Result with the first-term and final
            // averages. sX3 first receives the raw scale setting and is later reused to hold the
            // second-term average text.
            string sAAPMBB, sAAFPMB, sX3;
            sAAFPMB = ""; sAAPMBB = ""; sX3 = "";
            cls_Static.Get_AAPMXX(psAANUMB, ref sAAPMBB, ref sAAFPMB, ref sX3);
            // iAAPMOV is the scale every average is brought to. When iValue yields 0, the scale
            // falls back to 20, so the averages below always get a non-zero factor.
            int iAAPMOV = cls_Static.iValue(sX3);
            if (iAAPMOV == 0) iAAPMOV = 20;
            // cRanks supplies the student order used when alphabetical order is not checked. It is
            // built once for the whole grade, before any row is written.
            cls_Students_Rank cRanks = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB,psAGXXXX); // Get Ranks

            // DT00 is filled once and reused for every student: the subject columns stay fixed,
            // while the grade slots are overwritten for each student.
            System.Data.DataTable DT00 = new System.Data.DataTable(); // Select Data from CSAFPT+CSAEPT
            System.Data.SqlClient.SqlConnection cnCon = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            cnCon.Open();
            System.Data.SqlClient.SqlCommand cmCom = cnCon.CreateCommand();
            // Subjects of this grade come from CSAFPT, with names from CSAEPT. The LEFT JOIN keeps
            // a subject that has no CSAEPT row, leaving FAENAME and FAELIVR null. Grade columns,
            // FiR and the _N domain-name columns are selected as empty strings so they exist as
            // writable slots. Only rows whose AFEXCL is not 'Y' are taken here, in AFPRIO order.
            // Under SQL comparison rules, a NULL AFEXCL matches neither this filter nor the 'Y'
            // filter below.
            string sCmd = "SELECT '' AS FAPNUMB," +
                                "AFAENB AS FAENUMB," +
                                "AFEXCL AS FAFEXCL," +
                                "AFMXMA AS FAFMXMA," +
                                "AENAME AS FAENAME," +
                                "AELIVR AS FAELIVR," +
                                "AFTYPD AS FAFTYPD," +
                                "AFDSNU AS FAFDSNU," +
                                "AFMXD1 AS FAFMXD1," +
                                "AFMXD2 AS FAFMXD2," +
                                "AFMXD3 AS FAFMXD3," +
                                "AFMXD4 AS FAFMXD4," +
                                "'' AS FAGD1P1," +
                                "'' AS FAGD1P2," +
                                "'' AS FAGD1P3," +
                                "'' AS FAGD1P4," +
                                "'' AS FAGD1AV," +
                                "'' AS FAGD2AV," +
                                "'' AS FAGD12A," +
                                "'' AS FAGS1E1," +
                                "'' AS FAGS1AV," +
                                "'' AS FAGD3P1," +
                                "'' AS FAGD3P2," +
                                "'' AS FAGD3P3," +
                                "'' AS FAGD3P4," +
                                "'' AS FAGD3AV," +
                                "'' AS FAGD4AV," +
                                "'' AS FAGD34A," +
                                "'' AS FAGS2E2," +
                                "'' AS FAGS2AV," +
                                "'' AS FAGS12A," +     
                                "'' AS FAGD1P1_N," +     
                                "'' AS FAGD1P2_N," +     
                                "'' AS FAGD1P3_N," +     
                                "'' AS FAGD1P4_N," +     
                                "'' AS FiR" +
                        " FROM CSAFPT" +
                        " LEFT JOIN CSAEPT ON AFBANB=AEBANB" +
                                       " AND AFAENB=AENUMB" +
                        " WHERE AFBANB=@BANB" +
                          " AND AFCACD=@CACD" +
                          " AND AFAANB=@AANB" +
                          " AND AFEXCL<>'Y'" +
                        " ORDER BY AFPRIO";       
            cmCom.CommandText = sCmd;
            // Null statics and arguments are sent as empty strings rather than as null parameter
            // values.
            cmCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            cmCom.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
            cmCom.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
            System.Data.SqlClient.SqlDataAdapter daDA = new System.Data.SqlClient.SqlDataAdapter(cmCom);
            // The connection is already open, so Fill leaves it open for the queries that follow.
            daDA.Fill(DT00);

            // Same columns, but only subjects whose AFEXCL is 'Y'. Because this query fills
            // second, these rows land after all included subjects and are printed last, in their
            // own AFPRIO order.
            sCmd = "SELECT '' AS FAPNUMB," +
                                "AFAENB AS FAENUMB," +
                                "AFEXCL AS FAFEXCL," +
                                "AFMXMA AS FAFMXMA," +
                                "AENAME AS FAENAME," +
                                "AELIVR AS FAELIVR," +
                                "AFTYPD AS FAFTYPD," +
                                "AFDSNU AS FAFDSNU," +
                                "AFMXD1 AS FAFMXD1," +
                                "AFMXD2 AS FAFMXD2," +
                                "AFMXD3 AS FAFMXD3," +
                                "AFMXD4 AS FAFMXD4," +
                                "'' AS FAGD1P1," +
                                "'' AS FAGD1P2," +
                                "'' AS FAGD1P3," +
                                "'' AS FAGD1P4," +
                                "'' AS FAGD1AV," +
                                "'' AS FAGD2AV," +
                                "'' AS FAGD12A," +
                                "'' AS FAGS1E1," +
                                "'' AS FAGS1AV," +
                                "'' AS FAGD3P1," +
                                "'' AS FAGD3P2," +
                                "'' AS FAGD3P3," +
                                "'' AS FAGD3P4," +
                                "'' AS FAGD3AV," +
                                "'' AS FAGD4AV," +
                                "'' AS FAGD34A," +
                                "'' AS FAGS2E2," +
                                "'' AS FAGS2AV," +
                                "'' AS FAGS12A," +     
                                "'' AS FAGD1P1_N," +     
                                "'' AS FAGD1P2_N," +     
                                "'' AS FAGD1P3_N," +     
                                "'' AS FAGD1P4_N," +     
                                "'' AS FiR" +
                        " FROM CSAFPT" +
                        " LEFT JOIN CSAEPT ON AFBANB=AEBANB" +
                                       " AND AFAENB=AENUMB" +
                        " WHERE AFBANB=@BANB" +
                          " AND AFCACD=@CACD" +
                          " AND AFAANB=@AANB" +
                          " AND AFEXCL='Y'" +
                        " ORDER BY AFPRIO";
            // The adapter still wraps the same command with the same three parameters. This second
            // Fill appends rows to DT00 rather than replacing them, because the table has no
            // primary key to merge on.
            cmCom.CommandText = sCmd;
            daDA.SelectCommand = cmCom;
            daDA.Fill(DT00);

            // Domain names per subject, ordered by subject and index. The @BANB, @CACD and @AANB
            // parameters set above still apply.
            sCmd = "SELECT AVAENB," +
                         "AVINDX," +
                         "AVNAME" +
                   " FROM CSAVPT" +
                   " WHERE AVBANB=@BANB" +
                     " AND AVCACD=@CACD" +
                     " AND AVAANB=@AANB" +
                   " ORDER BY AVAENB,AVINDX";
            cmCom.CommandText = sCmd;
            // Each reader on this connection is closed before the next command runs, since a
            // SqlConnection without multiple active result sets allows only one open reader.
            System.Data.SqlClient.SqlDataReader drDR = cmCom.ExecuteReader();
            string sR1, sR2, sR3;
            while (drDR.Read())
            {
                sR1 = drDR.GetValue(drDR.GetOrdinal("AVAENB")).ToString().Trim();
                sR2 = drDR.GetValue(drDR.GetOrdinal("AVINDX")).ToString().Trim();
                sR3 = drDR.GetValue(drDR.GetOrdinal("AVNAME")).ToString().Trim();

                // Each name goes to the first DT00 row with the same subject number, and the break
                // stops the scan there. If a subject number appears twice in DT00, only its first
                // row gets domain names.
                for (int i = 0; i < DT00.Rows.Count; i++)
                {
                    if (DT00.Rows[i]["FAENUMB"].ToString().Trim() == sR1)
                    {
                        // AVINDX is compared as trimmed text, so only "01" to "04" are placed. Any
                        // other index, including "1" without the leading zero, is dropped.
                        if (sR2 == "01") DT00.Rows[i]["FAGD1P1_N"] = sR3;
                        else if (sR2 == "02") DT00.Rows[i]["FAGD1P2_N"] = sR3;
                        else if (sR2 == "03") DT00.Rows[i]["FAGD1P3_N"] = sR3;
                        else if (sR2 == "04") DT00.Rows[i]["FAGD1P4_N"] = sR3;
                        break;
                    }
                }
            }
            drDR.Close();


            // A new Excel instance and workbook are created on every call and made visible, so the
            // user sees the sheet fill as rows are written.
            Microsoft.Office.Interop.Excel.Application app00 = new Microsoft.Office.Interop.Excel.ApplicationClass();
            app00.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook wb00 = app00.Workbooks.Add(System.Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet ws00 = (Microsoft.Office.Interop.Excel.Worksheet)wb00.Sheets[1];
            // Right-to-left display matches the Arabic captions. Margins of 0.1 inch, A4 paper,
            // centring and 100% zoom set the print layout for all student pages.
            ws00.DisplayRightToLeft = true;
            ws00.PageSetup.TopMargin = wb00.Application.InchesToPoints(0.1);
            ws00.PageSetup.BottomMargin = wb00.Application.InchesToPoints(0.1);
            ws00.PageSetup.LeftMargin = wb00.Application.InchesToPoints(0.1);
            ws00.PageSetup.RightMargin = wb00.Application.InchesToPoints(0.1);
            ws00.PageSetup.HeaderMargin = wb00.Application.InchesToPoints(0.1);
            ws00.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            ws00.PageSetup.CenterHorizontally = true;
            ws00.PageSetup.CenterVertically = true;
            ws00.PageSetup.Zoom = 100;
            ws00.Name = sSheetName(psAANAMA + " " + psABNAME);

            Microsoft.Office.Interop.Excel.Range rn00;

            // iRow00 is the running sheet row shared by all student blocks, so each block starts
            // where the previous one ended. iMarkRow keeps the heading row of the current block so
            // that one cell can be un-bolded near the block's end.
            int iRow00 = 0, iMarkRow = 0;
            int iCount02;
            // In alphabetical mode every DT00_ADNUMBs row is visited in table order. Otherwise the
            // count comes from cRanks, and students are visited in the order cRanks returns them.
            if (chkOrderAlphatic_Exc.Checked) iCount02 = DT00_ADNUMBs.Rows.Count;
            else iCount02 = cRanks.iGet_RanksCount();
            for (int i = 0; i < iCount02; i++)
            {
                string sADNUMB; int iIndX;
                if (chkOrderAlphatic_Exc.Checked)
                {
                    // Alphabetical mode uses the same index i for DGV00 rows and DT00_ADNUMBs
                    // rows, so both must be in the same order. Only rows whose col00 cell reads
                    // "T" are exported.
                    if (DGV00.Rows[i].Cells[(int)GR00.col00].Value.ToString() != "T") continue;
                    sADNUMB = DT00_ADNUMBs.Rows[i]["F03"].ToString();
                    iIndX = -1;
                    // Finds the first DT00_ADNUMBs row with the same F03. That row is i itself
                    // unless an earlier row carries the same F03, in which case the earlier row's
                    // col00 is checked as well.
                    for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
                    {
                        // DoEvents lets the form handle pending messages during the scan, so the
                        // window keeps repainting while Excel is being filled. Any event handler
                        // of the form can run at this point.
                        System.Windows.Forms.Application.DoEvents();
                        if (DT00_ADNUMBs.Rows[j]["F03"].ToString() == sADNUMB)
                        {
                            iIndX = j;
                            break;
                        }
                    }
                    if (iIndX < 0) continue;
                    if (DGV00.Rows[iIndX].Cells[(int)GR00.col00].Value.ToString() != "T") continue;
                }
                else
                {
                    // Rank mode takes the i-th student number from cRanks and looks for its grid
                    // row. A ranked student missing from DT00_ADNUMBs, or whose col00 is not "T",
                    // is skipped.
                    sADNUMB = cRanks.sGet_ADNUMB(i);
                    iIndX = -1;
                    for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (DT00_ADNUMBs.Rows[j]["F03"].ToString() == sADNUMB)
                        {
                            iIndX = j;
                            break;
                        }
                    }
                    if (iIndX < 0) continue;
                    if (DGV00.Rows[iIndX].Cells[(int)GR00.col00].Value.ToString() != "T") continue;
                }

                // The student's name comes from the grid's col02 cell and is printed in the block
                // header. sGR00 is reused later as scratch text for grades and for the final
                // average.
                string sGR00 = DGV00.Rows[iIndX].Cells[(int)GR00.col02].Value.ToString();
                // ADGEND of this student feeds sGet_Result further down. Parameters are cleared
                // first because the command still holds @CACD and @AANB from the subject queries.
                sCmd = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT" +
                       " WHERE ADBANB=@BANB" +
                         " AND ADNUMB=@ADNB";
                cmCom.CommandText = sCmd;
                cmCom.Parameters.Clear();
                cmCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                cmCom.Parameters.AddWithValue("@ADNB", sADNUMB ?? "");
                drDR = cmCom.ExecuteReader();
                string sADGEND;
                // When no CSADPT row exists, sADGEND is empty. The Close after the else is a
                // separate statement, so the reader is closed in both cases.
                if (drDR.Read()) sADGEND = drDR.GetValue(drDR.GetOrdinal("ADGEND")).ToString().Trim();
                else sADGEND = ""; drDR.Close();

                // First block row. Column widths are set again for every student, but a width
                // applies to the whole column, so each pass sets the same 14 widths.
                iRow00++;
                rn00 = ws00.Cells[iRow00, 1] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 7.71;
                rn00 = ws00.Cells[iRow00, 2] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 17.57;
                rn00 = ws00.Cells[iRow00, 3] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 4;
                rn00 = ws00.Cells[iRow00, 4] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 5;
                rn00 = ws00.Cells[iRow00, 5] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 5;
                rn00 = ws00.Cells[iRow00, 6] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 5;
                rn00 = ws00.Cells[iRow00, 7] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 6;
                rn00 = ws00.Cells[iRow00, 8] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 10;
                rn00 = ws00.Cells[iRow00, 9] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 5;
                rn00 = ws00.Cells[iRow00, 10] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 5;
                rn00 = ws00.Cells[iRow00, 11] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 5;
                rn00 = ws00.Cells[iRow00, 12] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 6;
                rn00 = ws00.Cells[iRow00, 13] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 6.14;
                // Column 14 is kept 0.5 wide and holds a single space.
                rn00 = ws00.Cells[iRow00, 14] as Microsoft.Office.Interop.Excel.Range;
                ((Microsoft.Office.Interop.Excel.Range)rn00).ColumnWidth = 0.5;
                rn00.Cells[1, 1] = " ";

                // The school name spans columns 1 to 3, and the cycle text from sGet_sHalka spans
                // columns 4 to 8, both in 13-point type.
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 1], ws00.Cells[iRow00, 3]);
                rn00.MergeCells = true;
                rn00.RowHeight = 16;
                rn00.Font.Size = 13;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Cells[1, 1] = cls_Static.sSchool_Name;

                rn00 = ws00.get_Range(ws00.Cells[iRow00, 4], ws00.Cells[iRow00, 8]);
                rn00.MergeCells = true;
                rn00.Font.Size = 13;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Cells[1, 1] = " التعليم الأساسي : الحلقة " + cls_Static.sGet_sHalka(psAANUMB);

                // Second block row. The student name is merged over this row and the next, across
                // columns 1 to 2, so it sits beside the term captions on the third row. Both rows
                // are set to height 16 before the merge.
                iRow00++;
                rn00 = ws00.Cells[iRow00, 1] as Microsoft.Office.Interop.Excel.Range;
                rn00.RowHeight = 16;
                rn00 = ws00.Cells[iRow00 + 1, 1] as Microsoft.Office.Interop.Excel.Range;
                rn00.RowHeight = 16;
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 1], ws00.Cells[iRow00 + 1, 2]);
                rn00.MergeCells = true;
                rn00.Font.Size = 12;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Cells[1, 1] = "الإسم : " + sGR00;

                rn00 = ws00.get_Range(ws00.Cells[iRow00, 4], ws00.Cells[iRow00, 8]);
                rn00.MergeCells = true;
                rn00.Font.Size = 12;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                // When bCANUMBs is set, the class caption also carries sCAAANM between the grade
                // and section names.
                if (cls_Static.bCANUMBs)
                    rn00.Cells[1, 1] = "الصف : " + psAANAMA + " " + cls_Static.sCAAANM + "  الشعبة : " + psABNAME;
                else
                    rn00.Cells[1, 1] = "الصف : " + psAANAMA + "  الشعبة : " + psABNAME;

                rn00 = ws00.get_Range(ws00.Cells[iRow00, 9], ws00.Cells[iRow00, 13]);
                rn00.MergeCells = true;
                rn00.Font.Size = 12;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Cells[1, 1] = "العام الدراسي " + cls_Static.sSchool_Year;

                // Third block row: boxed captions for the first term over columns 3 to 8 and for
                // the second term over columns 9 to 12.
                iRow00++;
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 3], ws00.Cells[iRow00, 8]);
                rn00.MergeCells = true;
                rn00.Font.Size = 12;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Cells[1, 1] = "الفصل الأول";
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                rn00 = ws00.get_Range(ws00.Cells[iRow00, 9], ws00.Cells[iRow00, 12]);
                rn00.MergeCells = true;
                rn00.Font.Size = 12;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Cells[1, 1] = "الفصل الثاني";
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // Column 13 is merged over this row and the heading row below. The heading loop
                // therefore writes nothing in column 13, and the final-average caption spans both
                // rows.
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 13], ws00.Cells[iRow00 + 1, 13]);
                rn00.MergeCells = true;
                rn00.Font.Size = 10;
                rn00.WrapText = true;
                rn00.Font.Bold = true;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Cells[1, 1] = "المعدل العام النهائي";

                // Fourth block row: column headings. Column 3 is the maximum mark, 4 to 8 are the
                // first term (effort, effort average, exam, average, notes) and 9 to 12 the second
                // term (effort, effort average, exam, average).
                iRow00++;
                rn00 = ws00.Cells[iRow00, 1] as Microsoft.Office.Interop.Excel.Range;
                rn00.RowHeight = 25.5;
                rn00.Cells[1, 1] = "المادة";
                rn00 = ws00.Cells[iRow00, 2] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "المجالات";
                rn00 = ws00.Cells[iRow00, 3] as Microsoft.Office.Interop.Excel.Range;
                iMarkRow = iRow00;
                rn00.Cells[1, 1] = "العلامة القصوى";
                rn00 = ws00.Cells[iRow00, 4] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "السعي";
                rn00 = ws00.Cells[iRow00, 5] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "معدل السعي";
                rn00 = ws00.Cells[iRow00, 6] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "الامتحان";
                rn00 = ws00.Cells[iRow00, 7] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "المعدل";
                rn00 = ws00.Cells[iRow00, 8] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "ملاحظات";
                rn00 = ws00.Cells[iRow00, 9] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "السعي";
                rn00 = ws00.Cells[iRow00, 10] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "معدل السعي";
                rn00 = ws00.Cells[iRow00, 11] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "الامتحان";
                rn00 = ws00.Cells[iRow00, 12] as Microsoft.Office.Interop.Excel.Range;
                rn00.Cells[1, 1] = "المعدل";

                rn00 = ws00.get_Range(ws00.Cells[iRow00, 1], ws00.Cells[iRow00, 12]);
                rn00.Font.Size = 10;
                rn00.WrapText = true;
                rn00.Font.Bold = true;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // The long maximum-mark heading is set smaller and not bold. The sheet-wide
                // bolding at the end of the block would undo this, which is why iMarkRow is kept.
                rn00 = ws00.Cells[iRow00, 3] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 8;
                rn00.WrapText = true;
                rn00.Font.Bold = false;


                // Loads this student's grades into the shared DT00, with one CSAGPT query per
                // subject row keyed on @BANB, the student number and the subject number. Only the
                // first matching row is read.
                for (int j = 0; j < DT00.Rows.Count; j++)
                {
                    sR1 = DT00.Rows[j]["FAENUMB"].ToString().Trim();

                    sCmd = "SELECT AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV," +
                                 "AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A" +
                           " FROM CSAGPT" +
                           " WHERE AGBANB=@BANB" +
                             " AND AGADNB=@ADNB" +
                             " AND AGAENB=@AENB";
                    cmCom.CommandText = sCmd;
                    cmCom.Parameters.Clear();
                    cmCom.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                    cmCom.Parameters.AddWithValue("@ADNB", sADNUMB ?? "");
                    // sR1 comes from ToString().Trim() and is never null, so it needs no ??
                    // fallback.
                    cmCom.Parameters.AddWithValue("@AENB", sR1);
                    drDR = cmCom.ExecuteReader();
                    if (drDR.Read())
                    {
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD1P1")).ToString().Trim();
                        DT00.Rows[j]["FAGD1P1"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD1P2")).ToString().Trim();
                        DT00.Rows[j]["FAGD1P2"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD1P3")).ToString().Trim();
                        DT00.Rows[j]["FAGD1P3"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD1P4")).ToString().Trim();
                        DT00.Rows[j]["FAGD1P4"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD1AV")).ToString().Trim();
                        DT00.Rows[j]["FAGD1AV"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD2AV")).ToString().Trim();
                        DT00.Rows[j]["FAGD2AV"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD12A")).ToString().Trim();
                        DT00.Rows[j]["FAGD12A"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGS1E1")).ToString().Trim();
                        DT00.Rows[j]["FAGS1E1"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGS1AV")).ToString().Trim();
                        DT00.Rows[j]["FAGS1AV"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD3P1")).ToString().Trim();
                        DT00.Rows[j]["FAGD3P1"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD3P2")).ToString().Trim();
                        DT00.Rows[j]["FAGD3P2"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD3P3")).ToString().Trim();
                        DT00.Rows[j]["FAGD3P3"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD3P4")).ToString().Trim();
                        DT00.Rows[j]["FAGD3P4"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD3AV")).ToString().Trim();
                        DT00.Rows[j]["FAGD3AV"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD4AV")).ToString().Trim();
                        DT00.Rows[j]["FAGD4AV"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGD34A")).ToString().Trim();
                        DT00.Rows[j]["FAGD34A"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGS2E2")).ToString().Trim();
                        DT00.Rows[j]["FAGS2E2"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGS2AV")).ToString().Trim();
                        DT00.Rows[j]["FAGS2AV"] = sGR00;
                        sGR00 = drDR.GetValue(drDR.GetOrdinal("AGS12A")).ToString().Trim();
                        DT00.Rows[j]["FAGS12A"] = sGR00;
                    }
                    else
                    {
                        // When there is no grade row, every slot is blanked. DT00 is reused across
                        // students, so without this step the previous student's marks would print
                        // for this one.
                        DT00.Rows[j]["FAGD1P1"] = "";
                        DT00.Rows[j]["FAGD1P2"] = "";
                        DT00.Rows[j]["FAGD1P3"] = "";
                        DT00.Rows[j]["FAGD1P4"] = "";
                        DT00.Rows[j]["FAGD1AV"] = "";
                        DT00.Rows[j]["FAGD2AV"] = "";
                        DT00.Rows[j]["FAGD12A"] = "";
                        DT00.Rows[j]["FAGS1E1"] = "";
                        DT00.Rows[j]["FAGS1AV"] = "";
                        DT00.Rows[j]["FAGD3P1"] = "";
                        DT00.Rows[j]["FAGD3P2"] = "";
                        DT00.Rows[j]["FAGD3P3"] = "";
                        DT00.Rows[j]["FAGD3P4"] = "";
                        DT00.Rows[j]["FAGD3AV"] = "";
                        DT00.Rows[j]["FAGD4AV"] = "";
                        DT00.Rows[j]["FAGD34A"] = "";
                        DT00.Rows[j]["FAGS2E2"] = "";
                        DT00.Rows[j]["FAGS2AV"] = "";
                        DT00.Rows[j]["FAGS12A"] = "";
                    }
                    drDR.Close();
                }

                // Block totals. iTotMrk11, iTotMrk22 and iTotMrk12 sum the maximum marks of
                // subjects that have a first-term, second-term and final average, while the dec
                // totals sum those averages. iIndX is reset to 0 and used as the starting value
                // for the int totals.
                string sR10, sR12, sR13 = "";
                iIndX = 0; int iCount07 = 0, iCount09 = 0;
                int iTotMark = iIndX, iTotMrk11 = iIndX, iTotMrk22 = iIndX, iTotMrk12 = iIndX;
                // The chained assignment in decTotSaey12's initialiser also sets decTotSaey11 and
                // decTotSaey21 to zero, so all three start definitely assigned.
                decimal decTotSaey11, decTotSaey21, decTotSaey12 = decTotSaey11 = decTotSaey21 = 0;
                // iTotsXXX01 is the first subject row, the top of the area formatted after the
                // loop.
                int iTotsXXX01 = iRow00 + 1;
                for (int m = 0; m < DT00.Rows.Count; m++)
                {
                    // FiR receives the sheet row of each included subject. Rows with FAFEXCL 'Y'
                    // keep an empty string.
                    DT00.Rows[m]["FiR"] = "";
                    sR10 = DT00.Rows[m]["FAFEXCL"].ToString().Trim();// Excluded
                    sR3 = DT00.Rows[m]["FAENAME"].ToString().Trim();
                    sGR00 = DT00.Rows[m]["FAFDSNU"].ToString().Trim();
                    // FAFDSNU gives the number of domain rows a subject spans. A value iValue
                    // turns into 0 becomes 1, so every subject takes at least one row.
                    int iRweIndX = cls_Static.iValue(sGR00);
                    if (iRweIndX == 0) iRweIndX = 1;

                    iRow00++;
                    if (sR10 != "Y") DT00.Rows[m]["FiR"] = iRow00.ToString();
                    // The subject name is merged down column 1 over the subject's rows. For
                    // example, if iRow00 was 4, the increment makes it 5, and a FAFDSNU of 3
                    // merges rows 5 to 7.
                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 1], ws00.Cells[iRow00 + iRweIndX - 1, 1]);
                    rn00.MergeCells = true;
                    rn00.Select();
                    rn00.RowHeight = 17.25;
                    rn00.Cells[1, 1] = sR3;
                    // One row per domain: the name in column 2, the first-term domain mark in
                    // column 4 and the second-term domain mark in column 9. DT00 holds these
                    // columns only for domains 1 to 4, so a FAFDSNU above 4 makes the column
                    // lookup throw.
                    for (int k = 0; k < iRweIndX; k++)
                    {
                        rn00 = ws00.Cells[iRow00 + k, 2] as Microsoft.Office.Interop.Excel.Range;
                        rn00.WrapText = true;
                        rn00.Cells[1, 1] = DT00.Rows[m]["FAGD1P" + (k + 1) + "_N"];
                        rn00 = ws00.Cells[iRow00 + k, 4] as Microsoft.Office.Interop.Excel.Range;
                        rn00.Cells[1, 1] = DT00.Rows[m]["FAGD1P" + (k + 1)].ToString().Trim();
                        rn00 = ws00.Cells[iRow00 + k, 9] as Microsoft.Office.Interop.Excel.Range;
                        rn00.Cells[1, 1] = DT00.Rows[m]["FAGD3P" + (k + 1)].ToString().Trim();
                    }

                    // The maximum mark fills column 3 and is also the weight added to the matching
                    // totals below.
                    sR12 = DT00.Rows[m]["FAFMXMA"].ToString().Trim();
                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 3], ws00.Cells[iRow00 + iRweIndX - 1, 3]);
                    rn00.MergeCells = true;
                    rn00.Cells[1, 1] = sR12;

                    // Columns 5 to 8 and 10 to 13 are merged over the subject's rows whether or
                    // not bPrintType_Pass lets their value in, so the grid keeps its shape when a
                    // term is hidden.
                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 5], ws00.Cells[iRow00 + iRweIndX - 1, 5]);
                    rn00.MergeCells = true;
                    sR13 = DT00.Rows[m]["FAGD12A"].ToString().Trim();
                    if (sR13.Length > 0) rn00.Cells[1, 1] = sR13;

                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 6], ws00.Cells[iRow00 + iRweIndX - 1, 6]);
                    rn00.MergeCells = true;
                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 7], ws00.Cells[iRow00 + iRweIndX - 1, 7]);
                    rn00.MergeCells = true;

                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 8], ws00.Cells[iRow00 + iRweIndX - 1, 8]);
                    rn00.MergeCells = true;
                    // The first-term exam and average appear only when bPrintType_Pass allows
                    // AGS1AV. A subject joins the first-term total only if its average is
                    // non-empty, adding its maximum mark to iTotMrk11 and its average to
                    // decTotSaey11. No FAFEXCL check is made here, so rows from both queries count
                    // when they hold a value.
                    if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                    {
                        rn00 = ws00.get_Range(ws00.Cells[iRow00, 6], ws00.Cells[iRow00 + iRweIndX - 1, 6]);
                        sR10 = DT00.Rows[m]["FAGS1E1"].ToString().Trim();
                        if (sR10.Length > 0) rn00.Cells[1, 1] = sR10;
                        rn00 = ws00.get_Range(ws00.Cells[iRow00, 7], ws00.Cells[iRow00 + iRweIndX - 1, 7]);
                        rn00.MergeCells = true;
                        sR10 = DT00.Rows[m]["FAGS1AV"].ToString().Trim();
                        if (sR10.Length > 0)
                        {
                            rn00.Cells[1, 1] = sR10; iCount07++;
                            iTotMrk11 += cls_Static.iValue(sR12);
                            decTotSaey11 += cls_Static.decValue(sR10);
                        }
                    }

                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 10], ws00.Cells[iRow00 + iRweIndX - 1, 10]);
                    rn00.MergeCells = true;
                    // The second-term effort average goes in column 10 and the exam in column 11,
                    // each behind its own bPrintType_Pass check.
                    if (bPrintType_Pass(psAGXXXX, "AGD34A"))
                    {
                        rn00 = ws00.get_Range(ws00.Cells[iRow00, 10], ws00.Cells[iRow00 + iRweIndX - 1, 10]);
                        sR13 = DT00.Rows[m]["FAGD34A"].ToString().Trim();
                        if (sR13.Length > 0) rn00.Cells[1, 1] = sR13;
                    }

                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 11], ws00.Cells[iRow00 + iRweIndX - 1, 11]);
                    rn00.MergeCells = true;
                    if (bPrintType_Pass(psAGXXXX, "AGS2E2"))
                    {
                        rn00 = ws00.get_Range(ws00.Cells[iRow00, 11], ws00.Cells[iRow00 + iRweIndX - 1, 11]);
                        sR13 = DT00.Rows[m]["FAGS2E2"].ToString().Trim();
                        if (sR13.Length > 0) rn00.Cells[1, 1] = sR13;
                    }

                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 12], ws00.Cells[iRow00 + iRweIndX - 1, 12]);
                    rn00.MergeCells = true;
                    // The second-term average goes in column 12. As with the first term, only
                    // non-empty averages add to iTotMrk22 and decTotSaey21.
                    if (bPrintType_Pass(psAGXXXX, "AGS2AV"))
                    {
                        rn00 = ws00.get_Range(ws00.Cells[iRow00, 12], ws00.Cells[iRow00 + iRweIndX - 1, 12]);
                        sR13 = DT00.Rows[m]["FAGS2AV"].ToString().Trim();
                        if (sR13.Length > 0)
                        {
                            rn00.Cells[1, 1] = sR13; iCount09++;
                            iTotMrk22 += cls_Static.iValue(sR12);
                            decTotSaey21 += cls_Static.decValue(sR13);
                        }
                    }

                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 13], ws00.Cells[iRow00 + iRweIndX - 1, 13]);
                    rn00.MergeCells = true;
                    // The final average goes in column 13 and is summed into iTotMrk12 and
                    // decTotSaey12 in the same way.
                    if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                    {
                        rn00 = ws00.get_Range(ws00.Cells[iRow00, 13], ws00.Cells[iRow00 + iRweIndX - 1, 13]);
                        sR13 = DT00.Rows[m]["FAGS12A"].ToString().Trim();
                        if (sR13.Length > 0)
                        {
                            rn00.Cells[1, 1] = sR13; iTotMark++;
                            iTotMrk12 += cls_Static.iValue(sR12);
                            decTotSaey12 += cls_Static.decValue(sR13);
                        }
                    }

                    // Moves the cursor to the subject's last row, so the increment at the top of
                    // the next pass starts the next subject right below. In the example above,
                    // iRow00 ends at 7 and the next subject begins at row 8.
                    iRow00 += iRweIndX - 1;
                }

                // Formats the whole subject area from iTotsXXX01 to iRow00: bold, centred marks in
                // columns 3 to 13, full grid borders in columns 1 to 13, and smaller fonts for the
                // subject and domain columns.
                rn00 = ws00.get_Range(ws00.Cells[iTotsXXX01, 3], ws00.Cells[iRow00, 13]);
                rn00.Font.Size = 11;
                rn00.Font.Bold = true;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00 = ws00.get_Range(ws00.Cells[iTotsXXX01, 1], ws00.Cells[iRow00, 13]);
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00 = ws00.get_Range(ws00.Cells[iTotsXXX01, 1], ws00.Cells[iRow00, 1]);
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.Font.Size = 9;
                rn00.Font.Bold = true;
                rn00 = ws00.get_Range(ws00.Cells[iTotsXXX01, 2], ws00.Cells[iRow00, 2]);
                rn00.Font.Size = 8;
                rn00.Font.Bold = true;

                // Parameters are cleared before the shared command is handed to dDecFinalValue.
                // The final total it returns replaces decTotSaey12 before the averages are worked
                // out.
                cmCom.Parameters.Clear();
                decTotSaey12 = cls_Static.dDecFinalValue(cmCom, sADNUMB, decTotSaey12);

                string sResult1, sResult2 = ""; sGR00 = ""; sX3 = ""; sR13 = "";
                // Each average is the total × iAAPMOV ÷ the total maximum mark, computed only when
                // that maximum is above 0, which keeps decimal division by zero from throwing. For
                // example, averages summing to 150 over maximum marks of 200 with iAAPMOV 20 give
                // 150 × 20 ÷ 200 = 15, which sMarkDispValue turns into display text. When no
                // subject was counted, the text stays empty.
                if (iTotMrk11 > 0) sR13 = cls_Static.sMarkDispValue(decTotSaey11 * iAAPMOV / iTotMrk11);
                if (iTotMrk22 > 0) sX3 = cls_Static.sMarkDispValue(decTotSaey21 * iAAPMOV / iTotMrk22);
                if (iTotMrk12 > 0) sGR00 = cls_Static.sMarkDispValue(decTotSaey12 * iAAPMOV / iTotMrk12);
                // sResult1 comes from the first-term average with sAAPMBB, and sResult2 from the
                // final average with sAAFPMB. Both also take sADGEND and receive an empty average
                // string when nothing was counted.
                sResult1 = cls_Static.sGet_Result(sR13, sADGEND, sAAPMBB);
                sResult2 = cls_Static.sGet_Result(sGR00, sADGEND, sAAFPMB);

                // Totals row, with "total" labels in columns 6 and 11. Column 7 gets the
                // first-term sum from whichever of the three checks passes, so it shows even when
                // AGS1AV is not allowed but AGS2AV or AGS12A is. The first-term result is merged
                // over this row and the next in column 8.
                iRow00++;
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 2], ws00.Cells[iRow00, 3]);
                rn00.MergeCells = true;
                rn00.RowHeight = 19;
                rn00 = ws00.Cells[iRow00, 6] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 9;
                rn00.Cells[1, 1] = "المجموع";
                if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                {
                    rn00 = ws00.Cells[iRow00, 7] as Microsoft.Office.Interop.Excel.Range;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = decTotSaey11;
                    rn00 = ws00.get_Range(ws00.Cells[iRow00, 8], ws00.Cells[iRow00 + 1, 8]);
                    rn00.MergeCells = true;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = sResult1;
                }
                rn00 = ws00.Cells[iRow00, 11] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 9;
                rn00.Cells[1, 1] = "المجموع";
                if (bPrintType_Pass(psAGXXXX, "AGS2AV"))
                {
                    rn00 = ws00.Cells[iRow00, 7] as Microsoft.Office.Interop.Excel.Range;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = decTotSaey11;
                    rn00 = ws00.Cells[iRow00, 12] as Microsoft.Office.Interop.Excel.Range;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = decTotSaey21;
                }
                // When AGS12A is allowed, column 13 shows the final sum as returned by
                // dDecFinalValue.
                if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                {
                    rn00 = ws00.Cells[iRow00, 7] as Microsoft.Office.Interop.Excel.Range;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = decTotSaey11;
                    rn00 = ws00.Cells[iRow00, 12] as Microsoft.Office.Interop.Excel.Range;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = decTotSaey21;
                    rn00 = ws00.Cells[iRow00, 13] as Microsoft.Office.Interop.Excel.Range;
                    rn00.Font.Size = 11;
                    rn00.Cells[1, 1] = decTotSaey12;
                }

                // Averages row. The stamp and signature line is merged over columns 2 to 4 and two
                // rows. Averages 1 and 2 and the final average are written whatever
                // bPrintType_Pass says, and are empty when no subject was counted.
                iRow00++;
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 2], ws00.Cells[iRow00 + 1, 4]);
                rn00.MergeCells = true;
                rn00.RowHeight = 20;
                rn00.Cells[1, 1] = "خاتم المدرسة وتوقيع الإدارة : ...............";
                rn00 = ws00.Cells[iRow00, 6] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 9;
                rn00.Cells[1, 1] = "المعدل 1";
                rn00 = ws00.Cells[iRow00, 7] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 11;
                rn00.Cells[1, 1] = sR13;
                rn00 = ws00.Cells[iRow00, 11] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 9;
                rn00.Cells[1, 1] = "المعدل 2";
                rn00 = ws00.Cells[iRow00, 12] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 11;
                rn00.Cells[1, 1] = sX3;
                rn00 = ws00.Cells[iRow00, 13] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Size = 11;
                rn00.Cells[1, 1] = sGR00;

                // Result row: the final result appears across columns 11 to 13 only when
                // sGet_Result returned text.
                iRow00++;
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 11], ws00.Cells[iRow00, 13]);
                rn00.MergeCells = true;
                rn00.RowHeight = 22;
                rn00.Font.Size = 9;
                if (sResult2.Length > 0) rn00.Cells[1, 1] = "النتيجة النهائية : " + sResult2;
                rn00 = ws00.get_Range(ws00.Cells[iRow00 - 2, 2], ws00.Cells[iRow00, 13]);
                rn00.WrapText = true;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                // Boxes the total and average cells of each term (columns 6 to 7 and 11 to 13 over
                // the totals and averages rows), then the result cell on the last row.
                rn00 = ws00.get_Range(ws00.Cells[iRow00 - 2, 6], ws00.Cells[iRow00 - 1, 7]);
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00 = ws00.get_Range(ws00.Cells[iRow00 - 2, 2], ws00.Cells[iRow00, 13]);
                rn00.WrapText = true;
                rn00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rn00.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rn00 = ws00.get_Range(ws00.Cells[iRow00 - 2, 11], ws00.Cells[iRow00 - 1, 13]);
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00 = ws00.get_Range(ws00.Cells[iRow00, 11], ws00.Cells[iRow00, 13]);
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rn00.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // Arial bold is applied from row 1 down to the current row, so each student
                // re-applies it over all earlier blocks too. The maximum-mark heading of this
                // block is then set back to not bold.
                rn00 = ws00.get_Range(ws00.Cells[1, 1], ws00.Cells[iRow00, 16]);
                rn00.Font.Name = "Arial";
                rn00.Font.Bold = true;

                rn00 = ws00.Cells[iMarkRow, 3] as Microsoft.Office.Interop.Excel.Range;
                rn00.Font.Bold = false;

                // A 5-point spacer row ends the block, and a horizontal page break goes above the
                // next row, so each student starts on a new printed page.
                iRow00++;
                rn00 = ws00.Cells[iRow00, 1] as Microsoft.Office.Interop.Excel.Range;
                rn00.RowHeight = 5;

                rn00 = ws00.Cells[iRow00 + 1, 1] as Microsoft.Office.Interop.Excel.Range;
                ws00.HPageBreaks.Add(rn00);
            }
            // Only the last reader is disposed here, since the earlier ones were closed after use.
            // The command and connection are released once, after the last student.
            drDR.Dispose();
            cmCom.Dispose();
            cnCon.Close();
            cnCon.Dispose();

            // Selecting A1 leaves the sheet showing its top once filling ends, even when no
            // student was written.
            rn00 = ws00.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range;
            rn00.Select();
        }
    }
}
