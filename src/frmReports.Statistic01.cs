/*
 * Produces a fee-collection return as one Excel sheet. It has heading lines in rows 1 to 8, four
 * grade tables filled from COUNT queries on CSADPT, a level summary, two blank contribution grids,
 * a treasury-fee block and a signature area. The data comes from 72 scalar queries, six per grade
 * for twelve ADAANB codes, all run on one open command whose @BANUMB and @CACODE values are set
 * once. Each count is kept in a local named n plus the grade's group index and a slot digit 1 to
 * 6, so table 5 can add them without reading the sheet back. Only Excel formulas compute row and
 * column totals.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Builds the fee-return workbook in a visible Excel instance and fills it top to bottom.
        /// The row cursor i is the only record of layout. Every relative formula and every border
        /// range assumes the exact rows and increments below, so adding or removing a row in one
        /// block shifts all the blocks after it.
        /// </summary>
        private void Extract_Statistic01()
        {
            // Excel is started and left visible so the user can review and save the sheet. Nothing
            // here saves or closes the workbook.
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application();
            // The window is shown before any cell is written, so the user sees the sheet fill
            // while the queries run.
            oXL.Visible = true;
            // Sheets[1] is the first worksheet of the new workbook. The indexer returns object,
            // which is why the cast is needed.
            Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Add(System.Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets[1];

            // Right-to-left is set before any writing, so column 1 appears at the right edge,
            // matching the Arabic headings.
            oSheet.DisplayRightToLeft = true;
            // Only the paper size is set. No orientation is given, so the page keeps Excel's
            // default.
            oSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;

            #region Write Book Data

            // Each heading row merges its cells first and then writes into item (1,1). A merged
            // range keeps only its top-left value, so text must go to that cell.
            Microsoft.Office.Interop.Excel.Range range = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 5]);
            // Rows 1 and 2 merge only columns 1 to 5, so these two lines cover part of the width,
            // while row 3 spans all eight columns.
            range.MergeCells = true;
            range.Font.Size = 16;
            range.Font.Bold = true;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "الجمهورية اللبنانية");

            // Row 2 copies the styling of row 1 exactly, so a change to one of these heading lines
            // should be made to both.
            range = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 5]);
            range.MergeCells = true;
            range.Font.Size = 16;
            range.Font.Bold = true;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "وزارة التربية والتعليم العالي");

            // Row 3 is the only heading line that is centred horizontally and given a fixed
            // height, 25 points.
            range = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 8]);
            range.MergeCells = true;
            range.RowHeight = 25;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "جانب رئيسة المنطقة التربوية في الشمال المحترمة");

            // Rows 4 and 5 each pair a bold underlined label in column 2 with a value merged over
            // columns 3 to 8. Column 1 stays empty on these rows.
            range = oSheet.Cells[4, 2];
            range.Font.Bold = true;
            range.Font.Underline = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            range.set_Item(1, 1, "الموضوع :");

            range = oSheet.get_Range(oSheet.Cells[4, 3], oSheet.Cells[4, 8]);
            range.MergeCells = true;
            // The school year is appended to the subject text as it stands. A null value becomes
            // an empty string under C# string concatenation.
            range.set_Item(1, 1, "بيان جباية الرسوم المدرسية للعام الدراسي " + cls_Static.sSchool_Year);

            range = oSheet.Cells[5, 2];
            range.Font.Bold = true;
            range.Font.Underline = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            range.set_Item(1, 1, "المرجع :");

            range = oSheet.get_Range(oSheet.Cells[5, 3], oSheet.Cells[5, 8]);
            range.MergeCells = true;
            // The reference line carries the school name read from cls_Static.
            range.set_Item(1, 1, cls_Static.sSchool_Name);

            // Row 6 is skipped. Row 7 repeats the school year inside the covering sentence, built
            // the same way as the subject on row 4.
            range = oSheet.get_Range(oSheet.Cells[7, 3], oSheet.Cells[7, 8]);
            range.MergeCells = true;
            range.set_Item(1, 1, "نرفع لجانبكم ربطا وعلى اربع نسخ بيان بعدد التلاميذة المسجلين في المدرسة للعام الدراسي " + cls_Static.sSchool_Year);

            // Row 8 closes the introduction in columns 1 and 2. Row 9 stays empty.
            range = oSheet.get_Range(oSheet.Cells[8, 1], oSheet.Cells[8, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "و المفصلين على الشكل التالي :");

            // Table 1 starts at row 10, leaving row 9 blank under the header text. The later
            // border ranges count back from i, so changing this start value moves every table
            // together.
            int i = 10;

            // One connection and one command serve every count query in this method. The
            // connection must stay open until the last ExecuteScalar call.
            SqlConnection con = new SqlConnection(cls_Static.sConStr);
            con.Open();
            // CreateCommand binds the command to con, so every ExecuteScalar below runs on this
            // one connection.
            SqlCommand cmd = con.CreateCommand();
            // The parameters are added once and stay attached to the command while CommandText is
            // swapped below. Null session values are sent as empty strings, which match no row
            // with a non-empty code rather than failing.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? string.Empty);

            // Each query counts pupils of one grade (ADAANB) for the current ADBANB and ADCACD
            // pair. COUNT always returns one integer row, so the int cast holds even when no row
            // matches, giving 0.
            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG1' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n01 holds slot 1 of the first grade and is written to column 2 of row 12.
            // LEN(ADSHOU)=0 also matches values made only of spaces, because SQL Server's LEN
            // ignores trailing blanks. A NULL ADSHOU fails both =0 and >0, so such rows are in
            // neither slot 1 nor slot 2.
            int n01 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG1' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            // Slot 2 is written to column 3 of row 12. A NULL ADNLEB fails both ADNLEB<>'Y' and
            // ADNLEB='Y', so such rows fall outside slots 1, 2 and 6, although slots 3 to 5 can
            // still count them.
            int n02 = (int)cmd.ExecuteScalar();

            // The column 4 to 6 counts filter only on ADBGNB and do not test ADNLEB or ADSHOU.
            // Their results are therefore independent of the column 2 and 3 filters.
            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG1' AND ADBGNB='0000000005' ";
            // Slot 3 goes to column 4. The three ADBGNB codes are queried in the order 5, 7, 6,
            // matching columns 4, 5 and 6. Swapping two of these queries would swap two columns in
            // every grade row.
            int n03 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG1' AND ADBGNB='0000000007' ";
            // Slot 4 goes to column 5, under the fifth heading of the header row.
            int n04 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG1' AND ADBGNB='0000000006' ";
            // Slot 5 goes to column 6. The same code order, 5, 7, 6, is repeated for every grade
            // below.
            int n05 = (int)cmd.ExecuteScalar();

            // The last category takes ADNLEB='Y' rows whose ADBGNB is none of the three codes
            // counted in columns 4 to 6. A NULL ADBGNB fails NOT IN, so those rows are not counted
            // here.
            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG1' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            // ExecuteScalar returns the single COUNT value boxed as an int. Changing a query to
            // COUNT_BIG would return a long, and this unboxing cast would then throw.
            int n06 = (int)cmd.ExecuteScalar();

            // Grey title band: theme colour Dark1 with a negative tint gives a darker shade of the
            // theme background. The same pair is repeated for every table title.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "اعداد تلامذة الروضات");
            // i becomes 11, the header row of table 1.
            i++;

            // Header row of the table. Setting ColumnWidth on this cell widens all of column 1 for
            // the whole sheet, which leaves room for the grade labels.
            range = oSheet.Cells[i, 1];
            // Setting RowHeight on one cell sets the height of the whole of row 11.
            range.RowHeight = 30;
            range.ColumnWidth = 15;
            range.set_Item(1, 1, "جدول رقم 1");

            range = oSheet.Cells[i, 2];
            // Columns 2 to 8 get the same seven headings in all seven tables. Count slot k of a
            // grade row lands in column k+1 beneath these headings.
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            // The header labels wrap inside the 30-point row height set on column 1 of this row.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            // i becomes 12, the first grade row of table 1.
            i++;

            // Grade rows write the counts as numbers. Only the total column uses formulas.
            range = oSheet.Cells[i, 1];
            // Row 12 holds the first kindergarten grade, counted with ADAANB 'KG1'.
            range.set_Item(1, 1, "الروضة الاولى");

            range = oSheet.Cells[i, 2];
            // The counts are passed as boxed ints, so the cells hold numbers that the SUM formulas
            // can add.
            range.set_Item(1, 1, n01);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n02);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n03);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n04);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n05);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n06);

            range = oSheet.Cells[i, 8];
            // R1C1 relative formula: it sums the six cells to the left on the same row (columns 2
            // to 7). Written into column 8 it resolves to B:G of that row, for example 4+1+0+2+0+3
            // = 10. It only works in column 8.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            // i becomes 13 for the second grade row.
            i++;

            // The same command and parameters are reused. Only CommandText changes, and @BANUMB
            // and @CACODE keep the values set before the first query.
            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG2' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n11 to n16 fill row 13 for ADAANB 'KG2', with slots 1 to 6 laid out as in the first
            // grade.
            int n11 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG2' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n12 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG2' AND ADBGNB='0000000005' ";
            int n13 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG2' AND ADBGNB='0000000007' ";
            int n14 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG2' AND ADBGNB='0000000006' ";
            int n15 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG2' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n16 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 13. The label and the six counts use the same columns as row 12.
            range.set_Item(1, 1, "الروضة الثانية");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n11);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n12);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n13);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n14);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n15);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n16);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            // i becomes 14.
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG3' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n21 to n26 fill row 14 for ADAANB 'KG3', the last grade of table 1.
            int n21 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG3' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n22 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG3' AND ADBGNB='0000000005' ";
            int n23 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG3' AND ADBGNB='0000000007' ";
            int n24 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG3' AND ADBGNB='0000000006' ";
            int n25 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='KG3' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n26 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 14.
            range.set_Item(1, 1, "الروضة الثالثة");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n21);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n22);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n23);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n24);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n25);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n26);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            // i becomes 15, the total row of table 1.
            i++;

            // The total row sums the three rows directly above, R[-3] to R[-1]. This is tied to
            // exactly three grade rows per table. A fourth grade row needs R[-4], as in table 5.
            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.Cells[i, 2];
            // In row 15 this adds rows 12 to 14 of the same column, for example 5 + 7 + 6 = 18.
            // That is the same 18 that row 40 of table 5 computes in C# from n01, n11 and n21.
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 8];
            // Column 8 of the total row sums the three row totals. It equals the sum of columns 2
            // to 7 on this row, because both add the same 18 cells.
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // Centres the three grade rows and the total row, i-3 to i. The header row was centred
            // when it was written.
            range = oSheet.get_Range(oSheet.Cells[(i - 3), 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // i-5 reaches back to the grey title row. The bordered block covers the title, the
            // header, three grade rows and the total: 6 rows.
            range = oSheet.get_Range(oSheet.Cells[(i - 5), 1], oSheet.Cells[i, 8]);
            // The border range here is rows 10 to 15. These six calls set the same six edges that
            // the social-affairs helpers draw by looping over aBorders.
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            // Two increments leave one blank row between tables.
            i++;
            // i becomes 17, where table 2 starts.
            i++;

            // Basic grades use codes '01' to '09' in ADAANB, where the kindergarten grades used
            // 'KG1' to 'KG3'. The query shapes are otherwise identical.
            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='01' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n31 to n36 belong to ADAANB '01' and fill row 19, the first grade row of table 2.
            int n31 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='01' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n32 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='01' AND ADBGNB='0000000005' ";
            int n33 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='01' AND ADBGNB='0000000007' ";
            int n34 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='01' AND ADBGNB='0000000006' ";
            int n35 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='01' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n36 = (int)cmd.ExecuteScalar();

            // The queries for the first grade of a table run before its title is written. Only the
            // count values are needed later, so the order of querying and writing does not affect
            // the cells.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            // Row 17 is the title band of table 2, styled like row 10.
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "اعداد تلامذة الحلقة الاولى");
            i++;

            range = oSheet.Cells[i, 1];
            // Select moves the active cell in the visible Excel window. It has no effect on the
            // values written.
            range.Select();
            // Row 18 is the header row of table 2 and gets the same 30-point height as row 11.
            // Column 1 already has its width from table 1.
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 2");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            i++;

            range = oSheet.Cells[i, 1];
            // Row 19 holds the first basic grade.
            range.set_Item(1, 1, "الاول اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n31);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n32);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n33);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n34);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n35);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n36);

            range = oSheet.Cells[i, 8];
            // Row total for row 19, adding columns 2 to 7.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='02' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n41 to n46 belong to ADAANB '02' and fill row 20.
            int n41 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='02' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n42 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='02' AND ADBGNB='0000000005' ";
            int n43 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='02' AND ADBGNB='0000000007' ";
            int n44 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='02' AND ADBGNB='0000000006' ";
            int n45 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='02' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n46 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 20 in the same column layout as row 19.
            range.set_Item(1, 1, "الثاني اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n41);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n42);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n43);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n44);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n45);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n46);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='03' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n51 to n56 belong to ADAANB '03' and fill row 21, the last grade row of table 2.
            int n51 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='03' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n52 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='03' AND ADBGNB='0000000005' ";
            int n53 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='03' AND ADBGNB='0000000007' ";
            int n54 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='03' AND ADBGNB='0000000006' ";
            int n55 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='03' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n56 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 21.
            range.set_Item(1, 1, "الثالث اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n51);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n52);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n53);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n54);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n55);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n56);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            // Row 22 is the total row of table 2. Each of its formulas adds rows 19 to 21 above
            // it.
            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // Centres rows 19 to 22.
            range = oSheet.get_Range(oSheet.Cells[(i - 3), 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Borders rows 17 to 22: the title, the header, three grades and the total.
            range = oSheet.get_Range(oSheet.Cells[(i - 5), 1], oSheet.Cells[i, 8]);
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 24 for table 3.
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='04' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n61 to n66 belong to ADAANB '04' and fill row 26, the first grade row of table 3.
            int n61 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='04' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n62 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='04' AND ADBGNB='0000000005' ";
            int n63 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='04' AND ADBGNB='0000000007' ";
            int n64 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='04' AND ADBGNB='0000000006' ";
            int n65 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='04' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n66 = (int)cmd.ExecuteScalar();

            // Row 24 is the title band of table 3.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "اعداد تلامذة الحلقة الثانية");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 25 is the header of table 3.
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 3");
            // Here Select runs after the write, whereas in table 2 it runs before. The order has
            // no effect on the cell.
            range.Select();

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            i++;

            range = oSheet.Cells[i, 1];
            // This grade label is written as it stands and is not compared with anything else in
            // the code.
            range.set_Item(1, 1, "الرابع اساسي");

            range = oSheet.Cells[i, 2];
            // Writes row 26.
            range.set_Item(1, 1, n61);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n62);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n63);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n64);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n65);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n66);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='05' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n71 to n76 belong to ADAANB '05' and fill row 27.
            int n71 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='05' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n72 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='05' AND ADBGNB='0000000005' ";
            int n73 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='05' AND ADBGNB='0000000007' ";
            int n74 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='05' AND ADBGNB='0000000006' ";
            int n75 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='05' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n76 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 27.
            range.set_Item(1, 1, "الخامس اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n71);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n72);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n73);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n74);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n75);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n76);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='06' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n81 to n86 belong to ADAANB '06' and fill row 28, the last grade row of table 3.
            int n81 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='06' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n82 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='06' AND ADBGNB='0000000005' ";
            int n83 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='06' AND ADBGNB='0000000007' ";
            int n84 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='06' AND ADBGNB='0000000006' ";
            int n85 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='06' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n86 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 28.
            range.set_Item(1, 1, "السادس اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n81);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n82);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n83);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n84);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n85);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n86);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            // Row 29 is the total row of table 3. Its formulas add rows 26 to 28.
            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // Centres rows 26 to 29.
            range = oSheet.get_Range(oSheet.Cells[(i - 3), 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Borders rows 24 to 29.
            range = oSheet.get_Range(oSheet.Cells[(i - 5), 1], oSheet.Cells[i, 8]);
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 31 for table 4.
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='07' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n91 to n96 belong to ADAANB '07' and fill row 33, the first grade row of table 4.
            int n91 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='07' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n92 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='07' AND ADBGNB='0000000005' ";
            int n93 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='07' AND ADBGNB='0000000007' ";
            int n94 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='07' AND ADBGNB='0000000006' ";
            int n95 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='07' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n96 = (int)cmd.ExecuteScalar();

            // Row 31 is the title band of table 4.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "اعداد تلامذة الحلقة الثالثة");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 32 is the header of table 4.
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 4");
            range.Select();

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            i++;

            range = oSheet.Cells[i, 1];
            // Writes row 33.
            range.set_Item(1, 1, "السابع اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n91);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n92);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n93);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n94);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n95);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n96);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='08' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n101 to n106 belong to ADAANB '08' and fill row 34. The group index has two digits
            // from here on, so n101 means group 10, slot 1.
            int n101 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='08' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n102 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='08' AND ADBGNB='0000000005' ";
            int n103 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='08' AND ADBGNB='0000000007' ";
            int n104 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='08' AND ADBGNB='0000000006' ";
            int n105 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='08' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n106 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 34.
            range.set_Item(1, 1, "الثامن اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n101);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n102);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n103);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n104);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n105);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n106);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='09' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // n111 to n116 belong to ADAANB '09' and fill row 35, the last grade row of table 4.
            int n111 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='09' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            int n112 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='09' AND ADBGNB='0000000005' ";
            int n113 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='09' AND ADBGNB='0000000007' ";
            int n114 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='09' AND ADBGNB='0000000006' ";
            int n115 = (int)cmd.ExecuteScalar();

            cmd.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB" +
                                " AND ADCACD=@CACODE" +
                                " AND ADAANB='09' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            int n116 = (int)cmd.ExecuteScalar();

            range = oSheet.Cells[i, 1];
            // Writes row 35.
            range.set_Item(1, 1, "التاسع اساسي");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, n111);

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, n112);

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, n113);

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, n114);

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, n115);

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, n116);

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            // Row 36 is the total row of table 4. Its formulas add rows 33 to 35.
            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // Centres rows 33 to 36.
            range = oSheet.get_Range(oSheet.Cells[(i - 3), 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Borders rows 31 to 36.
            range = oSheet.get_Range(oSheet.Cells[(i - 5), 1], oSheet.Cells[i, 8]);
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 38 for table 5.
            i++;

            // Table 5 totals by level across all grades. Its rows repeat the column layout of
            // tables 1 to 4.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "اجمالي اعداد التلامذة");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 39 is the header of table 5.
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 5");
            range.Select();

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            i++;

            range = oSheet.Cells[i, 1];
            // Row 40 is the kindergarten level, the slot-by-slot sum of the three grades of table
            // 1.
            range.set_Item(1, 1, "روضة");

            range = oSheet.Cells[i, 2];
            // The level rows are computed in C# from the stored counts rather than with formulas
            // that refer to earlier tables. They stay correct if earlier table positions move. For
            // example, n01+n11+n21 = 5+7+6 = 18 kindergarten pupils in column 2.
            range.set_Item(1, 1, (n01 + n11 + n21));

            range = oSheet.Cells[i, 3];
            // Each column adds the same slot across the level's three grades; in column 3 that is
            // n02 + n12 + n22. Keeping the slot digit equal across the three terms is what keeps
            // the columns aligned.
            range.set_Item(1, 1, (n02 + n12 + n22));

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, (n03 + n13 + n23));

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, (n04 + n14 + n24));

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, (n05 + n15 + n25));

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, (n06 + n16 + n26));

            range = oSheet.Cells[i, 8];
            // Row total for this level across the six categories, as in the grade rows.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 41 adds the three grades of table 2, groups 3, 4 and 5.
            range.set_Item(1, 1, "حلقة اولى");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, (n31 + n41 + n51));

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, (n32 + n42 + n52));

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, (n33 + n43 + n53));

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, (n34 + n44 + n54));

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, (n35 + n45 + n55));

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, (n36 + n46 + n56));

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 42 adds the three grades of table 3, groups 6, 7 and 8.
            range.set_Item(1, 1, "حلقة ثانية");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, (n61 + n71 + n81));

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, (n62 + n72 + n82));

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, (n63 + n73 + n83));

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, (n64 + n74 + n84));

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, (n65 + n75 + n85));

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, (n66 + n76 + n86));

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 43 adds the three grades of table 4, groups 9, 10 and 11.
            range.set_Item(1, 1, "حلقة ثالثة");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, (n91 + n101 + n111));

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, (n92 + n102 + n112));

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, (n93 + n103 + n113));

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, (n94 + n104 + n114));

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, (n95 + n105 + n115));

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, (n96 + n106 + n116));

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            i++;

            // This total row covers four level rows, hence R[-4] to R[-1] instead of R[-3].
            range = oSheet.Cells[i, 1];
            // Row 44 is the total row of table 5.
            range.set_Item(1, 1, "المجموع");

            range = oSheet.Cells[i, 2];
            // In row 44 this adds rows 40 to 43 of the column, for example 18 + 40 + 35 + 30 =
            // 123.
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = oSheet.Cells[i, 8];
            // Column 8 of row 44 adds the four level totals. This equals the sum of columns 2 to 7
            // on the same row.
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            // Centring starts at i-4 to include all four level rows and the total.
            range = oSheet.get_Range(oSheet.Cells[(i - 4), 1], oSheet.Cells[i, 8]);
            // Centres rows 40 to 44.
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // i-6 includes the title and header above the four level rows, giving a 7-row bordered
            // block.
            range = oSheet.get_Range(oSheet.Cells[(i - 6), 1], oSheet.Cells[i, 8]);
            // Borders rows 38 to 44.
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 46 for table 6.
            i++;

            // Table 6 is a blank grid for the school fund contribution. Only labels are written.
            // The rate appears in the title text, and no product is calculated here.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "المساهمات المالية لصندوق المدرسة (اجمالي عدد التلاميذة X 150,000 ل.ل)");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 47 is the header row of table 6, with the same seven headings as the count
            // tables.
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 6");

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            i++;

            // The level labels are written one per row with no values. The remaining cells are
            // left for manual entry.
            range = oSheet.Cells[i, 1];
            // Row 48. The four level labels take rows 48 to 51, in the same order as table 5.
            range.set_Item(1, 1, "روضة");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "حلقة اولى");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "حلقة ثانية");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "حلقة ثالثة");
            // This increment leaves i on row 52. The total label goes there with no further
            // increment, so i-4 is row 48 and i-6 is row 46.
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "المجموع");

            // This uses the same offsets as table 5 (i-4 and i-6) because it has the same four-row
            // shape.
            range = oSheet.get_Range(oSheet.Cells[(i - 4), 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Borders rows 46 to 52. The empty cells of the grid are framed too, ready for entry
            // by hand.
            range = oSheet.get_Range(oSheet.Cells[(i - 6), 1], oSheet.Cells[i, 8]);
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 54 for table 7.
            i++;

            // Table 7 is a second blank grid for the parents' council contribution, laid out
            // exactly like table 6.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "المساهمات المالية لصندوق مجلس الاهل (اجمالي عدد التلاميذة X 90,000 ل.ل)");
            i++;

            range = oSheet.Cells[i, 1];
            // Row 55 is the header of table 7.
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 7");
            range.Select();

            range = oSheet.Cells[i, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = oSheet.Cells[i, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "سوري");

            range = oSheet.Cells[i, 5];
            range.set_Item(1, 1, "عراقي");

            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = oSheet.Cells[i, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = oSheet.Cells[i, 8];
            range.set_Item(1, 1, "المجموع");

            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            i++;

            range = oSheet.Cells[i, 1];
            // Rows 56 to 59 take the level labels and row 60 takes the total label.
            range.set_Item(1, 1, "روضة");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "حلقة اولى");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "حلقة ثانية");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "حلقة ثالثة");
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "المجموع");

            // Centres rows 56 to 60.
            range = oSheet.get_Range(oSheet.Cells[(i - 4), 1], oSheet.Cells[i, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Borders rows 54 to 60.
            range = oSheet.get_Range(oSheet.Cells[(i - 6), 1], oSheet.Cells[i, 8]);
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 62.
            i++;

            // The treasury-fee block spans columns 2 to 6 only, so it is narrower than the tables
            // above.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565050;
            range.set_Item(1, 1, "رسوم الخزينة");
            i++;

            // Label row: a two-column count cell, a fee-label cell and a two-column total cell,
            // merged separately.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;
            range.set_Item(1, 1, "عدد تلامذة ح3");
            range.Select();

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "رسم الخزينة");

            range = oSheet.get_Range(oSheet.Cells[i, 5], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, "المجموع");
            i++;

            // On row 64 the count pair and the total pair are merged with no value, so they can be
            // filled by hand.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;

            // The fee amount is written as a string. Excel may convert numeric text entered
            // through the interop value to a number. The count and total cells beside it are
            // merged but left empty.
            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "20000");

            range = oSheet.get_Range(oSheet.Cells[i, 5], oSheet.Cells[i, 6]);
            range.MergeCells = true;

            i++;
            // Row 65 repeats the label row, this time for the stamp fee.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;
            range.set_Item(1, 1, "عدد تلامذة ح3");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "رسم الطابع");

            range = oSheet.get_Range(oSheet.Cells[i, 5], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, "المجموع");
            i++;

            // Row 66 is the value row for the stamp fee, merged like row 64.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;

            range = oSheet.Cells[i, 4];
            // Stamp-fee amount, written the same way as the treasury fee above.
            range.set_Item(1, 1, "1000");

            range = oSheet.get_Range(oSheet.Cells[i, 5], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            i++;

            // Receipt-number and receipt-date headings, followed by three empty merged rows for
            // manual entry.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;
            range.set_Item(1, 1, "ارقام عمليات القبض");

            range = oSheet.get_Range(oSheet.Cells[i, 4], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, "تواريخها");
            i++;

            // Rows 68 to 70 are three empty merged receipt rows.
            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;

            range = oSheet.get_Range(oSheet.Cells[i, 4], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            i++;

            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;

            range = oSheet.get_Range(oSheet.Cells[i, 4], oSheet.Cells[i, 6]);
            range.MergeCells = true;
            // i becomes 70, the last receipt row. There is no increment after it, so the range
            // below is measured back from row 70.
            i++;

            range = oSheet.get_Range(oSheet.Cells[i, 2], oSheet.Cells[i, 3]);
            range.MergeCells = true;

            range = oSheet.get_Range(oSheet.Cells[i, 4], oSheet.Cells[i, 6]);
            range.MergeCells = true;

            // i-7 reaches back to the "رسوم الخزينة" band. The bordered block is 8 rows, from the
            // band through the last empty receipt row, in columns 2 to 6.
            range = oSheet.get_Range(oSheet.Cells[(i - 7), 2], oSheet.Cells[i, 6]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            i++;
            // i becomes 72, which leaves row 71 blank above the signatures.
            i++;

            // Signature area: each two-word title is split over row i and row i+1 in the same
            // column.
            range = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 3]);
            range.MergeCells = true;
            range.set_Item(1, 1, "اللجنة المالية");
            // i becomes 73. The signature titles use rows 73 and 74.
            i++;

            range = oSheet.Cells[i, 1];
            range.set_Item(1, 1, "امين");

            // Writing to i+1 without incrementing i is intentional. The cursor then advances only
            // once at the end, after the last cell of row i is written.
            range = oSheet.Cells[(i + 1), 1];
            range.set_Item(1, 1, "السر");

            range = oSheet.Cells[i, 3];
            // Column 2 stays empty between the first two titles.
            range.set_Item(1, 1, "امين");

            range = oSheet.Cells[(i + 1), 3];
            range.set_Item(1, 1, "الصندوق");

            range = oSheet.Cells[i, 4];
            range.set_Item(1, 1, "محاسب");

            range = oSheet.Cells[(i + 1), 4];
            range.set_Item(1, 1, "مواد");

            // Column 6 holds a single word, so row 74 stays empty there. Column 5 is left empty on
            // both rows.
            range = oSheet.Cells[i, 6];
            range.set_Item(1, 1, "الخاتم");

            // Columns 7 and 8 are merged on row 73 only.
            range = oSheet.get_Range(oSheet.Cells[i, 7], oSheet.Cells[i, 8]);
            range.MergeCells = true;
            range.set_Item(1, 1, "اسم المدير وتوقيعه");
            i++;

            // The command and connection are released here only on the normal path. Excel and its
            // workbook are not released; they stay open for the user.
            cmd.Dispose();
            con.Dispose();

            #endregion
        }
    }
}
