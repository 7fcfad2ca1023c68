/*
 * Runs a Windows Forms screen that starts marks statistics and reports for one grade, one of its
 * sections and one subject. Load fills the grade list from SQL Server. Choosing a grade fills the
 * section radio buttons and the subject list, and checking a section loads its students and their
 * count. The chosen codes are kept in fields that each report handler reads before calling
 * Print_Statistic00 or Print_Statistic01 with a mark column code and captions. The tab headers are
 * shrunk away so pages change only through buttons, and two flags, bNACT00 and bNACT00_G, mute the
 * grade and section change handlers while the code itself fills or resets those controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using cs_UserControls;
using CSSControls;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        /// <summary>
        /// Code of the selected grade, read from the ValueMember (F01) of combAANUMBs00; an empty
        /// string means no grade, and the report handlers pass it on as is.
        /// </summary>
        private string sAANUMB00;
        /// <summary>
        /// Grade name taken from column F02 of DT00_AANUMBs, used to build report captions.
        /// </summary>
        private string sAANAMA00;
        /// <summary>
        /// Section code taken from the Tag of the checked section button; Fill_ADNUMBs00 treats an
        /// empty code as no section filter.
        /// </summary>
        private string sABNUMB00;
        /// <summary>
        /// Caption of the checked section button, joined into report captions.
        /// </summary>
        private string sABNAME00;
        /// <summary>
        /// bNACT00 mutes combAANUMBs00_SelectedValueChanged and bNACT00_G mutes
        /// rdGrp00_CheckedChanged while code changes those controls.
        /// </summary>
        private bool bNACT00, bNACT00_G;
        /// <summary>
        /// Tested before filling the checked grade list of the study-result page; Load sets it to
        /// false.
        /// </summary>
        private bool bTL06;

        /// <summary>
        /// Student rows for the chosen grade and section, cleared and refilled in place by
        /// Fill_ADNUMBs00.
        /// </summary>
        private DataTable DT00_ADNUMBs;
        /// <summary>
        /// Grade rows bound to combAANUMBs00; its rows are read by the combo's SelectedIndex, so
        /// their order must match the combo's.
        /// </summary>
        private DataTable DT00_AANUMBs;
        /// <summary>
        /// Subject rows bound to combAENUMB00, cleared and refilled for each grade.
        /// </summary>
        private DataTable DTAENUMB00B00;
        private DataTable DTStud04;

        /// <summary>
        /// Section buttons indexed by section number: slot i holds rdGrp i, for 0 to 10.
        /// </summary>
        private RadioButton[] arbGrps;

        internal PictureBox picLogo;
        internal CircularProgressEx cProgressBarEx;
        private ComboBoxN combAANUMBs00;
        private TabControl tbc;
        private TabPage tbc01;
        private ComboBoxN combAENUMB00;
        internal DateTimePicker dtpDate00;
        private Label label1;
        private CheckBox chkDate00;
        private TabPage tbc02;
        internal RadioButton rdGrp01;
        internal RadioButton rdGrp09;
        internal RadioButton rdGrp05;
        internal RadioButton rdGrp00;
        internal RadioButton rdGrp04;
        internal RadioButton rdGrp08;
        internal RadioButton rdGrp06;
        internal RadioButton rdGrp02;
        internal RadioButton rdGrp03;
        internal RadioButton rdGrp07;
        private TabPage tbc00;
        private Button butPrint;
        private Panel pnlBottom;
        private Button butCancel;
        private Label label35;
        private Label lblStudCnt;
        internal RadioButton rdGrp10;
        private Panel panel1;
        private TabPage tbc03;
        private ButtonEx butExSem1;
        private ButtonEx butExHighMarks;
        private Button butD1AV04;
        private Button butS2E204;
        private Button butD34A04;
        private Button butS1E104;
        private Button butD12A04;
        private Button butD4AV04;
        private Button butD3AV04;
        private Button butD2AV04;
        private Button butS12A04;
        private Button butS2AV04;
        private Button butS1AV04;
        private Button butS1AV00;
        private Button butS1E100;
        private Button butD12A00;
        private ButtonEx butExStudyResult;
        private GroupBoxEx grpBoxExAAAB;
        private GroupBoxEx groupBoxEx2;
        private Label label2;
        private Button butS2AV00;
        private Button butS2E200;
        private Button butD34A00;
        private Button butFinalResult;
        private Label label4;
        internal Label label7;
        private LineSeparator lineSeparator4;
        internal Label label6;
        private LineSeparator lineSeparator3;
        private TabPage tbc04;
        private GroupBoxEx groupBoxEx1;
        internal Label label3;
        private LineSeparator lineSeparator5;
        private ButtonEx butExResultCompre;
        private Panel pnlClasAvr;
        private Button btn_NamesResults_01_LH;
        private ComboBoxN combClasAvr;
        private Button butClasAvr;
        private CheckBox chkOrderByMarks;
        private ButtonExS buttonExS1;
        private GroupBoxEx gBoxExTakyeem;
        internal Label label9;
        private LineSeparator lineSeparator8;
        private ButtonExS butExtract3Years;
        private switchButtonEx sbStatistic_AANUMB_06;
        private ComboBoxN combStatistic_AANUMB_06;
        internal Label label8;
        private LineSeparator lineSeparator7;
        private ButtonExS butExStatistic_AANUMB_06;
        private ComboBoxN combChart_06;
        internal Label label28;
        private LineSeparator lineSeparator6;
        private Button butChart06;
        internal Label label5;
        private LineSeparator lineSeparator1;
        internal Label label100;
        private LineSeparator lineSeparator2;
        private Button butStudyResult;
        private CheckedListBox chklstAANUMBs06;
        private Button but06;
        private Button butExtract06;
        private Panel panel2;
        internal CheckBox chkBoxSelectAll06;
        private GroupBoxEx grpBoxMain;
        private Button butResultsCourses;
        private Panel pnlFR_EN;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private CS_button02 butExtract_9_95;
        private CS_button02 butExtract_14;
        private Panel pnl_09_95;
        private System.ComponentModel.IContainer components = null;

        #region Form Events

        /// <summary>
        /// Designer controls must exist before initialize_myControle and InitializeUser touch them,
        /// so the three calls keep this order.
        /// </summary>
        public frmPrintStatisticMarks()
        {
            InitializeComponent();
            initialize_myControle();
            InitializeUser();
        }

        /// <summary>
        /// Sets look and access once, before Load: each enable or visible state here comes from a
        /// cls_Static flag or from the iSN value, so the same form shows different report entries
        /// to different setups.
        /// </summary>
        private void InitializeUser()
        {
            //  ضبط شكل ومقاس الإطارات العلوية  
            tbc.Appearance = TabAppearance.FlatButtons;
            // A one-pixel header height with fixed sizing and flat buttons leaves the tab strip
            // practically invisible, so pages change only through handlers that set
            // tbc.SelectedTab.
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // تعطيل أمر إستخراج معدلات الطلبة التي تفوق معدل صف معين
            butExHighMarks.Enabled = butExStudyResult.Enabled = cls_Static.bEn_Sta_HighMarks;

            // تعطيل أمر إستخراج معدلات الصف والشعبة المحددين
            pnlClasAvr.Enabled = cls_Static.bEn_Sta_pnlClasAvr;

            butPrint.Enabled = false;

            // Only iSN 1210 keeps the chart button and its combo usable; any other value disables
            // both.
            if (cls_Static.iSN != 1210)
            {
                //  الإطار الباسكول
                butChart06.Enabled = combChart_06.Enabled = false;
            }

            // Only iSN 2060 keeps the results-courses button enabled and pnl_09_95 visible; for
            // any other value the button is disabled and the panel hidden.
            if (cls_Static.iSN != 2060)
            {
                //  الإطار إحصاء نتائج المباريات
                butResultsCourses.Enabled = false;

                pnl_09_95.Visible = false;
            }

            //***************************************
            //  إطار نتائج المواد

            // تعطيل زوج  إستخراج إحصاء نتائج الطلبة
            butExStatistic_AANUMB_06.Enabled =
            combStatistic_AANUMB_06.Enabled =
            sbStatistic_AANUMB_06.Enabled = cls_Static.bEn_Sta_AANUMB_06;


            // تعطيل الزوج الذي يقوم بإستخراج نتائج الطلبة خلال كل الأعوام الدراسية
            butExtract3Years.Enabled = cls_Static.bEn_Sta_Extract3Years;
        }

        /// <summary>
        /// Builds what the other handlers rely on: the tables, the arbGrps array, the grade list
        /// and the mark-column choices, and then loads sections, subjects and students for the
        /// first grade.
        /// </summary>
        private void frmStatisticMarks_Load(object sender, EventArgs e)
        {
            bNACT00 = false;
            bNACT00_G = false;
            bTL06 = false;

            //  الصورة الخلفية تم تغييرها ليلائم كل دورة
            this.BackgroundImage = BelvaVia.Properties.Resources.New_Pic01;

            //  صور إطار الأزرار الموجودة في الأسفل
            butPrint.Image = BelvaVia.Properties.Resources.printer_icon;
            butCancel.Image = BelvaVia.Properties.Resources.icon_Del;

            butExSem1.imgBox = BelvaVia.Properties.Resources.blue_alphanumeric_01;
            butExResultCompre.imgBox = BelvaVia.Properties.Resources.report_icon_48;
            butExHighMarks.imgBox = BelvaVia.Properties.Resources.report_icon_48;

            butExStudyResult.imgBox = BelvaVia.Properties.Resources.Excel_icon_48;
            
            //  صورة زر الإستخراج في إطار "إختيار صف أو صف وشعبة"
            butStudyResult.Image = butExtract06.Image = but06.Image = BelvaVia.Properties.Resources.Excel_icon_32;

            //***********************************
            DT00_ADNUMBs = new DataTable();
            DTAENUMB00B00 = new DataTable();
            DTStud04 = new DataTable();

            lblStudCnt.Text = "";

            //***********************************
            arbGrps = new RadioButton[11];
            arbGrps[0] = rdGrp00;
            arbGrps[1] = rdGrp01;
            arbGrps[2] = rdGrp02;
            arbGrps[3] = rdGrp03;
            arbGrps[4] = rdGrp04;
            arbGrps[5] = rdGrp05;
            arbGrps[6] = rdGrp06;
            arbGrps[7] = rdGrp07;
            arbGrps[8] = rdGrp08;
            arbGrps[9] = rdGrp09;
            arbGrps[10] = rdGrp10;

            // Held true while the grade combo is bound, because setting DataSource can raise
            // SelectedValueChanged and would start section loading on a half-bound combo.
            bNACT00 = true;

            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";

            SqlConnection sqlCon;
            SqlCommand sqlCmd;
            SqlDataAdapter SQLDAdap;
            string sQuery;

            // The connection is opened before the command is built from it, and the same command
            // object carries the query and its parameters into the adapter.
            sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            sqlCmd = sqlCon.CreateCommand();

            //  الصفوف المسموح بها للمستخدم الحالي
            if (cls_Static.sBBADMI == "Y")
                sQuery = "SELECT DISTINCT " +
                            " ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+" +
                                  "' - '+RTRIM(AANAAL) AS F00," +
                            " RTRIM(ACAANB) AS F01," +
                            " RTRIM(AANAAL) AS F02,AAPRIO " +
                            "FROM CSACPT" +
                            " LEFT JOIN CSAAPT" +
                            " ON ACBANB=AABANB AND ACAANB=AANUMB" +
                            " WHERE ACBANB=@BANUMB" +
                            " AND ACCACD=@CACODE" +
                            " AND ACAANB NOT IN ('KG1','KG2','KG3')" +
                            " ORDER BY AAPRIO";
            else
                sQuery = "SELECT DISTINCT " +
                            " ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+" +
                            "' - '+RTRIM(AANAAL) AS F00," +
                            " RTRIM(ACAANB) AS F01," +
                            " RTRIM(AANAAL) AS F02,AAPRIO " +
                            "FROM CSACPT" +
                            " LEFT JOIN CSAAPT" +
                            " ON ACBANB=AABANB AND ACAANB=AANUMB" +
                            " WHERE ACBANB=@BANUMB" +
                            " AND ACCACD=@CACODE" +
                            " AND ACAANB" +
                            " IN" +
                            " (SELECT BQAANB FROM CSBQPT" +
                            " WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE )" +
                            " AND ACAANB NOT IN ('KG1','KG2','KG3')" +
                            " ORDER BY AAPRIO";

            sqlCmd.CommandText = sQuery;
            // Null values in cls_Static are sent as empty strings, because a parameter added with
            // a null value has no value and SQL Server rejects the command as missing a parameter.
            // @BBNUMB is added for both queries even though only the second one uses it.
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SQLDAdap = new SqlDataAdapter(sqlCmd);
            DT00_AANUMBs = new DataTable();
            SQLDAdap.Fill(DT00_AANUMBs);

            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            SQLDAdap.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();

            // نفتح هذا الجدول لكي يظهر أسماء الأشهر بالعربي
            DataTable _DTB01;
            DataRow myrow;
            _DTB01 = new DataTable();
            _DTB01.Columns.Add("F00");
            _DTB01.Columns.Add("F01");

            // "السعي الأول";
            myrow = _DTB01.NewRow();
            myrow["F00"] = "السعي الأول";
            myrow["F01"] = "AGD12A";
            _DTB01.Rows.Add(myrow);

            //********************************
            // "الإمتحان الأول"
            myrow = _DTB01.NewRow();
            myrow["F00"] = "الإمتحان الأول";
            myrow["F01"] = "AGS1E1";
            _DTB01.Rows.Add(myrow);

            //********************************
            // "الفصل الأول"
            myrow = _DTB01.NewRow();
            myrow["F00"] = "الفصل الأول";
            myrow["F01"] = "AGS1AV";
            _DTB01.Rows.Add(myrow);

            //********************************
            // "السعي الثاني"
            myrow = _DTB01.NewRow();
            myrow["F00"] = "السعي الثاني";
            myrow["F01"] = "AGD34A";
            _DTB01.Rows.Add(myrow);

            //********************************
            // "الإمتحان الثاني"
            myrow = _DTB01.NewRow();
            myrow["F00"] = "الإمتحان الثاني";
            myrow["F01"] = "AGS2E2";
            _DTB01.Rows.Add(myrow);

            //********************************
            // "الفصل الثاني"
            myrow = _DTB01.NewRow();
            myrow["F00"] = "الفصل الثاني";
            myrow["F01"] = "AGS2AV";
            _DTB01.Rows.Add(myrow);

            //********************************
            // "المعدل العام النهائي"
            myrow = _DTB01.NewRow();
            myrow["F00"] = "المعدل العام النهائي";
            myrow["F01"] = "AGS12A";
            _DTB01.Rows.Add(myrow);

            //********************************

            combClasAvr.SuspendLayout();
            // This table also backs combStatistic_AANUMB_06 below, so both combos offer the same
            // seven choices with the same codes.
            combClasAvr.DataSource = _DTB01;
            combClasAvr.DisplayMember = "F00";
            combClasAvr.ValueMember = "F01";
            combClasAvr.ResumeLayout();


            combStatistic_AANUMB_06.SuspendLayout();
            combStatistic_AANUMB_06.DataSource = _DTB01;
            combStatistic_AANUMB_06.DisplayMember = "F00";
            combStatistic_AANUMB_06.ValueMember = "F01";
            combStatistic_AANUMB_06.ResumeLayout();

            // combChart_06 gets plain text items, not a bound table, so it has no code column.
            combChart_06.Items.Add("الفصل الأول");
            combChart_06.Items.Add("المعدل العام النهائي");

            // Unmuted only after every binding is done; the direct call then loads sections,
            // subjects and students for the selected grade, and with no grades it stops at the
            // empty-code check.
            bNACT00 = false;
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Closing from any inner page is cancelled and the home page tbc00 is shown instead; only
        /// a close requested while tbc00 is showing goes through.
        /// </summary>
        private void frmStatisticMarks_FormClosing(object sender, FormClosingEventArgs e)
        {
            //  ختم الفورم الرئيسي
            //  إذا كان هناك عمليات تم فتحها يجب غلقها أولا.
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                e.Cancel = true;
            }
            else
            {
                // The cursor is set back to the default on the close that is allowed.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills chklstAANUMBs06 with every grade of the current branch and code, without the
        /// per-user CSBQPT filter or the KG exclusion used for the main grade combo, and builds a
        /// new table on each call.
        /// </summary>
        private void tb06_LayOut()
        {
            SqlConnection sqlCon;
            SqlCommand sqlCmd;
            string sQuery;

            sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            sqlCmd = sqlCon.CreateCommand();

            //  الصفوف المسموح بها للمستخدم الحالي
            sQuery = "SELECT DISTINCT RTRIM(AANAAL) AS F00,RTRIM(ACAANB) AS F01" +
                        ",AAPRIO AS F02" +
                     " FROM CSACPT" +
                     " LEFT JOIN CSAAPT" +
                     " ON ACBANB=AABANB AND ACAANB=AANUMB" +
                     " WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                     " ORDER BY AAPRIO";

            sqlCmd.CommandText = sQuery;
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter SQLDAdap = new SqlDataAdapter(sqlCmd);
            DataTable _DTB02 = new DataTable();
            SQLDAdap.Fill(_DTB02);

            chklstAANUMBs06.DataSource = _DTB02;
            chklstAANUMBs06.DisplayMember = "F00";
            chklstAANUMBs06.ValueMember = "F01";

            SQLDAdap.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();
        }

        #endregion

        #region General Functions

        /// <summary>
        /// Runs on a grade change and once at the end of Load. It stops while bNACT00 is set or
        /// when no grade code can be read, and then the previous sections and subjects stay in
        /// place.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            //  الكلاس
            if (bNACT00)
                return;

            DataRowView allData = (DataRowView)combAANUMBs00.SelectedItem;
            if (allData == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = allData[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB00.Length == 0)
                return;

            // The combo index is used as a row index into DT00_AANUMBs, which holds only while the
            // combo lists the table rows unsorted and in their own order.
            if (combAANUMBs00.SelectedIndex >= 0)
                sAANAMA00 = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            else
                sAANAMA00 = "";

            //  الطلبة
            DT00_ADNUMBs.Rows.Clear();

            Fill_ABNUMBs00(sAANUMB00);
        }

        /// <summary>
        /// Rebuilds the section buttons for a grade, selects section 0 when it exists, and then
        /// loads the grade's subjects. bNACT00_G is raised first so that unchecking the buttons
        /// below does not run rdGrp00_CheckedChanged for each of them.
        /// </summary>
        private void Fill_ABNUMBs00(string psAANUMB)
        {
            //*****************************
            bNACT00_G = true;

            SqlConnection sqlCon;
            SqlCommand sqlCmd;
            SqlDataReader mySQLDR;
            string sQuery;
            int iValue;

            // Every section button is unchecked and hidden first. Only the sections returned by
            // the query become visible again; "كل الشعب" (rdGrp10, the whole grade) stays shown.
            for (int i0 = 0; i0 <= arbGrps.GetUpperBound(0); i0 += 1)
            {
                arbGrps[i0].Checked = false;
                arbGrps[i0].Visible = false;
            }
            sABNUMB00 = "";
            sABNAME00 = "";
            rdGrp10.Visible = true;

            if (psAANUMB.Length == 0)
                return;

            sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            sqlCmd = sqlCon.CreateCommand();

            //  الصفوف المسموح بها للمستخدم الحالي

            sQuery = "SELECT ACABNB FROM CSACPT" +
                        " WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                        "AND ACAANB=@AANUMB ORDER BY ACABNB";
            sqlCmd.CommandText = sQuery;
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd.Parameters.AddWithValue("@AANUMB", psAANUMB);
            mySQLDR = sqlCmd.ExecuteReader();
            while (mySQLDR.Read())
            {
                // cls_Static.iValue turns each ACABNB into the arbGrps index of the button to
                // show, so a row whose value maps to 3 reveals rdGrp03; the result must fall in 0
                // to 10 to index the array.
                iValue = cls_Static.iValue(mySQLDR.GetValue(mySQLDR.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps[iValue].Visible = true;
            }

            mySQLDR.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();

            // Lowered before rdGrp00 is checked so that this check does run the handler and loads
            // the students of section 0. When section 0 is absent, nothing is checked and the
            // student list stays empty until the user picks a section.
            bNACT00_G = false;
            if (arbGrps[0].Visible)
                arbGrps[0].Checked = true;

            Fill_AENUMBs(psAANUMB);
        }

        /// <summary>
        /// Loads the subjects of a grade in AFPRIO order into DTAENUMB00B00, refilling the same
        /// table in place, and rebinds combAENUMB00; F00 is the subject name and F01 the code that
        /// the print handlers pass on.
        /// </summary>
        private void Fill_AENUMBs(string psAANUMB)
        {
            SqlConnection sqlCon;
            SqlCommand sqlCmd;
            SqlDataAdapter SQLDAdap;
            string sQuery;

            sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            sqlCmd = sqlCon.CreateCommand();

            //  الصفوف المسموح بها للمستخدم الحالي
            sQuery = "SELECT RTRIM(AENAME) AS F00,AFAENB AS F01 " +
                        "FROM CSAFPT" +
                        " LEFT JOIN CSAEPT" +
                        " ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                        " WHERE AFBANB=@BANUMB AND AFCACD=@CACODE" +
                        " AND AFAANB=@AANUMB ORDER BY AFPRIO";

            sqlCmd.CommandText = sQuery;
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SQLDAdap = new SqlDataAdapter(sqlCmd);
            DTAENUMB00B00.Rows.Clear();
            SQLDAdap.Fill(DTAENUMB00B00);

            combAENUMB00.DataSource = DTAENUMB00B00;
            combAENUMB00.DisplayMember = "F00";
            combAENUMB00.ValueMember = "F01";

            SQLDAdap.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();
        }

        /// <summary>
        /// Works from sender, so one handler can serve each section button. A change inside a radio
        /// group raises CheckedChanged for the button losing the check and for the one gaining it,
        /// and only the gaining one passes the first test.
        /// </summary>
        private void rdGrp00_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;

            if (bNACT00_G)
                return;

            DataRowView allData = (DataRowView)combAANUMBs00.SelectedItem;
            if (allData == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = allData[combAANUMBs00.ValueMember].ToString();
            // Section code from Tag, caption from Text; a Tag that yields an empty string makes
            // Fill_ADNUMBs00 list the whole grade.
            sABNUMB00 = ((RadioButton)sender).Tag.ToString();
            sABNAME00 = ((RadioButton)sender).Text;

            Fill_ADNUMBs00(sAANUMB00, sABNUMB00);
        }

        /// <summary>
        /// Loads the students of a grade, and of one section when a code is given, whose ADQUIT is
        /// not 'Y', sorted by full name, and shows how many there are in lblStudCnt.
        /// </summary>
        private void Fill_ADNUMBs00(string psAANUMB, string psABNUMB)
        {
            //  الطلبة
            DT00_ADNUMBs.Rows.Clear();

            if (psAANUMB.Length == 0)
                return;

            SqlConnection sqlCon;
            SqlCommand sqlCmd;
            SqlDataAdapter SQLDAdap;
            string sQuery;

            sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            sqlCmd = sqlCon.CreateCommand();

            // F00 is ADCNUM converted to int, F01 the name joined from three trimmed parts, F02
            // the student number, F03 the gender and F04 the section name from the left-joined
            // CSABPT.
            sQuery =
                "SELECT CONVERT(int,ADCNUM) AS F00" +
                ",RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01" +
                ",ADNUMB AS F02,RTRIM(ADGEND) AS F03,RTRIM(ABNAME) AS F04" +
                " FROM CSADPT" +
                " LEFT JOIN CSABPT" +
                " ON ADBANB=ABBANB AND ADABNB=ABNUMB" +
                " WHERE ADBANB=@BANUMB" +
                " AND ADCACD=@CACODE AND ADAANB=@AANUMB" +
                " AND ADQUIT<>'Y' ";

            // The section condition is appended before ORDER BY is added, because a WHERE
            // condition placed after ORDER BY is invalid SQL.
            if (psABNUMB.Length > 0)
            {
                sQuery = sQuery + "AND ADABNB=@ABNUMB ";
                sqlCmd.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            }

            sQuery += "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";

            sqlCmd.CommandText = sQuery;
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SQLDAdap = new SqlDataAdapter(sqlCmd);
            // Fill adds rows into the existing table, which was cleared at the top, so rows do not
            // pile up across calls.
            SQLDAdap.Fill(DT00_ADNUMBs);

            lblStudCnt.Text = DT00_ADNUMBs.Rows.Count.ToString();

            SQLDAdap.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();
        }

        private void chkDate00_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is shown only while the box is checked.
            if (chkDate00.Checked)
                dtpDate00.Visible = true;
            else
                dtpDate00.Visible = false;
        }

        /// <summary>
        /// Owner-draw for the tab headers: the header gets a DarkKhaki fill when its state equals
        /// Selected exactly and a Khaki fill otherwise, and then the page text is drawn in bold
        /// 12-pixel Tahoma, centred in the tab rectangle.
        /// </summary>
        private void tbc_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush _textBrush;
            TabPage _tabPage = tbc.TabPages[e.Index];
            Rectangle _tabRect = tbc.GetTabRect(e.Index);

            if (e.State == DrawItemState.Selected)
            {
                _textBrush = new SolidBrush(Color.Black);
                g.FillRectangle(Brushes.DarkKhaki, e.Bounds);
            }
            else
            {
                _textBrush = new SolidBrush(Color.Black);
                g.FillRectangle(Brushes.Khaki, e.Bounds);
            }

            Font _tabFont = new Font("Tahoma", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            StringFormat _stringFlags = new StringFormat();
            _stringFlags.Alignment = StringAlignment.Center;
            _stringFlags.LineAlignment = StringAlignment.Center;
            g.DrawString(_tabPage.Text, _tabFont, _textBrush, _tabRect, new StringFormat(_stringFlags));

            // The brush, font and format created for this paint are disposed before the handler
            // returns.
            _textBrush.Dispose();
            _tabFont.Dispose();
            _stringFlags.Dispose();
        }

        #endregion

        #region Button Click Events

        private void butCancel00_Click(object sender, EventArgs e)
        {
            // Going back to tbc00 also runs tbc_SelectedIndexChanged, which re-enables the grade
            // and section group and sets the exit caption.
            tbc.SelectedTab = tbc00;
        }

        private void btn_sem1_Click(object sender, EventArgs e)
        {
            // When sBANBDS is "2" the D12A button caption is replaced before the page opens; the
            // print handler later passes this caption as the report column title.
            if (cls_Static.sBANBDS == "2")
                butD12A00.Text = "السعي الأول";
            tbc.SelectedTab = tbc01;
        }

        private void btn_ResultCompre_Click(object sender, EventArgs e)
        {
            // Both a grade and a section must be chosen before this report can run.
            if (sAANUMB00.Length == 0)
            {
                MessageBox.Show("يجب انتقاء الصف أولاً");
                return;
            }

            if (sABNUMB00.Length == 0)
            {
                MessageBox.Show("يجب انتقاء الشعبة أولاً");
                return;
            }

            // IndexOf does a substring search in "SB,PH,PS": "PH" is found at index 3 and passes,
            // while any code that does not occur in the string shows the message and stops.
            if ("SB,PH,PS".IndexOf(sAANUMB00) < 0)
            {
                string sMSG;

                sMSG = "      :هذا البيان ينطبق على الصفوف التالية@" +
                       "                               الأول ثانوي@" +
                       "                   الثاني ثانوي علمي@" +
                       "               الثاني ثانوي إنسانيات";
                // Each "@" marks a line break and is replaced with Environment.NewLine before the
                // message is shown.
                sMSG = sMSG.Replace("@", Environment.NewLine);

                MessageBox.Show(sMSG);
                return;
            }

            // Caption reads the grade name, the word شعبة and the section name.
            string sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic01(sAANUMB00, sABNUMB00, sSPName);
        }

        private void btn_HighMarks_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc02;
        }

        private void butExStudyResult_LinkClicked(object sender, EventArgs e)
        {
            // Tag "Y" is set on the link button before the page switch, and the checked grade list
            // is loaded only while bTL06 is false.
            butExStudyResult.Tag = "Y";
            tbc.SelectedTab = tbc03;
            if (!bTL06)
                tb06_LayOut();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so from an inner page this first returns to tbc00 and only
            // a second close ends the form.
            Close();
        }

        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the home page: the grade and section group is enabled and the bottom
            // button reads exit. Index 3 disables that group so grade and section cannot change on
            // that page, and every other index keeps it enabled; away from home the button reads
            // finish.
            switch (tbc.SelectedIndex)
            {
                case 0:
                    //  الصف والشعبة
                    grpBoxExAAAB.Enabled = true;
                    //  إطار المهام
                    butCancel.Text = "خروج";
                    break;
                case 3:
                    //  إطار الصف والشعبة 
                    grpBoxExAAAB.Enabled = false;
                    //  إنهاء
                    butCancel.Text = "إنهاء";
                    break;
                default:
                    //  الصف والشعبة
                    grpBoxExAAAB.Enabled = true;
                    //  إنهاء
                    butCancel.Text = "إنهاء";
                    break;
            }
        }

        /// <summary>
        /// Pattern shared by the print handlers: read the subject code from combAENUMB00, stop when
        /// it is empty, build the grade and section caption, and call Print_Statistic00 with a
        /// four-letter mark code, the semester label and the button's own text as the column title.
        /// </summary>
        private void butExD12AV_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();

            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            // When sABNUMB00 is empty the word شعبة is left out and the caption is the grade name,
            // a space and whatever sABNAME00 holds, which may be the chosen button's text or an
            // empty string.
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;

            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "D12A", sSPName, sAENAME, "الفصل الاول", butD12A00.Text);
        }

        /// <summary>
        /// Same steps as butExD12AV_Click, with code S1E1 for the first exam and the first-semester
        /// label.
        /// </summary>
        private void butExS1E1_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();
            
            
            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "S1E1", sSPName, sAENAME, "الفصل الاول", butS1E100.Text);
        }

        /// <summary>
        /// Same steps, with code S1AV for the first-semester average.
        /// </summary>
        private void butExS1AV_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();
            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "S1AV", sSPName, sAENAME, "الفصل الاول", butS1AV00.Text);
        }

        /// <summary>
        /// Same steps, with code D34A and the second-semester label.
        /// </summary>
        private void butExD34AV_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();
            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "D34A", sSPName, sAENAME, "الفصل الثاني", butD34A00.Text);
        }

        /// <summary>
        /// Same steps, with code S2E2 for the second exam and the second-semester label.
        /// </summary>
        private void butExS2E2_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();
            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "S2E2", sSPName, sAENAME, "الفصل الثاني", butS2E200.Text);
        }

        /// <summary>
        /// Same steps, with code S2AV for the second-semester average.
        /// </summary>
        private void butExS2AV_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();
            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "S2AV", sSPName, sAENAME, "الفصل الثاني", butS2AV00.Text);
        }

        /// <summary>
        /// Final-average report: code S12A with a fixed column title instead of a button caption.
        /// </summary>
        private void butExSFinalResult_Click(object sender, EventArgs e)
        {
            string sAENUMB;

            DataRowView allData = (DataRowView)combAENUMB00.SelectedItem;
            if (allData == null)
                sAENUMB = "";
            else
                sAENUMB = allData[combAENUMB00.ValueMember].ToString();

            //  هذا من أجل معالجة عدم إستقبال البيانات عند انتقال الصف وفي بعض أسماء
            //  الطلبة الأكثر طولا إلى أكثر من سطر
            if (combAENUMB00.SelectedValue == null)
                sAENUMB = "";
            else if (combAENUMB00.SelectedValue.ToString() == "System.Data.DataRowView")
                sAENUMB = "";
            else
                sAENUMB = combAENUMB00.SelectedValue.ToString().Trim();

            if (sAENUMB.Length == 0)
                return;

            string sAENAME = combAENUMB00.Text;
            string sSPName;
            if (sABNUMB00.Length == 0)
                sSPName = sAANAMA00 + " " + sABNAME00;
            else
                sSPName = sAANAMA00 + " شعبة " + sABNAME00;
            // The final average is sent with the second-semester label.
            Print_Statistic00(sAANUMB00, sABNUMB00, sAENUMB, "S12A", sSPName, sAENAME, "الفصل الثاني", "المعدل العام النهائي");
        }


        #endregion

    }
}
