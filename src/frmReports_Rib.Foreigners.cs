/*
 * Builds two Excel reports through Office interop from the CSADPT student table, joined to CSAAPT
 * and CSABPT. Extract_Foreigns loads all matching rows into a DataTable and writes one bordered
 * four-column list on a single sheet. Extract_NewStud_CS reads its rows with a reader and writes
 * as it goes. It starts a worksheet for each run of rows with the same ADAANB value and a new
 * printed page after every 25 students. It relies on Extract_NewStud_CS_HH, Extract_NewStud_CS_H
 * and Extract_NewStud_CS_F for the blocks around the rows. Both methods take the connection
 * string, school name and ADBANB filter from cls_Static and leave Excel open and visible.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib
    {
        /// <summary>
        /// Writes the list into a new visible workbook: a title block in rows 1–3, column headings
        /// in row 4, and one row per student from row 5 down.
        /// </summary>
        private void Extract_Foreigns()
        {
            Excel.Application xlApp = new Excel.Application();
            // Excel is made visible before anything is written, so the user watches the sheet fill
            // and keeps the workbook open afterwards; nothing here saves or closes it.
            xlApp.Visible = true;
            Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            // Right-to-left display makes column 1 the rightmost column, matching the Arabic text
            // written below.
            xlWorkSheet.DisplayRightToLeft = true;
            Excel.Range xlRange;
            // Cells A1:B2 are merged, so the heading goes into Item[1, 1], the top-left cell of
            // the merged range.
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[2, 2]);
            xlRange.MergeCells = true;
            xlRange.Font.Size = 18;
            xlRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            xlRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "الجمهورية اللبنانية";
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 3], xlWorkSheet.Cells[2, 4]);
            xlRange.MergeCells = true;
            xlRange.Font.Size = 14;
            xlRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "لائحة باسماء التلاميذ الاجانب";
            // The school name from cls_Static spans all four table columns in row 3, right-aligned
            // with one indent level.
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 1], xlWorkSheet.Cells[3, 4]);
            xlRange.MergeCells = true;
            xlRange.IndentLevel = 1;
            xlRange.Font.Size = 12;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            xlRange.Item[1, 1] = cls_Static.sSchool_Name;
            // Each heading cell also sets its column width (5, 17, 28, 35), which fixes the width
            // of the whole column for the data rows.
            xlRange = xlWorkSheet.Cells[4, 1];
            xlRange.ColumnWidth = 5;
            xlRange.Item[1, 1] = "رقم";
            xlRange = xlWorkSheet.Cells[4, 2];
            xlRange.ColumnWidth = 17;
            xlRange.Item[1, 1] = "الجنسية";
            xlRange = xlWorkSheet.Cells[4, 3];
            xlRange.ColumnWidth = 28;
            xlRange.Item[1, 1] = "الاسم الثلاثي";
            xlRange = xlWorkSheet.Cells[4, 4];
            xlRange.ColumnWidth = 35;
            xlRange.Item[1, 1] = "الصف";
            // Borders on the outer edges and inside lines of A4:D4 give the heading row a full
            // grid; the data rows get the same grid at the end.
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[4, 1], xlWorkSheet.Cells[4, 4]);
            xlRange.WrapText = true;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // The connection is opened and disposed within this method, and the full result is
            // buffered in dtbl before any row is written to Excel.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            string sSQL = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADNATI,AANAMA,ABNAME";
            sSQL = sSQL + " FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB ";
            // Only rows with ADNLEB = 'Y' and ADQUIT not 'Y' for the current ADBANB are kept,
            // sorted first by ADNATI so students of one nationality sit together.
            sSQL = sSQL + "WHERE ADBANB=@banb AND ADNLEB='Y' AND ADQUIT<>'Y' ORDER BY ADNATI,ADBNUM,ADNAME,ADFATH,ADLAST";
            cmd.CommandText = sSQL;
            // A null cls_Static.sBANUMB is sent as DBNull; the comparison ADBANB = NULL is never
            // true, so the query then returns no rows.
            cmd.Parameters.AddWithValue("@banb", (object)cls_Static.sBANUMB ?? DBNull.Value);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dtbl = new DataTable();
            da.Fill(dtbl);
            da.Dispose();
            cmd.Dispose();
            conn.Dispose();
            string st1, st2, st3;
            // y holds the last written row; it starts on the heading row 4, so the first student
            // lands on row 5 and y ends on the last data row.
            int i, y = 4;
            for (i = 0; i < dtbl.Rows.Count; i++)
            {
                y++;
                xlRange = xlWorkSheet.Cells[y, 1];
                xlRange.Select();
                // Column 1 gets ADBNUM, not the loop counter, so the number shown is the stored
                // one.
                st3 = dtbl.Rows[i]["ADBNUM"].ToString().Trim();
                xlRange.Item[1, 1] = st3;
                st3 = dtbl.Rows[i]["ADNATI"].ToString().Trim();
                xlRange = xlWorkSheet.Cells[y, 2];
                xlRange.Item[1, 1] = st3;
                // The full name joins ADNAME, ADFATH and ADLAST with single spaces, skipping empty
                // parts; for example, "A", "", "B" becomes "A B".
                st1 = dtbl.Rows[i]["ADNAME"].ToString().Trim();
                st3 = dtbl.Rows[i]["ADFATH"].ToString().Trim();
                if (st3.Length > 0) st1 += " " + st3;
                st3 = dtbl.Rows[i]["ADLAST"].ToString().Trim();
                if (st3.Length > 0) st1 += " " + st3;
                xlRange = xlWorkSheet.Cells[y, 3];
                xlRange.Item[1, 1] = st1;
                // The class text is AANAMA followed by ABNAME when ABNAME is not empty. Both come
                // from LEFT JOINs, so a missing match gives an empty string here.
                st2 = dtbl.Rows[i]["AANAMA"].ToString().Trim();
                st3 = dtbl.Rows[i]["ABNAME"].ToString().Trim();
                if (st3.Length > 0) st2 += " " + st3;
                xlRange = xlWorkSheet.Cells[y, 4];
                xlRange.Item[1, 1] = st2;
            }

            // Column 1 of the data rows is centred with a fixed row height of 20; columns 2–4
            // below are right-aligned with an indent.
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 1], xlWorkSheet.Cells[y, 1]);
            xlRange.WrapText = true;
            xlRange.RowHeight = 20;
            xlRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 2], xlWorkSheet.Cells[y, 4]);
            xlRange.WrapText = true;
            xlRange.IndentLevel = 1;
            xlRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // The same six border lines as the heading row draw a grid over every data row, from
            // row 5 to y.
            xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 1], xlWorkSheet.Cells[y, 4]);
            xlRange.WrapText = true;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Selecting A1 leaves the cursor at the top of the sheet after the loop has moved it
            // down row by row.
            xlRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            xlRange.Select();
        }

        /// <summary>
        /// Button handler; the report is built on the UI thread, so the form waits until the
        /// workbook is filled.
        /// </summary>
        private void butNewStud_CS_Click(object sender, EventArgs e)
        {
            Extract_NewStud_CS();
        }

        /// <summary>
        /// Students with ADNEWB = 'Y' get one row each across columns 1–19. iFirst tracks the
        /// current row, iStart the first data row of the current page block, and iNb_St the running
        /// count within the current group.
        /// </summary>
        private void Extract_NewStud_CS()
        {
            Excel.Application xlApp = new Excel.Application();
            xlApp.Visible = true;
            Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];

            xlWorkSheet.DisplayRightToLeft = true;
            // The page is set to landscape with narrow margins. InchesToPoints converts inches to
            // the points that PageSetup expects.
            xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            xlWorkSheet.PageSetup.TopMargin = xlWorkBook.Application.InchesToPoints(0.15);
            xlWorkSheet.PageSetup.BottomMargin = xlWorkBook.Application.InchesToPoints(0.15);
            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.InchesToPoints(0.11);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.InchesToPoints(0.11);
            xlWorkSheet.PageSetup.HeaderMargin = xlWorkBook.Application.InchesToPoints(0.11);
            xlWorkSheet.PageSetup.HeaderMargin = xlWorkBook.Application.InchesToPoints(0.11);
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            string sSQL = "SELECT ADNAME,ADFATH,ADLAST,ADGEND,ADBDAT,ADADDR,ADCADR,ADIDNB,ADNLEB,ADNATI,ADAANB,ADLRES,ADBINM,AANAMA,ADBHNM,ADSCHT FROM CSADPT LEFT JOIN CSAAPT";
            sSQL = sSQL + " ON ADBANB=AABANB AND ADAANB=AANUMB ";
            // The ORDER BY sorts on AAPRIO and ADABNB, not ADAANB, so a group is only a run of
            // consecutive rows sharing ADAANB. A value that comes back after a different one
            // starts a further sheet.
            sSQL = sSQL + "WHERE ADBANB=@banb AND ADNEWB='Y' AND ADQUIT<>'Y' ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            cmd.CommandText = sSQL;
            cmd.Parameters.AddWithValue("@banb", (object)cls_Static.sBANUMB ?? DBNull.Value);
            // The reader keeps the connection open while every row is written to Excel; both are
            // closed only after the loop.
            SqlDataReader dr = cmd.ExecuteReader();
            Excel.Range xlRange;
            // st3 holds the ADAANB of the previous row and starts empty, so the first row takes
            // the first-group branch; st4 is the current group's AANAMA.
            string st1, st2, st3 = "", st4 = "";
            // i is the 1-based index of the sheet in use, and iFirst is the next free row.
            int i = 0, iFirst = 1;
            int iNb_St = 0, iStart = 0;
            while (dr.Read())
            {
                // st1 first holds ADAANB to detect a group change, then is reused for each field
                // written below.
                st1 = dr.GetValue(dr.GetOrdinal("ADAANB")).ToString().Trim();
                if (st3.Length == 0)
                {
                    i++;
                    st4 = dr.GetValue(dr.GetOrdinal("AANAMA")).ToString().Trim();
                    // Excel rejects sheet names that repeat, exceed 31 characters or contain
                    // characters like / or ?, so AANAMA values must satisfy that.
                    xlWorkSheet.Name = st4;
                    Extract_NewStud_CS_HH(xlWorkSheet, st4, iFirst);
                    // The caller reserves 7 rows for Extract_NewStud_CS_HH and 1 for
                    // Extract_NewStud_CS_H. For a new sheet this puts the heading block at rows 1
                    // and 8 and iStart at row 10, where the first student is written.
                    iFirst += 7;
                    Extract_NewStud_CS_H(xlWorkSheet, iFirst);
                    iFirst += 1;
                    iStart = iFirst + 1;
                    iNb_St = 0;
                }
                else if (st1 != st3)
                {
                    // Closes the previous group's block on its sheet, passing the group name,
                    // before moving on; the F method can move iFirst because it takes it by ref.
                    Extract_NewStud_CS_F(xlWorkSheet, iStart, iNb_St, ref iFirst, st4);
                    xlRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
                    xlRange.Select();
                    i++;
                    // The new workbook's existing sheets are reused in order; once they run out, a
                    // sheet is added after the last one.
                    if (i <= xlWorkBook.Sheets.Count) xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[i];
                    else xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets.Add(System.Reflection.Missing.Value, xlWorkBook.Sheets[xlWorkBook.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    st4 = dr.GetValue(dr.GetOrdinal("AANAMA")).ToString().Trim();
                    xlWorkSheet.DisplayRightToLeft = true;
                    xlWorkSheet.Name = st4;
                    xlWorkSheet.Select(Type.Missing);
                    // Each new sheet restarts at row 1 with its own heading block, and the student
                    // count restarts at 0.
                    iFirst = 1;
                    Extract_NewStud_CS_HH(xlWorkSheet, st4, iFirst);
                    iFirst += 7;
                    Extract_NewStud_CS_H(xlWorkSheet, iFirst);
                    iFirst += 1;
                    iStart = iFirst + 1;
                    iNb_St = 0;
                }
                else if (iNb_St % 25 == 0)
                {
                    // Reached when the group already has a multiple of 25 students, for example
                    // when the 26th is about to be written. The block is closed with an empty
                    // name, and numbering continues at 26 instead of restarting.
                    Extract_NewStud_CS_F(xlWorkSheet, iStart, iNb_St, ref iFirst, "");
                    // Two rows are skipped, a horizontal page break goes at the new row, and the
                    // single heading row from Extract_NewStud_CS_H is repeated there; iStart then
                    // points to the next page's first data row.
                    iFirst++;
                    iFirst++;
                    xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 1];
                    xlWorkSheet.HPageBreaks.Add(xlRange);
                    Extract_NewStud_CS_H(xlWorkSheet, iFirst);
                    iFirst++;
                    iStart = iFirst + 1;
                }
                // The group key is stored only after the branch checks, so the next row compares
                // against this row's ADAANB.
                st3 = st1;
                iNb_St++;
                // iFirst moves down one row before each student, so it always points to the row
                // just written.
                iFirst++;
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 1];
                xlRange.Select();
                xlRange.Item[1, 1] = iNb_St.ToString();
                st1 = dr.GetValue(dr.GetOrdinal("ADNAME")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 2];
                xlRange.Item[1, 1] = st1;
                st1 = dr.GetValue(dr.GetOrdinal("ADFATH")).ToString().Trim();
                // The father and last names each fill three merged cells, columns 3–5 and 6–8.
                xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iFirst, 3], xlWorkSheet.Cells[iFirst, 5]);
                xlRange.MergeCells = true;
                xlRange.Item[1, 1] = st1;
                st1 = dr.GetValue(dr.GetOrdinal("ADLAST")).ToString().Trim();
                xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iFirst, 6], xlWorkSheet.Cells[iFirst, 8]);
                xlRange.MergeCells = true;
                xlRange.Item[1, 1] = st1;
                // st2 keeps the gender code for the nationality column below. "F" writes 2; any
                // other value, empty included, writes 1.
                st2 = dr.GetValue(dr.GetOrdinal("ADGEND")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 9];
                if (st2 == "F") xlRange.Item[1, 1] = "2";
                else xlRange.Item[1, 1] = "1";
                st1 = dr.GetValue(dr.GetOrdinal("ADBDAT")).ToString().Trim();
                // An 8-character ADBDAT is split by position: characters 7–8 go to column 10, 5–6
                // to column 11 and 1–4 to column 12. Any other length leaves all three cells
                // empty.
                if (st1.Length == 8)
                {
                    xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 10];
                    xlRange.Item[1, 1] = st1.Substring(6, 2);
                    xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 11];
                    xlRange.Item[1, 1] = st1.Substring(4, 2);
                    xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 12];
                    xlRange.Item[1, 1] = st1.Substring(0, 4);
                }
                // Column 13 gets ADBINM instead of ADADDR only when cls_Static.iSN equals 2210.
                if (cls_Static.iSN == 2210) st1 = dr.GetValue(dr.GetOrdinal("ADBINM")).ToString().Trim();
                else st1 = dr.GetValue(dr.GetOrdinal("ADADDR")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 13];
                xlRange.Item[1, 1] = st1;
                st1 = dr.GetValue(dr.GetOrdinal("ADCADR")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 14];
                xlRange.Item[1, 1] = st1;
                st1 = dr.GetValue(dr.GetOrdinal("ADIDNB")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 15];
                xlRange.Item[1, 1] = st1;
                st1 = dr.GetValue(dr.GetOrdinal("ADBHNM")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 16];
                xlRange.Item[1, 1] = st1;
                // When ADNLEB is "Y" the stored ADNATI is written. Otherwise a fixed text is
                // chosen by the gender code in st2, using the same "F" test as column 9.
                st1 = dr.GetValue(dr.GetOrdinal("ADNLEB")).ToString().Trim();
                if (st1 == "Y")
                {
                    st1 = dr.GetValue(dr.GetOrdinal("ADNATI")).ToString().Trim();
                    xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 17];
                    xlRange.Item[1, 1] = st1;
                }
                else
                {
                    xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 17];
                    if (st2 == "F") xlRange.Item[1, 1] = "لبنانية";
                    else xlRange.Item[1, 1] = "لبناني";
                }
                st1 = dr.GetValue(dr.GetOrdinal("ADLRES")).ToString().Trim();
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 18];
                xlRange.Item[1, 1] = st1;
                st1 = dr.GetValue(dr.GetOrdinal("ADSCHT")).ToString().Trim();
                // An empty ADSCHT is written as 1.
                if (st1.Length == 0) st1 = "1";
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 19];
                xlRange.Item[1, 1] = st1;
            }
            // The reader is closed before the connection is disposed; all writing to Excel has
            // finished by then.
            dr.Close();
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();

            // iStart stays 0 only when the query returned no rows. The first sheet then gets the
            // heading blocks, one numbered row with merged name cells, and a closing block whose
            // group name st4 is still empty.
            if (iStart == 0) {
                Extract_NewStud_CS_HH(xlWorkSheet, st4, iFirst);
                iFirst += 7;
                Extract_NewStud_CS_H(xlWorkSheet, iFirst);
                
                iFirst += 1;
                iStart = iFirst + 1;
                iNb_St = 1;
                iFirst++;
                xlRange = (Excel.Range)xlWorkSheet.Cells[iFirst, 1];
                xlRange.Select();
                xlRange.Item[1, 1] = iNb_St.ToString();
                xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iFirst, 3], xlWorkSheet.Cells[iFirst, 5]);
                xlRange.MergeCells = true;
                xlRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iFirst, 6], xlWorkSheet.Cells[iFirst, 8]);
                xlRange.MergeCells = true;

                Extract_NewStud_CS_F(xlWorkSheet, iStart, iNb_St, ref iFirst, st4);
            }
            else Extract_NewStud_CS_F(xlWorkSheet, iStart, iNb_St, ref iFirst, st4);
            xlRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            xlRange.Select();
            // After A1 is selected on the last sheet, the first sheet is activated, so the
            // workbook opens at its start.
            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            xlWorkSheet.Select(Type.Missing);
            xlRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            xlRange.Select();
        }
    }
}
