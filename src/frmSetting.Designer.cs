namespace BelvaVia
{
    partial class frmSetting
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

        private void InitializeComponent()
        {
            cs_UserControls.Office2010White office2010White1 = new cs_UserControls.Office2010White();
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            this.label3 = new System.Windows.Forms.Label();
            this.lineSeparator4 = new cs_UserControls.LineSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.lineSeparator3 = new cs_UserControls.LineSeparator();
            this.chkBCD4P4_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD3P4_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD4AV_00 = new System.Windows.Forms.CheckBox();
            this.chkBCS2E2_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD4P3_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD3AV_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD4P1_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD4P2_00 = new System.Windows.Forms.CheckBox();
            this.chkBCSEM2_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD3P3_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD3P1_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD3P2_00 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.chkBCD2P4_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD2AV_00 = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.chkBCD2P3_00 = new System.Windows.Forms.CheckBox();
            this.lineSeparator2 = new cs_UserControls.LineSeparator();
            this.chkBCD2P1_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD1P4_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD2P2_00 = new System.Windows.Forms.CheckBox();
            this.chkBCS1E1_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD1AV_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD1P3_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD1P1_00 = new System.Windows.Forms.CheckBox();
            this.chkBCD1P2_00 = new System.Windows.Forms.CheckBox();
            this.chkBCSEM1_00 = new System.Windows.Forms.CheckBox();
            this.butExCancel = new cs_UserControls.ButtonExS();
            this.butExSave = new cs_UserControls.ButtonExS();
            this.lineSeparator5 = new cs_UserControls.LineSeparator();
            this.lineSeparator6 = new cs_UserControls.LineSeparator();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(359, 256);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 132;
            this.label3.Text = "السعي الرابع";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator4
            // 
            this.lineSeparator4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator4.Location = new System.Drawing.Point(32, 267);
            this.lineSeparator4.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator4.Name = "lineSeparator4";
            this.lineSeparator4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lineSeparator4.Size = new System.Drawing.Size(321, 2);
            this.lineSeparator4.TabIndex = 131;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(359, 209);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 130;
            this.label2.Text = "السعي الثالث";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator3.BackColor = System.Drawing.Color.White;
            this.lineSeparator3.Location = new System.Drawing.Point(32, 220);
            this.lineSeparator3.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lineSeparator3.Size = new System.Drawing.Size(321, 2);
            this.lineSeparator3.TabIndex = 129;
            // 
            // chkBCD4P4_00
            // 
            this.chkBCD4P4_00.AutoSize = true;
            this.chkBCD4P4_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD4P4_00.Location = new System.Drawing.Point(110, 279);
            this.chkBCD4P4_00.Name = "chkBCD4P4_00";
            this.chkBCD4P4_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD4P4_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD4P4_00.TabIndex = 3;
            this.chkBCD4P4_00.Text = "مجال رابع";
            this.chkBCD4P4_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD3P4_00
            // 
            this.chkBCD3P4_00.AutoSize = true;
            this.chkBCD3P4_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD3P4_00.Location = new System.Drawing.Point(112, 229);
            this.chkBCD3P4_00.Name = "chkBCD3P4_00";
            this.chkBCD3P4_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD3P4_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD3P4_00.TabIndex = 3;
            this.chkBCD3P4_00.Text = "مجال رابع";
            this.chkBCD3P4_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD4AV_00
            // 
            this.chkBCD4AV_00.AutoSize = true;
            this.chkBCD4AV_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD4AV_00.Location = new System.Drawing.Point(33, 279);
            this.chkBCD4AV_00.Name = "chkBCD4AV_00";
            this.chkBCD4AV_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD4AV_00.Size = new System.Drawing.Size(73, 17);
            this.chkBCD4AV_00.TabIndex = 4;
            this.chkBCD4AV_00.Text = "سعي رابع";
            this.chkBCD4AV_00.UseVisualStyleBackColor = false;
            // 
            // chkBCS2E2_00
            // 
            this.chkBCS2E2_00.AutoSize = true;
            this.chkBCS2E2_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCS2E2_00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkBCS2E2_00.ForeColor = System.Drawing.Color.Black;
            this.chkBCS2E2_00.Location = new System.Drawing.Point(296, 306);
            this.chkBCS2E2_00.Name = "chkBCS2E2_00";
            this.chkBCS2E2_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCS2E2_00.Size = new System.Drawing.Size(104, 18);
            this.chkBCS2E2_00.TabIndex = 126;
            this.chkBCS2E2_00.Text = "اللإمتحان الثاني";
            this.chkBCS2E2_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD4P3_00
            // 
            this.chkBCD4P3_00.AutoSize = true;
            this.chkBCD4P3_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD4P3_00.Location = new System.Drawing.Point(182, 279);
            this.chkBCD4P3_00.Name = "chkBCD4P3_00";
            this.chkBCD4P3_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD4P3_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD4P3_00.TabIndex = 2;
            this.chkBCD4P3_00.Text = "مجال ثالث";
            this.chkBCD4P3_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD3AV_00
            // 
            this.chkBCD3AV_00.AutoSize = true;
            this.chkBCD3AV_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD3AV_00.Location = new System.Drawing.Point(32, 229);
            this.chkBCD3AV_00.Name = "chkBCD3AV_00";
            this.chkBCD3AV_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD3AV_00.Size = new System.Drawing.Size(73, 17);
            this.chkBCD3AV_00.TabIndex = 4;
            this.chkBCD3AV_00.Text = "سعي ثالث";
            this.chkBCD3AV_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD4P1_00
            // 
            this.chkBCD4P1_00.AutoSize = true;
            this.chkBCD4P1_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD4P1_00.Location = new System.Drawing.Point(333, 279);
            this.chkBCD4P1_00.Name = "chkBCD4P1_00";
            this.chkBCD4P1_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD4P1_00.Size = new System.Drawing.Size(70, 17);
            this.chkBCD4P1_00.TabIndex = 0;
            this.chkBCD4P1_00.Text = "مجال أول";
            this.chkBCD4P1_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD4P2_00
            // 
            this.chkBCD4P2_00.AutoSize = true;
            this.chkBCD4P2_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD4P2_00.Location = new System.Drawing.Point(257, 279);
            this.chkBCD4P2_00.Name = "chkBCD4P2_00";
            this.chkBCD4P2_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD4P2_00.Size = new System.Drawing.Size(74, 17);
            this.chkBCD4P2_00.TabIndex = 1;
            this.chkBCD4P2_00.Text = "مجال ثاني";
            this.chkBCD4P2_00.UseVisualStyleBackColor = false;
            // 
            // chkBCSEM2_00
            // 
            this.chkBCSEM2_00.BackColor = System.Drawing.Color.Moccasin;
            this.chkBCSEM2_00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkBCSEM2_00.ForeColor = System.Drawing.Color.Maroon;
            this.chkBCSEM2_00.Location = new System.Drawing.Point(437, 195);
            this.chkBCSEM2_00.Name = "chkBCSEM2_00";
            this.chkBCSEM2_00.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.chkBCSEM2_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCSEM2_00.Size = new System.Drawing.Size(73, 145);
            this.chkBCSEM2_00.TabIndex = 124;
            this.chkBCSEM2_00.Text = "الفصل\r\nالثاني";
            this.chkBCSEM2_00.UseVisualStyleBackColor = false;
            this.chkBCSEM2_00.CheckedChanged += new System.EventHandler(this.chkBCSEM2_00_CheckedChanged);
            // 
            // chkBCD3P3_00
            // 
            this.chkBCD3P3_00.AutoSize = true;
            this.chkBCD3P3_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD3P3_00.Location = new System.Drawing.Point(184, 229);
            this.chkBCD3P3_00.Name = "chkBCD3P3_00";
            this.chkBCD3P3_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD3P3_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD3P3_00.TabIndex = 2;
            this.chkBCD3P3_00.Text = "مجال ثالث";
            this.chkBCD3P3_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD3P1_00
            // 
            this.chkBCD3P1_00.AutoSize = true;
            this.chkBCD3P1_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD3P1_00.Location = new System.Drawing.Point(335, 229);
            this.chkBCD3P1_00.Name = "chkBCD3P1_00";
            this.chkBCD3P1_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD3P1_00.Size = new System.Drawing.Size(70, 17);
            this.chkBCD3P1_00.TabIndex = 0;
            this.chkBCD3P1_00.Text = "مجال أول";
            this.chkBCD3P1_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD3P2_00
            // 
            this.chkBCD3P2_00.AutoSize = true;
            this.chkBCD3P2_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD3P2_00.Location = new System.Drawing.Point(259, 229);
            this.chkBCD3P2_00.Name = "chkBCD3P2_00";
            this.chkBCD3P2_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD3P2_00.Size = new System.Drawing.Size(74, 17);
            this.chkBCD3P2_00.TabIndex = 1;
            this.chkBCD3P2_00.Text = "مجال ثاني";
            this.chkBCD3P2_00.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(359, 105);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 130;
            this.label1.Text = "السعي الثاني";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator1.Location = new System.Drawing.Point(32, 116);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lineSeparator1.Size = new System.Drawing.Size(321, 2);
            this.lineSeparator1.TabIndex = 129;
            // 
            // chkBCD2P4_00
            // 
            this.chkBCD2P4_00.AutoSize = true;
            this.chkBCD2P4_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD2P4_00.Location = new System.Drawing.Point(112, 128);
            this.chkBCD2P4_00.Name = "chkBCD2P4_00";
            this.chkBCD2P4_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD2P4_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD2P4_00.TabIndex = 3;
            this.chkBCD2P4_00.Text = "مجال رابع";
            this.chkBCD2P4_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD2AV_00
            // 
            this.chkBCD2AV_00.AutoSize = true;
            this.chkBCD2AV_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD2AV_00.Location = new System.Drawing.Point(31, 128);
            this.chkBCD2AV_00.Name = "chkBCD2AV_00";
            this.chkBCD2AV_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD2AV_00.Size = new System.Drawing.Size(76, 17);
            this.chkBCD2AV_00.TabIndex = 4;
            this.chkBCD2AV_00.Text = "سعي ثاني";
            this.chkBCD2AV_00.UseVisualStyleBackColor = false;
            // 
            // label100
            // 
            this.label100.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.ForeColor = System.Drawing.Color.SteelBlue;
            this.label100.Location = new System.Drawing.Point(359, 58);
            this.label100.Name = "label100";
            this.label100.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label100.Size = new System.Drawing.Size(63, 13);
            this.label100.TabIndex = 128;
            this.label100.Text = "السعي الأول";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBCD2P3_00
            // 
            this.chkBCD2P3_00.AutoSize = true;
            this.chkBCD2P3_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD2P3_00.Location = new System.Drawing.Point(184, 128);
            this.chkBCD2P3_00.Name = "chkBCD2P3_00";
            this.chkBCD2P3_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD2P3_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD2P3_00.TabIndex = 2;
            this.chkBCD2P3_00.Text = "مجال ثالث";
            this.chkBCD2P3_00.UseVisualStyleBackColor = false;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator2.Location = new System.Drawing.Point(32, 69);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lineSeparator2.Size = new System.Drawing.Size(321, 2);
            this.lineSeparator2.TabIndex = 127;
            // 
            // chkBCD2P1_00
            // 
            this.chkBCD2P1_00.AutoSize = true;
            this.chkBCD2P1_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD2P1_00.Location = new System.Drawing.Point(335, 128);
            this.chkBCD2P1_00.Name = "chkBCD2P1_00";
            this.chkBCD2P1_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD2P1_00.Size = new System.Drawing.Size(70, 17);
            this.chkBCD2P1_00.TabIndex = 0;
            this.chkBCD2P1_00.Text = "مجال أول";
            this.chkBCD2P1_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD1P4_00
            // 
            this.chkBCD1P4_00.AutoSize = true;
            this.chkBCD1P4_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD1P4_00.Location = new System.Drawing.Point(112, 79);
            this.chkBCD1P4_00.Name = "chkBCD1P4_00";
            this.chkBCD1P4_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD1P4_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD1P4_00.TabIndex = 3;
            this.chkBCD1P4_00.Text = "مجال رابع";
            this.chkBCD1P4_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD2P2_00
            // 
            this.chkBCD2P2_00.AutoSize = true;
            this.chkBCD2P2_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD2P2_00.Location = new System.Drawing.Point(259, 128);
            this.chkBCD2P2_00.Name = "chkBCD2P2_00";
            this.chkBCD2P2_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD2P2_00.Size = new System.Drawing.Size(74, 17);
            this.chkBCD2P2_00.TabIndex = 1;
            this.chkBCD2P2_00.Text = "مجال ثاني";
            this.chkBCD2P2_00.UseVisualStyleBackColor = false;
            // 
            // chkBCS1E1_00
            // 
            this.chkBCS1E1_00.AutoSize = true;
            this.chkBCS1E1_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCS1E1_00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkBCS1E1_00.Location = new System.Drawing.Point(309, 156);
            this.chkBCS1E1_00.Name = "chkBCS1E1_00";
            this.chkBCS1E1_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCS1E1_00.Size = new System.Drawing.Size(93, 18);
            this.chkBCS1E1_00.TabIndex = 126;
            this.chkBCS1E1_00.Text = "الإمتحان الأول";
            this.chkBCS1E1_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD1AV_00
            // 
            this.chkBCD1AV_00.AutoSize = true;
            this.chkBCD1AV_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD1AV_00.Location = new System.Drawing.Point(36, 79);
            this.chkBCD1AV_00.Name = "chkBCD1AV_00";
            this.chkBCD1AV_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD1AV_00.Size = new System.Drawing.Size(72, 17);
            this.chkBCD1AV_00.TabIndex = 4;
            this.chkBCD1AV_00.Text = "سعي أول";
            this.chkBCD1AV_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD1P3_00
            // 
            this.chkBCD1P3_00.AutoSize = true;
            this.chkBCD1P3_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD1P3_00.Location = new System.Drawing.Point(184, 79);
            this.chkBCD1P3_00.Name = "chkBCD1P3_00";
            this.chkBCD1P3_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD1P3_00.Size = new System.Drawing.Size(71, 17);
            this.chkBCD1P3_00.TabIndex = 2;
            this.chkBCD1P3_00.Text = "مجال ثالث";
            this.chkBCD1P3_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD1P1_00
            // 
            this.chkBCD1P1_00.AutoSize = true;
            this.chkBCD1P1_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD1P1_00.Location = new System.Drawing.Point(335, 79);
            this.chkBCD1P1_00.Name = "chkBCD1P1_00";
            this.chkBCD1P1_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD1P1_00.Size = new System.Drawing.Size(70, 17);
            this.chkBCD1P1_00.TabIndex = 0;
            this.chkBCD1P1_00.Text = "مجال أول";
            this.chkBCD1P1_00.UseVisualStyleBackColor = false;
            // 
            // chkBCD1P2_00
            // 
            this.chkBCD1P2_00.AutoSize = true;
            this.chkBCD1P2_00.BackColor = System.Drawing.Color.Transparent;
            this.chkBCD1P2_00.Location = new System.Drawing.Point(259, 79);
            this.chkBCD1P2_00.Name = "chkBCD1P2_00";
            this.chkBCD1P2_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCD1P2_00.Size = new System.Drawing.Size(74, 17);
            this.chkBCD1P2_00.TabIndex = 1;
            this.chkBCD1P2_00.Text = "مجال ثاني";
            this.chkBCD1P2_00.UseVisualStyleBackColor = false;
            // 
            // chkBCSEM1_00
            // 
            this.chkBCSEM1_00.BackColor = System.Drawing.Color.Lavender;
            this.chkBCSEM1_00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkBCSEM1_00.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkBCSEM1_00.Location = new System.Drawing.Point(437, 47);
            this.chkBCSEM1_00.Name = "chkBCSEM1_00";
            this.chkBCSEM1_00.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.chkBCSEM1_00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBCSEM1_00.Size = new System.Drawing.Size(74, 140);
            this.chkBCSEM1_00.TabIndex = 122;
            this.chkBCSEM1_00.Text = "الفصل الاول";
            this.chkBCSEM1_00.UseVisualStyleBackColor = false;
            this.chkBCSEM1_00.CheckedChanged += new System.EventHandler(this.chkBCSEM1_00_CheckedChanged);
            // 
            // butExCancel
            // 
            office2010White1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010White1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010White1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010White1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010White1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010White1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010White1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(154, 154, 154);
            office2010White1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
            office2010White1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(235, 235, 235);
            office2010White1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(255, 255, 255);
            office2010White1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010White1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010White1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010White1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010White1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010White1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010White1.TextColor = System.Drawing.Color.Black;
            this.butExCancel.ColorTable = office2010White1;
            this.butExCancel.Location = new System.Drawing.Point(355, 367);
            this.butExCancel.Name = "butExCancel";
            this.butExCancel.Size = new System.Drawing.Size(75, 23);
            this.butExCancel.TabIndex = 516;
            this.butExCancel.Text = "إغلاق";
            this.butExCancel.Theme = cs_UserControls.Theme.Office2010White;
            this.butExCancel.UseVisualStyleBackColor = true;
            this.butExCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // butExSave
            // 
            office2010Blue1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Blue1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Blue1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Blue1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Blue1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(41, 97, 181);
            office2010Blue1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(62, 125, 219);
            office2010Blue1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Blue1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Blue1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.TextColor = System.Drawing.Color.White;
            this.butExSave.ColorTable = office2010Blue1;
            this.butExSave.Location = new System.Drawing.Point(437, 367);
            this.butExSave.Name = "butExSave";
            this.butExSave.Size = new System.Drawing.Size(75, 23);
            this.butExSave.TabIndex = 517;
            this.butExSave.Text = "حفظ";
            this.butExSave.Theme = cs_UserControls.Theme.Office2010Blue;
            this.butExSave.UseVisualStyleBackColor = true;
            this.butExSave.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // lineSeparator5
            // 
            this.lineSeparator5.ForeColor = System.Drawing.SystemColors.Window;
            this.lineSeparator5.Location = new System.Drawing.Point(-4, 356);
            this.lineSeparator5.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator5.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator5.Name = "lineSeparator5";
            this.lineSeparator5.Size = new System.Drawing.Size(531, 2);
            this.lineSeparator5.TabIndex = 518;
            // 
            // lineSeparator6
            // 
            this.lineSeparator6.Location = new System.Drawing.Point(-4, 22);
            this.lineSeparator6.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator6.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator6.Name = "lineSeparator6";
            this.lineSeparator6.Size = new System.Drawing.Size(326, 2);
            this.lineSeparator6.TabIndex = 519;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(328, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(188, 13);
            this.label4.TabIndex = 520;
            this.label4.Text = " إبطال إدخال العلامات في الاماكن التالية";
            // 
            // frmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(524, 402);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lineSeparator4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.lineSeparator3);
            this.Controls.Add(this.chkBCD2P4_00);
            this.Controls.Add(this.chkBCD4P4_00);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkBCD3P4_00);
            this.Controls.Add(this.chkBCD2AV_00);
            this.Controls.Add(this.chkBCD4AV_00);
            this.Controls.Add(this.lineSeparator6);
            this.Controls.Add(this.chkBCS2E2_00);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.chkBCD4P3_00);
            this.Controls.Add(this.lineSeparator5);
            this.Controls.Add(this.chkBCD3AV_00);
            this.Controls.Add(this.chkBCD4P1_00);
            this.Controls.Add(this.chkBCD2P3_00);
            this.Controls.Add(this.chkBCD4P2_00);
            this.Controls.Add(this.butExSave);
            this.Controls.Add(this.chkBCSEM2_00);
            this.Controls.Add(this.lineSeparator2);
            this.Controls.Add(this.chkBCD3P3_00);
            this.Controls.Add(this.butExCancel);
            this.Controls.Add(this.chkBCD3P1_00);
            this.Controls.Add(this.chkBCD2P1_00);
            this.Controls.Add(this.chkBCD3P2_00);
            this.Controls.Add(this.chkBCD1P4_00);
            this.Controls.Add(this.chkBCD1P2_00);
            this.Controls.Add(this.chkBCD2P2_00);
            this.Controls.Add(this.chkBCD1P1_00);
            this.Controls.Add(this.chkBCS1E1_00);
            this.Controls.Add(this.chkBCD1P3_00);
            this.Controls.Add(this.chkBCD1AV_00);
            this.Controls.Add(this.chkBCSEM1_00);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.CheckBox chkBCD1P1_00;
        private System.Windows.Forms.CheckBox chkBCD1P3_00;
        private System.Windows.Forms.CheckBox chkBCD1P2_00;
        private System.Windows.Forms.CheckBox chkBCD1AV_00;
        private System.Windows.Forms.CheckBox chkBCD1P4_00;
        private System.Windows.Forms.CheckBox chkBCSEM1_00;
        private System.Windows.Forms.CheckBox chkBCD2P4_00;
        private System.Windows.Forms.CheckBox chkBCD2AV_00;
        private System.Windows.Forms.CheckBox chkBCD2P3_00;
        private System.Windows.Forms.CheckBox chkBCD2P1_00;
        private System.Windows.Forms.CheckBox chkBCD2P2_00;
        private System.Windows.Forms.CheckBox chkBCS1E1_00;
        private System.Windows.Forms.CheckBox chkBCS2E2_00;
        private System.Windows.Forms.CheckBox chkBCD3P4_00;
        private System.Windows.Forms.CheckBox chkBCD3AV_00;
        private System.Windows.Forms.CheckBox chkBCD3P3_00;
        private System.Windows.Forms.CheckBox chkBCD3P1_00;
        private System.Windows.Forms.CheckBox chkBCD3P2_00;
        private System.Windows.Forms.CheckBox chkBCD4P4_00;
        private System.Windows.Forms.CheckBox chkBCD4AV_00;
        private System.Windows.Forms.CheckBox chkBCD4P3_00;
        private System.Windows.Forms.CheckBox chkBCD4P1_00;
        private System.Windows.Forms.CheckBox chkBCD4P2_00;
        private System.Windows.Forms.CheckBox chkBCSEM2_00;
        internal System.Windows.Forms.Label label100;
        private cs_UserControls.LineSeparator lineSeparator2;
        internal System.Windows.Forms.Label label3;
        private cs_UserControls.LineSeparator lineSeparator4;
        internal System.Windows.Forms.Label label2;
        private cs_UserControls.LineSeparator lineSeparator3;
        internal System.Windows.Forms.Label label1;
        private cs_UserControls.LineSeparator lineSeparator1;
        private cs_UserControls.ButtonExS butExCancel;
        private cs_UserControls.ButtonExS butExSave;
        private cs_UserControls.LineSeparator lineSeparator5;
        private cs_UserControls.LineSeparator lineSeparator6;
        private System.Windows.Forms.Label label4;
    }
}
