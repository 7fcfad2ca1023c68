#pragma warning disable 1591

namespace BelvaVia
{
    partial class frmStudents
    {
        #region 

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.SearchExADLAST00 = new cs_UserControls.SearchBoxEx();
            this.SearchExADFATH00 = new cs_UserControls.SearchBoxEx();
            this.SearchExADNAME00 = new cs_UserControls.SearchBoxEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnl01_00 = new System.Windows.Forms.Panel();
            this.butNew00 = new System.Windows.Forms.Button();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.rdID_Format02_00 = new System.Windows.Forms.RadioButton();
            this.rdID_Format01_00 = new System.Windows.Forms.RadioButton();
            this.butRecordID00 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdGrpAll = new System.Windows.Forms.RadioButton();
            this.rdGrp01 = new System.Windows.Forms.RadioButton();
            this.rdGrp09 = new System.Windows.Forms.RadioButton();
            this.rdGrp05 = new System.Windows.Forms.RadioButton();
            this.rdGrp00 = new System.Windows.Forms.RadioButton();
            this.rdGrp04 = new System.Windows.Forms.RadioButton();
            this.rdGrp08 = new System.Windows.Forms.RadioButton();
            this.rdGrp06 = new System.Windows.Forms.RadioButton();
            this.rdGrp02 = new System.Windows.Forms.RadioButton();
            this.rdGrp03 = new System.Windows.Forms.RadioButton();
            this.rdGrp07 = new System.Windows.Forms.RadioButton();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADNLEBs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADNEWBs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.txtADEMAI01 = new cs_UserControls.TextBoxEx();
            this.label23 = new System.Windows.Forms.Label();
            this.txtADLAST01 = new cs_UserControls.TextBoxEx();
            this.txtADFATH01 = new cs_UserControls.TextBoxEx();
            this.txtADNAME01 = new cs_UserControls.TextBoxEx();
            this.chkADGEND01 = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.mskADCELU01 = new System.Windows.Forms.MaskedTextBox();
            this.mskADTELE01 = new System.Windows.Forms.MaskedTextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.lblADCELU01 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.tbc01B = new System.Windows.Forms.TabControl();
            this.tbc01B00 = new System.Windows.Forms.TabPage();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtExADADPR01 = new cs_UserControls.TextBoxEx();
            this.panADNATI01 = new System.Windows.Forms.Panel();
            this.sbADMOUBs01 = new cs_UserControls.switchButtonEx();
            this.txtADNATI01 = new System.Windows.Forms.TextBox();
            this.combBGNUMBs01 = new CSSControls.ComboBoxN();
            this.label4 = new System.Windows.Forms.Label();
            this.lineSeparator5 = new cs_UserControls.LineSeparator();
            this.txtExADRELI01 = new cs_UserControls.TextBoxEx();
            this.txtExADCADR01 = new cs_UserControls.TextBoxEx();
            this.txtExADADDR01 = new cs_UserControls.TextBoxEx();
            this.txtExADFMNB01 = new cs_UserControls.TextBoxEx();
            this.txtExADIDNB01 = new cs_UserControls.TextBoxEx();
            this.txtExADBPLA01 = new cs_UserControls.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lineSeparator4 = new cs_UserControls.LineSeparator();
            this.sBExADNLEB01 = new cs_UserControls.switchButtonEx();
            this.txtADBJNM01 = new System.Windows.Forms.TextBox();
            this.txtADBINM01 = new System.Windows.Forms.TextBox();
            this.txtADBHNM01 = new System.Windows.Forms.TextBox();
            this.combBJNUMBs01 = new CSSControls.ComboBoxN();
            this.combBINUMBs01 = new CSSControls.ComboBoxN();
            this.combBHNUMBs01 = new CSSControls.ComboBoxN();
            this.label1 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.chkADBDAT01 = new System.Windows.Forms.CheckBox();
            this.dtpADBDAT01 = new System.Windows.Forms.DateTimePicker();
            this.tbc01B01 = new System.Windows.Forms.TabPage();
            this.txtADWATP01 = new cs_UserControls.TextBoxEx();
            this.chkADWAKH01 = new System.Windows.Forms.CheckBox();
            this.tbcReg = new System.Windows.Forms.TabControl();
            this.tbcReg00 = new System.Windows.Forms.TabPage();
            this.Label22 = new System.Windows.Forms.Label();
            this.txtADRECV01 = new CSSControls.TextN();
            this.dtpADRECD01 = new System.Windows.Forms.DateTimePicker();
            this.Label27 = new System.Windows.Forms.Label();
            this.chkADRECD01 = new System.Windows.Forms.CheckBox();
            this.combExADBNNB01 = new cs_UserControls.ComboBoxEx();
            this.label30 = new System.Windows.Forms.Label();
            this.chkADNTRE01 = new System.Windows.Forms.CheckBox();
            this.sBoxExADRECN01 = new cs_UserControls.SearchBoxEx();
            this.tbcReg01 = new System.Windows.Forms.TabPage();
            this.txtADWARN01 = new cs_UserControls.TextBoxEx();
            this.txtADWARS01 = new cs_UserControls.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.chkADSHOU = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.chkADWARD01 = new System.Windows.Forms.CheckBox();
            this.pnlADSHOU = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.txtADFARD01 = new cs_UserControls.TextBoxEx();
            this.chkADSHOUCounting = new System.Windows.Forms.CheckBox();
            this.butADSHOU = new System.Windows.Forms.Button();
            this.lblADSHOU = new System.Windows.Forms.Label();
            this.chkADSHON = new System.Windows.Forms.CheckBox();
            this.dtpADSHON = new System.Windows.Forms.DateTimePicker();
            this.txtExADSHOU = new cs_UserControls.TextBoxEx();
            this.lineSeparator2 = new cs_UserControls.LineSeparator();
            this.sBExADNEWB01 = new cs_UserControls.switchButtonEx();
            this.lineSeparator3 = new cs_UserControls.LineSeparator();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.sBExADNPAS01 = new cs_UserControls.switchButtonEx();
            this.tbc01B02 = new System.Windows.Forms.TabPage();
            this.txtExADDEED01 = new cs_UserControls.TextBoxEx();
            this.txtExADDERE01 = new cs_UserControls.TextBoxEx();
            this.txtExADDENM01 = new cs_UserControls.TextBoxEx();
            this.txtExADMOED01 = new cs_UserControls.TextBoxEx();
            this.txtExADMONM01 = new cs_UserControls.TextBoxEx();
            this.mskADDEAD01 = new System.Windows.Forms.MaskedTextBox();
            this.mskADMOTE01 = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.rbDepOther = new System.Windows.Forms.RadioButton();
            this.rbADMONM01 = new System.Windows.Forms.RadioButton();
            this.rbADFATH01 = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtADBKM201 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblADDEED01 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblADDEOC01 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtADBKNM01 = new System.Windows.Forms.TextBox();
            this.combBKNUMBs01 = new CSSControls.ComboBoxN();
            this.combBKNUMBs01_M = new CSSControls.ComboBoxN();
            this.tbc01B03 = new System.Windows.Forms.TabPage();
            this.pnlADSCHT01 = new System.Windows.Forms.Panel();
            this.rbADSCHT01_03 = new System.Windows.Forms.RadioButton();
            this.rbADSCHT01_02 = new System.Windows.Forms.RadioButton();
            this.rbADSCHT01_01 = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.butADLSNM01_Help = new System.Windows.Forms.Button();
            this.combADLCLS01 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtADBLAD01 = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.lblLClas = new System.Windows.Forms.Label();
            this.lblLSchNum = new System.Windows.Forms.Label();
            this.lblLSclName = new System.Windows.Forms.Label();
            this.lblLNum = new System.Windows.Forms.Label();
            this.lblLResult = new System.Windows.Forms.Label();
            this.combBLNUMBs01 = new CSSControls.ComboBoxN();
            this.txtExADBLNU01 = new cs_UserControls.TextBoxEx();
            this.txtExADLNUM01 = new cs_UserControls.TextBoxEx();
            this.txtExADLRES01 = new cs_UserControls.TextBoxEx();
            this.txtExADLFAV01 = new cs_UserControls.TextBoxEx();
            this.tbc01B04 = new System.Windows.Forms.TabPage();
            this.label67 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtADCEHY01 = new cs_UserControls.TextBoxEx();
            this.txtADCEHD01 = new cs_UserControls.TextBoxEx();
            this.txtADCEHM01 = new cs_UserControls.TextBoxEx();
            this.txtADCEHN01 = new cs_UserControls.TextBoxEx();
            this.label53 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.combADCEHR01 = new cs_UserControls.ComboBoxEx();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtADCHY201 = new cs_UserControls.TextBoxEx();
            this.txtADCHD201 = new cs_UserControls.TextBoxEx();
            this.txtADCHM201 = new cs_UserControls.TextBoxEx();
            this.txtADCHN201 = new cs_UserControls.TextBoxEx();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.combADCHR201 = new cs_UserControls.ComboBoxEx();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tbc01B04_00 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtADSHAM01 = new cs_UserControls.TextBoxEx();
            this.lblADSHAM01 = new System.Windows.Forms.Label();
            this.txtADCENU01 = new cs_UserControls.TextBoxEx();
            this.txtADCEDA01 = new cs_UserControls.TextBoxEx();
            this.lblNYC1 = new System.Windows.Forms.Label();
            this.lblNYC5 = new System.Windows.Forms.Label();
            this.lblNYC2 = new System.Windows.Forms.Label();
            this.txtADCEYR01 = new cs_UserControls.TextBoxEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtADSHA201 = new cs_UserControls.TextBoxEx();
            this.label55 = new System.Windows.Forms.Label();
            this.txtADCEN201 = new cs_UserControls.TextBoxEx();
            this.txtADCED201 = new cs_UserControls.TextBoxEx();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtADCYY201 = new cs_UserControls.TextBoxEx();
            this.txtExADCEY301 = new cs_UserControls.TextBoxEx();
            this.txtExADCEY201 = new cs_UserControls.TextBoxEx();
            this.txtExADCETA01 = new cs_UserControls.TextBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.lblNYC7 = new System.Windows.Forms.Label();
            this.lblADCEY201 = new System.Windows.Forms.Label();
            this.tbc01B05 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNYC3 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblNYC4 = new System.Windows.Forms.Label();
            this.txtExADTNUM01 = new cs_UserControls.TextBoxEx();
            this.txtExADIFAY01 = new cs_UserControls.TextBoxEx();
            this.txtExADIFAN01 = new cs_UserControls.TextBoxEx();
            this.lineSeparator6 = new cs_UserControls.LineSeparator();
            this.tbc01B06 = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.chkADQDAT01 = new System.Windows.Forms.CheckBox();
            this.dtpADQDAT01 = new System.Windows.Forms.DateTimePicker();
            this.chkADQUIT01 = new System.Windows.Forms.CheckBox();
            this.sBExADGEND01 = new cs_UserControls.switchButtonEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sbADCACD01 = new cs_UserControls.switchButtonEx();
            this.label58 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtADTARB01 = new cs_UserControls.TextBoxEx();
            this.txtExADBNUM01 = new cs_UserControls.TextBoxEx();
            this.txtExADCNUM01 = new cs_UserControls.TextBoxEx();
            this.txtExCnt01 = new cs_UserControls.TextBoxEx();
            this.combAANUMBs01 = new CSSControls.ComboBoxN();
            this.combABNUMBs01 = new CSSControls.ComboBoxN();
            this.label2 = new System.Windows.Forms.Label();
            this.txtADCLAS01 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.butPG01 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.butPP01 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.chkBoxADPOFA = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.chklstADPOFA = new System.Windows.Forms.CheckedListBox();
            this.combAANUMBs02 = new cs_UserControls.ComboBoxEx();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStudCnt = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cMenu00_B = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00_BShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BJNUMBs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01_BJNUMBsShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BJNUMBsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BINUMBs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01_BINUMBsShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BINUMBsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BHNUMBs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01_BHNUMBsShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BHNUMBsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BKNUMBs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01_BKNUMBsShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BKNUMBsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BKNUMBs_M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01_BKNUMBs_MShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BKNUMBs_MNew = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.but_PrintReg = new System.Windows.Forms.Button();
            this.butDel01 = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.cMenu01_BGNUMBs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01_BGNUMBsShowCombo = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01_BGNUMBsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnl01_00.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.tbc01B.SuspendLayout();
            this.tbc01B00.SuspendLayout();
            this.panADNATI01.SuspendLayout();
            this.tbc01B01.SuspendLayout();
            this.tbcReg.SuspendLayout();
            this.tbcReg00.SuspendLayout();
            this.tbcReg01.SuspendLayout();
            this.pnlADSHOU.SuspendLayout();
            this.tbc01B02.SuspendLayout();
            this.tbc01B03.SuspendLayout();
            this.pnlADSCHT01.SuspendLayout();
            this.tbc01B04.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tbc01B04_00.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tbc01B05.SuspendLayout();
            this.tbc01B06.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbc02.SuspendLayout();
            this.cMenu00_B.SuspendLayout();
            this.cMenu01_BJNUMBs.SuspendLayout();
            this.cMenu01_BINUMBs.SuspendLayout();
            this.cMenu01_BHNUMBs.SuspendLayout();
            this.cMenu01_BKNUMBs.SuspendLayout();
            this.cMenu01_BKNUMBs_M.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.cMenu01_BGNUMBs.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Controls.Add(this.tbc02);
            this.tbc.ItemSize = new System.Drawing.Size(40, 15);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Margin = new System.Windows.Forms.Padding(4);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(12, 4);
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(1103, 548);
            this.tbc.TabIndex = 0;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.SystemColors.Window;
            this.tbc00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbc00.Controls.Add(this.SearchExADLAST00);
            this.tbc00.Controls.Add(this.SearchExADFATH00);
            this.tbc00.Controls.Add(this.SearchExADNAME00);
            this.tbc00.Controls.Add(this.groupBox2);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Location = new System.Drawing.Point(4, 19);
            this.tbc00.Margin = new System.Windows.Forms.Padding(0);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(1095, 525);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "إدخال تلاميذ";
            // 
            // SearchExADLAST00
            // 
            this.SearchExADLAST00.Location = new System.Drawing.Point(415, 4);
            this.SearchExADLAST00.Margin = new System.Windows.Forms.Padding(4);
            this.SearchExADLAST00.Name = "SearchExADLAST00";
            this.SearchExADLAST00.Size = new System.Drawing.Size(125, 23);
            this.SearchExADLAST00.TabIndex = 459;
            this.SearchExADLAST00.Tag = "0";
            this.SearchExADLAST00.text = "العائلة";
            this.SearchExADLAST00.TextChanged += new System.EventHandler(this.SearchExSADNAME00_TextChanged);
            // 
            // SearchExADFATH00
            // 
            this.SearchExADFATH00.Location = new System.Drawing.Point(569, 4);
            this.SearchExADFATH00.Margin = new System.Windows.Forms.Padding(4);
            this.SearchExADFATH00.Name = "SearchExADFATH00";
            this.SearchExADFATH00.Size = new System.Drawing.Size(125, 23);
            this.SearchExADFATH00.TabIndex = 458;
            this.SearchExADFATH00.Tag = "0";
            this.SearchExADFATH00.text = "الأب";
            this.SearchExADFATH00.TextChanged += new System.EventHandler(this.SearchExSADNAME00_TextChanged);
            // 
            // SearchExADNAME00
            // 
            this.SearchExADNAME00.Location = new System.Drawing.Point(707, 4);
            this.SearchExADNAME00.Margin = new System.Windows.Forms.Padding(4);
            this.SearchExADNAME00.Name = "SearchExADNAME00";
            this.SearchExADNAME00.Size = new System.Drawing.Size(125, 23);
            this.SearchExADNAME00.TabIndex = 457;
            this.SearchExADNAME00.Tag = "0";
            this.SearchExADNAME00.text = "الإسم";
            this.SearchExADNAME00.TextChanged += new System.EventHandler(this.SearchExSADNAME00_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.pnl01_00);
            this.groupBox2.Controls.Add(this.rdID_Format02_00);
            this.groupBox2.Controls.Add(this.rdID_Format01_00);
            this.groupBox2.Controls.Add(this.butRecordID00);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(867, -2);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(224, 538);
            this.groupBox2.TabIndex = 325;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // pnl01_00
            // 
            this.pnl01_00.BackColor = System.Drawing.Color.White;
            this.pnl01_00.Controls.Add(this.butNew00);
            this.pnl01_00.Controls.Add(this.butUpd00);
            this.pnl01_00.Location = new System.Drawing.Point(0, 261);
            this.pnl01_00.Margin = new System.Windows.Forms.Padding(4);
            this.pnl01_00.Name = "pnl01_00";
            this.pnl01_00.Size = new System.Drawing.Size(225, 151);
            this.pnl01_00.TabIndex = 430;
            this.pnl01_00.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl01_00_Paint);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.Color.White;
            this.butNew00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butNew00.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butNew00.Location = new System.Drawing.Point(32, 9);
            this.butNew00.Margin = new System.Windows.Forms.Padding(4);
            this.butNew00.Name = "butNew00";
            this.butNew00.Size = new System.Drawing.Size(160, 85);
            this.butNew00.TabIndex = 41;
            this.butNew00.Text = "إدخال\r\n تلميذ جديد";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.Color.White;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.Location = new System.Drawing.Point(32, 92);
            this.butUpd00.Margin = new System.Windows.Forms.Padding(4);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(5, 0, 8, 0);
            this.butUpd00.Size = new System.Drawing.Size(160, 49);
            this.butUpd00.TabIndex = 42;
            this.butUpd00.Text = "تعديل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // rdID_Format02_00
            // 
            this.rdID_Format02_00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdID_Format02_00.AutoEllipsis = true;
            this.rdID_Format02_00.BackColor = System.Drawing.Color.Transparent;
            this.rdID_Format02_00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdID_Format02_00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdID_Format02_00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdID_Format02_00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdID_Format02_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdID_Format02_00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdID_Format02_00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdID_Format02_00.Location = new System.Drawing.Point(7, 506);
            this.rdID_Format02_00.Margin = new System.Windows.Forms.Padding(4);
            this.rdID_Format02_00.Name = "rdID_Format02_00";
            this.rdID_Format02_00.Size = new System.Drawing.Size(211, 30);
            this.rdID_Format02_00.TabIndex = 217;
            this.rdID_Format02_00.Tag = "";
            this.rdID_Format02_00.Text = "كل الشِعب على صفحة واحدة";
            this.rdID_Format02_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdID_Format02_00.UseVisualStyleBackColor = false;
            // 
            // rdID_Format01_00
            // 
            this.rdID_Format01_00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdID_Format01_00.AutoEllipsis = true;
            this.rdID_Format01_00.BackColor = System.Drawing.Color.Transparent;
            this.rdID_Format01_00.Checked = true;
            this.rdID_Format01_00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdID_Format01_00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdID_Format01_00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdID_Format01_00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdID_Format01_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdID_Format01_00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdID_Format01_00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdID_Format01_00.Location = new System.Drawing.Point(7, 476);
            this.rdID_Format01_00.Margin = new System.Windows.Forms.Padding(4);
            this.rdID_Format01_00.Name = "rdID_Format01_00";
            this.rdID_Format01_00.Size = new System.Drawing.Size(211, 30);
            this.rdID_Format01_00.TabIndex = 216;
            this.rdID_Format01_00.TabStop = true;
            this.rdID_Format01_00.Tag = "";
            this.rdID_Format01_00.Text = "كل شعبة على ورقة واحدة";
            this.rdID_Format01_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdID_Format01_00.UseVisualStyleBackColor = false;
            // 
            // butRecordID00
            // 
            this.butRecordID00.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butRecordID00.BackColor = System.Drawing.Color.White;
            this.butRecordID00.Image = global::BelvaVia.Properties.Resources.document_archive_icon_48;
            this.butRecordID00.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butRecordID00.Location = new System.Drawing.Point(7, 411);
            this.butRecordID00.Margin = new System.Windows.Forms.Padding(4);
            this.butRecordID00.Name = "butRecordID00";
            this.butRecordID00.Padding = new System.Windows.Forms.Padding(7, 0, 20, 0);
            this.butRecordID00.Size = new System.Drawing.Size(211, 54);
            this.butRecordID00.TabIndex = 429;
            this.butRecordID00.Text = "سجل القيد";
            this.butRecordID00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butRecordID00.UseVisualStyleBackColor = false;
            this.butRecordID00.Click += new System.EventHandler(this.butRecordID00_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox4.Controls.Add(this.rdGrpAll);
            this.groupBox4.Controls.Add(this.rdGrp01);
            this.groupBox4.Controls.Add(this.rdGrp09);
            this.groupBox4.Controls.Add(this.rdGrp05);
            this.groupBox4.Controls.Add(this.rdGrp00);
            this.groupBox4.Controls.Add(this.rdGrp04);
            this.groupBox4.Controls.Add(this.rdGrp08);
            this.groupBox4.Controls.Add(this.rdGrp06);
            this.groupBox4.Controls.Add(this.rdGrp02);
            this.groupBox4.Controls.Add(this.rdGrp03);
            this.groupBox4.Controls.Add(this.rdGrp07);
            this.groupBox4.Location = new System.Drawing.Point(0, 49);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(224, 208);
            this.groupBox4.TabIndex = 215;
            this.groupBox4.TabStop = false;
            // 
            // rdGrpAll
            // 
            this.rdGrpAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrpAll.AutoEllipsis = true;
            this.rdGrpAll.BackColor = System.Drawing.Color.Transparent;
            this.rdGrpAll.Checked = true;
            this.rdGrpAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrpAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrpAll.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrpAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrpAll.Location = new System.Drawing.Point(7, 174);
            this.rdGrpAll.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrpAll.Name = "rdGrpAll";
            this.rdGrpAll.Size = new System.Drawing.Size(211, 30);
            this.rdGrpAll.TabIndex = 137;
            this.rdGrpAll.TabStop = true;
            this.rdGrpAll.Tag = "";
            this.rdGrpAll.Text = "كل الشِعب";
            this.rdGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrpAll.UseVisualStyleBackColor = false;
            this.rdGrpAll.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp01
            // 
            this.rdGrp01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp01.AutoEllipsis = true;
            this.rdGrp01.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp01.Location = new System.Drawing.Point(7, 14);
            this.rdGrp01.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp01.Name = "rdGrp01";
            this.rdGrp01.Size = new System.Drawing.Size(104, 30);
            this.rdGrp01.TabIndex = 128;
            this.rdGrp01.Tag = "01";
            this.rdGrp01.Text = "ب";
            this.rdGrp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp01.UseVisualStyleBackColor = false;
            this.rdGrp01.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp09
            // 
            this.rdGrp09.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp09.AutoEllipsis = true;
            this.rdGrp09.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp09.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp09.Location = new System.Drawing.Point(7, 142);
            this.rdGrp09.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp09.Name = "rdGrp09";
            this.rdGrp09.Size = new System.Drawing.Size(104, 30);
            this.rdGrp09.TabIndex = 136;
            this.rdGrp09.Tag = "09";
            this.rdGrp09.Text = "ي";
            this.rdGrp09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp09.UseVisualStyleBackColor = false;
            this.rdGrp09.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp05
            // 
            this.rdGrp05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp05.AutoEllipsis = true;
            this.rdGrp05.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp05.Location = new System.Drawing.Point(7, 78);
            this.rdGrp05.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp05.Name = "rdGrp05";
            this.rdGrp05.Size = new System.Drawing.Size(104, 30);
            this.rdGrp05.TabIndex = 132;
            this.rdGrp05.Tag = "05";
            this.rdGrp05.Text = "و";
            this.rdGrp05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp05.UseVisualStyleBackColor = false;
            this.rdGrp05.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp00
            // 
            this.rdGrp00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp00.AutoEllipsis = true;
            this.rdGrp00.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp00.Location = new System.Drawing.Point(113, 14);
            this.rdGrp00.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp00.Name = "rdGrp00";
            this.rdGrp00.Size = new System.Drawing.Size(104, 30);
            this.rdGrp00.TabIndex = 127;
            this.rdGrp00.Tag = "00";
            this.rdGrp00.Text = "أ";
            this.rdGrp00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp00.UseVisualStyleBackColor = false;
            this.rdGrp00.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp04
            // 
            this.rdGrp04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp04.AutoEllipsis = true;
            this.rdGrp04.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp04.Location = new System.Drawing.Point(113, 78);
            this.rdGrp04.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp04.Name = "rdGrp04";
            this.rdGrp04.Size = new System.Drawing.Size(104, 30);
            this.rdGrp04.TabIndex = 131;
            this.rdGrp04.Tag = "04";
            this.rdGrp04.Text = "ه";
            this.rdGrp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp04.UseVisualStyleBackColor = false;
            this.rdGrp04.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp08
            // 
            this.rdGrp08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp08.AutoEllipsis = true;
            this.rdGrp08.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp08.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp08.Location = new System.Drawing.Point(113, 142);
            this.rdGrp08.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp08.Name = "rdGrp08";
            this.rdGrp08.Size = new System.Drawing.Size(104, 30);
            this.rdGrp08.TabIndex = 135;
            this.rdGrp08.Tag = "08";
            this.rdGrp08.Text = "ط";
            this.rdGrp08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp08.UseVisualStyleBackColor = false;
            this.rdGrp08.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp06
            // 
            this.rdGrp06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp06.AutoEllipsis = true;
            this.rdGrp06.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp06.Location = new System.Drawing.Point(113, 110);
            this.rdGrp06.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp06.Name = "rdGrp06";
            this.rdGrp06.Size = new System.Drawing.Size(104, 30);
            this.rdGrp06.TabIndex = 133;
            this.rdGrp06.Tag = "06";
            this.rdGrp06.Text = "ز";
            this.rdGrp06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp06.UseVisualStyleBackColor = false;
            this.rdGrp06.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp02
            // 
            this.rdGrp02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp02.AutoEllipsis = true;
            this.rdGrp02.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp02.Location = new System.Drawing.Point(113, 46);
            this.rdGrp02.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp02.Name = "rdGrp02";
            this.rdGrp02.Size = new System.Drawing.Size(104, 30);
            this.rdGrp02.TabIndex = 129;
            this.rdGrp02.Tag = "02";
            this.rdGrp02.Text = "ج";
            this.rdGrp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp02.UseVisualStyleBackColor = false;
            this.rdGrp02.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp03
            // 
            this.rdGrp03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp03.AutoEllipsis = true;
            this.rdGrp03.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp03.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp03.Location = new System.Drawing.Point(7, 46);
            this.rdGrp03.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp03.Name = "rdGrp03";
            this.rdGrp03.Size = new System.Drawing.Size(104, 30);
            this.rdGrp03.TabIndex = 130;
            this.rdGrp03.Tag = "03";
            this.rdGrp03.Text = "د";
            this.rdGrp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp03.UseVisualStyleBackColor = false;
            this.rdGrp03.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp07
            // 
            this.rdGrp07.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp07.AutoEllipsis = true;
            this.rdGrp07.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp07.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp07.Location = new System.Drawing.Point(7, 110);
            this.rdGrp07.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(104, 30);
            this.rdGrp07.TabIndex = 134;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 22);
            this.combAANUMBs00.Margin = new System.Windows.Forms.Padding(4);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAANUMBs00.Size = new System.Drawing.Size(223, 25);
            this.combAANUMBs00.TabIndex = 46;
            this.combAANUMBs00.DropDown += new System.EventHandler(this.combSClas00_DropDown);
            this.combAANUMBs00.DropDownClosed += new System.EventHandler(this.combSClas00_DropDownClosed);
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D00C00,
            this.D00C01,
            this.D00C02,
            this.Column1,
            this.Column5,
            this.Column2,
            this.Column3,
            this.Column4,
            this.sADNLEBs,
            this.sADNEWBs});
            this.DGV00.Location = new System.Drawing.Point(0, 36);
            this.DGV00.Margin = new System.Windows.Forms.Padding(4);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowHeadersWidth = 51;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(865, 500);
            this.DGV00.TabIndex = 24;
            this.DGV00.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_CellDoubleClick);
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            this.D00C00.FillWeight = 75.38562F;
            this.D00C00.HeaderText = "الاسم";
            this.D00C00.MinimumWidth = 6;
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            this.D00C00.Width = 120;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F01";
            this.D00C01.FillWeight = 77.60284F;
            this.D00C01.HeaderText = "اسم الاب";
            this.D00C01.MinimumWidth = 6;
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            this.D00C01.Width = 120;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F02";
            this.D00C02.FillWeight = 93.12341F;
            this.D00C02.HeaderText = "الشهرة";
            this.D00C02.MinimumWidth = 6;
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            this.D00C02.Width = 120;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "F03";
            dataGridViewCellStyle2.NullValue = "غير محدد";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.FillWeight = 55.4306F;
            this.Column1.HeaderText = "الصف";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "غير محدد";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.FillWeight = 152.2843F;
            this.Column5.HeaderText = "الشعبة";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 50;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F05";
            this.Column2.HeaderText = "ADNUMB";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            this.Column2.Width = 125;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F06";
            this.Column3.HeaderText = "ADCLAS";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            this.Column3.Width = 125;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F07";
            this.Column4.HeaderText = "ADGROU";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            this.Column4.Width = 125;
            // 
            // sADNLEBs
            // 
            this.sADNLEBs.DataPropertyName = "F09";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sADNLEBs.DefaultCellStyle = dataGridViewCellStyle4;
            this.sADNLEBs.FillWeight = 146.1732F;
            this.sADNLEBs.HeaderText = "الجنسية";
            this.sADNLEBs.MinimumWidth = 6;
            this.sADNLEBs.Name = "sADNLEBs";
            this.sADNLEBs.ReadOnly = true;
            this.sADNLEBs.Width = 80;
            // 
            // sADNEWBs
            // 
            this.sADNEWBs.DataPropertyName = "F10";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sADNEWBs.DefaultCellStyle = dataGridViewCellStyle5;
            this.sADNEWBs.HeaderText = "الوضع";
            this.sADNEWBs.MinimumWidth = 6;
            this.sADNEWBs.Name = "sADNEWBs";
            this.sADNEWBs.ReadOnly = true;
            this.sADNEWBs.Width = 50;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.SystemColors.Window;
            this.tbc01.Controls.Add(this.txtADEMAI01);
            this.tbc01.Controls.Add(this.label23);
            this.tbc01.Controls.Add(this.txtADLAST01);
            this.tbc01.Controls.Add(this.txtADFATH01);
            this.tbc01.Controls.Add(this.txtADNAME01);
            this.tbc01.Controls.Add(this.chkADGEND01);
            this.tbc01.Controls.Add(this.label41);
            this.tbc01.Controls.Add(this.label42);
            this.tbc01.Controls.Add(this.mskADCELU01);
            this.tbc01.Controls.Add(this.mskADTELE01);
            this.tbc01.Controls.Add(this.Label15);
            this.tbc01.Controls.Add(this.lblADCELU01);
            this.tbc01.Controls.Add(this.Label8);
            this.tbc01.Controls.Add(this.tbc01B);
            this.tbc01.Controls.Add(this.sBExADGEND01);
            this.tbc01.Controls.Add(this.panel2);
            this.tbc01.Location = new System.Drawing.Point(4, 19);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Size = new System.Drawing.Size(1095, 525);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // txtADEMAI01
            // 
            this.txtADEMAI01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADEMAI01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADEMAI01.BackColor = System.Drawing.Color.White;
            this.txtADEMAI01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADEMAI01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADEMAI01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADEMAI01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADEMAI01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADEMAI01.Location = new System.Drawing.Point(548, 178);
            this.txtADEMAI01.Margin = new System.Windows.Forms.Padding(4);
            this.txtADEMAI01.MaxLength = 32767;
            this.txtADEMAI01.Name = "txtADEMAI01";
            this.txtADEMAI01.ReadOnly = false;
            this.txtADEMAI01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADEMAI01.Size = new System.Drawing.Size(300, 27);
            this.txtADEMAI01.TabIndex = 5;
            this.txtADEMAI01.text = "";
            this.txtADEMAI01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtADEMAI01.previewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtADEMAI01_PreviewKeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(860, 182);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(48, 17);
            this.label23.TabIndex = 451;
            this.label23.Text = "Email :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtADLAST01
            // 
            this.txtADLAST01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADLAST01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADLAST01.BackColor = System.Drawing.Color.White;
            this.txtADLAST01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADLAST01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADLAST01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADLAST01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADLAST01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADLAST01.Location = new System.Drawing.Point(548, 85);
            this.txtADLAST01.Margin = new System.Windows.Forms.Padding(4);
            this.txtADLAST01.MaxLength = 32767;
            this.txtADLAST01.Name = "txtADLAST01";
            this.txtADLAST01.ReadOnly = false;
            this.txtADLAST01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADLAST01.Size = new System.Drawing.Size(300, 27);
            this.txtADLAST01.TabIndex = 2;
            this.txtADLAST01.text = "";
            this.txtADLAST01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADFATH01
            // 
            this.txtADFATH01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADFATH01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADFATH01.BackColor = System.Drawing.Color.White;
            this.txtADFATH01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADFATH01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADFATH01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADFATH01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADFATH01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADFATH01.Location = new System.Drawing.Point(548, 55);
            this.txtADFATH01.Margin = new System.Windows.Forms.Padding(4);
            this.txtADFATH01.MaxLength = 32767;
            this.txtADFATH01.Name = "txtADFATH01";
            this.txtADFATH01.ReadOnly = false;
            this.txtADFATH01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADFATH01.Size = new System.Drawing.Size(300, 27);
            this.txtADFATH01.TabIndex = 1;
            this.txtADFATH01.text = "";
            this.txtADFATH01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADNAME01
            // 
            this.txtADNAME01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADNAME01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADNAME01.BackColor = System.Drawing.Color.White;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
