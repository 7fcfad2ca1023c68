/*
 * Sets remaining form controls and menus, then resumes layout on every container.
 */
#pragma warning disable 1591
using cs_UserControls;

namespace BelvaVia
{
    public partial class frmIfadat : System.Windows.Forms.Form
	{
	    private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIfadat));

            label118.Text = "وهي مؤسسة تعليم رسمية ";
            lblManer14.Anchor = System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Right;
            lblManer14.AutoSize = true;
            lblManer14.BackColor = System.Drawing.Color.Transparent;
            lblManer14.Location = new System.Drawing.Point(635, 327);
            lblManer14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblManer14.Name = "lblManer14";
            lblManer14.Size = new System.Drawing.Size(152, 17);
            lblManer14.TabIndex = 305;
            lblManer14.Text = "وللبيان اعطية هذه الافادة";
            lblManer14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            label119.Anchor = System.Windows.Forms.AnchorStyles.None;
            label119.AutoSize = true;
            label119.BackColor = System.Drawing.Color.Transparent;
            label119.ForeColor = System.Drawing.Color.SlateGray;
            label119.Location = new System.Drawing.Point(747, 94);
            label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(121, 17);
            label119.TabIndex = 300;
            label119.Text = "معلومات عن التلميذ";
            label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //   
            lineSeparator16.Anchor = System.Windows.Forms.AnchorStyles.None;
            lineSeparator16.Location = new System.Drawing.Point(36, 106);
            lineSeparator16.Margin = new System.Windows.Forms.Padding(4);
            lineSeparator16.MaximumSize = new System.Drawing.Size(2667, 2);
            lineSeparator16.MinimumSize = new System.Drawing.Size(0, 2);
            lineSeparator16.Name = "lineSeparator16";
            lineSeparator16.Size = new System.Drawing.Size(703, 2);
            lineSeparator16.TabIndex = 299;
            // 
            txtSchoolName14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSchoolName14.BackColor = System.Drawing.SystemColors.Info;
            txtSchoolName14.Location = new System.Drawing.Point(501, 148);
            txtSchoolName14.Margin = new System.Windows.Forms.Padding(4);
            txtSchoolName14.Name = "txtSchoolName14";
            txtSchoolName14.Size = new System.Drawing.Size(221, 24);
            txtSchoolName14.TabIndex = 64;
            // 
            lblDeanD14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDeanD14.AutoSize = true;
            lblDeanD14.Location = new System.Drawing.Point(732, 151);
            lblDeanD14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDeanD14.Name = "lblDeanD14";
            lblDeanD14.Size = new System.Drawing.Size(111, 17);
            lblDeanD14.TabIndex = 62;
            lblDeanD14.Text = "يفيد المسؤول عن";
            //
            txtSchoolYear14_Tifkit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSchoolYear14_Tifkit.BackColor = System.Drawing.SystemColors.Info;
            txtSchoolYear14_Tifkit.Location = new System.Drawing.Point(105, 282);
            txtSchoolYear14_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            txtSchoolYear14_Tifkit.Name = "txtSchoolYear14_Tifkit";
            txtSchoolYear14_Tifkit.Size = new System.Drawing.Size(387, 24);
            txtSchoolYear14_Tifkit.TabIndex = 100;
            // 
            lblStudName14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblStudName14.AutoSize = true;
            lblStudName14.Location = new System.Drawing.Point(241, 151);
            lblStudName14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblStudName14.Name = "lblStudName14";
            lblStudName14.Size = new System.Drawing.Size(63, 17);
            lblStudName14.TabIndex = 63;
            lblStudName14.Text = "ان التلميذ";
            lblStudName14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            txtSchoolYear14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSchoolYear14.BackColor = System.Drawing.SystemColors.Info;
            txtSchoolYear14.Location = new System.Drawing.Point(501, 282);
            txtSchoolYear14.Margin = new System.Windows.Forms.Padding(4);
            txtSchoolYear14.Name = "txtSchoolYear14";
            txtSchoolYear14.Size = new System.Drawing.Size(221, 24);
            txtSchoolYear14.TabIndex = 99;
            // 
            txtStudName14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtStudName14.BackColor = System.Drawing.SystemColors.Info;
            txtStudName14.Location = new System.Drawing.Point(13, 148);
            txtStudName14.Margin = new System.Windows.Forms.Padding(4);
            txtStudName14.Name = "txtStudName14";
            txtStudName14.Size = new System.Drawing.Size(219, 24);
            txtStudName14.TabIndex = 65;
            // 
            label121.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label121.AutoSize = true;
            label121.BackColor = System.Drawing.Color.Transparent;
            label121.Location = new System.Drawing.Point(732, 286);
            label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(91, 17);
            label121.TabIndex = 98;
            label121.Text = "للعام الدراسي";
            // 

            lblADBPLA14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblADBPLA14.AutoSize = true;
            lblADBPLA14.Location = new System.Drawing.Point(732, 183);
            lblADBPLA14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblADBPLA14.Name = "lblADBPLA14";
            lblADBPLA14.Size = new System.Drawing.Size(71, 17);
            lblADBPLA14.TabIndex = 66;
            lblADBPLA14.Text = "المولود في";
            lblADBPLA14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            txtABNAME14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtABNAME14.BackColor = System.Drawing.SystemColors.Info;
            txtABNAME14.Location = new System.Drawing.Point(595, 250);
            txtABNAME14.Margin = new System.Windows.Forms.Padding(4);
            txtABNAME14.Name = "txtABNAME14";
            txtABNAME14.Size = new System.Drawing.Size(128, 24);
            txtABNAME14.TabIndex = 97;
            // 
            label312.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label312.AutoSize = true;
            label312.Location = new System.Drawing.Point(451, 183);
            label312.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label312.Name = "label312";
            label312.Size = new System.Drawing.Size(40, 17);
            label312.TabIndex = 67;
            label312.Text = "بتاريخ";
            //

            txtAANAMA14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtAANAMA14.BackColor = System.Drawing.SystemColors.Info;
            txtAANAMA14.Location = new System.Drawing.Point(501, 212);
            txtAANAMA14.Margin = new System.Windows.Forms.Padding(4);
            txtAANAMA14.Name = "txtAANAMA14";
            txtAANAMA14.Size = new System.Drawing.Size(221, 24);
            txtAANAMA14.TabIndex = 96;
            // 
            txtADBPLA14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtADBPLA14.BackColor = System.Drawing.SystemColors.Info;
            txtADBPLA14.Location = new System.Drawing.Point(501, 180);
            txtADBPLA14.Margin = new System.Windows.Forms.Padding(4);
            txtADBPLA14.Name = "txtADBPLA14";
            txtADBPLA14.Size = new System.Drawing.Size(221, 24);
            txtADBPLA14.TabIndex = 68;
            // 
            lblAANAMA14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblAANAMA14.BackColor = System.Drawing.Color.Transparent;
            lblAANAMA14.Location = new System.Drawing.Point(732, 209);
            lblAANAMA14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAANAMA14.Name = "lblAANAMA14";
            lblAANAMA14.Size = new System.Drawing.Size(157, 33);
            lblAANAMA14.TabIndex = 94;
            lblAANAMA14.Text = "قد تسجل في المدرسة المذكورة في الصف";
            lblAANAMA14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            txtADBDAT14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtADBDAT14.BackColor = System.Drawing.SystemColors.Info;
            txtADBDAT14.Location = new System.Drawing.Point(313, 180);
            txtADBDAT14.Margin = new System.Windows.Forms.Padding(4);
            txtADBDAT14.Name = "txtADBDAT14";
            txtADBDAT14.Size = new System.Drawing.Size(128, 24);
            txtADBDAT14.TabIndex = 69;
            // 
            label122.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label122.AutoSize = true;
            label122.BackColor = System.Drawing.Color.Transparent;
            label122.Location = new System.Drawing.Point(732, 254);
            label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(74, 17);
            label122.TabIndex = 95;
            label122.Text = "من المرحلة";
            // 
            label26.AutoSize = true;
            label26.BackColor = System.Drawing.Color.Transparent;
            label26.Location = new System.Drawing.Point(128, 6);
            label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(60, 17);
            label26.TabIndex = 434;
            label26.Text = "عدد التلاميذ";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            lblStudCnt.BackColor = System.Drawing.Color.Transparent;
            lblStudCnt.Location = new System.Drawing.Point(71, 4);
            lblStudCnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblStudCnt.Name = "lblStudCnt";
            lblStudCnt.Size = new System.Drawing.Size(49, 21);
            lblStudCnt.TabIndex = 433;
            lblStudCnt.Text = "label34";
            lblStudCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            pnl_dtp.Controls.Add(dtpDate01);
            pnl_dtp.Controls.Add(chkDate01);
            pnl_dtp.Controls.Add(label1);
            pnl_dtp.Location = new System.Drawing.Point(75, 10);
            pnl_dtp.Margin = new System.Windows.Forms.Padding(4);
            pnl_dtp.Name = "pnl_dtp";
            pnl_dtp.Size = new System.Drawing.Size(223, 38);
            pnl_dtp.TabIndex = 91;
            // 
            dtpDate01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dtpDate01.CustomFormat = "yyyy-MM-dd";
            dtpDate01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDate01.Location = new System.Drawing.Point(11, 5);
            dtpDate01.Margin = new System.Windows.Forms.Padding(4);
            dtpDate01.Name = "dtpDate01";
            dtpDate01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dtpDate01.Size = new System.Drawing.Size(111, 22);
            dtpDate01.TabIndex = 110;
            dtpDate01.Visible = false;
            // 
            chkDate01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            chkDate01.AutoSize = true;
            chkDate01.BackColor = System.Drawing.Color.Transparent;
            chkDate01.Font = new System.Drawing.Font("Tahoma", 12F);
            chkDate01.Location = new System.Drawing.Point(136, 11);
            chkDate01.Margin = new System.Windows.Forms.Padding(4);
            chkDate01.Name = "chkDate01";
            chkDate01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkDate01.Size = new System.Drawing.Size(18, 17);
            chkDate01.TabIndex = 112;
            chkDate01.UseVisualStyleBackColor = false;
            chkDate01.CheckedChanged += new System.EventHandler(chkDate01_CheckedChanged);
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(164, 9);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(36, 17);
            label1.TabIndex = 111;
            label1.Text = "تاريخ:";
            // 
            panel8.BackColor = System.Drawing.Color.Transparent;
            panel8.Controls.Add(label26);
            panel8.Controls.Add(lblStudCnt);
            panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel8.Location = new System.Drawing.Point(16, 664);
            panel8.Margin = new System.Windows.Forms.Padding(4);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(1576, 28);
            panel8.TabIndex = 349;

            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.combExMoudkk00);
            this.pnlBottom.Controls.Add(this.label15);
            this.pnlBottom.Controls.Add(this.pnl_dtp);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(16, 692);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1576, 62);
            this.pnlBottom.TabIndex = 348;
            // 
            // combExMoudkk00
            // 
            combExMoudkk00.BorderColor = System.Drawing.Color.SaddleBrown;
            this.combExMoudkk00.FormattingEnabled = true;
            this.combExMoudkk00.Location = new System.Drawing.Point(320, 18);
            this.combExMoudkk00.Margin = new System.Windows.Forms.Padding(4);
            this.combExMoudkk00.Name = "combExMoudkk00";
            this.combExMoudkk00.readOnly = false;
            this.combExMoudkk00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combExMoudkk00.Size = new System.Drawing.Size(219, 24);
            this.combExMoudkk00.TabIndex = 124;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label15.Location = new System.Drawing.Point(548, 20);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(74, 20);
            this.label15.TabIndex = 111;
            this.label15.Text = "اسم المدقق:";
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(773, 4);
            this.butCancel.Margin = new System.Windows.Forms.Padding(4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(159, 44);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cMenu00
            // 
            this.cMenu00.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu00.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_YearEnd00,
            this.cMenuContinueEdu00,
            this.cMenuCertificate00,
            this.cMenuStopEdu00,
            this.cMenuRegister00,
            this.cMenuFailed00,
            this.cMenueMarks00,
            this.cMenu3Years00,
            this.cMenuNamouzaj200,
            this.cMenuArmy_G,
            this.cMenuPolice_Z,
            this.cMenuMoulhak04});
            this.cMenu00.Name = "cMenu00";
            this.cMenu00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu00.Size = new System.Drawing.Size(198, 292);
            // 
            // cMenu_YearEnd00
            // 
            this.cMenu_YearEnd00.BackColor = System.Drawing.Color.Transparent;
            this.cMenu_YearEnd00.Name = "cMenu_YearEnd00";
            this.cMenu_YearEnd00.Size = new System.Drawing.Size(197, 24);
            this.cMenu_YearEnd00.Text = "إنهاء السنة";
            this.cMenu_YearEnd00.Click += new System.EventHandler(this.butYearEnd00_Click);
            // 
            // cMenuContinueEdu00
            // 
            this.cMenuContinueEdu00.BackColor = System.Drawing.Color.Transparent;
            this.cMenuContinueEdu00.Name = "cMenuContinueEdu00";
            this.cMenuContinueEdu00.Size = new System.Drawing.Size(197, 24);
            this.cMenuContinueEdu00.Text = "متابعة الدراسة";
            this.cMenuContinueEdu00.Click += new System.EventHandler(this.butContinueEdu00_Click);
            // 
            // cMenuCertificate00
            // 
            this.cMenuCertificate00.Name = "cMenuCertificate00";
            this.cMenuCertificate00.Size = new System.Drawing.Size(197, 24);
            this.cMenuCertificate00.Text = "شهادة رسمية";
            this.cMenuCertificate00.Click += new System.EventHandler(this.butCertificate00_Click);
            // 
            // cMenuStopEdu00
            // 
            this.cMenuStopEdu00.Name = "cMenuStopEdu00";
            this.cMenuStopEdu00.Size = new System.Drawing.Size(197, 24);
            this.cMenuStopEdu00.Text = "للمنقطعين";
            this.cMenuStopEdu00.Click += new System.EventHandler(this.butStopEdu00_Click);
            // 
            // cMenuRegister00
            // 
            this.cMenuRegister00.Name = "cMenuRegister00";
            this.cMenuRegister00.Size = new System.Drawing.Size(197, 24);
            this.cMenuRegister00.Text = "تسجيل";
            this.cMenuRegister00.Click += new System.EventHandler(this.butRegister00_Click);
            // 
            // cMenuFailed00
            // 
            this.cMenuFailed00.Name = "cMenuFailed00";
            this.cMenuFailed00.Size = new System.Drawing.Size(197, 24);
            this.cMenuFailed00.Text = "راسبين";
            this.cMenuFailed00.Click += new System.EventHandler(this.butFailed00_Click);
            // 
            // cMenueMarks00
            // 
            this.cMenueMarks00.Name = "cMenueMarks00";
            this.cMenueMarks00.Size = new System.Drawing.Size(197, 24);
            this.cMenueMarks00.Text = "إفادة علامات";
            this.cMenueMarks00.Click += new System.EventHandler(this.butMarks00_Click);
            // 
            // cMenu3Years00
            // 
            this.cMenu3Years00.Name = "cMenu3Years00";
            this.cMenu3Years00.Size = new System.Drawing.Size(197, 24);
            this.cMenu3Years00.Text = "ثلاث سنوات";
            this.cMenu3Years00.Click += new System.EventHandler(this.but3Years00_Click);
            // 
            // cMenuNamouzaj200
            // 
            this.cMenuNamouzaj200.Name = "cMenuNamouzaj200";
            this.cMenuNamouzaj200.Size = new System.Drawing.Size(197, 24);
            this.cMenuNamouzaj200.Text = "نموذج رقم 2";
            this.cMenuNamouzaj200.Click += new System.EventHandler(this.butNamouzaj200_Click);
            // 
            // cMenuArmy_G
            // 
            this.cMenuArmy_G.Name = "cMenuArmy_G";
            this.cMenuArmy_G.Size = new System.Drawing.Size(197, 24);
            this.cMenuArmy_G.Text = "إفادة الجيش";
            this.cMenuArmy_G.Click += new System.EventHandler(this.butArmy_G_Click);
            // 
            // cMenuPolice_Z
            // 
            this.cMenuPolice_Z.Name = "cMenuPolice_Z";
            this.cMenuPolice_Z.Size = new System.Drawing.Size(197, 24);
            this.cMenuPolice_Z.Text = "إفادة الدرك ملحق ز";
            this.cMenuPolice_Z.Click += new System.EventHandler(this.butPolice_Z_Click);
            // 
            // cMenuMoulhak04
            // 
            this.cMenuMoulhak04.Name = "cMenuMoulhak04";
            this.cMenuMoulhak04.Size = new System.Drawing.Size(197, 24);
            this.cMenuMoulhak04.Text = "ملحق 4";
            this.cMenuMoulhak04.Click += new System.EventHandler(this.butMoulhak04_Click);
            //
            // cMenu_Moulhak04
            // 
            this.cMenu_Moulhak04.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu_Moulhak04.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_Moulhak04_Remove});
            this.cMenu_Moulhak04.Name = "cMenu_Moulhak04";
            this.cMenu_Moulhak04.Size = new System.Drawing.Size(133, 28);
            // 
            // cMenu_Moulhak04_Remove
            // 
            this.cMenu_Moulhak04_Remove.Name = "cMenu_Moulhak04_Remove";
            this.cMenu_Moulhak04_Remove.Size = new System.Drawing.Size(132, 24);
            this.cMenu_Moulhak04_Remove.Text = "Remove";
            this.cMenu_Moulhak04_Remove.Click += new System.EventHandler(this.cMenu_Moulhak04_Remove_Click);
            //grpBoxMain

            grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Horizontal;
            grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            grpBoxMain.BorderThickness = 1F;
            grpBoxMain.Controls.Add(this.tbc);
            grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            grpBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            grpBoxMain.GroupImage = null;
            grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            grpBoxMain.Location = new System.Drawing.Point(16, 10);
            grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            grpBoxMain.Name = "grpBoxMain";
            grpBoxMain.Padding = new System.Windows.Forms.Padding(8, 7, 11, 10);
            grpBoxMain.PaintGroupBox = false;
            grpBoxMain.RoundCorners = 15;
            grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            grpBoxMain.ShadowControl = true;
            grpBoxMain.ShadowThickness = 3;
            grpBoxMain.Size = new System.Drawing.Size(1576, 654);
            grpBoxMain.TabIndex = 446;
            grpBoxMain.TabStop = false;
            grpBoxMain.Text = "groupBoxEx2";
            //pnlFR_EN

            this.pnlFR_EN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add(this.pictureBox2);
            this.pnlFR_EN.Controls.Add(this.pictureBox1);
            this.pnlFR_EN.Location = new System.Drawing.Point(1, 0);
            this.pnlFR_EN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(1605, 21);
            this.pnlFR_EN.TabIndex = 448;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(1540, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(65, 21);
            this.pictureBox2.TabIndex = 3;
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
            this.pictureBox1.Size = new System.Drawing.Size(65, 21);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            //

            txtMoulhaque_Z11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMoulhaque_Z11.Location = new System.Drawing.Point(317, 63);
            txtMoulhaque_Z11.Margin = new System.Windows.Forms.Padding(4);
            txtMoulhaque_Z11.Name = "txtMoulhaque_Z11";
            txtMoulhaque_Z11.ReadOnly = true;
            txtMoulhaque_Z11.Size = new System.Drawing.Size(285, 24);
            txtMoulhaque_Z11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMoulhaque_Z11.TabIndex = 362;
            txtMoulhaque_Z11.Text = "ملحق \"ز\" لتعليمات التقديمات المدرسية";

            txtMourfaqua11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMourfaqua11.Location = new System.Drawing.Point(245, 95);
            txtMourfaqua11.Margin = new System.Windows.Forms.Padding(4);
            txtMourfaqua11.Name = "txtMourfaqua11";
            txtMourfaqua11.Size = new System.Drawing.Size(428, 24);
            txtMourfaqua11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMourfaqua11.TabIndex = 363;
            txtMourfaqua11.Text = "المرفقة بمزكرة الخدمة رقم 28888/ع د/ أ/م ع تاريخ  2/ 10/ 2014"; 

            // this 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1608, 754);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.butPrint00);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmIfadat";
            this.Padding = new System.Windows.Forms.Padding(16, 10, 16, 0);
            this.Text = "طبع الافادات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIfadat_FormClosing);
            this.Load += new System.EventHandler(this.frmIfadat_Load);

            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.pnl_Top00.ResumeLayout(false);
            this.pnl_Top00.PerformLayout();
            this.flp00.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.gBoxEx01.ResumeLayout(false);
            this.gBoxEx01.PerformLayout();
            this.pnlRakemSader01.ResumeLayout(false);
            this.pnlRakemSader01.PerformLayout();
            this.tbc02.ResumeLayout(false);
            this.gBoxEx02.ResumeLayout(false);
            this.gBoxEx02.PerformLayout();
            this.tbc03.ResumeLayout(false);
            this.gBoxEx03.ResumeLayout(false);
            this.gBoxEx03.PerformLayout();
            this.pnlADRECN03.ResumeLayout(false);
            this.pnlADRECN03.PerformLayout();
            this.pnlRakemSader03.ResumeLayout(false);
            this.pnlRakemSader03.PerformLayout();
            this.tbc04.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.tbc05.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.tbc06.ResumeLayout(false);
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            this.tbc07.ResumeLayout(false);
            this.tbc07.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV07)).EndInit();
            this.tbc08.ResumeLayout(false);
            this.tbc08.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV08)).EndInit();
            this.pan08_T.ResumeLayout(false);
            this.grpSC08_P2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.grpSC08_P1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpSC08.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tbc09.ResumeLayout(false);
            this.groupBoxEx4.ResumeLayout(false);
            this.groupBoxEx4.PerformLayout();
            //tbc_Army_G
            this.tbc_Army_G.ResumeLayout(false);
            this.tbc_Army_G.PerformLayout();
            //tbc_Police_Z
            this.tbc_Police_Z.ResumeLayout(false);
            this.groupBoxEx5.ResumeLayout(false);
            this.groupBoxEx5.PerformLayout();
            this.tbc_Moulhak04.ResumeLayout(false);
            this.tbc_Moulhak04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Moulhak04)).EndInit();
            this.tbc_Ta3awouniya.ResumeLayout(false);
            this.groupBoxEx6.ResumeLayout(false);
            this.groupBoxEx6.PerformLayout();
            this.tbc_Tasjil_Moutaba3a.ResumeLayout(false);
            this.groupBoxEx7.ResumeLayout(false);
            this.groupBoxEx7.PerformLayout();
            this.pnl_dtp.ResumeLayout(false);
            this.pnl_dtp.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.cMenu00.ResumeLayout(false);
            this.cMenu_Moulhak04.ResumeLayout(false);
            //grpBoxMain
            this.grpBoxMain.ResumeLayout(false);
            //pnlFR_EN
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #pragma warning restore 1591
}
