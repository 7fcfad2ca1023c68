namespace BelvaVia
{
    partial class frmClasGroups
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClasGroups));
            this.chklst02 = new System.Windows.Forms.CheckedListBox();
            this.chklst01 = new System.Windows.Forms.CheckedListBox();
            this.chklst00 = new System.Windows.Forms.CheckedListBox();
            this.butSave = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pan00_L = new System.Windows.Forms.Panel();
            this.rb00_Pre = new System.Windows.Forms.RadioButton();
            this.rb00_Pri = new System.Windows.Forms.RadioButton();
            this.rb00_Sec = new System.Windows.Forms.RadioButton();
            this.rb00_HS = new System.Windows.Forms.RadioButton();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc_Pre = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.lblH02 = new System.Windows.Forms.Label();
            this.lblH01 = new System.Windows.Forms.Label();
            this.lblH00 = new System.Windows.Forms.Label();
            this.tbc_Pri = new System.Windows.Forms.TabPage();
            this.chklst08 = new System.Windows.Forms.CheckedListBox();
            this.chklst06 = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chklst07 = new System.Windows.Forms.CheckedListBox();
            this.lblH05 = new System.Windows.Forms.Label();
            this.chklst05 = new System.Windows.Forms.CheckedListBox();
            this.lblH06 = new System.Windows.Forms.Label();
            this.chklst04 = new System.Windows.Forms.CheckedListBox();
            this.lblH04 = new System.Windows.Forms.Label();
            this.chklst03 = new System.Windows.Forms.CheckedListBox();
            this.lblH03 = new System.Windows.Forms.Label();
            this.lblH08 = new System.Windows.Forms.Label();
            this.lblH07 = new System.Windows.Forms.Label();
            this.tbc_Sec = new System.Windows.Forms.TabPage();
            this.chklst11 = new System.Windows.Forms.CheckedListBox();
            this.chklst10 = new System.Windows.Forms.CheckedListBox();
            this.chklst09 = new System.Windows.Forms.CheckedListBox();
            this.lblH10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblH09 = new System.Windows.Forms.Label();
            this.lblH11 = new System.Windows.Forms.Label();
            this.tbc_HS = new System.Windows.Forms.TabPage();
            this.chklst17 = new System.Windows.Forms.CheckedListBox();
            this.chklst18 = new System.Windows.Forms.CheckedListBox();
            this.chklst12 = new System.Windows.Forms.CheckedListBox();
            this.chklst16 = new System.Windows.Forms.CheckedListBox();
            this.lblH15 = new System.Windows.Forms.Label();
            this.chklst15 = new System.Windows.Forms.CheckedListBox();
            this.lblH13 = new System.Windows.Forms.Label();
            this.chklst13 = new System.Windows.Forms.CheckedListBox();
            this.lblH14 = new System.Windows.Forms.Label();
            this.chklst14 = new System.Windows.Forms.CheckedListBox();
            this.lblH12 = new System.Windows.Forms.Label();
            this.lblH16 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblH17 = new System.Windows.Forms.Label();
            this.lblH18 = new System.Windows.Forms.Label();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pan00_L.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tbc_Pre.SuspendLayout();
            this.tbc_Pri.SuspendLayout();
            this.tbc_Sec.SuspendLayout();
            this.tbc_HS.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chklst02
            // 
            this.chklst02.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst02.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst02.CheckOnClick = true;
            this.chklst02.FormattingEnabled = true;
            this.chklst02.Location = new System.Drawing.Point(364, 119);
            this.chklst02.Name = "chklst02";
            this.chklst02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst02.Size = new System.Drawing.Size(84, 154);
            this.chklst02.TabIndex = 32;
            this.chklst02.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst01
            // 
            this.chklst01.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst01.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst01.CheckOnClick = true;
            this.chklst01.FormattingEnabled = true;
            this.chklst01.Location = new System.Drawing.Point(447, 119);
            this.chklst01.Name = "chklst01";
            this.chklst01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst01.Size = new System.Drawing.Size(84, 154);
            this.chklst01.TabIndex = 30;
            this.chklst01.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst00
            // 
            this.chklst00.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst00.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst00.CheckOnClick = true;
            this.chklst00.FormattingEnabled = true;
            this.chklst00.Location = new System.Drawing.Point(530, 119);
            this.chklst00.Name = "chklst00";
            this.chklst00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst00.Size = new System.Drawing.Size(84, 154);
            this.chklst00.TabIndex = 28;
            this.chklst00.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(525, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 21;
            this.butSave.Text = "  حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 63;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pan00_L);
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(7, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 432);
            this.panel1.TabIndex = 65;
            // 
            // pan00_L
            // 
            this.pan00_L.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pan00_L.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan00_L.Controls.Add(this.rb00_Pre);
            this.pan00_L.Controls.Add(this.rb00_Pri);
            this.pan00_L.Controls.Add(this.rb00_Sec);
            this.pan00_L.Controls.Add(this.rb00_HS);
            this.pan00_L.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan00_L.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pan00_L.Location = new System.Drawing.Point(624, 0);
            this.pan00_L.Margin = new System.Windows.Forms.Padding(0);
            this.pan00_L.Name = "pan00_L";
            this.pan00_L.Size = new System.Drawing.Size(162, 432);
            this.pan00_L.TabIndex = 1;
            // 
            // rb00_Pre
            // 
            this.rb00_Pre.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_Pre.BackColor = System.Drawing.Color.White;
            this.rb00_Pre.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pre.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_Pre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_Pre.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rb00_Pre.Location = new System.Drawing.Point(3, 87);
            this.rb00_Pre.Name = "rb00_Pre";
            this.rb00_Pre.Size = new System.Drawing.Size(154, 37);
            this.rb00_Pre.TabIndex = 16;
            this.rb00_Pre.TabStop = true;
            this.rb00_Pre.Text = "صفوف الروضة";
            this.rb00_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_Pre.UseVisualStyleBackColor = false;
            this.rb00_Pre.CheckedChanged += new System.EventHandler(this.rb00_Pre_CheckedChanged);
            // 
            // rb00_Pri
            // 
            this.rb00_Pri.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_Pri.BackColor = System.Drawing.Color.White;
            this.rb00_Pri.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pri.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pri.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_Pri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_Pri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rb00_Pri.Location = new System.Drawing.Point(3, 130);
            this.rb00_Pri.Name = "rb00_Pri";
            this.rb00_Pri.Size = new System.Drawing.Size(154, 37);
            this.rb00_Pri.TabIndex = 15;
            this.rb00_Pri.TabStop = true;
            this.rb00_Pri.Text = "الصفوف الابتدائية ";
            this.rb00_Pri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_Pri.UseVisualStyleBackColor = false;
            this.rb00_Pri.CheckedChanged += new System.EventHandler(this.rb00_Pri_CheckedChanged);
            // 
            // rb00_Sec
            // 
            this.rb00_Sec.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_Sec.BackColor = System.Drawing.Color.White;
            this.rb00_Sec.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Sec.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Sec.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Sec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_Sec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_Sec.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rb00_Sec.Location = new System.Drawing.Point(3, 173);
            this.rb00_Sec.Name = "rb00_Sec";
            this.rb00_Sec.Size = new System.Drawing.Size(154, 37);
            this.rb00_Sec.TabIndex = 14;
            this.rb00_Sec.TabStop = true;
            this.rb00_Sec.Text = "الصفوف التكميلية";
            this.rb00_Sec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_Sec.UseVisualStyleBackColor = false;
            this.rb00_Sec.CheckedChanged += new System.EventHandler(this.rb00_Sec_CheckedChanged);
            // 
            // rb00_HS
            // 
            this.rb00_HS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_HS.BackColor = System.Drawing.Color.White;
            this.rb00_HS.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_HS.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_HS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_HS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_HS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_HS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rb00_HS.Location = new System.Drawing.Point(3, 216);
            this.rb00_HS.Name = "rb00_HS";
            this.rb00_HS.Size = new System.Drawing.Size(154, 37);
            this.rb00_HS.TabIndex = 13;
            this.rb00_HS.TabStop = true;
            this.rb00_HS.Text = "الصفوف الثانوية";
            this.rb00_HS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_HS.UseVisualStyleBackColor = false;
            this.rb00_HS.CheckedChanged += new System.EventHandler(this.rb00_HS_CheckedChanged);
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc_Pre);
            this.tbc.Controls.Add(this.tbc_Pri);
            this.tbc.Controls.Add(this.tbc_Sec);
            this.tbc.Controls.Add(this.tbc_HS);
            this.tbc.ItemSize = new System.Drawing.Size(40, 20);
            this.tbc.Location = new System.Drawing.Point(-4, -5);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(645, 441);
            this.tbc.TabIndex = 246;
            // 
            // tbc_Pre
            // 
            this.tbc_Pre.BackColor = System.Drawing.Color.SeaShell;
            this.tbc_Pre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc_Pre.Controls.Add(this.label4);
            this.tbc_Pre.Controls.Add(this.lblH02);
            this.tbc_Pre.Controls.Add(this.chklst00);
            this.tbc_Pre.Controls.Add(this.lblH01);
            this.tbc_Pre.Controls.Add(this.chklst01);
            this.tbc_Pre.Controls.Add(this.chklst02);
            this.tbc_Pre.Controls.Add(this.lblH00);
            this.tbc_Pre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc_Pre.Location = new System.Drawing.Point(4, 24);
            this.tbc_Pre.Name = "tbc_Pre";
            this.tbc_Pre.Size = new System.Drawing.Size(637, 413);
            this.tbc_Pre.TabIndex = 0;
            this.tbc_Pre.Text = "صفوف الروضة";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label4.Location = new System.Drawing.Point(514, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 245;
            this.label4.Text = "صفوف الروضة";
            // 
            // lblH02
            // 
            this.lblH02.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH02.BackColor = System.Drawing.Color.MistyRose;
            this.lblH02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblH02.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH02.Location = new System.Drawing.Point(364, 100);
            this.lblH02.Name = "lblH02";
            this.lblH02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH02.Size = new System.Drawing.Size(84, 20);
            this.lblH02.TabIndex = 233;
            this.lblH02.Text = "الروضة الثالثة";
            this.lblH02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH01
            // 
            this.lblH01.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH01.BackColor = System.Drawing.Color.MistyRose;
            this.lblH01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblH01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblH01.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH01.Location = new System.Drawing.Point(447, 100);
            this.lblH01.Name = "lblH01";
            this.lblH01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH01.Size = new System.Drawing.Size(84, 20);
            this.lblH01.TabIndex = 231;
            this.lblH01.Text = "الروضة الثانية";
            this.lblH01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH00
            // 
            this.lblH00.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH00.BackColor = System.Drawing.Color.MistyRose;
            this.lblH00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblH00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH00.Location = new System.Drawing.Point(530, 100);
            this.lblH00.Name = "lblH00";
            this.lblH00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH00.Size = new System.Drawing.Size(84, 20);
            this.lblH00.TabIndex = 229;
            this.lblH00.Text = "الروضة الاولى";
            this.lblH00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbc_Pri
            // 
            this.tbc_Pri.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tbc_Pri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc_Pri.Controls.Add(this.chklst08);
            this.tbc_Pri.Controls.Add(this.chklst06);
            this.tbc_Pri.Controls.Add(this.label5);
            this.tbc_Pri.Controls.Add(this.chklst07);
            this.tbc_Pri.Controls.Add(this.lblH05);
            this.tbc_Pri.Controls.Add(this.chklst05);
            this.tbc_Pri.Controls.Add(this.lblH06);
            this.tbc_Pri.Controls.Add(this.chklst04);
            this.tbc_Pri.Controls.Add(this.lblH04);
            this.tbc_Pri.Controls.Add(this.chklst03);
            this.tbc_Pri.Controls.Add(this.lblH03);
            this.tbc_Pri.Controls.Add(this.lblH08);
            this.tbc_Pri.Controls.Add(this.lblH07);
            this.tbc_Pri.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc_Pri.Location = new System.Drawing.Point(4, 24);
            this.tbc_Pri.Name = "tbc_Pri";
            this.tbc_Pri.Size = new System.Drawing.Size(637, 413);
            this.tbc_Pri.TabIndex = 1;
            this.tbc_Pri.Text = "الصفوف الابتدائية ";
            // 
            // chklst08
            // 
            this.chklst08.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst08.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst08.CheckOnClick = true;
            this.chklst08.FormattingEnabled = true;
            this.chklst08.Location = new System.Drawing.Point(115, 119);
            this.chklst08.Name = "chklst08";
            this.chklst08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst08.Size = new System.Drawing.Size(84, 154);
            this.chklst08.TabIndex = 245;
            this.chklst08.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst06
            // 
            this.chklst06.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst06.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst06.CheckOnClick = true;
            this.chklst06.FormattingEnabled = true;
            this.chklst06.Location = new System.Drawing.Point(281, 119);
            this.chklst06.Name = "chklst06";
            this.chklst06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst06.Size = new System.Drawing.Size(84, 154);
            this.chklst06.TabIndex = 243;
            this.chklst06.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.SlateGray;
            this.label5.Location = new System.Drawing.Point(490, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 17);
            this.label5.TabIndex = 239;
            this.label5.Text = "الصفوف الابتدائية ";
            // 
            // chklst07
            // 
            this.chklst07.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst07.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst07.CheckOnClick = true;
            this.chklst07.FormattingEnabled = true;
            this.chklst07.Location = new System.Drawing.Point(198, 119);
            this.chklst07.Name = "chklst07";
            this.chklst07.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst07.Size = new System.Drawing.Size(84, 154);
            this.chklst07.TabIndex = 244;
            this.chklst07.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH05
            // 
            this.lblH05.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH05.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblH05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH05.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH05.Location = new System.Drawing.Point(364, 100);
            this.lblH05.Name = "lblH05";
            this.lblH05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH05.Size = new System.Drawing.Size(84, 20);
            this.lblH05.TabIndex = 237;
            this.lblH05.Text = "ثالث اساسي";
            this.lblH05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst05
            // 
            this.chklst05.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst05.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst05.CheckOnClick = true;
            this.chklst05.FormattingEnabled = true;
            this.chklst05.Location = new System.Drawing.Point(364, 119);
            this.chklst05.Name = "chklst05";
            this.chklst05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst05.Size = new System.Drawing.Size(84, 154);
            this.chklst05.TabIndex = 242;
            this.chklst05.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH06
            // 
            this.lblH06.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH06.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblH06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH06.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH06.Location = new System.Drawing.Point(281, 100);
            this.lblH06.Name = "lblH06";
            this.lblH06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH06.Size = new System.Drawing.Size(84, 20);
            this.lblH06.TabIndex = 234;
            this.lblH06.Text = "رابع اساسي";
            this.lblH06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst04
            // 
            this.chklst04.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst04.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst04.CheckOnClick = true;
            this.chklst04.FormattingEnabled = true;
            this.chklst04.Location = new System.Drawing.Point(447, 119);
            this.chklst04.Name = "chklst04";
            this.chklst04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst04.Size = new System.Drawing.Size(84, 154);
            this.chklst04.TabIndex = 241;
            this.chklst04.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH04
            // 
            this.lblH04.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH04.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblH04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH04.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH04.Location = new System.Drawing.Point(447, 100);
            this.lblH04.Name = "lblH04";
            this.lblH04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH04.Size = new System.Drawing.Size(84, 20);
            this.lblH04.TabIndex = 236;
            this.lblH04.Text = "ثاني اساسي";
            this.lblH04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst03
            // 
            this.chklst03.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst03.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst03.CheckOnClick = true;
            this.chklst03.FormattingEnabled = true;
            this.chklst03.Location = new System.Drawing.Point(530, 119);
            this.chklst03.Name = "chklst03";
            this.chklst03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst03.Size = new System.Drawing.Size(84, 154);
            this.chklst03.TabIndex = 240;
            this.chklst03.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH03
            // 
            this.lblH03.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH03.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblH03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH03.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH03.Location = new System.Drawing.Point(530, 100);
            this.lblH03.Name = "lblH03";
            this.lblH03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH03.Size = new System.Drawing.Size(84, 20);
            this.lblH03.TabIndex = 238;
            this.lblH03.Text = "اول اساسي";
            this.lblH03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH08
            // 
            this.lblH08.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH08.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblH08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH08.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH08.Location = new System.Drawing.Point(115, 100);
            this.lblH08.Name = "lblH08";
            this.lblH08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH08.Size = new System.Drawing.Size(84, 20);
            this.lblH08.TabIndex = 232;
            this.lblH08.Text = "سادس اساسي";
            this.lblH08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH07
            // 
            this.lblH07.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH07.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblH07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH07.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH07.Location = new System.Drawing.Point(198, 100);
            this.lblH07.Name = "lblH07";
            this.lblH07.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH07.Size = new System.Drawing.Size(84, 20);
            this.lblH07.TabIndex = 235;
            this.lblH07.Text = "خامس اساسي";
            this.lblH07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbc_Sec
            // 
            this.tbc_Sec.BackColor = System.Drawing.Color.Beige;
            this.tbc_Sec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc_Sec.Controls.Add(this.chklst11);
            this.tbc_Sec.Controls.Add(this.chklst10);
            this.tbc_Sec.Controls.Add(this.chklst09);
            this.tbc_Sec.Controls.Add(this.lblH10);
            this.tbc_Sec.Controls.Add(this.label12);
            this.tbc_Sec.Controls.Add(this.lblH09);
            this.tbc_Sec.Controls.Add(this.lblH11);
            this.tbc_Sec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc_Sec.Location = new System.Drawing.Point(4, 24);
            this.tbc_Sec.Name = "tbc_Sec";
            this.tbc_Sec.Size = new System.Drawing.Size(637, 413);
            this.tbc_Sec.TabIndex = 2;
            this.tbc_Sec.Text = "الصفوف التكميلية";
            // 
            // chklst11
            // 
            this.chklst11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst11.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst11.CheckOnClick = true;
            this.chklst11.FormattingEnabled = true;
            this.chklst11.Location = new System.Drawing.Point(364, 119);
            this.chklst11.Name = "chklst11";
            this.chklst11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst11.Size = new System.Drawing.Size(84, 154);
            this.chklst11.TabIndex = 247;
            this.chklst11.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst10
            // 
            this.chklst10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst10.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst10.CheckOnClick = true;
            this.chklst10.FormattingEnabled = true;
            this.chklst10.Location = new System.Drawing.Point(447, 119);
            this.chklst10.Name = "chklst10";
            this.chklst10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst10.Size = new System.Drawing.Size(84, 154);
            this.chklst10.TabIndex = 246;
            this.chklst10.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst09
            // 
            this.chklst09.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst09.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst09.CheckOnClick = true;
            this.chklst09.FormattingEnabled = true;
            this.chklst09.Location = new System.Drawing.Point(530, 119);
            this.chklst09.Name = "chklst09";
            this.chklst09.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst09.Size = new System.Drawing.Size(84, 154);
            this.chklst09.TabIndex = 245;
            this.chklst09.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH10
            // 
            this.lblH10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH10.BackColor = System.Drawing.Color.Khaki;
            this.lblH10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH10.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH10.Location = new System.Drawing.Point(447, 100);
            this.lblH10.Name = "lblH10";
            this.lblH10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH10.Size = new System.Drawing.Size(84, 20);
            this.lblH10.TabIndex = 230;
            this.lblH10.Text = "الثامن اساسي";
            this.lblH10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label12.Location = new System.Drawing.Point(494, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 17);
            this.label12.TabIndex = 244;
            this.label12.Text = "الصفوف التكميلية";
            // 
            // lblH09
            // 
            this.lblH09.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH09.BackColor = System.Drawing.Color.Khaki;
            this.lblH09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH09.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH09.Location = new System.Drawing.Point(530, 100);
            this.lblH09.Name = "lblH09";
            this.lblH09.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH09.Size = new System.Drawing.Size(84, 20);
            this.lblH09.TabIndex = 231;
            this.lblH09.Text = "السابع اساسي";
            this.lblH09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH11
            // 
            this.lblH11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH11.BackColor = System.Drawing.Color.Khaki;
            this.lblH11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH11.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH11.Location = new System.Drawing.Point(364, 100);
            this.lblH11.Name = "lblH11";
            this.lblH11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH11.Size = new System.Drawing.Size(84, 20);
            this.lblH11.TabIndex = 233;
            this.lblH11.Text = "التاسع اساسي";
            this.lblH11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbc_HS
            // 
            this.tbc_HS.BackColor = System.Drawing.Color.Cornsilk;
            this.tbc_HS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc_HS.Controls.Add(this.chklst17);
            this.tbc_HS.Controls.Add(this.chklst18);
            this.tbc_HS.Controls.Add(this.chklst12);
            this.tbc_HS.Controls.Add(this.chklst16);
            this.tbc_HS.Controls.Add(this.lblH15);
            this.tbc_HS.Controls.Add(this.chklst15);
            this.tbc_HS.Controls.Add(this.lblH13);
            this.tbc_HS.Controls.Add(this.chklst13);
            this.tbc_HS.Controls.Add(this.lblH14);
            this.tbc_HS.Controls.Add(this.chklst14);
            this.tbc_HS.Controls.Add(this.lblH12);
            this.tbc_HS.Controls.Add(this.lblH16);
            this.tbc_HS.Controls.Add(this.label16);
            this.tbc_HS.Controls.Add(this.lblH17);
            this.tbc_HS.Controls.Add(this.lblH18);
            this.tbc_HS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc_HS.Location = new System.Drawing.Point(4, 24);
            this.tbc_HS.Name = "tbc_HS";
            this.tbc_HS.Size = new System.Drawing.Size(637, 413);
            this.tbc_HS.TabIndex = 3;
            this.tbc_HS.Text = "الصفوف الثانوية";
            // 
            // chklst17
            // 
            this.chklst17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst17.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst17.CheckOnClick = true;
            this.chklst17.FormattingEnabled = true;
            this.chklst17.Location = new System.Drawing.Point(115, 119);
            this.chklst17.Name = "chklst17";
            this.chklst17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst17.Size = new System.Drawing.Size(84, 154);
            this.chklst17.TabIndex = 249;
            this.chklst17.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst18
            // 
            this.chklst18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst18.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst18.CheckOnClick = true;
            this.chklst18.FormattingEnabled = true;
            this.chklst18.Location = new System.Drawing.Point(32, 119);
            this.chklst18.Name = "chklst18";
            this.chklst18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst18.Size = new System.Drawing.Size(84, 154);
            this.chklst18.TabIndex = 250;
            this.chklst18.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst12
            // 
            this.chklst12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst12.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst12.CheckOnClick = true;
            this.chklst12.FormattingEnabled = true;
            this.chklst12.Location = new System.Drawing.Point(530, 119);
            this.chklst12.Name = "chklst12";
            this.chklst12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst12.Size = new System.Drawing.Size(84, 154);
            this.chklst12.TabIndex = 246;
            this.chklst12.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // chklst16
            // 
            this.chklst16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst16.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst16.CheckOnClick = true;
            this.chklst16.FormattingEnabled = true;
            this.chklst16.Location = new System.Drawing.Point(198, 119);
            this.chklst16.Name = "chklst16";
            this.chklst16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst16.Size = new System.Drawing.Size(84, 154);
            this.chklst16.TabIndex = 248;
            this.chklst16.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH15
            // 
            this.lblH15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH15.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH15.Location = new System.Drawing.Point(281, 100);
            this.lblH15.Name = "lblH15";
            this.lblH15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH15.Size = new System.Drawing.Size(84, 20);
            this.lblH15.TabIndex = 237;
            this.lblH15.Text = "ثالث علوم";
            this.lblH15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst15
            // 
            this.chklst15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst15.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst15.CheckOnClick = true;
            this.chklst15.FormattingEnabled = true;
            this.chklst15.Location = new System.Drawing.Point(281, 119);
            this.chklst15.Name = "chklst15";
            this.chklst15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst15.Size = new System.Drawing.Size(84, 154);
            this.chklst15.TabIndex = 247;
            this.chklst15.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH13
            // 
            this.lblH13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH13.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH13.Location = new System.Drawing.Point(447, 100);
            this.lblH13.Name = "lblH13";
            this.lblH13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH13.Size = new System.Drawing.Size(84, 20);
            this.lblH13.TabIndex = 231;
            this.lblH13.Text = "ثاني انسانيات";
            this.lblH13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst13
            // 
            this.chklst13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst13.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst13.CheckOnClick = true;
            this.chklst13.FormattingEnabled = true;
            this.chklst13.Location = new System.Drawing.Point(447, 119);
            this.chklst13.Name = "chklst13";
            this.chklst13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst13.Size = new System.Drawing.Size(84, 154);
            this.chklst13.TabIndex = 244;
            this.chklst13.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH14
            // 
            this.lblH14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH14.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH14.Location = new System.Drawing.Point(364, 100);
            this.lblH14.Name = "lblH14";
            this.lblH14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH14.Size = new System.Drawing.Size(84, 20);
            this.lblH14.TabIndex = 233;
            this.lblH14.Text = "ثاني علمي";
            this.lblH14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst14
            // 
            this.chklst14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst14.BackColor = System.Drawing.Color.GhostWhite;
            this.chklst14.CheckOnClick = true;
            this.chklst14.FormattingEnabled = true;
            this.chklst14.Location = new System.Drawing.Point(364, 119);
            this.chklst14.Name = "chklst14";
            this.chklst14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst14.Size = new System.Drawing.Size(84, 154);
            this.chklst14.TabIndex = 245;
            this.chklst14.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklst00_ItemCheck);
            // 
            // lblH12
            // 
            this.lblH12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH12.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH12.Location = new System.Drawing.Point(530, 100);
            this.lblH12.Name = "lblH12";
            this.lblH12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH12.Size = new System.Drawing.Size(84, 20);
            this.lblH12.TabIndex = 232;
            this.lblH12.Text = "اول ثانوي";
            this.lblH12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH16
            // 
            this.lblH16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH16.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH16.Location = new System.Drawing.Point(198, 100);
            this.lblH16.Name = "lblH16";
            this.lblH16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH16.Size = new System.Drawing.Size(84, 20);
            this.lblH16.TabIndex = 238;
            this.lblH16.Text = "علوم عامة";
            this.lblH16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label16.Location = new System.Drawing.Point(503, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 17);
            this.label16.TabIndex = 243;
            this.label16.Text = "الصفوف الثانوية";
            // 
            // lblH17
            // 
            this.lblH17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH17.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH17.Location = new System.Drawing.Point(115, 100);
            this.lblH17.Name = "lblH17";
            this.lblH17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH17.Size = new System.Drawing.Size(84, 20);
            this.lblH17.TabIndex = 241;
            this.lblH17.Text = "اقتصاد واجتماع";
            this.lblH17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH18
            // 
            this.lblH18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblH18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH18.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH18.Location = new System.Drawing.Point(32, 100);
            this.lblH18.Name = "lblH18";
            this.lblH18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH18.Size = new System.Drawing.Size(84, 20);
            this.lblH18.TabIndex = 242;
            this.lblH18.Text = "ثالث انسانيات";
            this.lblH18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.panel1);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(9, 9);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(804, 472);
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
            this.pnlFR_EN.TabIndex = 457;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(773, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 18);
            this.pictureBox2.TabIndex = 3;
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
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // frmClasGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClasGroups";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شعب الصفوف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClasGroups_FormClosing);
            this.Load += new System.EventHandler(this.frmClasGroups_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pan00_L.ResumeLayout(false);
            this.tbc.ResumeLayout(false);
            this.tbc_Pre.ResumeLayout(false);
            this.tbc_Pre.PerformLayout();
            this.tbc_Pri.ResumeLayout(false);
            this.tbc_Pri.PerformLayout();
            this.tbc_Sec.ResumeLayout(false);
            this.tbc_Sec.PerformLayout();
            this.tbc_HS.ResumeLayout(false);
            this.tbc_HS.PerformLayout();
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
