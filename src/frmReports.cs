/*
 * Builds a reports menu form whose page is chosen in code and whose buttons and panels are
 * switched on or shown from flags on cls_Static. On load it fills several class-list combo boxes
 * from SQL Server, using the current @BANUMB and @CACODE values, plus one fixed in-memory list.
 * Two report builders, a gender count and a nationality count, run in the same way. Each reads
 * every class and section row into the shared DT00_ACNUMBs table, runs count queries per row on a
 * single reused SqlCommand, and collects cls_StatGend_H rows into a cls_StatGend. It then hands
 * that collection to frmReport with an embedded RDLC name while a frmWait window is shown. Closing
 * the form from any page other than tbc00 or tbc01 returns to the default page instead of closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports : Form
    {

        /// <summary>
        /// Shared by print_GendCount and print_NationsCount, which clear its rows and refill it on
        /// every run; it is created once in Initialize_User, so either print method called before
        /// that would fail on a null table.
        /// </summary>
        DataTable DT00_ACNUMBs;  
        /// <summary>
        /// A copy of DT_AANUMBs_01_09_B made in frmReports_Load, so the two combo boxes bound to
        /// them keep separate selections.
        /// </summary>
        DataTable DT_AANUMBs_01_09;
        DataTable DT_AANUMBs_01_09_B;
        DataTable DT_AANUMBs02;
        /// <summary>
        /// Built in memory in frmReports_Load, not read from the database: one blank row followed
        /// by one row per entry of SG_Nums.
        /// </summary>
        DataTable DT_AANUMBs_LawayehTarshih;

        /// <summary>
        /// Holds the last wait window shown by a print method; FormClosing disposes it when it is
        /// not null.
        /// </summary>
        frmWait fWait;

        internal System.Windows.Forms.PictureBox picLogo;
        /// <summary>
        /// The page selected at start-up and the one FormClosing returns to; set to tbc00 or tbc01
        /// in Initialize_User.
        /// </summary>
        internal System.Windows.Forms.TabPage tbcDef;
        private System.Windows.Forms.Button btn_Registrations;
        private System.Windows.Forms.Button butNations00;
        private System.Windows.Forms.Button butPhones;
        private System.Windows.Forms.Button butStatGend00;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butNewStud;
        internal System.Windows.Forms.Button btn_NamesResults_PH_PS;
        internal System.Windows.Forms.RadioButton rd_PH;
        internal System.Windows.Forms.RadioButton rd_PS;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private CSSControls.ComboBoxN combAANUMBs_LawayehTarshih;
        internal System.Windows.Forms.Button btn_NamesResults_PH_PS_Exc;
        private System.Windows.Forms.TabPage tbc01;
        private CSSControls.ComboBoxN comb_NamesResults_01_09;
        private System.Windows.Forms.Button butNewStud_CS;
        private System.Windows.Forms.Button butForeigns;
        private System.Windows.Forms.Button btn_NamesResults_01_09_B;
        private CSSControls.ComboBoxN comb_NamesResults_01_09_B;
        private cs_UserControls.GroupBoxEx gBoxExPSPH;
        private cs_UserControls.GroupBoxEx grpBoxExLawayehTarshi7;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
        private System.Windows.Forms.Panel panel2;
        private cs_UserControls.GroupBoxEx gBoxExNamesResults_01_09;
        private cs_UserControls.GroupBoxEx groupBoxEx3;
        private cs_UserControls.ButtonExS buttonExS1;
        private System.Windows.Forms.TabPage tbc02;
        private cs_UserControls.GroupBoxEx groupBoxEx2;
        private System.Windows.Forms.ComboBox combAANUMBs02;
        private cs_UserControls.ButtonExS butExCheckAbsence;
        private cs_UserControls.ButtonExS butExReportsIfadat;
        private cs_UserControls.ButtonExS butExPayments;
        private cs_UserControls.ButtonExS butExADGEND02;
        private cs_UserControls.ButtonExS butExStudentList_Fail;
        private cs_UserControls.ButtonExS butExADPOFA;
        private cs_UserControls.ButtonExS butExADSHOU;
        private cs_UserControls.ButtonExS butExADPOFA02;
        private cs_UserControls.ButtonExS butExADSHOU02;
        private cs_UserControls.ButtonExS butExStudReg02;
        private cs_UserControls.ButtonExS butExStatistic_01_09_02;
        private cs_UserControls.ButtonExS butExNamesResults_01_09;
        private cs_UserControls.ButtonExS butWaredList02;
        private cs_UserControls.ButtonExS butWaredList01;
        private cs_UserControls.ButtonExS butExStudentList_Fail01;
        private cs_UserControls.ButtonExS butExPayments01;
        private cs_UserControls.ButtonExS butExReportsIfadat01;
        private cs_UserControls.ButtonExS butExCheckAbsence01;
        private cs_UserControls.ButtonExS butStatistic01;
        private cs_UserControls.ButtonExS butStatistic02;
        private cs_UserControls.LineSeparator lineSeparator1;
        internal System.Windows.Forms.Label label28;
        private CSSControls.ComboBoxN combStatistic_01_09_02;
        internal System.Windows.Forms.Label label1;
        private cs_UserControls.LineSeparator lineSeparator2;
        internal System.Windows.Forms.Label label5;
        private cs_UserControls.LineSeparator lineSeparator4;
        internal System.Windows.Forms.Label label3;
        private cs_UserControls.LineSeparator lineSeparator3;
        internal System.Windows.Forms.Label label4;
        private cs_UserControls.LineSeparator lineSeparator5;
        internal System.Windows.Forms.Label label7;
        private cs_UserControls.LineSeparator lineSeparator7;
        internal System.Windows.Forms.Label label6;
        private cs_UserControls.LineSeparator lineSeparator6;
        private cs_UserControls.ButtonExS butExLawayehTarshih_C;
        private cs_UserControls.ButtonExS butExLawayehTarshih_B;
        private cs_UserControls.ButtonExS butExLawayehTarshih;
        internal System.Windows.Forms.Label label8;
        private cs_UserControls.LineSeparator lineSeparator8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private cs_UserControls.ButtonExS butLawayehTarshih_04;
        internal System.Windows.Forms.Label label9;
        private cs_UserControls.ButtonExS butSMS;
        private cs_UserControls.ButtonExS butADWAKH02;
        private cs_UserControls.ButtonExS butTarshihNumbers;
        internal System.Windows.Forms.Label label10;
        private cs_UserControls.LineSeparator lineSeparator10;
        private System.Windows.Forms.Panel pnlTarshihNumbers;
        private cs_UserControls.ButtonExS butADQUIT02;
        private cs_UserControls.LineSeparator lineSeparator11;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private System.Windows.Forms.Panel pnlForStud_InHS;
        internal System.Windows.Forms.Label label12;
        private cs_UserControls.ButtonExS butCntStud_ABNUMB;
        internal System.Windows.Forms.Label label11;
        private cs_UserControls.ButtonExS butForStud_InHS;
        private System.Windows.Forms.Panel pnlFR_EN;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private cs_UserControls.ButtonExS butADSHOU_V2;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label label13;
        private cs_UserControls.ButtonExS butADPOFA_V2;
        internal System.Windows.Forms.Label label14;
        private cs_UserControls.ButtonExS butExtractLebanese;
        private cs_UserControls.LineSeparator lineSeparator13;
        private cs_UserControls.LineSeparator lineSeparator12;
        internal System.Windows.Forms.Label label15;
        private cs_UserControls.ButtonExS butStudNotReg;
        private cs_UserControls.ButtonExS butGuardian;
        private System.Windows.Forms.Panel pnlNations02_00;
        private cs_UserControls.ButtonExS butNations02_00;
        private System.Windows.Forms.PictureBox pictureBox4;
        private cs_UserControls.LineSeparator lineSeparator9;
        internal System.Windows.Forms.Label label16;
        private cs_UserControls.ButtonExS butNamesDet;
        private cs_UserControls.LineSeparator lineSeparator14;
        internal System.Windows.Forms.Label label17;
        private cs_UserControls.ButtonExS butNameBrother;
        private cs_UserControls.LineSeparator lineSeparator15;
        internal System.Windows.Forms.Label label18;

        public frmReports()
        {
            // Must run first: Initialize_User sets images, Enabled and Visible on designer-created
            // controls, which would be null before this call.
            InitializeComponent();

            initialize_myControle();

            // Also creates DT00_ACNUMBs, which both print methods clear and fill, so it has to run
            // before any report button can be used.
            Initialize_User();
        }

        void Initialize_User()
        {
            //tbc
            tbc.Appearance = TabAppearance.FlatButtons;
            // A one-pixel item height with fixed sizing and flat buttons leaves the tab headers
            // effectively invisible, so the user cannot pick pages; only code such as SelectedTab
            // assignments changes the page.
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;
            DT00_ACNUMBs = new DataTable();

            BackgroundImage = global::BelvaVia.Properties.Resources.New_Pic01;

            butPrint.Image = global::BelvaVia.Properties.Resources.printer_icon;
            butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;

            butPhones.Image = global::BelvaVia.Properties.Resources.telefono_icon_48;
            butNewStud.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;
            butNations00.Image = global::BelvaVia.Properties.Resources.Citizenship_Passport_icon_48;
            butStatGend00.Image = global::BelvaVia.Properties.Resources.Apps_system_users_icon_48;
            butForeigns.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;

            btn_Registrations.Image = global::BelvaVia.Properties.Resources.receipt_48;

            // Each permission flag on cls_Static switches one button or panel on or off; a false
            // flag leaves the control disabled or hidden for the whole life of the form.
            butExPayments.Enabled = cls_Static.bEn_Rep_butPayments;
            butExCheckAbsence.Enabled = cls_Static.bEn_Rep_CheckAbsence;
            butExReportsIfadat.Enabled = cls_Static.bEn_Rep_ReportsIfadat;
            butExADSHOU.Enabled = cls_Static.bEn_Stu_ADSHOU;
            butExADPOFA.Enabled = cls_Static.bEn_Stu_ADPOFA;
            // Chained assignment: both list buttons share one visibility flag, and the next line
            // likewise ties combAANUMBs02 to butExADGEND02.
            butWaredList01.Visible = butWaredList02.Visible = cls_Static.bVis_Stu_chkADWARD;
            butExADGEND02.Enabled = combAANUMBs02.Enabled = cls_Static.bEn_Rep_GendList;
            butSMS.Enabled = cls_Static.bEn_Rep_butSMS;
            pnlTarshihNumbers.Enabled = cls_Static.bEn_Rep_TarshihNumbers;
            butADQUIT02.Enabled = cls_Static.bEn_Rep_butADQUIT;
            pnlForStud_InHS.Visible = cls_Static.bVis_Rep_pnlForStud_InHS;
            pnlNations02_00.Visible = cls_Static.bVis_Rep_pnlNations02_00;

            // tbc00 is the default unless cls_Static.iSN is below 2000; for example iSN 1999
            // selects tbc01, while 2000 keeps tbc00.
            tbcDef = tbc00;
            if (cls_Static.iSN < 2000) tbcDef = tbc01;
            tbc.SelectedTab = tbcDef;
        }

        private void frmReports_Load(object sender, EventArgs e)
        {

            // The main group box shows sCANAME only when bCANUMBs is set, otherwise an empty
            // title.
            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";
      
            // One connection and one command serve every query in this method; the parameters are
            // added once and only CommandText is swapped between queries.
            SqlConnection ConSchool = new SqlConnection(cls_Static.sConStr);
            ConSchool.Open();
            SqlCommand Com = ConSchool.CreateCommand();
            // The ?? "" keeps a null static value from being passed as the parameter value, so the
            // query always receives a string.
            Com.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Com.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter Ada = new SqlDataAdapter(Com);

            DataRow DR;

            // Looks for the class codes PS and PH among the current classes; each code found
            // enables its radio button, and a code that is missing leaves that button as the
            // designer set it, since this loop never disables one.
            String SQt = "SELECT DISTINCT ACAANB FROM CSACPT WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY ACAANB";
            Com.CommandText = SQt;
            SqlDataReader DRd = Com.ExecuteReader();

            String Val;
            while (DRd.Read())
            {
                Val = DRd.GetValue(DRd.GetOrdinal("ACAANB")).ToString().Trim();
                if (Val == "PS") rd_PS.Enabled = true;
                if (Val == "PH") rd_PH.Enabled = true;
            }
            // The reader has to be closed before Ada.Fill runs on the same connection, because a
            // connection without multiple active result sets allows only one open reader.
            DRd.Close();

            // F00 builds a numbered caption from DENSE_RANK over AAPRIO, with STR padding removed
            // by LTRIM; for AAPRIO values 10, 20 and 20 the captions read " 1 - name", " 2 - name"
            // and " 2 - name". Only class codes 01 to 09 are kept, and the LEFT JOIN leaves AANAMA
            // null when a class has no CSAAPT row.
            SQt = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,'' FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB IN('01','02','03','04','05','06','07','08','09') ORDER BY AAPRIO";

            Com.CommandText = SQt;
            Ada.SelectCommand = Com;
            DT_AANUMBs_01_09_B = new DataTable();
            Ada.Fill(DT_AANUMBs_01_09_B);

            // A blank row at index 0 makes the combo box start with no class chosen; callers can
            // test an empty F01 value for "nothing selected".
            DR = DT_AANUMBs_01_09_B.NewRow();
            DR["F00"] = "";
            DR["F01"] = "";
            DR["F02"] = "";
            DT_AANUMBs_01_09_B.Rows.InsertAt(DR, 0);

            // Copy duplicates both the schema and the inserted blank row, so both combo boxes
            // start on an empty entry without sharing one data source.
            DT_AANUMBs_01_09 = DT_AANUMBs_01_09_B.Copy();

            comb_NamesResults_01_09_B.DataSource = DT_AANUMBs_01_09_B;
            comb_NamesResults_01_09_B.DisplayMember = "F00";
            comb_NamesResults_01_09_B.ValueMember = "F01";

            comb_NamesResults_01_09.DataSource = DT_AANUMBs_01_09;
            comb_NamesResults_01_09.DisplayMember = "F00";
            comb_NamesResults_01_09.ValueMember = "F01";

            // Same caption query as above but without the 01 to 09 filter, so every class of the
            // current @BANUMB/@CACODE appears.
            SQt = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,'' FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO";

            Com.CommandText = SQt;
            Ada.SelectCommand = Com;
            DT_AANUMBs02 = new DataTable();
            Ada.Fill(DT_AANUMBs02);

            // Here the first row carries a placeholder caption instead of a blank one, while its
            // F01 is still empty.
            DR = DT_AANUMBs02.NewRow();
            DR["F00"] = "- الصفوف -";
            DR["F01"] = "";
            DR["F02"] = "";
            DT_AANUMBs02.Rows.InsertAt(DR, 0);

            combAANUMBs02.DataSource = DT_AANUMBs02;
            combAANUMBs02.DisplayMember = "F00";
            combAANUMBs02.ValueMember = "F01";


            // DRd was closed earlier; the later Dispose calls release the adapter, command and
            // connection. An exception before this point would skip all of them.
            DRd.Dispose();
            Ada.Dispose();
            Com.Dispose();
            ConSchool.Dispose();

            // The two arrays are paired by index: SG_Nums supplies the value (F01) and SG_Names
            // the caption (F00). The loop below is bounded by SG_Nums only, so a shorter SG_Names
            // would throw IndexOutOfRangeException.
            String[] SG_Nums = new String[] { "SV", "SG", "LH", "SE", "09" };
            String[] SG_Names = new String[] { "حياة", "عامة", "انسانيات", "اقنصاد", "متوسطة" };

            DT_AANUMBs_LawayehTarshih = new DataTable();
            DT_AANUMBs_LawayehTarshih.Columns.Add("F00"); // Names
            DT_AANUMBs_LawayehTarshih.Columns.Add("F01"); // Numbs

            // F02 holds a 1-based position; for example "SV" gets "1" and "09" gets "5". The
            // leading blank row gets an empty F02.
            DT_AANUMBs_LawayehTarshih.Columns.Add("F02");


            // An empty first row, so the tarshih combo box also opens with no selection.
            DR = DT_AANUMBs_LawayehTarshih.NewRow();
            DR["F00"] = DR["F01"] = DR["F02"] = "";
            DT_AANUMBs_LawayehTarshih.Rows.Add(DR);

            // GetUpperBound(0) is the last index, so with five codes the loop runs i = 0 to 4 and
            // adds five rows after the blank one.
            for (int i = 0; i <= SG_Nums.GetUpperBound(0); i++)
            {
                DR = DT_AANUMBs_LawayehTarshih.NewRow();
                DR["F00"] = SG_Names[i];
                DR["F01"] = SG_Nums[i];
                DR["F02"] = (i + 1).ToString();
                DT_AANUMBs_LawayehTarshih.Rows.Add(DR);
            }

            combAANUMBs_LawayehTarshih.DataSource = DT_AANUMBs_LawayehTarshih;
            combAANUMBs_LawayehTarshih.DisplayMember = "F00";
            combAANUMBs_LawayehTarshih.ValueMember = "F01";

            // Two fixed entries in this order, so index 0 is the first item and index 1 the second
            // for any code that reads SelectedIndex.
            combStatistic_01_09_02.Items.Add("الفصل الأول");
            combStatistic_01_09_02.Items.Add("المعدل العام النهائي");

        }

        /// <summary>
        /// Resets the cursor in case a print method left it as the wait cursor, then disposes the
        /// last wait window.
        /// </summary>
        private void frmReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor = Cursors.Default;

            if (fWait != null) fWait.Dispose();

            // Closing while a page other than tbc00 or tbc01 is shown cancels the close and goes
            // back to tbcDef, so the close button acts as "back" on those pages, and a second
            // close from the default page really closes.
            if (tbc.SelectedTab != tbc00 && tbc.SelectedTab != tbc01)
            {
                tbc.SelectedTab = tbcDef;
                e.Cancel = true;
            }
        }
         
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the phone list as a separate non-modal window; each click creates a new instance.
        /// </summary>
        private void butPhones_Click(object sender, EventArgs e)
        {
            frmStudentsTel fR = new frmStudentsTel();
            fR.Show();
        }

        private void butNations00_Click(object sender, EventArgs e)
        {     
             print_NationsCount();
        }

        private void butStatGend00_Click(object sender, EventArgs e)
        {
            print_GendCount();
        }

        private void btn_Registrations_Click(object sender, EventArgs e)
        {
            frmStudentsRegistrations fReg = new frmStudentsRegistrations();
            fReg.Show();
        }

        private void butNewStud_Click(object sender, EventArgs e)
        {
            Extract_NewStud();
        }

        /// <summary>
        /// Fixed title text passed to the results printer for both groups.
        /// </summary>
        private void btn_NamesResults_PH_PS_Click(object sender, EventArgs e)
        {
            String sTitle = "الثاني ثانوي";

            String sGroup;
            // Any state other than rd_PS checked, including neither button checked, selects "PH",
            // so the switch below always reaches one of its two cases.
            if (rd_PS.Checked) sGroup = "PS"; else sGroup = "PH";

            switch (sGroup)
            {
                case "PH":
                case "PS":
                    Print00NamesResults_PH_PS(sGroup, sTitle);
                    break;
                default:
                    break;
            }
        }

        private void print_GendCount()
        {
            //Show and Hide Wait form
            fWait = new frmWait();
            fWait.Show();
            this.Cursor = Cursors.WaitCursor;

            
            // Four parameters: school name and year are set now, and the two image paths fill
            // indexes 2 and 3 after the data is gathered.
            Microsoft.Reporting.WinForms.ReportParameter[] RptPH = new Microsoft.Reporting.WinForms.ReportParameter[4];
            RptPH[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptPH[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchool_Year);

            SqlConnection ConSchool = new SqlConnection(cls_Static.sConStr);
            ConSchool.Open();
            SqlCommand Com = ConSchool.CreateCommand();
            Com.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Com.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            
            // One row per class and section in CSACPT, ordered by class priority then section
            // number; F01 and F02 are the class and section names from the two LEFT JOINs and may
            // be null.
            String SQt = "SELECT ACAANB,ACABNB,RTRIM(AANAMA) AS F01,RTRIM(ABNAME) AS F02 FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO,ACABNB";
            Com.CommandText = SQt;
            SqlDataAdapter Ada = new SqlDataAdapter(Com);
            // Fill appends to a table that already has rows, so the rows left from the previous
            // run are cleared first; the columns from the first fill are kept.
            DT00_ACNUMBs.Rows.Clear();
            Ada.Fill(DT00_ACNUMBs);
            Ada.Dispose();
            // Kept outside the loop so the last reader can be disposed after it; it stays null
            // only when there are no class rows.
            SqlDataReader DRd = null;

            // Added once with empty values and overwritten for each class row below, so the same
            // command serves all three counts.
            Com.Parameters.AddWithValue("@AANUMB", "");
            Com.Parameters.AddWithValue("@ABNUMB", "");

            cls_StatGend cRCGen = new cls_StatGend();
            cls_StatGend_H cRCGen_H;


            String sAANUMB, sABNUMB, sVal;
            int iStudCount, iFemaleCount, iNewCount;

            for (int i = 0; i < DT00_ACNUMBs.Rows.Count; i++)
            {
                cRCGen_H = new cls_StatGend_H();

                sAANUMB = DT00_ACNUMBs.Rows[i]["ACAANB"].ToString();
                sABNUMB = DT00_ACNUMBs.Rows[i]["ACABNB"].ToString();
                Com.Parameters["@AANUMB"].Value = sAANUMB;
                Com.Parameters["@ABNUMB"].Value = sABNUMB;

                cRCGen_H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString();
                cRCGen_H.sGrpName = DT00_ACNUMBs.Rows[i]["F02"].ToString();

                // Maps a class code to a stage: NUR and KG1 to KG3 are pre-school, 01-05 primary,
                // 06-09 intermediate. Any other code, including a null class code read back as an
                // empty string, falls into the secondary stage.
                switch (sAANUMB)
                {
                    case "NUR":
                    case "KG1":
                    case "KG2":
                    case "KG3":
                        cRCGen_H.sRing = "Pre-School";
                        cRCGen_H.sPeriod = "المرحلة Pre-School فرنسي";
                        break;
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        cRCGen_H.sRing = "الابتدائية";
                        cRCGen_H.sPeriod = "المرحلة الابتدائية فرنسي";
                        break;
                    case "06":
                    case "07":
                    case "08":
                    case "09":
                        cRCGen_H.sRing = "التكميلية";
                        cRCGen_H.sPeriod = "المرحلة التكميلية فرنسي";
                        break;
                    default:
                        cRCGen_H.sRing = "الثانوية";
                        cRCGen_H.sPeriod = "المرحلة الثانوية فرنسي";
                        break;
                }


                // Counts students in this class and section whose ADQUIT is not 'Y'. Rows with a
                // NULL ADQUIT are left out too, because a comparison with NULL is never true in
                // SQL.
                SQt = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y'";
                Com.CommandText = SQt;
                DRd = Com.ExecuteReader();
                if (DRd.Read()) sVal = DRd.GetValue(0).ToString(); else sVal = "";
                // Closed before the next ExecuteReader, since this connection can hold only one
                // open reader at a time.
                DRd.Close();
                iStudCount = cls_Static.iValue(sVal);

                // The female count uses the same filter plus ADGEND='F'.
                SQt = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADGEND='F' AND ADQUIT<>'Y'";
                Com.CommandText = SQt;
                DRd = Com.ExecuteReader();
                if (DRd.Read()) sVal = DRd.GetValue(0).ToString(); else sVal = "";
                DRd.Close();
                iFemaleCount = cls_Static.iValue(sVal);

                // The new-student count uses the same filter plus ADNEWB='Y'.
                SQt = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADNEWB='Y' AND ADQUIT<>'Y'";
                Com.CommandText = SQt;
                DRd = Com.ExecuteReader();
                if (DRd.Read()) sVal = DRd.GetValue(0).ToString(); else sVal = "";
                DRd.Close();
                iNewCount = cls_Static.iValue(sVal);

                // Male count is total minus female, so any gender value other than 'F' counts as
                // male; for example 25 students with 11 female give 14 male.
                cRCGen_H.sMaleCount = (iStudCount - iFemaleCount).ToString("#,###");
                // The "#,###" format groups thousands, so 1234 becomes "1,234", and it yields an
                // empty string for 0. A section with no female students therefore shows a blank
                // cell, not "0".
                cRCGen_H.sFemaleCount = (iFemaleCount).ToString("#,###");
                cRCGen_H.sStudCount = iStudCount.ToString("#,###");

                cRCGen_H.sNewCount = iNewCount.ToString("#,###");
                // Returning students are total minus new; with 25 students and 6 new this gives
                // 19.
                cRCGen_H.sOldCount = (iStudCount - iNewCount).ToString("#,###");

                cRCGen.Add(cRCGen_H);
            }

            if (DRd != null) DRd.Dispose();
            Com.Dispose();
            ConSchool.Dispose();
            

            // The image URIs are built from the current working directory, not the executable's
            // folder, so the images folder must sit under whatever directory the process is
            // running in.
            RptPH[2] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", (System.IO.Directory.GetCurrentDirectory()), "images", "lb.bmp"));
            RptPH[3] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}", (System.IO.Directory.GetCurrentDirectory()), "images", "cedar.bmp"));

            // The collected rows go to frmReport as the data for "DataSet1" of the embedded report
            // named by the resource string.
            frmReport fReport = new frmReport("DataSet1", "", "BelvaVia.rptStatisticGend.rdlc", cRCGen, null,
                RptPH, false);

            fReport.Text = "طبع إحصاءات الجنس";

            // The wait window is disposed and the cursor reset only on this success path; if a
            // query throws, FormClosing later disposes fWait.
            fWait.Dispose();
            this.Cursor = Cursors.Default;
            fReport.Show();
        }

        /// <summary>
        /// Builds a per-section nationality count: for each class and section, one row counts
        /// students whose ADNLEB is not 'Y', and further rows count students with ADNLEB='Y'
        /// grouped by trimmed ADNATI. The result is printed through rptNational.rdlc.
        /// </summary>
        private void print_NationsCount()
        {
            //Show and Hide Wait form
            fWait = new frmWait();
            fWait.Show();
            this.Cursor = Cursors.WaitCursor;

            
            Microsoft.Reporting.WinForms.ReportParameter[] RptPH = new Microsoft.Reporting.WinForms.ReportParameter[4];
            RptPH[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptPH[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchool_Year);

            SqlConnection ConSchool = new SqlConnection(cls_Static.sConStr);
            ConSchool.Open();
            SqlCommand Com = ConSchool.CreateCommand();
            Com.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Com.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            
            String SQt = "SELECT ACAANB,ACABNB,RTRIM(AANAMA) AS F01,RTRIM(ABNAME) AS F02 FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO,ACABNB";
            Com.CommandText = SQt;
            SqlDataAdapter Ada = new SqlDataAdapter(Com);
            // As in print_GendCount, rows are cleared before refilling, because this table is
            // shared and Fill would otherwise append a second copy of every class.
            DT00_ACNUMBs.Rows.Clear();
            Ada.Fill(DT00_ACNUMBs);
            Ada.Dispose();
            SqlDataReader DRd = null;

            Com.Parameters.AddWithValue("@AANUMB", "");
            Com.Parameters.AddWithValue("@ABNUMB", "");

            cls_StatGend cRCGen = new cls_StatGend();
            cls_StatGend_H cRCGen_H;


            String sAANUMB, sABNUMB, sVal;
            int iStudCount;

            for (int i = 0; i < DT00_ACNUMBs.Rows.Count; i++)
            {
                cRCGen_H = new cls_StatGend_H();

                sAANUMB = DT00_ACNUMBs.Rows[i]["ACAANB"].ToString();
                sABNUMB = DT00_ACNUMBs.Rows[i]["ACABNB"].ToString();
                Com.Parameters["@AANUMB"].Value = sAANUMB;
                Com.Parameters["@ABNUMB"].Value = sABNUMB;

                // The class caption joins the class name and the section name with a fixed
                // connecting word; the same caption is repeated on every nationality row of this
                // section.
                cRCGen_H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString() + " شعبة " + DT00_ACNUMBs.Rows[i]["F02"].ToString();

                // Same stage mapping as in print_GendCount, applied to the first row of each
                // section.
                switch (sAANUMB)
                {
                    case "NUR":
                    case "KG1":
                    case "KG2":
                    case "KG3":
                        cRCGen_H.sRing = "Pre-School";
                        cRCGen_H.sPeriod = "المرحلة Pre-School فرنسي";
                        break;
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        cRCGen_H.sRing = "الابتدائية";
                        cRCGen_H.sPeriod = "المرحلة الابتدائية فرنسي";
                        break;
                    case "06":
                    case "07":
                    case "08":
                    case "09":
                        cRCGen_H.sRing = "التكميلية";
                        cRCGen_H.sPeriod = "المرحلة التكميلية فرنسي";
                        break;
                    default:
                        cRCGen_H.sRing = "الثانوية";
                        cRCGen_H.sPeriod = "المرحلة الثانوية فرنسي";
                        break;
                }

                //LEBANESE
                SQt = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADNLEB<>'Y' AND ADQUIT<>'Y'";
                // This first row counts active students whose ADNLEB is not 'Y'; NULL values of
                // ADNLEB or ADQUIT are excluded by the <> comparisons. It is always added, even
                // when the count is 0.
                Com.CommandText = SQt;
                DRd = Com.ExecuteReader();
                if (DRd.Read()) sVal = DRd.GetValue(0).ToString(); else sVal = "";
                DRd.Close();
                iStudCount = cls_Static.iValue(sVal);

                cRCGen_H.sNation = "لبناني";
                // Plain ToString is used here, so a zero count prints as "0", unlike the "#,###"
                // format of the gender report.
                cRCGen_H.sStudCount = iStudCount.ToString();
                cRCGen.Add(cRCGen_H);

                //OTHER
                SQt = "SELECT RTRIM(ADNATI) AS F00,COUNT(RTRIM(ADNATI)) AS F01 FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADNLEB='Y' AND ADQUIT<>'Y' GROUP BY RTRIM(ADNATI)";
                // Groups the remaining students (ADNLEB='Y') by trimmed nationality, giving one
                // row per distinct value. For example 20 students without the flag, plus 2 of one
                // nationality and 1 of another, produce three rows with 20, 2 and 1.
                Com.CommandText = SQt;
                DRd = Com.ExecuteReader();

                while (DRd.Read())
                {
                    // A fresh object for each nationality, because each one is added to cRCGen as
                    // its own report row.
                    cRCGen_H = new cls_StatGend_H();
                    cRCGen_H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString() + " شعبة " + DT00_ACNUMBs.Rows[i]["F02"].ToString();

                    // This switch sets only sRing, so sPeriod stays at whatever cls_StatGend_H
                    // gives it by default on the nationality rows.
                    switch (sAANUMB)
                    {
                        case "NUR":
                        case "KG1":
                        case "KG2":
                        case "KG3":
                            cRCGen_H.sRing = "Pre-School";
                            break;
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                            cRCGen_H.sRing = "الابتدائية";
                            break;
                        case "06":
                        case "07":
                        case "08":
                        case "09":
                            cRCGen_H.sRing = "التكميلية";
                            break;
                        default:
                            cRCGen_H.sRing = "الثانوية";
                            break;
                    }

                    sVal = DRd.GetValue(DRd.GetOrdinal("F00")).ToString();
                    cRCGen_H.sNation = sVal;

                    sVal = DRd.GetValue(DRd.GetOrdinal("F01")).ToString();
                    iStudCount = cls_Static.iValue(sVal);

                    cRCGen_H.sStudCount = iStudCount.ToString();
                    cRCGen.Add(cRCGen_H);
                }

                // Closing here, inside the loop, frees the connection for the next section's first
                // ExecuteReader.
                DRd.Close();
            }

            if (DRd != null) DRd.Dispose();
            Com.Dispose();
            ConSchool.Dispose();
            

            // Same working-directory image paths as in print_GendCount.
            RptPH[2] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", (System.IO.Directory.GetCurrentDirectory()), "images", "lb.bmp"));
            RptPH[3] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}", (System.IO.Directory.GetCurrentDirectory()), "images", "cedar.bmp"));

            frmReport fReport = new frmReport("DataSet1", "", "BelvaVia.rptNational.rdlc", cRCGen, null,
                RptPH, false);

            fReport.Text = "أحصاءات حسب الجنسية الأولى";

            // As in print_GendCount, cleanup and display happen only if every query succeeded.
            fWait.Dispose();
            this.Cursor = Cursors.Default;
            fReport.Show();
        }
    }
}
