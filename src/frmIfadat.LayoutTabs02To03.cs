/*
 * Sets positions, sizes, styles and captions for three form tabs' group boxes and adds their child
 * controls.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

using cs_UserControls;

namespace BelvaVia {
    public partial class frmIfadat : Form {
        /// <summary>
        /// Also wires chkADRECD03's CheckedChanged handler; dtpADRECD03 starts hidden.
        /// </summary>
        private void InitializeComponentPart3() {
            // 
            // gBoxEx02
            // 
            this.gBoxEx02.Controls.Add(this.label116);
            this.gBoxEx02.Controls.Add(this.txtABNAME02);
            this.gBoxEx02.Controls.Add(this.label117);
            this.gBoxEx02.Controls.Add(this.txtAANAMA02);
            this.gBoxEx02.Controls.Add(this.txtSchoolName02);
            this.gBoxEx02.Controls.Add(this.lblAANAMA02);
            this.gBoxEx02.Controls.Add(this.label22);
            this.gBoxEx02.Controls.Add(this.label24);
            this.gBoxEx02.Controls.Add(this.lblStudName02);
            this.gBoxEx02.Controls.Add(this.txtADBDAT02_Tifkit);
            this.gBoxEx02.Controls.Add(this.txtStudName02);
            this.gBoxEx02.Controls.Add(this.txtADBDAT02);
            this.gBoxEx02.Controls.Add(this.lblADBPLA02);
            this.gBoxEx02.Controls.Add(this.txtADBPLA02);
            this.gBoxEx02.Controls.Add(this.label19);
            this.gBoxEx02.CustomGroupBoxColor = Color.White;
            this.gBoxEx02.GroupImage = null;
            this.gBoxEx02.GroupTitle = "إفادة الشهادة رسمية";
            this.gBoxEx02.Location = new System.Drawing.Point(309, 12);
            this.gBoxEx02.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxEx02.Name = "gBoxEx02";
            this.gBoxEx02.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxEx02.PaintGroupBox = false;
            this.gBoxEx02.RoundCorners = 10;
            this.gBoxEx02.ShadowColor = System.Drawing.Color.DarkGray;
            this.gBoxEx02.ShadowControl = false;
            this.gBoxEx02.ShadowThickness = 3;
            this.gBoxEx02.Size = new System.Drawing.Size(919, 501);
            this.gBoxEx02.TabIndex = 123;
            this.gBoxEx02.TabStop = false;
            // 
            // txtExADNPAS02
            // 
            this.txtExADNPAS02.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADNPAS02.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADNPAS02.BackColor = System.Drawing.Color.White;
            this.txtExADNPAS02.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADNPAS02.BorderColor_E = Color.SteelBlue;
            this.txtExADNPAS02.BorderColor_F = Color.DarkSalmon;
            this.txtExADNPAS02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADNPAS02.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS02.ForeColor_Ex = Color.SteelBlue;
            this.txtExADNPAS02.Location = new System.Drawing.Point(36, 62);
            this.txtExADNPAS02.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADNPAS02.MaxLength = 32767;
            this.txtExADNPAS02.Name = "txtExADNPAS02";
            this.txtExADNPAS02.ReadOnly = false;
            this.txtExADNPAS02.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADNPAS02.Size = new System.Drawing.Size(108, 27);
            this.txtExADNPAS02.TabIndex = 120;
            this.txtExADNPAS02.text = "";
            this.txtExADNPAS02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExAla02
            // 
            this.txtExAla02.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAla02.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAla02.BackColor = System.Drawing.Color.White;
            this.txtExAla02.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExAla02.BorderColor_E = Color.SteelBlue;
            this.txtExAla02.BorderColor_F = Color.DarkSalmon;
            this.txtExAla02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExAla02.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExAla02.ForeColor_Ex = Color.SteelBlue;
            this.txtExAla02.Location = new System.Drawing.Point(483, 62);
            this.txtExAla02.Margin = new System.Windows.Forms.Padding(4);
            this.txtExAla02.MaxLength = 32767;
            this.txtExAla02.Name = "txtExAla02";
            this.txtExAla02.ReadOnly = false;
            this.txtExAla02.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAla02.Size = new System.Drawing.Size(67, 27);
            this.txtExAla02.TabIndex = 1;
            this.txtExAla02.text = "";
            this.txtExAla02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtManerD02
            // 
            this.txtManerD02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManerD02.BackColor = System.Drawing.SystemColors.Window;
            this.txtManerD02.Location = new System.Drawing.Point(137, 374);
            this.txtManerD02.Margin = new System.Windows.Forms.Padding(4);
            this.txtManerD02.Name = "txtManerD02";
            this.txtManerD02.ReadOnly = true;
            this.txtManerD02.Size = new System.Drawing.Size(285, 24);
            this.txtManerD02.TabIndex = 82;
            // 
            // txtExNum02
            // 
            this.txtExNum02.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExNum02.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExNum02.BackColor = System.Drawing.Color.White;
            this.txtExNum02.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExNum02.BorderColor_E = Color.SteelBlue;
            this.txtExNum02.BorderColor_F = Color.DarkSalmon;
            this.txtExNum02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExNum02.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExNum02.ForeColor_Ex = Color.SteelBlue;
            this.txtExNum02.Location = new System.Drawing.Point(583, 62);
            this.txtExNum02.Margin = new System.Windows.Forms.Padding(4);
            this.txtExNum02.MaxLength = 32767;
            this.txtExNum02.Name = "txtExNum02";
            this.txtExNum02.ReadOnly = false;
            this.txtExNum02.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExNum02.Size = new System.Drawing.Size(123, 27);
            this.txtExNum02.TabIndex = 0;
            this.txtExNum02.text = "";
            this.txtExNum02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtManer02
            // 
            this.txtManer02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManer02.Location = new System.Drawing.Point(483, 374);
            this.txtManer02.Margin = new System.Windows.Forms.Padding(4);
            this.txtManer02.Name = "txtManer02";
            this.txtManer02.Size = new System.Drawing.Size(221, 24);
            this.txtManer02.TabIndex = 80;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.SlateGray;
            this.label8.Location = new System.Drawing.Point(747, 114);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 17);
            this.label8.TabIndex = 119;
            this.label8.Text = "معلومات عن التلميذ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblManer02
            // 
            this.lblManer02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManer02.AutoSize = true;
            this.lblManer02.BackColor = System.Drawing.Color.Transparent;
            this.lblManer02.Location = new System.Drawing.Point(713, 378);
            this.lblManer02.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManer02.Name = "lblManer02";
            this.lblManer02.Size = new System.Drawing.Size(82, 17);
            this.lblManer02.TabIndex = 81;
            this.lblManer02.Text = "وكانت اخلاقه";
            this.lblManer02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator5
            // 
            this.lineSeparator5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator5.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator5.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator5.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator5.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator5.Name = "lineSeparator5";
            this.lineSeparator5.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator5.TabIndex = 118;
            // 
            // txtSchoolYear02_Tifkit
            // 
            this.txtSchoolYear02_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSchoolYear02_Tifkit.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolYear02_Tifkit.Location = new System.Drawing.Point(36, 247);
            this.txtSchoolYear02_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear02_Tifkit.Name = "txtSchoolYear02_Tifkit";
            this.txtSchoolYear02_Tifkit.Size = new System.Drawing.Size(387, 24);
            this.txtSchoolYear02_Tifkit.TabIndex = 79;
            // 
            // label105
            // 
            this.label105.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.ForeColor = System.Drawing.Color.SlateGray;
            this.label105.Location = new System.Drawing.Point(747, 332);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(76, 17);
            this.label105.TabIndex = 117;
            this.label105.Text = "وضع التلميذ";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSchoolYear02
            // 
            this.txtSchoolYear02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSchoolYear02.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolYear02.Location = new System.Drawing.Point(483, 247);
            this.txtSchoolYear02.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear02.Name = "txtSchoolYear02";
            this.txtSchoolYear02.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolYear02.TabIndex = 78;
            // 
            // lineSeparator6
            // 
            this.lineSeparator6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator6.Location = new System.Drawing.Point(36, 345);
            this.lineSeparator6.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator6.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator6.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator6.Name = "lineSeparator6";
            this.lineSeparator6.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator6.TabIndex = 116;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(713, 251);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 17);
            this.label20.TabIndex = 77;
            this.label20.Text = "للعام الدراسي";
            // 
            // label116
            // 
            this.label116.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label116.Location = new System.Drawing.Point(557, 66);
            this.label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(17, 21);
            this.label116.TabIndex = 47;
            this.label116.Text = "/";
            // 
            // txtABNAME02
            // 
            this.txtABNAME02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtABNAME02.BackColor = System.Drawing.SystemColors.Window;
            this.txtABNAME02.Location = new System.Drawing.Point(295, 215);
            this.txtABNAME02.Margin = new System.Windows.Forms.Padding(4);
            this.txtABNAME02.Name = "txtABNAME02";
            this.txtABNAME02.Size = new System.Drawing.Size(128, 24);
            this.txtABNAME02.TabIndex = 76;
            // 
            // label117
            // 
            this.label117.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label117.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label117.Location = new System.Drawing.Point(713, 64);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(78, 20);
            this.label117.TabIndex = 46;
            this.label117.Text = "رقم الصادر:";
            // 
            // txtAANAMA02
            // 
            this.txtAANAMA02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAMA02.BackColor = System.Drawing.SystemColors.Window;
            this.txtAANAMA02.Location = new System.Drawing.Point(483, 215);
            this.txtAANAMA02.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA02.Name = "txtAANAMA02";
            this.txtAANAMA02.Size = new System.Drawing.Size(221, 24);
            this.txtAANAMA02.TabIndex = 75;
            // 
            // txtSchoolName02
            // 
            this.txtSchoolName02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSchoolName02.BackColor = System.Drawing.SystemColors.Window;
            this.txtSchoolName02.Location = new System.Drawing.Point(483, 151);
            this.txtSchoolName02.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName02.Name = "txtSchoolName02";
            this.txtSchoolName02.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolName02.TabIndex = 64;
            // 
            // lblAANAMA02
            // 
            this.lblAANAMA02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAANAMA02.AutoSize = true;
            this.lblAANAMA02.BackColor = System.Drawing.Color.Transparent;
            this.lblAANAMA02.Location = new System.Drawing.Point(713, 219);
            this.lblAANAMA02.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAANAMA02.Name = "lblAANAMA02";
            this.lblAANAMA02.Size = new System.Drawing.Size(173, 17);
            this.lblAANAMA02.TabIndex = 73;
            this.lblAANAMA02.Text = "انهى دراسة السنة المنهجية";
            this.lblAANAMA02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(713, 155);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 17);
            this.label22.TabIndex = 62;
            this.label22.Text = "تفيد ادارة:";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(432, 219);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 17);
            this.label24.TabIndex = 74;
            this.label24.Text = "الفرع";
            // 
            // lblStudName02
            // 
            this.lblStudName02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStudName02.AutoSize = true;
            this.lblStudName02.Location = new System.Drawing.Point(264, 155);
            this.lblStudName02.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName02.Name = "lblStudName02";
            this.lblStudName02.Size = new System.Drawing.Size(177, 17);
            this.lblStudName02.TabIndex = 63;
            this.lblStudName02.Text = "من يهمه الامر علما ان التلميذ";
            this.lblStudName02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADBDAT02_Tifkit
            // 
            this.txtADBDAT02_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADBDAT02_Tifkit.BackColor = System.Drawing.SystemColors.Window;
            this.txtADBDAT02_Tifkit.Location = new System.Drawing.Point(36, 183);
            this.txtADBDAT02_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT02_Tifkit.Name = "txtADBDAT02_Tifkit";
            this.txtADBDAT02_Tifkit.Size = new System.Drawing.Size(249, 24);
            this.txtADBDAT02_Tifkit.TabIndex = 70;
            // 
            // txtStudName02
            // 
            this.txtStudName02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStudName02.BackColor = System.Drawing.SystemColors.Window;
            this.txtStudName02.Location = new System.Drawing.Point(36, 151);
            this.txtStudName02.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName02.Name = "txtStudName02";
            this.txtStudName02.Size = new System.Drawing.Size(219, 24);
            this.txtStudName02.TabIndex = 65;
            // 
            // txtADBDAT02
            // 
            this.txtADBDAT02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADBDAT02.BackColor = System.Drawing.SystemColors.Window;
            this.txtADBDAT02.Location = new System.Drawing.Point(295, 183);
            this.txtADBDAT02.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT02.Name = "txtADBDAT02";
            this.txtADBDAT02.Size = new System.Drawing.Size(128, 24);
            this.txtADBDAT02.TabIndex = 69;
            // 
            // lblADBPLA02
            // 
            this.lblADBPLA02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblADBPLA02.AutoSize = true;
            this.lblADBPLA02.Location = new System.Drawing.Point(713, 187);
            this.lblADBPLA02.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA02.Name = "lblADBPLA02";
            this.lblADBPLA02.Size = new System.Drawing.Size(71, 17);
            this.lblADBPLA02.TabIndex = 66;
            this.lblADBPLA02.Text = "المولود في";
            this.lblADBPLA02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtADBPLA02
            // 
            this.txtADBPLA02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADBPLA02.BackColor = System.Drawing.SystemColors.Window;
            this.txtADBPLA02.Location = new System.Drawing.Point(483, 183);
            this.txtADBPLA02.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBPLA02.Name = "txtADBPLA02";
            this.txtADBPLA02.Size = new System.Drawing.Size(221, 24);
            this.txtADBPLA02.TabIndex = 68;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(432, 187);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 17);
            this.label19.TabIndex = 67;
            this.label19.Text = "بتاريخ";
		    // 
		    // tbc03
		    // 
		    this.tbc03.BackColor = System.Drawing.Color.White;
		    this.tbc03.Controls.Add(this.gBoxEx03);
		    this.tbc03.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.tbc03.Location = new System.Drawing.Point(4, 24);
		    this.tbc03.Margin = new System.Windows.Forms.Padding(4);
		    this.tbc03.Name = "tbc03";
		    this.tbc03.Size = new System.Drawing.Size(1549, 586);
		    this.tbc03.TabIndex = 3;
		    this.tbc03.Text = "متابعة الدراسة";
		    // 
		    // gBoxEx03
		    // 
		    this.gBoxEx03.Anchor = System.Windows.Forms.AnchorStyles.None;
		    this.gBoxEx03.BackgroundColor = System.Drawing.Color.White;
		    this.gBoxEx03.BackgroundGradientColor = System.Drawing.Color.Moccasin;
		    this.gBoxEx03.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
		    this.gBoxEx03.BorderColor = System.Drawing.Color.DarkGray;
		    this.gBoxEx03.BorderThickness = 1F;
		    this.gBoxEx03.Controls.Add(this.txtMarkazTarbawiNumb03);
		    this.gBoxEx03.Controls.Add(this.label127);
		    this.gBoxEx03.Controls.Add(this.txtADTARB03);
		    this.gBoxEx03.Controls.Add(this.label128);
		    this.gBoxEx03.Controls.Add(this.txtSchoolYear03);
		    this.gBoxEx03.Controls.Add(this.txtAANAMA03);
		    this.gBoxEx03.Controls.Add(this.txtADBPLA03);
		    this.gBoxEx03.Controls.Add(this.txtSchoolName03);
		    this.gBoxEx03.Controls.Add(this.pnlADRECN03);
		    this.gBoxEx03.Controls.Add(this.pnlRakemSader03);
		    this.gBoxEx03.Controls.Add(this.label7);
		    this.gBoxEx03.Controls.Add(this.lineSeparator4);
		    this.gBoxEx03.Controls.Add(this.txtExADNPAS03);
		    this.gBoxEx03.Controls.Add(this.label101);
		    this.gBoxEx03.Controls.Add(this.lineSeparator3);
		    this.gBoxEx03.Controls.Add(this.txtContinue03);
		    this.gBoxEx03.Controls.Add(this.txtSchoolYear03_Tifkit);
		    this.gBoxEx03.Controls.Add(this.label28);
		    this.gBoxEx03.Controls.Add(this.txtABNAME03);
		    this.gBoxEx03.Controls.Add(this.lblAANAMA03);
		    this.gBoxEx03.Controls.Add(this.label32);
		    this.gBoxEx03.Controls.Add(this.txtADBDAT03_Tifkit);
		    this.gBoxEx03.Controls.Add(this.txtADBDAT03);
		    this.gBoxEx03.Controls.Add(this.label23);
		    this.gBoxEx03.Controls.Add(this.lblADBPLA03);
		    this.gBoxEx03.Controls.Add(this.txtStudName03);
		    this.gBoxEx03.Controls.Add(this.lblStudName03);
		    this.gBoxEx03.Controls.Add(this.lblDeanD03);
		    this.gBoxEx03.CustomGroupBoxColor = System.Drawing.Color.White;
		    this.gBoxEx03.GroupImage = null;
		    this.gBoxEx03.GroupTitle = "إفادة متابعة الدراسة";
		    this.gBoxEx03.Location = new System.Drawing.Point(309, 12);
		    this.gBoxEx03.Margin = new System.Windows.Forms.Padding(4);
		    this.gBoxEx03.Name = "gBoxEx03";
		    this.gBoxEx03.Padding = new System.Windows.Forms.Padding(4);
		    this.gBoxEx03.PaintGroupBox = false;
		    this.gBoxEx03.RoundCorners = 10;
		    this.gBoxEx03.ShadowColor = System.Drawing.Color.DarkGray;
		    this.gBoxEx03.ShadowControl = false;
		    this.gBoxEx03.ShadowThickness = 3;
		    this.gBoxEx03.Size = new System.Drawing.Size(919, 501);
		    this.gBoxEx03.TabIndex = 0;
		    this.gBoxEx03.TabStop = false;
		    this.gBoxEx03.Text = "groupBoxEx2";
		    // 
		    // txtMarkazTarbawiNumb03
		    // 
		    this.txtMarkazTarbawiNumb03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtMarkazTarbawiNumb03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtMarkazTarbawiNumb03.BackColor = System.Drawing.Color.White;
		    this.txtMarkazTarbawiNumb03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtMarkazTarbawiNumb03.BorderColor_E = Color.SteelBlue;
		    this.txtMarkazTarbawiNumb03.BorderColor_F = Color.DarkSalmon;
		    this.txtMarkazTarbawiNumb03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtMarkazTarbawiNumb03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
		    this.txtMarkazTarbawiNumb03.Location = new System.Drawing.Point(36, 92);
		    this.txtMarkazTarbawiNumb03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtMarkazTarbawiNumb03.MaxLength = 32767;
		    this.txtMarkazTarbawiNumb03.Name = "txtMarkazTarbawiNumb03";
		    this.txtMarkazTarbawiNumb03.ReadOnly = false;
		    this.txtMarkazTarbawiNumb03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtMarkazTarbawiNumb03.Size = new System.Drawing.Size(139, 27);
		    this.txtMarkazTarbawiNumb03.TabIndex = 360;
		    this.txtMarkazTarbawiNumb03.text = "";
		    this.txtMarkazTarbawiNumb03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    // 
		    // label127
		    // 
		    this.label127.Anchor = System.Windows.Forms.AnchorStyles.None;
		    this.label127.AutoSize = true;
		    this.label127.Location = new System.Drawing.Point(179, 96);
		    this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.label127.Name = "label127";
		    this.label127.Size = new System.Drawing.Size(157, 17);
		    this.label127.TabIndex = 359;
		    this.label127.Text = "رقم المركز التربوي للبحوث";
		    this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // txtADTARB03
		    // 
		    this.txtADTARB03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtADTARB03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtADTARB03.BackColor = System.Drawing.Color.White;
		    this.txtADTARB03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtADTARB03.BorderColor_E = Color.SteelBlue;
		    this.txtADTARB03.BorderColor_F = Color.DarkSalmon;
		    this.txtADTARB03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtADTARB03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
		    this.txtADTARB03.Location = new System.Drawing.Point(36, 62);
		    this.txtADTARB03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtADTARB03.MaxLength = 32767;
		    this.txtADTARB03.Name = "txtADTARB03";
		    this.txtADTARB03.ReadOnly = false;
		    this.txtADTARB03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtADTARB03.Size = new System.Drawing.Size(139, 27);
		    this.txtADTARB03.TabIndex = 358;
		    this.txtADTARB03.text = "";
		    this.txtADTARB03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    // 
		    // label128
		    // 
		    this.label128.Anchor = System.Windows.Forms.AnchorStyles.None;
		    this.label128.AutoSize = true;
		    this.label128.Location = new System.Drawing.Point(179, 65);
		    this.label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.label128.Name = "label128";
		    this.label128.Size = new System.Drawing.Size(205, 17);
		    this.label128.TabIndex = 357;
		    this.label128.Text = "رقم التلميذ بالمركز التربوي للبحوث";
		    this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // txtSchoolYear03
		    // 
		    this.txtSchoolYear03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtSchoolYear03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtSchoolYear03.BackColor = System.Drawing.Color.White;
		    this.txtSchoolYear03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtSchoolYear03.BorderColor_E = Color.SteelBlue;
		    this.txtSchoolYear03.BorderColor_F = Color.DarkSalmon;
		    this.txtSchoolYear03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtSchoolYear03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
		    this.txtSchoolYear03.Location = new System.Drawing.Point(483, 244);
		    this.txtSchoolYear03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtSchoolYear03.MaxLength = 32767;
		    this.txtSchoolYear03.Name = "txtSchoolYear03";
		    this.txtSchoolYear03.ReadOnly = false;
		    this.txtSchoolYear03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtSchoolYear03.Size = new System.Drawing.Size(223, 27);
		    this.txtSchoolYear03.TabIndex = 3;
		    this.txtSchoolYear03.text = "";
		    this.txtSchoolYear03.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    // 
		    // txtAANAMA03
		    // 
		    this.txtAANAMA03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtAANAMA03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtAANAMA03.BackColor = System.Drawing.Color.White;
		    this.txtAANAMA03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtAANAMA03.BorderColor_E = Color.SteelBlue;
		    this.txtAANAMA03.BorderColor_F = Color.DarkSalmon;
		    this.txtAANAMA03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtAANAMA03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
		    this.txtAANAMA03.Location = new System.Drawing.Point(483, 213);
		    this.txtAANAMA03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtAANAMA03.MaxLength = 32767;
		    this.txtAANAMA03.Name = "txtAANAMA03";
		    this.txtAANAMA03.ReadOnly = false;
		    this.txtAANAMA03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtAANAMA03.Size = new System.Drawing.Size(223, 27);
		    this.txtAANAMA03.TabIndex = 2;
		    this.txtAANAMA03.text = "";
		    this.txtAANAMA03.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    // 
		    // txtADBPLA03
		    // 
		    this.txtADBPLA03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtADBPLA03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtADBPLA03.BackColor = System.Drawing.Color.White;
		    this.txtADBPLA03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtADBPLA03.BorderColor_E = Color.SteelBlue;
		    this.txtADBPLA03.BorderColor_F = Color.DarkSalmon;
		    this.txtADBPLA03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtADBPLA03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
		    this.txtADBPLA03.Location = new System.Drawing.Point(483, 182);
		    this.txtADBPLA03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtADBPLA03.MaxLength = 32767;
		    this.txtADBPLA03.Name = "txtADBPLA03";
		    this.txtADBPLA03.ReadOnly = false;
		    this.txtADBPLA03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtADBPLA03.Size = new System.Drawing.Size(223, 27);
		    this.txtADBPLA03.TabIndex = 1;
		    this.txtADBPLA03.text = "";
		    this.txtADBPLA03.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    // 
		    // txtSchoolName03
		    // 
		    this.txtSchoolName03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtSchoolName03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtSchoolName03.BackColor = System.Drawing.Color.White;
		    this.txtSchoolName03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtSchoolName03.BorderColor_E = Color.SteelBlue;
		    this.txtSchoolName03.BorderColor_F = Color.DarkSalmon;
		    this.txtSchoolName03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtSchoolName03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
		    this.txtSchoolName03.Location = new System.Drawing.Point(483, 151);
		    this.txtSchoolName03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtSchoolName03.MaxLength = 32767;
		    this.txtSchoolName03.Name = "txtSchoolName03";
		    this.txtSchoolName03.ReadOnly = false;
		    this.txtSchoolName03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtSchoolName03.Size = new System.Drawing.Size(223, 27);
		    this.txtSchoolName03.TabIndex = 0;
		    this.txtSchoolName03.text = "";
		    this.txtSchoolName03.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    // 
		    // pnlADRECN03
		    // 
		    this.pnlADRECN03.Controls.Add(this.chkADRECD03);
		    this.pnlADRECN03.Controls.Add(this.dtpADRECD03);
		    this.pnlADRECN03.Controls.Add(this.label29);
		    this.pnlADRECN03.Controls.Add(this.lbl03L0601);
		    this.pnlADRECN03.Controls.Add(this.txtADRECN03);
		    this.pnlADRECN03.Location = new System.Drawing.Point(143, 400);
		    this.pnlADRECN03.Margin = new System.Windows.Forms.Padding(4);
		    this.pnlADRECN03.Name = "pnlADRECN03";
		    this.pnlADRECN03.Size = new System.Drawing.Size(608, 60);
		    this.pnlADRECN03.TabIndex = 309;
		    // 
		    // chkADRECD03
		    // 
		    this.chkADRECD03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.chkADRECD03.AutoSize = true;
		    this.chkADRECD03.Location = new System.Drawing.Point(263, 12);
		    this.chkADRECD03.Margin = new System.Windows.Forms.Padding(4);
		    this.chkADRECD03.Name = "chkADRECD03";
		    this.chkADRECD03.Size = new System.Drawing.Size(18, 17);
		    this.chkADRECD03.TabIndex = 297;
		    this.chkADRECD03.UseVisualStyleBackColor = true;
		    this.chkADRECD03.CheckedChanged += new System.EventHandler(this.chkADRECD03_CheckedChanged);
		    // 
		    // dtpADRECD03
		    // 
		    this.dtpADRECD03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.dtpADRECD03.CustomFormat = "yyyy-MM-dd";
		    this.dtpADRECD03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		    this.dtpADRECD03.Location = new System.Drawing.Point(141, 9);
		    this.dtpADRECD03.Margin = new System.Windows.Forms.Padding(4);
		    this.dtpADRECD03.Name = "dtpADRECD03";
		    this.dtpADRECD03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		    this.dtpADRECD03.Size = new System.Drawing.Size(111, 24);
		    this.dtpADRECD03.TabIndex = 13;
		    this.dtpADRECD03.Visible = false;
		    // 
		    // label29
		    // 
		    this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.label29.AutoSize = true;
		    this.label29.BackColor = System.Drawing.Color.Transparent;
		    this.label29.Location = new System.Drawing.Point(289, 12);
		    this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.label29.Name = "label29";
		    this.label29.Size = new System.Drawing.Size(40, 17);
		    this.label29.TabIndex = 288;
		    this.label29.Text = "بتاريخ";
		    this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // lbl03L0601
		    // 
		    this.lbl03L0601.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lbl03L0601.AutoSize = true;
		    this.lbl03L0601.BackColor = System.Drawing.Color.Transparent;
		    this.lbl03L0601.Location = new System.Drawing.Point(571, 12);
		    this.lbl03L0601.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.lbl03L0601.Name = "lbl03L0601";
		    this.lbl03L0601.Size = new System.Drawing.Size(29, 17);
		    this.lbl03L0601.TabIndex = 287;
		    this.lbl03L0601.Text = "رقم";
		    this.lbl03L0601.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtADRECN03
		    // 
		    this.txtADRECN03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.txtADRECN03.Location = new System.Drawing.Point(340, 9);
		    this.txtADRECN03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtADRECN03.Name = "txtADRECN03";
		    this.txtADRECN03.Size = new System.Drawing.Size(221, 24);
		    this.txtADRECN03.TabIndex = 12;
		    // 
		    // pnlRakemSader03
		    // 
		    this.pnlRakemSader03.Controls.Add(this.txtExAla03);
		    this.pnlRakemSader03.Controls.Add(this.txtExNum03);
		    this.pnlRakemSader03.Controls.Add(this.label102);
		    this.pnlRakemSader03.Controls.Add(this.label103);
		    this.pnlRakemSader03.Location = new System.Drawing.Point(460, 38);
		    this.pnlRakemSader03.Margin = new System.Windows.Forms.Padding(4);
		    this.pnlRakemSader03.Name = "pnlRakemSader03";
		    this.pnlRakemSader03.Size = new System.Drawing.Size(347, 64);
		    this.pnlRakemSader03.TabIndex = 308;
		    // 
		    // txtExAla03
		    // 
		    this.txtExAla03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
		    this.txtExAla03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
		    this.txtExAla03.BackColor = System.Drawing.Color.White;
		    this.txtExAla03.BackColor_Ex = System.Drawing.SystemColors.Window;
		    this.txtExAla03.BorderColor_E = Color.SteelBlue;
		    this.txtExAla03.BorderColor_F = Color.DarkSalmon;
		    this.txtExAla03.Font = new System.Drawing.Font("Tahoma", 8F);
		    this.txtExAla03.ForeColor = System.Drawing.Color.SteelBlue;
		    this.txtExAla03.ForeColor_Ex = Color.SteelBlue;
		    this.txtExAla03.Location = new System.Drawing.Point(23, 23);
		    this.txtExAla03.Margin = new System.Windows.Forms.Padding(4);
		    this.txtExAla03.MaxLength = 32767;
		    this.txtExAla03.Name = "txtExAla03";
		    this.txtExAla03.ReadOnly = false;
		    this.txtExAla03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
		    this.txtExAla03.Size = new System.Drawing.Size(67, 27);
		    this.txtExAla03.TabIndex = 1;
		    this.txtExAla03.text = "";
		    this.txtExAla03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    // 
		    // txtExNum03
		    // 
		    this.txtExNum03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			    this.txtExNum03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			    this.txtExNum03.BackColor = System.Drawing.Color.White;
			    this.txtExNum03.BackColor_Ex = System.Drawing.SystemColors.Window;
			    this.txtExNum03.BorderColor_E = Color.SteelBlue;
			    this.txtExNum03.BorderColor_F = Color.DarkSalmon;
			    this.txtExNum03.Font = new System.Drawing.Font("Tahoma", 8F);
			    this.txtExNum03.ForeColor = System.Drawing.Color.SteelBlue;
			    this.txtExNum03.ForeColor_Ex = Color.SteelBlue;
			    this.txtExNum03.Location = new System.Drawing.Point(123, 23);
			    this.txtExNum03.Margin = new System.Windows.Forms.Padding(4);
			    this.txtExNum03.MaxLength = 32767;
			    this.txtExNum03.Name = "txtExNum03";
			    this.txtExNum03.ReadOnly = false;
			    this.txtExNum03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			    this.txtExNum03.Size = new System.Drawing.Size(123, 27);
			    this.txtExNum03.TabIndex = 0;
			    this.txtExNum03.text = "";
			    this.txtExNum03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			    // 
			    // label102
			    // 
			    this.label102.Anchor = System.Windows.Forms.AnchorStyles.None;
			    this.label102.AutoSize = true;
			    this.label102.BackColor = System.Drawing.Color.Transparent;
			    this.label102.Font = new System.Drawing.Font("Tahoma", 10F);
			    this.label102.Location = new System.Drawing.Point(97, 28);
			    this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label102.Name = "label102";
			    this.label102.Size = new System.Drawing.Size(17, 21);
			    this.label102.TabIndex = 304;
			    this.label102.Text = "/";
			    // 
			    // label103
			    // 
			    this.label103.Anchor = System.Windows.Forms.AnchorStyles.None;
			    this.label103.AutoSize = true;
			    this.label103.BackColor = System.Drawing.Color.Transparent;
			    this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			    this.label103.ForeColor = System.Drawing.SystemColors.HotTrack;
			    this.label103.Location = new System.Drawing.Point(253, 26);
			    this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label103.Name = "label103";
			    this.label103.Size = new System.Drawing.Size(78, 20);
			    this.label103.TabIndex = 303;
			    this.label103.Text = "رقم الصادر:";
			    // 
			    // label7
			    // 
			    this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
			    this.label7.AutoSize = true;
			    this.label7.BackColor = System.Drawing.Color.Transparent;
			    this.label7.ForeColor = System.Drawing.Color.SlateGray;
			    this.label7.Location = new System.Drawing.Point(747, 332);
			    this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label7.Name = "label7";
			    this.label7.Size = new System.Drawing.Size(95, 17);
			    this.label7.TabIndex = 307;
			    this.label7.Text = "إيصال التسجيل";
			    this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			    // 
			    // lineSeparator4
			    // 
			    this.lineSeparator4.Anchor = System.Windows.Forms.AnchorStyles.None;
			    this.lineSeparator4.Location = new System.Drawing.Point(36, 345);
			    this.lineSeparator4.Margin = new System.Windows.Forms.Padding(4);
			    this.lineSeparator4.MaximumSize = new System.Drawing.Size(2667, 2);
			    this.lineSeparator4.MinimumSize = new System.Drawing.Size(0, 2);
			    this.lineSeparator4.Name = "lineSeparator4";
			    this.lineSeparator4.Size = new System.Drawing.Size(703, 2);
			    this.lineSeparator4.TabIndex = 306;
			    // 
			    // txtExADNPAS03
			    // 
			    this.txtExADNPAS03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			    this.txtExADNPAS03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			    this.txtExADNPAS03.BackColor = System.Drawing.Color.White;
			    this.txtExADNPAS03.BackColor_Ex = System.Drawing.SystemColors.Window;
			    this.txtExADNPAS03.BorderColor_E = Color.SteelBlue;
			    this.txtExADNPAS03.BorderColor_F = Color.DarkSalmon;
			    this.txtExADNPAS03.Font = new System.Drawing.Font("Tahoma", 8F);
			    this.txtExADNPAS03.ForeColor = System.Drawing.Color.SteelBlue;
			    this.txtExADNPAS03.ForeColor_Ex = Color.SteelBlue;
			    this.txtExADNPAS03.Location = new System.Drawing.Point(36, 30);
			    this.txtExADNPAS03.Margin = new System.Windows.Forms.Padding(4);
			    this.txtExADNPAS03.MaxLength = 32767;
			    this.txtExADNPAS03.Name = "txtExADNPAS03";
			    this.txtExADNPAS03.ReadOnly = false;
			    this.txtExADNPAS03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			    this.txtExADNPAS03.Size = new System.Drawing.Size(108, 27);
			    this.txtExADNPAS03.TabIndex = 305;
			    this.txtExADNPAS03.text = "";
			    this.txtExADNPAS03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			    // 
			    // label101
			    // 
			    this.label101.Anchor = System.Windows.Forms.AnchorStyles.None;
			    this.label101.AutoSize = true;
			    this.label101.BackColor = System.Drawing.Color.Transparent;
			    this.label101.ForeColor = System.Drawing.Color.SlateGray;
			    this.label101.Location = new System.Drawing.Point(747, 114);
			    this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label101.Name = "label101";
			    this.label101.Size = new System.Drawing.Size(121, 17);
			    this.label101.TabIndex = 300;
			    this.label101.Text = "معلومات عن التلميذ";
			    this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			    // 
			    // lineSeparator3
			    // 
			    this.lineSeparator3.Anchor = System.Windows.Forms.AnchorStyles.None;
			    this.lineSeparator3.Location = new System.Drawing.Point(36, 127);
			    this.lineSeparator3.Margin = new System.Windows.Forms.Padding(4);
			    this.lineSeparator3.MaximumSize = new System.Drawing.Size(2667, 2);
			    this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
			    this.lineSeparator3.Name = "lineSeparator3";
			    this.lineSeparator3.Size = new System.Drawing.Size(703, 2);
			    this.lineSeparator3.TabIndex = 299;
			    // 
			    // txtContinue03
			    // 
			    this.txtContinue03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.txtContinue03.BackColor = System.Drawing.SystemColors.Window;
			    this.txtContinue03.Location = new System.Drawing.Point(181, 374);
			    this.txtContinue03.Margin = new System.Windows.Forms.Padding(4);
			    this.txtContinue03.Name = "txtContinue03";
			    this.txtContinue03.Size = new System.Drawing.Size(523, 24);
			    this.txtContinue03.TabIndex = 11;
			    // 
			    // txtSchoolYear03_Tifkit
			    // 
			    this.txtSchoolYear03_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.txtSchoolYear03_Tifkit.BackColor = System.Drawing.SystemColors.Window;
			    this.txtSchoolYear03_Tifkit.Location = new System.Drawing.Point(36, 247);
			    this.txtSchoolYear03_Tifkit.Margin = new System.Windows.Forms.Padding(4);
			    this.txtSchoolYear03_Tifkit.Name = "txtSchoolYear03_Tifkit";
			    this.txtSchoolYear03_Tifkit.Size = new System.Drawing.Size(387, 24);
			    this.txtSchoolYear03_Tifkit.TabIndex = 8;
			    // 
			    // label28
			    // 
			    this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.label28.AutoSize = true;
			    this.label28.BackColor = System.Drawing.Color.Transparent;
			    this.label28.Location = new System.Drawing.Point(713, 247);
			    this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label28.Name = "label28";
			    this.label28.Size = new System.Drawing.Size(91, 17);
			    this.label28.TabIndex = 84;
			    this.label28.Text = "للعام الدراسي";
			    // 
			    // txtABNAME03
			    // 
			    this.txtABNAME03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.txtABNAME03.BackColor = System.Drawing.SystemColors.Window;
			    this.txtABNAME03.Location = new System.Drawing.Point(295, 215);
			    this.txtABNAME03.Margin = new System.Windows.Forms.Padding(4);
			    this.txtABNAME03.Name = "txtABNAME03";
			    this.txtABNAME03.Size = new System.Drawing.Size(128, 24);
			    this.txtABNAME03.TabIndex = 7;
			    // 
			    // lblAANAMA03
			    // 
			    this.lblAANAMA03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.lblAANAMA03.AutoSize = true;
			    this.lblAANAMA03.BackColor = System.Drawing.Color.Transparent;
			    this.lblAANAMA03.Location = new System.Drawing.Point(713, 217);
			    this.lblAANAMA03.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.lblAANAMA03.Name = "lblAANAMA03";
			    this.lblAANAMA03.Size = new System.Drawing.Size(184, 17);
			    this.lblAANAMA03.TabIndex = 80;
			    this.lblAANAMA03.Text = "والمسجل في السنة المنهجية";
			    this.lblAANAMA03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			    // 
			    // label32
			    // 
			    this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.label32.AutoSize = true;
			    this.label32.BackColor = System.Drawing.Color.Transparent;
			    this.label32.Location = new System.Drawing.Point(432, 219);
			    this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label32.Name = "label32";
			    this.label32.Size = new System.Drawing.Size(36, 17);
			    this.label32.TabIndex = 81;
			    this.label32.Text = "الفرع";
			    // 
			    // txtADBDAT03_Tifkit
			    // 
			    this.txtADBDAT03_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.txtADBDAT03_Tifkit.BackColor = System.Drawing.SystemColors.Window;
			    this.txtADBDAT03_Tifkit.Location = new System.Drawing.Point(36, 183);
			    this.txtADBDAT03_Tifkit.Margin = new System.Windows.Forms.Padding(4);
			    this.txtADBDAT03_Tifkit.Name = "txtADBDAT03_Tifkit";
			    this.txtADBDAT03_Tifkit.Size = new System.Drawing.Size(249, 24);
			    this.txtADBDAT03_Tifkit.TabIndex = 6;
			    // 
			    // txtADBDAT03
			    // 
			    this.txtADBDAT03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.txtADBDAT03.BackColor = System.Drawing.SystemColors.Window;
			    this.txtADBDAT03.Location = new System.Drawing.Point(295, 183);
			    this.txtADBDAT03.Margin = new System.Windows.Forms.Padding(4);
			    this.txtADBDAT03.Name = "txtADBDAT03";
			    this.txtADBDAT03.Size = new System.Drawing.Size(128, 24);
			    this.txtADBDAT03.TabIndex = 5;
			    // 
			    // label23
			    // 
			    this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.label23.AutoSize = true;
			    this.label23.Location = new System.Drawing.Point(432, 187);
			    this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.label23.Name = "label23";
			    this.label23.Size = new System.Drawing.Size(40, 17);
			    this.label23.TabIndex = 67;
			    this.label23.Text = "بتاريخ";
			    // 
			    // lblADBPLA03
			    // 
			    this.lblADBPLA03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.lblADBPLA03.AutoSize = true;
			    this.lblADBPLA03.Location = new System.Drawing.Point(713, 186);
			    this.lblADBPLA03.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.lblADBPLA03.Name = "lblADBPLA03";
			    this.lblADBPLA03.Size = new System.Drawing.Size(71, 17);
			    this.lblADBPLA03.TabIndex = 66;
			    this.lblADBPLA03.Text = "المولود في";
			    this.lblADBPLA03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			    // 
			    // txtStudName03
			    // 
			    this.txtStudName03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.txtStudName03.BackColor = System.Drawing.SystemColors.Window;
			    this.txtStudName03.Location = new System.Drawing.Point(36, 151);
			    this.txtStudName03.Margin = new System.Windows.Forms.Padding(4);
			    this.txtStudName03.Name = "txtStudName03";
			    this.txtStudName03.Size = new System.Drawing.Size(219, 24);
			    this.txtStudName03.TabIndex = 4;
			    // 
			    // lblStudName03
			    // 
			    this.lblStudName03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.lblStudName03.AutoSize = true;
			    this.lblStudName03.Location = new System.Drawing.Point(264, 155);
			    this.lblStudName03.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.lblStudName03.Name = "lblStudName03";
			    this.lblStudName03.Size = new System.Drawing.Size(177, 17);
			    this.lblStudName03.TabIndex = 63;
			    this.lblStudName03.Text = "من يهمه الامر علما ان التلميذ";
			    this.lblStudName03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			    // 
			    // lblDeanD03
			    // 
			    this.lblDeanD03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			    this.lblDeanD03.AutoSize = true;
			    this.lblDeanD03.Location = new System.Drawing.Point(713, 155);
			    this.lblDeanD03.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			    this.lblDeanD03.Name = "lblDeanD03";
			    this.lblDeanD03.Size = new System.Drawing.Size(61, 17);
			    this.lblDeanD03.TabIndex = 62;
			    this.lblDeanD03.Text = "يفيد مدير";
            // 
            // tbc04
            // 
            this.tbc04.BackColor = System.Drawing.Color.White;
            this.tbc04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc04.Controls.Add(this.groupBoxEx1);
            this.tbc04.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbc04.Location = new System.Drawing.Point(4, 24);
            this.tbc04.Margin = new System.Windows.Forms.Padding(0);
            this.tbc04.Name = "tbc04";
            this.tbc04.Size = new System.Drawing.Size(1549, 586);
            this.tbc04.TabIndex = 4;
            this.tbc04.Text = "للمنقطعين";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.Beige;
            this.groupBoxEx1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.txtExADNPAS04);
            this.groupBoxEx1.Controls.Add(this.txtExAla04);
            this.groupBoxEx1.Controls.Add(this.txtExNum04);
            this.groupBoxEx1.Controls.Add(this.label65);
            this.groupBoxEx1.Controls.Add(this.label4);
            this.groupBoxEx1.Controls.Add(this.txtManerD04);
            this.groupBoxEx1.Controls.Add(this.txtManer04);
            this.groupBoxEx1.Controls.Add(this.lineSeparator7);
            this.groupBoxEx1.Controls.Add(this.lblManer04);
            this.groupBoxEx1.Controls.Add(this.label5);
            this.groupBoxEx1.Controls.Add(this.chkDateUntil04);
            this.groupBoxEx1.Controls.Add(this.label104);
            this.groupBoxEx1.Controls.Add(this.dtpDateUntil04);
            this.groupBoxEx1.Controls.Add(this.label40);
            this.groupBoxEx1.Controls.Add(this.lineSeparator8);
            this.groupBoxEx1.Controls.Add(this.txtSchoolYear04_Tifkit);
            this.groupBoxEx1.Controls.Add(this.txtSchoolYear04);
            this.groupBoxEx1.Controls.Add(this.label37);
            this.groupBoxEx1.Controls.Add(this.txtSchoolName04);
            this.groupBoxEx1.Controls.Add(this.txtABNAME04);
            this.groupBoxEx1.Controls.Add(this.lblDeanD04);
            this.groupBoxEx1.Controls.Add(this.txtAANAMA04);
            this.groupBoxEx1.Controls.Add(this.lblStudName04);
            this.groupBoxEx1.Controls.Add(this.lblAANAMA04);
            this.groupBoxEx1.Controls.Add(this.txtStudName04);
            this.groupBoxEx1.Controls.Add(this.label41);
            this.groupBoxEx1.Controls.Add(this.lblADBPLA04);
            this.groupBoxEx1.Controls.Add(this.txtADBDAT04_Tifkit);
            this.groupBoxEx1.Controls.Add(this.label27);
            this.groupBoxEx1.Controls.Add(this.txtADBDAT04);
            this.groupBoxEx1.Controls.Add(this.txtADBPLA04);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "إفادة خاصة بالمنقطعين";
            this.groupBoxEx1.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx1.ShadowControl = false;
            this.groupBoxEx1.ShadowThickness = 3;
}
}
}
