/*
 * Builds a printable fees-collection statement for one branch. It counts CSADPT rows in SQL Server
 * and types the results, labels and formulas straight into a new, visible Excel worksheet. A
 * button handler calls the single builder method. That method writes a letter heading, then opens
 * one connection and reuses one command for seventy-two COUNT queries, running each grade's
 * queries just before filling that grade's row. One row cursor carries the layout from table to
 * table, and each section finds its alignment and border ranges by counting back from it. The
 * branch, school year, school name and connection string are read from cls_Static and must be set
 * beforehand.
 */
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        /// <summary>
        /// Handles the button click by handing all work to Extract_FeesCollection. No exception is
        /// caught here, so an exception thrown while the sheet is being built leaves this handler.
        /// The cells written up to that point stay in the visible workbook.
        /// </summary>
        private void butFeesCollection_Click(object sender, System.EventArgs e)
        {
            Extract_FeesCollection();
        }

        /// <summary>
        /// Builds the fees-collection statement as a live Excel workbook. It counts pupils per
        /// grade and per group from CSADPT for the branch in cls_Static.sBANUMB and lays them out
        /// in seven numbered tables, a treasury-fee block and a signature block. The workbook is
        /// left open in Excel for the user. It is never saved or closed here.
        /// </summary>
        private void Extract_FeesCollection()
        {
            // Creating the Application object starts an Excel instance through COM automation, so
            // Excel must be installed on the machine running the form. Each click creates its own
            // instance and its own workbook rather than writing into one already open.
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            // Excel is made visible before anything is written, so the user watches the sheet
            // fill. Excel stays open after this method returns.
            excelApp.Visible = true;
            // Workbooks.Add with Type.Missing creates a workbook from Excel's default template,
            // with Missing standing for the omitted optional template argument. The new workbook
            // becomes the active one in this Excel instance.
            Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Add(System.Type.Missing);
            // Sheets is one-based, so get_Item(1) returns the first sheet of the new workbook, and
            // the cast to Worksheet gives access to Cells and get_Range. A new default workbook
            // always contains at least one worksheet. Only this sheet is written, and any other
            // sheets the template adds stay empty.
            Worksheet outputSheet = (Worksheet)workbook.Sheets.get_Item(1);
            // The sheet is right-to-left, so column 1 shows at the far right. Every column index
            // below counts from the right-hand edge as seen on screen.
            outputSheet.DisplayRightToLeft = true;
            // Rows 1 to 9 hold the letter heading. Merged ranges of 5 or 8 columns keep each
            // heading line across the width of the tables below, which are 8 columns wide.
            Microsoft.Office.Interop.Excel.Range range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[1, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[1, 5]);
            // Rows 1 and 2 share one format: the five-column merge, 16-point bold and vertical
            // centring. The merge is set before the text is written, so the text placed in the
            // first cell displays across the whole merged span.
            range.MergeCells = true;
            range.Font.Size = 16;
            range.Font.Bold = true;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            // set_Item(1, 1, ...) addresses row 1, column 1 relative to the range, which is its
            // top-left cell, here Cells[1, 1] of the sheet. In a merged range that top-left cell
            // holds the value Excel displays for the whole merge.
            range.set_Item(1, 1, "الجمهورية اللبنانية");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[2, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[2, 5]);
            range.MergeCells = true;
            range.Font.Size = 16;
            range.Font.Bold = true;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "وزارة التربية والتعليم العالي");


            // Row 3 alone among the heading rows spans all eight columns and is centred
            // horizontally as well as vertically. Its row height of 25 points gives it more room
            // than the rows around it. No font change is made, so it keeps the workbook's default
            // font and size.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[3, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[3, 8]);
            range.MergeCells = true;
            range.RowHeight = 25;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "جانب رئيسة المنطقة التربوية في الشمال المحترمة");

            // Rows 4 and 5 pair a bold, underlined label in column 2 with a value merged over
            // columns 3 to 8. Column 1 is left empty on these rows, so on the right-to-left sheet
            // the labels start one column in from the right-hand edge.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[4, 2];
            range.Font.Bold = true;
            range.Font.Underline = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            range.set_Item(1, 1, "الموضوع :");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[4, 3], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[4, 8]);
            range.MergeCells = true;
            // The subject line appends the school year from cls_Static, so that value must be set
            // before this method runs.
            range.set_Item(1, 1, "بيان جباية الرسوم المدرسية للعام الدراسي " + cls_Static.sSchool_Year);

            // Row 5 repeats the layout of row 4: its column 2 label gets the same bold, underline
            // and left alignment, and columns 3 to 8 are merged to hold the value written next.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[5, 2];
            range.Font.Bold = true;
            range.Font.Underline = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            range.set_Item(1, 1, "المرجع :");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[5, 3], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[5, 8]);
            range.MergeCells = true;
            // The value is cls_Static.sSchool_Name as it stands, with nothing added to it. Row 6
            // is never written and stays blank as a spacer before the body text on row 7.
            range.set_Item(1, 1, cls_Static.sSchool_Name);


            // The body sentence on row 7 starts in column 3, level with the values on rows 4 and
            // 5. It also embeds cls_Static.sSchool_Year, so the school year appears twice in the
            // heading.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[7, 3], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[7, 8]);
            range.MergeCells = true;
            range.set_Item(1, 1, "نرفع لجانبكم ربطا وعلى اربع نسخ بيان بعدد التلاميذة المسجلين في المدرسة للعام الدراسي " + cls_Static.sSchool_Year);

            // Row 8 carries the closing phrase of the introduction in columns 1 and 2 only, merged
            // and centred. Row 9 is never written, which leaves one blank row before the first
            // table begins at row 10.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[8, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[8, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "و المفصلين على الشكل التالي :");

            // RowIndex is the single cursor for all later sections. Each section advances it
            // itself, and its border and alignment ranges are found by counting back from it.
            // Adding or removing a row in a section means changing those back-offsets too.
            int RowIndex = 10;

            // One connection and one command serve every count query below. Only CommandText
            // changes between queries.
            SqlConnection oCon_1 = new SqlConnection(cls_Static.sConStr);
            // Open is called before any query and contacts the server named in cls_Static.sConStr.
            // If it throws, nothing after this line runs. The heading rows already written stay in
            // the visible workbook and no table is drawn.
            oCon_1.Open();
            // CreateCommand returns a command already bound to oCon_1, so no Connection assignment
            // is needed. The connection stays open for the whole method, and every ExecuteScalar
            // below runs on it one after another.
            SqlCommand oCmd_1 = oCon_1.CreateCommand();
            // The branch parameter is added once and stays on the command for every query. A null
            // value is replaced by an empty string because a parameter whose Value is null is not
            // sent at all. The queries would then fail rather than match no rows.
            oCmd_1.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");

            
            #region KG
            // Each COUNT query returns exactly one int row, even when nothing matches, so the cast
            // gives 0 for an empty grade. The first two queries split pupils with ADNLEB<>'Y' on
            // ADSHOU. The next three match single ADBGNB codes. The last takes ADNLEB='Y' rows
            // outside those three codes.
            string str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG1' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // Reassigning CommandText leaves the Parameters collection untouched. That is why
            // @BANUMB, added once above, is still bound for this query and every later one. Each
            // query text must keep using that exact parameter name for the binding to apply.
            oCmd_1.CommandText = str;
            // ExecuteScalar returns the first column of the first row. COUNT yields a SQL int,
            // which arrives boxed as an Int32, so the direct cast needs no conversion.
            // COUNT(ADNUMB) counts only rows whose ADNUMB is not NULL.
            int LGNS_KG1 = (int)oCmd_1.ExecuteScalar();

            // The first two counts differ only in the ADSHOU test. In SQL Server, LEN ignores
            // trailing spaces, so a value made only of spaces has length 0. LEN of NULL is NULL,
            // so a row whose ADSHOU is NULL meets neither test and appears in neither count.
            // ADNLEB<>'Y' likewise leaves out rows whose ADNLEB is NULL.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG1' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_KG1 = (int)oCmd_1.ExecuteScalar();

            // The count filtered on this ADBGNB code is written under the column-4 heading. The
            // codes ending 7 and 6 go to columns 5 and 6, in that order, not in numeric order.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG1' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            // The ADBGNB comparisons use quoted ten-character literals, so a row matches only when
            // its stored code equals that text. The variable names follow the order in which the
            // queries run, not the column each count is written to.
            int SYRIA_KG1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG1' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_KG1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG1' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_KG1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG1' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            // NOT IN compares ADBGNB with each of the three codes. A row whose ADBGNB is NULL
            // makes the test unknown in SQL and is left out of this count. A row matching any of
            // the three codes is excluded here even when its ADNLEB is 'Y', so it is counted only
            // by the query for its own code.
            int OTH_KG1 = (int)oCmd_1.ExecuteScalar();

            // Section title row. It is merged across all 8 columns and shaded grey.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            // The title row is merged across columns 1 to 8 before it is written, so the heading
            // sits centred above the whole table. The same merge, centring, fill and write steps
            // open every later table.
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // ThemeColor takes the Dark1 entry of the workbook theme as the base fill. The shade
            // that finally shows depends on the active theme together with the TintAndShade value
            // set next.
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            // A TintAndShade of about -0.15 on the Dark1 theme colour darkens the fill by roughly
            // 15 percent, giving the light grey used for every section title.
            range.Interior.TintAndShade = -0.149967955565049;
            // The title must go on the row RowIndex points to when the section starts. The border
            // box at the end of the section counts five rows back from the total row to reach it,
            // so an extra row here would leave the title outside the box.
            range.set_Item(1, 1, "اعداد تلامذة الروضات");
            // RowIndex moves to 11 in the worked layout, the column-heading row of table 1.
            RowIndex += 1;

            // Column-heading row. The same seven headings are repeated for every table, so each
            // table can be read on its own.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // RowHeight is a property of the whole row, so setting it through the single cell in
            // column 1 gives the entire heading row a height of 30 points.
            range.RowHeight = 30;
            // Only this first table sets the width of column 1. The width applies to the whole
            // column, so later tables inherit it.
            range.ColumnWidth = 15;
            // Column 1 of the heading row holds the table number instead of a group name. The same
            // column carries the grade labels on the data rows below it.
            range.set_Item(1, 1, "جدول رقم 1");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // The heading order fixes the data order. On every data row, columns 2 to 7 must
            // receive the LGNS, LA, SYRIA, IRAQ, PAL and OTH counts in that order, and column 8
            // the row total. Moving a heading without moving its counts would put the counts under
            // the wrong heading.
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            // Wrap text and the 30-point row height let the long group names fit into narrow
            // columns.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            // Alignment and wrapping are applied to the whole eight-cell heading row in one step,
            // once all seven labels are in place.
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            // RowIndex moves to 12 in the worked layout, the first grade row of table 1.
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Each data row puts its grade label in column 1 and its counts in columns 2 to 7, in
            // the same order as the headings above.
            range.set_Item(1, 1, "الروضة الاولى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // Passing a C# int stores a numeric cell, not text, which lets the SUM formulas in
            // column 8 and in the total row add these values. A grade with no matching pupils gets
            // 0, not an empty cell, because COUNT always returns a row.
            range.set_Item(1, 1, LGNS_KG1);
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_KG1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_KG1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_KG1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_KG1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_KG1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // In R1C1 form this adds columns 2 to 7 of the same row. Written in column 8, it
            // totals the six group counts for the grade. Inserting a column between 2 and 8 would
            // shift what it covers.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            // RowIndex moves to 13 for the KG2 row. The next six queries run only now, so database
            // reads and sheet writes alternate grade by grade instead of all queries running
            // first.
            RowIndex += 1;

            // The KG2 block repeats the KG1 queries with only the ADAANB literal changed. A change
            // to any filter therefore has to be repeated in all six queries of every grade, or the
            // rows will be counted under different rules.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG2' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_KG2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG2' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_KG2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG2' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_KG2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG2' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_KG2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG2' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_KG2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG2' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_KG2 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Row 13 in the worked layout. The six KG2 counts go to columns 2 to 7 in the same
            // order as on row 12.
            range.set_Item(1, 1, "الروضة الثانية");
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_KG2);
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_KG2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_KG2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_KG2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_KG2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_KG2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // The row-total formula uses relative references, so the same text written on every
            // grade row always refers to that row's own columns 2 to 7.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // KG3 queries use the same filters with ADAANB 'KG3', and their results fill row 14 in
            // the worked layout.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG3' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_KG3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG3' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_KG3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG3' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_KG3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG3' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_KG3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG3' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_KG3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='KG3' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_KG3 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "الروضة الثالثة");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            // After KG3, RowIndex is 15, the total row. The total formulas below reach exactly
            // three rows up, so this table must keep exactly three grade rows.
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Column 1 of the total row takes the total label, and columns 2 to 8 each take the
            // same relative formula.
            range.set_Item(1, 1, "المجموع");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // In R1C1 form this adds the three grade rows directly above in the same column. With
            // RowIndex starting at 10, the KG title is row 10, the headings row 11, KG1 to KG3
            // rows 12 to 14, and this total row 15, so it sums rows 12 to 14.
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // Column 8 of the total row sums the per-grade row totals above it. This equals the
            // sum of the group totals on its left.
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // Centres the three grade rows and the total row (RowIndex-3 to RowIndex). The heading
            // row was centred earlier.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 3, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // The border box spans RowIndex-5 to RowIndex: title, headings, three grades and the
            // total, six rows in all. In the worked layout that is rows 10 to 15.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 5, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            // The six border settings draw the outer frame plus every inner vertical and
            // horizontal line, giving a full grid over the title, headings, grade rows and total.
            // Inside lines do not show within the merged title row, so the title reads as a single
            // cell.
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // Skips one blank row between tables. The next section starts at RowIndex+2, row 17 in
            // the worked layout.
            RowIndex += 2;
            #endregion


            #region LVL_1
            // Same six-query pattern as the kindergarten section, for ADAANB '01'. The grade codes
            // here are two-digit strings, not KG-style codes.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='01' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='01' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='01' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='01' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='01' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L1 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='01' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L1 = (int)oCmd_1.ExecuteScalar();

            // With RowIndex at 17 in the worked layout, this title row opens table 2 with the same
            // merge, centring and grey fill as the kindergarten title.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;
            range.set_Item(1, 1, "اعداد تلامذة الحلقة الاولى");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Select makes this cell the active selection in the visible Excel window. It changes
            // neither content nor format, and no later step reads the selection, so the finished
            // sheet is the same either way. The user only sees the cursor move.
            range.Select();
            range.RowHeight = 30;
            // Row 18 in the worked layout. Only RowHeight is set on this heading row, as in every
            // table after the first.
            range.set_Item(1, 1, "جدول رقم 2");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Grades '01', '02' and '03' go on rows 19, 20 and 21 in the worked layout.
            range.set_Item(1, 1, "الاول اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L1);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // Example: counts of 10, 4, 2, 0, 1 and 0 in columns 2 to 7 make this cell show 17.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // Grade '02' queries. They run after row 19 has been written, and their counts fill
            // row 20.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='02' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='02' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='02' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='02' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='02' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L2 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='02' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L2 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "الثاني اساسي");
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L2);
            
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L2);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // Grade '03' queries, whose counts fill row 21 in the worked layout.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='03' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='03' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='03' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='03' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='03' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L3 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='03' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L3 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "الثالث اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            // RowIndex becomes 22, the total row of table 2.
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "المجموع");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // Same three-row total as in table 1, covering grades '01' to '03'.
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // Column 8 of the total row sums rows 19 to 21 of column 8, the three grade totals.
            // Example: grade totals of 17, 20 and 15 give 52.
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // Centring covers rows 19 to 22 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 3, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // The border box spans rows 17 to 22 in the worked layout, from the title down to the
            // total.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 5, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 24, which leaves row 23 blank between tables 2 and 3.
            RowIndex += 2;
            #endregion

            #region LVL_2
            // Same pattern for grades '04' to '06'.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='04' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            // Grade '04' queries, the first of table 3.
            oCmd_1.CommandText = str;
            int LGNS_L4 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='04' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L4 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='04' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L4 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='04' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L4 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='04' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L4 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='04' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L4 = (int)oCmd_1.ExecuteScalar();

            // Title row 24 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;

            range.set_Item(1, 1, "اعداد تلامذة الحلقة الثانية");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 3");
            // Here Select follows the write, while in table 2 it comes before it. Either order
            // leaves the same content. Only the moment the active cell moves differs.
            range.Select();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Rows 26, 27 and 28 hold grades '04', '05' and '06' in the worked layout.
            range.set_Item(1, 1, "الرابع اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L4);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L4);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L4);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L4);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L4);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L4);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // Grade '05' queries, whose counts fill row 27.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='05' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L5 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='05' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L5 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='05' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L5 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='05' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L5 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='05' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L5 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='05' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L5 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "الخامس اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L5);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L5);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L5);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L5);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L5);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L5);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // Grade '06' queries, whose counts fill row 28.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='06' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L6 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='06' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L6 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='06' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L6 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='06' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L6 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='06' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L6 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='06' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L6 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "السادس اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Total row 29 in the worked layout. Its formulas sum rows 26 to 28.
            range.set_Item(1, 1, "المجموع");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 3, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // The border box spans rows 24 to 29 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 5, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 31, the title row of table 4.
            RowIndex += 2;
            #endregion

            #region LVL_3
            // Same pattern for grades '07' to '09'. These counts also feed the summary table.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='07' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L7 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='07' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L7 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='07' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L7 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='07' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L7 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='07' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L7 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='07' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L7 = (int)oCmd_1.ExecuteScalar();

            // Title row 31 opens table 4 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;
            range.set_Item(1, 1, "اعداد تلامذة الحلقة الثالثة");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.RowHeight = 30;
            range.set_Item(1, 1, "جدول رقم 4");
            range.Select();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Grades '07', '08' and '09' land on rows 33, 34 and 35 in the worked layout.
            range.set_Item(1, 1, "السابع اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L7);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L7);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L7);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L7);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L7);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L7);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // Grade '08' queries, whose counts fill row 34.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='08' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L8 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='08' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L8 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='08' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L8 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='08' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L8 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='08' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L8 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='08' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L8 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "الثامن اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L8);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L8);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L8);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L8);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L8);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L8);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            // Grade '09' queries fill row 35. They are the last database reads in the method, and
            // oCmd_1 is not used again until it is disposed at the end.
            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='09' AND ADNLEB<>'Y' AND LEN(ADSHOU)=0 ";
            oCmd_1.CommandText = str;
            int LGNS_L9 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='09' AND ADNLEB<>'Y' AND LEN(ADSHOU)>0 ";
            oCmd_1.CommandText = str;
            int LA_L9 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='09' AND ADBGNB='0000000005' ";
            oCmd_1.CommandText = str;
            int SYRIA_L9 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='09' AND ADBGNB='0000000007' ";
            oCmd_1.CommandText = str;
            int IRAQ_L9 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='09' AND ADBGNB='0000000006' ";
            oCmd_1.CommandText = str;
            int PAL_L9 = (int)oCmd_1.ExecuteScalar();

            str = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADAANB='09' AND ADNLEB='Y' AND ADBGNB NOT IN ('0000000005','0000000006','0000000007') ";
            oCmd_1.CommandText = str;
            int OTH_L9 = (int)oCmd_1.ExecuteScalar();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "التاسع اساسي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, LGNS_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Total row 36 in the worked layout. Its formulas sum rows 33 to 35.
            range.set_Item(1, 1, "المجموع");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 3, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // The border box spans rows 31 to 36 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 5, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 38, where table 5 starts.
            RowIndex += 2;
            #endregion


            // Table 5 sums each group over the three grades of every cycle. It uses the C# counts
            // already fetched, not formulas pointing at tables 1 to 4, so its figures are fixed
            // values and do not follow later edits to those tables.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            // Title row 38 in the worked layout. Table 5 uses the same title and heading format as
            // tables 1 to 4.
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;
            range.set_Item(1, 1, "اجمالي اعداد التلامذة");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.RowHeight = 30;
            // Heading row 39 in the worked layout.
            range.set_Item(1, 1, "جدول رقم 5");
            range.Select();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Row 40 holds the kindergarten sums and rows 41 to 43 the three cycles. They take
            // grades KG1 to KG3, '01' to '03', '04' to '06' and '07' to '09' in turn.
            range.set_Item(1, 1, "روضة");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // Example: with KG1, KG2 and KG3 counts of 4, 6 and 5, this cell receives 15.
            range.set_Item(1, 1, LGNS_KG1 + LGNS_KG2 + LGNS_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            // Each cell here gets a C# int sum, so Excel stores a plain number and not a formula.
            range.set_Item(1, 1, LA_KG1 + LA_KG2 + LA_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_KG1 + SYRIA_KG2 + SYRIA_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_KG1 + IRAQ_KG2 + IRAQ_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_KG1 + PAL_KG2 + PAL_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_KG1 + OTH_KG2 + OTH_KG3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // Column 8 still uses the relative row-total formula. It recalculates if a value on
            // this row is edited, while columns 2 to 7 on this row stay fixed numbers.
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة اولى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // Example: grade '01', '02' and '03' values of 10, 12 and 9 in this group write 31.
            range.set_Item(1, 1, LGNS_L1 + LGNS_L2 + LGNS_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L1 + LA_L2 + LA_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L1 + SYRIA_L2 + SYRIA_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L1 + IRAQ_L2 + IRAQ_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L1 + PAL_L2 + PAL_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L1 + OTH_L2 + OTH_L3);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة ثانية");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // Row 42 in the worked layout, summing grades '04' to '06'.
            range.set_Item(1, 1, LGNS_L4 + LGNS_L5 + LGNS_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L4 + LA_L5 + LA_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L4 + SYRIA_L5 + SYRIA_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L4 + IRAQ_L5 + IRAQ_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L4 + PAL_L5 + PAL_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L4 + OTH_L5 + OTH_L6);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة ثالثة");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // Row 43 in the worked layout, summing grades '07' to '09'.
            range.set_Item(1, 1, LGNS_L7 + LGNS_L8 + LGNS_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, LA_L7 + LA_L8 + LA_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, SYRIA_L7 + SYRIA_L8 + SYRIA_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, IRAQ_L7 + IRAQ_L8 + IRAQ_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, PAL_L7 + PAL_L8 + PAL_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, OTH_L7 + OTH_L8 + OTH_L9);

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "=SUM(RC[-6]:RC[-1])");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Total row 44 in the worked layout.
            range.set_Item(1, 1, "المجموع");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            // This table has four data rows (kindergarten and three cycles), so the total reaches
            // back four rows, not three.
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            // Example: row totals of 15, 52, 48 and 40 in rows 40 to 43 make this cell show 155.
            range.set_Item(1, 1, "=SUM(R[-4]C:R[-1]C)");

            // Alignment and borders reach back one row further than in tables 1 to 4 because of
            // the extra data row. Centring covers RowIndex-4 to RowIndex, and the border box
            // covers RowIndex-6 to RowIndex, from the title down to the total.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 4, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 6, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 46, the title row of table 6.
            RowIndex += 2;

            // Unlike the other shaded titles, this one sets no HorizontalAlignment, so the merged
            // text keeps Excel's default alignment.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.MergeCells = true;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;
            // The title states the rate per pupil. No amount is computed here. The value columns
            // of tables 6 and 7 are left empty to be filled in by hand.
            range.set_Item(1, 1, "المساهمات المالية لصندوق المدرسة (اجمالي عدد التلاميذة X 150,000 ل.ل)");
            // RowIndex moves to 47, the heading row of table 6.
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.RowHeight = 30;
            // Heading row 47 carries the same seven headings as tables 1 to 5, although nothing is
            // written beneath columns 2 to 8.
            range.set_Item(1, 1, "جدول رقم 6");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            RowIndex += 1;

            // Only the row labels are written. Each label advances RowIndex at once because no
            // counts follow on these rows.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // The four labels fill rows 48 to 51 in the worked layout.
            range.set_Item(1, 1, "روضة");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة اولى");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة ثانية");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة ثالثة");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Total label on row 52. No formulas are written, so columns 2 to 8 stay empty on
            // every row of this table.
            range.set_Item(1, 1, "المجموع");

            // RowIndex now sits on the total row. This gives the same -4 and -6 back-offsets as
            // table 5: four data rows plus the total are centred, and the box starts at the title.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 4, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // The border box spans rows 46 to 52 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 6, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 54, the title row of table 7.
            RowIndex += 2;

            // Title row 54 in the worked layout. Unlike the table 6 title, this one is centred.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;
            // Same blank layout as table 6, at the rate stated in this title.
            range.set_Item(1, 1, "المساهمات المالية لصندوق مجلس الاهل (اجمالي عدد التلاميذة X 90,000 ل.ل)");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.RowHeight = 30;
            // Heading row 55 in the worked layout.
            range.set_Item(1, 1, "جدول رقم 7");
            range.Select();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2];
            range.set_Item(1, 1, "لبناني غير منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "لبناني منتسب للشؤون");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "سوري");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5];
            range.set_Item(1, 1, "عراقي");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "فلسطيني");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7];
            range.set_Item(1, 1, "جنسيات اخرى");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8];
            range.set_Item(1, 1, "المجموع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.WrapText = true;
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Rows 56 to 59 get the same four labels as table 6, again with no values.
            range.set_Item(1, 1, "روضة");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة اولى");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة ثانية");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "حلقة ثالثة");
            RowIndex += 1;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            // Total label on row 60 in the worked layout.
            range.set_Item(1, 1, "المجموع");


            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 4, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // The border box spans rows 54 to 60 in the worked layout.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 6, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 62, where the treasury block begins.
            RowIndex += 2;

            // The treasury block uses only columns 2 to 6, so it is narrower than the tables above
            // and its title is merged over that span alone.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            // Title row 62 in the worked layout, with the same grey fill and centring as the table
            // titles but over five columns.
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            range.Interior.TintAndShade = -0.149967955565049;
            range.set_Item(1, 1, "رسوم الخزينة");
            RowIndex += 1;

            // Row 63 is the first heading row of the block. Columns 2 and 3 are merged for the
            // pupil-count heading, column 4 holds the fee label, and columns 5 and 6 are merged
            // for the total label.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            range.MergeCells = true;
            range.set_Item(1, 1, "عدد تلامذة ح3");
            // Selecting moves the active cell in the visible window to this merged heading. It has
            // no effect on content.
            range.Select();

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "رسم الخزينة");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, "المجموع");
            // RowIndex moves to 64, the first value row of the block.
            RowIndex += 1;

            // The merged pupil-count cell and the merged total cell on this row are left empty for
            // manual entry. Only the fee per pupil is filled in.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            // Merging columns 2 and 3 here matches the merged heading above, so whatever is
            // entered later fills the same width.
            range.MergeCells = true;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            // The fee is written as text, not a number. Excel may show it as a number stored as
            // text.
            range.set_Item(1, 1, "20000");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            RowIndex += 1;


            // Row 65 repeats the heading layout of row 63 for the second fee, with a different
            // label in column 4.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            range.MergeCells = true;
            range.set_Item(1, 1, "عدد تلامذة ح3");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "رسم الطابع");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, "المجموع");
            RowIndex += 1;

            // Row 66 is the second value row, laid out like row 64 with its own fee in column 4.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            range.MergeCells = true;

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            // The stamp fee is written as text in the same way as the treasury fee.
            range.set_Item(1, 1, "1000");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 5], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            RowIndex += 1;



            // Receipt-number and date headings with two blank merged rows beneath for handwritten
            // entries.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            // Row 67: the receipt heading spans columns 2 and 3 and the date heading spans columns
            // 4 to 6, so this part has no separate fee column.
            range.MergeCells = true;
            range.set_Item(1, 1, "ارقام عمليات القبض");

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, "تواريخها");
            RowIndex += 1;


            // Rows 68 and 69 repeat the same two merges with nothing written in them.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            range.MergeCells = true;

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            RowIndex += 1;


            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            range.MergeCells = true;

            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            range.MergeCells = true;
            // RowIndex becomes 70 after the second blank row.
            RowIndex += 1;

            // The border box starts at RowIndex-7, the first heading row under the treasury title.
            // The shaded title row stays outside the box.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex - 7, 2], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6]);
            // In the worked layout this range runs from row 63 through row 70, columns 2 to 6. It
            // centres all text in the block and draws its grid.
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // RowIndex becomes 72, leaving row 71 blank before the signatures.
            RowIndex += 2;


            // Signature block. Each two-word role is split over two rows: the first word goes at
            // RowIndex and the second at RowIndex+1.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3]);
            // Row 72: the committee heading is merged over columns 1 to 3, spanning the first and
            // third role columns beneath it.
            range.MergeCells = true;
            range.set_Item(1, 1, "اللجنة المالية");
            RowIndex += 1;

            // The column 1 role is written across rows 73 and 74 in the worked layout.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 1];
            range.set_Item(1, 1, "امين");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex + 1, 1];
            range.set_Item(1, 1, "السر");

            // The column 3 role is split the same way, and column 2 stays empty between the two
            // roles.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 3];
            range.set_Item(1, 1, "امين");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex + 1, 3];
            range.set_Item(1, 1, "الصندوق");

            // The column 4 role is split over rows 73 and 74 in the same way.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 4];
            range.set_Item(1, 1, "محاسب");

            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex + 1, 4];
            range.set_Item(1, 1, "مواد");

            // Column 6 gets a single word on row 73 only, and column 5 stays empty.
            range = (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 6];
            range.set_Item(1, 1, "الخاتم");

            // Columns 7 and 8 are merged on row 73 for the last signature heading, at the far left
            // of the right-to-left sheet.
            range = outputSheet.get_Range((Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 7], (Microsoft.Office.Interop.Excel.Range)outputSheet.Cells[RowIndex, 8]);
            range.MergeCells = true;
            range.set_Item(1, 1, "اسم المدير وتوقيعه");
            // RowIndex advances only once here even though the block fills two rows. Content added
            // after this would land on the second signature row.
            RowIndex += 1;


            
            // The command and connection are released only when the method finishes normally.
            oCmd_1.Dispose();
            // The command is disposed first and the connection second, which closes it. The Excel
            // objects are not touched, so the workbook stays open for editing.
            oCon_1.Dispose();
        }
    }
}
