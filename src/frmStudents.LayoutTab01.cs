#pragma warning disable 1591

namespace BelvaVia
{
    public partial class frmStudents
    {
        private void InitializeComponentPart3()
        {
			this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point(413, 82);
			this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label19.Name = "label19";
			this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label19.Size = new System.Drawing.Size(99, 17);
			this.label19.TabIndex = 282;
			this.label19.Text = "اسم المدرسة :";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.ForeColor = System.Drawing.Color.Black;
			this.label18.Location = new System.Drawing.Point(413, 48);
			this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label18.Name = "label18";
			this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label18.Size = new System.Drawing.Size(78, 17);
			this.label18.TabIndex = 50;
			this.label18.Text = "رقم الايصال:";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkADSHOU
			// 
			this.chkADSHOU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkADSHOU.AutoSize = true;
			this.chkADSHOU.Location = new System.Drawing.Point(390, 155);
			this.chkADSHOU.Margin = new System.Windows.Forms.Padding(4);
			this.chkADSHOU.Name = "chkADSHOU";
			this.chkADSHOU.Size = new System.Drawing.Size(79, 21);
			this.chkADSHOU.TabIndex = 442;
			this.chkADSHOU.Text = "رقم البطاقة";
			this.chkADSHOU.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkADSHOU.UseVisualStyleBackColor = true;
			this.chkADSHOU.CheckedChanged += new System.EventHandler(this.chkADSHOU_CheckedChanged);
			// 
			// label38
			// 
			this.label38.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label38.AutoSize = true;
			this.label38.BackColor = System.Drawing.Color.Transparent;
			this.label38.Location = new System.Drawing.Point(393, 118);
			this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(72, 17);
			this.label38.TabIndex = 448;
			this.label38.Text = "وزارة الشؤون";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label28
			// 
			this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label28.AutoSize = true;
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Location = new System.Drawing.Point(393, 17);
			this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(81, 17);
			this.label28.TabIndex = 442;
			this.label28.Text = "الوضع المدرسي";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label100
			// 
			this.label100.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label100.AutoSize = true;
			this.label100.BackColor = System.Drawing.Color.Transparent;
			this.label100.Location = new System.Drawing.Point(980, 16);
			this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(43, 17);
			this.label100.TabIndex = 440;
			this.label100.Text = "التسجيل";
			this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkADWARD01
			// 
			this.chkADWARD01.AutoSize = true;
			this.chkADWARD01.Location = new System.Drawing.Point(869, 53);
			this.chkADWARD01.Margin = new System.Windows.Forms.Padding(4);
			this.chkADWARD01.Name = "chkADWARD01";
			this.chkADWARD01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkADWARD01.Size = new System.Drawing.Size(125, 21);
			this.chkADWARD01.TabIndex = 318;
			this.chkADWARD01.Text = "وارد من ثانوية اخرى";
			this.chkADWARD01.UseVisualStyleBackColor = true;
			this.chkADWARD01.CheckedChanged += new System.EventHandler(this.chkADWARD01_CheckedChanged);
			// 
			// pnlADSHOU
			// 
			this.pnlADSHOU.Controls.Add(this.label54);
			this.pnlADSHOU.Controls.Add(this.txtADFARD01);
			this.pnlADSHOU.Controls.Add(this.chkADSHOUCounting);
			this.pnlADSHOU.Controls.Add(this.butADSHOU);
			this.pnlADSHOU.Controls.Add(this.lblADSHOU);
			this.pnlADSHOU.Controls.Add(this.chkADSHON);
			this.pnlADSHOU.Controls.Add(this.dtpADSHON);
			this.pnlADSHOU.Controls.Add(this.txtExADSHOU);
			this.pnlADSHOU.Location = new System.Drawing.Point(53, 140);
			this.pnlADSHOU.Margin = new System.Windows.Forms.Padding(4);
			this.pnlADSHOU.Name = "pnlADSHOU";
			this.pnlADSHOU.Size = new System.Drawing.Size(328, 111);
			this.pnlADSHOU.TabIndex = 448;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label54.ForeColor = System.Drawing.Color.Black;
			this.label54.Location = new System.Drawing.Point(260, 46);
			this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label54.Name = "label54";
			this.label54.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label54.Size = new System.Drawing.Size(65, 17);
			this.label54.TabIndex = 452;
			this.label54.Text = "رقم الفرد:";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtADFARD01
			// 
			this.txtADFARD01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADFARD01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtADFARD01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtADFARD01.BackColor = System.Drawing.Color.White;
			this.txtADFARD01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtADFARD01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtADFARD01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtADFARD01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtADFARD01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtADFARD01.Location = new System.Drawing.Point(121, 42);
			this.txtADFARD01.Margin = new System.Windows.Forms.Padding(4);
			this.txtADFARD01.MaxLength = 32767;
			this.txtADFARD01.Name = "txtADFARD01";
			this.txtADFARD01.ReadOnly = false;
			this.txtADFARD01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtADFARD01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtADFARD01.Size = new System.Drawing.Size(139, 27);
			this.txtADFARD01.TabIndex = 451;
			this.txtADFARD01.Tag = "0";
			this.txtADFARD01.text = "";
			this.txtADFARD01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// chkADSHOUCounting
			// 
			this.chkADSHOUCounting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkADSHOUCounting.AutoSize = true;
			this.chkADSHOUCounting.Location = new System.Drawing.Point(29, 70);
			this.chkADSHOUCounting.Margin = new System.Windows.Forms.Padding(4);
			this.chkADSHOUCounting.Name = "chkADSHOUCounting";
			this.chkADSHOUCounting.Size = new System.Drawing.Size(84, 38);
			this.chkADSHOUCounting.TabIndex = 450;
			this.chkADSHOUCounting.Text = "طبع الشؤون\r\nمع العدد";
			this.chkADSHOUCounting.UseVisualStyleBackColor = true;
			// 
			// butADSHOU
			// 
			this.butADSHOU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butADSHOU.Location = new System.Drawing.Point(60, 9);
			this.butADSHOU.Margin = new System.Windows.Forms.Padding(4);
			this.butADSHOU.Name = "butADSHOU";
			this.butADSHOU.Size = new System.Drawing.Size(53, 62);
			this.butADSHOU.TabIndex = 0;
			this.butADSHOU.Text = "طبع";
			this.butADSHOU.UseVisualStyleBackColor = true;
			this.butADSHOU.Click += new System.EventHandler(this.butADSHOU_Click);
			// 
			// lblADSHOU
			// 
			this.lblADSHOU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblADSHOU.AutoSize = true;
			this.lblADSHOU.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblADSHOU.ForeColor = System.Drawing.Color.Black;
			this.lblADSHOU.Location = new System.Drawing.Point(277, 81);
			this.lblADSHOU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblADSHOU.Name = "lblADSHOU";
			this.lblADSHOU.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblADSHOU.Size = new System.Drawing.Size(48, 17);
			this.lblADSHOU.TabIndex = 447;
			this.lblADSHOU.Text = "التاريخ:";
			this.lblADSHOU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkADSHON
			// 
			this.chkADSHON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkADSHON.AutoSize = true;
			this.chkADSHON.Font = new System.Drawing.Font("Tahoma", 8F);
			this.chkADSHON.Location = new System.Drawing.Point(242, 81);
			this.chkADSHON.Margin = new System.Windows.Forms.Padding(4);
			this.chkADSHON.Name = "chkADSHON";
			this.chkADSHON.Size = new System.Drawing.Size(18, 17);
			this.chkADSHON.TabIndex = 446;
			this.chkADSHON.UseVisualStyleBackColor = true;
			this.chkADSHON.CheckedChanged += new System.EventHandler(this.chkADSHON_CheckedChanged);
			// 
			// dtpADSHON
			// 
			this.dtpADSHON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpADSHON.CustomFormat = "yyyy/MM/dd";
			this.dtpADSHON.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dtpADSHON.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpADSHON.Location = new System.Drawing.Point(121, 78);
			this.dtpADSHON.Margin = new System.Windows.Forms.Padding(4);
			this.dtpADSHON.Name = "dtpADSHON";
			this.dtpADSHON.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dtpADSHON.RightToLeftLayout = true;
			this.dtpADSHON.Size = new System.Drawing.Size(109, 24);
			this.dtpADSHON.TabIndex = 445;
			// 
			// txtExADSHOU
			// 
			this.txtExADSHOU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtExADSHOU.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADSHOU.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADSHOU.BackColor = System.Drawing.Color.White;
			this.txtExADSHOU.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADSHOU.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADSHOU.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADSHOU.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADSHOU.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADSHOU.Location = new System.Drawing.Point(121, 11);
			this.txtExADSHOU.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADSHOU.MaxLength = 32767;
			this.txtExADSHOU.Name = "txtExADSHOU";
			this.txtExADSHOU.ReadOnly = false;
			this.txtExADSHOU.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADSHOU.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADSHOU.Size = new System.Drawing.Size(139, 27);
			this.txtExADSHOU.TabIndex = 316;
			this.txtExADSHOU.Tag = "0";
			this.txtExADSHOU.text = "";
			this.txtExADSHOU.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lineSeparator2
			// 
			this.lineSeparator2.Location = new System.Drawing.Point(520, 37);
			this.lineSeparator2.Margin = new System.Windows.Forms.Padding(4);
			this.lineSeparator2.MaximumSize = new System.Drawing.Size(2667, 2);
			this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
			this.lineSeparator2.Name = "lineSeparator2";
			this.lineSeparator2.Size = new System.Drawing.Size(436, 2);
			this.lineSeparator2.TabIndex = 451;
			// 
			// sBExADNEWB01
			// 
			this.sBExADNEWB01.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.sBExADNEWB01.BackColor = System.Drawing.Color.Khaki;
			this.sBExADNEWB01.BorderExtraThin = true;
			this.sBExADNEWB01.BorderForButton = true;
			this.sBExADNEWB01.ButtonWidthPercentage = 75;
			this.sBExADNEWB01.Checked = true;
			this.sBExADNEWB01.ColorButtonOff = System.Drawing.Color.WhiteSmoke;
			this.sBExADNEWB01.ColorButtonOn = System.Drawing.Color.Snow;
			this.sBExADNEWB01.ColorToggleOff = System.Drawing.Color.LightSteelBlue;
			this.sBExADNEWB01.ColorToggleOn = System.Drawing.Color.Khaki;
			this.sBExADNEWB01.Location = new System.Drawing.Point(288, 55);
			this.sBExADNEWB01.Margin = new System.Windows.Forms.Padding(5);
			this.sBExADNEWB01.Name = "sBExADNEWB01";
			this.sBExADNEWB01.Size = new System.Drawing.Size(147, 27);
			this.sBExADNEWB01.TabIndex = 449;
			this.sBExADNEWB01.TextOFF = "قديم";
			this.sBExADNEWB01.TextON = "جديد";
			this.sBExADNEWB01.ValueOFF = null;
			this.sBExADNEWB01.ValueON = null;
			// 
			// lineSeparator3
			// 
			this.lineSeparator3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lineSeparator3.Location = new System.Drawing.Point(69, 130);
			this.lineSeparator3.Margin = new System.Windows.Forms.Padding(4);
			this.lineSeparator3.MaximumSize = new System.Drawing.Size(2667, 2);
			this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
			this.lineSeparator3.Name = "lineSeparator3";
			this.lineSeparator3.Size = new System.Drawing.Size(316, 2);
			this.lineSeparator3.TabIndex = 447;
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lineSeparator1.Location = new System.Drawing.Point(69, 29);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(4);
			this.lineSeparator1.MaximumSize = new System.Drawing.Size(2667, 2);
			this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(316, 2);
			this.lineSeparator1.TabIndex = 441;
			// 
			// sBExADNPAS01
			// 
			this.sBExADNPAS01.BackColor = System.Drawing.Color.LightSlateGray;
			this.sBExADNPAS01.BorderExtraThin = true;
			this.sBExADNPAS01.BorderForButton = true;
			this.sBExADNPAS01.ButtonWidthPercentage = 75;
			this.sBExADNPAS01.Checked = false;
			this.sBExADNPAS01.ColorButtonOff = System.Drawing.Color.WhiteSmoke;
			this.sBExADNPAS01.ColorButtonOn = System.Drawing.Color.Snow;
			this.sBExADNPAS01.ColorToggleOff = System.Drawing.Color.LightSlateGray;
			this.sBExADNPAS01.ColorToggleOn = System.Drawing.Color.Tan;
			this.sBExADNPAS01.Location = new System.Drawing.Point(288, 90);
			this.sBExADNPAS01.Margin = new System.Windows.Forms.Padding(5);
			this.sBExADNPAS01.Name = "sBExADNPAS01";
			this.sBExADNPAS01.Size = new System.Drawing.Size(147, 27);
			this.sBExADNPAS01.TabIndex = 440;
			this.sBExADNPAS01.TextOFF = "مرفع";
			this.sBExADNPAS01.TextON = "معيد";
			this.sBExADNPAS01.ValueOFF = "P";
			this.sBExADNPAS01.ValueON = "NP";
			// 
			// tbc01B02
			// 
			this.tbc01B02.BackColor = System.Drawing.SystemColors.Window;
			this.tbc01B02.Controls.Add(this.txtExADDEED01);
			this.tbc01B02.Controls.Add(this.txtExADDERE01);
			this.tbc01B02.Controls.Add(this.txtExADDENM01);
			this.tbc01B02.Controls.Add(this.txtExADMOED01);
			this.tbc01B02.Controls.Add(this.txtExADMONM01);
			this.tbc01B02.Controls.Add(this.mskADDEAD01);
			this.tbc01B02.Controls.Add(this.mskADMOTE01);
			this.tbc01B02.Controls.Add(this.label37);
			this.tbc01B02.Controls.Add(this.rbDepOther);
			this.tbc01B02.Controls.Add(this.rbADMONM01);
			this.tbc01B02.Controls.Add(this.rbADFATH01);
			this.tbc01B02.Controls.Add(this.label36);
			this.tbc01B02.Controls.Add(this.label17);
			this.tbc01B02.Controls.Add(this.txtADBKM201);
			this.tbc01B02.Controls.Add(this.label14);
			this.tbc01B02.Controls.Add(this.label13);
			this.tbc01B02.Controls.Add(this.lblADDEED01);
			this.tbc01B02.Controls.Add(this.label10);
			this.tbc01B02.Controls.Add(this.lblADDEOC01);
			this.tbc01B02.Controls.Add(this.Label20);
			this.tbc01B02.Controls.Add(this.Label11);
			this.tbc01B02.Controls.Add(this.txtADBKNM01);
			this.tbc01B02.Controls.Add(this.combBKNUMBs01);
			this.tbc01B02.Controls.Add(this.combBKNUMBs01_M);
			this.tbc01B02.Location = new System.Drawing.Point(4, 26);
			this.tbc01B02.Margin = new System.Windows.Forms.Padding(4);
			this.tbc01B02.Name = "tbc01B02";
			this.tbc01B02.Padding = new System.Windows.Forms.Padding(4);
			this.tbc01B02.Size = new System.Drawing.Size(1095, 265);
			this.tbc01B02.TabIndex = 1;
			this.tbc01B02.Text = "ولي امر التلميذ";
			// 
			// txtExADDEED01
			// 
			this.txtExADDEED01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADDEED01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADDEED01.BackColor = System.Drawing.Color.White;
			this.txtExADDEED01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADDEED01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADDEED01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADDEED01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADDEED01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADDEED01.Location = new System.Drawing.Point(100, 180);
			this.txtExADDEED01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADDEED01.MaxLength = 32767;
			this.txtExADDEED01.Name = "txtExADDEED01";
			this.txtExADDEED01.ReadOnly = false;
			this.txtExADDEED01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADDEED01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADDEED01.Size = new System.Drawing.Size(300, 27);
			this.txtExADDEED01.TabIndex = 8;
			this.txtExADDEED01.text = "";
			this.txtExADDEED01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// txtExADDERE01
			// 
			this.txtExADDERE01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADDERE01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADDERE01.BackColor = System.Drawing.Color.White;
			this.txtExADDERE01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADDERE01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADDERE01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADDERE01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADDERE01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADDERE01.Location = new System.Drawing.Point(100, 86);
			this.txtExADDERE01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADDERE01.MaxLength = 32767;
			this.txtExADDERE01.Name = "txtExADDERE01";
			this.txtExADDERE01.ReadOnly = false;
			this.txtExADDERE01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADDERE01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADDERE01.Size = new System.Drawing.Size(300, 27);
			this.txtExADDERE01.TabIndex = 5;
			this.txtExADDERE01.text = "";
			this.txtExADDERE01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// txtExADDENM01
			// 
			this.txtExADDENM01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADDENM01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADDENM01.BackColor = System.Drawing.Color.White;
			this.txtExADDENM01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADDENM01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADDENM01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADDENM01.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtExADDENM01.Font = new System.Drawing.Font("Arial", 12F);
			this.txtExADDENM01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADDENM01.Location = new System.Drawing.Point(100, 55);
			this.txtExADDENM01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADDENM01.MaxLength = 32767;
			this.txtExADDENM01.Name = "txtExADDENM01";
			this.txtExADDENM01.ReadOnly = false;
			this.txtExADDENM01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADDENM01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADDENM01.Size = new System.Drawing.Size(300, 27);
			this.txtExADDENM01.TabIndex = 4;
			this.txtExADDENM01.Tag = "0";
			this.txtExADDENM01.text = "";
			this.txtExADDENM01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// txtExADMOED01
			// 
			this.txtExADMOED01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADMOED01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADMOED01.BackColor = System.Drawing.Color.White;
			this.txtExADMOED01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADMOED01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADMOED01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADMOED01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADMOED01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADMOED01.Location = new System.Drawing.Point(563, 116);
			this.txtExADMOED01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADMOED01.MaxLength = 32767;
			this.txtExADMOED01.Name = "txtExADMOED01";
			this.txtExADMOED01.ReadOnly = false;
			this.txtExADMOED01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADMOED01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADMOED01.Size = new System.Drawing.Size(285, 27);
			this.txtExADMOED01.TabIndex = 2;
			this.txtExADMOED01.text = "";
			this.txtExADMOED01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// txtExADMONM01
			// 
			this.txtExADMONM01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADMONM01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADMONM01.BackColor = System.Drawing.Color.White;
			this.txtExADMONM01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADMONM01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADMONM01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADMONM01.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtExADMONM01.Font = new System.Drawing.Font("Arial", 12F);
			this.txtExADMONM01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADMONM01.Location = new System.Drawing.Point(563, 55);
			this.txtExADMONM01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADMONM01.MaxLength = 32767;
			this.txtExADMONM01.Name = "txtExADMONM01";
			this.txtExADMONM01.ReadOnly = false;
			this.txtExADMONM01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADMONM01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADMONM01.Size = new System.Drawing.Size(285, 27);
			this.txtExADMONM01.TabIndex = 0;
			this.txtExADMONM01.Tag = "0";
			this.txtExADMONM01.text = "";
			this.txtExADMONM01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mskADDEAD01
			// 
			this.mskADDEAD01.Font = new System.Drawing.Font("Tahoma", 10F);
			this.mskADDEAD01.Location = new System.Drawing.Point(100, 146);
			this.mskADDEAD01.Margin = new System.Windows.Forms.Padding(4);
			this.mskADDEAD01.Mask = "(99) 000-000";
			this.mskADDEAD01.Name = "mskADDEAD01";
			this.mskADDEAD01.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.mskADDEAD01.Size = new System.Drawing.Size(299, 28);
			this.mskADDEAD01.TabIndex = 7;
			this.mskADDEAD01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mskADDEAD01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.mskADDEAD01.Enter += new System.EventHandler(this.msk01_Enter);
			this.mskADDEAD01.Leave += new System.EventHandler(this.msk01_Leave);
			this.mskADDEAD01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msk01_MouseUp);
			// 
			// mskADMOTE01
			// 
			this.mskADMOTE01.Font = new System.Drawing.Font("Tahoma", 10F);
			this.mskADMOTE01.Location = new System.Drawing.Point(563, 146);
			this.mskADMOTE01.Margin = new System.Windows.Forms.Padding(4);
			this.mskADMOTE01.Mask = "(99) 000-000";
			this.mskADMOTE01.Name = "mskADMOTE01";
			this.mskADMOTE01.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.mskADMOTE01.Size = new System.Drawing.Size(284, 28);
			this.mskADMOTE01.TabIndex = 3;
			this.mskADMOTE01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mskADMOTE01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.mskADMOTE01.Enter += new System.EventHandler(this.msk01_Enter);
			this.mskADMOTE01.Leave += new System.EventHandler(this.msk01_Leave);
			this.mskADMOTE01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msk01_MouseUp);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.ForeColor = System.Drawing.Color.Black;
			this.label37.Location = new System.Drawing.Point(408, 21);
			this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label37.Name = "label37";
			this.label37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label37.Size = new System.Drawing.Size(70, 17);
			this.label37.TabIndex = 313;
			this.label37.Text = " ولي الامر:";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbDepOther
			// 
			this.rbDepOther.AutoSize = true;
			this.rbDepOther.Checked = true;
			this.rbDepOther.Location = new System.Drawing.Point(145, 18);
			this.rbDepOther.Margin = new System.Windows.Forms.Padding(4);
			this.rbDepOther.Name = "rbDepOther";
			this.rbDepOther.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbDepOther.Size = new System.Drawing.Size(59, 21);
			this.rbDepOther.TabIndex = 11;
			this.rbDepOther.TabStop = true;
			this.rbDepOther.Text = "مختلف";
			this.rbDepOther.UseVisualStyleBackColor = true;
			this.rbDepOther.CheckedChanged += new System.EventHandler(this.rbDepOther_CheckedChanged);
			// 
			// rbADMONM01
			// 
			this.rbADMONM01.AutoSize = true;
			this.rbADMONM01.Location = new System.Drawing.Point(241, 18);
			this.rbADMONM01.Margin = new System.Windows.Forms.Padding(4);
			this.rbADMONM01.Name = "rbADMONM01";
			this.rbADMONM01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbADMONM01.Size = new System.Drawing.Size(45, 21);
			this.rbADMONM01.TabIndex = 10;
			this.rbADMONM01.Text = "الأم";
			this.rbADMONM01.UseVisualStyleBackColor = true;
			this.rbADMONM01.CheckedChanged += new System.EventHandler(this.rbADMONM01_CheckedChanged);
			// 
			// rbADFATH01
			// 
			this.rbADFATH01.AutoSize = true;
			this.rbADFATH01.Location = new System.Drawing.Point(319, 18);
			this.rbADFATH01.Margin = new System.Windows.Forms.Padding(4);
			this.rbADFATH01.Name = "rbADFATH01";
			this.rbADFATH01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbADFATH01.Size = new System.Drawing.Size(50, 21);
			this.rbADFATH01.TabIndex = 9;
			this.rbADFATH01.Text = "الأب";
			this.rbADFATH01.UseVisualStyleBackColor = true;
			this.rbADFATH01.CheckedChanged += new System.EventHandler(this.rbADFATH01_CheckedChanged);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(856, 150);
			this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label36.Name = "label36";
			this.label36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label36.Size = new System.Drawing.Size(74, 17);
			this.label36.TabIndex = 309;
			this.label36.Text = "رقم هاتفها:";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.ForeColor = System.Drawing.Color.Black;
			this.label17.Location = new System.Drawing.Point(856, 121);
			this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label17.Name = "label17";
			this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label17.Size = new System.Drawing.Size(108, 17);
			this.label17.TabIndex = 305;
			this.label17.Text = "مستواها العلمي:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtADBKM201
			// 
			this.txtADBKM201.BackColor = System.Drawing.SystemColors.Window;
			this.txtADBKM201.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtADBKM201.Location = new System.Drawing.Point(589, 86);
			this.txtADBKM201.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBKM201.MaxLength = 100;
			this.txtADBKM201.Name = "txtADBKM201";
			this.txtADBKM201.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtADBKM201.Size = new System.Drawing.Size(257, 23);
			this.txtADBKM201.TabIndex = 1;
			this.txtADBKM201.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtADBKM201_MouseDown);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(856, 90);
			this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label14.Size = new System.Drawing.Size(50, 17);
			this.label14.TabIndex = 303;
			this.label14.Text = "مهنتها:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Location = new System.Drawing.Point(856, 62);
			this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label13.Size = new System.Drawing.Size(64, 17);
			this.label13.TabIndex = 301;
			this.label13.Text = "اسم الام:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblADDEED01
			// 
			this.lblADDEED01.AutoSize = true;
			this.lblADDEED01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblADDEED01.ForeColor = System.Drawing.Color.Black;
			this.lblADDEED01.Location = new System.Drawing.Point(408, 183);
			this.lblADDEED01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblADDEED01.Name = "lblADDEED01";
			this.lblADDEED01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblADDEED01.Size = new System.Drawing.Size(102, 17);
			this.lblADDEED01.TabIndex = 299;
			this.lblADDEED01.Text = "مستواه العلمي:";
			this.lblADDEED01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(408, 94);
			this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label10.Name = "label10";
			this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label10.Size = new System.Drawing.Size(81, 17);
			this.label10.TabIndex = 297;
			this.label10.Text = "درجة القرابة:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblADDEOC01
			// 
			this.lblADDEOC01.AutoSize = true;
			this.lblADDEOC01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblADDEOC01.ForeColor = System.Drawing.Color.Black;
			this.lblADDEOC01.Location = new System.Drawing.Point(408, 121);
			this.lblADDEOC01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblADDEOC01.Name = "lblADDEOC01";
			this.lblADDEOC01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblADDEOC01.Size = new System.Drawing.Size(46, 17);
			this.lblADDEOC01.TabIndex = 295;
			this.lblADDEOC01.Text = "مهنته:";
			this.lblADDEOC01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label20
			// 
			this.Label20.AutoSize = true;
			this.Label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label20.ForeColor = System.Drawing.Color.Black;
			this.Label20.Location = new System.Drawing.Point(408, 150);
			this.Label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label20.Name = "Label20";
			this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Label20.Size = new System.Drawing.Size(125, 17);
			this.Label20.TabIndex = 294;
			this.Label20.Text = "رقم هاتف ولي الامر:";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label11
			// 
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label11.ForeColor = System.Drawing.Color.Black;
			this.Label11.Location = new System.Drawing.Point(408, 62);
			this.Label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label11.Name = "Label11";
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Label11.Size = new System.Drawing.Size(97, 17);
			this.Label11.TabIndex = 293;
			this.Label11.Text = "اسم ولي الامر:";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtADBKNM01
			// 
			this.txtADBKNM01.BackColor = System.Drawing.SystemColors.Window;
			this.txtADBKNM01.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtADBKNM01.Location = new System.Drawing.Point(124, 118);
			this.txtADBKNM01.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBKNM01.MaxLength = 100;
			this.txtADBKNM01.Name = "txtADBKNM01";
			this.txtADBKNM01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtADBKNM01.Size = new System.Drawing.Size(275, 23);
			this.txtADBKNM01.TabIndex = 9;
			this.txtADBKNM01.Tag = "ADDEOC01";
			this.txtADBKNM01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtADBKNM01_MouseDown);
			// 
			// combBKNUMBs01
			// 
			this.combBKNUMBs01.FormattingEnabled = true;
			this.combBKNUMBs01.Location = new System.Drawing.Point(100, 117);
			this.combBKNUMBs01.Margin = new System.Windows.Forms.Padding(4);
			this.combBKNUMBs01.MaxDropDownItems = 16;
			this.combBKNUMBs01.Name = "combBKNUMBs01";
			this.combBKNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combBKNUMBs01.Size = new System.Drawing.Size(299, 25);
			this.combBKNUMBs01.TabIndex = 6;
			this.combBKNUMBs01.Tag = "tgADDEOC01";
			this.combBKNUMBs01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.combBKNUMBs01_MouseDown);
			// 
			// combBKNUMBs01_M
			// 
			this.combBKNUMBs01_M.FormattingEnabled = true;
			this.combBKNUMBs01_M.Location = new System.Drawing.Point(563, 86);
			this.combBKNUMBs01_M.Margin = new System.Windows.Forms.Padding(4);
			this.combBKNUMBs01_M.MaxDropDownItems = 16;
			this.combBKNUMBs01_M.Name = "combBKNUMBs01_M";
			this.combBKNUMBs01_M.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combBKNUMBs01_M.Size = new System.Drawing.Size(284, 25);
			this.combBKNUMBs01_M.TabIndex = 1;
			this.combBKNUMBs01_M.Tag = "tgADMOOC01";
			this.combBKNUMBs01_M.MouseDown += new System.Windows.Forms.MouseEventHandler(this.combBKNUMBs01_M_MouseDown);
			// 
			// tbc01B03
			// 
			this.tbc01B03.BackColor = System.Drawing.SystemColors.Window;
			this.tbc01B03.Controls.Add(this.pnlADSCHT01);
			this.tbc01B03.Controls.Add(this.butADLSNM01_Help);
			this.tbc01B03.Controls.Add(this.combADLCLS01);
			this.tbc01B03.Controls.Add(this.label29);
			this.tbc01B03.Controls.Add(this.txtADBLAD01);
			this.tbc01B03.Controls.Add(this.Label26);
			this.tbc01B03.Controls.Add(this.lblLClas);
			this.tbc01B03.Controls.Add(this.lblLSchNum);
			this.tbc01B03.Controls.Add(this.lblLSclName);
			this.tbc01B03.Controls.Add(this.lblLNum);
			this.tbc01B03.Controls.Add(this.lblLResult);
			this.tbc01B03.Controls.Add(this.combBLNUMBs01);
			this.tbc01B03.Controls.Add(this.txtExADBLNU01);
			this.tbc01B03.Controls.Add(this.txtExADLNUM01);
			this.tbc01B03.Controls.Add(this.txtExADLRES01);
			this.tbc01B03.Controls.Add(this.txtExADLFAV01);
			this.tbc01B03.Location = new System.Drawing.Point(4, 26);
			this.tbc01B03.Margin = new System.Windows.Forms.Padding(4);
			this.tbc01B03.Name = "tbc01B03";
			this.tbc01B03.Size = new System.Drawing.Size(1095, 265);
			this.tbc01B03.TabIndex = 3;
			this.tbc01B03.Text = "وضع التلميذ في لائحة الصف السابق";
			// 
			// pnlADSCHT01
			// 
			this.pnlADSCHT01.Controls.Add(this.rbADSCHT01_03);
			this.pnlADSCHT01.Controls.Add(this.rbADSCHT01_02);
			this.pnlADSCHT01.Controls.Add(this.rbADSCHT01_01);
			this.pnlADSCHT01.Controls.Add(this.label34);
			this.pnlADSCHT01.Location = new System.Drawing.Point(91, 180);
			this.pnlADSCHT01.Margin = new System.Windows.Forms.Padding(4);
			this.pnlADSCHT01.Name = "pnlADSCHT01";
			this.pnlADSCHT01.Size = new System.Drawing.Size(423, 44);
			this.pnlADSCHT01.TabIndex = 453;
			// 
			// rbADSCHT01_03
			// 
			this.rbADSCHT01_03.AutoSize = true;
			this.rbADSCHT01_03.Location = new System.Drawing.Point(28, 4);
			this.rbADSCHT01_03.Margin = new System.Windows.Forms.Padding(4);
			this.rbADSCHT01_03.Name = "rbADSCHT01_03";
			this.rbADSCHT01_03.Size = new System.Drawing.Size(55, 21);
			this.rbADSCHT01_03.TabIndex = 452;
			this.rbADSCHT01_03.Text = "خاص";
			this.rbADSCHT01_03.UseVisualStyleBackColor = true;
			// 
			// rbADSCHT01_02
			// 
			this.rbADSCHT01_02.AutoSize = true;
			this.rbADSCHT01_02.Location = new System.Drawing.Point(129, 4);
			this.rbADSCHT01_02.Margin = new System.Windows.Forms.Padding(4);
			this.rbADSCHT01_02.Name = "rbADSCHT01_02";
			this.rbADSCHT01_02.Size = new System.Drawing.Size(56, 21);
			this.rbADSCHT01_02.TabIndex = 451;
			this.rbADSCHT01_02.Text = "مجاني";
			this.rbADSCHT01_02.UseVisualStyleBackColor = true;
			// 
			// rbADSCHT01_01
			// 
			this.rbADSCHT01_01.AutoSize = true;
			this.rbADSCHT01_01.Checked = true;
			this.rbADSCHT01_01.Location = new System.Drawing.Point(241, 4);
			this.rbADSCHT01_01.Margin = new System.Windows.Forms.Padding(4);
			this.rbADSCHT01_01.Name = "rbADSCHT01_01";
			this.rbADSCHT01_01.Size = new System.Drawing.Size(57, 21);
			this.rbADSCHT01_01.TabIndex = 450;
			this.rbADSCHT01_01.TabStop = true;
			this.rbADSCHT01_01.Text = "رسمي";
			this.rbADSCHT01_01.UseVisualStyleBackColor = true;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.ForeColor = System.Drawing.Color.Black;
			this.label34.Location = new System.Drawing.Point(321, 6);
			this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label34.Name = "label34";
			this.label34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label34.Size = new System.Drawing.Size(86, 17);
			this.label34.TabIndex = 449;
			this.label34.Text = "نوع المدرسة:";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butADLSNM01_Help
			// 
			this.butADLSNM01_Help.Location = new System.Drawing.Point(77, 58);
			this.butADLSNM01_Help.Margin = new System.Windows.Forms.Padding(4);
			this.butADLSNM01_Help.Name = "butADLSNM01_Help";
			this.butADLSNM01_Help.Size = new System.Drawing.Size(36, 27);
			this.butADLSNM01_Help.TabIndex = 448;
			this.butADLSNM01_Help.Text = "...";
			this.butADLSNM01_Help.UseVisualStyleBackColor = true;
			this.butADLSNM01_Help.Click += new System.EventHandler(this.butADLSNM01_Help_Click);
			// 
			// combADLCLS01
			// 
			this.combADLCLS01.FormattingEnabled = true;
			this.combADLCLS01.Location = new System.Drawing.Point(548, 86);
			this.combADLCLS01.Margin = new System.Windows.Forms.Padding(4);
			this.combADLCLS01.Name = "combADLCLS01";
			this.combADLCLS01.Size = new System.Drawing.Size(299, 25);
			this.combADLCLS01.TabIndex = 1;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.ForeColor = System.Drawing.Color.Black;
			this.label29.Location = new System.Drawing.Point(859, 123);
			this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label29.Name = "label29";
			this.label29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label29.Size = new System.Drawing.Size(99, 17);
			this.label29.TabIndex = 293;
			this.label29.Text = "المعدل النهائي:";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtADBLAD01
			// 
			this.txtADBLAD01.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBLAD01.Location = new System.Drawing.Point(119, 119);
			this.txtADBLAD01.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBLAD01.MaxLength = 250;
			this.txtADBLAD01.Multiline = true;
			this.txtADBLAD01.Name = "txtADBLAD01";
			this.txtADBLAD01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtADBLAD01.Size = new System.Drawing.Size(284, 56);
			this.txtADBLAD01.TabIndex = 6;
			// 
			// Label26
			// 
			this.Label26.AutoSize = true;
			this.Label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label26.ForeColor = System.Drawing.Color.Black;
			this.Label26.Location = new System.Drawing.Point(412, 122);
			this.Label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label26.Name = "Label26";
			this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Label26.Size = new System.Drawing.Size(97, 17);
			this.Label26.TabIndex = 291;
			this.Label26.Text = "عنوانها وهاتفها:";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLClas
			// 
			this.lblLClas.AutoSize = true;
			this.lblLClas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLClas.ForeColor = System.Drawing.Color.Black;
			this.lblLClas.Location = new System.Drawing.Point(857, 91);
			this.lblLClas.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLClas.Name = "lblLClas";
			this.lblLClas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblLClas.Size = new System.Drawing.Size(44, 17);
			this.lblLClas.TabIndex = 51;
			this.lblLClas.Text = "الصف:";
			this.lblLClas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLSchNum
			// 
			this.lblLSchNum.AutoSize = true;
			this.lblLSchNum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLSchNum.ForeColor = System.Drawing.Color.Black;
			this.lblLSchNum.Location = new System.Drawing.Point(416, 92);
			this.lblLSchNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLSchNum.Name = "lblLSchNum";
			this.lblLSchNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblLSchNum.Size = new System.Drawing.Size(89, 17);
			this.lblLSchNum.TabIndex = 47;
			this.lblLSchNum.Text = "رقم المدرسة:";
			this.lblLSchNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLSclName
			// 
			this.lblLSclName.AutoSize = true;
			this.lblLSclName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLSclName.ForeColor = System.Drawing.Color.Black;
			this.lblLSclName.Location = new System.Drawing.Point(412, 63);
			this.lblLSclName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLSclName.Name = "lblLSclName";
			this.lblLSclName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblLSclName.Size = new System.Drawing.Size(99, 17);
			this.lblLSclName.TabIndex = 50;
			this.lblLSclName.Text = "اسم المدرسة :";
			this.lblLSclName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLNum
			// 
			this.lblLNum.AutoSize = true;
			this.lblLNum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLNum.ForeColor = System.Drawing.Color.Black;
			this.lblLNum.Location = new System.Drawing.Point(857, 63);
			this.lblLNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLNum.Name = "lblLNum";
			this.lblLNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblLNum.Size = new System.Drawing.Size(41, 17);
			this.lblLNum.TabIndex = 46;
			this.lblLNum.Text = "رقمه:";
			this.lblLNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLResult
			// 
			this.lblLResult.AutoSize = true;
			this.lblLResult.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLResult.ForeColor = System.Drawing.Color.Black;
			this.lblLResult.Location = new System.Drawing.Point(857, 151);
			this.lblLResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLResult.Name = "lblLResult";
			this.lblLResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblLResult.Size = new System.Drawing.Size(53, 17);
			this.lblLResult.TabIndex = 53;
			this.lblLResult.Text = "النتيجة:";
			this.lblLResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combBLNUMBs01
			// 
			this.combBLNUMBs01.FormattingEnabled = true;
			this.combBLNUMBs01.Location = new System.Drawing.Point(119, 59);
			this.combBLNUMBs01.Margin = new System.Windows.Forms.Padding(4);
			this.combBLNUMBs01.MaxDropDownItems = 16;
			this.combBLNUMBs01.Name = "combBLNUMBs01";
			this.combBLNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combBLNUMBs01.Size = new System.Drawing.Size(284, 25);
			this.combBLNUMBs01.TabIndex = 4;
			this.combBLNUMBs01.Tag = "tgADMOOC01";
			this.combBLNUMBs01.SelectedValueChanged += new System.EventHandler(this.combBLNUMBs01_SelectedValueChanged);
			// 
			// txtExADBLNU01
			// 
			this.txtExADBLNU01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADBLNU01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADBLNU01.BackColor = System.Drawing.Color.White;
			this.txtExADBLNU01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADBLNU01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADBLNU01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADBLNU01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADBLNU01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADBLNU01.Location = new System.Drawing.Point(119, 89);
			this.txtExADBLNU01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADBLNU01.MaxLength = 32767;
			this.txtExADBLNU01.Name = "txtExADBLNU01";
			this.txtExADBLNU01.ReadOnly = false;
			this.txtExADBLNU01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADBLNU01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADBLNU01.Size = new System.Drawing.Size(285, 27);
			this.txtExADBLNU01.TabIndex = 5;
			this.txtExADBLNU01.text = "";
			this.txtExADBLNU01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtExADBLNU01.KeyPressEx += new System.Windows.Forms.KeyPressEventHandler(this.txtADBLNU01_KeyPress);
			// 
			// txtExADLNUM01
			// 
			this.txtExADLNUM01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADLNUM01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADLNUM01.BackColor = System.Drawing.Color.White;
			this.txtExADLNUM01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADLNUM01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADLNUM01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADLNUM01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADLNUM01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADLNUM01.Location = new System.Drawing.Point(548, 55);
			this.txtExADLNUM01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADLNUM01.MaxLength = 32767;
			this.txtExADLNUM01.Name = "txtExADLNUM01";
			this.txtExADLNUM01.ReadOnly = false;
			this.txtExADLNUM01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADLNUM01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADLNUM01.Size = new System.Drawing.Size(300, 27);
			this.txtExADLNUM01.TabIndex = 0;
			this.txtExADLNUM01.Tag = "0";
			this.txtExADLNUM01.text = "";
			this.txtExADLNUM01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// txtExADLRES01
			// 
			this.txtExADLRES01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADLRES01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADLRES01.BackColor = System.Drawing.Color.White;
			this.txtExADLRES01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADLRES01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADLRES01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADLRES01.Font = new System.Drawing.Font("Arial", 10F);
			this.txtExADLRES01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADLRES01.Location = new System.Drawing.Point(548, 146);
			this.txtExADLRES01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADLRES01.MaxLength = 32767;
			this.txtExADLRES01.Name = "txtExADLRES01";
			this.txtExADLRES01.ReadOnly = false;
			this.txtExADLRES01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADLRES01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADLRES01.Size = new System.Drawing.Size(300, 27);
			this.txtExADLRES01.TabIndex = 3;
			this.txtExADLRES01.text = "";
			this.txtExADLRES01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// txtExADLFAV01
			// 
			this.txtExADLFAV01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADLFAV01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADLFAV01.BackColor = System.Drawing.Color.White;
			this.txtExADLFAV01.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADLFAV01.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADLFAV01.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADLFAV01.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtExADLFAV01.Font = new System.Drawing.Font("Arial", 12F);
			this.txtExADLFAV01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
			this.txtExADLFAV01.Location = new System.Drawing.Point(548, 116);
			this.txtExADLFAV01.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADLFAV01.MaxLength = 32767;
			this.txtExADLFAV01.Name = "txtExADLFAV01";
			this.txtExADLFAV01.ReadOnly = false;
			this.txtExADLFAV01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADLFAV01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADLFAV01.Size = new System.Drawing.Size(300, 27);
			this.txtExADLFAV01.TabIndex = 2;
			this.txtExADLFAV01.Tag = "0";
			this.txtExADLFAV01.text = "";
		}
    }
}

#pragma warning restore 1591
