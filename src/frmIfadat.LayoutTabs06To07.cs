namespace BelvaVia
{
    public partial class frmIfadat
    {
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Tahoma", 10F);
			this.label12.Location = new System.Drawing.Point(557, 66);
			this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(17, 21);
			this.label12.TabIndex = 331;
			this.label12.Text = "/";
			// 
			// label11
			// 
			this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.SlateGray;
			this.label11.Location = new System.Drawing.Point(747, 332);
			this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(54, 17);
			this.label11.TabIndex = 307;
			this.label11.Text = "الخلاصة";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtManerD06
			// 
			this.txtManerD06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtManerD06.BackColor = System.Drawing.SystemColors.Info;
			this.txtManerD06.Location = new System.Drawing.Point(280, 406);
			this.txtManerD06.Margin = new System.Windows.Forms.Padding(4);
			this.txtManerD06.Name = "txtManerD06";
			this.txtManerD06.ReadOnly = true;
			this.txtManerD06.Size = new System.Drawing.Size(285, 24);
			this.txtManerD06.TabIndex = 309;
			// 
			// txtManer06
			// 
			this.txtManer06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtManer06.Location = new System.Drawing.Point(575, 406);
			this.txtManer06.Margin = new System.Windows.Forms.Padding(4);
			this.txtManer06.Name = "txtManer06";
			this.txtManer06.Size = new System.Drawing.Size(129, 24);
			this.txtManer06.TabIndex = 307;
			// 
			// lblManer06
			// 
			this.lblManer06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblManer06.AutoSize = true;
			this.lblManer06.BackColor = System.Drawing.Color.Transparent;
			this.lblManer06.Location = new System.Drawing.Point(713, 410);
			this.lblManer06.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManer06.Name = "lblManer06";
			this.lblManer06.Size = new System.Drawing.Size(78, 17);
			this.lblManer06.TabIndex = 308;
			this.lblManer06.Text = "وكان سلوكه";
			this.lblManer06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lineSeparator11
			// 
			this.lineSeparator11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lineSeparator11.Location = new System.Drawing.Point(36, 345);
			this.lineSeparator11.Margin = new System.Windows.Forms.Padding(4);
			this.lineSeparator11.MaximumSize = new System.Drawing.Size(2667, 2);
			this.lineSeparator11.MinimumSize = new System.Drawing.Size(0, 2);
			this.lineSeparator11.Name = "lineSeparator11";
			this.lineSeparator11.Size = new System.Drawing.Size(703, 2);
			this.lineSeparator11.TabIndex = 306;
			// 
			// lblH06
			// 
			this.lblH06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblH06.AutoSize = true;
			this.lblH06.BackColor = System.Drawing.Color.Transparent;
			this.lblH06.Location = new System.Drawing.Point(441, 373);
			this.lblH06.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblH06.Name = "lblH06";
			this.lblH06.Size = new System.Drawing.Size(379, 17);
			this.lblH06.TabIndex = 108;
			this.lblH06.Text = "ولم ينل المعدل المطلوب للنجاح،  فاعتبر راسبا ، لا يحق له بالترفع";
			// 
			// label109
			// 
			this.label109.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label109.AutoSize = true;
			this.label109.BackColor = System.Drawing.Color.Transparent;
			this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label109.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label109.Location = new System.Drawing.Point(713, 64);
			this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(78, 20);
			this.label109.TabIndex = 303;
			this.label109.Text = "رقم الصادر:";
			// 
			// label110
			// 
			this.label110.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label110.AutoSize = true;
			this.label110.BackColor = System.Drawing.Color.Transparent;
			this.label110.ForeColor = System.Drawing.Color.SlateGray;
			this.label110.Location = new System.Drawing.Point(747, 114);
			this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(121, 17);
			this.label110.TabIndex = 300;
			this.label110.Text = "معلومات عن التلميذ";
			this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSchoolYear06_Tifkit
			// 
			this.txtSchoolYear06_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSchoolYear06_Tifkit.BackColor = System.Drawing.SystemColors.Info;
			this.txtSchoolYear06_Tifkit.Location = new System.Drawing.Point(105, 247);
			this.txtSchoolYear06_Tifkit.Margin = new System.Windows.Forms.Padding(4);
			this.txtSchoolYear06_Tifkit.Name = "txtSchoolYear06_Tifkit";
			this.txtSchoolYear06_Tifkit.Size = new System.Drawing.Size(317, 24);
			this.txtSchoolYear06_Tifkit.TabIndex = 107;
			// 
			// lineSeparator12
			// 
			this.lineSeparator12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lineSeparator12.Location = new System.Drawing.Point(36, 127);
			this.lineSeparator12.Margin = new System.Windows.Forms.Padding(4);
			this.lineSeparator12.MaximumSize = new System.Drawing.Size(2667, 2);
			this.lineSeparator12.MinimumSize = new System.Drawing.Size(0, 2);
			this.lineSeparator12.Name = "lineSeparator12";
			this.lineSeparator12.Size = new System.Drawing.Size(703, 2);
			this.lineSeparator12.TabIndex = 299;
			// 
			// txtSchoolYear06
			// 
			this.txtSchoolYear06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSchoolYear06.BackColor = System.Drawing.SystemColors.Info;
			this.txtSchoolYear06.Location = new System.Drawing.Point(483, 247);
			this.txtSchoolYear06.Margin = new System.Windows.Forms.Padding(4);
			this.txtSchoolYear06.Name = "txtSchoolYear06";
			this.txtSchoolYear06.Size = new System.Drawing.Size(221, 24);
			this.txtSchoolYear06.TabIndex = 106;
			// 
			// label52
			// 
			this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label52.AutoSize = true;
			this.label52.BackColor = System.Drawing.Color.Transparent;
			this.label52.Location = new System.Drawing.Point(713, 251);
			this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(91, 17);
			this.label52.TabIndex = 105;
			this.label52.Text = "للعام الدراسي";
			// 
			// txtABNAME06
			// 
			this.txtABNAME06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtABNAME06.BackColor = System.Drawing.SystemColors.Info;
			this.txtABNAME06.Location = new System.Drawing.Point(295, 215);
			this.txtABNAME06.Margin = new System.Windows.Forms.Padding(4);
			this.txtABNAME06.Name = "txtABNAME06";
			this.txtABNAME06.Size = new System.Drawing.Size(128, 24);
			this.txtABNAME06.TabIndex = 104;
			// 
			// txtAANAMA06
			// 
			this.txtAANAMA06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAANAMA06.BackColor = System.Drawing.SystemColors.Info;
			this.txtAANAMA06.Location = new System.Drawing.Point(483, 215);
			this.txtAANAMA06.Margin = new System.Windows.Forms.Padding(4);
			this.txtAANAMA06.Name = "txtAANAMA06";
			this.txtAANAMA06.Size = new System.Drawing.Size(221, 24);
			this.txtAANAMA06.TabIndex = 103;
			// 
			// Label106
			// 
			this.Label106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Label106.AutoSize = true;
			this.Label106.Location = new System.Drawing.Point(296, 66);
			this.Label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label106.Name = "Label106";
			this.Label106.Size = new System.Drawing.Size(169, 17);
			this.Label106.TabIndex = 71;
			this.Label106.Text = "بالاستناد الى النتائج النهائية";
			// 
			// lblAANAMA06
			// 
			this.lblAANAMA06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAANAMA06.AutoSize = true;
			this.lblAANAMA06.BackColor = System.Drawing.Color.Transparent;
			this.lblAANAMA06.Location = new System.Drawing.Point(712, 219);
			this.lblAANAMA06.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAANAMA06.Name = "lblAANAMA06";
			this.lblAANAMA06.Size = new System.Drawing.Size(173, 17);
			this.lblAANAMA06.TabIndex = 101;
			this.lblAANAMA06.Text = "انهى دراسة السنة المنهجية";
			this.lblAANAMA06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSchoolName06
			// 
			this.txtSchoolName06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSchoolName06.BackColor = System.Drawing.SystemColors.Info;
			this.txtSchoolName06.Location = new System.Drawing.Point(483, 151);
			this.txtSchoolName06.Margin = new System.Windows.Forms.Padding(4);
			this.txtSchoolName06.Name = "txtSchoolName06";
			this.txtSchoolName06.Size = new System.Drawing.Size(221, 24);
			this.txtSchoolName06.TabIndex = 64;
			// 
			// label54
			// 
			this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label54.AutoSize = true;
			this.label54.BackColor = System.Drawing.Color.Transparent;
			this.label54.Location = new System.Drawing.Point(432, 219);
			this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(36, 17);
			this.label54.TabIndex = 102;
			this.label54.Text = "الفرع";
			// 
			// lblDeanD06
			// 
			this.lblDeanD06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDeanD06.AutoSize = true;
			this.lblDeanD06.Location = new System.Drawing.Point(713, 155);
			this.lblDeanD06.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDeanD06.Name = "lblDeanD06";
			this.lblDeanD06.Size = new System.Drawing.Size(70, 17);
			this.lblDeanD06.TabIndex = 62;
			this.lblDeanD06.Text = "يفيد مدير :";
			// 
			// txtADBDAT06_Tifkit
			// 
			this.txtADBDAT06_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADBDAT06_Tifkit.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBDAT06_Tifkit.Location = new System.Drawing.Point(36, 183);
			this.txtADBDAT06_Tifkit.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBDAT06_Tifkit.Name = "txtADBDAT06_Tifkit";
			this.txtADBDAT06_Tifkit.Size = new System.Drawing.Size(248, 24);
			this.txtADBDAT06_Tifkit.TabIndex = 70;
			// 
			// lblStudName06
			// 
			this.lblStudName06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStudName06.AutoSize = true;
			this.lblStudName06.Location = new System.Drawing.Point(264, 155);
			this.lblStudName06.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStudName06.Name = "lblStudName06";
			this.lblStudName06.Size = new System.Drawing.Size(177, 17);
			this.lblStudName06.TabIndex = 63;
			this.lblStudName06.Text = "من يهمه الامر علما ان التلميذ";
			this.lblStudName06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtADBDAT06
			// 
			this.txtADBDAT06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADBDAT06.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBDAT06.Location = new System.Drawing.Point(295, 183);
			this.txtADBDAT06.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBDAT06.Name = "txtADBDAT06";
			this.txtADBDAT06.Size = new System.Drawing.Size(128, 24);
			this.txtADBDAT06.TabIndex = 69;
			// 
			// txtStudName06
			// 
			this.txtStudName06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStudName06.BackColor = System.Drawing.SystemColors.Info;
			this.txtStudName06.Location = new System.Drawing.Point(36, 151);
			this.txtStudName06.Margin = new System.Windows.Forms.Padding(4);
			this.txtStudName06.Name = "txtStudName06";
			this.txtStudName06.Size = new System.Drawing.Size(219, 24);
			this.txtStudName06.TabIndex = 65;
			// 
			// txtADBPLA06
			// 
			this.txtADBPLA06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADBPLA06.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBPLA06.Location = new System.Drawing.Point(483, 183);
			this.txtADBPLA06.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBPLA06.Name = "txtADBPLA06";
			this.txtADBPLA06.Size = new System.Drawing.Size(221, 24);
			this.txtADBPLA06.TabIndex = 68;
			// 
			// lblADBPLA06
			// 
			this.lblADBPLA06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblADBPLA06.AutoSize = true;
			this.lblADBPLA06.Location = new System.Drawing.Point(712, 187);
			this.lblADBPLA06.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblADBPLA06.Name = "lblADBPLA06";
			this.lblADBPLA06.Size = new System.Drawing.Size(71, 17);
			this.lblADBPLA06.TabIndex = 66;
			this.lblADBPLA06.Text = "المولود في";
			this.lblADBPLA06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label35
			// 
			this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(432, 187);
			this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(40, 17);
			this.label35.TabIndex = 67;
			this.label35.Text = "بتاريخ";
			// 
			// tbc07
			// 
			this.tbc07.BackColor = System.Drawing.Color.White;
			this.tbc07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbc07.Controls.Add(this.label114);
			this.tbc07.Controls.Add(this.txtExADNPAS07);
			this.tbc07.Controls.Add(this.txtExAla07);
			this.tbc07.Controls.Add(this.txtExNum07);
			this.tbc07.Controls.Add(this.label14);
			this.tbc07.Controls.Add(this.txtManerD07);
			this.tbc07.Controls.Add(this.txtManer07);
			this.tbc07.Controls.Add(this.lblManer07);
			this.tbc07.Controls.Add(this.txtS12Result07);
			this.tbc07.Controls.Add(this.txtSchoolYear07_Tifkit);
			this.tbc07.Controls.Add(this.txtSchoolYear07);
			this.tbc07.Controls.Add(this.label53);
			this.tbc07.Controls.Add(this.txtABNAME07);
			this.tbc07.Controls.Add(this.txtAANAMA07);
			this.tbc07.Controls.Add(this.lblAANAMA07);
			this.tbc07.Controls.Add(this.label58);
			this.tbc07.Controls.Add(this.txtADBDAT07_Tifkit);
			this.tbc07.Controls.Add(this.txtADBDAT07);
			this.tbc07.Controls.Add(this.txtADBPLA07);
			this.tbc07.Controls.Add(this.label39);
			this.tbc07.Controls.Add(this.lblADBPLA07);
			this.tbc07.Controls.Add(this.txtStudName07);
			this.tbc07.Controls.Add(this.txtSchoolName07);
			this.tbc07.Controls.Add(this.lblStudName07);
			this.tbc07.Controls.Add(this.lblDeanD07);
			this.tbc07.Controls.Add(this.DGV07);
			this.tbc07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbc07.Location = new System.Drawing.Point(4, 24);
			this.tbc07.Margin = new System.Windows.Forms.Padding(4);
			this.tbc07.Name = "tbc07";
			this.tbc07.Padding = new System.Windows.Forms.Padding(0, 222, 0, 0);
			this.tbc07.Size = new System.Drawing.Size(1549, 586);
			this.tbc07.TabIndex = 7;
			this.tbc07.Text = "افادة علامات";
			// 
			// label114
			// 
			this.label114.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label114.AutoSize = true;
			this.label114.BackColor = System.Drawing.Color.Transparent;
			this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label114.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label114.Location = new System.Drawing.Point(1053, 12);
			this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(78, 20);
			this.label114.TabIndex = 338;
			this.label114.Text = "رقم الصادر:";
			// 
			// txtExADNPAS07
			// 
			this.txtExADNPAS07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtExADNPAS07.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExADNPAS07.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExADNPAS07.BackColor = System.Drawing.Color.White;
			this.txtExADNPAS07.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExADNPAS07.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExADNPAS07.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExADNPAS07.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtExADNPAS07.ForeColor = System.Drawing.Color.SteelBlue;
			this.txtExADNPAS07.ForeColor_Ex = System.Drawing.Color.SteelBlue;
			this.txtExADNPAS07.Location = new System.Drawing.Point(376, 11);
			this.txtExADNPAS07.Margin = new System.Windows.Forms.Padding(4);
			this.txtExADNPAS07.MaxLength = 32767;
			this.txtExADNPAS07.Name = "txtExADNPAS07";
			this.txtExADNPAS07.ReadOnly = false;
			this.txtExADNPAS07.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExADNPAS07.Size = new System.Drawing.Size(108, 27);
			this.txtExADNPAS07.TabIndex = 337;
			this.txtExADNPAS07.text = "";
			this.txtExADNPAS07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtExAla07
			// 
			this.txtExAla07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtExAla07.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExAla07.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExAla07.BackColor = System.Drawing.Color.White;
			this.txtExAla07.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExAla07.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExAla07.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExAla07.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtExAla07.ForeColor = System.Drawing.Color.SteelBlue;
			this.txtExAla07.ForeColor_Ex = System.Drawing.Color.SteelBlue;
			this.txtExAla07.Location = new System.Drawing.Point(823, 11);
			this.txtExAla07.Margin = new System.Windows.Forms.Padding(4);
			this.txtExAla07.MaxLength = 32767;
			this.txtExAla07.Name = "txtExAla07";
			this.txtExAla07.ReadOnly = false;
			this.txtExAla07.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExAla07.Size = new System.Drawing.Size(67, 27);
			this.txtExAla07.TabIndex = 335;
			this.txtExAla07.text = "";
			this.txtExAla07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtExNum07
			// 
			this.txtExNum07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtExNum07.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtExNum07.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtExNum07.BackColor = System.Drawing.Color.White;
			this.txtExNum07.BackColor_Ex = System.Drawing.SystemColors.Window;
			this.txtExNum07.BorderColor_E = System.Drawing.Color.SteelBlue;
			this.txtExNum07.BorderColor_F = System.Drawing.Color.DarkSalmon;
			this.txtExNum07.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtExNum07.ForeColor = System.Drawing.Color.SteelBlue;
			this.txtExNum07.ForeColor_Ex = System.Drawing.Color.SteelBlue;
			this.txtExNum07.Location = new System.Drawing.Point(923, 11);
			this.txtExNum07.Margin = new System.Windows.Forms.Padding(4);
			this.txtExNum07.MaxLength = 32767;
			this.txtExNum07.Name = "txtExNum07";
			this.txtExNum07.ReadOnly = false;
			this.txtExNum07.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
			this.txtExNum07.Size = new System.Drawing.Size(123, 27);
			this.txtExNum07.TabIndex = 334;
			this.txtExNum07.text = "";
			this.txtExNum07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("Tahoma", 10F);
			this.label14.Location = new System.Drawing.Point(897, 16);
			this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(17, 21);
			this.label14.TabIndex = 336;
			this.label14.Text = "/";
			// 
			// txtManerD07
			// 
			this.txtManerD07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtManerD07.BackColor = System.Drawing.SystemColors.Info;
			this.txtManerD07.Location = new System.Drawing.Point(377, 178);
			this.txtManerD07.Margin = new System.Windows.Forms.Padding(4);
			this.txtManerD07.Name = "txtManerD07";
			this.txtManerD07.Size = new System.Drawing.Size(385, 24);
			this.txtManerD07.TabIndex = 83;
			// 
			// txtManer07
			// 
			this.txtManer07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtManer07.Location = new System.Drawing.Point(824, 178);
			this.txtManer07.Margin = new System.Windows.Forms.Padding(4);
			this.txtManer07.Name = "txtManer07";
			this.txtManer07.Size = new System.Drawing.Size(220, 24);
			this.txtManer07.TabIndex = 81;
			// 
			// lblManer07
			// 
			this.lblManer07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblManer07.AutoSize = true;
			this.lblManer07.BackColor = System.Drawing.Color.Transparent;
			this.lblManer07.Location = new System.Drawing.Point(1053, 182);
			this.lblManer07.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManer07.Name = "lblManer07";
			this.lblManer07.Size = new System.Drawing.Size(82, 17);
			this.lblManer07.TabIndex = 82;
			this.lblManer07.Text = "وكانت اخلاقه";
			this.lblManer07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtS12Result07
			// 
			this.txtS12Result07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtS12Result07.BackColor = System.Drawing.SystemColors.Window;
			this.txtS12Result07.Location = new System.Drawing.Point(824, 114);
			this.txtS12Result07.Margin = new System.Windows.Forms.Padding(4);
			this.txtS12Result07.Name = "txtS12Result07";
			this.txtS12Result07.Size = new System.Drawing.Size(220, 24);
			this.txtS12Result07.TabIndex = 80;
			// 
			// txtSchoolYear07_Tifkit
			// 
			this.txtSchoolYear07_Tifkit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtSchoolYear07_Tifkit.BackColor = System.Drawing.SystemColors.Info;
			this.txtSchoolYear07_Tifkit.Location = new System.Drawing.Point(377, 146);
			this.txtSchoolYear07_Tifkit.Margin = new System.Windows.Forms.Padding(4);
			this.txtSchoolYear07_Tifkit.Name = "txtSchoolYear07_Tifkit";
			this.txtSchoolYear07_Tifkit.Size = new System.Drawing.Size(385, 24);
			this.txtSchoolYear07_Tifkit.TabIndex = 79;
			// 
			// txtSchoolYear07
			// 
			this.txtSchoolYear07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtSchoolYear07.BackColor = System.Drawing.SystemColors.Info;
			this.txtSchoolYear07.Location = new System.Drawing.Point(824, 146);
			this.txtSchoolYear07.Margin = new System.Windows.Forms.Padding(4);
			this.txtSchoolYear07.Name = "txtSchoolYear07";
			this.txtSchoolYear07.Size = new System.Drawing.Size(220, 24);
			this.txtSchoolYear07.TabIndex = 78;
			// 
			// label53
			// 
			this.label53.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label53.AutoSize = true;
			this.label53.BackColor = System.Drawing.Color.Transparent;
			this.label53.Location = new System.Drawing.Point(1053, 150);
			this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(91, 17);
			this.label53.TabIndex = 77;
			this.label53.Text = "للعام الدراسي";
			// 
			// txtABNAME07
			// 
			this.txtABNAME07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtABNAME07.BackColor = System.Drawing.SystemColors.Info;
			this.txtABNAME07.Location = new System.Drawing.Point(299, 114);
			this.txtABNAME07.Margin = new System.Windows.Forms.Padding(4);
			this.txtABNAME07.Name = "txtABNAME07";
			this.txtABNAME07.Size = new System.Drawing.Size(145, 24);
			this.txtABNAME07.TabIndex = 76;
			// 
			// txtAANAMA07
			// 
			this.txtAANAMA07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtAANAMA07.BackColor = System.Drawing.SystemColors.Info;
			this.txtAANAMA07.Location = new System.Drawing.Point(517, 114);
			this.txtAANAMA07.Margin = new System.Windows.Forms.Padding(4);
			this.txtAANAMA07.Name = "txtAANAMA07";
			this.txtAANAMA07.Size = new System.Drawing.Size(245, 24);
			this.txtAANAMA07.TabIndex = 75;
			// 
			// lblAANAMA07
			// 
			this.lblAANAMA07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblAANAMA07.AutoSize = true;
			this.lblAANAMA07.BackColor = System.Drawing.Color.Transparent;
			this.lblAANAMA07.Location = new System.Drawing.Point(1053, 118);
			this.lblAANAMA07.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAANAMA07.Name = "lblAANAMA07";
			this.lblAANAMA07.Size = new System.Drawing.Size(55, 17);
			this.lblAANAMA07.TabIndex = 73;
			this.lblAANAMA07.Text = "قد انهى";
			this.lblAANAMA07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label58
			// 
			this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label58.BackColor = System.Drawing.Color.Transparent;
			this.label58.Location = new System.Drawing.Point(453, 118);
			this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(56, 25);
			this.label58.TabIndex = 74;
			this.label58.Text = "الفرع";
			// 
			// txtADBDAT07_Tifkit
			// 
			this.txtADBDAT07_Tifkit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtADBDAT07_Tifkit.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBDAT07_Tifkit.Location = new System.Drawing.Point(377, 82);
			this.txtADBDAT07_Tifkit.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBDAT07_Tifkit.Name = "txtADBDAT07_Tifkit";
			this.txtADBDAT07_Tifkit.Size = new System.Drawing.Size(248, 24);
			this.txtADBDAT07_Tifkit.TabIndex = 70;
			// 
			// txtADBDAT07
			// 
			this.txtADBDAT07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtADBDAT07.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBDAT07.Location = new System.Drawing.Point(635, 82);
			this.txtADBDAT07.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBDAT07.Name = "txtADBDAT07";
			this.txtADBDAT07.Size = new System.Drawing.Size(128, 24);
			this.txtADBDAT07.TabIndex = 69;
			// 
			// txtADBPLA07
			// 
			this.txtADBPLA07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtADBPLA07.BackColor = System.Drawing.SystemColors.Info;
			this.txtADBPLA07.Location = new System.Drawing.Point(824, 82);
			this.txtADBPLA07.Margin = new System.Windows.Forms.Padding(4);
			this.txtADBPLA07.Name = "txtADBPLA07";
			this.txtADBPLA07.Size = new System.Drawing.Size(220, 24);
			this.txtADBPLA07.TabIndex = 68;
			// 
			// label39
			// 
			this.label39.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(772, 86);
			this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(40, 17);
			this.label39.TabIndex = 67;
			this.label39.Text = "بتاريخ";
			// 
			// lblADBPLA07
			// 
			this.lblADBPLA07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblADBPLA07.AutoSize = true;
			this.lblADBPLA07.Location = new System.Drawing.Point(1053, 86);
			this.lblADBPLA07.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblADBPLA07.Name = "lblADBPLA07";
			this.lblADBPLA07.Size = new System.Drawing.Size(71, 17);
			this.lblADBPLA07.TabIndex = 66;
			this.lblADBPLA07.Text = "المولود في";
			this.lblADBPLA07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStudName07
			// 
			this.txtStudName07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtStudName07.BackColor = System.Drawing.SystemColors.Info;
			this.txtStudName07.Location = new System.Drawing.Point(377, 50);
			this.txtStudName07.Margin = new System.Windows.Forms.Padding(4);
			this.txtStudName07.Name = "txtStudName07";
			this.txtStudName07.Size = new System.Drawing.Size(219, 24);
			this.txtStudName07.TabIndex = 65;
			// 
			// txtSchoolName07
			// 
			this.txtSchoolName07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtSchoolName07.BackColor = System.Drawing.SystemColors.Info;
			this.txtSchoolName07.Location = new System.Drawing.Point(824, 50);
			this.txtSchoolName07.Margin = new System.Windows.Forms.Padding(4);
			this.txtSchoolName07.Name = "txtSchoolName07";
			this.txtSchoolName07.Size = new System.Drawing.Size(220, 24);
			this.txtSchoolName07.TabIndex = 64;
			// 
			// lblStudName07
			// 
			this.lblStudName07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblStudName07.AutoSize = true;
			this.lblStudName07.Location = new System.Drawing.Point(605, 54);
			this.lblStudName07.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStudName07.Name = "lblStudName07";
			this.lblStudName07.Size = new System.Drawing.Size(177, 17);
			this.lblStudName07.TabIndex = 63;
			this.lblStudName07.Text = "من يهمه الامر علما ان التلميذ";
			this.lblStudName07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDeanD07
			// 
			this.lblDeanD07.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblDeanD07.AutoSize = true;
			this.lblDeanD07.Location = new System.Drawing.Point(1053, 54);
			this.lblDeanD07.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDeanD07.Name = "lblDeanD07";
			this.lblDeanD07.Size = new System.Drawing.Size(70, 17);
			this.lblDeanD07.TabIndex = 62;
			this.lblDeanD07.Text = "يفيد مدير :";
			// 
			// DGV07
			// 
			this.DGV07.AllowUserToAddRows = false;
			this.DGV07.AllowUserToDeleteRows = false;
			this.DGV07.AllowUserToResizeRows = false;
			this.DGV07.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV07.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.DGV07.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV07.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
			this.DGV07.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV07.Location = new System.Drawing.Point(0, 222);
			this.DGV07.Margin = new System.Windows.Forms.Padding(0);
			this.DGV07.Name = "DGV07";
			this.DGV07.ReadOnly = true;
			this.DGV07.RowHeadersVisible = false;
			this.DGV07.RowHeadersWidth = 51;
			this.DGV07.Size = new System.Drawing.Size(1547, 362);
			this.DGV07.TabIndex = 333;
			// 
			// Column6
			// 
			this.Column6.HeaderText = "المادة";
			this.Column6.MinimumWidth = 6;
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			// 
			// Column7
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column7.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column7.HeaderText = "العلامة القصوى";
			this.Column7.MinimumWidth = 6;
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			// 
			// Column8
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column8.DefaultCellStyle = dataGridViewCellStyle14;
			this.Column8.HeaderText = "المعدل العام النهائي";
			this.Column8.MinimumWidth = 6;
			this.Column8.Name = "Column8";
			this.Column8.ReadOnly = true;
			// 
			// Column9
			// 
			this.Column9.HeaderText = "التفقيط";
			this.Column9.MinimumWidth = 6;
			this.Column9.Name = "Column9";
			this.Column9.ReadOnly = true;
			// 
			// tbc08
			// 
			this.tbc08.BackColor = System.Drawing.Color.White;
			this.tbc08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbc08.Controls.Add(this.DGV08);
			this.tbc08.Controls.Add(this.pan08_T);
			this.tbc08.Controls.Add(this.lblMarksH08);
			this.tbc08.Controls.Add(this.txtManer08);
			this.tbc08.Controls.Add(this.lblManer08);
			this.tbc08.Controls.Add(this.txtADBDAT08_Tifkit);
			this.tbc08.Controls.Add(this.txtADBDAT08);
			this.tbc08.Controls.Add(this.txtADBPLA08);
			this.tbc08.Controls.Add(this.label43);
			this.tbc08.Controls.Add(this.lblADBPLA08);
			this.tbc08.Controls.Add(this.txtStudName08);
			this.tbc08.Controls.Add(this.txtSchoolName08);
			this.tbc08.Controls.Add(this.lblStudName08);
			this.tbc08.Controls.Add(this.lblDeanD08);
			this.tbc08.Controls.Add(this.txtAla08);
			this.tbc08.Controls.Add(this.label17);
			this.tbc08.Controls.Add(this.txtNum08);
			this.tbc08.Controls.Add(this.label18);
			this.tbc08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbc08.Location = new System.Drawing.Point(4, 24);
			this.tbc08.Margin = new System.Windows.Forms.Padding(0);
			this.tbc08.Name = "tbc08";
			this.tbc08.Padding = new System.Windows.Forms.Padding(0, 148, 0, 0);
			this.tbc08.Size = new System.Drawing.Size(1549, 586);
			this.tbc08.TabIndex = 8;
			this.tbc08.Text = "3 سنوات";
			// 
			// DGV08
			// 
			this.DGV08.AllowUserToAddRows = false;
			this.DGV08.AllowUserToDeleteRows = false;
			this.DGV08.AllowUserToResizeRows = false;
			this.DGV08.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV08.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.DGV08.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV08.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
			this.DGV08.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV08.Location = new System.Drawing.Point(0, 285);
			this.DGV08.Margin = new System.Windows.Forms.Padding(4);
			this.DGV08.Name = "DGV08";
			this.DGV08.ReadOnly = true;
			this.DGV08.RowHeadersVisible = false;
			this.DGV08.RowHeadersWidth = 51;
			this.DGV08.Size = new System.Drawing.Size(1547, 299);
			this.DGV08.TabIndex = 89;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "F00";
			this.dataGridViewTextBoxColumn1.DividerWidth = 3;
			this.dataGridViewTextBoxColumn1.HeaderText = "المادة";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "F01";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle16;
			this.dataGridViewTextBoxColumn2.HeaderText = "العلامة القصوة";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "F02";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle17;
			this.dataGridViewTextBoxColumn3.HeaderText = "المعدل النهائي";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "F03";
			this.dataGridViewTextBoxColumn4.DividerWidth = 3;
			this.dataGridViewTextBoxColumn4.HeaderText = "العلامة بالحرف";
			this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "F04";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle18;
			this.dataGridViewTextBoxColumn5.HeaderText = "العلامة القصوة";
			this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.DataPropertyName = "F05";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle19;
			this.dataGridViewTextBoxColumn6.HeaderText = "المعدل النهائي";
			this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.DataPropertyName = "F06";
			this.dataGridViewTextBoxColumn7.DividerWidth = 3;
			this.dataGridViewTextBoxColumn7.HeaderText = "العلامة بالحرف";
			this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.DataPropertyName = "F07";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle20;
			this.dataGridViewTextBoxColumn8.HeaderText = "العلامة القصوة";
			this.dataGridViewTextBoxColumn8.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.DataPropertyName = "F08";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle21;
			this.dataGridViewTextBoxColumn9.HeaderText = "المعدل النهائي";
			this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.ReadOnly = true;
			// 
			// Column10
			// 
			this.Column10.DataPropertyName = "F09";
			this.Column10.HeaderText = "العلامة بالحرف";
			this.Column10.MinimumWidth = 6;
			this.Column10.Name = "Column10";
			this.Column10.ReadOnly = true;
			// 
			// Column11
			// 
			this.Column11.DataPropertyName = "F10";
			this.Column11.HeaderText = "AENUMB";
			this.Column11.MinimumWidth = 6;
			this.Column11.Name = "Column11";
			this.Column11.ReadOnly = true;
			this.Column11.Visible = false;
			// 
			// Column12
			// 
			this.Column12.DataPropertyName = "F11";
			this.Column12.HeaderText = "AENUMB_P1";
			this.Column12.MinimumWidth = 6;
			this.Column12.Name = "Column12";
			this.Column12.ReadOnly = true;
			this.Column12.Visible = false;
			// 
			// Column13
			// 
			this.Column13.DataPropertyName = "F12";
			this.Column13.HeaderText = "AENUMB_P2";
			this.Column13.MinimumWidth = 6;
			this.Column13.Name = "Column13";
			this.Column13.ReadOnly = true;
			this.Column13.Visible = false;
			// 
			// pan08_T
			// 
			this.pan08_T.Controls.Add(this.grpSC08_P2);
			this.pan08_T.Controls.Add(this.grpSC08_P1);
			this.pan08_T.Controls.Add(this.grpSC08);
			this.pan08_T.Dock = System.Windows.Forms.DockStyle.Top;
			this.pan08_T.Location = new System.Drawing.Point(0, 148);
			this.pan08_T.Margin = new System.Windows.Forms.Padding(4);
			this.pan08_T.Name = "pan08_T";
			this.pan08_T.Size = new System.Drawing.Size(1547, 137);
			this.pan08_T.TabIndex = 90;
			// 
			// grpSC08_P2
			// 
			this.grpSC08_P2.Controls.Add(this.panel6);
			this.grpSC08_P2.Controls.Add(this.panel7);
			this.grpSC08_P2.Location = new System.Drawing.Point(747, 0);
			this.grpSC08_P2.Margin = new System.Windows.Forms.Padding(4);
			this.grpSC08_P2.Name = "grpSC08_P2";
			this.grpSC08_P2.Padding = new System.Windows.Forms.Padding(4);
			this.grpSC08_P2.Size = new System.Drawing.Size(329, 124);
			this.grpSC08_P2.TabIndex = 69;
			this.grpSC08_P2.TabStop = false;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.btnClear08_P2);
			this.panel6.Controls.Add(this.butSearch08_P2);
			this.panel6.Controls.Add(this.txtADNAME08_P2);
			this.panel6.Controls.Add(this.txtAANAMA08_P2);
			this.panel6.Controls.Add(this.txtYear08_P2);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel6.Location = new System.Drawing.Point(0, 21);
			this.panel6.Margin = new System.Windows.Forms.Padding(4);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(256, 99);
			this.panel6.TabIndex = 73;
			// 
			// btnClear08_P2
			// 
			this.btnClear08_P2.Image = global::BelvaVia.Properties.Resources.icon_Del;
			this.btnClear08_P2.Location = new System.Drawing.Point(0, 9);
			this.btnClear08_P2.Margin = new System.Windows.Forms.Padding(4);
			this.btnClear08_P2.Name = "btnClear08_P2";
			this.btnClear08_P2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.btnClear08_P2.Size = new System.Drawing.Size(47, 28);
			this.btnClear08_P2.TabIndex = 81;
			this.btnClear08_P2.UseVisualStyleBackColor = true;
			this.btnClear08_P2.Click += new System.EventHandler(this.btnClear08_P2_Click);
			// 
			// butSearch08_P2
			// 
			this.butSearch08_P2.Location = new System.Drawing.Point(47, 9);
			this.butSearch08_P2.Margin = new System.Windows.Forms.Padding(4);
			this.butSearch08_P2.Name = "butSearch08_P2";
			this.butSearch08_P2.Size = new System.Drawing.Size(36, 28);
			this.butSearch08_P2.TabIndex = 80;
			this.butSearch08_P2.Text = "...";
			this.butSearch08_P2.UseVisualStyleBackColor = true;
			this.butSearch08_P2.Click += new System.EventHandler(this.butSearch08_P2_Click);
			// 
			// txtADNAME08_P2
			// 
			this.txtADNAME08_P2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADNAME08_P2.BackColor = System.Drawing.SystemColors.Info;
			this.txtADNAME08_P2.Location = new System.Drawing.Point(17, 74);
			this.txtADNAME08_P2.Margin = new System.Windows.Forms.Padding(4);
			this.txtADNAME08_P2.Name = "txtADNAME08_P2";
			this.txtADNAME08_P2.ReadOnly = true;
			this.txtADNAME08_P2.Size = new System.Drawing.Size(233, 24);
			this.txtADNAME08_P2.TabIndex = 79;
			this.txtADNAME08_P2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtAANAMA08_P2
			// 
			this.txtAANAMA08_P2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAANAMA08_P2.BackColor = System.Drawing.SystemColors.Info;
			this.txtAANAMA08_P2.Location = new System.Drawing.Point(17, 42);
			this.txtAANAMA08_P2.Margin = new System.Windows.Forms.Padding(4);
			this.txtAANAMA08_P2.Name = "txtAANAMA08_P2";
			this.txtAANAMA08_P2.ReadOnly = true;
			this.txtAANAMA08_P2.Size = new System.Drawing.Size(233, 24);
			this.txtAANAMA08_P2.TabIndex = 78;
			this.txtAANAMA08_P2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtYear08_P2
			// 
			this.txtYear08_P2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtYear08_P2.BackColor = System.Drawing.SystemColors.Info;
			this.txtYear08_P2.Location = new System.Drawing.Point(91, 10);
			this.txtYear08_P2.Margin = new System.Windows.Forms.Padding(4);
			this.txtYear08_P2.Name = "txtYear08_P2";
			this.txtYear08_P2.ReadOnly = true;
			this.txtYear08_P2.Size = new System.Drawing.Size(160, 24);
			this.txtYear08_P2.TabIndex = 77;
			this.txtYear08_P2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label38);
			this.panel7.Controls.Add(this.label42);
			this.panel7.Controls.Add(this.label44);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel7.Location = new System.Drawing.Point(256, 21);
			this.panel7.Margin = new System.Windows.Forms.Padding(4);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(69, 99);
			this.panel7.TabIndex = 72;
			// 
			// label38
			// 
			this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label38.Location = new System.Drawing.Point(0, 12);
			this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(52, 17);
			this.label38.TabIndex = 69;
			this.label38.Text = "السنة:";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label42
			// 
			this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label42.Location = new System.Drawing.Point(0, 78);
			this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(52, 17);
			this.label42.TabIndex = 71;
			this.label42.Text = "الاسم:";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label44
			// 
			this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label44.Location = new System.Drawing.Point(-1, 46);
			this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(51, 17);
			this.label44.TabIndex = 68;
			this.label44.Text = "الصف:";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpSC08_P1
			// 
			this.grpSC08_P1.Controls.Add(this.panel3);
			this.grpSC08_P1.Controls.Add(this.panel2);
			this.grpSC08_P1.Location = new System.Drawing.Point(396, 0);
			this.grpSC08_P1.Margin = new System.Windows.Forms.Padding(4);
			this.grpSC08_P1.Name = "grpSC08_P1";
			this.grpSC08_P1.Padding = new System.Windows.Forms.Padding(4);
			this.grpSC08_P1.Size = new System.Drawing.Size(329, 124);
			this.grpSC08_P1.TabIndex = 68;
			this.grpSC08_P1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.btnClear08_P1);
			this.panel3.Controls.Add(this.butSearch08_P1);
			this.panel3.Controls.Add(this.txtADNAME08_P1);
			this.panel3.Controls.Add(this.txtAANAMA08_P1);
			this.panel3.Controls.Add(this.txtYear08_P1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(0, 21);
			this.panel3.Margin = new System.Windows.Forms.Padding(4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(256, 99);
			this.panel3.TabIndex = 73;
			// 
			// btnClear08_P1
			// 
			this.btnClear08_P1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear08_P1.Image = global::BelvaVia.Properties.Resources.icon_Del;
			this.btnClear08_P1.Location = new System.Drawing.Point(0, 9);
			this.btnClear08_P1.Margin = new System.Windows.Forms.Padding(4);
			this.btnClear08_P1.Name = "btnClear08_P1";
			this.btnClear08_P1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.btnClear08_P1.Size = new System.Drawing.Size(47, 28);
			this.btnClear08_P1.TabIndex = 78;
			this.btnClear08_P1.UseVisualStyleBackColor = true;
			this.btnClear08_P1.Click += new System.EventHandler(this.btnClear08_P1_Click);
			// 
			// butSearch08_P1
			// 
			this.butSearch08_P1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butSearch08_P1.Location = new System.Drawing.Point(47, 9);
			this.butSearch08_P1.Margin = new System.Windows.Forms.Padding(4);
			this.butSearch08_P1.Name = "butSearch08_P1";
			this.butSearch08_P1.Size = new System.Drawing.Size(36, 28);
			this.butSearch08_P1.TabIndex = 77;
			this.butSearch08_P1.Text = "...";
			this.butSearch08_P1.UseVisualStyleBackColor = true;
			this.butSearch08_P1.Click += new System.EventHandler(this.butSearch08_P1_Click);
			// 
			// txtADNAME08_P1
			// 
			this.txtADNAME08_P1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADNAME08_P1.BackColor = System.Drawing.SystemColors.Info;
			this.txtADNAME08_P1.Location = new System.Drawing.Point(16, 74);
			this.txtADNAME08_P1.Margin = new System.Windows.Forms.Padding(4);
			this.txtADNAME08_P1.Name = "txtADNAME08_P1";
			this.txtADNAME08_P1.ReadOnly = true;
			this.txtADNAME08_P1.Size = new System.Drawing.Size(233, 24);
			this.txtADNAME08_P1.TabIndex = 76;
			this.txtADNAME08_P1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtAANAMA08_P1
			// 
			this.txtAANAMA08_P1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAANAMA08_P1.BackColor = System.Drawing.SystemColors.Info;
			this.txtAANAMA08_P1.Location = new System.Drawing.Point(16, 42);
			this.txtAANAMA08_P1.Margin = new System.Windows.Forms.Padding(4);
			this.txtAANAMA08_P1.Name = "txtAANAMA08_P1";
			this.txtAANAMA08_P1.ReadOnly = true;
			this.txtAANAMA08_P1.Size = new System.Drawing.Size(233, 24);
			this.txtAANAMA08_P1.TabIndex = 75;
			this.txtAANAMA08_P1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtYear08_P1
			// 
			this.txtYear08_P1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtYear08_P1.BackColor = System.Drawing.SystemColors.Info;
			this.txtYear08_P1.Location = new System.Drawing.Point(91, 10);
			this.txtYear08_P1.Margin = new System.Windows.Forms.Padding(4);
			this.txtYear08_P1.Name = "txtYear08_P1";
			this.txtYear08_P1.ReadOnly = true;
			this.txtYear08_P1.Size = new System.Drawing.Size(160, 24);
			this.txtYear08_P1.TabIndex = 74;
			this.txtYear08_P1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label30);
			this.panel2.Controls.Add(this.label34);
			this.panel2.Controls.Add(this.label33);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(256, 21);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(69, 99);
			this.panel2.TabIndex = 72;
			// 
			// label30
			// 
			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label30.Location = new System.Drawing.Point(-1, 16);
			this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(52, 17);
			this.label30.TabIndex = 69;
			this.label30.Text = "السنة:";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label34
			// 
			this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label34.Location = new System.Drawing.Point(-1, 80);
			this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(52, 17);
			this.label34.TabIndex = 71;
			this.label34.Text = "الاسم:";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label33
			// 
			this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label33.Location = new System.Drawing.Point(-1, 50);
			this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(51, 17);
			this.label33.TabIndex = 68;
			this.label33.Text = "الصف:";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpSC08
			// 
			this.grpSC08.Controls.Add(this.panel5);
			this.grpSC08.Controls.Add(this.panel4);
			this.grpSC08.Location = new System.Drawing.Point(0, 0);
			this.grpSC08.Margin = new System.Windows.Forms.Padding(4);
			this.grpSC08.Name = "grpSC08";
			this.grpSC08.Padding = new System.Windows.Forms.Padding(4);
			this.grpSC08.Size = new System.Drawing.Size(329, 124);
			this.grpSC08.TabIndex = 67;
			this.grpSC08.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.txtADNAME08);
			this.panel5.Controls.Add(this.btnClear08);
			this.panel5.Controls.Add(this.butSearch08);
			this.panel5.Controls.Add(this.txtAANAMA08);
			this.panel5.Controls.Add(this.txtYear08);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(4, 21);
			this.panel5.Margin = new System.Windows.Forms.Padding(4);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(252, 99);
			this.panel5.TabIndex = 74;
			// 
			// txtADNAME08
			// 
			this.txtADNAME08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtADNAME08.BackColor = System.Drawing.SystemColors.Info;
			this.txtADNAME08.Location = new System.Drawing.Point(9, 73);
			this.txtADNAME08.Margin = new System.Windows.Forms.Padding(4);
			this.txtADNAME08.Name = "txtADNAME08";
			this.txtADNAME08.ReadOnly = true;
			this.txtADNAME08.Size = new System.Drawing.Size(233, 24);
			this.txtADNAME08.TabIndex = 81;
			this.txtADNAME08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnClear08
			// 
			this.btnClear08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		}
    }
}
