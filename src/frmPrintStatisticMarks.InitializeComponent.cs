namespace BelvaVia
{
    partial class frmPrintStatisticMarks
    {
        private void InitializeComponent()
        {
            cs_UserControls.Office2010Publisher office2010Publisher1 = new cs_UserControls.Office2010Publisher();
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            cs_UserControls.Office2010Green office2010Green1 = new cs_UserControls.Office2010Green();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintStatisticMarks));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.groupBoxEx2 = new cs_UserControls.GroupBoxEx();
            this.buttonExS1 = new cs_UserControls.ButtonExS();
            this.label7 = new System.Windows.Forms.Label();
            this.lineSeparator4 = new cs_UserControls.LineSeparator();
            this.label6 = new System.Windows.Forms.Label();
            this.butExStudyResult = new cs_UserControls.ButtonEx();
            this.lineSeparator3 = new cs_UserControls.LineSeparator();
            this.butExSem1 = new cs_UserControls.ButtonEx();
            this.butExHighMarks = new cs_UserControls.ButtonEx();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.butFinalResult = new System.Windows.Forms.Button();
            this.butS2AV00 = new System.Windows.Forms.Button();
            this.butS2E200 = new System.Windows.Forms.Button();
            this.butD34A00 = new System.Windows.Forms.Button();
            this.butS1AV00 = new System.Windows.Forms.Button();
            this.butS1E100 = new System.Windows.Forms.Button();
            this.butD12A00 = new System.Windows.Forms.Button();
            this.combAENUMB00 = new CSSControls.ComboBoxN();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.chkOrderByMarks = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.butS12A04 = new System.Windows.Forms.Button();
            this.butS2AV04 = new System.Windows.Forms.Button();
            this.butS1AV04 = new System.Windows.Forms.Button();
            this.butS2E204 = new System.Windows.Forms.Button();
            this.butD34A04 = new System.Windows.Forms.Button();
            this.butS1E104 = new System.Windows.Forms.Button();
            this.butD12A04 = new System.Windows.Forms.Button();
            this.butD4AV04 = new System.Windows.Forms.Button();
            this.butD3AV04 = new System.Windows.Forms.Button();
            this.butD2AV04 = new System.Windows.Forms.Button();
            this.butD1AV04 = new System.Windows.Forms.Button();
            this.tbc03 = new System.Windows.Forms.TabPage();
            this.gBoxExTakyeem = new cs_UserControls.GroupBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.lineSeparator8 = new cs_UserControls.LineSeparator();
            this.butExtract3Years = new cs_UserControls.ButtonExS();
            this.sbStatistic_AANUMB_06 = new cs_UserControls.switchButtonEx();
            this.combStatistic_AANUMB_06 = new CSSControls.ComboBoxN();
            this.label8 = new System.Windows.Forms.Label();
            this.lineSeparator7 = new cs_UserControls.LineSeparator();
            this.butExStatistic_AANUMB_06 = new cs_UserControls.ButtonExS();
            this.combChart_06 = new CSSControls.ComboBoxN();
            this.label28 = new System.Windows.Forms.Label();
            this.lineSeparator6 = new cs_UserControls.LineSeparator();
            this.butChart06 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.label100 = new System.Windows.Forms.Label();
            this.lineSeparator2 = new cs_UserControls.LineSeparator();
            this.butStudyResult = new System.Windows.Forms.Button();
            this.chklstAANUMBs06 = new System.Windows.Forms.CheckedListBox();
            this.but06 = new System.Windows.Forms.Button();
            this.butExtract06 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkBoxSelectAll06 = new System.Windows.Forms.CheckBox();
            this.tbc04 = new System.Windows.Forms.TabPage();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.pnl_09_95 = new System.Windows.Forms.Panel();
            this.butExtract_9_95 = new cs_UserControls.CS_button02();
            this.butExtract_14 = new cs_UserControls.CS_button02();
            this.butResultsCourses = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lineSeparator5 = new cs_UserControls.LineSeparator();
            this.butExResultCompre = new cs_UserControls.ButtonEx();
            this.pnlClasAvr = new System.Windows.Forms.Panel();
            this.btn_NamesResults_01_LH = new System.Windows.Forms.Button();
            this.combClasAvr = new CSSControls.ComboBoxN();
            this.butClasAvr = new System.Windows.Forms.Button();
            this.rdGrp10 = new System.Windows.Forms.RadioButton();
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
            this.chkDate00 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate00 = new System.Windows.Forms.DateTimePicker();
            this.butPrint = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStudCnt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpBoxExAAAB = new cs_UserControls.GroupBoxEx();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.tbc02.SuspendLayout();
            this.tbc03.SuspendLayout();
            this.gBoxExTakyeem.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbc04.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.pnl_09_95.SuspendLayout();
            this.pnlClasAvr.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpBoxExAAAB.SuspendLayout();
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
            this.tbc.Controls.Add(this.tbc03);
            this.tbc.Controls.Add(this.tbc04);
            this.tbc.ItemSize = new System.Drawing.Size(40, 20);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(0, 0);
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(613, 449);
            this.tbc.TabIndex = 214;
            this.tbc.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tbc_DrawItem);
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.SystemColors.Window;
            this.tbc00.Controls.Add(this.groupBoxEx2);
            this.tbc00.Location = new System.Drawing.Point(4, 24);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(605, 421);
            this.tbc00.TabIndex = 5;
            this.tbc00.Text = "احصاءات علامات التلاميذ";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx2.BackgroundGradientColor = System.Drawing.Color.Moccasin;
            this.groupBoxEx2.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.groupBoxEx2.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx2.BorderThickness = 1F;
            this.groupBoxEx2.Controls.Add(this.buttonExS1);
            this.groupBoxEx2.Controls.Add(this.label7);
            this.groupBoxEx2.Controls.Add(this.lineSeparator4);
            this.groupBoxEx2.Controls.Add(this.label6);
            this.groupBoxEx2.Controls.Add(this.butExStudyResult);
            this.groupBoxEx2.Controls.Add(this.lineSeparator3);
            this.groupBoxEx2.Controls.Add(this.butExSem1);
            this.groupBoxEx2.Controls.Add(this.butExHighMarks);
            this.groupBoxEx2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx2.GroupImage = null;
            this.groupBoxEx2.GroupTitle = "";
            this.groupBoxEx2.Location = new System.Drawing.Point(2, -5);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.PaintGroupBox = false;
            this.groupBoxEx2.RoundCorners = 10;
            this.groupBoxEx2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx2.ShadowControl = false;
            this.groupBoxEx2.ShadowThickness = 3;
            this.groupBoxEx2.Size = new System.Drawing.Size(598, 442);
            this.groupBoxEx2.TabIndex = 341;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "groupBoxEx2";
            // 
            // buttonExS1
            // 
            office2010Publisher1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Publisher1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Publisher1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Publisher1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Publisher1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Publisher1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Publisher1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(0, 126, 126);
            office2010Publisher1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(31, 173, 167);
            office2010Publisher1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(0, 126, 126);
            office2010Publisher1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(31, 173, 167);
            office2010Publisher1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Publisher1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Publisher1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Publisher1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Publisher1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Publisher1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Publisher1.TextColor = System.Drawing.Color.White;
            this.buttonExS1.ColorTable = office2010Publisher1;
            this.buttonExS1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonExS1.Image = global::BelvaVia.Properties.Resources.Misc_Back_icon;
            this.buttonExS1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExS1.Location = new System.Drawing.Point(172, 270);
            this.buttonExS1.Name = "buttonExS1";
            this.buttonExS1.Size = new System.Drawing.Size(120, 40);
            this.buttonExS1.TabIndex = 458;
            this.buttonExS1.Text = "تقارير أخرى";
            this.buttonExS1.Theme = cs_UserControls.Theme.SkinLights;
            this.buttonExS1.UseVisualStyleBackColor = true;
            this.buttonExS1.Click += new System.EventHandler(this.buttonExS1_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(513, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 452;
            this.label7.Text = "إحصاءات عامة";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator4
            // 
            this.lineSeparator4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator4.Location = new System.Drawing.Point(32, 164);
            this.lineSeparator4.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator4.Name = "lineSeparator4";
            this.lineSeparator4.Size = new System.Drawing.Size(474, 2);
            this.lineSeparator4.TabIndex = 451;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(443, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 13);
            this.label6.TabIndex = 450;
            this.label6.Text = "إحصاءات كل مادة في كل صف";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butExStudyResult
            // 
            this.butExStudyResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExStudyResult.backColor2 = System.Drawing.Color.Lavender;
            this.butExStudyResult.imgBox = null;
            this.butExStudyResult.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butExStudyResult.Location = new System.Drawing.Point(308, 251);
            this.butExStudyResult.Name = "butExStudyResult";
            this.butExStudyResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExStudyResult.Size = new System.Drawing.Size(260, 59);
            this.butExStudyResult.TabIndex = 339;
            this.butExStudyResult.text = "دراسة نتائج وإحصاءات";
            this.butExStudyResult.textDes = "طبع دراسة نتائج وإحصاءات الطلاب";
            this.butExStudyResult.textDesColor = System.Drawing.Color.Gray;
            this.butExStudyResult.LinkClicked += new System.EventHandler(this.butExStudyResult_LinkClicked);
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator3.Location = new System.Drawing.Point(32, 48);
            this.lineSeparator3.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.Size = new System.Drawing.Size(405, 2);
            this.lineSeparator3.TabIndex = 449;
            // 
            // butExSem1
            // 
            this.butExSem1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExSem1.backColor2 = System.Drawing.Color.Lavender;
            this.butExSem1.imgBox = null;
            this.butExSem1.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butExSem1.Location = new System.Drawing.Point(308, 72);
            this.butExSem1.Name = "butExSem1";
            this.butExSem1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExSem1.Size = new System.Drawing.Size(260, 59);
            this.butExSem1.TabIndex = 332;
            this.butExSem1.text = "إحصاءات المواد في كل صف";
            this.butExSem1.textDes = "طبع الفصل الأول والثاني بالتفصيل";
            this.butExSem1.textDesColor = System.Drawing.Color.Gray;
            this.butExSem1.LinkClicked += new System.EventHandler(this.btn_sem1_Click);
            // 
            // butExHighMarks
            // 
            this.butExHighMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExHighMarks.backColor2 = System.Drawing.Color.Lavender;
            this.butExHighMarks.imgBox = null;
            this.butExHighMarks.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butExHighMarks.Location = new System.Drawing.Point(308, 186);
            this.butExHighMarks.Name = "butExHighMarks";
            this.butExHighMarks.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExHighMarks.Size = new System.Drawing.Size(260, 59);
            this.butExHighMarks.TabIndex = 338;
            this.butExHighMarks.text = "ترتيب الناجحين";
            this.butExHighMarks.textDes = "طبع ترتيب الناجحين";
            this.butExHighMarks.textDesColor = System.Drawing.Color.Gray;
            this.butExHighMarks.LinkClicked += new System.EventHandler(this.btn_HighMarks_Click);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.SystemColors.Window;
            this.tbc01.Controls.Add(this.label4);
            this.tbc01.Controls.Add(this.butFinalResult);
            this.tbc01.Controls.Add(this.butS2AV00);
            this.tbc01.Controls.Add(this.butS2E200);
            this.tbc01.Controls.Add(this.butD34A00);
            this.tbc01.Controls.Add(this.butS1AV00);
            this.tbc01.Controls.Add(this.butS1E100);
            this.tbc01.Controls.Add(this.butD12A00);
            this.tbc01.Controls.Add(this.combAENUMB00);
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(605, 421);
            this.tbc01.TabIndex = 0;
            this.tbc01.Text = "الفصل الأول والثاني";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Arial", 14F);
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(214, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 30);
            this.label4.TabIndex = 73;
            this.label4.Text = "إحصاءات المواد الشاملة";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butFinalResult
            // 
            this.butFinalResult.BackColor = System.Drawing.Color.Khaki;
            this.butFinalResult.FlatAppearance.BorderColor = System.Drawing.Color.DarkKhaki;
            this.butFinalResult.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.butFinalResult.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LemonChiffon;
            this.butFinalResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFinalResult.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butFinalResult.ForeColor = System.Drawing.Color.SteelBlue;
            this.butFinalResult.Location = new System.Drawing.Point(135, 343);
            this.butFinalResult.Name = "butFinalResult";
            this.butFinalResult.Size = new System.Drawing.Size(342, 50);
            this.butFinalResult.TabIndex = 72;
            this.butFinalResult.Text = "المعدل العام النهائي";
            this.butFinalResult.UseVisualStyleBackColor = false;
            this.butFinalResult.Click += new System.EventHandler(this.butExSFinalResult_Click);
            // 
            // butS2AV00
            // 
            this.butS2AV00.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.butS2AV00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.butS2AV00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2AV00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2AV00.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2AV00.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2AV00.Location = new System.Drawing.Point(135, 257);
            this.butS2AV00.Name = "butS2AV00";
            this.butS2AV00.Size = new System.Drawing.Size(342, 50);
            this.butS2AV00.TabIndex = 71;
            this.butS2AV00.Text = "معدل الفصل الثاني";
            this.butS2AV00.UseVisualStyleBackColor = true;
            this.butS2AV00.Click += new System.EventHandler(this.butExS2AV_Click);
            // 
            // butS2E200
            // 
            this.butS2E200.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butS2E200.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butS2E200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS2E200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2E200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2E200.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2E200.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2E200.Location = new System.Drawing.Point(135, 201);
            this.butS2E200.Name = "butS2E200";
            this.butS2E200.Size = new System.Drawing.Size(168, 50);
            this.butS2E200.TabIndex = 70;
            this.butS2E200.Text = "الامتحان الثاني";
            this.butS2E200.UseVisualStyleBackColor = false;
            this.butS2E200.Click += new System.EventHandler(this.butExS2E2_Click);
            // 
            // butD34A00
            // 
            this.butD34A00.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butD34A00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD34A00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD34A00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD34A00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD34A00.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD34A00.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD34A00.Location = new System.Drawing.Point(309, 201);
            this.butD34A00.Name = "butD34A00";
            this.butD34A00.Size = new System.Drawing.Size(168, 50);
            this.butD34A00.TabIndex = 69;
            this.butD34A00.Text = "معدل\r\nالسعي الثالث والرابع";
            this.butD34A00.UseVisualStyleBackColor = false;
            this.butD34A00.Click += new System.EventHandler(this.butExD34AV_Click);
            // 
            // butS1AV00
            // 
            this.butS1AV00.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.butS1AV00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.butS1AV00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1AV00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1AV00.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1AV00.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1AV00.Location = new System.Drawing.Point(135, 145);
            this.butS1AV00.Name = "butS1AV00";
            this.butS1AV00.Size = new System.Drawing.Size(342, 50);
            this.butS1AV00.TabIndex = 61;
            this.butS1AV00.Text = "معدل الفصل الاول";
            this.butS1AV00.UseVisualStyleBackColor = true;
            this.butS1AV00.Click += new System.EventHandler(this.butExS1AV_Click);
            // 
            // butS1E100
            // 
            this.butS1E100.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butS1E100.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS1E100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1E100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1E100.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1E100.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1E100.Location = new System.Drawing.Point(135, 89);
            this.butS1E100.Name = "butS1E100";
            this.butS1E100.Size = new System.Drawing.Size(168, 50);
            this.butS1E100.TabIndex = 60;
            this.butS1E100.Text = "الامتحان الاول";
            this.butS1E100.UseVisualStyleBackColor = true;
            this.butS1E100.Click += new System.EventHandler(this.butExS1E1_Click);
            // 
            // butD12A00
            // 
            this.butD12A00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD12A00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD12A00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD12A00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD12A00.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD12A00.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD12A00.Location = new System.Drawing.Point(309, 89);
            this.butD12A00.Name = "butD12A00";
            this.butD12A00.Size = new System.Drawing.Size(168, 50);
            this.butD12A00.TabIndex = 59;
            this.butD12A00.Text = "معدل\r\nالسعي الأول والثاني";
            this.butD12A00.UseVisualStyleBackColor = true;
            this.butD12A00.Click += new System.EventHandler(this.butExD12AV_Click);
            // 
            // combAENUMB00
            // 
            this.combAENUMB00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAENUMB00.FormattingEnabled = true;
            this.combAENUMB00.Location = new System.Drawing.Point(309, 63);
            this.combAENUMB00.MaxDropDownItems = 16;
            this.combAENUMB00.Name = "combAENUMB00";
            this.combAENUMB00.Size = new System.Drawing.Size(168, 21);
            this.combAENUMB00.TabIndex = 48;
            // 
            // tbc02
            // 
            this.tbc02.BackColor = System.Drawing.SystemColors.Window;
            this.tbc02.Controls.Add(this.chkOrderByMarks);
            this.tbc02.Controls.Add(this.label2);
            this.tbc02.Controls.Add(this.butS12A04);
            this.tbc02.Controls.Add(this.butS2AV04);
            this.tbc02.Controls.Add(this.butS1AV04);
            this.tbc02.Controls.Add(this.butS2E204);
            this.tbc02.Controls.Add(this.butD34A04);
            this.tbc02.Controls.Add(this.butS1E104);
            this.tbc02.Controls.Add(this.butD12A04);
            this.tbc02.Controls.Add(this.butD4AV04);
            this.tbc02.Controls.Add(this.butD3AV04);
            this.tbc02.Controls.Add(this.butD2AV04);
            this.tbc02.Controls.Add(this.butD1AV04);
            this.tbc02.Location = new System.Drawing.Point(4, 24);
            this.tbc02.Margin = new System.Windows.Forms.Padding(0);
            this.tbc02.Name = "tbc02";
            this.tbc02.Size = new System.Drawing.Size(605, 421);
            this.tbc02.TabIndex = 4;
            this.tbc02.Text = "ترتيب الناجحين";
            // 
            // chkOrderByMarks
            // 
            this.chkOrderByMarks.AutoSize = true;
            this.chkOrderByMarks.Location = new System.Drawing.Point(450, 410);
            this.chkOrderByMarks.Name = "chkOrderByMarks";
            this.chkOrderByMarks.Size = new System.Drawing.Size(110, 17);
            this.chkOrderByMarks.TabIndex = 59;
            this.chkOrderByMarks.Text = "أسماء التلاميذ فقط";
            this.chkOrderByMarks.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Arial", 14F);
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(230, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 30);
            this.label2.TabIndex = 58;
            this.label2.Text = "ترتيب الناجحين";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butS12A04
            // 
            this.butS12A04.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.butS12A04.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.butS12A04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.butS12A04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS12A04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS12A04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS12A04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS12A04.Location = new System.Drawing.Point(85, 334);
            this.butS12A04.Name = "butS12A04";
            this.butS12A04.Size = new System.Drawing.Size(130, 50);
            this.butS12A04.TabIndex = 57;
            this.butS12A04.Text = "المعدل النهائي";
            this.butS12A04.UseVisualStyleBackColor = false;
            this.butS12A04.Click += new System.EventHandler(this.butS12A04_Click);
            // 
            // butS2AV04
            // 
            this.butS2AV04.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.butS2AV04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.butS2AV04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2AV04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2AV04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2AV04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2AV04.Location = new System.Drawing.Point(221, 334);
            this.butS2AV04.Name = "butS2AV04";
            this.butS2AV04.Size = new System.Drawing.Size(168, 50);
            this.butS2AV04.TabIndex = 56;
            this.butS2AV04.Text = "معدل الفصل الثاني";
            this.butS2AV04.UseVisualStyleBackColor = true;
            this.butS2AV04.Click += new System.EventHandler(this.butS2AV04_Click);
            // 
            // butS1AV04
            // 
            this.butS1AV04.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.butS1AV04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.butS1AV04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1AV04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1AV04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1AV04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1AV04.Location = new System.Drawing.Point(395, 334);
            this.butS1AV04.Name = "butS1AV04";
            this.butS1AV04.Size = new System.Drawing.Size(168, 50);
            this.butS1AV04.TabIndex = 55;
            this.butS1AV04.Text = "معدل الفصل الاول";
            this.butS1AV04.UseVisualStyleBackColor = true;
            this.butS1AV04.Click += new System.EventHandler(this.butS1AV04_Click);
            // 
            // butS2E204
            // 
            this.butS2E204.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butS2E204.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS2E204.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2E204.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2E204.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2E204.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2E204.Location = new System.Drawing.Point(221, 278);
            this.butS2E204.Name = "butS2E204";
            this.butS2E204.Size = new System.Drawing.Size(168, 50);
            this.butS2E204.TabIndex = 54;
            this.butS2E204.Text = "الامتحان الثاني";
            this.butS2E204.UseVisualStyleBackColor = true;
            this.butS2E204.Click += new System.EventHandler(this.butS2E204_Click);
            // 
            // butD34A04
            // 
            this.butD34A04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD34A04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD34A04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD34A04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD34A04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD34A04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD34A04.Location = new System.Drawing.Point(221, 222);
            this.butD34A04.Name = "butD34A04";
            this.butD34A04.Size = new System.Drawing.Size(168, 50);
            this.butD34A04.TabIndex = 53;
            this.butD34A04.Text = "معدل\r\nالسعي الثالث والرابع";
            this.butD34A04.UseVisualStyleBackColor = true;
            this.butD34A04.Click += new System.EventHandler(this.butD34A04_Click);
            // 
            // butS1E104
            // 
            this.butS1E104.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butS1E104.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS1E104.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1E104.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1E104.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1E104.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1E104.Location = new System.Drawing.Point(395, 278);
            this.butS1E104.Name = "butS1E104";
            this.butS1E104.Size = new System.Drawing.Size(168, 50);
            this.butS1E104.TabIndex = 52;
            this.butS1E104.Text = "الامتحان الاول";
            this.butS1E104.UseVisualStyleBackColor = true;
            this.butS1E104.Click += new System.EventHandler(this.butS1E104_Click);
            // 
            // butD12A04
            // 
            this.butD12A04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD12A04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD12A04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD12A04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD12A04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD12A04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD12A04.Location = new System.Drawing.Point(395, 222);
            this.butD12A04.Name = "butD12A04";
            this.butD12A04.Size = new System.Drawing.Size(168, 50);
            this.butD12A04.TabIndex = 51;
            this.butD12A04.Text = "معدل\r\nالسعي الأول والثاني";
            this.butD12A04.UseVisualStyleBackColor = true;
            this.butD12A04.Click += new System.EventHandler(this.butD12A04_Click);
            // 
            // butD4AV04
            // 
            this.butD4AV04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD4AV04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD4AV04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD4AV04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD4AV04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD4AV04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD4AV04.Location = new System.Drawing.Point(221, 166);
            this.butD4AV04.Name = "butD4AV04";
            this.butD4AV04.Size = new System.Drawing.Size(168, 50);
            this.butD4AV04.TabIndex = 50;
            this.butD4AV04.Text = "السعي الرابع";
            this.butD4AV04.UseVisualStyleBackColor = true;
            this.butD4AV04.Click += new System.EventHandler(this.butD4AV04_Click);
            // 
            // butD3AV04
            // 
            this.butD3AV04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD3AV04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD3AV04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD3AV04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD3AV04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD3AV04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD3AV04.Location = new System.Drawing.Point(221, 110);
            this.butD3AV04.Name = "butD3AV04";
            this.butD3AV04.Size = new System.Drawing.Size(168, 50);
            this.butD3AV04.TabIndex = 49;
            this.butD3AV04.Text = "السعي الثالث";
            this.butD3AV04.UseVisualStyleBackColor = true;
            this.butD3AV04.Click += new System.EventHandler(this.butD3AV04_Click);
            // 
            // butD2AV04
            // 
            this.butD2AV04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD2AV04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD2AV04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD2AV04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD2AV04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD2AV04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD2AV04.Location = new System.Drawing.Point(395, 166);
            this.butD2AV04.Name = "butD2AV04";
            this.butD2AV04.Size = new System.Drawing.Size(168, 50);
            this.butD2AV04.TabIndex = 48;
            this.butD2AV04.Text = "السعي الثاني";
            this.butD2AV04.UseVisualStyleBackColor = true;
            this.butD2AV04.Click += new System.EventHandler(this.butD2AV04_Click);
            // 
            // butD1AV04
            // 
            this.butD1AV04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butD1AV04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD1AV04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD1AV04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD1AV04.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD1AV04.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD1AV04.Location = new System.Drawing.Point(395, 110);
            this.butD1AV04.Name = "butD1AV04";
            this.butD1AV04.Size = new System.Drawing.Size(168, 50);
            this.butD1AV04.TabIndex = 47;
            this.butD1AV04.Text = "السعي الأول";
            this.butD1AV04.UseVisualStyleBackColor = true;
            this.butD1AV04.Click += new System.EventHandler(this.butD1AV04_Click);
            // 
            // tbc03
            // 
            this.tbc03.BackColor = System.Drawing.SystemColors.Window;
            this.tbc03.Controls.Add(this.gBoxExTakyeem);
            this.tbc03.Location = new System.Drawing.Point(4, 24);
            this.tbc03.Name = "tbc03";
            this.tbc03.Size = new System.Drawing.Size(605, 421);
            this.tbc03.TabIndex = 6;
            this.tbc03.Text = "دراسة نتائج وإحضاءات";
            // 
            // gBoxExTakyeem
            // 
            this.gBoxExTakyeem.BackgroundColor = System.Drawing.Color.White;
            this.gBoxExTakyeem.BackgroundGradientColor = System.Drawing.Color.Beige;
            this.gBoxExTakyeem.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.gBoxExTakyeem.BorderColor = System.Drawing.Color.Olive;
            this.gBoxExTakyeem.BorderThickness = 1F;
            this.gBoxExTakyeem.Controls.Add(this.label9);
            this.gBoxExTakyeem.Controls.Add(this.lineSeparator8);
            this.gBoxExTakyeem.Controls.Add(this.butExtract3Years);
            this.gBoxExTakyeem.Controls.Add(this.sbStatistic_AANUMB_06);
            this.gBoxExTakyeem.Controls.Add(this.combStatistic_AANUMB_06);
            this.gBoxExTakyeem.Controls.Add(this.label8);
            this.gBoxExTakyeem.Controls.Add(this.lineSeparator7);
            this.gBoxExTakyeem.Controls.Add(this.butExStatistic_AANUMB_06);
            this.gBoxExTakyeem.Controls.Add(this.combChart_06);
            this.gBoxExTakyeem.Controls.Add(this.label28);
            this.gBoxExTakyeem.Controls.Add(this.lineSeparator6);
            this.gBoxExTakyeem.Controls.Add(this.butChart06);
            this.gBoxExTakyeem.Controls.Add(this.label5);
            this.gBoxExTakyeem.Controls.Add(this.lineSeparator1);
            this.gBoxExTakyeem.Controls.Add(this.label100);
            this.gBoxExTakyeem.Controls.Add(this.lineSeparator2);
            this.gBoxExTakyeem.Controls.Add(this.butStudyResult);
            this.gBoxExTakyeem.Controls.Add(this.chklstAANUMBs06);
            this.gBoxExTakyeem.Controls.Add(this.but06);
            this.gBoxExTakyeem.Controls.Add(this.butExtract06);
            this.gBoxExTakyeem.Controls.Add(this.panel2);
            this.gBoxExTakyeem.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gBoxExTakyeem.GroupImage = null;
            this.gBoxExTakyeem.GroupTitle = "";
            this.gBoxExTakyeem.Location = new System.Drawing.Point(2, -5);
            this.gBoxExTakyeem.Name = "gBoxExTakyeem";
            this.gBoxExTakyeem.PaintGroupBox = false;
            this.gBoxExTakyeem.RoundCorners = 10;
            this.gBoxExTakyeem.ShadowColor = System.Drawing.Color.DarkGray;
            this.gBoxExTakyeem.ShadowControl = false;
            this.gBoxExTakyeem.ShadowThickness = 3;
            this.gBoxExTakyeem.Size = new System.Drawing.Size(598, 442);
            this.gBoxExTakyeem.TabIndex = 445;
            this.gBoxExTakyeem.TabStop = false;
            this.gBoxExTakyeem.Text = "groupBoxEx3";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(96, 285);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.TabIndex = 487;
            this.label9.Text = "معدلات المواد لثلاث سنوات";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineSeparator8
            // 
            this.lineSeparator8.Location = new System.Drawing.Point(54, 294);
            this.lineSeparator8.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator8.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator8.Name = "lineSeparator8";
            this.lineSeparator8.Size = new System.Drawing.Size(31, 2);
            this.lineSeparator8.TabIndex = 486;
            // 
            // butExtract3Years
            // 
            this.butExtract3Years.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            office2010Blue1.BorderColor1 = System.Drawing.Color.Navy;
            office2010Blue1.BorderColor2 = System.Drawing.Color.RoyalBlue;
            office2010Blue1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Blue1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Blue1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.ButtonNormalColor2 = System.Drawing.Color.SteelBlue;
            office2010Blue1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(41, 97, 181);
            office2010Blue1.ButtonNormalColor4 = System.Drawing.Color.LightSteelBlue;
            office2010Blue1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Blue1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Blue1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.TextColor = System.Drawing.Color.White;
            this.butExtract3Years.ColorTable = office2010Blue1;
            this.butExtract3Years.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.butExtract3Years.Location = new System.Drawing.Point(123, 304);
            this.butExtract3Years.Name = "butExtract3Years";
            this.butExtract3Years.Size = new System.Drawing.Size(75, 23);
            this.butExtract3Years.TabIndex = 485;
            this.butExtract3Years.Text = "طبع";
            this.butExtract3Years.Theme = cs_UserControls.Theme.SkinMetro;
            this.butExtract3Years.UseVisualStyleBackColor = true;
            this.butExtract3Years.Click += new System.EventHandler(this.butExtract3Years_Click);
            // 
            // sbStatistic_AANUMB_06
            // 
            this.sbStatistic_AANUMB_06.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sbStatistic_AANUMB_06.BorderExtraThin = true;
            this.sbStatistic_AANUMB_06.BorderForButton = true;
            this.sbStatistic_AANUMB_06.ButtonWidthPercentage = 80;
            this.sbStatistic_AANUMB_06.Checked = true;
            this.sbStatistic_AANUMB_06.ColorButtonOff = System.Drawing.Color.Snow;
            this.sbStatistic_AANUMB_06.ColorButtonOn = System.Drawing.Color.AliceBlue;
            this.sbStatistic_AANUMB_06.ColorToggleOff = System.Drawing.Color.PeachPuff;
            this.sbStatistic_AANUMB_06.ColorToggleOn = System.Drawing.Color.LightSteelBlue;
            this.sbStatistic_AANUMB_06.Location = new System.Drawing.Point(25, 97);
            this.sbStatistic_AANUMB_06.Name = "sbStatistic_AANUMB_06";
            this.sbStatistic_AANUMB_06.Size = new System.Drawing.Size(91, 21);
            this.sbStatistic_AANUMB_06.TabIndex = 483;
            this.sbStatistic_AANUMB_06.TextOFF = "النسبة";
            this.sbStatistic_AANUMB_06.TextON = "العدد";
            this.sbStatistic_AANUMB_06.ValueOFF = null;
            this.sbStatistic_AANUMB_06.ValueON = null;
            // 
            // combStatistic_AANUMB_06
            // 
            this.combStatistic_AANUMB_06.FormattingEnabled = true;
            this.combStatistic_AANUMB_06.Location = new System.Drawing.Point(25, 70);
            this.combStatistic_AANUMB_06.MaxDropDownItems = 16;
            this.combStatistic_AANUMB_06.Name = "combStatistic_AANUMB_06";
            this.combStatistic_AANUMB_06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combStatistic_AANUMB_06.Size = new System.Drawing.Size(91, 21);
            this.combStatistic_AANUMB_06.TabIndex = 482;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(153, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 481;
            this.label8.Text = "عدد الناجحين";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineSeparator7
            // 
            this.lineSeparator7.Location = new System.Drawing.Point(25, 56);
            this.lineSeparator7.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator7.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator7.Name = "lineSeparator7";
            this.lineSeparator7.Size = new System.Drawing.Size(122, 2);
            this.lineSeparator7.TabIndex = 480;
            // 
            // butExStatistic_AANUMB_06
            // 
            this.butExStatistic_AANUMB_06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            office2010Green1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Green1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Green1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Green1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Green1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Green1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Green1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(42, 126, 43);
            office2010Green1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(94, 184, 67);
            office2010Green1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(42, 126, 43);
            office2010Green1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(94, 184, 67);
            office2010Green1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Green1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Green1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Green1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Green1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Green1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Green1.TextColor = System.Drawing.Color.White;
            this.butExStatistic_AANUMB_06.ColorTable = office2010Green1;
            this.butExStatistic_AANUMB_06.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.butExStatistic_AANUMB_06.Location = new System.Drawing.Point(132, 70);
            this.butExStatistic_AANUMB_06.Name = "butExStatistic_AANUMB_06";
            this.butExStatistic_AANUMB_06.Size = new System.Drawing.Size(75, 23);
            this.butExStatistic_AANUMB_06.TabIndex = 479;
            this.butExStatistic_AANUMB_06.Text = "طبع";
            this.butExStatistic_AANUMB_06.Theme = cs_UserControls.Theme.OfficePublish;
            this.butExStatistic_AANUMB_06.UseVisualStyleBackColor = true;
            this.butExStatistic_AANUMB_06.Click += new System.EventHandler(this.butExStatistic_AANUMB_06_Click);
            // 
            // combChart_06
            // 
            this.combChart_06.FormattingEnabled = true;
            this.combChart_06.Location = new System.Drawing.Point(28, 248);
            this.combChart_06.MaxDropDownItems = 16;
            this.combChart_06.Name = "combChart_06";
            this.combChart_06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combChart_06.Size = new System.Drawing.Size(160, 21);
            this.combChart_06.TabIndex = 478;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(163, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 13);
            this.label28.TabIndex = 477;
            this.label28.Text = "رسم بياني";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator6
            // 
            this.lineSeparator6.Location = new System.Drawing.Point(25, 174);
            this.lineSeparator6.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator6.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator6.Name = "lineSeparator6";
            this.lineSeparator6.Size = new System.Drawing.Size(132, 2);
            this.lineSeparator6.TabIndex = 476;
            // 
            // butChart06
            // 
            this.butChart06.BackColor = System.Drawing.Color.White;
            this.butChart06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butChart06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butChart06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butChart06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butChart06.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butChart06.ForeColor = System.Drawing.Color.SteelBlue;
            this.butChart06.Image = ((System.Drawing.Image)(resources.GetObject("butChart06.Image")));
            this.butChart06.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butChart06.Location = new System.Drawing.Point(28, 192);
            this.butChart06.Name = "butChart06";
            this.butChart06.Size = new System.Drawing.Size(160, 50);
            this.butChart06.TabIndex = 450;
            this.butChart06.Text = "الرسم البياني\r\nلنسبة النجاح";
            this.butChart06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChart06.UseVisualStyleBackColor = false;
            this.butChart06.Click += new System.EventHandler(this.butChart06_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(468, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 13);
            this.label5.TabIndex = 448;
            this.label5.Text = "إحصاءات وتقيم الطلاب";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(239, 174);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(223, 2);
            this.lineSeparator1.TabIndex = 447;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.Location = new System.Drawing.Point(514, 46);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(61, 13);
            this.label100.TabIndex = 446;
            this.label100.Text = "دراسة نتائج";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Location = new System.Drawing.Point(239, 56);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(269, 2);
            this.lineSeparator2.TabIndex = 445;
            // 
            // butStudyResult
            // 
            this.butStudyResult.BackColor = System.Drawing.Color.White;
            this.butStudyResult.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butStudyResult.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butStudyResult.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butStudyResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butStudyResult.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butStudyResult.ForeColor = System.Drawing.Color.SteelBlue;
            this.butStudyResult.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butStudyResult.Location = new System.Drawing.Point(405, 75);
            this.butStudyResult.Name = "butStudyResult";
            this.butStudyResult.Size = new System.Drawing.Size(168, 50);
            this.butStudyResult.TabIndex = 444;
            this.butStudyResult.Text = "دراسة نتائج";
            this.butStudyResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butStudyResult.UseVisualStyleBackColor = false;
            this.butStudyResult.Click += new System.EventHandler(this.butStudyResult_Click);
            // 
            // chklstAANUMBs06
            // 
            this.chklstAANUMBs06.CheckOnClick = true;
            this.chklstAANUMBs06.FormattingEnabled = true;
            this.chklstAANUMBs06.Location = new System.Drawing.Point(405, 216);
            this.chklstAANUMBs06.Name = "chklstAANUMBs06";
            this.chklstAANUMBs06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstAANUMBs06.Size = new System.Drawing.Size(168, 214);
            this.chklstAANUMBs06.TabIndex = 327;
            // 
            // but06
            // 
            this.but06.BackColor = System.Drawing.Color.White;
            this.but06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.but06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.but06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.but06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but06.Font = new System.Drawing.Font("Tahoma", 10F);
            this.but06.ForeColor = System.Drawing.Color.SteelBlue;
            this.but06.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but06.Location = new System.Drawing.Point(239, 248);
            this.but06.Name = "but06";
            this.but06.Size = new System.Drawing.Size(160, 50);
            this.but06.TabIndex = 443;
            this.but06.Text = "تقييم الطلاب";
            this.but06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but06.UseVisualStyleBackColor = false;
            this.but06.Click += new System.EventHandler(this.butTakyeem06_Click);
            // 
            // butExtract06
            // 
            this.butExtract06.BackColor = System.Drawing.Color.White;
            this.butExtract06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butExtract06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butExtract06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butExtract06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butExtract06.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butExtract06.ForeColor = System.Drawing.Color.SteelBlue;
            this.butExtract06.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExtract06.Location = new System.Drawing.Point(239, 192);
            this.butExtract06.Name = "butExtract06";
            this.butExtract06.Size = new System.Drawing.Size(160, 50);
            this.butExtract06.TabIndex = 442;
            this.butExtract06.Text = "إحصاءات\r\nالناجحين والراسبين";
            this.butExtract06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtract06.UseVisualStyleBackColor = false;
            this.butExtract06.Click += new System.EventHandler(this.butExtract06_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkBoxSelectAll06);
            this.panel2.Location = new System.Drawing.Point(405, 192);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(168, 25);
            this.panel2.TabIndex = 449;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // chkBoxSelectAll06
            // 
            this.chkBoxSelectAll06.Location = new System.Drawing.Point(21, 0);
            this.chkBoxSelectAll06.Name = "chkBoxSelectAll06";
            this.chkBoxSelectAll06.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.chkBoxSelectAll06.Size = new System.Drawing.Size(147, 25);
            this.chkBoxSelectAll06.TabIndex = 328;
            this.chkBoxSelectAll06.Text = "اختار الكل";
            this.chkBoxSelectAll06.UseVisualStyleBackColor = true;
            this.chkBoxSelectAll06.CheckedChanged += new System.EventHandler(this.chkBoxSelectAll06_CheckedChanged);
            // 
            // tbc04
            // 
            this.tbc04.BackColor = System.Drawing.Color.White;
            this.tbc04.Controls.Add(this.groupBoxEx1);
            this.tbc04.Location = new System.Drawing.Point(4, 24);
            this.tbc04.Name = "tbc04";
            this.tbc04.Size = new System.Drawing.Size(605, 421);
            this.tbc04.TabIndex = 7;
            this.tbc04.Text = "تقارير أخرى";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.Lavender;
            this.groupBoxEx1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.pnl_09_95);
            this.groupBoxEx1.Controls.Add(this.butResultsCourses);
            this.groupBoxEx1.Controls.Add(this.label3);
            this.groupBoxEx1.Controls.Add(this.lineSeparator5);
            this.groupBoxEx1.Controls.Add(this.butExResultCompre);
            this.groupBoxEx1.Controls.Add(this.pnlClasAvr);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "";
            this.groupBoxEx1.Location = new System.Drawing.Point(3, -5);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx1.ShadowControl = false;
            this.groupBoxEx1.ShadowThickness = 3;
            this.groupBoxEx1.Size = new System.Drawing.Size(598, 442);
            this.groupBoxEx1.TabIndex = 462;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "groupBoxEx1";
            // 
            // pnl_09_95
            // 
            this.pnl_09_95.Controls.Add(this.butExtract_9_95);
            this.pnl_09_95.Controls.Add(this.butExtract_14);
            this.pnl_09_95.Location = new System.Drawing.Point(116, 166);
            this.pnl_09_95.Name = "pnl_09_95";
            this.pnl_09_95.Size = new System.Drawing.Size(163, 126);
            this.pnl_09_95.TabIndex = 467;
            // 
            // butExtract_9_95
            // 
            this.butExtract_9_95.BackColor = System.Drawing.Color.Indigo;
            this.butExtract_9_95.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.butExtract_9_95.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butExtract_9_95.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExtract_9_95.ForeColor = System.Drawing.Color.White;
            this.butExtract_9_95.Location = new System.Drawing.Point(25, 11);
            this.butExtract_9_95.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butExtract_9_95.MinimumSize = new System.Drawing.Size(100, 30);
            this.butExtract_9_95.Name = "butExtract_9_95";
            this.butExtract_9_95.Size = new System.Drawing.Size(128, 49);
            this.butExtract_9_95.TabIndex = 464;
            this.butExtract_9_95.Text = "طبع التلاميذ\r\nبين 9 - 9.49";
            this.butExtract_9_95.UseVisualStyleBackColor = false;
            this.butExtract_9_95.Click += new System.EventHandler(this.butExtract_9_95_Click);
            // 
            // butExtract_14
            // 
            this.butExtract_14.BackColor = System.Drawing.Color.Purple;
            this.butExtract_14.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.butExtract_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butExtract_14.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExtract_14.ForeColor = System.Drawing.Color.White;
            this.butExtract_14.Location = new System.Drawing.Point(25, 63);
            this.butExtract_14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butExtract_14.MinimumSize = new System.Drawing.Size(100, 30);
            this.butExtract_14.Name = "butExtract_14";
            this.butExtract_14.Size = new System.Drawing.Size(128, 49);
            this.butExtract_14.TabIndex = 465;
            this.butExtract_14.Text = "طبع التلاميذ فوق 14";
            this.butExtract_14.UseVisualStyleBackColor = false;
            this.butExtract_14.Click += new System.EventHandler(this.butExtract_14_Click);
            // 
            // butResultsCourses
            // 
            this.butResultsCourses.BackColor = System.Drawing.Color.White;
            this.butResultsCourses.FlatAppearance.BorderSize = 0;
            this.butResultsCourses.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butResultsCourses.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butResultsCourses.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butResultsCourses.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butResultsCourses.Location = new System.Drawing.Point(141, 97);
            this.butResultsCourses.Name = "butResultsCourses";
            this.butResultsCourses.Padding = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.butResultsCourses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.butResultsCourses.Size = new System.Drawing.Size(128, 50);
            this.butResultsCourses.TabIndex = 463;
            this.butResultsCourses.Text = "معدل المواد العلمية\r\nخاص ب  S PH PS";
            this.butResultsCourses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butResultsCourses.UseVisualStyleBackColor = false;
            this.butResultsCourses.Click += new System.EventHandler(this.butResultsCourses_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(485, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 461;
            this.label3.Text = "طبع معدلات التلاميذ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator5
            // 
            this.lineSeparator5.Location = new System.Drawing.Point(34, 56);
            this.lineSeparator5.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator5.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator5.Name = "lineSeparator5";
            this.lineSeparator5.Size = new System.Drawing.Size(445, 2);
            this.lineSeparator5.TabIndex = 460;
            // 
            // butExResultCompre
            // 
            this.butExResultCompre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExResultCompre.backColor2 = System.Drawing.Color.Lavender;
            this.butExResultCompre.imgBox = null;
            this.butExResultCompre.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butExResultCompre.Location = new System.Drawing.Point(285, 88);
            this.butExResultCompre.Name = "butExResultCompre";
            this.butExResultCompre.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExResultCompre.Size = new System.Drawing.Size(260, 59);
            this.butExResultCompre.TabIndex = 457;
            this.butExResultCompre.text = "معدلات الصف الشاملة";
            this.butExResultCompre.textDes = " S  PH  PS      ينطبق على صفوف";
            this.butExResultCompre.textDesColor = System.Drawing.Color.Gray;
            this.butExResultCompre.LinkClicked += new System.EventHandler(this.btn_ResultCompre_Click);
            // 
            // pnlClasAvr
            // 
            this.pnlClasAvr.BackColor = System.Drawing.Color.Transparent;
            this.pnlClasAvr.Controls.Add(this.btn_NamesResults_01_LH);
            this.pnlClasAvr.Controls.Add(this.combClasAvr);
            this.pnlClasAvr.Controls.Add(this.butClasAvr);
            this.pnlClasAvr.Location = new System.Drawing.Point(277, 166);
            this.pnlClasAvr.Name = "pnlClasAvr";
            this.pnlClasAvr.Size = new System.Drawing.Size(282, 98);
            this.pnlClasAvr.TabIndex = 458;
            // 
            // btn_NamesResults_01_LH
            // 
            this.btn_NamesResults_01_LH.BackColor = System.Drawing.Color.White;
            this.btn_NamesResults_01_LH.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_NamesResults_01_LH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_NamesResults_01_LH.Location = new System.Drawing.Point(8, 11);
            this.btn_NamesResults_01_LH.Name = "btn_NamesResults_01_LH";
            this.btn_NamesResults_01_LH.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.btn_NamesResults_01_LH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_NamesResults_01_LH.Size = new System.Drawing.Size(128, 50);
            this.btn_NamesResults_01_LH.TabIndex = 455;
            this.btn_NamesResults_01_LH.Text = "لائحة باسماء- علامات\r\nونتائج التلاميذ\r\nالتفصيلية";
            this.btn_NamesResults_01_LH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_NamesResults_01_LH.UseVisualStyleBackColor = false;
            this.btn_NamesResults_01_LH.Click += new System.EventHandler(this.btn_NamesResults_01_LH_Click);
            // 
            // combClasAvr
            // 
            this.combClasAvr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combClasAvr.FormattingEnabled = true;
            this.combClasAvr.Location = new System.Drawing.Point(140, 64);
            this.combClasAvr.MaxDropDownItems = 16;
            this.combClasAvr.Name = "combClasAvr";
            this.combClasAvr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combClasAvr.Size = new System.Drawing.Size(128, 21);
            this.combClasAvr.TabIndex = 454;
            // 
            // butClasAvr
            // 
            this.butClasAvr.BackColor = System.Drawing.Color.White;
            this.butClasAvr.FlatAppearance.BorderSize = 0;
            this.butClasAvr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butClasAvr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butClasAvr.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butClasAvr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClasAvr.Location = new System.Drawing.Point(140, 11);
            this.butClasAvr.Name = "butClasAvr";
            this.butClasAvr.Padding = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.butClasAvr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.butClasAvr.Size = new System.Drawing.Size(128, 50);
            this.butClasAvr.TabIndex = 453;
            this.butClasAvr.Text = "معدلات مواد الصفوف\r\nلكل صف";
            this.butClasAvr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClasAvr.UseVisualStyleBackColor = false;
            this.butClasAvr.Click += new System.EventHandler(this.butClasAvr_Click);
            // 
            // rdGrp10
            // 
            this.rdGrp10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp10.AutoEllipsis = true;
            this.rdGrp10.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp10.Checked = true;
            this.rdGrp10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp10.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp10.Location = new System.Drawing.Point(8, 211);
            this.rdGrp10.Name = "rdGrp10";
            this.rdGrp10.Size = new System.Drawing.Size(158, 24);
            this.rdGrp10.TabIndex = 126;
            this.rdGrp10.TabStop = true;
            this.rdGrp10.Tag = "";
            this.rdGrp10.Text = "كل الشِـعب";
            this.rdGrp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp10.UseVisualStyleBackColor = false;
            this.rdGrp10.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp01
            // 
            this.rdGrp01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp01.AutoEllipsis = true;
            this.rdGrp01.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp01.Location = new System.Drawing.Point(8, 80);
            this.rdGrp01.Name = "rdGrp01";
            this.rdGrp01.Size = new System.Drawing.Size(78, 24);
            this.rdGrp01.TabIndex = 117;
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
            this.rdGrp09.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp09.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp09.Location = new System.Drawing.Point(8, 184);
            this.rdGrp09.Name = "rdGrp09";
            this.rdGrp09.Size = new System.Drawing.Size(78, 24);
            this.rdGrp09.TabIndex = 125;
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
            this.rdGrp05.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp05.Location = new System.Drawing.Point(8, 132);
            this.rdGrp05.Name = "rdGrp05";
            this.rdGrp05.Size = new System.Drawing.Size(78, 24);
            this.rdGrp05.TabIndex = 121;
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
            this.rdGrp00.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp00.Location = new System.Drawing.Point(88, 80);
            this.rdGrp00.Name = "rdGrp00";
            this.rdGrp00.Size = new System.Drawing.Size(78, 24);
            this.rdGrp00.TabIndex = 116;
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
            this.rdGrp04.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp04.Location = new System.Drawing.Point(88, 132);
            this.rdGrp04.Name = "rdGrp04";
            this.rdGrp04.Size = new System.Drawing.Size(78, 24);
            this.rdGrp04.TabIndex = 120;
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
            this.rdGrp08.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp08.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp08.Location = new System.Drawing.Point(88, 184);
            this.rdGrp08.Name = "rdGrp08";
            this.rdGrp08.Size = new System.Drawing.Size(78, 24);
            this.rdGrp08.TabIndex = 124;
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
            this.rdGrp06.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp06.Location = new System.Drawing.Point(88, 158);
            this.rdGrp06.Name = "rdGrp06";
            this.rdGrp06.Size = new System.Drawing.Size(78, 24);
            this.rdGrp06.TabIndex = 122;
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
            this.rdGrp02.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp02.Location = new System.Drawing.Point(88, 106);
            this.rdGrp02.Name = "rdGrp02";
            this.rdGrp02.Size = new System.Drawing.Size(78, 24);
            this.rdGrp02.TabIndex = 118;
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
            this.rdGrp03.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp03.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp03.Location = new System.Drawing.Point(8, 106);
            this.rdGrp03.Name = "rdGrp03";
            this.rdGrp03.Size = new System.Drawing.Size(78, 24);
            this.rdGrp03.TabIndex = 119;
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
            this.rdGrp07.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp07.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp07.Location = new System.Drawing.Point(8, 158);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(78, 24);
            this.rdGrp07.TabIndex = 123;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // chkDate00
            // 
            this.chkDate00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDate00.AutoSize = true;
            this.chkDate00.Location = new System.Drawing.Point(100, 410);
            this.chkDate00.Name = "chkDate00";
            this.chkDate00.Size = new System.Drawing.Size(15, 14);
            this.chkDate00.TabIndex = 217;
            this.chkDate00.UseVisualStyleBackColor = true;
            this.chkDate00.CheckedChanged += new System.EventHandler(this.chkDate00_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(121, 410);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 216;
            this.label1.Text = "التاريخ:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDate00
            // 
            this.dtpDate00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpDate00.CustomFormat = "dd/MM/yyyy";
            this.dtpDate00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate00.Location = new System.Drawing.Point(6, 406);
            this.dtpDate00.Name = "dtpDate00";
            this.dtpDate00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDate00.RightToLeftLayout = true;
            this.dtpDate00.Size = new System.Drawing.Size(88, 20);
            this.dtpDate00.TabIndex = 215;
            this.dtpDate00.Visible = false;
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.Transparent;
            this.butPrint.Enabled = false;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(525, 484);
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint.Size = new System.Drawing.Size(90, 55);
            this.butPrint.TabIndex = 343;
            this.butPrint.Text = "طبع";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint.UseVisualStyleBackColor = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 344;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(108, 484);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 13);
            this.label35.TabIndex = 434;
            this.label35.Text = "عدد التلاميذ";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStudCnt
            // 
            this.lblStudCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblStudCnt.Location = new System.Drawing.Point(65, 482);
            this.lblStudCnt.Name = "lblStudCnt";
            this.lblStudCnt.Size = new System.Drawing.Size(37, 17);
            this.lblStudCnt.TabIndex = 433;
            this.lblStudCnt.Text = "label34";
            this.lblStudCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.grpBoxExAAAB);
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(7, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 438);
            this.panel1.TabIndex = 438;
            // 
            // grpBoxExAAAB
            // 
            this.grpBoxExAAAB.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxExAAAB.BackgroundGradientColor = System.Drawing.Color.Lavender;
            this.grpBoxExAAAB.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.grpBoxExAAAB.BorderColor = System.Drawing.Color.Silver;
            this.grpBoxExAAAB.BorderThickness = 1F;
            this.grpBoxExAAAB.Controls.Add(this.chkDate00);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp10);
            this.grpBoxExAAAB.Controls.Add(this.label1);
            this.grpBoxExAAAB.Controls.Add(this.combAANUMBs00);
            this.grpBoxExAAAB.Controls.Add(this.dtpDate00);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp01);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp00);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp09);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp07);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp05);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp03);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp02);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp04);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp06);
            this.grpBoxExAAAB.Controls.Add(this.rdGrp08);
            this.grpBoxExAAAB.CustomGroupBoxColor = System.Drawing.Color.WhiteSmoke;
            this.grpBoxExAAAB.GroupImage = global::BelvaVia.Properties.Resources.Book3_16;
            this.grpBoxExAAAB.GroupTitle = "الصف والشعب";
            this.grpBoxExAAAB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grpBoxExAAAB.Location = new System.Drawing.Point(608, 0);
            this.grpBoxExAAAB.Name = "grpBoxExAAAB";
            this.grpBoxExAAAB.PaintGroupBox = true;
            this.grpBoxExAAAB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpBoxExAAAB.RoundCorners = 10;
            this.grpBoxExAAAB.ShadowColor = System.Drawing.Color.Maroon;
            this.grpBoxExAAAB.ShadowControl = false;
            this.grpBoxExAAAB.ShadowThickness = 3;
            this.grpBoxExAAAB.Size = new System.Drawing.Size(175, 435);
            this.grpBoxExAAAB.TabIndex = 443;
            this.grpBoxExAAAB.TabStop = false;
            this.grpBoxExAAAB.Text = "groupBoxEx2";
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(8, 41);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(158, 21);
            this.combAANUMBs00.TabIndex = 47;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.BackwardDiagonal;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.panel1);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(9, 10);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(804, 470);
            this.grpBoxMain.TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // pnlFR_EN
            // 
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add(this.pictureBox2);
            this.pnlFR_EN.Controls.Add(this.pictureBox1);
            this.pnlFR_EN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFR_EN.Location = new System.Drawing.Point(0, 0);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(822, 18);
            this.pnlFR_EN.TabIndex = 448;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(773, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 18);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 18);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmPrintStatisticMarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.lblStudCnt);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPrintStatisticMarks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "احصاءات علامات التلاميذ للمواد والصفوف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStatisticMarks_FormClosing);
            this.Load += new System.EventHandler(this.frmStatisticMarks_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.tbc01.ResumeLayout(false);
            this.tbc02.ResumeLayout(false);
            this.tbc02.PerformLayout();
            this.tbc03.ResumeLayout(false);
            this.gBoxExTakyeem.ResumeLayout(false);
            this.gBoxExTakyeem.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tbc04.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.pnl_09_95.ResumeLayout(false);
            this.pnlClasAvr.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpBoxExAAAB.ResumeLayout(false);
            this.grpBoxExAAAB.PerformLayout();
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
