namespace BelvaVia
{
	public partial class frmPass : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPass));
			this.tbc = new System.Windows.Forms.TabControl();
			this.tbc00 = new System.Windows.Forms.TabPage();
			this.grpCANUMBs00 = new System.Windows.Forms.GroupBox();
			this.rbCANUMB00_2 = new System.Windows.Forms.RadioButton();
			this.rbCANUMB00_1 = new System.Windows.Forms.RadioButton();
			this.PassExBBPASW00 = new cs_UserControls.TextPasswordEx();
			this.PassExBBUSER00 = new cs_UserControls.TextPasswordEx();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblSch_Name00 = new System.Windows.Forms.Label();
			this.combBANUMBs00 = new CSSControls.ComboBoxN();
			this.butCancel = new System.Windows.Forms.Button();
			this.butLogin = new System.Windows.Forms.Button();
			this.tbc01 = new System.Windows.Forms.TabPage();
			this.chkInternetBackup01 = new System.Windows.Forms.CheckBox();
			this.txtMarkazTarbawiNumb = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.chkSchoolTarkhissDate01 = new System.Windows.Forms.CheckBox();
			this.dtpSchoolTarkhissDate01 = new System.Windows.Forms.DateTimePicker();
			this.txtSchoolTarkhissNb01 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.txtSchoolShortName01 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtSchoolName01 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtSchoolNumber01 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtBANBDS01 = new System.Windows.Forms.TextBox();
			this.lblBANBDS01 = new System.Windows.Forms.Label();
			this.rdDeanGendF01 = new System.Windows.Forms.RadioButton();
			this.rdDeanGendM01 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDeanName01 = new System.Windows.Forms.TextBox();
			this.txtDB_Teachers01 = new System.Windows.Forms.TextBox();
			this.lblDB_Teachers01 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtVersion01_C = new System.Windows.Forms.TextBox();
			this.txtVersion01 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtDB_Shared01 = new System.Windows.Forms.TextBox();
			this.lblDB_Shared01 = new System.Windows.Forms.Label();
			this.butCreateDB01 = new System.Windows.Forms.Button();
			this.butSetupData01 = new System.Windows.Forms.Button();
			this.chkActive01 = new System.Windows.Forms.CheckBox();
			this.lblHDN01 = new System.Windows.Forms.Label();
			this.lblActive01 = new System.Windows.Forms.Label();
			this.lblExpired01 = new System.Windows.Forms.Label();
			this.butCancel01 = new System.Windows.Forms.Button();
			this.butSave01 = new System.Windows.Forms.Button();
			this.txtExpired01 = new System.Windows.Forms.TextBox();
			this.txtHDN01 = new System.Windows.Forms.TextBox();
			this.txtConStr01 = new System.Windows.Forms.TextBox();
			this.lblConStr01 = new System.Windows.Forms.Label();
			this.txtLSN01 = new System.Windows.Forms.TextBox();
			this.lblLSN01 = new System.Windows.Forms.Label();
			this.tbc02 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.butCreateDBTEACHERS02 = new System.Windows.Forms.Button();
			this.butCreateDBSHARED02 = new System.Windows.Forms.Button();
			this.txtDBTEACHERS02 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtDBSHARED02 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.butCancel02 = new System.Windows.Forms.Button();
			this.butCreate02 = new System.Windows.Forms.Button();
			this.txtDBName02 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtConStr02 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbc03 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label29 = new System.Windows.Forms.Label();
			this.chklstAANUMBs03_02 = new System.Windows.Forms.CheckedListBox();
			this.butIndex03 = new System.Windows.Forms.Button();
			this.chkAAALPH03 = new System.Windows.Forms.CheckBox();
			this.butDefaultData03 = new System.Windows.Forms.Button();
			this.txtBDMANE03 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtBDPLAD03 = new System.Windows.Forms.TextBox();
			this.chkBDFRID03 = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtBDSTRE03 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtBDPROV03 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtBDCADA03 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtBDCITY03 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtBDTELB03 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.rbBDGEND03_F = new System.Windows.Forms.RadioButton();
			this.butCancel03_02 = new System.Windows.Forms.Button();
			this.rbBDGEND03_M = new System.Windows.Forms.RadioButton();
			this.butOK03_02 = new System.Windows.Forms.Button();
			this.panOY03 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.chklstAANUMBs03 = new System.Windows.Forms.CheckedListBox();
			this.chkBASMCO03 = new System.Windows.Forms.CheckBox();
			this.chkBAGEND03_F = new System.Windows.Forms.CheckBox();
			this.chkBAGEND03_M = new System.Windows.Forms.CheckBox();
			this.txtBAFEES03 = new System.Windows.Forms.TextBox();
			this.txtBAFEEE03 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtYYYY03 = new System.Windows.Forms.TextBox();
			this.lblYYYY03 = new System.Windows.Forms.Label();
			this.chkOpenYear03 = new System.Windows.Forms.CheckBox();
			this.chkCreateTables03 = new System.Windows.Forms.CheckBox();
			this.butCancel03 = new System.Windows.Forms.Button();
			this.butOK03 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tbc.SuspendLayout();
			this.tbc00.SuspendLayout();
			this.grpCANUMBs00.SuspendLayout();
			this.tbc01.SuspendLayout();
			this.tbc02.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tbc03.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panOY03.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbc
			// 
			this.tbc.Controls.Add(this.tbc00);
			this.tbc.Controls.Add(this.tbc01);
			this.tbc.Controls.Add(this.tbc02);
			this.tbc.Controls.Add(this.tbc03);
			this.tbc.ItemSize = new System.Drawing.Size(48, 30);
			this.tbc.Location = new System.Drawing.Point(-14, -15);
			this.tbc.Margin = new System.Windows.Forms.Padding(0);
			this.tbc.Name = "tbc";
			this.tbc.SelectedIndex = 0;
			this.tbc.Size = new System.Drawing.Size(704, 505);
			this.tbc.TabIndex = 0;
			this.tbc.TabStop = false;
			// 
			// tbc00
			// 
			this.tbc00.BackColor = System.Drawing.Color.White;
			this.tbc00.BackgroundImage = global::BelvaVia.Properties.Resources.login_Empty;
			this.tbc00.Controls.Add(this.grpCANUMBs00);
			this.tbc00.Controls.Add(this.PassExBBPASW00);
			this.tbc00.Controls.Add(this.PassExBBUSER00);
			this.tbc00.Controls.Add(this.label11);
			this.tbc00.Controls.Add(this.label9);
			this.tbc00.Controls.Add(this.label10);
			this.tbc00.Controls.Add(this.lblSch_Name00);
			this.tbc00.Controls.Add(this.combBANUMBs00);
			this.tbc00.Controls.Add(this.butCancel);
			this.tbc00.Controls.Add(this.butLogin);
			this.tbc00.Location = new System.Drawing.Point(4, 34);
			this.tbc00.Margin = new System.Windows.Forms.Padding(0);
			this.tbc00.Name = "tbc00";
			this.tbc00.Size = new System.Drawing.Size(696, 467);
			this.tbc00.TabIndex = 0;
			this.tbc00.Text = "Main";
			// 
			// grpCANUMBs00
			// 
			this.grpCANUMBs00.BackColor = System.Drawing.Color.Transparent;
			this.grpCANUMBs00.Controls.Add(this.rbCANUMB00_2);
			this.grpCANUMBs00.Controls.Add(this.rbCANUMB00_1);
			this.grpCANUMBs00.Location = new System.Drawing.Point(121, 358);
			this.grpCANUMBs00.Name = "grpCANUMBs00";
			this.grpCANUMBs00.Size = new System.Drawing.Size(237, 46);
			this.grpCANUMBs00.TabIndex = 69;
			this.grpCANUMBs00.TabStop = false;
			this.grpCANUMBs00.Visible = false;
			// 
			// rbCANUMB00_2
			// 
			this.rbCANUMB00_2.AutoSize = true;
			this.rbCANUMB00_2.Location = new System.Drawing.Point(0, 23);
			this.rbCANUMB00_2.Name = "rbCANUMB00_2";
			this.rbCANUMB00_2.Size = new System.Drawing.Size(85, 17);
			this.rbCANUMB00_2.TabIndex = 1;
			this.rbCANUMB00_2.TabStop = true;
			this.rbCANUMB00_2.Text = "radioButton2";
			this.rbCANUMB00_2.UseVisualStyleBackColor = true;
			// 
			// rbCANUMB00_1
			// 
			this.rbCANUMB00_1.AutoSize = true;
			this.rbCANUMB00_1.Location = new System.Drawing.Point(0, 0);
			this.rbCANUMB00_1.Name = "rbCANUMB00_1";
			this.rbCANUMB00_1.Size = new System.Drawing.Size(85, 17);
			this.rbCANUMB00_1.TabIndex = 0;
			this.rbCANUMB00_1.TabStop = true;
			this.rbCANUMB00_1.Text = "radioButton1";
			this.rbCANUMB00_1.UseVisualStyleBackColor = true;
			// 
			// PassExBBPASW00
			// 
			this.PassExBBPASW00.BackColor = System.Drawing.Color.Transparent;
			this.PassExBBPASW00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PassExBBPASW00.foreColor = System.Drawing.Color.Teal;
			this.PassExBBPASW00.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PassExBBPASW00.ImageEx = null;
			this.PassExBBPASW00.Location = new System.Drawing.Point(232, 251);
			this.PassExBBPASW00.Margin = new System.Windows.Forms.Padding(0);
			this.PassExBBPASW00.Name = "PassExBBPASW00";
			this.PassExBBPASW00.passwordChar = '*';
			this.PassExBBPASW00.Size = new System.Drawing.Size(283, 31);
			this.PassExBBPASW00.TabIndex = 68;
			this.PassExBBPASW00.text = "";
			this.PassExBBPASW00.waterMarkColor = System.Drawing.Color.Silver;
			this.PassExBBPASW00.waterMarkText = "PASSWORD";
			this.PassExBBPASW00.textChanged += new System.EventHandler(this.PassExBBUSER00_TextChanged);
			// 
			// PassExBBUSER00
			// 
			this.PassExBBUSER00.BackColor = System.Drawing.Color.Transparent;
			this.PassExBBUSER00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PassExBBUSER00.foreColor = System.Drawing.Color.Teal;
			this.PassExBBUSER00.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PassExBBUSER00.ImageEx = null;
			this.PassExBBUSER00.Location = new System.Drawing.Point(232, 214);
			this.PassExBBUSER00.Margin = new System.Windows.Forms.Padding(0);
			this.PassExBBUSER00.Name = "PassExBBUSER00";
			this.PassExBBUSER00.passwordChar = '\0';
			this.PassExBBUSER00.Size = new System.Drawing.Size(285, 31);
			this.PassExBBUSER00.TabIndex = 67;
			this.PassExBBUSER00.text = "";
			this.PassExBBUSER00.waterMarkColor = System.Drawing.Color.Silver;
			this.PassExBBUSER00.waterMarkText = "uhu";
			this.PassExBBUSER00.textChanged += new System.EventHandler(this.PassExBBUSER00_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(135, 174);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 17);
			this.label11.TabIndex = 63;
			this.label11.Text = "School Year:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label9.ForeColor = System.Drawing.Color.GhostWhite;
			this.label9.Location = new System.Drawing.Point(149, 255);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 17);
			this.label9.TabIndex = 58;
			this.label9.Text = "Password:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label10.ForeColor = System.Drawing.Color.GhostWhite;
			this.label10.Location = new System.Drawing.Point(149, 218);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(82, 17);
			this.label10.TabIndex = 57;
			this.label10.Text = "Username:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSch_Name00
			// 
			this.lblSch_Name00.BackColor = System.Drawing.Color.Transparent;
			this.lblSch_Name00.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblSch_Name00.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblSch_Name00.Location = new System.Drawing.Point(232, 103);
			this.lblSch_Name00.Name = "lblSch_Name00";
			this.lblSch_Name00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblSch_Name00.Size = new System.Drawing.Size(295, 56);
			this.lblSch_Name00.TabIndex = 13;
			this.lblSch_Name00.Text = "Please Call\r\nPh: 00 000000";
			this.lblSch_Name00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// combBANUMBs00
			// 
			this.combBANUMBs00.Font = new System.Drawing.Font("Tahoma", 8F);
			this.combBANUMBs00.FormattingEnabled = true;
			this.combBANUMBs00.Location = new System.Drawing.Point(232, 173);
			this.combBANUMBs00.Name = "combBANUMBs00";
			this.combBANUMBs00.Size = new System.Drawing.Size(283, 21);
			this.combBANUMBs00.TabIndex = 5;
			this.combBANUMBs00.SelectedValueChanged += new System.EventHandler(this.combBANUMBs00_SelectedValueChanged);
			// 
			// butCancel
			// 
			this.butCancel.BackColor = System.Drawing.Color.Transparent;
			this.butCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butCancel.FlatAppearance.BorderSize = 0;
			this.butCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.butCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.butCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butCancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.butCancel.ForeColor = System.Drawing.Color.White;
			this.butCancel.Location = new System.Drawing.Point(415, 298);
			this.butCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(95, 27);
			this.butCancel.TabIndex = 66;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = false;
			this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
			// 
			// butLogin
			// 
			this.butLogin.BackColor = System.Drawing.Color.Transparent;
			this.butLogin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butLogin.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
			this.butLogin.FlatAppearance.BorderSize = 0;
			this.butLogin.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.butLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.butLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.butLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butLogin.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.butLogin.ForeColor = System.Drawing.Color.White;
			this.butLogin.Location = new System.Drawing.Point(297, 294);
			this.butLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.butLogin.Name = "butLogin";
			this.butLogin.Size = new System.Drawing.Size(101, 34);
			this.butLogin.TabIndex = 65;
			this.butLogin.Text = "Login";
			this.butLogin.UseVisualStyleBackColor = false;
			this.butLogin.Click += new System.EventHandler(this.butLogin00_Click);
			// 
			// tbc01
			// 
			this.tbc01.BackColor = System.Drawing.Color.White;
			this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbc01.Controls.Add(this.chkInternetBackup01);
			this.tbc01.Controls.Add(this.txtMarkazTarbawiNumb);
			this.tbc01.Controls.Add(this.label28);
			this.tbc01.Controls.Add(this.chkSchoolTarkhissDate01);
			this.tbc01.Controls.Add(this.dtpSchoolTarkhissDate01);
			this.tbc01.Controls.Add(this.txtSchoolTarkhissNb01);
			this.tbc01.Controls.Add(this.label26);
			this.tbc01.Controls.Add(this.label27);
			this.tbc01.Controls.Add(this.txtSchoolShortName01);
			this.tbc01.Controls.Add(this.label23);
			this.tbc01.Controls.Add(this.txtSchoolName01);
			this.tbc01.Controls.Add(this.label22);
			this.tbc01.Controls.Add(this.txtSchoolNumber01);
			this.tbc01.Controls.Add(this.label21);
			this.tbc01.Controls.Add(this.txtBANBDS01);
			this.tbc01.Controls.Add(this.lblBANBDS01);
			this.tbc01.Controls.Add(this.rdDeanGendF01);
			this.tbc01.Controls.Add(this.rdDeanGendM01);
			this.tbc01.Controls.Add(this.label2);
			this.tbc01.Controls.Add(this.label1);
			this.tbc01.Controls.Add(this.txtDeanName01);
			this.tbc01.Controls.Add(this.txtDB_Teachers01);
			this.tbc01.Controls.Add(this.lblDB_Teachers01);
			this.tbc01.Controls.Add(this.label17);
			this.tbc01.Controls.Add(this.txtVersion01_C);
			this.tbc01.Controls.Add(this.txtVersion01);
			this.tbc01.Controls.Add(this.label16);
			this.tbc01.Controls.Add(this.txtDB_Shared01);
			this.tbc01.Controls.Add(this.lblDB_Shared01);
			this.tbc01.Controls.Add(this.butCreateDB01);
			this.tbc01.Controls.Add(this.butSetupData01);
			this.tbc01.Controls.Add(this.chkActive01);
			this.tbc01.Controls.Add(this.lblHDN01);
			this.tbc01.Controls.Add(this.lblActive01);
			this.tbc01.Controls.Add(this.lblExpired01);
			this.tbc01.Controls.Add(this.butCancel01);
			this.tbc01.Controls.Add(this.butSave01);
			this.tbc01.Controls.Add(this.txtExpired01);
			this.tbc01.Controls.Add(this.txtHDN01);
			this.tbc01.Controls.Add(this.txtConStr01);
			this.tbc01.Controls.Add(this.lblConStr01);
			this.tbc01.Controls.Add(this.txtLSN01);
			this.tbc01.Controls.Add(this.lblLSN01);
			this.tbc01.Location = new System.Drawing.Point(4, 34);
			this.tbc01.Name = "tbc01";
			this.tbc01.Padding = new System.Windows.Forms.Padding(3);
			this.tbc01.Size = new System.Drawing.Size(696, 467);
			this.tbc01.TabIndex = 1;
			this.tbc01.Text = "init";
			// 
			// chkInternetBackup01
			// 
			this.chkInternetBackup01.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkInternetBackup01.BackColor = System.Drawing.Color.White;
			this.chkInternetBackup01.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.chkInternetBackup01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkInternetBackup01.Location = new System.Drawing.Point(217, 143);
			this.chkInternetBackup01.Name = "chkInternetBackup01";
			this.chkInternetBackup01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkInternetBackup01.Size = new System.Drawing.Size(100, 23);
			this.chkInternetBackup01.TabIndex = 54;
			this.chkInternetBackup01.Text = "Internet Backup";
			this.chkInternetBackup01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkInternetBackup01.UseVisualStyleBackColor = false;
			// 
			// txtMarkazTarbawiNumb
			// 
			this.txtMarkazTarbawiNumb.Location = new System.Drawing.Point(448, 197);
			this.txtMarkazTarbawiNumb.MaxLength = 20;
			this.txtMarkazTarbawiNumb.Name = "txtMarkazTarbawiNumb";
			this.txtMarkazTarbawiNumb.Size = new System.Drawing.Size(149, 20);
			this.txtMarkazTarbawiNumb.TabIndex = 53;
			this.txtMarkazTarbawiNumb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(332, 200);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(111, 13);
			this.label28.TabIndex = 52;
			this.label28.Text = "رقم في المركز التربوي";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkSchoolTarkhissDate01
			// 
			this.chkSchoolTarkhissDate01.AutoSize = true;
			this.chkSchoolTarkhissDate01.Location = new System.Drawing.Point(217, 226);
			this.chkSchoolTarkhissDate01.Name = "chkSchoolTarkhissDate01";
			this.chkSchoolTarkhissDate01.Size = new System.Drawing.Size(15, 14);
			this.chkSchoolTarkhissDate01.TabIndex = 50;
			this.chkSchoolTarkhissDate01.UseVisualStyleBackColor = true;
			this.chkSchoolTarkhissDate01.CheckedChanged += new System.EventHandler(this.chkSchoolTarkhissDate01_CheckedChanged);
			// 
			// dtpSchoolTarkhissDate01
			// 
			this.dtpSchoolTarkhissDate01.CustomFormat = "yyyy/MM/dd";
			this.dtpSchoolTarkhissDate01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchoolTarkhissDate01.Location = new System.Drawing.Point(238, 223);
			this.dtpSchoolTarkhissDate01.Name = "dtpSchoolTarkhissDate01";
			this.dtpSchoolTarkhissDate01.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtpSchoolTarkhissDate01.Size = new System.Drawing.Size(79, 20);
			this.dtpSchoolTarkhissDate01.TabIndex = 51;
			// 
			// txtSchoolTarkhissNb01
			// 
			this.txtSchoolTarkhissNb01.Location = new System.Drawing.Point(217, 197);
			this.txtSchoolTarkhissNb01.MaxLength = 20;
			this.txtSchoolTarkhissNb01.Name = "txtSchoolTarkhissNb01";
			this.txtSchoolTarkhissNb01.Size = new System.Drawing.Size(100, 20);
			this.txtSchoolTarkhissNb01.TabIndex = 49;
			this.txtSchoolTarkhissNb01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(115, 200);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(100, 13);
			this.label26.TabIndex = 48;
			this.label26.Text = "School Tarkhiss Nb";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(110, 226);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(104, 13);
			this.label27.TabIndex = 46;
			this.label27.Text = "School Tarkhis Date";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSchoolShortName01
			// 
			this.txtSchoolShortName01.Location = new System.Drawing.Point(448, 145);
			this.txtSchoolShortName01.MaxLength = 20;
			this.txtSchoolShortName01.Name = "txtSchoolShortName01";
			this.txtSchoolShortName01.Size = new System.Drawing.Size(242, 20);
			this.txtSchoolShortName01.TabIndex = 45;
			this.txtSchoolShortName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(345, 148);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(99, 13);
			this.label23.TabIndex = 44;
			this.label23.Text = "School Short Name";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSchoolName01
			// 
			this.txtSchoolName01.Location = new System.Drawing.Point(448, 119);
			this.txtSchoolName01.MaxLength = 20;
			this.txtSchoolName01.Name = "txtSchoolName01";
			this.txtSchoolName01.Size = new System.Drawing.Size(242, 20);
			this.txtSchoolName01.TabIndex = 43;
			this.txtSchoolName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(374, 122);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(71, 13);
			this.label22.TabIndex = 42;
			this.label22.Text = "School Name";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSchoolNumber01
			// 
			this.txtSchoolNumber01.Location = new System.Drawing.Point(448, 171);
			this.txtSchoolNumber01.MaxLength = 20;
			this.txtSchoolNumber01.Name = "txtSchoolNumber01";
			this.txtSchoolNumber01.Size = new System.Drawing.Size(149, 20);
			this.txtSchoolNumber01.TabIndex = 41;
			this.txtSchoolNumber01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(385, 174);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(55, 13);
			this.label21.TabIndex = 40;
			this.label21.Text = "رقم اللائحة";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBANBDS01
			// 
			this.txtBANBDS01.Location = new System.Drawing.Point(448, 93);
			this.txtBANBDS01.MaxLength = 20;
			this.txtBANBDS01.Name = "txtBANBDS01";
			this.txtBANBDS01.Size = new System.Drawing.Size(149, 20);
			this.txtBANBDS01.TabIndex = 39;
			this.txtBANBDS01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblBANBDS01
			// 
			this.lblBANBDS01.AutoSize = true;
			this.lblBANBDS01.Location = new System.Drawing.Point(407, 95);
			this.lblBANBDS01.Name = "lblBANBDS01";
			this.lblBANBDS01.Size = new System.Drawing.Size(37, 13);
			this.lblBANBDS01.TabIndex = 38;
			this.lblBANBDS01.Text = "Nb Ds";
			this.lblBANBDS01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rdDeanGendF01
			// 
			this.rdDeanGendF01.AutoSize = true;
			this.rdDeanGendF01.Location = new System.Drawing.Point(261, 122);
			this.rdDeanGendF01.Name = "rdDeanGendF01";
			this.rdDeanGendF01.Size = new System.Drawing.Size(31, 17);
			this.rdDeanGendF01.TabIndex = 37;
			this.rdDeanGendF01.Text = "F";
			this.rdDeanGendF01.UseVisualStyleBackColor = true;
			// 
			// rdDeanGendM01
			// 
			this.rdDeanGendM01.AutoSize = true;
			this.rdDeanGendM01.Checked = true;
			this.rdDeanGendM01.Location = new System.Drawing.Point(217, 122);
			this.rdDeanGendM01.Name = "rdDeanGendM01";
			this.rdDeanGendM01.Size = new System.Drawing.Size(34, 17);
			this.rdDeanGendM01.TabIndex = 36;
			this.rdDeanGendM01.TabStop = true;
			this.rdDeanGendM01.Text = "M";
			this.rdDeanGendM01.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(151, 124);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 35;
			this.label2.Text = "Dean Gend";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(149, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 13);
			this.label1.TabIndex = 34;
			this.label1.Text = "Dean Name";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDeanName01
			// 
			this.txtDeanName01.Location = new System.Drawing.Point(217, 92);
			this.txtDeanName01.MaxLength = 20;
			this.txtDeanName01.Name = "txtDeanName01";
			this.txtDeanName01.Size = new System.Drawing.Size(100, 20);
			this.txtDeanName01.TabIndex = 32;
			this.txtDeanName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDB_Teachers01
			// 
			this.txtDB_Teachers01.Location = new System.Drawing.Point(217, 332);
			this.txtDB_Teachers01.MaxLength = 100;
			this.txtDB_Teachers01.Name = "txtDB_Teachers01";
			this.txtDB_Teachers01.Size = new System.Drawing.Size(321, 20);
			this.txtDB_Teachers01.TabIndex = 31;
			this.txtDB_Teachers01.Text = "DBTEACHERS";
			// 
			// lblDB_Teachers01
			// 
			this.lblDB_Teachers01.AutoSize = true;
			this.lblDB_Teachers01.Location = new System.Drawing.Point(110, 335);
			this.lblDB_Teachers01.Name = "lblDB_Teachers01";
			this.lblDB_Teachers01.Size = new System.Drawing.Size(104, 13);
			this.lblDB_Teachers01.TabIndex = 30;
			this.lblDB_Teachers01.Text = "Teachers DB Name:";
			this.lblDB_Teachers01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDB_Teachers01.DoubleClick += new System.EventHandler(this.lblDB_Teachers01_DoubleClick);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(295, 356);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(93, 23);
			this.label17.TabIndex = 29;
			this.label17.Text = "Current Version:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtVersion01_C
			// 
			this.txtVersion01_C.BackColor = System.Drawing.SystemColors.Info;
			this.txtVersion01_C.Location = new System.Drawing.Point(394, 358);
			this.txtVersion01_C.MaxLength = 4;
			this.txtVersion01_C.Name = "txtVersion01_C";
			this.txtVersion01_C.ReadOnly = true;
			this.txtVersion01_C.Size = new System.Drawing.Size(65, 20);
			this.txtVersion01_C.TabIndex = 28;
			this.txtVersion01_C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtVersion01
			// 
			this.txtVersion01.Location = new System.Drawing.Point(217, 358);
			this.txtVersion01.MaxLength = 7;
			this.txtVersion01.Name = "txtVersion01";
			this.txtVersion01.Size = new System.Drawing.Size(65, 20);
			this.txtVersion01.TabIndex = 27;
			this.txtVersion01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(160, 356);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(54, 23);
			this.label16.TabIndex = 26;
			this.label16.Text = "Version:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDB_Shared01
			// 
			this.txtDB_Shared01.Location = new System.Drawing.Point(217, 306);
			this.txtDB_Shared01.MaxLength = 100;
			this.txtDB_Shared01.Name = "txtDB_Shared01";
			this.txtDB_Shared01.Size = new System.Drawing.Size(321, 20);
			this.txtDB_Shared01.TabIndex = 23;
			this.txtDB_Shared01.Text = "DBSHARED";
			// 
			// lblDB_Shared01
			// 
			this.lblDB_Shared01.AutoSize = true;
			this.lblDB_Shared01.Location = new System.Drawing.Point(120, 309);
			this.lblDB_Shared01.Name = "lblDB_Shared01";
			this.lblDB_Shared01.Size = new System.Drawing.Size(93, 13);
			this.lblDB_Shared01.TabIndex = 22;
			this.lblDB_Shared01.Text = "Shared DB Name:";
			this.lblDB_Shared01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDB_Shared01.DoubleClick += new System.EventHandler(this.lblDB_Shared01_DoubleClick);
			// 
			// butCreateDB01
			// 
			this.butCreateDB01.Location = new System.Drawing.Point(217, 394);
			this.butCreateDB01.Name = "butCreateDB01";
			this.butCreateDB01.Size = new System.Drawing.Size(113, 23);
			this.butCreateDB01.TabIndex = 20;
			this.butCreateDB01.Text = "Create Empty DB";
			this.butCreateDB01.UseVisualStyleBackColor = true;
			this.butCreateDB01.Click += new System.EventHandler(this.butCreateDB01_Click);
			// 
			// butSetupData01
			// 
			this.butSetupData01.Location = new System.Drawing.Point(217, 423);
			this.butSetupData01.Name = "butSetupData01";
			this.butSetupData01.Size = new System.Drawing.Size(113, 23);
			this.butSetupData01.TabIndex = 21;
			this.butSetupData01.Text = "Setup Data";
			this.butSetupData01.UseVisualStyleBackColor = true;
			this.butSetupData01.Click += new System.EventHandler(this.butSetupData01_Click);
			// 
			// chkActive01
			// 
			this.chkActive01.AutoSize = true;
			this.chkActive01.Location = new System.Drawing.Point(217, 72);
			this.chkActive01.Name = "chkActive01";
			this.chkActive01.Size = new System.Drawing.Size(15, 14);
			this.chkActive01.TabIndex = 19;
			this.chkActive01.UseVisualStyleBackColor = true;
			// 
			// lblHDN01
			// 
			this.lblHDN01.AutoSize = true;
			this.lblHDN01.Location = new System.Drawing.Point(180, 44);
			this.lblHDN01.Name = "lblHDN01";
			this.lblHDN01.Size = new System.Drawing.Size(31, 13);
			this.lblHDN01.TabIndex = 18;
			this.lblHDN01.Text = "ABC:";
			this.lblHDN01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHDN01.DoubleClick += new System.EventHandler(this.lblHDN01_DoubleClick);
			// 
			// lblActive01
			// 
			this.lblActive01.AutoSize = true;
			this.lblActive01.Location = new System.Drawing.Point(170, 71);
			this.lblActive01.Name = "lblActive01";
			this.lblActive01.Size = new System.Drawing.Size(40, 13);
			this.lblActive01.TabIndex = 16;
			this.lblActive01.Text = "Active:";
			this.lblActive01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblExpired01
			// 
			this.lblExpired01.AutoSize = true;
			this.lblExpired01.Location = new System.Drawing.Point(425, 72);
			this.lblExpired01.Name = "lblExpired01";
			this.lblExpired01.Size = new System.Drawing.Size(17, 13);
			this.lblExpired01.TabIndex = 15;
			this.lblExpired01.Text = "E:";
			this.lblExpired01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblExpired01.DoubleClick += new System.EventHandler(this.lblExpired01_DoubleClick);
			// 
			// butCancel01
			// 
			this.butCancel01.Location = new System.Drawing.Point(516, 423);
			this.butCancel01.Name = "butCancel01";
			this.butCancel01.Size = new System.Drawing.Size(75, 25);
			this.butCancel01.TabIndex = 14;
			this.butCancel01.Text = "Cancel";
			this.butCancel01.UseVisualStyleBackColor = true;
			this.butCancel01.Click += new System.EventHandler(this.butCancel00_Click);
			// 
			// butSave01
			// 
			this.butSave01.Location = new System.Drawing.Point(597, 423);
			this.butSave01.Name = "butSave01";
			this.butSave01.Size = new System.Drawing.Size(75, 25);
			this.butSave01.TabIndex = 13;
			this.butSave01.Text = "Save";
			this.butSave01.UseVisualStyleBackColor = true;
			this.butSave01.Click += new System.EventHandler(this.butSave01_Click);
			// 
			// txtExpired01
			// 
			this.txtExpired01.Location = new System.Drawing.Point(448, 67);
			this.txtExpired01.MaxLength = 8;
			this.txtExpired01.Name = "txtExpired01";
			this.txtExpired01.Size = new System.Drawing.Size(149, 20);
			this.txtExpired01.TabIndex = 7;
			this.txtExpired01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtHDN01
			// 
			this.txtHDN01.Location = new System.Drawing.Point(217, 41);
			this.txtHDN01.MaxLength = 20;
			this.txtHDN01.Name = "txtHDN01";
			this.txtHDN01.PasswordChar = '*';
			this.txtHDN01.Size = new System.Drawing.Size(100, 20);
			this.txtHDN01.TabIndex = 5;
			this.txtHDN01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHDN01.DoubleClick += new System.EventHandler(this.txtHDN01_DoubleClick);
			// 
			// txtConStr01
			// 
			this.txtConStr01.AcceptsReturn = true;
			this.txtConStr01.Location = new System.Drawing.Point(217, 255);
			this.txtConStr01.MaxLength = 200;
			this.txtConStr01.Multiline = true;
			this.txtConStr01.Name = "txtConStr01";
			this.txtConStr01.Size = new System.Drawing.Size(380, 45);
			this.txtConStr01.TabIndex = 3;
			this.txtConStr01.Text = "Data Source=(local);Initial Catalog=DBALRITEC;Persist Security Info=True;User ID" +
    "=sa;Password=YOUR_PASSWORD;";
			// 
			// lblConStr01
			// 
			this.lblConStr01.Location = new System.Drawing.Point(98, 253);
			this.lblConStr01.Name = "lblConStr01";
			this.lblConStr01.Size = new System.Drawing.Size(115, 23);
			this.lblConStr01.TabIndex = 2;
			this.lblConStr01.Text = "Connection String:";
			this.lblConStr01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblConStr01.DoubleClick += new System.EventHandler(this.lblConStr01_DoubleClick);
			// 
			// txtLSN01
			// 
			this.txtLSN01.Location = new System.Drawing.Point(448, 41);
			this.txtLSN01.MaxLength = 20;
			this.txtLSN01.Name = "txtLSN01";
			this.txtLSN01.Size = new System.Drawing.Size(149, 20);
			this.txtLSN01.TabIndex = 1;
			this.txtLSN01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtLSN01.TextChanged += new System.EventHandler(this.txtLSN01_TextChanged);
			// 
			// lblLSN01
			// 
			this.lblLSN01.AutoSize = true;
			this.lblLSN01.Location = new System.Drawing.Point(413, 44);
			this.lblLSN01.Name = "lblLSN01";
			this.lblLSN01.Size = new System.Drawing.Size(31, 13);
			this.lblLSN01.TabIndex = 0;
			this.lblLSN01.Text = "LSN:";
			this.lblLSN01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLSN01.DoubleClick += new System.EventHandler(this.lblLSN01_DoubleClick);
			// 
			// tbc02
			// 
			this.tbc02.BackColor = System.Drawing.Color.White;
			this.tbc02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbc02.Controls.Add(this.panel2);
			this.tbc02.Controls.Add(this.butCancel02);
			this.tbc02.Controls.Add(this.butCreate02);
			this.tbc02.Controls.Add(this.txtDBName02);
			this.tbc02.Controls.Add(this.label5);
			this.tbc02.Controls.Add(this.txtConStr02);
			this.tbc02.Controls.Add(this.label4);
			this.tbc02.Location = new System.Drawing.Point(4, 34);
			this.tbc02.Name = "tbc02";
			this.tbc02.Size = new System.Drawing.Size(696, 467);
			this.tbc02.TabIndex = 2;
			this.tbc02.Text = "DB";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.butCreateDBTEACHERS02);
			this.panel2.Controls.Add(this.butCreateDBSHARED02);
			this.panel2.Controls.Add(this.txtDBTEACHERS02);
			this.panel2.Controls.Add(this.label24);
			this.panel2.Controls.Add(this.txtDBSHARED02);
			this.panel2.Controls.Add(this.label25);
			this.panel2.Location = new System.Drawing.Point(87, 238);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(538, 169);
			this.panel2.TabIndex = 38;
			// 
			// butCreateDBTEACHERS02
			// 
			this.butCreateDBTEACHERS02.Location = new System.Drawing.Point(396, 122);
			this.butCreateDBTEACHERS02.Name = "butCreateDBTEACHERS02";
			this.butCreateDBTEACHERS02.Size = new System.Drawing.Size(117, 25);
			this.butCreateDBTEACHERS02.TabIndex = 37;
			this.butCreateDBTEACHERS02.Text = "Create DBTEACHERS";
			this.butCreateDBTEACHERS02.UseVisualStyleBackColor = true;
			this.butCreateDBTEACHERS02.Click += new System.EventHandler(this.butCreateDBTEACHERS02_Click);
			// 
			// butCreateDBSHARED02
			// 
			this.butCreateDBSHARED02.Location = new System.Drawing.Point(396, 47);
			this.butCreateDBSHARED02.Name = "butCreateDBSHARED02";
			this.butCreateDBSHARED02.Size = new System.Drawing.Size(117, 25);
			this.butCreateDBSHARED02.TabIndex = 36;
			this.butCreateDBSHARED02.Text = "Create DBSHARED";
			this.butCreateDBSHARED02.UseVisualStyleBackColor = true;
			this.butCreateDBSHARED02.Click += new System.EventHandler(this.butCreateDBSHARED02_Click);
			// 
			// txtDBTEACHERS02
			// 
			this.txtDBTEACHERS02.Location = new System.Drawing.Point(192, 96);
			this.txtDBTEACHERS02.MaxLength = 100;
			this.txtDBTEACHERS02.Name = "txtDBTEACHERS02";
			this.txtDBTEACHERS02.Size = new System.Drawing.Size(321, 20);
			this.txtDBTEACHERS02.TabIndex = 35;
			this.txtDBTEACHERS02.Text = "DBTEACHERS";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(85, 99);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(104, 13);
			this.label24.TabIndex = 34;
			this.label24.Text = "Teachers DB Name:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDBSHARED02
			// 
			this.txtDBSHARED02.Location = new System.Drawing.Point(192, 21);
			this.txtDBSHARED02.MaxLength = 100;
			this.txtDBSHARED02.Name = "txtDBSHARED02";
			this.txtDBSHARED02.Size = new System.Drawing.Size(321, 20);
			this.txtDBSHARED02.TabIndex = 33;
			this.txtDBSHARED02.Text = "DBSHARED";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(95, 24);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(93, 13);
			this.label25.TabIndex = 32;
			this.label25.Text = "Shared DB Name:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// butCancel02
			// 
			this.butCancel02.Location = new System.Drawing.Point(525, 159);
			this.butCancel02.Name = "butCancel02";
			this.butCancel02.Size = new System.Drawing.Size(75, 25);
			this.butCancel02.TabIndex = 16;
			this.butCancel02.Text = "Cancel";
			this.butCancel02.UseVisualStyleBackColor = true;
			this.butCancel02.Click += new System.EventHandler(this.butCancel02_Click);
			// 
			// butCreate02
			// 
			this.butCreate02.Location = new System.Drawing.Point(444, 159);
			this.butCreate02.Name = "butCreate02";
			this.butCreate02.Size = new System.Drawing.Size(75, 25);
			this.butCreate02.TabIndex = 15;
			this.butCreate02.Text = "Create DB";
			this.butCreate02.UseVisualStyleBackColor = true;
			this.butCreate02.Click += new System.EventHandler(this.butCreate02_Click);
			// 
			// txtDBName02
			// 
			this.txtDBName02.Location = new System.Drawing.Point(279, 133);
			this.txtDBName02.MaxLength = 100;
			this.txtDBName02.Name = "txtDBName02";
			this.txtDBName02.Size = new System.Drawing.Size(321, 20);
			this.txtDBName02.TabIndex = 7;
			this.txtDBName02.Text = "DBALRITEC";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(219, 136);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "DB Name:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConStr02
			// 
			this.txtConStr02.Location = new System.Drawing.Point(279, 82);
			this.txtConStr02.MaxLength = 200;
			this.txtConStr02.Multiline = true;
			this.txtConStr02.Name = "txtConStr02";
			this.txtConStr02.Size = new System.Drawing.Size(321, 45);
			this.txtConStr02.TabIndex = 5;
			this.txtConStr02.Text = "Data Source=(local);Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD;";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(96, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(177, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Connection String Witout DB Name:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbc03
			// 
			this.tbc03.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tbc03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbc03.Controls.Add(this.groupBox1);
			this.tbc03.Controls.Add(this.panOY03);
			this.tbc03.Controls.Add(this.chkOpenYear03);
			this.tbc03.Controls.Add(this.chkCreateTables03);
			this.tbc03.Controls.Add(this.butCancel03);
			this.tbc03.Controls.Add(this.butOK03);
			this.tbc03.Location = new System.Drawing.Point(4, 34);
			this.tbc03.Name = "tbc03";
			this.tbc03.Size = new System.Drawing.Size(696, 467);
			this.tbc03.TabIndex = 3;
			this.tbc03.Text = "Tables";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.groupBox1.Controls.Add(this.label29);
			this.groupBox1.Controls.Add(this.chklstAANUMBs03_02);
			this.groupBox1.Controls.Add(this.butIndex03);
			this.groupBox1.Controls.Add(this.chkAAALPH03);
			this.groupBox1.Controls.Add(this.butDefaultData03);
			this.groupBox1.Controls.Add(this.txtBDMANE03);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.txtBDPLAD03);
			this.groupBox1.Controls.Add(this.chkBDFRID03);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.txtBDSTRE03);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.txtBDPROV03);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.txtBDCADA03);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.txtBDCITY03);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtBDTELB03);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.rbBDGEND03_F);
			this.groupBox1.Controls.Add(this.butCancel03_02);
			this.groupBox1.Controls.Add(this.rbBDGEND03_M);
			this.groupBox1.Controls.Add(this.butOK03_02);
			this.groupBox1.Location = new System.Drawing.Point(32, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(354, 434);
			this.groupBox1.TabIndex = 35;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Student\'s info";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(244, 79);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(59, 13);
			this.label29.TabIndex = 54;
			this.label29.Text = "Final Value";
			// 
			// chklstAANUMBs03_02
			// 
			this.chklstAANUMBs03_02.CheckOnClick = true;
			this.chklstAANUMBs03_02.FormattingEnabled = true;
			this.chklstAANUMBs03_02.Items.AddRange(new object[] {
            "KG1",
            "KG2",
            "KG3",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "SB",
            "PH",
            "PS",
            "SV",
            "SG",
            "SE",
            "LH"});
			this.chklstAANUMBs03_02.Location = new System.Drawing.Point(247, 94);
			this.chklstAANUMBs03_02.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.chklstAANUMBs03_02.Name = "chklstAANUMBs03_02";
			this.chklstAANUMBs03_02.Size = new System.Drawing.Size(100, 124);
			this.chklstAANUMBs03_02.TabIndex = 53;
			// 
			// butIndex03
			// 
			this.butIndex03.Location = new System.Drawing.Point(247, 393);
			this.butIndex03.Name = "butIndex03";
			this.butIndex03.Size = new System.Drawing.Size(101, 35);
			this.butIndex03.TabIndex = 52;
			this.butIndex03.Text = "Create KeyIndex";
			this.butIndex03.UseVisualStyleBackColor = true;
			this.butIndex03.Click += new System.EventHandler(this.butIndex03_Click);
			// 
			// chkAAALPH03
			// 
			this.chkAAALPH03.AutoSize = true;
			this.chkAAALPH03.Location = new System.Drawing.Point(109, 289);
			this.chkAAALPH03.Name = "chkAAALPH03";
			this.chkAAALPH03.Size = new System.Drawing.Size(68, 17);
			this.chkAAALPH03.TabIndex = 51;
			this.chkAAALPH03.Text = "AAALPH";
			this.chkAAALPH03.UseVisualStyleBackColor = true;
			// 
			// butDefaultData03
			// 
			this.butDefaultData03.Location = new System.Drawing.Point(258, 14);
			this.butDefaultData03.Name = "butDefaultData03";
			this.butDefaultData03.Size = new System.Drawing.Size(90, 23);
			this.butDefaultData03.TabIndex = 50;
			this.butDefaultData03.Text = "Default Data";
			this.butDefaultData03.UseVisualStyleBackColor = true;
			this.butDefaultData03.Click += new System.EventHandler(this.butDefaultData03_Click);
			// 
			// txtBDMANE03
			// 
			this.txtBDMANE03.Location = new System.Drawing.Point(109, 240);
			this.txtBDMANE03.Name = "txtBDMANE03";
			this.txtBDMANE03.Size = new System.Drawing.Size(100, 20);
			this.txtBDMANE03.TabIndex = 49;
			this.txtBDMANE03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 243);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(107, 13);
			this.label18.TabIndex = 48;
			this.label18.Text = "School Mantaka Edu";
			// 
			// txtBDPLAD03
			// 
			this.txtBDPLAD03.Location = new System.Drawing.Point(109, 216);
			this.txtBDPLAD03.Name = "txtBDPLAD03";
			this.txtBDPLAD03.Size = new System.Drawing.Size(100, 20);
			this.txtBDPLAD03.TabIndex = 47;
			this.txtBDPLAD03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// chkBDFRID03
			// 
			this.chkBDFRID03.AutoSize = true;
			this.chkBDFRID03.Location = new System.Drawing.Point(109, 266);
			this.chkBDFRID03.Name = "chkBDFRID03";
			this.chkBDFRID03.Size = new System.Drawing.Size(66, 17);
			this.chkBDFRID03.TabIndex = 34;
			this.chkBDFRID03.Text = "BDFRID";
			this.chkBDFRID03.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 219);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(87, 13);
			this.label19.TabIndex = 46;
			this.label19.Text = "School PlaceDef";
			// 
			// txtBDSTRE03
			// 
			this.txtBDSTRE03.Location = new System.Drawing.Point(109, 192);
			this.txtBDSTRE03.Name = "txtBDSTRE03";
			this.txtBDSTRE03.Size = new System.Drawing.Size(100, 20);
			this.txtBDSTRE03.TabIndex = 45;
			this.txtBDSTRE03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 195);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(71, 13);
			this.label20.TabIndex = 44;
			this.label20.Text = "School Street";
			// 
			// txtBDPROV03
			// 
			this.txtBDPROV03.Location = new System.Drawing.Point(109, 166);
			this.txtBDPROV03.Name = "txtBDPROV03";
			this.txtBDPROV03.Size = new System.Drawing.Size(100, 20);
			this.txtBDPROV03.TabIndex = 43;
			this.txtBDPROV03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 169);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(73, 13);
			this.label15.TabIndex = 42;
			this.label15.Text = "School PROV";
			// 
			// txtBDCADA03
			// 
			this.txtBDCADA03.Location = new System.Drawing.Point(109, 142);
			this.txtBDCADA03.Name = "txtBDCADA03";
			this.txtBDCADA03.Size = new System.Drawing.Size(100, 20);
			this.txtBDCADA03.TabIndex = 41;
			this.txtBDCADA03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 145);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(72, 13);
			this.label14.TabIndex = 40;
			this.label14.Text = "School CADA";
			// 
			// txtBDCITY03
			// 
			this.txtBDCITY03.Location = new System.Drawing.Point(109, 118);
			this.txtBDCITY03.Name = "txtBDCITY03";
			this.txtBDCITY03.Size = new System.Drawing.Size(100, 20);
			this.txtBDCITY03.TabIndex = 39;
			this.txtBDCITY03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 121);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(67, 13);
			this.label13.TabIndex = 38;
			this.label13.Text = "School CITY";
			// 
			// txtBDTELB03
			// 
			this.txtBDTELB03.Location = new System.Drawing.Point(109, 94);
			this.txtBDTELB03.Name = "txtBDTELB03";
			this.txtBDTELB03.Size = new System.Drawing.Size(100, 20);
			this.txtBDTELB03.TabIndex = 37;
			this.txtBDTELB03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 97);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(74, 13);
			this.label12.TabIndex = 36;
			this.label12.Text = "School Phone";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 35;
			this.label3.Text = "Studenr\'s Gend";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rbBDGEND03_F
			// 
			this.rbBDGEND03_F.AutoSize = true;
			this.rbBDGEND03_F.Location = new System.Drawing.Point(109, 57);
			this.rbBDGEND03_F.Name = "rbBDGEND03_F";
			this.rbBDGEND03_F.Size = new System.Drawing.Size(59, 17);
			this.rbBDGEND03_F.TabIndex = 34;
			this.rbBDGEND03_F.Text = "Female";
			this.rbBDGEND03_F.UseVisualStyleBackColor = true;
			// 
			// butCancel03_02
			// 
			this.butCancel03_02.Location = new System.Drawing.Point(247, 307);
			this.butCancel03_02.Name = "butCancel03_02";
			this.butCancel03_02.Size = new System.Drawing.Size(101, 35);
			this.butCancel03_02.TabIndex = 32;
			this.butCancel03_02.Text = "Cancel";
			this.butCancel03_02.UseVisualStyleBackColor = true;
			this.butCancel03_02.Click += new System.EventHandler(this.butCancel03_02_Click);
			// 
			// rbBDGEND03_M
			// 
			this.rbBDGEND03_M.AutoSize = true;
			this.rbBDGEND03_M.Checked = true;
			this.rbBDGEND03_M.Location = new System.Drawing.Point(109, 34);
			this.rbBDGEND03_M.Name = "rbBDGEND03_M";
			this.rbBDGEND03_M.Size = new System.Drawing.Size(48, 17);
			this.rbBDGEND03_M.TabIndex = 33;
			this.rbBDGEND03_M.TabStop = true;
			this.rbBDGEND03_M.Text = "Male";
			this.rbBDGEND03_M.UseVisualStyleBackColor = true;
			// 
			// butOK03_02
			// 
			this.butOK03_02.Location = new System.Drawing.Point(247, 266);
			this.butOK03_02.Name = "butOK03_02";
			this.butOK03_02.Size = new System.Drawing.Size(101, 35);
			this.butOK03_02.TabIndex = 31;
			this.butOK03_02.Text = "OK";
			this.butOK03_02.UseVisualStyleBackColor = true;
			this.butOK03_02.Click += new System.EventHandler(this.butOK03_02_Click);
			// 
			// panOY03
			// 
			this.panOY03.Controls.Add(this.label8);
			this.panOY03.Controls.Add(this.chklstAANUMBs03);
			this.panOY03.Controls.Add(this.chkBASMCO03);
			this.panOY03.Controls.Add(this.chkBAGEND03_F);
			this.panOY03.Controls.Add(this.chkBAGEND03_M);
			this.panOY03.Controls.Add(this.txtBAFEES03);
			this.panOY03.Controls.Add(this.txtBAFEEE03);
			this.panOY03.Controls.Add(this.label7);
			this.panOY03.Controls.Add(this.label6);
			this.panOY03.Controls.Add(this.txtYYYY03);
			this.panOY03.Controls.Add(this.lblYYYY03);
			this.panOY03.Enabled = false;
			this.panOY03.Location = new System.Drawing.Point(400, 12);
			this.panOY03.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panOY03.Name = "panOY03";
			this.panOY03.Size = new System.Drawing.Size(300, 360);
			this.panOY03.TabIndex = 30;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(24, 97);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(46, 13);
			this.label8.TabIndex = 39;
			this.label8.Text = "Classes:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chklstAANUMBs03
			// 
			this.chklstAANUMBs03.CheckOnClick = true;
			this.chklstAANUMBs03.FormattingEnabled = true;
			this.chklstAANUMBs03.Items.AddRange(new object[] {
            "KG1",
            "KG2",
            "KG3",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "SB",
            "PH",
            "PS",
            "SV",
            "SG",
            "SE",
            "LH"});
			this.chklstAANUMBs03.Location = new System.Drawing.Point(77, 97);
			this.chklstAANUMBs03.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.chklstAANUMBs03.Name = "chklstAANUMBs03";
			this.chklstAANUMBs03.Size = new System.Drawing.Size(109, 259);
			this.chklstAANUMBs03.TabIndex = 38;
			// 
			// chkBASMCO03
			// 
			this.chkBASMCO03.AutoSize = true;
			this.chkBASMCO03.Location = new System.Drawing.Point(225, 65);
			this.chkBASMCO03.Name = "chkBASMCO03";
			this.chkBASMCO03.Size = new System.Drawing.Size(71, 17);
			this.chkBASMCO03.TabIndex = 37;
			this.chkBASMCO03.Text = "BASMCO";
			this.chkBASMCO03.UseVisualStyleBackColor = true;
			// 
			// chkBAGEND03_F
			// 
			this.chkBAGEND03_F.AutoSize = true;
			this.chkBAGEND03_F.Location = new System.Drawing.Point(225, 42);
			this.chkBAGEND03_F.Name = "chkBAGEND03_F";
			this.chkBAGEND03_F.Size = new System.Drawing.Size(60, 17);
			this.chkBAGEND03_F.TabIndex = 36;
			this.chkBAGEND03_F.Text = "Female";
			this.chkBAGEND03_F.UseVisualStyleBackColor = true;
			// 
			// chkBAGEND03_M
			// 
			this.chkBAGEND03_M.AutoSize = true;
			this.chkBAGEND03_M.Location = new System.Drawing.Point(225, 19);
			this.chkBAGEND03_M.Name = "chkBAGEND03_M";
			this.chkBAGEND03_M.Size = new System.Drawing.Size(49, 17);
			this.chkBAGEND03_M.TabIndex = 35;
			this.chkBAGEND03_M.Text = "Male";
			this.chkBAGEND03_M.UseVisualStyleBackColor = true;
			// 
			// txtBAFEES03
			// 
			this.txtBAFEES03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBAFEES03.Location = new System.Drawing.Point(77, 46);
			this.txtBAFEES03.MaxLength = 8;
			this.txtBAFEES03.Name = "txtBAFEES03";
			this.txtBAFEES03.Size = new System.Drawing.Size(108, 20);
			this.txtBAFEES03.TabIndex = 33;
			this.txtBAFEES03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtBAFEEE03
			// 
			this.txtBAFEEE03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBAFEEE03.Location = new System.Drawing.Point(77, 72);
			this.txtBAFEEE03.MaxLength = 8;
			this.txtBAFEEE03.Name = "txtBAFEEE03";
			this.txtBAFEEE03.Size = new System.Drawing.Size(108, 20);
			this.txtBAFEEE03.TabIndex = 32;
			this.txtBAFEEE03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(23, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 13);
			this.label7.TabIndex = 31;
			this.label7.Text = "BAFEES:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 74);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(51, 13);
			this.label6.TabIndex = 30;
			this.label6.Text = "BAFEEE:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtYYYY03
			// 
			this.txtYYYY03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYYYY03.Location = new System.Drawing.Point(76, 20);
			this.txtYYYY03.MaxLength = 8;
			this.txtYYYY03.Name = "txtYYYY03";
			this.txtYYYY03.Size = new System.Drawing.Size(80, 20);
			this.txtYYYY03.TabIndex = 22;
			this.txtYYYY03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblYYYY03
			// 
			this.lblYYYY03.AutoSize = true;
			this.lblYYYY03.Location = new System.Drawing.Point(38, 22);
			this.lblYYYY03.Name = "lblYYYY03";
			this.lblYYYY03.Size = new System.Drawing.Size(32, 13);
			this.lblYYYY03.TabIndex = 29;
			this.lblYYYY03.Text = "Year:";
			this.lblYYYY03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkOpenYear03
			// 
			this.chkOpenYear03.AutoSize = true;
			this.chkOpenYear03.Enabled = false;
			this.chkOpenYear03.Location = new System.Drawing.Point(400, 410);
			this.chkOpenYear03.Name = "chkOpenYear03";
			this.chkOpenYear03.Size = new System.Drawing.Size(77, 17);
			this.chkOpenYear03.TabIndex = 27;
			this.chkOpenYear03.Text = "Open Year";
			this.chkOpenYear03.UseVisualStyleBackColor = true;
			this.chkOpenYear03.CheckedChanged += new System.EventHandler(this.chkOpenYear03_CheckedChanged);
			// 
			// chkCreateTables03
			// 
			this.chkCreateTables03.AutoSize = true;
			this.chkCreateTables03.Enabled = false;
			this.chkCreateTables03.Location = new System.Drawing.Point(400, 387);
			this.chkCreateTables03.Name = "chkCreateTables03";
			this.chkCreateTables03.Size = new System.Drawing.Size(92, 17);
			this.chkCreateTables03.TabIndex = 26;
			this.chkCreateTables03.Text = "Create Tables";
			this.chkCreateTables03.UseVisualStyleBackColor = true;
			// 
			// butCancel03
			// 
			this.butCancel03.Enabled = false;
			this.butCancel03.Location = new System.Drawing.Point(584, 418);
			this.butCancel03.Name = "butCancel03";
			this.butCancel03.Size = new System.Drawing.Size(101, 35);
			this.butCancel03.TabIndex = 25;
			this.butCancel03.Text = "Cancel";
			this.butCancel03.UseVisualStyleBackColor = true;
			this.butCancel03.Click += new System.EventHandler(this.butCancel03_Click);
			// 
			// butOK03
			// 
			this.butOK03.Enabled = false;
			this.butOK03.Location = new System.Drawing.Point(584, 377);
			this.butOK03.Name = "butOK03";
			this.butOK03.Size = new System.Drawing.Size(101, 35);
			this.butOK03.TabIndex = 24;
			this.butOK03.Text = "OK";
			this.butOK03.UseVisualStyleBackColor = true;
			this.butOK03.Click += new System.EventHandler(this.butOK03_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.tbc);
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(687, 487);
			this.panel1.TabIndex = 1;
			// 
			// frmPass
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LavenderBlush;
			this.ClientSize = new System.Drawing.Size(710, 510);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPass";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TransparencyKey = System.Drawing.Color.LavenderBlush;
			this.Load += new System.EventHandler(this.frmPass_Load);
			this.tbc.ResumeLayout(false);
			this.tbc00.ResumeLayout(false);
			this.tbc00.PerformLayout();
			this.grpCANUMBs00.ResumeLayout(false);
			this.grpCANUMBs00.PerformLayout();
			this.tbc01.ResumeLayout(false);
			this.tbc01.PerformLayout();
			this.tbc02.ResumeLayout(false);
			this.tbc02.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tbc03.ResumeLayout(false);
			this.tbc03.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panOY03.ResumeLayout(false);
			this.panOY03.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
