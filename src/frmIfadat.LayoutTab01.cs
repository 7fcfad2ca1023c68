/*
 * Lays out the certificate buttons, the grade and section lists and the year-end tab's fields, and
 * wires their handlers.
 */
namespace  BelvaVia
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    using System;
    
    using Excel = Microsoft.Office.Interop.Excel;



    using Microsoft.Reporting.WinForms;
    using Microsoft.SqlServer.Server;

    public partial class frmIfadat : Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIfadat));
            this.butNamouzaj200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butNamouzaj200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butNamouzaj200.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butNamouzaj200.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.butNamouzaj200.ForeColor = System.Drawing.SystemColors.Window;
            this.butNamouzaj200.Location = new System.Drawing.Point(704, 3);
            this.butNamouzaj200.Margin = new System.Windows.Forms.Padding(1);
            this.butNamouzaj200.Name = "butNamouzaj200";
            this.butNamouzaj200.Size = new System.Drawing.Size(87, 71);
            this.butNamouzaj200.TabIndex = 440;
            this.butNamouzaj200.Text = "نموذج رقم 2";
            this.butNamouzaj200.UseVisualStyleBackColor = false;
            this.butNamouzaj200.Click += new System.EventHandler(this.butNamouzaj200_Click);
            // 
            // butArmy_G
            // 
            this.butArmy_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butArmy_G.BackColor = System.Drawing.Color.Transparent;
            this.butArmy_G.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butArmy_G.BackgroundImage")));
            this.butArmy_G.Cursor = System.Windows.Forms.Cursors.Default;
            this.butArmy_G.FlatAppearance.BorderSize = 0;
            this.butArmy_G.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butArmy_G.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butArmy_G.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butArmy_G.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.butArmy_G.ForeColor = System.Drawing.SystemColors.Window;
            this.butArmy_G.Location = new System.Drawing.Point(615, 3);
            this.butArmy_G.Margin = new System.Windows.Forms.Padding(1);
            this.butArmy_G.Name = "butArmy_G";
            this.butArmy_G.Size = new System.Drawing.Size(87, 71);
            this.butArmy_G.TabIndex = 441;
            this.butArmy_G.Text = "إفادة الجيش";
            this.butArmy_G.UseVisualStyleBackColor = false;
            this.butArmy_G.Click += new System.EventHandler(this.butArmy_G_Click);
            // 
            // butPolice_Z
            // 
            this.butPolice_Z.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPolice_Z.BackColor = System.Drawing.Color.Transparent;
            this.butPolice_Z.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butPolice_Z.BackgroundImage")));
            this.butPolice_Z.FlatAppearance.BorderSize = 0;
            this.butPolice_Z.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butPolice_Z.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butPolice_Z.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butPolice_Z.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.butPolice_Z.ForeColor = System.Drawing.SystemColors.Window;
            this.butPolice_Z.Location = new System.Drawing.Point(526, 3);
            this.butPolice_Z.Margin = new System.Windows.Forms.Padding(1);
            this.butPolice_Z.Name = "butPolice_Z";
            this.butPolice_Z.Size = new System.Drawing.Size(87, 71);
            this.butPolice_Z.TabIndex = 442;
            this.butPolice_Z.Text = "إفادة الدرك\r\nملحق ز";
            this.butPolice_Z.UseVisualStyleBackColor = false;
            this.butPolice_Z.Click += new System.EventHandler(this.butPolice_Z_Click);
            // 
            // butMoulhak04
            // 
            this.butMoulhak04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMoulhak04.BackColor = System.Drawing.Color.Transparent;
            this.butMoulhak04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butMoulhak04.BackgroundImage")));
            this.butMoulhak04.FlatAppearance.BorderSize = 0;
            this.butMoulhak04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butMoulhak04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butMoulhak04.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butMoulhak04.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.butMoulhak04.ForeColor = System.Drawing.SystemColors.Window;
            this.butMoulhak04.Location = new System.Drawing.Point(437, 3);
            this.butMoulhak04.Margin = new System.Windows.Forms.Padding(1);
            this.butMoulhak04.Name = "butMoulhak04";
            this.butMoulhak04.Size = new System.Drawing.Size(87, 71);
            this.butMoulhak04.TabIndex = 443;
            this.butMoulhak04.Text = "ملحق 4";
            this.butMoulhak04.UseVisualStyleBackColor = false;
            this.butMoulhak04.Click += new System.EventHandler(this.butMoulhak04_Click);
            // 
            // butTa3awouniya
            // 
            this.butTa3awouniya.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butTa3awouniya.BackColor = System.Drawing.Color.White;
            this.butTa3awouniya.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butTa3awouniya.BackgroundImage")));
            this.butTa3awouniya.Cursor = System.Windows.Forms.Cursors.Default;
            this.butTa3awouniya.FlatAppearance.BorderSize = 0;
            this.butTa3awouniya.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butTa3awouniya.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butTa3awouniya.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butTa3awouniya.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.butTa3awouniya.ForeColor = System.Drawing.SystemColors.Window;
            this.butTa3awouniya.Location = new System.Drawing.Point(342, 3);
            this.butTa3awouniya.Margin = new System.Windows.Forms.Padding(1);
            this.butTa3awouniya.Name = "butTa3awouniya";
            this.butTa3awouniya.Size = new System.Drawing.Size(93, 71);
            this.butTa3awouniya.TabIndex = 444;
            this.butTa3awouniya.Text = "التعاونية";
            this.butTa3awouniya.UseVisualStyleBackColor = false;
            this.butTa3awouniya.Click += new System.EventHandler(this.butTa3awouniya_Click);
            // 
            // butTasjil_Moutaba3a
            // 
            this.butTasjil_Moutaba3a.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butTasjil_Moutaba3a.BackColor = System.Drawing.Color.White;
            this.butTasjil_Moutaba3a.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butTasjil_Moutaba3a.BackgroundImage")));
            this.butTasjil_Moutaba3a.Cursor = System.Windows.Forms.Cursors.Default;
            this.butTasjil_Moutaba3a.FlatAppearance.BorderSize = 0;
            this.butTasjil_Moutaba3a.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.butTasjil_Moutaba3a.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.butTasjil_Moutaba3a.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butTasjil_Moutaba3a.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.butTasjil_Moutaba3a.ForeColor = System.Drawing.SystemColors.Window;
            this.butTasjil_Moutaba3a.Location = new System.Drawing.Point(247, 3);
            this.butTasjil_Moutaba3a.Margin = new System.Windows.Forms.Padding(1);
            this.butTasjil_Moutaba3a.Name = "butTasjil_Moutaba3a";
            this.butTasjil_Moutaba3a.Size = new System.Drawing.Size(93, 71);
            this.butTasjil_Moutaba3a.TabIndex = 445;
            this.butTasjil_Moutaba3a.Text = "تسجيل ومتابعة";
            this.butTasjil_Moutaba3a.UseVisualStyleBackColor = false;
            this.butTasjil_Moutaba3a.Click += new System.EventHandler(this.butTasjil_Moutaba3a_Click);
            // 
            // combABNUMBs00
            // 
            this.combABNUMBs00.FormattingEnabled = true;
            this.combABNUMBs00.Location = new System.Drawing.Point(28, 79);
            this.combABNUMBs00.Margin = new System.Windows.Forms.Padding(4);
            this.combABNUMBs00.MaxDropDownItems = 16;
            this.combABNUMBs00.Name = "combABNUMBs00";
            this.combABNUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combABNUMBs00.Size = new System.Drawing.Size(156, 25);
            this.combABNUMBs00.TabIndex = 52;
            this.combABNUMBs00.DropDown += new System.EventHandler(this.combClas00_DropDown);
            this.combABNUMBs00.DropDownClosed += new System.EventHandler(this.combClas00_DropDownClosed);
            this.combABNUMBs00.SelectedValueChanged += new System.EventHandler(this.combABNUMBs00_SelectedValueChanged);
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(313, 79);
            this.combAANUMBs00.Margin = new System.Windows.Forms.Padding(4);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAANUMBs00.Size = new System.Drawing.Size(152, 25);
            this.combAANUMBs00.TabIndex = 51;
            this.combAANUMBs00.DropDown += new System.EventHandler(this.combClas00_DropDown);
            this.combAANUMBs00.DropDownClosed += new System.EventHandler(this.combClas00_DropDownClosed);
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.Controls.Add(this.gBoxEx01);
            this.tbc01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(0, 31, 133, 43);
            this.tbc01.Size = new System.Drawing.Size(1549, 586);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "إنهاء السنة";
            // 
            // gBoxEx01
            // 
            this.gBoxEx01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gBoxEx01.BackgroundColor = System.Drawing.Color.White;
            this.gBoxEx01.BackgroundGradientColor = System.Drawing.Color.Beige;
            this.gBoxEx01.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.gBoxEx01.BorderColor = System.Drawing.Color.SteelBlue;
            this.gBoxEx01.BorderThickness = 1F;
            this.gBoxEx01.Controls.Add(this.txtMarkazTarbawiNumb01);
            this.gBoxEx01.Controls.Add(this.label126);
            this.gBoxEx01.Controls.Add(this.txtADTARB01);
            this.gBoxEx01.Controls.Add(this.label125);
            this.gBoxEx01.Controls.Add(this.pnlRakemSader01);
            this.gBoxEx01.Controls.Add(this.txtExADCEDA01);
            this.gBoxEx01.Controls.Add(this.label3);
            this.gBoxEx01.Controls.Add(this.txtExManerD01);
            this.gBoxEx01.Controls.Add(this.txtExS12ResultD01);
            this.gBoxEx01.Controls.Add(this.txtExManer01);
            this.gBoxEx01.Controls.Add(this.txtExS12Result01);
            this.gBoxEx01.Controls.Add(this.txtExSchoolYear01_Tifkit);
            this.gBoxEx01.Controls.Add(this.txtExADBDAT01_Tifkit);
            this.gBoxEx01.Controls.Add(this.txtExABNAME01);
            this.gBoxEx01.Controls.Add(this.txtExADBDAT01);
            this.gBoxEx01.Controls.Add(this.txtExAANAMA01);
            this.gBoxEx01.Controls.Add(this.txtExSchoolYear01);
            this.gBoxEx01.Controls.Add(this.txtExADBPLA01);
            this.gBoxEx01.Controls.Add(this.txtExADCENU01);
            this.gBoxEx01.Controls.Add(this.txtExStudName01);
            this.gBoxEx01.Controls.Add(this.txtExSchoolName01);
            this.gBoxEx01.Controls.Add(this.txtExADNPAS01);
            this.gBoxEx01.Controls.Add(this.label100);
            this.gBoxEx01.Controls.Add(this.lineSeparator2);
            this.gBoxEx01.Controls.Add(this.label21);
            this.gBoxEx01.Controls.Add(this.label98);
            this.gBoxEx01.Controls.Add(this.lineSeparator1);
            this.gBoxEx01.Controls.Add(this.lblManer01);
            this.gBoxEx01.Controls.Add(this.lblKan01);
            this.gBoxEx01.Controls.Add(this.lbl01L0403);
            this.gBoxEx01.Controls.Add(this.lblAANAMA01);
            this.gBoxEx01.Controls.Add(this.lbl01L0401);
            this.gBoxEx01.Controls.Add(this.lbl01L0203);
            this.gBoxEx01.Controls.Add(this.lblADBPLA01);
            this.gBoxEx01.Controls.Add(this.lblStudName01);
            this.gBoxEx01.Controls.Add(this.lblDeanD01);
            this.gBoxEx01.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gBoxEx01.GroupImage = null;
            this.gBoxEx01.GroupTitle = "إفادة إنهاء السنة";
            this.gBoxEx01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gBoxEx01.Location = new System.Drawing.Point(309, 12);
            this.gBoxEx01.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxEx01.Name = "gBoxEx01";
            this.gBoxEx01.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxEx01.PaintGroupBox = false;
            this.gBoxEx01.RoundCorners = 10;
            this.gBoxEx01.ShadowColor = System.Drawing.Color.DarkGray;
            this.gBoxEx01.ShadowControl = false;
            this.gBoxEx01.ShadowThickness = 3;
            this.gBoxEx01.Size = new System.Drawing.Size(919, 501);
            this.gBoxEx01.TabIndex = 116;
            this.gBoxEx01.TabStop = false;
            this.gBoxEx01.Text = "groupBoxEx1";
            // 
            // txtMarkazTarbawiNumb01
            // 
            this.txtMarkazTarbawiNumb01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMarkazTarbawiNumb01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMarkazTarbawiNumb01.BackColor = System.Drawing.Color.White;
            this.txtMarkazTarbawiNumb01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtMarkazTarbawiNumb01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtMarkazTarbawiNumb01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtMarkazTarbawiNumb01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarkazTarbawiNumb01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtMarkazTarbawiNumb01.Location = new System.Drawing.Point(36, 95);
            this.txtMarkazTarbawiNumb01.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarkazTarbawiNumb01.MaxLength = 32767;
            this.txtMarkazTarbawiNumb01.Name = "txtMarkazTarbawiNumb01";
            this.txtMarkazTarbawiNumb01.ReadOnly = false;
            this.txtMarkazTarbawiNumb01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtMarkazTarbawiNumb01.Size = new System.Drawing.Size(139, 27);
            this.txtMarkazTarbawiNumb01.TabIndex = 352;
            this.txtMarkazTarbawiNumb01.text = "";
            this.txtMarkazTarbawiNumb01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label126
            // 
            this.label126.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(179, 98);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(157, 17);
            this.label126.TabIndex = 351;
            this.label126.Text = "رقم المركز التربوي للبحوث";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADTARB01
            // 
            this.txtADTARB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADTARB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADTARB01.BackColor = System.Drawing.Color.White;
            this.txtADTARB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADTARB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADTARB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADTARB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADTARB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADTARB01.Location = new System.Drawing.Point(36, 64);
            this.txtADTARB01.Margin = new System.Windows.Forms.Padding(4);
            this.txtADTARB01.MaxLength = 32767;
            this.txtADTARB01.Name = "txtADTARB01";
            this.txtADTARB01.ReadOnly = false;
            this.txtADTARB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADTARB01.Size = new System.Drawing.Size(139, 27);
            this.txtADTARB01.TabIndex = 350;
            this.txtADTARB01.text = "";
            this.txtADTARB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label125
            // 
            this.label125.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(179, 68);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(205, 17);
            this.label125.TabIndex = 349;
            this.label125.Text = "رقم التلميذ بالمركز التربوي للبحوث";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRakemSader01
            // 
            this.pnlRakemSader01.Controls.Add(this.txtExAla01);
            this.pnlRakemSader01.Controls.Add(this.txtExNum01);
            this.pnlRakemSader01.Controls.Add(this.Label6);
            this.pnlRakemSader01.Controls.Add(this.Label2);
            this.pnlRakemSader01.Location = new System.Drawing.Point(459, 38);
            this.pnlRakemSader01.Margin = new System.Windows.Forms.Padding(4);
            this.pnlRakemSader01.Name = "pnlRakemSader01";
            this.pnlRakemSader01.Size = new System.Drawing.Size(348, 63);
            this.pnlRakemSader01.TabIndex = 137;
            // 
            // txtExAla01
            // 
            this.txtExAla01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAla01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAla01.BackColor = System.Drawing.Color.White;
            this.txtExAla01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExAla01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAla01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAla01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExAla01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExAla01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExAla01.Location = new System.Drawing.Point(24, 21);
            this.txtExAla01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExAla01.MaxLength = 32767;
            this.txtExAla01.Name = "txtExAla01";
            this.txtExAla01.ReadOnly = false;
            this.txtExAla01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAla01.Size = new System.Drawing.Size(67, 27);
            this.txtExAla01.TabIndex = 1;
            this.txtExAla01.text = "";
            this.txtExAla01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExNum01
            // 
            this.txtExNum01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExNum01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExNum01.BackColor = System.Drawing.Color.White;
            this.txtExNum01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExNum01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExNum01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExNum01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExNum01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExNum01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExNum01.Location = new System.Drawing.Point(124, 21);
            this.txtExNum01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExNum01.MaxLength = 32767;
            this.txtExNum01.Name = "txtExNum01";
            this.txtExNum01.ReadOnly = false;
            this.txtExNum01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExNum01.Size = new System.Drawing.Size(123, 27);
            this.txtExNum01.TabIndex = 0;
            this.txtExNum01.text = "";
            this.txtExNum01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label6
            // 
            this.Label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Label6.Location = new System.Drawing.Point(100, 23);
            this.Label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(17, 21);
            this.Label6.TabIndex = 47;
            this.Label6.Text = "/";
            // 
            // Label2
            // 
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Label2.Location = new System.Drawing.Point(255, 23);
            this.Label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 20);
            this.Label2.TabIndex = 46;
            this.Label2.Text = "رقم الصادر:";
            // 
            // txtExADCEDA01
            // 
            this.txtExADCEDA01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADCEDA01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADCEDA01.BackColor = System.Drawing.Color.White;
            this.txtExADCEDA01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADCEDA01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADCEDA01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADCEDA01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADCEDA01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADCEDA01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADCEDA01.Location = new System.Drawing.Point(471, 446);
            this.txtExADCEDA01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADCEDA01.MaxLength = 32767;
            this.txtExADCEDA01.Name = "txtExADCEDA01";
            this.txtExADCEDA01.ReadOnly = false;
            this.txtExADCEDA01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADCEDA01.Size = new System.Drawing.Size(235, 27);
            this.txtExADCEDA01.TabIndex = 14;
            this.txtExADCEDA01.text = "";
            this.txtExADCEDA01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(713, 449);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 17);
            this.label3.TabIndex = 135;
            this.label3.Text = "الدورة";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExManerD01
            // 
            this.txtExManerD01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExManerD01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExManerD01.BackColor = System.Drawing.Color.White;
            this.txtExManerD01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExManerD01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExManerD01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExManerD01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExManerD01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExManerD01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExManerD01.Location = new System.Drawing.Point(280, 324);
            this.txtExManerD01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExManerD01.MaxLength = 32767;
            this.txtExManerD01.Name = "txtExManerD01";
            this.txtExManerD01.ReadOnly = false;
            this.txtExManerD01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExManerD01.Size = new System.Drawing.Size(287, 27);
            this.txtExManerD01.TabIndex = 12;
            this.txtExManerD01.text = "";
            this.txtExManerD01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExS12ResultD01
            // 
            this.txtExS12ResultD01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExS12ResultD01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExS12ResultD01.BackColor = System.Drawing.Color.White;
            this.txtExS12ResultD01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExS12ResultD01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExS12ResultD01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExS12ResultD01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExS12ResultD01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExS12ResultD01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExS12ResultD01.Location = new System.Drawing.Point(280, 289);
            this.txtExS12ResultD01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExS12ResultD01.MaxLength = 32767;
            this.txtExS12ResultD01.Name = "txtExS12ResultD01";
            this.txtExS12ResultD01.ReadOnly = false;
            this.txtExS12ResultD01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExS12ResultD01.Size = new System.Drawing.Size(287, 27);
            this.txtExS12ResultD01.TabIndex = 10;
            this.txtExS12ResultD01.text = "";
            this.txtExS12ResultD01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExManer01
            // 
            this.txtExManer01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExManer01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExManer01.BackColor = System.Drawing.Color.White;
            this.txtExManer01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExManer01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExManer01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExManer01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExManer01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExManer01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExManer01.Location = new System.Drawing.Point(575, 324);
            this.txtExManer01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExManer01.MaxLength = 32767;
            this.txtExManer01.Name = "txtExManer01";
            this.txtExManer01.ReadOnly = false;
            this.txtExManer01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExManer01.Size = new System.Drawing.Size(131, 27);
            this.txtExManer01.TabIndex = 11;
            this.txtExManer01.text = "";
            this.txtExManer01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExS12Result01
            // 
            this.txtExS12Result01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExS12Result01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExS12Result01.BackColor = System.Drawing.Color.White;
            this.txtExS12Result01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExS12Result01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExS12Result01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExS12Result01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExS12Result01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExS12Result01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExS12Result01.Location = new System.Drawing.Point(575, 289);
            this.txtExS12Result01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExS12Result01.MaxLength = 32767;
            this.txtExS12Result01.Name = "txtExS12Result01";
            this.txtExS12Result01.ReadOnly = false;
            this.txtExS12Result01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExS12Result01.Size = new System.Drawing.Size(131, 27);
            this.txtExS12Result01.TabIndex = 9;
            this.txtExS12Result01.text = "";
            this.txtExS12Result01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExSchoolYear01_Tifkit
            // 
            this.txtExSchoolYear01_Tifkit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExSchoolYear01_Tifkit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExSchoolYear01_Tifkit.BackColor = System.Drawing.Color.White;
            this.txtExSchoolYear01_Tifkit.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExSchoolYear01_Tifkit.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExSchoolYear01_Tifkit.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExSchoolYear01_Tifkit.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExSchoolYear01_Tifkit.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExSchoolYear01_Tifkit.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExSchoolYear01_Tifkit.Location = new System.Drawing.Point(36, 255);
            this.txtExSchoolYear01_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtExSchoolYear01_Tifkit.MaxLength = 32767;
            this.txtExSchoolYear01_Tifkit.Name = "txtExSchoolYear01_Tifkit";
            this.txtExSchoolYear01_Tifkit.ReadOnly = false;
            this.txtExSchoolYear01_Tifkit.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExSchoolYear01_Tifkit.Size = new System.Drawing.Size(388, 27);
            this.txtExSchoolYear01_Tifkit.TabIndex = 8;
            this.txtExSchoolYear01_Tifkit.text = "";
            this.txtExSchoolYear01_Tifkit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExADBDAT01_Tifkit
            // 
            this.txtExADBDAT01_Tifkit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADBDAT01_Tifkit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADBDAT01_Tifkit.BackColor = System.Drawing.Color.White;
            this.txtExADBDAT01_Tifkit.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADBDAT01_Tifkit.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADBDAT01_Tifkit.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADBDAT01_Tifkit.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADBDAT01_Tifkit.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADBDAT01_Tifkit.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADBDAT01_Tifkit.Location = new System.Drawing.Point(36, 186);
            this.txtExADBDAT01_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADBDAT01_Tifkit.MaxLength = 32767;
            this.txtExADBDAT01_Tifkit.Name = "txtExADBDAT01_Tifkit";
            this.txtExADBDAT01_Tifkit.ReadOnly = false;
            this.txtExADBDAT01_Tifkit.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADBDAT01_Tifkit.Size = new System.Drawing.Size(251, 27);
            this.txtExADBDAT01_Tifkit.TabIndex = 4;
            this.txtExADBDAT01_Tifkit.text = "";
            this.txtExADBDAT01_Tifkit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExABNAME01
            // 
            this.txtExABNAME01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExABNAME01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExABNAME01.BackColor = System.Drawing.Color.White;
            this.txtExABNAME01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExABNAME01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExABNAME01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExABNAME01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExABNAME01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExABNAME01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExABNAME01.Location = new System.Drawing.Point(295, 220);
            this.txtExABNAME01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExABNAME01.MaxLength = 32767;
            this.txtExABNAME01.Name = "txtExABNAME01";
            this.txtExABNAME01.ReadOnly = false;
            this.txtExABNAME01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExABNAME01.Size = new System.Drawing.Size(129, 27);
            this.txtExABNAME01.TabIndex = 6;
            this.txtExABNAME01.text = "";
            this.txtExABNAME01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExADBDAT01
            // 
            this.txtExADBDAT01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADBDAT01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADBDAT01.BackColor = System.Drawing.Color.White;
            this.txtExADBDAT01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADBDAT01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADBDAT01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADBDAT01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADBDAT01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADBDAT01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADBDAT01.Location = new System.Drawing.Point(295, 186);
            this.txtExADBDAT01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADBDAT01.MaxLength = 32767;
            this.txtExADBDAT01.Name = "txtExADBDAT01";
            this.txtExADBDAT01.ReadOnly = false;
            this.txtExADBDAT01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADBDAT01.Size = new System.Drawing.Size(129, 27);
            this.txtExADBDAT01.TabIndex = 3;
            this.txtExADBDAT01.text = "";
            this.txtExADBDAT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExAANAMA01
            // 
            this.txtExAANAMA01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAANAMA01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAANAMA01.BackColor = System.Drawing.Color.White;
            this.txtExAANAMA01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExAANAMA01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAANAMA01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAANAMA01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExAANAMA01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExAANAMA01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExAANAMA01.Location = new System.Drawing.Point(483, 220);
            this.txtExAANAMA01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExAANAMA01.MaxLength = 32767;
            this.txtExAANAMA01.Name = "txtExAANAMA01";
            this.txtExAANAMA01.ReadOnly = false;
            this.txtExAANAMA01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAANAMA01.Size = new System.Drawing.Size(223, 27);
            this.txtExAANAMA01.TabIndex = 5;
            this.txtExAANAMA01.text = "";
            this.txtExAANAMA01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExSchoolYear01
            // 
            this.txtExSchoolYear01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExSchoolYear01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExSchoolYear01.BackColor = System.Drawing.Color.White;
            this.txtExSchoolYear01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExSchoolYear01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExSchoolYear01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExSchoolYear01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExSchoolYear01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExSchoolYear01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExSchoolYear01.Location = new System.Drawing.Point(483, 255);
            this.txtExSchoolYear01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExSchoolYear01.MaxLength = 32767;
            this.txtExSchoolYear01.Name = "txtExSchoolYear01";
            this.txtExSchoolYear01.ReadOnly = false;
            this.txtExSchoolYear01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExSchoolYear01.Size = new System.Drawing.Size(223, 27);
            this.txtExSchoolYear01.TabIndex = 7;
            this.txtExSchoolYear01.text = "";
            this.txtExSchoolYear01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExADBPLA01
            // 
            this.txtExADBPLA01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADBPLA01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADBPLA01.BackColor = System.Drawing.Color.White;
            this.txtExADBPLA01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADBPLA01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADBPLA01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADBPLA01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADBPLA01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADBPLA01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADBPLA01.Location = new System.Drawing.Point(483, 186);
            this.txtExADBPLA01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADBPLA01.MaxLength = 32767;
            this.txtExADBPLA01.Name = "txtExADBPLA01";
            this.txtExADBPLA01.ReadOnly = false;
            this.txtExADBPLA01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADBPLA01.Size = new System.Drawing.Size(223, 27);
            this.txtExADBPLA01.TabIndex = 2;
            this.txtExADBPLA01.text = "";
            this.txtExADBPLA01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExADCENU01
            // 
            this.txtExADCENU01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADCENU01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADCENU01.BackColor = System.Drawing.Color.White;
            this.txtExADCENU01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADCENU01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADCENU01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADCENU01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADCENU01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADCENU01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADCENU01.Location = new System.Drawing.Point(471, 411);
            this.txtExADCENU01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADCENU01.MaxLength = 32767;
            this.txtExADCENU01.Name = "txtExADCENU01";
            this.txtExADCENU01.ReadOnly = false;
            this.txtExADCENU01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADCENU01.Size = new System.Drawing.Size(235, 27);
            this.txtExADCENU01.TabIndex = 13;
            this.txtExADCENU01.text = "";
            this.txtExADCENU01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExStudName01
            // 
            this.txtExStudName01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExStudName01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExStudName01.BackColor = System.Drawing.Color.White;
            this.txtExStudName01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExStudName01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExStudName01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExStudName01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExStudName01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExStudName01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExStudName01.Location = new System.Drawing.Point(36, 151);
            this.txtExStudName01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExStudName01.MaxLength = 32767;
            this.txtExStudName01.Name = "txtExStudName01";
            this.txtExStudName01.ReadOnly = false;
            this.txtExStudName01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExStudName01.Size = new System.Drawing.Size(220, 27);
            this.txtExStudName01.TabIndex = 1;
            this.txtExStudName01.text = "";
            this.txtExStudName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExSchoolName01
            // 
            this.txtExSchoolName01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExSchoolName01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExSchoolName01.BackColor = System.Drawing.Color.White;
            this.txtExSchoolName01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExSchoolName01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExSchoolName01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExSchoolName01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExSchoolName01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExSchoolName01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExSchoolName01.Location = new System.Drawing.Point(483, 151);
            this.txtExSchoolName01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExSchoolName01.MaxLength = 32767;
            this.txtExSchoolName01.Name = "txtExSchoolName01";
            this.txtExSchoolName01.ReadOnly = false;
            this.txtExSchoolName01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExSchoolName01.Size = new System.Drawing.Size(223, 27);
            this.txtExSchoolName01.TabIndex = 0;
            this.txtExSchoolName01.text = "";
            this.txtExSchoolName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExADNPAS01
            // 
            this.txtExADNPAS01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADNPAS01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADNPAS01.BackColor = System.Drawing.Color.White;
            this.txtExADNPAS01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADNPAS01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADNPAS01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADNPAS01.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS01.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS01.Location = new System.Drawing.Point(36, 33);
            this.txtExADNPAS01.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADNPAS01.MaxLength = 32767;
            this.txtExADNPAS01.Name = "txtExADNPAS01";
            this.txtExADNPAS01.ReadOnly = false;
            this.txtExADNPAS01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADNPAS01.Size = new System.Drawing.Size(108, 27);
            this.txtExADNPAS01.TabIndex = 120;
            this.txtExADNPAS01.text = "";
            this.txtExADNPAS01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label100
            // 
            this.label100.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.ForeColor = System.Drawing.Color.SlateGray;
            this.label100.Location = new System.Drawing.Point(747, 114);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(121, 17);
            this.label100.TabIndex = 119;
            this.label100.Text = "معلومات عن التلميذ";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator2.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator2.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator2.TabIndex = 118;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(713, 415);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 17);
            this.label21.TabIndex = 12;
            this.label21.Text = "رقم الترشيح";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label98
            // 
            this.label98.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.ForeColor = System.Drawing.Color.SlateGray;
            this.label98.Location = new System.Drawing.Point(747, 369);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(119, 17);
            this.label98.TabIndex = 117;
            this.label98.Text = "الشهادة المتوسطة";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator1.Location = new System.Drawing.Point(36, 382);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator1.TabIndex = 116;
            // 
            // lblManer01
            // 
            this.lblManer01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblManer01.AutoSize = true;
            this.lblManer01.BackColor = System.Drawing.Color.Transparent;
            this.lblManer01.Location = new System.Drawing.Point(709, 330);
            this.lblManer01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManer01.Name = "lblManer01";
            this.lblManer01.Size = new System.Drawing.Size(82, 17);
            this.lblManer01.TabIndex = 11;
            this.lblManer01.Text = "وكانت اخلاقه";
            this.lblManer01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKan01
            // 
            this.lblKan01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblKan01.AutoSize = true;
            this.lblKan01.BackColor = System.Drawing.Color.Transparent;
            this.lblKan01.Location = new System.Drawing.Point(713, 303);
            this.lblKan01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKan01.Name = "lblKan01";
            this.lblKan01.Size = new System.Drawing.Size(34, 17);
            this.lblKan01.TabIndex = 16;
            this.lblKan01.Text = "وكان";
            this.lblKan01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl01L0403
            // 
            this.lbl01L0403.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl01L0403.AutoSize = true;
            this.lbl01L0403.BackColor = System.Drawing.Color.Transparent;
            this.lbl01L0403.Location = new System.Drawing.Point(713, 251);
            this.lbl01L0403.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl01L0403.Name = "lbl01L0403";
            this.lbl01L0403.Size = new System.Drawing.Size(91, 17);
            this.lbl01L0403.TabIndex = 68;
            this.lbl01L0403.Text = "للعام الدراسي";
            // 
            // lblAANAMA01
            // 
            this.lblAANAMA01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAANAMA01.AutoSize = true;
            this.lblAANAMA01.BackColor = System.Drawing.Color.Transparent;
            this.lblAANAMA01.Location = new System.Drawing.Point(713, 219);
            this.lblAANAMA01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAANAMA01.Name = "lblAANAMA01";
            this.lblAANAMA01.Size = new System.Drawing.Size(173, 17);
            this.lblAANAMA01.TabIndex = 64;
            this.lblAANAMA01.Text = "انهى دراسة السنة المنهجية";
            this.lblAANAMA01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl01L0401
            // 
            this.lbl01L0401.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl01L0401.AutoSize = true;
            this.lbl01L0401.BackColor = System.Drawing.Color.Transparent;
            this.lbl01L0401.Location = new System.Drawing.Point(432, 219);
            this.lbl01L0401.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl01L0401.Name = "lbl01L0401";
            this.lbl01L0401.Size = new System.Drawing.Size(36, 17);
            this.lbl01L0401.TabIndex = 65;
            this.lbl01L0401.Text = "الفرع";
            // 
            // lbl01L0203
            // 
            this.lbl01L0203.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl01L0203.AutoSize = true;
            this.lbl01L0203.Location = new System.Drawing.Point(432, 187);
            this.lbl01L0203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl01L0203.Name = "lbl01L0203";
            this.lbl01L0203.Size = new System.Drawing.Size(40, 17);
            this.lbl01L0203.TabIndex = 55;
            this.lbl01L0203.Text = "بتاريخ";
            // 
            // lblADBPLA01
            // 
            this.lblADBPLA01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblADBPLA01.AutoSize = true;
            this.lblADBPLA01.Location = new System.Drawing.Point(713, 187);
            this.lblADBPLA01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA01.Name = "lblADBPLA01";
            this.lblADBPLA01.Size = new System.Drawing.Size(71, 17);
            this.lblADBPLA01.TabIndex = 54;
            this.lblADBPLA01.Text = "المولود في";
            this.lblADBPLA01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStudName01
            // 
            this.lblStudName01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStudName01.AutoSize = true;
            this.lblStudName01.Location = new System.Drawing.Point(264, 155);
            this.lblStudName01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName01.Name = "lblStudName01";
            this.lblStudName01.Size = new System.Drawing.Size(177, 17);
            this.lblStudName01.TabIndex = 50;
            this.lblStudName01.Text = "من يهمه الامر علما ان التلميذ";
            this.lblStudName01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeanD01
            // 
            this.lblDeanD01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDeanD01.AutoSize = true;
            this.lblDeanD01.Location = new System.Drawing.Point(709, 155);
            this.lblDeanD01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeanD01.Name = "lblDeanD01";
            this.lblDeanD01.Size = new System.Drawing.Size(70, 17);
            this.lblDeanD01.TabIndex = 49;
            this.lblDeanD01.Text = "تفيد ادارة :";
            // 
            // tbc02
            // 
            this.tbc02.BackColor = System.Drawing.Color.White;
            this.tbc02.Controls.Add(this.gBoxEx02);
            this.tbc02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbc02.Location = new System.Drawing.Point(4, 24);
            this.tbc02.Margin = new System.Windows.Forms.Padding(0);
            this.tbc02.Name = "tbc02";
            this.tbc02.Size = new System.Drawing.Size(1549, 586);
            this.tbc02.TabIndex = 2;
            this.tbc02.Text = "شهادة رسمية";
            // 
            // gBoxEx02
            // 
            this.gBoxEx02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gBoxEx02.BackgroundColor = System.Drawing.Color.White;
            this.gBoxEx02.BackgroundGradientColor = System.Drawing.Color.Moccasin;
            this.gBoxEx02.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.gBoxEx02.BorderColor = System.Drawing.Color.SteelBlue;
            this.gBoxEx02.BorderThickness = 1F;
            this.gBoxEx02.Controls.Add(this.txtExADNPAS02);
            this.gBoxEx02.Controls.Add(this.txtExAla02);
            this.gBoxEx02.Controls.Add(this.txtManerD02);
            this.gBoxEx02.Controls.Add(this.txtExNum02);
            this.gBoxEx02.Controls.Add(this.txtManer02);
            this.gBoxEx02.Controls.Add(this.label8);
            this.gBoxEx02.Controls.Add(this.lblManer02);
            this.gBoxEx02.Controls.Add(this.lineSeparator5);
            this.gBoxEx02.Controls.Add(this.txtSchoolYear02_Tifkit);
            this.gBoxEx02.Controls.Add(this.label105);
            this.gBoxEx02.Controls.Add(this.txtSchoolYear02);
            this.gBoxEx02.Controls.Add(this.lineSeparator6);
            this.gBoxEx02.Controls.Add(this.label20);

        }
    }
}
