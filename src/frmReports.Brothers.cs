    /*
     * Builds an Excel sheet, shown on screen, that lists active students who share a father name,
     * last name and mother name with at least one other active student of the current
     * cls_Static.sBANUMB, so sibling groups appear together. Rows 1 to 5 hold a fixed header. A
     * grouped query finds each name triple held by more than one student, and a second query per
     * triple fetches those students and writes one numbered row each in columns A to H. Each group
     * is boxed with borders and followed by one merged blank row, while the shared counter iLineNo
     * carries the next row across groups and sets the span of the final formatting pass.
     */
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;

    namespace BelvaVia
    {
        public partial class frmReports : Form
        {
            private void Extract_NameBrother()
            {
                // Excel is made visible at once, and this method never saves or closes the
                // workbook, so it stays open in Excel for the user.
                Microsoft.Office.Interop.Excel.Application Excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Excel.Visible = true;

                Workbook objbook = Excel.Workbooks.Add(System.Type.Missing);
                Worksheet objsheet;
                Range objrange;
                string sFa,
                       sLa,
                       sMo;
                string sc;

                String sSTMT;

                // Sheets is 1-based, so index 1 is the first sheet of the new workbook.
                objsheet = (Worksheet)objbook.Sheets[1];

                //page Setup
                objsheet.PageSetup.LeftMargin = objbook.Application.CentimetersToPoints(0.5);
                objsheet.PageSetup.RightMargin = objbook.Application.CentimetersToPoints(0.5);
                objsheet.PageSetup.TopMargin = objbook.Application.CentimetersToPoints(0.5);
                objsheet.PageSetup.BottomMargin = objbook.Application.CentimetersToPoints(0.5);

                // Rows 1 to 5, the whole header, repeat at the top of every printed page.
                objsheet.PageSetup.PrintTitleRows = "$1:$5";
                // Right-to-left display puts column A at the right edge, matching the Arabic
                // labels.
                objsheet.DisplayRightToLeft = true;
                objsheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;

                //1- Merge cell(s) from A1 to C2: Country
                objrange = objsheet.get_Range(objsheet.Cells[1, 1], objsheet.Cells[2, 3]);
                objrange.MergeCells = true;
                objrange.Font.Size = 18;
                objrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objrange[1, 1] = "الجمهورية اللبنانية";

                //2- Merge cell(s) D2 to H2: Title
                objrange = objsheet.get_Range(objsheet.Cells[2, 4], objsheet.Cells[2, 8]);
                objrange.MergeCells = true;
                objrange.Font.Size = 14;
                objrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objrange[1, 1] = "لائحة باسماء التلاميذ المفصلة";

                //3- Merge cell(s) A3 to D3: School name
                objrange = objsheet.get_Range(objsheet.Cells[3, 1], objsheet.Cells[3, 4]);
                objrange.MergeCells = true;
                objrange.IndentLevel = 1;
                objrange.RowHeight = 25.5;
                objrange.Font.Size = 12;
                objrange.Font.Bold = true;
                objrange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                objrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objrange[1, 1] = cls_Static.sSchool_Name;

                // Row 4 is shrunk to a thin gap between the title block and the column headings.
                objrange = (Range)objsheet.Cells[4, 1];
                objrange.RowHeight = 9;

                // Row 5 holds the eight column headings, and each cell here also sets the width of
                // its whole column.
                objrange = (Range)objsheet.Cells[5, 1];
                objrange.ColumnWidth = 4.67;
                objrange[1, 1] = "رقم";

                objrange = (Range)objsheet.Cells[5, 2];
                objrange.ColumnWidth = 15.50;
                objrange[1, 1] = "الاسم";

                objrange = (Range)objsheet.Cells[5, 3];
                objrange.ColumnWidth = 15.50;
                objrange[1, 1] = "إسم الاب";

                objrange = (Range)objsheet.Cells[5, 4];
                objrange.ColumnWidth = 21.83;
                objrange[1, 1] = "الشهرة";

                objrange = (Range)objsheet.Cells[5, 5];
                objrange.ColumnWidth = 21.83;
                objrange[1, 1] = "اسم الام";

                objrange = (Range)objsheet.Cells[5, 6];
                objrange.ColumnWidth = 15.50;
                objrange[1, 1] = "القسم";

                objrange = (Range)objsheet.Cells[5, 7];
                objrange.ColumnWidth = 26;
                objrange[1, 1] = "الصف";

                objrange = (Range)objsheet.Cells[5, 8];
                objrange.ColumnWidth = 8.50;
                objrange[1, 1] = "الشعبة";

                objrange = (Range)objsheet.Cells[5, 9];
                objrange.ColumnWidth = 0.50;

                // The heading row A5:H5 gets a full grid and a medium bottom edge to set it off
                // from the data.
                objrange = objsheet.get_Range(objsheet.get_Range(objsheet.Cells[5, 1], objsheet.Cells[5, 8]));
                objrange.Font.Size = 11;
                objrange.Font.Bold = true;
                objrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeTop].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeRight].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeBottom].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeLeft].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlInsideHorizontal].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlInsideVertical].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeBottom].Weight = (XlBorderWeight)XlBorderWeight.xlMedium;

                // One connection and one command serve both the grouping query and every per-group
                // query.
                SqlConnection cnCS = new SqlConnection(cls_Static.sConStr);
                cnCS.Open();
                SqlCommand cmCS_R = cnCS.CreateCommand();
                SqlDataReader drCS_R = null;

                // Each result row is one name triple held by two or more students whose ADQUIT is
                // not 'Y'; the largest groups come first, and ties are ordered by father name and
                // then last name.
                sSTMT = "SELECT ADFATH,ADLAST,ADMONM,COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADQUIT<>'Y' GROUP BY  ADFATH,ADLAST,ADMONM HAVING COUNT(ADNUMB)>1 ORDER BY COUNT(ADNUMB) DESC,RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
                cmCS_R.CommandText = sSTMT;
                // A null sBANUMB is sent as an empty string rather than as a null parameter.
                cmCS_R.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                SqlDataAdapter sdaData = new SqlDataAdapter(cmCS_R);
                System.Data.DataTable dtResults = new System.Data.DataTable();
                // The whole grouping result is loaded into a DataTable first, so no reader is left
                // open on the connection when the loop runs its own queries.
                sdaData.Fill(dtResults);

                string sName;
                // iLineNo is the last sheet row written so far, and starting at 5 makes the first
                // data row 6.
                int iLineNo = 5;
                int iRowNo = 0;
                int iRowNoStart = 0;
                // S fixes the first data row, 6, for the formatting pass after the loop.
                int S = iLineNo + 1;
                for (int K = 0; K < dtResults.Rows.Count; K++)
                {
                    sFa = dtResults.Rows[K]["ADFATH"].ToString().Trim();
                    sLa = dtResults.Rows[K]["ADLAST"].ToString().Trim();
                    sMo = dtResults.Rows[K]["ADMONM"].ToString().Trim();
                    sc = "CASE WHEN ADCACD='' THEN 'فرنسي' ELSE 'إنكليزي' END";
                    // The section column is computed in SQL: any language code other than the French '',
                    // including null, is shown as the English section. The left joins keep a
                    // student even when the class or division lookup finds no match; those cells
                    // are then written as empty strings.
                    sSTMT = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADMONM,AANAMA,ABNAME," + sc + " AS F00 FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADQUIT<>'Y' AND ADFATH=@FATH AND ADLAST=@LAST AND ADMONM=@MONM";
                    cmCS_R.CommandText = sSTMT;
                    // Clearing is needed because the reused command still holds @BANUMB from the
                    // grouping query, and adding it again would duplicate the name.
                    cmCS_R.Parameters.Clear();
                    cmCS_R.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    cmCS_R.Parameters.AddWithValue("@FATH", sFa);
                    cmCS_R.Parameters.AddWithValue("@LAST", sLa);
                    cmCS_R.Parameters.AddWithValue("@MONM", sMo);
                    drCS_R = cmCS_R.ExecuteReader();
                    // iRowNo restarts for each group, so the number in column A counts within a
                    // group, while iRowNoStart remembers the group's first sheet row for its
                    // border.
                    iRowNo = 0;
                    iRowNoStart = iLineNo + 1;
                    while (drCS_R.Read())
                    {
                        // For example, with iLineNo at 5 and a group of three, rows 6, 7 and 8 are
                        // filled and numbered 1, 2 and 3.
                        iLineNo++;
                        iRowNo++;

                        //01- Number
                        objrange = (Range)objsheet.Cells[iLineNo, 1];
                        // Selecting moves Excel's active cell to the row being written.
                        objrange.Select();
                        objrange[1, 1] = iRowNo;

                        //02- Name
                        objrange = (Range)objsheet.Cells[iLineNo, 2];
                        // Each column is looked up by name and trimmed, and a database null
                        // becomes an empty string through ToString.
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("ADNAME")).ToString().Trim();
                        objrange[1, 1] = sName;

                        //03- Father
                        objrange = (Range)objsheet.Cells[iLineNo, 3];
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("ADFATH")).ToString().Trim();
                        objrange[1, 1] = sName;

                        //04- Family
                        objrange = (Range)objsheet.Cells[iLineNo, 4];
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("ADLAST")).ToString().Trim();
                        objrange[1, 1] = sName;

                        //05- Mother
                        objrange = (Range)objsheet.Cells[iLineNo, 5];
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("ADMONM")).ToString().Trim();
                        objrange[1, 1] = sName;

                        //06- Section
                        objrange = (Range)objsheet.Cells[iLineNo, 6];
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("F00")).ToString().Trim();
                        objrange[1, 1] = sName;

                        //07- Class
                        objrange = (Range)objsheet.Cells[iLineNo, 7];
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("AANAMA")).ToString().Trim();
                        objrange[1, 1] = sName;

                        //08- Division
                        objrange = (Range)objsheet.Cells[iLineNo, 8];
                        sName = drCS_R.GetValue(drCS_R.GetOrdinal("ABNAME")).ToString().Trim();
                        objrange[1, 1] = sName;

                    }

                    // Only this group's block is bordered, from iRowNoStart to iLineNo; in the
                    // example that is A6:H8.
                    objrange = objsheet.get_Range(objsheet.Cells[iRowNoStart, 1], objsheet.Cells[iLineNo, 8]);
                    objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeTop].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                    objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeRight].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                    objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeBottom].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                    objrange.Borders[(XlBordersIndex)XlBordersIndex.xlEdgeLeft].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                    objrange.Borders[(XlBordersIndex)XlBordersIndex.xlInsideHorizontal].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;
                    objrange.Borders[(XlBordersIndex)XlBordersIndex.xlInsideVertical].LineStyle = (XlLineStyle)XlLineStyle.xlContinuous;

                    // One more row is used and merged across A to H as a blank separator, so in
                    // the example the next group starts at row 10.
                    iLineNo++;
                    objrange = objsheet.get_Range(objsheet.Cells[iLineNo, 1], objsheet.Cells[iLineNo, 8]);
                    objrange.MergeCells = true;
                    // The reader is closed at the end of each pass, before the next ExecuteReader
                    // on the same command and connection. Without this, an open reader would block
                    // the next query unless the connection allows multiple active result sets.
                    drCS_R.Close();
                }
                // drCS_R stays null when no group was found, hence the null check.
                if (drCS_R != null) drCS_R.Dispose();
                sdaData.Dispose(); cmCS_R.Dispose(); cnCS.Dispose();

                // The number, mother name and division columns are centered from row 6 down to the
                // last row used, separator rows included.
                objrange = objsheet.get_Range(objsheet.Cells[S, 1], objsheet.Cells[iLineNo, 1]);
                objrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objrange = objsheet.get_Range(objsheet.Cells[S, 5], objsheet.Cells[iLineNo, 5]);
                objrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objrange = objsheet.get_Range(objsheet.Cells[S, 8], objsheet.Cells[iLineNo, 8]);
                objrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                // The whole data area gets a uniform row height of 16 and an 11-point font.
                objrange = objsheet.get_Range(objsheet.Cells[S, 1], objsheet.Cells[iLineNo, 8]);
                objrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objrange.RowHeight = 16;
                objrange.Font.Size = 11;

                // Ending on A5 returns the view to the column headings after the data rows were
                // selected one by one.
                objrange = (Range)objsheet.Cells[5, 1];
                objrange.Select();
            }
            /// <summary>
            /// Handles a button click by running Extract_ADPOFA_V2; the sender and event data are
            /// not used.
            /// </summary>
            private void butADPOFA_V2_Click(object sender, EventArgs e)
            {
                Extract_ADPOFA_V2();
            }
        }
    }
