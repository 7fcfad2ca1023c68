/*
 * Builds one right-to-left A4 Excel sheet of report cards, one page per selected student of a
 * class, in the order given by cls_Students_Rank. Subjects come from CSAFPT joined with CSAEPT and
 * domain names from CSAVPT; both are loaded once into DT01. For each student the code reloads that
 * student's marks from CSAGPT into the same DT01 rows and writes a header block, one block of rows
 * per subject, and a totals block. The totals block holds sums, averages scaled to iPMax, and
 * result texts. psAGXXXX, checked through bPrintType_Pass, sets how many term columns get filled.
 * One SqlConnection and one SqlCommand serve every query, so each reader is closed before the next
 * one runs.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        private void Extract00(string psAANUMB, string psAANAMA, string psABNUMB, string psABNAME, string psAGXXXX)
        {
            // S, sMax1 and sMax2 start empty and are filled by reference from Get_AAPMXX. S holds
            // the mark scale, and sMax1 and sMax2 are later handed to sGet_Result with the term-1
            // and final averages.
            string S, sMax1, sMax2;

            S = "";
            sMax1 = S;
            sMax2 = S;
            cls_Static.Get_AAPMXX(psAANUMB, ref sMax1, ref sMax2, ref S);

            // A zero scale falls back to 20, so the averages below are scaled to 20 rather than
            // multiplied down to zero.
            int iPMax = cls_Static.iValue(S);
            if (iPMax == 0) iPMax = 20;

            // The rank object fixes the order in which students are printed; sGet_ADNUMB(cc) gives
            // the student number at position cc.
            cls_Students_Rank cStudents_Rank = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGXXXX);

            int i, j, k, r, Di05, Di06, Di07, Pyd1, Pyd2, Pyd3;
            string Di01, Di02, Di03, Di09, Df01, Dif02, Tp01;
            decimal RDMa1, RDMa2, RDMa3;

            // DT01 holds one row per subject of the class and is shared by every student in the
            // loop below; only its mark columns change per student.
            System.Data.DataTable DT01 = new System.Data.DataTable();
            // The connection stays open for the whole method and is disposed after the student
            // loop.
            SqlConnection Cn01 = new SqlConnection(cls_Static.sConStr);
            Cn01.Open();
            SqlCommand Cm01 = Cn01.CreateCommand();

            // These three parameters are shared by the two subject queries and the domain-name
            // query; they are cleared and replaced once the student loop starts.
            Cm01.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Cm01.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            Cm01.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");

            // Every '' AS column is a placeholder, which gives DT01 string columns that later hold
            // the marks, the domain names (_N) and FiR. This first query loads the subjects whose
            // AFEXCL is not 'Y', ordered by AFPRIO.
            Tp01 = "SELECT '' AS FAPNUMB, AFAENB AS FAENUMB, AFEXCL AS FAFEXCL, AFMXMA AS FAFMXMA, AENAME AS FAENAME, AELIVR AS FAELIVR, AFTYPD AS FAFTYPD, AFDSNU AS FAFDSNU, AFMXD1 AS FAFMXD1, AFMXD2 AS FAFMXD2, AFMXD3 AS FAFMXD3, AFMXD4 AS FAFMXD4, '' AS FAGD1P1, '' AS FAGD1P2, '' AS FAGD1P3, '' AS FAGD1P4, '' AS FAGD1AV, '' AS FAGD2AV, '' AS FAGD12A, '' AS FAGS1E1, '' AS FAGS1AV, '' AS FAGD3P1, '' AS FAGD3P2, '' AS FAGD3P3, '' AS FAGD3P4, '' AS FAGD3AV, '' AS FAGD4AV, '' AS FAGD34A, '' AS FAGS2E2, '' AS FAGS2AV, '' AS FAGS12A, '' AS FAGD1P1_N, '' AS FAGD1P2_N, '' AS FAGD1P3_N, '' AS FAGD1P4_N, '' AS FiR FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL<>'Y' ORDER BY AFPRIO";
            Cm01.CommandText = Tp01;
            SqlDataAdapter Da01 = new SqlDataAdapter(Cm01);
            Da01.Fill(DT01);

            // The same column list lets this second Fill append the AFEXCL = 'Y' subjects to DT01
            // after the others. Included subjects therefore come first and excluded ones last,
            // each group ordered by AFPRIO.
            Tp01 = "SELECT '' AS FAPNUMB, AFAENB AS FAENUMB, AFEXCL AS FAFEXCL, AFMXMA AS FAFMXMA, AENAME AS FAENAME, AELIVR AS FAELIVR, AFTYPD AS FAFTYPD, AFDSNU AS FAFDSNU, AFMXD1 AS FAFMXD1, AFMXD2 AS FAFMXD2, AFMXD3 AS FAFMXD3, AFMXD4 AS FAFMXD4, '' AS FAGD1P1, '' AS FAGD1P2, '' AS FAGD1P3, '' AS FAGD1P4, '' AS FAGD1AV, '' AS FAGD2AV, '' AS FAGD12A, '' AS FAGS1E1, '' AS FAGS1AV, '' AS FAGD3P1, '' AS FAGD3P2, '' AS FAGD3P3, '' AS FAGD3P4, '' AS FAGD3AV, '' AS FAGD4AV, '' AS FAGD34A, '' AS FAGS2E2, '' AS FAGS2AV, '' AS FAGS12A, '' AS FAGD1P1_N, '' AS FAGD1P2_N, '' AS FAGD1P3_N, '' AS FAGD1P4_N, '' AS FiR FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL='Y' ORDER BY AFPRIO";
            Cm01.CommandText = Tp01;
            Da01.SelectCommand = Cm01;
            Da01.Fill(DT01);

            string g, Dg01, Dg02, Dg03, Dg04;

            // Loads the domain names for every subject of the class; AVINDX numbers the domain
            // within its subject.
            Tp01 = "SELECT AVAENB, AVINDX, AVNAME FROM CSAVPT WHERE AVBANB=@BANUMB AND AVCACD=@CACODE AND AVAANB=@AANUMB ORDER BY AVAENB, AVINDX";
            Cm01.CommandText = Tp01;

            SqlDataReader Dr01 = Cm01.ExecuteReader();

            while (Dr01.Read()) {
                g = Dr01.GetValue(Dr01.GetOrdinal("AVAENB")).ToString().Trim();
                Dg03 = Dr01.GetValue(Dr01.GetOrdinal("AVINDX")).ToString().Trim();
                Dg04 = Dr01.GetValue(Dr01.GetOrdinal("AVNAME")).ToString().Trim();
                // Only the first DT01 row with the same subject number gets the name, because of
                // the break. Indexes "01" to "04" fill FAGD1P1_N to FAGD1P4_N, and any other index
                // is read but dropped.
                for (k = 0; k < DT01.Rows.Count; k++)
                {
                    if (DT01.Rows[k]["FAENUMB"].ToString().Trim() == g)
                    {
                        if (Dg03 == "01") DT01.Rows[k]["FAGD1P1_N"] = Dg04;
                        else if (Dg03 == "02") DT01.Rows[k]["FAGD1P2_N"] = Dg04;
                        else if (Dg03 == "03") DT01.Rows[k]["FAGD1P3_N"] = Dg04;
                        else if (Dg03 == "04") DT01.Rows[k]["FAGD1P4_N"] = Dg04;
                        break;
                    }
                }
            }
            // The reader must be closed before Cm01 runs another query, since a SqlConnection
            // allows only one open reader unless multiple active result sets are enabled.
            Dr01.Close();

            Microsoft.Office.Interop.Excel.Application objExcel;
            Microsoft.Office.Interop.Excel.Workbook objBook;
            Microsoft.Office.Interop.Excel.Worksheet objSheet;
            Microsoft.Office.Interop.Excel.Range objRange;

            // Excel is made visible at once, so the user watches the sheet being built.
            objExcel = new Microsoft.Office.Interop.Excel.Application();
            objExcel.Visible = true;

            // Adds a default workbook and writes everything to its first sheet.
            objBook = objExcel.Workbooks.Add(System.Type.Missing);
            objSheet = (Microsoft.Office.Interop.Excel.Worksheet)objBook.Sheets[1];

            // The sheet reads right to left, so column 1 sits on the right edge of the printed
            // card.
            objSheet.DisplayRightToLeft = true;
            objSheet.PageSetup.TopMargin = objBook.Application.InchesToPoints(0.1);
            objSheet.PageSetup.BottomMargin = objBook.Application.InchesToPoints(0.1);
            objSheet.PageSetup.LeftMargin = objBook.Application.InchesToPoints(0.25);
            objSheet.PageSetup.RightMargin = objBook.Application.InchesToPoints(0.25);
            objSheet.PageSetup.HeaderMargin = objBook.Application.InchesToPoints(0.25);
            objSheet.PageSetup.HeaderMargin = objBook.Application.InchesToPoints(0.25);
            objSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            // Prints at 38 percent so that a 16-column card fits the A4 page width.
            objSheet.PageSetup.Zoom = 38;

            // Excel rejects sheet names longer than 31 characters or containing characters such as
            // / \ ? * [ ], so such characters are replaced and the name is cut to 31 characters.
            objSheet.Name = sSheetName(psAANAMA + psABNAME);

            // Rmax is the current row cursor on the single sheet. It only moves down, and each
            // student's block starts where the previous one ended.
            int Rmax;
            Rmax = 1;

            for (int cc = 0; cc < cStudents_Rank.iGet_RanksCount(); cc++)
            {
                Di01 = cStudents_Rank.sGet_ADNUMB(cc);
                i = -1;
                // Finds the student's row index in DT00_ADNUMBs by comparing column F03 with the
                // student number. DoEvents keeps the form responsive during the scan.
                for (k = 0; k < DT00_ADNUMBs.Rows.Count; k++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (DT00_ADNUMBs.Rows[k]["F03"].ToString() == Di01)
                    {
                        i = k;
                        break;
                    }
                }
                // Students missing from DT00_ADNUMBs are skipped. The same index i is then used on
                // DGV00, which assumes both hold their rows in the same order.
                if (i < 0) continue;
                // Only students whose first grid cell reads "T" are printed, and cell 2 supplies
                // the name shown on the card.
                if (DGV00.Rows[i].Cells[0].Value.ToString() != "T") continue;
                Di02 = DGV00.Rows[i].Cells[2].Value.ToString();

                // Only ADGEND is read from this query. It becomes Di09, the gender value passed to
                // sGet_Result, and is empty when the student has no CSADPT row.
                Tp01 = "SELECT ADBNUM, ADBDAT, ADBPLA, ADGEND FROM CSADPT WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
                // Clearing is required because this query uses @ADNUMB and has no use for @AANUMB;
                // adding an existing name again would give the command a duplicate parameter.
                Cm01.Parameters.Clear();
                Cm01.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                Cm01.Parameters.AddWithValue("@ADNUMB", Di01 ?? "");
                Cm01.CommandText = Tp01;
                Dr01 = Cm01.ExecuteReader();
                if (Dr01.Read()) Di09 = Dr01.GetValue(Dr01.GetOrdinal("ADGEND")).ToString().Trim();
                else Di09 = "";
                Dr01.Close();

                // Column widths apply to whole columns, so setting them on each student's first
                // row sets the same widths again each time. This row also gets height 20.25 as a
                // spacer at the top of each page.
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 1];
                objRange.ColumnWidth = 19.43;
                objRange.RowHeight = 20.25;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 2];
                objRange.ColumnWidth = 17.57;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 3];
                objRange.ColumnWidth = 17.29;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 4];
                objRange.ColumnWidth = 19.71;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 5];
                objRange.ColumnWidth = 10.71;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 6];
                objRange.ColumnWidth = 10.71;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 7];
                objRange.ColumnWidth = 14.29;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 8];
                objRange.ColumnWidth = 14.29;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 9];
                objRange.ColumnWidth = 14.43;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 10];
                objRange.ColumnWidth = 19.57;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 11];
                objRange.ColumnWidth = 19.57;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 12];
                objRange.ColumnWidth = 10.71;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 13];
                objRange.ColumnWidth = 14.29;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 14];
                objRange.ColumnWidth = 14.43;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 15];
                objRange.ColumnWidth = 14.29;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 16];
                objRange.ColumnWidth = 14.29;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 17];
                // Column 17 is a narrow filler holding a single space, just past the 16 columns of
                // the card.
                objRange.ColumnWidth = 0.5;
                objRange.set_Item(1, 1, " ");

                Rmax++;
                // On a merged range, set_Item(1, 1) writes the top-left cell, which Excel shows
                // across the whole merge. The school name sits on row R+1 when the student block
                // starts at row R.
                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 1], objSheet.Cells[Rmax, 4]);
                objRange.MergeCells = true;
                objRange.RowHeight = 27.75;
                objRange.Font.Size = 20;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.set_Item(1, 1, cls_Static.sSchool_Name);

                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 5], objSheet.Cells[Rmax, 11]);
                objRange.MergeCells = true;
                objRange.Font.Size = 16;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.set_Item(1, 1, " التعليم الأساسي : الحلقة " + cls_Static.sGet_sHalka(psAANUMB));

                Rmax++;
                // Rows R+2 to R+4 hold the student name (columns 1-4, three rows merged), the
                // class and section (5-11) and the school year (12-16). The term headings go on
                // row R+4.
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 1];
                objRange.RowHeight = 19.5;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax + 1, 1];
                objRange.RowHeight = 16.5;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax + 2, 1];
                objRange.RowHeight = 21.75;
                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 1], objSheet.Cells[Rmax + 2, 4]);
                objRange.MergeCells = true;
                objRange.Font.Size = 18;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.set_Item(1, 1, "الإسم : " + Di02);

                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 5], objSheet.Cells[Rmax + 1, 11]);
                objRange.MergeCells = true;
                objRange.Font.Size = 18;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                // When bCANUMBs is set, sCAAANM is added after the class name inside the class
                // line.
                if (cls_Static.bCANUMBs) Di03 = "الصف : " + psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME;
                else Di03 = "الصف : " + psAANAMA + " : الشعبة " + psABNAME;
                objRange.set_Item(1, 1, Di03);

                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 12], objSheet.Cells[Rmax + 1, 16]);
                objRange.MergeCells = true;
                objRange.Font.Size = 18;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.set_Item(1, 1, "العام الدراسي " + cls_Static.sSchool_Year);

                // The first-term heading spans columns 5-11, covering the max mark, coursework,
                // exam, average and notes columns of the subject rows.
                objRange = objSheet.get_Range(objSheet.Cells[Rmax + 2, 5], objSheet.Cells[Rmax + 2, 11]);
                objRange.MergeCells = true;
                objRange.Font.Size = 18;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.set_Item(1, 1, "الفصل الأول");
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

                // The second-term heading spans columns 12-15; column 16 is headed by the merged
                // cell made below.
                objRange = objSheet.get_Range(objSheet.Cells[Rmax + 2, 12], objSheet.Cells[Rmax + 2, 15]);
                objRange.MergeCells = true;
                objRange.Font.Size = 18;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.set_Item(1, 1, "الفصل الثاني");
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

                // Moves from row R+2 to R+5, the column-header row, just below the term headings.
                Rmax++;
                Rmax++;
                Rmax++;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 1];
                objRange.RowHeight = 50;
                objRange.set_Item(1, 1, "المادة");

                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 2], objSheet.Cells[Rmax, 4]);
                objRange.MergeCells = true;
                objRange.set_Item(1, 1, "المجالات");

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 5];
                objRange.set_Item(1, 1, "العلامة القصوى");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 6];
                objRange.set_Item(1, 1, "السعي");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 7];
                objRange.set_Item(1, 1, "معدل السعي");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 8];
                objRange.set_Item(1, 1, "الامتحان");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 9];
                objRange.set_Item(1, 1, "المعدل");

                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 10], objSheet.Cells[Rmax, 11]);
                objRange.MergeCells = true;
                objRange.set_Item(1, 1, "ملاحظات");

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 12];
                objRange.set_Item(1, 1, "السعي");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 13];
                objRange.set_Item(1, 1, "معدل السعي");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 14];
                objRange.set_Item(1, 1, "الامتحان");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 15];
                objRange.set_Item(1, 1, "المعدل");

                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 1], objSheet.Cells[Rmax, 15]);
                objRange.Font.Size = 18;
                objRange.WrapText = true;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                // Column 16's header is merged with the term-heading row above it, so the overall
                // final average label spans two rows.
                objRange = objSheet.get_Range(objSheet.Cells[Rmax - 1, 16], objSheet.Cells[Rmax, 16]);
                objRange.MergeCells = true;
                objRange.Font.Size = 18;
                objRange.WrapText = true;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                objRange.set_Item(1, 1, "المعدل العام النهائي");

                // Reloads every subject's marks for the current student. When no CSAGPT row
                // exists, the else branch blanks all mark fields so the previous student's marks
                // cannot carry over into this card.
                for (k = 0; k < DT01.Rows.Count; k++)
                {
                    g = DT01.Rows[k]["FAENUMB"].ToString().Trim();

                    Tp01 = "SELECT AGD1P1, AGD1P2, AGD1P3, AGD1P4, AGD1AV, AGD2AV, AGD12A, AGS1E1, AGS1AV, AGD3P1, AGD3P2, AGD3P3, AGD3P4, AGD3AV, AGD4AV, AGD34A, AGS2E2, AGS2AV, AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                    // A fresh parameter set is needed for each subject because @AENUMB changes.
                    // Di01 is the current student's number.
                    Cm01.Parameters.Clear();
                    Cm01.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    Cm01.Parameters.AddWithValue("@ADNUMB", Di01 ?? "");
                    Cm01.Parameters.AddWithValue("@AENUMB", g);
                    Cm01.CommandText = Tp01;
                    Dr01 = Cm01.ExecuteReader();
                    if (Dr01.Read())
                    {
                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD1P1")).ToString().Trim();
                        DT01.Rows[k]["FAGD1P1"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD1P2")).ToString().Trim();
                        DT01.Rows[k]["FAGD1P2"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD1P3")).ToString().Trim();
                        DT01.Rows[k]["FAGD1P3"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD1P4")).ToString().Trim();
                        DT01.Rows[k]["FAGD1P4"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD1AV")).ToString().Trim();
                        DT01.Rows[k]["FAGD1AV"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD2AV")).ToString().Trim();
                        DT01.Rows[k]["FAGD2AV"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD12A")).ToString().Trim();
                        DT01.Rows[k]["FAGD12A"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGS1E1")).ToString().Trim();
                        DT01.Rows[k]["FAGS1E1"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGS1AV")).ToString().Trim();
                        DT01.Rows[k]["FAGS1AV"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD3P1")).ToString().Trim();
                        DT01.Rows[k]["FAGD3P1"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD3P2")).ToString().Trim();
                        DT01.Rows[k]["FAGD3P2"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD3P3")).ToString().Trim();
                        DT01.Rows[k]["FAGD3P3"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD3P4")).ToString().Trim();
                        DT01.Rows[k]["FAGD3P4"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD3AV")).ToString().Trim();
                        DT01.Rows[k]["FAGD3AV"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD4AV")).ToString().Trim();
                        DT01.Rows[k]["FAGD4AV"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGD34A")).ToString().Trim();
                        DT01.Rows[k]["FAGD34A"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGS2E2")).ToString().Trim();
                        DT01.Rows[k]["FAGS2E2"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGS2AV")).ToString().Trim();
                        DT01.Rows[k]["FAGS2AV"] = Dg02;

                        Dg02 = Dr01.GetValue(Dr01.GetOrdinal("AGS12A")).ToString().Trim();
                        DT01.Rows[k]["FAGS12A"] = Dg02;
                    }
                    else
                    {
                        DT01.Rows[k]["FAGD1P1"] = "";
                        DT01.Rows[k]["FAGD1P2"] = "";
                        DT01.Rows[k]["FAGD1P3"] = "";
                        DT01.Rows[k]["FAGD1P4"] = "";
                        DT01.Rows[k]["FAGD1AV"] = "";
                        DT01.Rows[k]["FAGD2AV"] = "";
                        DT01.Rows[k]["FAGD12A"] = "";
                        DT01.Rows[k]["FAGS1E1"] = "";
                        DT01.Rows[k]["FAGS1AV"] = "";
                        DT01.Rows[k]["FAGD3P1"] = "";
                        DT01.Rows[k]["FAGD3P2"] = "";
                        DT01.Rows[k]["FAGD3P3"] = "";
                        DT01.Rows[k]["FAGD3P4"] = "";
                        DT01.Rows[k]["FAGD3AV"] = "";
                        DT01.Rows[k]["FAGD4AV"] = "";
                        DT01.Rows[k]["FAGD34A"] = "";
                        DT01.Rows[k]["FAGS2E2"] = "";
                        DT01.Rows[k]["FAGS2AV"] = "";
                        DT01.Rows[k]["FAGS12A"] = "";
                    }
                    Dr01.Close();
                }

                // These sums are reset for each student. Di07, Di05 and Di06 add up the max marks
                // of subjects that have a term-1, term-2 or final average, and RDMa1, RDMa2 and
                // RDMa3 add up those averages.
                Dg02 = Dg03 = Dg04 = "";
                Di05 = Di06 = Di07 = Pyd1 = Pyd2 = Pyd3 = 0;
                RDMa3 = RDMa2 = RDMa1 = 0;

                // r remembers the first subject row so the whole subject area can be formatted
                // after the loop.
                r = Rmax + 1;

                for (j = 0; j < DT01.Rows.Count; j++)
                {
                    // FiR gets the sheet row of the subject's first line, but only for subjects
                    // not flagged 'Y'. Excluded subjects keep an empty FiR, yet they still add to
                    // the sums below.
                    DT01.Rows[j]["FiR"] = "";

                    Df01 = DT01.Rows[j]["FAFEXCL"].ToString().Trim();
                    Dif02 = DT01.Rows[j]["FAENAME"].ToString().Trim();

                    Di03 = DT01.Rows[j]["FAFDSNU"].ToString().Trim();
                    // k is the subject's domain count and the number of sheet rows it takes; a
                    // zero or blank FAFDSNU still gets one row. k must stay within 1 to 4, because
                    // DT01 only has part columns 1 to 4 and a higher count makes the column lookup
                    // throw.
                    k = cls_Static.iValue(Di03);
                    if (k == 0) k = 1;

                    // Rmax now points at the subject's first row. For example, with the header on
                    // row 6, a subject with 3 domains takes rows 7-9 and the next subject starts
                    // at row 10.
                    Rmax++;
                    if (Df01 != "Y") DT01.Rows[j]["FiR"] = Rmax.ToString();

                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 1], objSheet.Cells[Rmax + k - 1, 1]);
                    objRange.MergeCells = true;
                    objRange.Select();
                    // Setting the height on the merged range gives each of the k rows a height of
                    // 50.
                    objRange.RowHeight = 50;
                    objRange.set_Item(1, 1, Dif02);

                    // Each domain row gets its name in columns 2-4, its first-term part mark in
                    // column 6 and its second-term part mark in column 12.
                    for (int rr = 0; rr < k; rr++)
                    {
                        objRange = objSheet.get_Range(objSheet.Cells[Rmax + rr, 2], objSheet.Cells[Rmax + rr, 4]);
                        objRange.MergeCells = true;
                        objRange.WrapText = true;
                        objRange.set_Item(1, 1, DT01.Rows[j]["FAGD1P" + (rr + 1).ToString() + "_N"]);

                        objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax + rr, 6];
                        objRange.set_Item(1, 1, DT01.Rows[j]["FAGD1P" + (rr + 1).ToString()].ToString().Trim());

                        objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax + rr, 12];
                        objRange.set_Item(1, 1, DT01.Rows[j]["FAGD3P" + (rr + 1).ToString()].ToString().Trim());
                    }

                    // Dg02 keeps the subject's max mark, which is both written to column 5 and
                    // added to the denominators below whenever an average is counted.
                    Dg02 = DT01.Rows[j]["FAFMXMA"].ToString().Trim();
                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 5], objSheet.Cells[Rmax + k - 1, 5]);
                    objRange.MergeCells = true;
                    objRange.set_Item(1, 1, Dg02);

                    // Column 7 shows FAGD12A. A blank value is not written, so the cell stays
                    // empty instead of holding an empty string.
                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 7], objSheet.Cells[Rmax + k - 1, 7]);
                    objRange.MergeCells = true;
                    Dif02 = DT01.Rows[j]["FAGD12A"].ToString().Trim();
                    if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                    // The exam, average and notes cells are merged for every subject whatever
                    // psAGXXXX is, so the grid has the same shape on every card.
                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 8], objSheet.Cells[Rmax + k - 1, 8]);
                    objRange.MergeCells = true;
                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 9], objSheet.Cells[Rmax + k - 1, 9]);
                    objRange.MergeCells = true;
                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 10], objSheet.Cells[Rmax + k - 1, 11]);
                    objRange.MergeCells = true;

                    // Each bPrintType_Pass block writes every column up to its own stage: 8-9,
                    // then 13, 14, 15 and 16. A card therefore fills as far as the stage accepted
                    // for psAGXXXX, without depending on the earlier blocks.
                    if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                    {
                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 8], objSheet.Cells[Rmax + k - 1, 8]);
                        Dif02 = DT01.Rows[j]["FAGS1E1"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 9], objSheet.Cells[Rmax + k - 1, 9]);
                        objRange.MergeCells = true;
                        Dif02 = DT01.Rows[j]["FAGS1AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            // A term-1 average is counted only when present. Its subject's max
                            // mark then joins Di07, so subjects without a mark do not pull the
                            // average down.
                            Pyd1++;

                            Di07 += cls_Static.iValue(Dg02);
                            RDMa1 += cls_Static.decValue(Dif02);
                        }
                    }

                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 13], objSheet.Cells[Rmax + k - 1, 13]);
                    objRange.MergeCells = true;
                    if (bPrintType_Pass(psAGXXXX, "AGD34A"))
                    {
                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 8], objSheet.Cells[Rmax + k - 1, 8]);
                        Dif02 = DT01.Rows[j]["FAGS1E1"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 9], objSheet.Cells[Rmax + k - 1, 9]);
                        Dif02 = DT01.Rows[j]["FAGS1AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd1++;

                            Di07 += cls_Static.iValue(Dg02);
                            RDMa1 += cls_Static.decValue(Dif02);
                        }

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 13], objSheet.Cells[Rmax + k - 1, 13]);
                        Dif02 = DT01.Rows[j]["FAGD34A"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);
                    }

                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 14], objSheet.Cells[Rmax + k - 1, 14]);
                    objRange.MergeCells = true;
                    if (bPrintType_Pass(psAGXXXX, "AGS2E2"))
                    {
                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 8], objSheet.Cells[Rmax + k - 1, 8]);
                        Dif02 = DT01.Rows[j]["FAGS1E1"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 9], objSheet.Cells[Rmax + k - 1, 9]);
                        Dif02 = DT01.Rows[j]["FAGS1AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd1++;

                            Di07 += cls_Static.iValue(Dg02);
                            RDMa1 += cls_Static.decValue(Dif02);
                        }

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 13], objSheet.Cells[Rmax + k - 1, 13]);
                        Dif02 = DT01.Rows[j]["FAGD34A"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 14], objSheet.Cells[Rmax + k - 1, 14]);
                        Dif02 = DT01.Rows[j]["FAGS2E2"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);
                    }

                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 15], objSheet.Cells[Rmax + k - 1, 15]);
                    objRange.MergeCells = true;
                    if (bPrintType_Pass(psAGXXXX, "AGS2AV"))
                    {
                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 8], objSheet.Cells[Rmax + k - 1, 8]);
                        Dif02 = DT01.Rows[j]["FAGS1E1"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 9], objSheet.Cells[Rmax + k - 1, 9]);
                        Dif02 = DT01.Rows[j]["FAGS1AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd1++;

                            Di07 += cls_Static.iValue(Dg02);
                            RDMa1 += cls_Static.decValue(Dif02);
                        }

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 13], objSheet.Cells[Rmax + k - 1, 13]);
                        Dif02 = DT01.Rows[j]["FAGD34A"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 14], objSheet.Cells[Rmax + k - 1, 14]);
                        Dif02 = DT01.Rows[j]["FAGS2E2"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 15], objSheet.Cells[Rmax + k - 1, 15]);
                        Dif02 = DT01.Rows[j]["FAGS2AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd2++;

                            // Term-2 averages add to RDMa2 and their max marks to Di05 in the same
                            // way.
                            Di05 += cls_Static.iValue(Dg02);
                            RDMa2 += cls_Static.decValue(Dif02);
                        }
                    }

                    objRange = objSheet.get_Range(objSheet.Cells[Rmax, 16], objSheet.Cells[Rmax + k - 1, 16]);
                    objRange.MergeCells = true;
                    if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                    {
                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 8], objSheet.Cells[Rmax + k - 1, 8]);
                        Dif02 = DT01.Rows[j]["FAGS1E1"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 9], objSheet.Cells[Rmax + k - 1, 9]);
                        Dif02 = DT01.Rows[j]["FAGS1AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd1++;

                            Di07 += cls_Static.iValue(Dg02);
                            RDMa1 += cls_Static.decValue(Dif02);
                        }

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 13], objSheet.Cells[Rmax + k - 1, 13]);
                        Dif02 = DT01.Rows[j]["FAGD34A"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 14], objSheet.Cells[Rmax + k - 1, 14]);
                        Dif02 = DT01.Rows[j]["FAGS2E2"].ToString().Trim();
                        if (Dif02.Length > 0) objRange.set_Item(1, 1, Dif02);

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 15], objSheet.Cells[Rmax + k - 1, 15]);
                        Dif02 = DT01.Rows[j]["FAGS2AV"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd2++;

                            Di05 += cls_Static.iValue(Dg02);
                            RDMa2 += cls_Static.decValue(Dif02);
                        }

                        objRange = objSheet.get_Range(objSheet.Cells[Rmax, 16], objSheet.Cells[Rmax + k - 1, 16]);
                        Dif02 = DT01.Rows[j]["FAGS12A"].ToString().Trim();
                        if (Dif02.Length > 0)
                        {
                            objRange.set_Item(1, 1, Dif02);
                            Pyd3++;

                            // Final averages add to RDMa3 and their max marks to Di06.
                            Di06 += cls_Static.iValue(Dg02);
                            RDMa3 += cls_Static.decValue(Dif02);
                        }
                    }

                    // Moves Rmax to the subject's last row, so the next Rmax++ starts the next
                    // subject below it.
                    Rmax += k - 1;
                }

                // Columns 1 and 5-16 of the subject area are centred, while the domain names in
                // columns 2-4 keep their default alignment.
                objRange = objSheet.get_Range(objSheet.Cells[r, 1], objSheet.Cells[Rmax, 1]);
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange = objSheet.get_Range(objSheet.Cells[r, 5], objSheet.Cells[Rmax, 16]);
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                objRange = objSheet.get_Range(objSheet.Cells[r, 1], objSheet.Cells[Rmax, 16]);
                objRange.Font.Size = 18;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                // The parameters are cleared before Cm01 is passed to dDecFinalValue. Its result
                // replaces RDMa3 as the final sum used for both the final average and the printed
                // total.
                Cm01.Parameters.Clear();
                RDMa3 = cls_Static.dDecFinalValue(Cm01, Di01, RDMa3);

                Dg04 = Dg03 = Dg02 = Dg01 = S = string.Empty;
                // Each average is the sum of the subject averages times iPMax, divided by the
                // summed max marks. For example, RDMa1 = 45 over max marks totalling 60 with iPMax
                // = 20 gives 45 * 20 / 60 = 15. A zero denominator leaves the text empty instead
                // of dividing.
                if (Di07 > 0) Dg03 = cls_Static.sMarkDispValue(RDMa1 * iPMax / Di07);
                if (Di05 > 0) Dg04 = cls_Static.sMarkDispValue(RDMa2 * iPMax / Di05);
                if (Di06 > 0) Dg02 = cls_Static.sMarkDispValue(RDMa3 * iPMax / Di06);

                // Dg01 is the term-1 result and S the final result. Each comes from an average,
                // the gender value Di09 and the matching value from Get_AAPMXX.
                Dg01 = cls_Static.sGet_Result(Dg03, Di09, sMax1);
                S = cls_Static.sGet_Result(Dg02, Di09, sMax2);

                // The totals block takes three rows, T to T+2. Row T holds the final result text,
                // the three sums and the "total" labels in columns 8 and 14.
                Rmax++;
                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 2], objSheet.Cells[Rmax, 4]);
                objRange.MergeCells = true;
                objRange.RowHeight = 50;
                objRange.set_Item(1, 1, "النتيجة النهائية : " + S);

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 8];
                objRange.set_Item(1, 1, "المجموع :");

                if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                {
                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 9];
                    objRange.set_Item(1, 1, RDMa1);

                    // The term-1 result text goes two rows down in column 9, on the same row as
                    // the final-average label.
                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax + 2, 9];
                    objRange.set_Item(1, 1, Dg01);
                }

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 14];
                objRange.set_Item(1, 1, "المجموع :");
                // This stage also writes RDMa1 in column 9, so the term-1 sum appears even when
                // the AGS1AV check above did not pass.
                if (bPrintType_Pass(psAGXXXX, "AGS2AV"))
                {
                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 9];
                    objRange.set_Item(1, 1, RDMa1);
                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 15];
                    objRange.set_Item(1, 1, RDMa2);
                }

                if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                {
                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 9];
                    objRange.set_Item(1, 1, RDMa1);

                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 15];
                    objRange.set_Item(1, 1, RDMa2);

                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 16];
                    objRange.set_Item(1, 1, RDMa3);
                }

                // Row T+1 holds the stamp and signature line and the three averages, with term 1
                // in column 9, term 2 in column 15 and the final average in column 16.
                Rmax++;
                objRange = objSheet.get_Range(objSheet.Cells[Rmax, 2], objSheet.Cells[Rmax, 4]);
                objRange.MergeCells = true;
                objRange.RowHeight = 50;
                objRange.set_Item(1, 1, "خاتم المدرسة وتوقيع الإدارة : ...............");

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 8];
                objRange.set_Item(1, 1, "المعدل 1 :");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 9];
                objRange.set_Item(1, 1, Dg03);

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 14];
                objRange.set_Item(1, 1, "المعدل 2 :");
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 15];
                objRange.set_Item(1, 1, Dg04);
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 16];
                // Column 16 of this row shows the final average Dg02.
                objRange.set_Item(1, 1, Dg02);

                // Row T+2 labels the final average written just above it in column 16.
                Rmax++;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 16];
                objRange.RowHeight = 50;
                objRange.set_Item(1, 1, "المعدل النهائي");

                objRange = objSheet.get_Range(objSheet.Cells[Rmax - 2, 2], objSheet.Cells[Rmax, 16]);
                objRange.WrapText = true;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;

                // Boxes the term-1 total and average cells (rows T to T+1, columns 8-9); the next
                // border block does the same for columns 14-16.
                objRange = objSheet.get_Range(objSheet.Cells[Rmax - 2, 8], objSheet.Cells[Rmax - 1, 9]);
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                objRange = objSheet.get_Range(objSheet.Cells[Rmax - 2, 2], objSheet.Cells[Rmax, 16]);
                objRange.WrapText = true;
                objRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = XlVAlign.xlVAlignCenter;

                objRange = objSheet.get_Range(objSheet.Cells[Rmax - 2, 14], objSheet.Cells[Rmax - 1, 16]);
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 16];
                objRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                objRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

                // The font is set from row 1, so each student re-applies it to the earlier blocks
                // as well, with no change to them.
                objRange = objSheet.get_Range(objSheet.Cells[1, 1], objSheet.Cells[Rmax, 16]);
                objRange.Font.Name = "Arial";
                objRange.Font.Bold = true;
                objRange.Font.Size = 18;

                // The page break goes at the row after the totals. The next student's block starts
                // on that row, so each card begins on a new printed page.
                Rmax++;
                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[Rmax, 1];
                objSheet.HPageBreaks.Add(objRange);
            }

            // Dr01 is the last reader opened, already closed, and disposing the connection also
            // closes it.
            Dr01.Dispose();
            Cm01.Dispose();
            Cn01.Dispose();

            objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[1, 1];
            objRange.Select();
            // Page break preview shows one page per student, with the view scrolled back to cell
            // A1.
            objExcel.ActiveWindow.View = XlWindowView.xlPageBreakPreview;
        }

        /// <summary>
        /// Replaces each character in the list with '_' and keeps at most the first 31 characters.
        /// For example, a class name "7" plus section "B/2" gives "7B_2".
        /// </summary>
        private static string sSheetName(string s)
        {
            foreach (char c in new char[] { '/', '\\', '?', '*', '[', ']', ':' }) s = s.Replace(c, '_');
            return s.Length > 31 ? s.Substring(0, 31) : s;
        }
    }
}
