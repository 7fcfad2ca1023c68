/*
 * Lays out the fourth tab's remaining controls, the fifth tab, and the sixth tab's outgoing-number
 * boxes.
 */
namespace BelvaVia
{
    public partial class frmIfadat : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control it touches must already be constructed, or these assignments throw
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.groupBoxEx1.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx1.TabIndex = 312;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "groupBoxEx2";
            //
            // txtExADNPAS04
            //
            this.txtExADNPAS04.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADNPAS04.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADNPAS04.BackColor = System.Drawing.Color.White;
            this.txtExADNPAS04.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADNPAS04.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS04.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADNPAS04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADNPAS04.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS04.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS04.Location = new System.Drawing.Point(36, 62);
            this.txtExADNPAS04.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADNPAS04.MaxLength = 32767;
            this.txtExADNPAS04.Name = "txtExADNPAS04";
            this.txtExADNPAS04.ReadOnly = false;
            this.txtExADNPAS04.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADNPAS04.Size = new System.Drawing.Size(108, 27);
            this.txtExADNPAS04.TabIndex = 318;
            this.txtExADNPAS04.text = "";
            this.txtExADNPAS04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtExAla04
            //
            this.txtExAla04.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAla04.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAla04.BackColor = System.Drawing.Color.White;
            this.txtExAla04.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExAla04.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAla04.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAla04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExAla04.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExAla04.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExAla04.Location = new System.Drawing.Point(483, 62);
            this.txtExAla04.Margin = new System.Windows.Forms.Padding(4);
            this.txtExAla04.MaxLength = 32767;
            this.txtExAla04.Name = "txtExAla04";
            this.txtExAla04.ReadOnly = false;
            this.txtExAla04.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAla04.Size = new System.Drawing.Size(67, 27);
            this.txtExAla04.TabIndex = 316;
            this.txtExAla04.text = "";
            this.txtExAla04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtExNum04
            //
            this.txtExNum04.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExNum04.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExNum04.BackColor = System.Drawing.Color.White;
            this.txtExNum04.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExNum04.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExNum04.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExNum04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExNum04.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExNum04.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExNum04.Location = new System.Drawing.Point(583, 62);
            this.txtExNum04.Margin = new System.Windows.Forms.Padding(4);
            this.txtExNum04.MaxLength = 32767;
            this.txtExNum04.Name = "txtExNum04";
            this.txtExNum04.ReadOnly = false;
            this.txtExNum04.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExNum04.Size = new System.Drawing.Size(123, 27);
            this.txtExNum04.TabIndex = 315;
            this.txtExNum04.text = "";
            this.txtExNum04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label65
            //
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label65.Location = new System.Drawing.Point(557, 66);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(17, 21);
            this.label65.TabIndex = 317;
            this.label65.Text = "/";
            //
            // label4
            //
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.SlateGray;
            this.label4.Location = new System.Drawing.Point(747, 332);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 17);
            this.label4.TabIndex = 307;
            this.label4.Text = "الخلاصة";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtManerD04
            //
            this.txtManerD04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtManerD04.BackColor = System.Drawing.SystemColors.Info;
            this.txtManerD04.Location = new System.Drawing.Point(280, 370);
            this.txtManerD04.Margin = new System.Windows.Forms.Padding(4);
            this.txtManerD04.Name = "txtManerD04";
            this.txtManerD04.Size = new System.Drawing.Size(285, 24);
            this.txtManerD04.TabIndex = 303;
            //
            // txtManer04
            //
            this.txtManer04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtManer04.Location = new System.Drawing.Point(575, 370);
            this.txtManer04.Margin = new System.Windows.Forms.Padding(4);
            this.txtManer04.Name = "txtManer04";
            this.txtManer04.Size = new System.Drawing.Size(129, 24);
            this.txtManer04.TabIndex = 301;
            //
            // lineSeparator7
            //
            this.lineSeparator7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator7.Location = new System.Drawing.Point(36, 345);
            this.lineSeparator7.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator7.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator7.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator7.Name = "lineSeparator7";
            this.lineSeparator7.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator7.TabIndex = 306;
            //
            // lblManer04
            //
            this.lblManer04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblManer04.AutoSize = true;
            this.lblManer04.BackColor = System.Drawing.Color.Transparent;
            this.lblManer04.Location = new System.Drawing.Point(713, 374);
            this.lblManer04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManer04.Name = "lblManer04";
            this.lblManer04.Size = new System.Drawing.Size(82, 17);
            this.lblManer04.TabIndex = 302;
            this.lblManer04.Text = "وكانت اخلاقه";
            this.lblManer04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label5
            //
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(713, 64);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 20);
            this.label5.TabIndex = 303;
            this.label5.Text = "رقم الصادر:";
            //
            // chkDateUntil04
            //
            this.chkDateUntil04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chkDateUntil04.AutoSize = true;
            this.chkDateUntil04.Location = new System.Drawing.Point(687, 284);
            this.chkDateUntil04.Margin = new System.Windows.Forms.Padding(4);
            this.chkDateUntil04.Name = "chkDateUntil04";
            this.chkDateUntil04.Size = new System.Drawing.Size(18, 17);
            this.chkDateUntil04.TabIndex = 300;
            this.chkDateUntil04.UseVisualStyleBackColor = true;
            this.chkDateUntil04.CheckedChanged += new System.EventHandler(this.chkDateUntil04_CheckedChanged);
            //
            // label104
            //
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.ForeColor = System.Drawing.Color.SlateGray;
            this.label104.Location = new System.Drawing.Point(747, 114);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(121, 17);
            this.label104.TabIndex = 300;
            this.label104.Text = "معلومات عن التلميذ";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dtpDateUntil04
            //
            this.dtpDateUntil04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.dtpDateUntil04.CustomFormat = "yyyy-MM-dd";
            this.dtpDateUntil04.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateUntil04.Location = new System.Drawing.Point(565, 279);
            this.dtpDateUntil04.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDateUntil04.Name = "dtpDateUntil04";
            this.dtpDateUntil04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDateUntil04.Size = new System.Drawing.Size(111, 24);
            this.dtpDateUntil04.TabIndex = 299;
            this.dtpDateUntil04.Visible = false;
            //
            // label40
            //
            this.label40.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(715, 284);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 17);
            this.label40.TabIndex = 298;
            this.label40.Text = "حتى تاريخ";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lineSeparator8
            //
            this.lineSeparator8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator8.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator8.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator8.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator8.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator8.Name = "lineSeparator8";
            this.lineSeparator8.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator8.TabIndex = 299;
            //
            // txtSchoolYear04_Tifkit
            //
            this.txtSchoolYear04_Tifkit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchoolYear04_Tifkit.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear04_Tifkit.Location = new System.Drawing.Point(36, 247);
            this.txtSchoolYear04_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear04_Tifkit.Name = "txtSchoolYear04_Tifkit";
            this.txtSchoolYear04_Tifkit.Size = new System.Drawing.Size(387, 24);
            this.txtSchoolYear04_Tifkit.TabIndex = 93;
            //
            // txtSchoolYear04
            //
            this.txtSchoolYear04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchoolYear04.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear04.Location = new System.Drawing.Point(483, 247);
            this.txtSchoolYear04.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear04.Name = "txtSchoolYear04";
            this.txtSchoolYear04.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolYear04.TabIndex = 92;
            //
            // label37
            //
            this.label37.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Location = new System.Drawing.Point(713, 251);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(91, 17);
            this.label37.TabIndex = 91;
            this.label37.Text = "للعام الدراسي";
            //
            // txtSchoolName04
            //
            this.txtSchoolName04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchoolName04.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolName04.Location = new System.Drawing.Point(483, 151);
            this.txtSchoolName04.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName04.Name = "txtSchoolName04";
            this.txtSchoolName04.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolName04.TabIndex = 64;
            //
            // txtABNAME04
            //
            this.txtABNAME04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtABNAME04.BackColor = System.Drawing.SystemColors.Info;
            this.txtABNAME04.Location = new System.Drawing.Point(295, 215);
            this.txtABNAME04.Margin = new System.Windows.Forms.Padding(4);
            this.txtABNAME04.Name = "txtABNAME04";
            this.txtABNAME04.Size = new System.Drawing.Size(128, 24);
            this.txtABNAME04.TabIndex = 90;
            //
            // lblDeanD04
            //
            this.lblDeanD04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblDeanD04.AutoSize = true;
            this.lblDeanD04.Location = new System.Drawing.Point(713, 155);
            this.lblDeanD04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeanD04.Name = "lblDeanD04";
            this.lblDeanD04.Size = new System.Drawing.Size(70, 17);
            this.lblDeanD04.TabIndex = 62;
            this.lblDeanD04.Text = "يفيد مدير :";
            //
            // txtAANAMA04
            //
            this.txtAANAMA04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtAANAMA04.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAMA04.Location = new System.Drawing.Point(483, 215);
            this.txtAANAMA04.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA04.Name = "txtAANAMA04";
            this.txtAANAMA04.Size = new System.Drawing.Size(221, 24);
            this.txtAANAMA04.TabIndex = 89;
            //
            // lblStudName04
            //
            this.lblStudName04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblStudName04.AutoSize = true;
            this.lblStudName04.Location = new System.Drawing.Point(264, 155);
            this.lblStudName04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName04.Name = "lblStudName04";
            this.lblStudName04.Size = new System.Drawing.Size(177, 17);
            this.lblStudName04.TabIndex = 63;
            this.lblStudName04.Text = "من يهمه الامر علما ان التلميذ";
            this.lblStudName04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAANAMA04
            //
            this.lblAANAMA04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblAANAMA04.AutoSize = true;
            this.lblAANAMA04.BackColor = System.Drawing.Color.Transparent;
            this.lblAANAMA04.Location = new System.Drawing.Point(713, 219);
            this.lblAANAMA04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAANAMA04.Name = "lblAANAMA04";
            this.lblAANAMA04.Size = new System.Drawing.Size(182, 17);
            this.lblAANAMA04.TabIndex = 87;
            this.lblAANAMA04.Text = "قد تابع دراسة السنة المنهجية";
            this.lblAANAMA04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtStudName04
            //
            this.txtStudName04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtStudName04.BackColor = System.Drawing.SystemColors.Info;
            this.txtStudName04.Location = new System.Drawing.Point(36, 151);
            this.txtStudName04.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName04.Name = "txtStudName04";
            this.txtStudName04.Size = new System.Drawing.Size(219, 24);
            this.txtStudName04.TabIndex = 65;
            //
            // label41
            //
            this.label41.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(417, 219);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 25);
            this.label41.TabIndex = 88;
            this.label41.Text = "الفرع";
            //
            // lblADBPLA04
            //
            this.lblADBPLA04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblADBPLA04.AutoSize = true;
            this.lblADBPLA04.Location = new System.Drawing.Point(713, 187);
            this.lblADBPLA04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA04.Name = "lblADBPLA04";
            this.lblADBPLA04.Size = new System.Drawing.Size(71, 17);
            this.lblADBPLA04.TabIndex = 66;
            this.lblADBPLA04.Text = "المولود في";
            this.lblADBPLA04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtADBDAT04_Tifkit
            //
            this.txtADBDAT04_Tifkit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADBDAT04_Tifkit.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT04_Tifkit.Location = new System.Drawing.Point(36, 183);
            this.txtADBDAT04_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT04_Tifkit.Name = "txtADBDAT04_Tifkit";
            this.txtADBDAT04_Tifkit.Size = new System.Drawing.Size(249, 24);
            this.txtADBDAT04_Tifkit.TabIndex = 70;
            //
            // label27
            //
            this.label27.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(432, 187);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 17);
            this.label27.TabIndex = 67;
            this.label27.Text = "بتاريخ";
            //
            // txtADBDAT04
            //
            this.txtADBDAT04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADBDAT04.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT04.Location = new System.Drawing.Point(295, 183);
            this.txtADBDAT04.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT04.Name = "txtADBDAT04";
            this.txtADBDAT04.Size = new System.Drawing.Size(128, 24);
            this.txtADBDAT04.TabIndex = 69;
            //
            // txtADBPLA04
            //
            this.txtADBPLA04.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADBPLA04.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBPLA04.Location = new System.Drawing.Point(483, 183);
            this.txtADBPLA04.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBPLA04.Name = "txtADBPLA04";
            this.txtADBPLA04.Size = new System.Drawing.Size(221, 24);
            this.txtADBPLA04.TabIndex = 68;
            //
            // tbc05
            //
            this.tbc05.BackColor = System.Drawing.Color.White;
            this.tbc05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc05.Controls.Add(this.groupBoxEx2);
            this.tbc05.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbc05.Location = new System.Drawing.Point(4, 24);
            this.tbc05.Margin = new System.Windows.Forms.Padding(0);
            this.tbc05.Name = "tbc05";
            this.tbc05.Size = new System.Drawing.Size(1549, 586);
            this.tbc05.TabIndex = 5;
            this.tbc05.Text = "تسجيل";
            //
            // groupBoxEx2
            //
            this.groupBoxEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx2.BackgroundGradientColor = System.Drawing.Color.Beige;
            this.groupBoxEx2.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx2.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx2.BorderThickness = 1F;
            this.groupBoxEx2.Controls.Add(this.txtADTARB05);
            this.groupBoxEx2.Controls.Add(this.label129);
            this.groupBoxEx2.Controls.Add(this.txtExADNPAS05);
            this.groupBoxEx2.Controls.Add(this.txtExAla05);
            this.groupBoxEx2.Controls.Add(this.txtExNum05);
            this.groupBoxEx2.Controls.Add(this.label10);
            this.groupBoxEx2.Controls.Add(this.label9);
            this.groupBoxEx2.Controls.Add(this.txtManerD05);
            this.groupBoxEx2.Controls.Add(this.label62);
            this.groupBoxEx2.Controls.Add(this.txtManer05);
            this.groupBoxEx2.Controls.Add(this.lblManer05);
            this.groupBoxEx2.Controls.Add(this.lineSeparator9);
            this.groupBoxEx2.Controls.Add(this.label107);
            this.groupBoxEx2.Controls.Add(this.label108);
            this.groupBoxEx2.Controls.Add(this.lblDesc05);
            this.groupBoxEx2.Controls.Add(this.lineSeparator10);
            this.groupBoxEx2.Controls.Add(this.chkADRECD05);
            this.groupBoxEx2.Controls.Add(this.dtpADRECD05);
            this.groupBoxEx2.Controls.Add(this.label48);
            this.groupBoxEx2.Controls.Add(this.lblADRECN05);
            this.groupBoxEx2.Controls.Add(this.txtSchoolName05);
            this.groupBoxEx2.Controls.Add(this.txtADRECN05);
            this.groupBoxEx2.Controls.Add(this.lblDeanD05);
            this.groupBoxEx2.Controls.Add(this.txtSchoolYear05_Tifkit);
            this.groupBoxEx2.Controls.Add(this.lblStudName05);
            this.groupBoxEx2.Controls.Add(this.txtSchoolYear05);
            this.groupBoxEx2.Controls.Add(this.txtStudName05);
            this.groupBoxEx2.Controls.Add(this.label47);
            this.groupBoxEx2.Controls.Add(this.lblADBPLA05);
            this.groupBoxEx2.Controls.Add(this.txtABNAME05);
            this.groupBoxEx2.Controls.Add(this.label31);
            this.groupBoxEx2.Controls.Add(this.txtAANAMA05);
            this.groupBoxEx2.Controls.Add(this.txtADBPLA05);
            this.groupBoxEx2.Controls.Add(this.lblAANAMA05);
            this.groupBoxEx2.Controls.Add(this.txtADBDAT05);
            this.groupBoxEx2.Controls.Add(this.label49);
            this.groupBoxEx2.Controls.Add(this.txtADBDAT05_Tifkit);
            this.groupBoxEx2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx2.GroupImage = null;
            this.groupBoxEx2.GroupTitle = "إفادة تسجيل";
            this.groupBoxEx2.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx2.PaintGroupBox = false;
            this.groupBoxEx2.RoundCorners = 10;
            this.groupBoxEx2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx2.ShadowControl = false;
            this.groupBoxEx2.ShadowThickness = 3;
            this.groupBoxEx2.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx2.TabIndex = 320;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "groupBoxEx2";
            //
            // txtADTARB05
            //
            this.txtADTARB05.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADTARB05.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADTARB05.BackColor = System.Drawing.Color.White;
            this.txtADTARB05.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADTARB05.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADTARB05.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADTARB05.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADTARB05.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADTARB05.Location = new System.Drawing.Point(36, 92);
            this.txtADTARB05.Margin = new System.Windows.Forms.Padding(4);
            this.txtADTARB05.MaxLength = 32767;
            this.txtADTARB05.Name = "txtADTARB05";
            this.txtADTARB05.ReadOnly = false;
            this.txtADTARB05.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADTARB05.Size = new System.Drawing.Size(139, 27);
            this.txtADTARB05.TabIndex = 356;
            this.txtADTARB05.text = "";
            this.txtADTARB05.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // label129
            //
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(179, 96);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(205, 17);
            this.label129.TabIndex = 355;
            this.label129.Text = "رقم التلميذ بالمركز التربوي للبحوث";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtExADNPAS05
            //
            this.txtExADNPAS05.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADNPAS05.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADNPAS05.BackColor = System.Drawing.Color.White;
            this.txtExADNPAS05.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADNPAS05.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS05.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADNPAS05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADNPAS05.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS05.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS05.Location = new System.Drawing.Point(36, 62);
            this.txtExADNPAS05.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADNPAS05.MaxLength = 32767;
            this.txtExADNPAS05.Name = "txtExADNPAS05";
            this.txtExADNPAS05.ReadOnly = false;
            this.txtExADNPAS05.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADNPAS05.Size = new System.Drawing.Size(139, 27);
            this.txtExADNPAS05.TabIndex = 326;
            this.txtExADNPAS05.text = "";
            this.txtExADNPAS05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtExAla05
            //
            this.txtExAla05.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAla05.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAla05.BackColor = System.Drawing.Color.White;
            this.txtExAla05.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExAla05.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAla05.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAla05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExAla05.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExAla05.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExAla05.Location = new System.Drawing.Point(483, 62);
            this.txtExAla05.Margin = new System.Windows.Forms.Padding(4);
            this.txtExAla05.MaxLength = 32767;
            this.txtExAla05.Name = "txtExAla05";
            this.txtExAla05.ReadOnly = false;
            this.txtExAla05.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAla05.Size = new System.Drawing.Size(67, 27);
            this.txtExAla05.TabIndex = 324;
            this.txtExAla05.text = "";
            this.txtExAla05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtExNum05
            //
            this.txtExNum05.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExNum05.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExNum05.BackColor = System.Drawing.Color.White;
            this.txtExNum05.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExNum05.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExNum05.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExNum05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExNum05.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExNum05.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExNum05.Location = new System.Drawing.Point(583, 62);
            this.txtExNum05.Margin = new System.Windows.Forms.Padding(4);
            this.txtExNum05.MaxLength = 32767;
            this.txtExNum05.Name = "txtExNum05";
            this.txtExNum05.ReadOnly = false;
            this.txtExNum05.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExNum05.Size = new System.Drawing.Size(123, 27);
            this.txtExNum05.TabIndex = 323;
            this.txtExNum05.text = "";
            this.txtExNum05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label10
            //
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label10.Location = new System.Drawing.Point(557, 66);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 21);
            this.label10.TabIndex = 325;
            this.label10.Text = "/";
            //
            // label9
            //
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.SlateGray;
            this.label9.Location = new System.Drawing.Point(747, 332);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 17);
            this.label9.TabIndex = 307;
            this.label9.Text = "إيصال التسجيل";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtManerD05
            //
            this.txtManerD05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtManerD05.BackColor = System.Drawing.SystemColors.Info;
            this.txtManerD05.Location = new System.Drawing.Point(280, 431);
            this.txtManerD05.Margin = new System.Windows.Forms.Padding(4);
            this.txtManerD05.Name = "txtManerD05";
            this.txtManerD05.Size = new System.Drawing.Size(285, 24);
            this.txtManerD05.TabIndex = 306;
            //
            // label62
            //
            this.label62.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Location = new System.Drawing.Point(713, 373);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 17);
            this.label62.TabIndex = 319;
            this.label62.Text = "رقم";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtManer05
            //
            this.txtManer05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtManer05.Location = new System.Drawing.Point(575, 431);
            this.txtManer05.Margin = new System.Windows.Forms.Padding(4);
            this.txtManer05.Name = "txtManer05";
            this.txtManer05.Size = new System.Drawing.Size(129, 24);
            this.txtManer05.TabIndex = 304;
            //
            // lblManer05
            //
            this.lblManer05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblManer05.AutoSize = true;
            this.lblManer05.BackColor = System.Drawing.Color.Transparent;
            this.lblManer05.Location = new System.Drawing.Point(713, 434);
            this.lblManer05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManer05.Name = "lblManer05";
            this.lblManer05.Size = new System.Drawing.Size(82, 17);
            this.lblManer05.TabIndex = 305;
            this.lblManer05.Text = "وكانت اخلاقه";
            this.lblManer05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lineSeparator9
            //
            this.lineSeparator9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator9.Location = new System.Drawing.Point(36, 345);
            this.lineSeparator9.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator9.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator9.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator9.Name = "lineSeparator9";
            this.lineSeparator9.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator9.TabIndex = 306;
            //
            // label107
            //
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label107.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label107.Location = new System.Drawing.Point(713, 64);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(78, 20);
            this.label107.TabIndex = 303;
            this.label107.Text = "رقم الصادر:";
            //
            // label108
            //
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.ForeColor = System.Drawing.Color.SlateGray;
            this.label108.Location = new System.Drawing.Point(747, 114);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(121, 17);
            this.label108.TabIndex = 300;
            this.label108.Text = "معلومات عن التلميذ";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblDesc05
            //
            this.lblDesc05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblDesc05.AutoSize = true;
            this.lblDesc05.BackColor = System.Drawing.Color.Transparent;
            this.lblDesc05.Location = new System.Drawing.Point(132, 404);
            this.lblDesc05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesc05.Name = "lblDesc05";
            this.lblDesc05.Size = new System.Drawing.Size(618, 17);
            this.lblDesc05.TabIndex = 303;
            this.lblDesc05.Text = "علما ان التسجيل لا يكتسب الصفة النهائية الا بعد تبرير ملف الطالب لدى وزارة التر" +
    "بية الوطنية والتعليم العالي";
            this.lblDesc05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lineSeparator10
            //
            this.lineSeparator10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator10.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator10.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator10.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator10.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator10.Name = "lineSeparator10";
            this.lineSeparator10.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator10.TabIndex = 299;
            //
            // chkADRECD05
            //
            this.chkADRECD05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chkADRECD05.AutoSize = true;
            this.chkADRECD05.Location = new System.Drawing.Point(406, 374);
            this.chkADRECD05.Margin = new System.Windows.Forms.Padding(4);
            this.chkADRECD05.Name = "chkADRECD05";
            this.chkADRECD05.Size = new System.Drawing.Size(18, 17);
            this.chkADRECD05.TabIndex = 302;
            this.chkADRECD05.UseVisualStyleBackColor = true;
            this.chkADRECD05.CheckedChanged += new System.EventHandler(this.chkADRECD05_CheckedChanged);
            //
            // dtpADRECD05
            //
            this.dtpADRECD05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.dtpADRECD05.CustomFormat = "yyyy-MM-dd";
            this.dtpADRECD05.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpADRECD05.Location = new System.Drawing.Point(284, 370);
            this.dtpADRECD05.Margin = new System.Windows.Forms.Padding(4);
            this.dtpADRECD05.Name = "dtpADRECD05";
            this.dtpADRECD05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpADRECD05.Size = new System.Drawing.Size(111, 24);
            this.dtpADRECD05.TabIndex = 301;
            this.dtpADRECD05.Visible = false;
            //
            // label48
            //
            this.label48.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(432, 373);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 17);
            this.label48.TabIndex = 300;
            this.label48.Text = "بتاريخ";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblADRECN05
            //
            this.lblADRECN05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblADRECN05.AutoSize = true;
            this.lblADRECN05.BackColor = System.Drawing.Color.Transparent;
            this.lblADRECN05.Location = new System.Drawing.Point(747, 373);
            this.lblADRECN05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADRECN05.Name = "lblADRECN05";
            this.lblADRECN05.Size = new System.Drawing.Size(140, 17);
            this.lblADRECN05.TabIndex = 299;
            this.lblADRECN05.Text = "بموجب ايصال التسجيل";
            this.lblADRECN05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtSchoolName05
            //
            this.txtSchoolName05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchoolName05.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolName05.Location = new System.Drawing.Point(483, 151);
            this.txtSchoolName05.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName05.Name = "txtSchoolName05";
            this.txtSchoolName05.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolName05.TabIndex = 64;
            //
            // txtADRECN05
            //
            this.txtADRECN05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADRECN05.Location = new System.Drawing.Point(483, 369);
            this.txtADRECN05.Margin = new System.Windows.Forms.Padding(4);
            this.txtADRECN05.Name = "txtADRECN05";
            this.txtADRECN05.Size = new System.Drawing.Size(221, 24);
            this.txtADRECN05.TabIndex = 298;
            //
            // lblDeanD05
            //
            this.lblDeanD05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblDeanD05.AutoSize = true;
            this.lblDeanD05.Location = new System.Drawing.Point(713, 155);
            this.lblDeanD05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeanD05.Name = "lblDeanD05";
            this.lblDeanD05.Size = new System.Drawing.Size(70, 17);
            this.lblDeanD05.TabIndex = 62;
            this.lblDeanD05.Text = "يفيد مدير :";
            //
            // txtSchoolYear05_Tifkit
            //
            this.txtSchoolYear05_Tifkit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchoolYear05_Tifkit.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear05_Tifkit.Location = new System.Drawing.Point(36, 247);
            this.txtSchoolYear05_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear05_Tifkit.Name = "txtSchoolYear05_Tifkit";
            this.txtSchoolYear05_Tifkit.Size = new System.Drawing.Size(387, 24);
            this.txtSchoolYear05_Tifkit.TabIndex = 100;
            //
            // lblStudName05
            //
            this.lblStudName05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblStudName05.AutoSize = true;
            this.lblStudName05.Location = new System.Drawing.Point(264, 155);
            this.lblStudName05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName05.Name = "lblStudName05";
            this.lblStudName05.Size = new System.Drawing.Size(177, 17);
            this.lblStudName05.TabIndex = 63;
            this.lblStudName05.Text = "من يهمه الامر علما ان التلميذ";
            this.lblStudName05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSchoolYear05
            //
            this.txtSchoolYear05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchoolYear05.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear05.Location = new System.Drawing.Point(483, 247);
            this.txtSchoolYear05.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear05.Name = "txtSchoolYear05";
            this.txtSchoolYear05.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolYear05.TabIndex = 99;
            //
            // txtStudName05
            //
            this.txtStudName05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtStudName05.BackColor = System.Drawing.SystemColors.Info;
            this.txtStudName05.Location = new System.Drawing.Point(36, 151);
            this.txtStudName05.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName05.Name = "txtStudName05";
            this.txtStudName05.Size = new System.Drawing.Size(219, 24);
            this.txtStudName05.TabIndex = 65;
            //
            // label47
            //
            this.label47.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(713, 251);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(91, 17);
            this.label47.TabIndex = 98;
            this.label47.Text = "للعام الدراسي";
            //
            // lblADBPLA05
            //
            this.lblADBPLA05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblADBPLA05.AutoSize = true;
            this.lblADBPLA05.Location = new System.Drawing.Point(713, 187);
            this.lblADBPLA05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA05.Name = "lblADBPLA05";
            this.lblADBPLA05.Size = new System.Drawing.Size(71, 17);
            this.lblADBPLA05.TabIndex = 66;
            this.lblADBPLA05.Text = "المولود في";
            this.lblADBPLA05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtABNAME05
            //
            this.txtABNAME05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtABNAME05.BackColor = System.Drawing.SystemColors.Info;
            this.txtABNAME05.Location = new System.Drawing.Point(295, 215);
            this.txtABNAME05.Margin = new System.Windows.Forms.Padding(4);
            this.txtABNAME05.Name = "txtABNAME05";
            this.txtABNAME05.Size = new System.Drawing.Size(128, 24);
            this.txtABNAME05.TabIndex = 97;
            //
            // label31
            //
            this.label31.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(432, 187);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 17);
            this.label31.TabIndex = 67;
            this.label31.Text = "بتاريخ";
            //
            // txtAANAMA05
            //
            this.txtAANAMA05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtAANAMA05.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAMA05.Location = new System.Drawing.Point(483, 215);
            this.txtAANAMA05.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA05.Name = "txtAANAMA05";
            this.txtAANAMA05.Size = new System.Drawing.Size(221, 24);
            this.txtAANAMA05.TabIndex = 96;
            //
            // txtADBPLA05
            //
            this.txtADBPLA05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADBPLA05.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBPLA05.Location = new System.Drawing.Point(483, 183);
            this.txtADBPLA05.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBPLA05.Name = "txtADBPLA05";
            this.txtADBPLA05.Size = new System.Drawing.Size(221, 24);
            this.txtADBPLA05.TabIndex = 68;
            //
            // lblAANAMA05
            //
            this.lblAANAMA05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblAANAMA05.AutoSize = true;
            this.lblAANAMA05.BackColor = System.Drawing.Color.Transparent;
            this.lblAANAMA05.Location = new System.Drawing.Point(713, 219);
            this.lblAANAMA05.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAANAMA05.Name = "lblAANAMA05";
            this.lblAANAMA05.Size = new System.Drawing.Size(184, 17);
            this.lblAANAMA05.TabIndex = 94;
            this.lblAANAMA05.Text = "قد تسجل في السنة المنهجية";
            this.lblAANAMA05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtADBDAT05
            //
            this.txtADBDAT05.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADBDAT05.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT05.Location = new System.Drawing.Point(295, 183);
            this.txtADBDAT05.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT05.Name = "txtADBDAT05";
            this.txtADBDAT05.Size = new System.Drawing.Size(128, 24);
            this.txtADBDAT05.TabIndex = 69;
            //
            // label49
            //
            this.label49.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(432, 219);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(36, 17);
            this.label49.TabIndex = 95;
            this.label49.Text = "الفرع";
            //
            // txtADBDAT05_Tifkit
            //
            this.txtADBDAT05_Tifkit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtADBDAT05_Tifkit.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT05_Tifkit.Location = new System.Drawing.Point(36, 183);
            this.txtADBDAT05_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT05_Tifkit.Name = "txtADBDAT05_Tifkit";
            this.txtADBDAT05_Tifkit.Size = new System.Drawing.Size(248, 24);
            this.txtADBDAT05_Tifkit.TabIndex = 70;
            //
            // tbc06
            //
            this.tbc06.BackColor = System.Drawing.Color.White;
            this.tbc06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc06.Controls.Add(this.groupBoxEx3);
            this.tbc06.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbc06.Location = new System.Drawing.Point(4, 24);
            this.tbc06.Margin = new System.Windows.Forms.Padding(4);
            this.tbc06.Name = "tbc06";
            this.tbc06.Size = new System.Drawing.Size(1549, 586);
            this.tbc06.TabIndex = 6;
            this.tbc06.Text = "راسبين";
            //
            // groupBoxEx3
            //
            this.groupBoxEx3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx3.BackgroundGradientColor = System.Drawing.Color.Beige;
            this.groupBoxEx3.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx3.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx3.BorderThickness = 1F;
            this.groupBoxEx3.Controls.Add(this.txtExADNPAS06);
            this.groupBoxEx3.Controls.Add(this.txtExAla06);
            this.groupBoxEx3.Controls.Add(this.txtExNum06);
            this.groupBoxEx3.Controls.Add(this.label12);
            this.groupBoxEx3.Controls.Add(this.label11);
            this.groupBoxEx3.Controls.Add(this.txtManerD06);
            this.groupBoxEx3.Controls.Add(this.txtManer06);
            this.groupBoxEx3.Controls.Add(this.lblManer06);
            this.groupBoxEx3.Controls.Add(this.lineSeparator11);
            this.groupBoxEx3.Controls.Add(this.lblH06);
            this.groupBoxEx3.Controls.Add(this.label109);
            this.groupBoxEx3.Controls.Add(this.label110);
            this.groupBoxEx3.Controls.Add(this.txtSchoolYear06_Tifkit);
            this.groupBoxEx3.Controls.Add(this.lineSeparator12);
            this.groupBoxEx3.Controls.Add(this.txtSchoolYear06);
            this.groupBoxEx3.Controls.Add(this.label52);
            this.groupBoxEx3.Controls.Add(this.txtABNAME06);
            this.groupBoxEx3.Controls.Add(this.txtAANAMA06);
            this.groupBoxEx3.Controls.Add(this.Label106);
            this.groupBoxEx3.Controls.Add(this.lblAANAMA06);
            this.groupBoxEx3.Controls.Add(this.txtSchoolName06);
            this.groupBoxEx3.Controls.Add(this.label54);
            this.groupBoxEx3.Controls.Add(this.lblDeanD06);
            this.groupBoxEx3.Controls.Add(this.txtADBDAT06_Tifkit);
            this.groupBoxEx3.Controls.Add(this.lblStudName06);
            this.groupBoxEx3.Controls.Add(this.txtADBDAT06);
            this.groupBoxEx3.Controls.Add(this.txtStudName06);
            this.groupBoxEx3.Controls.Add(this.txtADBPLA06);
            this.groupBoxEx3.Controls.Add(this.lblADBPLA06);
            this.groupBoxEx3.Controls.Add(this.label35);
            this.groupBoxEx3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx3.GroupImage = null;
            this.groupBoxEx3.GroupTitle = "إفادة خاصة بالراسبين";
            this.groupBoxEx3.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx3.PaintGroupBox = false;
            this.groupBoxEx3.RoundCorners = 10;
            this.groupBoxEx3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx3.ShadowControl = false;
            this.groupBoxEx3.ShadowThickness = 3;
            this.groupBoxEx3.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx3.TabIndex = 326;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "groupBoxEx2";
            //
            // txtExADNPAS06
            //
            this.txtExADNPAS06.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExADNPAS06.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExADNPAS06.BackColor = System.Drawing.Color.White;
            this.txtExADNPAS06.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExADNPAS06.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS06.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExADNPAS06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExADNPAS06.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS06.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExADNPAS06.Location = new System.Drawing.Point(36, 62);
            this.txtExADNPAS06.Margin = new System.Windows.Forms.Padding(4);
            this.txtExADNPAS06.MaxLength = 32767;
            this.txtExADNPAS06.Name = "txtExADNPAS06";
            this.txtExADNPAS06.ReadOnly = false;
            this.txtExADNPAS06.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExADNPAS06.Size = new System.Drawing.Size(108, 27);
            this.txtExADNPAS06.TabIndex = 332;
            this.txtExADNPAS06.text = "";
            this.txtExADNPAS06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtExAla06
            //
            this.txtExAla06.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAla06.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAla06.BackColor = System.Drawing.Color.White;
            this.txtExAla06.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExAla06.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAla06.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAla06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExAla06.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExAla06.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExAla06.Location = new System.Drawing.Point(483, 62);
            this.txtExAla06.Margin = new System.Windows.Forms.Padding(4);
            this.txtExAla06.MaxLength = 32767;
            this.txtExAla06.Name = "txtExAla06";
            this.txtExAla06.ReadOnly = false;
            this.txtExAla06.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAla06.Size = new System.Drawing.Size(67, 27);
            this.txtExAla06.TabIndex = 330;
            this.txtExAla06.text = "";
            this.txtExAla06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtExNum06
            //
            this.txtExNum06.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExNum06.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExNum06.BackColor = System.Drawing.Color.White;
            this.txtExNum06.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExNum06.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExNum06.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExNum06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtExNum06.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtExNum06.ForeColor_Ex = System.Drawing.Color.SteelBlue;
            this.txtExNum06.Location = new System.Drawing.Point(583, 62);
            this.txtExNum06.Margin = new System.Windows.Forms.Padding(4);
            this.txtExNum06.MaxLength = 32767;
            this.txtExNum06.Name = "txtExNum06";
            this.txtExNum06.ReadOnly = false;
            this.txtExNum06.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExNum06.Size = new System.Drawing.Size(123, 27);
            this.txtExNum06.TabIndex = 329;
            this.txtExNum06.text = "";
            this.txtExNum06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }
    }
}
