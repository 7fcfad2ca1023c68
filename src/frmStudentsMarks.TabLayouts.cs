/*
 * Builds the grids on the four tabs of the marks screen, with one layout method per tab. Tabs one,
 * two and four size each column as an integer percentage of the grid's current width, append typed
 * columns through the grid's AddCol helpers, and then lock and grey out columns according to
 * string flags. Tab three adds its columns first and then places two header text boxes from the
 * widths those columns received. The shared setting cls_Static.sBANBDS equal to "2" locks columns
 * 7 to 11 on tabs one, two and four, and cls_Static.sBBADMI decides whether the per-column flags
 * apply on tabs one and two. Each method sets its own bTL0n flag to true as its final statement,
 * so the flag stays false if any earlier step throws.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelvaVia
{
    /// <summary>
    /// د- 3- 1-1 شاشة تسجيل درجات الطلبة
    /// </summary>
    public partial class frmStudentsMarks : Form
    {
        /// <summary>
        /// دالة مخصصة لتخطيط محتويات التبويب الأول
        /// </summary>
        private void tbc01_LayOut()
        {
            //==========================================
            // تخطيط عرض الأعمدة فى جدول التبويب الأول
            //==========================================
            DGV01.lDGVType = 3;
            // With grid-wide auto sizing off, the pixel widths set below are kept as given; column
            // 1 is the only column switched back to Fill.
            DGV01.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Indexing up to Columns[14] here, before the AddCol calls below, requires those
            // columns to exist already. Widths use integer arithmetic and truncate: a grid 1010 px
            // wide gives 1010 * 6 / 100 = 60 px, not 60.6. Column 0 and columns 2 to 14 take 6
            // percent each, fourteen columns or 84 percent in all.
            DGV01.Columns[0].Width = DGV01.Width * 6 / 100;
            // Column 1 alone takes up whatever the fixed columns leave. On a 1000 px grid that is
            // about 1000 - 14 * 60 = 160 px, less borders and any scroll bar.
            DGV01.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DGV01.Columns[2].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[3].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[4].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[5].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[6].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[7].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[8].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[9].Width  = DGV01.Width * 6 / 100;
            DGV01.Columns[10].Width = DGV01.Width * 6 / 100;
            DGV01.Columns[11].Width = DGV01.Width * 6 / 100;
            DGV01.Columns[12].Width = DGV01.Width * 6 / 100;
            DGV01.Columns[13].Width = DGV01.Width * 6 / 100;
            DGV01.Columns[14].Width = DGV01.Width * 6 / 100;
            //==========================================
            // إضافة الأعمدة إلى جدول التبويب الأول
            //==========================================
            DGV01.AddCol_NullCls(); // Class::CLASX
            DGV01.AddCol_NullCls(); // Student::STACOD::الاسم
            // The first call above is index 0, so the list comments map directly to indices. The
            // first group of four marks and its average fall at 2 to 6, the second group and its
            // average at 7 to 11, and the single summer entry at 13. The lock rules below address
            // columns by these indices, so inserting or reordering a call here shifts every lock.
            DGV01.AddCol_Decimal(15); // (1) الفصل 1 المقرر 1
            DGV01.AddCol_Decimal(15); // (2) الفصل 1 المقرر 2
            DGV01.AddCol_Decimal(15); // (3) الفصل 1 المقرر 3
            DGV01.AddCol_Decimal(15); // (4) الفصل 1 المقرر 4
            DGV01.AddCol_Decimal(15); // (1+...+4)/4
            DGV01.AddCol_Decimal(15); // (5) الفصل 2 المقرر 1
            DGV01.AddCol_Decimal(15); // (6) الفصل 2 المقرر 2
            DGV01.AddCol_Decimal(15); // (7) الفصل 2 المقرر 3
            DGV01.AddCol_Decimal(15); // (8) الفصل 2 المقرر 4
            DGV01.AddCol_Decimal(15); // (5+...+8)/4
            // The combined result at index 12 and the summer average at 14 are plain columns, and
            // no rule below locks either of them. Sixteen columns in all are appended, indices 0
            // to 15.
            DGV01.AddCol_NullCls(); // ((1+...+4+5+...+8)/8 2 فصول
            DGV01.AddCol_Decimal(15); // (9) الفصل الصيفى 1 مقرر
            DGV01.AddCol_NullCls(); // (10) متوسط الفصل الصيفى 1 مقرر
            DGV01.AddCol_NullCls(); // تقدير
            //==========================================
            // تحديد الخلايا للقراءة فقط
            // أو الخلايا المراد تعديلها
            //==========================================
            //
            if (cls_Static.sBBADMI != "Y")
            {
                // This block runs only when sBBADMI is not "Y". Each flag equal to "Y" locks one
                // column and paints it Gainsboro so the lock is visible. Any other value,
                // including null, leaves the column as it was added; string == does not throw on
                // null. Nothing in this method sets ReadOnly back to false, so locks only
                // accumulate.
                if (sBCD1P1_00 == "Y") {
                    DGV01.Columns[2].ReadOnly = true;
                    DGV01.Columns[2].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD1P2_00 == "Y") {
                    DGV01.Columns[3].ReadOnly = true;
                    DGV01.Columns[3].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD1P3_00 == "Y") {
                    DGV01.Columns[4].ReadOnly = true;
                    DGV01.Columns[4].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD1P4_00 == "Y") {
                    DGV01.Columns[5].ReadOnly = true;
                    DGV01.Columns[5].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD1AV_00 == "Y") {
                    DGV01.Columns[6].ReadOnly = true;
                    DGV01.Columns[6].DefaultCellStyle.BackColor = Color.Gainsboro; }
                //
                if (sBCD2P1_00 == "Y") {
                    // The sBCD2 flags map onto the second group in the same way: P1 to P4 lock 7
                    // to 10, and AV locks the average at 11.
                    DGV01.Columns[7].ReadOnly = true;
                    DGV01.Columns[7].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD2P2_00 == "Y") {
                    DGV01.Columns[8].ReadOnly = true;
                    DGV01.Columns[8].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD2P3_00 == "Y") {
                    DGV01.Columns[9].ReadOnly = true;
                    DGV01.Columns[9].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD2P4_00 == "Y") {
                    DGV01.Columns[10].ReadOnly = true;
                    DGV01.Columns[10].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD2AV_00 == "Y") {
                    DGV01.Columns[11].ReadOnly = true;
                    DGV01.Columns[11].DefaultCellStyle.BackColor = Color.Gainsboro; }
                //
                if (sBCS1E1_00 == "Y") {
                    // The summer flag locks index 13, the editable summer decimal. Index 12 sits
                    // between the two groups and has no flag of its own.
                    DGV01.Columns[13].ReadOnly = true;
                    DGV01.Columns[13].DefaultCellStyle.BackColor = Color.Gainsboro; }
            }
            //
            if (cls_Static.sBANBDS == "2")
            {
                // When sBANBDS is "2", the whole second group, columns 7 to 11, is locked for
                // every user, including administrators who skipped the block above. A column that
                // its own flag has already locked is simply set again, which changes nothing.
                DGV01.Columns[7].ReadOnly = true;  DGV01.Columns[7].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV01.Columns[8].ReadOnly = true;  DGV01.Columns[8].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV01.Columns[9].ReadOnly = true;  DGV01.Columns[9].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV01.Columns[10].ReadOnly = true; DGV01.Columns[10].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV01.Columns[11].ReadOnly = true; DGV01.Columns[11].DefaultCellStyle.BackColor = Color.Gainsboro;
            }
            //================
            // حالة التحميل
            //================
            bTL01 = true;
        }

        /// <summary>
        /// دالة مخصصة لتخطيط محتويات التبويب الثانى
        /// </summary>
        private void tbc02_LayOut()
        {
            //==========================================
            // تخطيط عرض الأعمدة فى جدول التبويب الثانى
            //==========================================
            DGV02.lDGVType = 3;
            // These are the same steps as the first tab, applied to DGV02 with narrower fixed
            // columns. Index 0 gets 4 percent and indices 2 to 16 get 5 percent each, 79 percent
            // in all. On a 1200 px grid, for example, column 0 is 1200 * 4 / 100 = 48 px and each
            // 5 percent column is 60 px. Column 1 again fills the rest.
            DGV02.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            DGV02.Columns[0].Width = DGV02.Width * 4 / 100;
            DGV02.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DGV02.Columns[2].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[3].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[4].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[5].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[6].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[7].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[8].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[9].Width  = DGV02.Width * 5 / 100;
            DGV02.Columns[10].Width = DGV02.Width * 5 / 100;
            DGV02.Columns[11].Width = DGV02.Width * 5 / 100;
            DGV02.Columns[12].Width = DGV02.Width * 5 / 100;
            DGV02.Columns[13].Width = DGV02.Width * 5 / 100;
            DGV02.Columns[14].Width = DGV02.Width * 5 / 100;
            DGV02.Columns[15].Width = DGV02.Width * 5 / 100;
            DGV02.Columns[16].Width = DGV02.Width * 5 / 100;
            //==========================================
            // إضافة الأعمدة إلى جدول التبويب الثانى
            //==========================================
            DGV02.AddCol_NullCls(); // Class::CLASX
            DGV02.AddCol_NullCls(); // Student::STACOD::الاسم
            // The indices match the first tab: the first group of four marks and its average at 2
            // to 6, the second group at 7 to 11, the combined result at 12 and the summer entry at
            // 13.
            DGV02.AddCol_Decimal(15); // (1) الفصل 1 المقرر 1
            DGV02.AddCol_Decimal(15); // (2) الفصل 1 المقرر 2
            DGV02.AddCol_Decimal(15); // (3) الفصل 1 المقرر 3
            DGV02.AddCol_Decimal(15); // (4) الفصل 1 المقرر 4
            DGV02.AddCol_Decimal(15); // (1+...+4)/4
            DGV02.AddCol_Decimal(15); // (5) الفصل 2 المقرر 1
            DGV02.AddCol_Decimal(15); // (6) الفصل 2 المقرر 2
            DGV02.AddCol_Decimal(15); // (7) الفصل 2 المقرر 3
            DGV02.AddCol_Decimal(15); // (8) الفصل 2 المقرر 4
            DGV02.AddCol_Decimal(15); // (5+...+8)/4
            DGV02.AddCol_NullCls(); // ((1+...+4+5+...+8)/8 2 فصول
            DGV02.AddCol_Decimal(15); // (9) الفصل الصيفى 1 مقرر
            DGV02.AddCol_NullCls(); // (10) متوسط الفصل الصيفى 1 مقرر
            // Unlike the first tab, this grid has a status column at index 15. The grade therefore
            // moves to 16, and one more plain column follows at 17, for eighteen columns in all.
            DGV02.AddCol_NullCls(); // الحالة
            DGV02.AddCol_NullCls(); // تقدير
            DGV02.AddCol_NullCls();
            //==========================================
            // تحديد الخلايا للقراءة فقط
            // أو الخلايا المراد تعديلها
            //==========================================
            //
            if (cls_Static.sBBADMI != "Y")
            {
                // Here the lock rules read the sBCD3 and sBCD4 flag sets and sBCS2E2, but they
                // land on the same indices as the first tab: 2 to 6, 7 to 11 and 13. As there,
                // administrators skip the whole block, and a flag other than "Y" leaves its column
                // editable.
                if (sBCD3P1_00 == "Y") {
                    DGV02.Columns[2].ReadOnly = true;
                    DGV02.Columns[2].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD3P2_00 == "Y") {
                    DGV02.Columns[3].ReadOnly = true;
                    DGV02.Columns[3].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD3P3_00 == "Y") {
                    DGV02.Columns[4].ReadOnly = true;
                    DGV02.Columns[4].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD3P4_00 == "Y") {
                    DGV02.Columns[5].ReadOnly = true;
                    DGV02.Columns[5].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD3AV_00 == "Y") {
                    DGV02.Columns[6].ReadOnly = true;
                    DGV02.Columns[6].DefaultCellStyle.BackColor = Color.Gainsboro; }
                //
                if (sBCD4P1_00 == "Y") {
                    DGV02.Columns[7].ReadOnly = true;
                    DGV02.Columns[7].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD4P2_00 == "Y") {
                    DGV02.Columns[8].ReadOnly = true;
                    DGV02.Columns[8].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD4P3_00 == "Y") {
                    DGV02.Columns[9].ReadOnly = true;
                    DGV02.Columns[9].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD4P4_00 == "Y") {
                    DGV02. Columns[10].ReadOnly = true;
                    DGV02.Columns[10].DefaultCellStyle.BackColor = Color.Gainsboro; }
                if (sBCD4AV_00 == "Y") {
                    DGV02.Columns[11].ReadOnly = true;
                    DGV02.Columns[11].DefaultCellStyle.BackColor = Color.Gainsboro; }
                //
                if (sBCS2E2_00 == "Y") {
                    DGV02.Columns[13].ReadOnly = true;
                    DGV02.Columns[13].DefaultCellStyle.BackColor = Color.Gainsboro; }
            }
            //
            if (cls_Static.sBANBDS == "2")
            {
                // As on the first tab, sBANBDS equal to "2" locks 7 to 11 for every user,
                // independently of the per-flag rules above and after them.
                DGV02.Columns[7].ReadOnly  = true; DGV02.Columns[7].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV02.Columns[8].ReadOnly  = true; DGV02.Columns[8].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV02.Columns[9].ReadOnly  = true; DGV02.Columns[9].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV02.Columns[10].ReadOnly = true; DGV02.Columns[10].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV02.Columns[11].ReadOnly = true; DGV02.Columns[11].DefaultCellStyle.BackColor = Color.Gainsboro;
            }
            //================
            // حالة التحميل
            //================
            bTL02 = true;
        }

        /// <summary>
        /// دالة مخصصة لتخطيط محتويات التبويب الثالث
        /// </summary>
        private void tbc03_LayOut()
        {
            //==========================================
            // إضافة الأعمدة إلى جدول التبويب الثالث
            //==========================================
            DGV03.AddCol_NullCls(); // Class::CLASX
            // This tab adds all eighteen columns, indices 0 to 17, before it touches any width. It
            // sets no percentages, Fill mode or read-only flags of its own, so the header boxes
            // below use whatever widths the grid gives these columns.
            DGV03.AddCol_NullCls(); // Student::STACOD::الاسم
            DGV03.AddCol_NullCls(); // مناسبة
            DGV03.AddCol_NullCls(); // /
            DGV03.AddCol_NullCls(); // غير مناسبة
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_NullCls();
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_Decimal(15);
            DGV03.AddCol_NullCls();
            DGV03.AddCol_NullCls();
            DGV03.AddCol_NullCls();
            DGV03.AddCol_Decimal(15);
            //==========================================
            // تخطيط عرض الأعمدة فى جدول التبويب الثالث
            //==========================================
            DGV03.lDGVType = 3;
            //
            this.txtH03_O.Left  = DGV03.Left + DGV03.Width - DGV03.Columns[0].Width - DGV03.Columns[1].Width - DGV03.Columns[2].Width - DGV03.Columns[3].Width - DGV03.Columns[4].Width - DGV03.Columns[5].Width - DGV03.Columns[6].Width - DGV03.Columns[7].Width - DGV03.Columns[8].Width;
            // txtH03_O's left edge was just set to the grid's right edge minus the widths of
            // columns 0 to 8. That is where column 8 begins when columns run right to left from
            // the grid's right edge. Its width covers columns 5 to 8, so the box sits above those
            // four columns. For example, with grid Left 10, Width 900 and every column 50 px, the
            // box gets Left 10 + 900 - 450 = 460 and Width 200.
            this.txtH03_O.Width = DGV03.Columns[8].Width + DGV03.Columns[7].Width + DGV03.Columns[6].Width + DGV03.Columns[5].Width;
            // txtH03_M is placed further left by subtracting five more column widths from
            // txtH03_O's left edge, and it is given the width of four columns. With the same 50 px
            // columns it gets Left 460 - 250 = 210 and Width 200. Because these boxes are placed
            // from live widths, resizing columns later does not move them unless this code runs
            // again.
            this.txtH03_M.Left  = this.txtH03_O.Left - DGV03.Columns[9].Width - DGV03.Columns[11].Width - DGV03.Columns[12].Width - DGV03.Columns[13].Width - DGV03.Columns[14].Width;
            this.txtH03_M.Width = DGV03.Columns[13].Width + DGV03.Columns[12].Width + DGV03.Columns[11].Width + DGV03.Columns[10].Width;
            //================
            // حالة التحميل
            //================
            bTL03 = true;
        }

        /// <summary>
        /// دالة مخصصة لتخطيط محتويات التبويب الرابع
        /// </summary>
        private void tbc04_LayOut()
        {
            //==========================================
            // تخطيط عرض الأعمدة فى جدول التبويب الرابع
            //==========================================
            DGV04.lDGVType = 3;
            // Column 1 gets a fixed 18 percent instead of Fill, so the shares 4 + 18 + 13 * 6 add
            // up to exactly 100 percent. On a 1000 px grid that is 40 + 180 + 13 * 60 = 1000 px;
            // integer truncation on other widths can leave a few pixels spare. As on the first
            // tab, these columns are indexed before the AddCol calls below.
            DGV04.Columns[0].Width = DGV04.Width * 4 / 100;
            DGV04.Columns[1].Width = DGV04.Width * 18 / 100;
            DGV04.Columns[ 2].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 3].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 4].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 5].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 6].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 7].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 8].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[ 9].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[10].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[11].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[12].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[13].Width = DGV04.Width * 6 / 100;
            DGV04.Columns[14].Width = DGV04.Width * 6 / 100;
            //==========================================
            // إضافة الأعمدة إلى جدول التبويب الرابع
            //==========================================
            DGV04.AddCol_NullCls(); // Class::CLASX
            DGV04.AddCol_NullCls(); // Student::STACOD::الاسم
            // Ten combo columns at indices 2 to 11 hold one choice per question. The plain score
            // column follows at 12 and the grade combo at 13. These are the indices passed to
            // ComboBox_AddRange below, so the two lists must stay in step.
            DGV04.AddCol_ComboBox(); //  (1) الأسئلة 1
            DGV04.AddCol_ComboBox(); //  (2) الأسئلة 2
            DGV04.AddCol_ComboBox(); //  (3) الأسئلة 3
            DGV04.AddCol_ComboBox(); //  (4) الأسئلة 4
            DGV04.AddCol_ComboBox(); //  (5) الأسئلة 5
            DGV04.AddCol_ComboBox(); //  (6) الأسئلة 6
            DGV04.AddCol_ComboBox(); //  (7) الأسئلة 7
            DGV04.AddCol_ComboBox(); //  (8) الأسئلة 8
            DGV04.AddCol_ComboBox(); //  (9) الأسئلة 9
            DGV04.AddCol_ComboBox(); //  (10) الأسئلة 10
            DGV04.AddCol_NullCls(); // الدرجة من 40
            DGV04.AddCol_ComboBox(); // التقدير
            DGV04.AddCol_NullCls(); // أى توصية فى حالة عدم النجاح
            DGV04.AddCol_NullCls(); // أى ملاحظات
            //================
            // قائمة التقديرات
            //================
            combAFMXMA04.Items.Add("");
            // Together with the empty item added just above, the standalone combAFMXMA04 box
            // receives the same seven strings, in the same order, as each grid combo column. A
            // value picked in one therefore matches an entry in the other.
            combAFMXMA04.Items.Add("ا");
            combAFMXMA04.Items.Add("ب");
            combAFMXMA04.Items.Add("ج");
            combAFMXMA04.Items.Add("د");
            combAFMXMA04.Items.Add("ه");
            combAFMXMA04.Items.Add("و");
            //
            DGV04.ComboBox_AddRange(2,new string[] { "","ا","ب","ج","د","ه","و"});
            // Every combo column, 2 to 11 and then 13, receives its own new array holding the same
            // seven strings, with the empty entry first. Index 12 is skipped because it was added
            // as a plain column, and 14 and 15 are plain as well.
            DGV04.ComboBox_AddRange(3,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(4,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(5,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(6,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(7,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(8,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(9,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(10,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(11,new string[] { "","ا","ب","ج","د","ه","و"});
            DGV04.ComboBox_AddRange(13,new string[] { "","ا","ب","ج","د","ه","و"});
            //
            if (cls_Static.sBANBDS == "2")
            {
                // On this tab, sBANBDS equal to "2" locks question columns 7 to 11, the last five
                // of the ten. There is no sBBADMI check and there are no per-column flags here, so
                // this rule applies to every user.
                DGV04.Columns[7].ReadOnly = true;  DGV04.Columns[7].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV04.Columns[8].ReadOnly = true;  DGV04.Columns[8].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV04.Columns[9].ReadOnly = true;  DGV04.Columns[9].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV04.Columns[10].ReadOnly = true; DGV04.Columns[10].DefaultCellStyle.BackColor = Color.Gainsboro;
                DGV04.Columns[11].ReadOnly = true; DGV04.Columns[11].DefaultCellStyle.BackColor = Color.Gainsboro;
            }
            //================
            // حالة التحميل
            //================
            bTL04 = true;
        }
    }
}
