
namespace BelvaVia
{
    partial class frmPrintsNamesMarks
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintsNamesMarks));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.butExFinalResult = new cs_UserControls.ButtonEx();
            this.butExSem1 = new cs_UserControls.ButtonEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_PrNames = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.gBoxExS2 = new cs_UserControls.GroupBoxEx();
            this.butS2AVDetails = new System.Windows.Forms.Button();
            this.butS2AV = new System.Windows.Forms.Button();
            this.butS2E2 = new System.Windows.Forms.Button();
            this.butD34A = new System.Windows.Forms.Button();
            this.butD4AVDetails = new System.Windows.Forms.Button();
            this.butD3AVDetails = new System.Windows.Forms.Button();
            this.butD4AV = new System.Windows.Forms.Button();
            this.butD3AV = new System.Windows.Forms.Button();
            this.gBoxExS1 = new cs_UserControls.GroupBoxEx();
            this.butS1AVDetails = new System.Windows.Forms.Button();
            this.butS1AV = new System.Windows.Forms.Button();
            this.butS1E1 = new System.Windows.Forms.Button();
            this.butD12A = new System.Windows.Forms.Button();
            this.butD2AVDetails = new System.Windows.Forms.Button();
            this.butD1AVDetails = new System.Windows.Forms.Button();
            this.butD2AV = new System.Windows.Forms.Button();
            this.butD1AV = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pBarEx = new cs_UserControls.ProgressBarEx();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.gBoxExS2.SuspendLayout();
            this.gBoxExS1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.tbc.ItemSize = new System.Drawing.Size(25, 20);
            this.tbc.Location = new System.Drawing.Point(-7, -7);
            this.tbc.Margin = new System.Windows.Forms.Padding(4);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(0, 0);
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(1072, 545);
            this.tbc.TabIndex = 6;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.SystemColors.Window;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.butExFinalResult);
            this.tbc00.Controls.Add(this.butExSem1);
            this.tbc00.Controls.Add(this.groupBox2);
            this.tbc00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc00.Location = new System.Drawing.Point(4, 24);
            this.tbc00.Margin = new System.Windows.Forms.Padding(4);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(4);
            this.tbc00.Size = new System.Drawing.Size(1064, 517);
            this.tbc00.TabIndex = 3;
            this.tbc00.Text = "علامات التلاميذ مع المواد";
            // 
            // butExFinalResult
            // 
            this.butExFinalResult.backColor2 = System.Drawing.Color.Gainsboro;
            this.butExFinalResult.imgBox = null;
            this.butExFinalResult.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butExFinalResult.Location = new System.Drawing.Point(417, 198);
            this.butExFinalResult.Margin = new System.Windows.Forms.Padding(5);
            this.butExFinalResult.Name = "butExFinalResult";
            this.butExFinalResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExFinalResult.Size = new System.Drawing.Size(347, 71);
            this.butExFinalResult.TabIndex = 327;
            this.butExFinalResult.text = "المعدل العام النهائي";
            this.butExFinalResult.textDes = "طبع المعدل العام النهائي";
            this.butExFinalResult.textDesColor = System.Drawing.Color.Gray;
            this.butExFinalResult.LinkClicked += new System.EventHandler(this.butExFinalResult_LinkClicked);
            // 
            // butExSem1
            // 
            this.butExSem1.backColor2 = System.Drawing.Color.Gainsboro;
            this.butExSem1.imgBox = null;
            this.butExSem1.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butExSem1.Location = new System.Drawing.Point(417, 119);
            this.butExSem1.Margin = new System.Windows.Forms.Padding(5);
            this.butExSem1.Name = "butExSem1";
            this.butExSem1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExSem1.Size = new System.Drawing.Size(347, 71);
            this.butExSem1.TabIndex = 326;
            this.butExSem1.text = "الفصل الاول والثاني";
            this.butExSem1.textDes = "طبع الفصل الاول بالتفصيل";
            this.butExSem1.textDesColor = System.Drawing.Color.Gray;
            this.butExSem1.LinkClicked += new System.EventHandler(this.butExSem1_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.btn_PrNames);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(817, 9);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(224, 524);
            this.groupBox2.TabIndex = 323;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // btn_PrNames
            // 
            this.btn_PrNames.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_PrNames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_PrNames.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_PrNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PrNames.Location = new System.Drawing.Point(31, 436);
            this.btn_PrNames.Margin = new System.Windows.Forms.Padding(4);
            this.btn_PrNames.Name = "btn_PrNames";
            this.btn_PrNames.Size = new System.Drawing.Size(164, 32);
            this.btn_PrNames.TabIndex = 92;
            this.btn_PrNames.Text = "طبع الاسماء فقط";
            this.btn_PrNames.UseVisualStyleBackColor = true;
            this.btn_PrNames.Click += new System.EventHandler(this.btn_PrNames_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.rdGrp01);
            this.groupBox1.Controls.Add(this.rdGrp09);
            this.groupBox1.Controls.Add(this.rdGrp05);
            this.groupBox1.Controls.Add(this.rdGrp00);
            this.groupBox1.Controls.Add(this.rdGrp04);
            this.groupBox1.Controls.Add(this.rdGrp08);
            this.groupBox1.Controls.Add(this.rdGrp06);
            this.groupBox1.Controls.Add(this.rdGrp02);
            this.groupBox1.Controls.Add(this.rdGrp03);
            this.groupBox1.Controls.Add(this.rdGrp07);
            this.groupBox1.Location = new System.Drawing.Point(0, 57);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(224, 191);
            this.groupBox1.TabIndex = 214;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " الشعبة";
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
            this.rdGrp01.Location = new System.Drawing.Point(7, 21);
            this.rdGrp01.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp01.Name = "rdGrp01";
            this.rdGrp01.Size = new System.Drawing.Size(104, 30);
            this.rdGrp01.TabIndex = 117;
            this.rdGrp01.Tag = "01";
            this.rdGrp01.Text = "ب";
            this.rdGrp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp01.UseVisualStyleBackColor = false;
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
            this.rdGrp09.Location = new System.Drawing.Point(7, 149);
            this.rdGrp09.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp09.Name = "rdGrp09";
            this.rdGrp09.Size = new System.Drawing.Size(104, 30);
            this.rdGrp09.TabIndex = 125;
            this.rdGrp09.Tag = "09";
            this.rdGrp09.Text = "ي";
            this.rdGrp09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp09.UseVisualStyleBackColor = false;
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
            this.rdGrp05.Location = new System.Drawing.Point(7, 85);
            this.rdGrp05.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp05.Name = "rdGrp05";
            this.rdGrp05.Size = new System.Drawing.Size(104, 30);
            this.rdGrp05.TabIndex = 121;
            this.rdGrp05.Tag = "05";
            this.rdGrp05.Text = "و";
            this.rdGrp05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp05.UseVisualStyleBackColor = false;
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
            this.rdGrp00.Location = new System.Drawing.Point(113, 21);
            this.rdGrp00.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp00.Name = "rdGrp00";
            this.rdGrp00.Size = new System.Drawing.Size(104, 30);
            this.rdGrp00.TabIndex = 116;
            this.rdGrp00.Tag = "00";
            this.rdGrp00.Text = "أ";
            this.rdGrp00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp00.UseVisualStyleBackColor = false;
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
            this.rdGrp04.Location = new System.Drawing.Point(113, 85);
            this.rdGrp04.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp04.Name = "rdGrp04";
            this.rdGrp04.Size = new System.Drawing.Size(104, 30);
            this.rdGrp04.TabIndex = 120;
            this.rdGrp04.Tag = "04";
            this.rdGrp04.Text = "ه";
            this.rdGrp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp04.UseVisualStyleBackColor = false;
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
            this.rdGrp08.Location = new System.Drawing.Point(113, 149);
            this.rdGrp08.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp08.Name = "rdGrp08";
            this.rdGrp08.Size = new System.Drawing.Size(104, 30);
            this.rdGrp08.TabIndex = 124;
            this.rdGrp08.Tag = "08";
            this.rdGrp08.Text = "ط";
            this.rdGrp08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp08.UseVisualStyleBackColor = false;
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
            this.rdGrp06.Location = new System.Drawing.Point(113, 117);
            this.rdGrp06.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp06.Name = "rdGrp06";
            this.rdGrp06.Size = new System.Drawing.Size(104, 30);
            this.rdGrp06.TabIndex = 122;
            this.rdGrp06.Tag = "06";
            this.rdGrp06.Text = "ز";
            this.rdGrp06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp06.UseVisualStyleBackColor = false;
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
            this.rdGrp02.Location = new System.Drawing.Point(113, 53);
            this.rdGrp02.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp02.Name = "rdGrp02";
            this.rdGrp02.Size = new System.Drawing.Size(104, 30);
            this.rdGrp02.TabIndex = 118;
            this.rdGrp02.Tag = "02";
            this.rdGrp02.Text = "ج";
            this.rdGrp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp02.UseVisualStyleBackColor = false;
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
            this.rdGrp03.Location = new System.Drawing.Point(7, 53);
            this.rdGrp03.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp03.Name = "rdGrp03";
            this.rdGrp03.Size = new System.Drawing.Size(104, 30);
            this.rdGrp03.TabIndex = 119;
            this.rdGrp03.Tag = "03";
            this.rdGrp03.Text = "د";
            this.rdGrp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp03.UseVisualStyleBackColor = false;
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
            this.rdGrp07.Location = new System.Drawing.Point(7, 117);
            this.rdGrp07.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(104, 30);
            this.rdGrp07.TabIndex = 123;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 22);
            this.combAANUMBs00.Margin = new System.Windows.Forms.Padding(4);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(223, 25);
            this.combAANUMBs00.TabIndex = 213;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.SystemColors.Window;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.gBoxExS2);
            this.tbc01.Controls.Add(this.gBoxExS1);
            this.tbc01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Size = new System.Drawing.Size(1064, 517);
            this.tbc01.TabIndex = 0;
            this.tbc01.Text = "الفصل الاول ";
            // 
            // gBoxExS2
            // 
            this.gBoxExS2.BackgroundColor = System.Drawing.Color.White;
            this.gBoxExS2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.gBoxExS2.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.gBoxExS2.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.gBoxExS2.BorderThickness = 1F;
            this.gBoxExS2.Controls.Add(this.butS2AVDetails);
            this.gBoxExS2.Controls.Add(this.butS2AV);
            this.gBoxExS2.Controls.Add(this.butS2E2);
            this.gBoxExS2.Controls.Add(this.butD34A);
            this.gBoxExS2.Controls.Add(this.butD4AVDetails);
            this.gBoxExS2.Controls.Add(this.butD3AVDetails);
            this.gBoxExS2.Controls.Add(this.butD4AV);
            this.gBoxExS2.Controls.Add(this.butD3AV);
            this.gBoxExS2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gBoxExS2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gBoxExS2.GroupImage = global::BelvaVia.Properties.Resources.blue_alphanumeric_02;
            this.gBoxExS2.GroupTitle = "   الفصل الثاني   ";
            this.gBoxExS2.Location = new System.Drawing.Point(29, 271);
            this.gBoxExS2.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxExS2.Name = "gBoxExS2";
            this.gBoxExS2.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxExS2.PaintGroupBox = false;
            this.gBoxExS2.RoundCorners = 7;
            this.gBoxExS2.ShadowColor = System.Drawing.Color.DarkGray;
            this.gBoxExS2.ShadowControl = true;
            this.gBoxExS2.ShadowThickness = 3;
            this.gBoxExS2.Size = new System.Drawing.Size(1004, 258);
            this.gBoxExS2.TabIndex = 43;
            this.gBoxExS2.TabStop = false;
            this.gBoxExS2.Text = "groupBoxEx1";
            // 
            // butS2AVDetails
            // 
            this.butS2AVDetails.BackColor = System.Drawing.Color.White;
            this.butS2AVDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butS2AVDetails.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butS2AVDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS2AVDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2AVDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2AVDetails.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2AVDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2AVDetails.Location = new System.Drawing.Point(43, 140);
            this.butS2AVDetails.Margin = new System.Windows.Forms.Padding(4);
            this.butS2AVDetails.Name = "butS2AVDetails";
            this.butS2AVDetails.Size = new System.Drawing.Size(224, 74);
            this.butS2AVDetails.TabIndex = 68;
            this.butS2AVDetails.Text = "معدل الفصل الثاني\r\n (تفصيل)";
            this.butS2AVDetails.UseVisualStyleBackColor = false;
            this.butS2AVDetails.Click += new System.EventHandler(this.mtS2Details00_Click);
            // 
            // butS2AV
            // 
            this.butS2AV.BackColor = System.Drawing.Color.White;
            this.butS2AV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butS2AV.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butS2AV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS2AV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2AV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2AV.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2AV.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2AV.Location = new System.Drawing.Point(41, 59);
            this.butS2AV.Margin = new System.Windows.Forms.Padding(4);
            this.butS2AV.Name = "butS2AV";
            this.butS2AV.Size = new System.Drawing.Size(224, 74);
            this.butS2AV.TabIndex = 67;
            this.butS2AV.Text = "معدل الفصل الثاني";
            this.butS2AV.UseVisualStyleBackColor = false;
            this.butS2AV.Click += new System.EventHandler(this.mtS200_Click);
            // 
            // butS2E2
            // 
            this.butS2E2.BackColor = System.Drawing.Color.White;
            this.butS2E2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butS2E2.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butS2E2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS2E2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS2E2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS2E2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS2E2.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS2E2.Location = new System.Drawing.Point(275, 140);
            this.butS2E2.Margin = new System.Windows.Forms.Padding(4);
            this.butS2E2.Name = "butS2E2";
            this.butS2E2.Size = new System.Drawing.Size(224, 74);
            this.butS2E2.TabIndex = 66;
            this.butS2E2.Text = "الإمتحان الثاني";
            this.butS2E2.UseVisualStyleBackColor = false;
            this.butS2E2.Click += new System.EventHandler(this.mtS2E2_Click);
            // 
            // butD34A
            // 
            this.butD34A.BackColor = System.Drawing.Color.White;
            this.butD34A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD34A.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD34A.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD34A.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD34A.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD34A.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD34A.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD34A.Location = new System.Drawing.Point(273, 59);
            this.butD34A.Margin = new System.Windows.Forms.Padding(4);
            this.butD34A.Name = "butD34A";
            this.butD34A.Size = new System.Drawing.Size(224, 74);
            this.butD34A.TabIndex = 65;
            this.butD34A.Text = "معدل السعي\r\nالثالث والرابع";
            this.butD34A.UseVisualStyleBackColor = false;
            this.butD34A.Click += new System.EventHandler(this.mtD34Avr00_Click);
            // 
            // butD4AVDetails
            // 
            this.butD4AVDetails.BackColor = System.Drawing.Color.White;
            this.butD4AVDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD4AVDetails.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD4AVDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD4AVDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD4AVDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD4AVDetails.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD4AVDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD4AVDetails.Location = new System.Drawing.Point(505, 140);
            this.butD4AVDetails.Margin = new System.Windows.Forms.Padding(4);
            this.butD4AVDetails.Name = "butD4AVDetails";
            this.butD4AVDetails.Size = new System.Drawing.Size(224, 74);
            this.butD4AVDetails.TabIndex = 64;
            this.butD4AVDetails.Text = "السعي الرابع\r\n (تفصيل)";
            this.butD4AVDetails.UseVisualStyleBackColor = false;
            this.butD4AVDetails.Click += new System.EventHandler(this.mtD4Details00_Click);
            // 
            // butD3AVDetails
            // 
            this.butD3AVDetails.BackColor = System.Drawing.Color.White;
            this.butD3AVDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD3AVDetails.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD3AVDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD3AVDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD3AVDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD3AVDetails.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD3AVDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD3AVDetails.Location = new System.Drawing.Point(505, 59);
            this.butD3AVDetails.Margin = new System.Windows.Forms.Padding(4);
            this.butD3AVDetails.Name = "butD3AVDetails";
            this.butD3AVDetails.Size = new System.Drawing.Size(224, 74);
            this.butD3AVDetails.TabIndex = 63;
            this.butD3AVDetails.Text = "السعي الثالث\r\n (تفصيل)";
            this.butD3AVDetails.UseVisualStyleBackColor = false;
            this.butD3AVDetails.Click += new System.EventHandler(this.mtD3Details00_Click);
            // 
            // butD4AV
            // 
            this.butD4AV.BackColor = System.Drawing.Color.White;
            this.butD4AV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD4AV.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD4AV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD4AV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD4AV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD4AV.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD4AV.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD4AV.Location = new System.Drawing.Point(737, 140);
            this.butD4AV.Margin = new System.Windows.Forms.Padding(4);
            this.butD4AV.Name = "butD4AV";
            this.butD4AV.Size = new System.Drawing.Size(224, 74);
            this.butD4AV.TabIndex = 62;
            this.butD4AV.Text = "السعي الرابع";
            this.butD4AV.UseVisualStyleBackColor = false;
            this.butD4AV.Click += new System.EventHandler(this.mtD400_Click);
            // 
            // butD3AV
            // 
            this.butD3AV.BackColor = System.Drawing.Color.White;
            this.butD3AV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD3AV.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD3AV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD3AV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD3AV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD3AV.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD3AV.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD3AV.Location = new System.Drawing.Point(737, 59);
            this.butD3AV.Margin = new System.Windows.Forms.Padding(4);
            this.butD3AV.Name = "butD3AV";
            this.butD3AV.Size = new System.Drawing.Size(224, 74);
            this.butD3AV.TabIndex = 61;
            this.butD3AV.Text = "السعي الثالث";
            this.butD3AV.UseVisualStyleBackColor = false;
            this.butD3AV.Click += new System.EventHandler(this.mtD300_Click);
            // 
            // gBoxExS1
            // 
            this.gBoxExS1.BackgroundColor = System.Drawing.Color.White;
            this.gBoxExS1.BackgroundGradientColor = System.Drawing.Color.Lavender;
            this.gBoxExS1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.gBoxExS1.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.gBoxExS1.BorderThickness = 1F;
            this.gBoxExS1.Controls.Add(this.butS1AVDetails);
            this.gBoxExS1.Controls.Add(this.butS1AV);
            this.gBoxExS1.Controls.Add(this.butS1E1);
            this.gBoxExS1.Controls.Add(this.butD12A);
            this.gBoxExS1.Controls.Add(this.butD2AVDetails);
            this.gBoxExS1.Controls.Add(this.butD1AVDetails);
            this.gBoxExS1.Controls.Add(this.butD2AV);
            this.gBoxExS1.Controls.Add(this.butD1AV);
            this.gBoxExS1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gBoxExS1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gBoxExS1.GroupImage = global::BelvaVia.Properties.Resources.blue_alphanumeric_01;
            this.gBoxExS1.GroupTitle = "  الفصل الأول";
            this.gBoxExS1.Location = new System.Drawing.Point(29, 4);
            this.gBoxExS1.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxExS1.Name = "gBoxExS1";
            this.gBoxExS1.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxExS1.PaintGroupBox = false;
            this.gBoxExS1.RoundCorners = 7;
            this.gBoxExS1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gBoxExS1.ShadowControl = true;
            this.gBoxExS1.ShadowThickness = 3;
            this.gBoxExS1.Size = new System.Drawing.Size(1004, 258);
            this.gBoxExS1.TabIndex = 41;
            this.gBoxExS1.TabStop = false;
            this.gBoxExS1.Text = "groupBoxEx1";
            // 
            // butS1AVDetails
            // 
            this.butS1AVDetails.BackColor = System.Drawing.Color.White;
            this.butS1AVDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butS1AVDetails.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butS1AVDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS1AVDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1AVDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1AVDetails.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1AVDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1AVDetails.Location = new System.Drawing.Point(41, 140);
            this.butS1AVDetails.Margin = new System.Windows.Forms.Padding(4);
            this.butS1AVDetails.Name = "butS1AVDetails";
            this.butS1AVDetails.Size = new System.Drawing.Size(224, 74);
            this.butS1AVDetails.TabIndex = 67;
            this.butS1AVDetails.Text = "معدل الفصل الاول\r\n (تفصيل)";
            this.butS1AVDetails.UseVisualStyleBackColor = false;
            this.butS1AVDetails.Click += new System.EventHandler(this.mtS1Details00_Click);
            // 
            // butS1AV
            // 
            this.butS1AV.BackColor = System.Drawing.Color.White;
            this.butS1AV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butS1AV.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butS1AV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS1AV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1AV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1AV.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1AV.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1AV.Location = new System.Drawing.Point(41, 59);
            this.butS1AV.Margin = new System.Windows.Forms.Padding(4);
            this.butS1AV.Name = "butS1AV";
            this.butS1AV.Size = new System.Drawing.Size(224, 74);
            this.butS1AV.TabIndex = 66;
            this.butS1AV.Text = "معدل الفصل الاول";
            this.butS1AV.UseVisualStyleBackColor = false;
            this.butS1AV.Click += new System.EventHandler(this.mtS100_Click);
            // 
            // butS1E1
            // 
            this.butS1E1.BackColor = System.Drawing.Color.White;
            this.butS1E1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butS1E1.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butS1E1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butS1E1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butS1E1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butS1E1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butS1E1.ForeColor = System.Drawing.Color.SteelBlue;
            this.butS1E1.Location = new System.Drawing.Point(273, 140);
            this.butS1E1.Margin = new System.Windows.Forms.Padding(4);
            this.butS1E1.Name = "butS1E1";
            this.butS1E1.Size = new System.Drawing.Size(224, 74);
            this.butS1E1.TabIndex = 65;
            this.butS1E1.Text = "الامتحان الاول";
            this.butS1E1.UseVisualStyleBackColor = false;
            this.butS1E1.Click += new System.EventHandler(this.mtS1E1_Click);
            // 
            // butD12A
            // 
            this.butD12A.BackColor = System.Drawing.Color.White;
            this.butD12A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD12A.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD12A.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD12A.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD12A.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD12A.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD12A.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD12A.Location = new System.Drawing.Point(273, 59);
            this.butD12A.Margin = new System.Windows.Forms.Padding(4);
            this.butD12A.Name = "butD12A";
            this.butD12A.Size = new System.Drawing.Size(224, 74);
            this.butD12A.TabIndex = 64;
            this.butD12A.Text = "معدل السعي\r\nالاول  والثاني";
            this.butD12A.UseVisualStyleBackColor = false;
            this.butD12A.Click += new System.EventHandler(this.mtD12Avr00_Click);
            // 
            // butD2AVDetails
            // 
            this.butD2AVDetails.BackColor = System.Drawing.Color.White;
            this.butD2AVDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD2AVDetails.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD2AVDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD2AVDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD2AVDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD2AVDetails.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD2AVDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD2AVDetails.Location = new System.Drawing.Point(505, 140);
            this.butD2AVDetails.Margin = new System.Windows.Forms.Padding(4);
            this.butD2AVDetails.Name = "butD2AVDetails";
            this.butD2AVDetails.Size = new System.Drawing.Size(224, 74);
            this.butD2AVDetails.TabIndex = 63;
            this.butD2AVDetails.Text = "السعي الثاني\r\n (تفصيل)";
            this.butD2AVDetails.UseVisualStyleBackColor = false;
            this.butD2AVDetails.Click += new System.EventHandler(this.mtD2Details00_Click);
            // 
            // butD1AVDetails
            // 
            this.butD1AVDetails.BackColor = System.Drawing.Color.White;
            this.butD1AVDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD1AVDetails.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD1AVDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD1AVDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD1AVDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD1AVDetails.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD1AVDetails.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD1AVDetails.Location = new System.Drawing.Point(505, 59);
            this.butD1AVDetails.Margin = new System.Windows.Forms.Padding(4);
            this.butD1AVDetails.Name = "butD1AVDetails";
            this.butD1AVDetails.Size = new System.Drawing.Size(224, 74);
            this.butD1AVDetails.TabIndex = 62;
            this.butD1AVDetails.Text = "السعي الاول\r\n (تفصيل)";
            this.butD1AVDetails.UseVisualStyleBackColor = false;
            this.butD1AVDetails.Click += new System.EventHandler(this.mtD1Details00_Click);
            // 
            // butD2AV
            // 
            this.butD2AV.BackColor = System.Drawing.Color.White;
            this.butD2AV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD2AV.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD2AV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD2AV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD2AV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD2AV.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD2AV.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD2AV.Location = new System.Drawing.Point(737, 140);
            this.butD2AV.Margin = new System.Windows.Forms.Padding(4);
            this.butD2AV.Name = "butD2AV";
            this.butD2AV.Size = new System.Drawing.Size(224, 74);
            this.butD2AV.TabIndex = 61;
            this.butD2AV.Text = "السعي الثاني";
            this.butD2AV.UseVisualStyleBackColor = false;
            this.butD2AV.Click += new System.EventHandler(this.mtD200_Click);
            // 
            // butD1AV
            // 
            this.butD1AV.BackColor = System.Drawing.Color.White;
            this.butD1AV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butD1AV.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butD1AV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butD1AV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Moccasin;
            this.butD1AV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butD1AV.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butD1AV.ForeColor = System.Drawing.Color.SteelBlue;
            this.butD1AV.Location = new System.Drawing.Point(737, 59);
            this.butD1AV.Margin = new System.Windows.Forms.Padding(4);
            this.butD1AV.Name = "butD1AV";
            this.butD1AV.Size = new System.Drawing.Size(224, 74);
            this.butD1AV.TabIndex = 60;
            this.butD1AV.Text = "السعي الاول";
            this.butD1AV.UseVisualStyleBackColor = false;
            this.butD1AV.Click += new System.EventHandler(this.mtD100_Click);
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.Transparent;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(700, 598);
            this.butPrint.Margin = new System.Windows.Forms.Padding(4);
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.butPrint.Size = new System.Drawing.Size(120, 68);
            this.butPrint.TabIndex = 331;
            this.butPrint.Text = "طبع";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint.UseVisualStyleBackColor = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1096, 62);
            this.pnlBottom.TabIndex = 330;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(533, 4);
            this.butCancel.Margin = new System.Windows.Forms.Padding(4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(159, 44);
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbc);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(4, 32);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1059, 532);
            this.panel2.TabIndex = 438;
            // 
            // pBarEx
            // 
            this.pBarEx.BackColor = System.Drawing.Color.Gainsboro;
            this.pBarEx.BorderColor = System.Drawing.Color.SteelBlue;
            this.pBarEx.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pBarEx.ForeColor = System.Drawing.Color.SteelBlue;
            this.pBarEx.GradiantPosition = cs_UserControls.ProgressBarEx.GradiantArea.Middle;
            this.pBarEx.Image = null;
            this.pBarEx.ImageLayout = cs_UserControls.ProgressBarEx.ImageLayoutType.Stretch;
            this.pBarEx.Location = new System.Drawing.Point(275, 14);
            this.pBarEx.Margin = new System.Windows.Forms.Padding(4);
            this.pBarEx.Name = "pBarEx";
            this.pBarEx.ProgressColor = System.Drawing.Color.Orange;
            this.pBarEx.ShowPercentage = true;
            this.pBarEx.Size = new System.Drawing.Size(548, 28);
            this.pBarEx.Value = 25;
            this.pBarEx.Visible = false;
            this.pBarEx.VisibleChanged += new System.EventHandler(this.pBarEx_VisibleChanged);
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.panel2);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(12, 14);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(1072, 581);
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
            this.pnlFR_EN.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(1096, 22);
            this.pnlFR_EN.TabIndex = 448;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(1031, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(65, 22);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(65, 22);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmPrintsNamesMarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1096, 677);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.pBarEx);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmPrintsNamesMarks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طبع علامات التلاميذ مع المواد لكل صف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintsNamesMarks_FormClosing);
            this.Load += new System.EventHandler(this.frmPrintsNamesMarks_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.gBoxExS2.ResumeLayout(false);
            this.gBoxExS1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
