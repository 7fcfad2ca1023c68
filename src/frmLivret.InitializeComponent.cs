/*
 * Builds the marks-book form: grade picker, section buttons, student grid and print options.
 */
namespace BelvaVia
{
    partial class frmLivret
    {
        /// <summary>Grid columns read by index: col00 = tick (F00), col02 = student name (F02).</summary>
        private enum GR00 { col00, col01, col02 }

        private void InitializeComponent()
        {
            System.Windows.Forms.FlowLayoutPanel flpTop = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel flpGrps = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel flpSide = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel flpSIS = new System.Windows.Forms.FlowLayoutPanel();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.chkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStudCnt = new System.Windows.Forms.Label();
            this.groupBoxEx2 = new cs_UserControls.GroupBoxEx();
            this.rdGrp00 = new System.Windows.Forms.RadioButton();
            this.rdGrp01 = new System.Windows.Forms.RadioButton();
            this.rdGrp02 = new System.Windows.Forms.RadioButton();
            this.rdGrp03 = new System.Windows.Forms.RadioButton();
            this.rdGrp04 = new System.Windows.Forms.RadioButton();
            this.rdGrp05 = new System.Windows.Forms.RadioButton();
            this.rdGrp06 = new System.Windows.Forms.RadioButton();
            this.rdGrp07 = new System.Windows.Forms.RadioButton();
            this.rdGrp08 = new System.Windows.Forms.RadioButton();
            this.rdGrp09 = new System.Windows.Forms.RadioButton();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.rbS100 = new System.Windows.Forms.RadioButton();
            this.rbS200 = new System.Windows.Forms.RadioButton();
            this.chkOrderAlphatic = new System.Windows.Forms.CheckBox();
            this.chkDate00 = new System.Windows.Forms.CheckBox();
            this.dtpDate00 = new System.Windows.Forms.DateTimePicker();
            this.butPrint = new System.Windows.Forms.Button();
            this.butPrint00_F = new System.Windows.Forms.Button();
            this.butPrint00_DS = new System.Windows.Forms.Button();
            this.grpEx_Print00B = new cs_UserControls.GroupBoxEx();
            this.flp_Print00B = new System.Windows.Forms.FlowLayoutPanel();
            this.rbD1AV = new System.Windows.Forms.RadioButton();
            this.rbD12A = new System.Windows.Forms.RadioButton();
            this.rbS1AV = new System.Windows.Forms.RadioButton();
            this.rbD3AV = new System.Windows.Forms.RadioButton();
            this.rbD4AV = new System.Windows.Forms.RadioButton();
            this.rbS12A = new System.Windows.Forms.RadioButton();
            this.btn_Print00B = new System.Windows.Forms.Button();
            this.grpEx_Extract_SIS = new cs_UserControls.GroupBoxEx();
            this.rbD12A_Ex = new System.Windows.Forms.RadioButton();
            this.rbS1AV_Ex = new System.Windows.Forms.RadioButton();
            this.rbD34A_Ex = new System.Windows.Forms.RadioButton();
            this.rbS12A_Ex = new System.Windows.Forms.RadioButton();
            this.chkOrderAlphatic_Exc = new System.Windows.Forms.CheckBox();
            this.btnExtract_SIS = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.pBarEx = new cs_UserControls.ProgressBarEx();
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // top row: grade, select all, number of students
            // 
            flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            flpTop.Height = 34;
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label1.Name = "label1";
            this.label1.Text = "الصف";
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Width = 250;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            this.chkBoxSelectAll.AutoSize = true;
            this.chkBoxSelectAll.Margin = new System.Windows.Forms.Padding(20, 6, 3, 3);
            this.chkBoxSelectAll.Name = "chkBoxSelectAll";
            this.chkBoxSelectAll.Tag = "1";
            this.chkBoxSelectAll.Text = "الكل";
            this.chkBoxSelectAll.CheckedChanged += new System.EventHandler(this.chkBoxSelectAll_CheckedChanged);
            this.label35.AutoSize = true;
            this.label35.Margin = new System.Windows.Forms.Padding(20, 8, 3, 3);
            this.label35.Name = "label35";
            this.label35.Text = "عدد التلاميذ :";
            this.lblStudCnt.AutoSize = true;
            this.lblStudCnt.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.lblStudCnt.Name = "lblStudCnt";
            flpTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.combAANUMBs00, this.chkBoxSelectAll, this.label35, this.lblStudCnt });
            // 
            // groupBoxEx2: the sections (Tag = section number, as read by rdGrp00_CheckedChanged)
            // 
            this.groupBoxEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxEx2.GroupTitle = "الشعبة";
            this.groupBoxEx2.Height = 62;
            this.groupBoxEx2.Name = "groupBoxEx2";
            flpGrps.Dock = System.Windows.Forms.DockStyle.Fill;
            System.Windows.Forms.RadioButton[] lrbGrps = new System.Windows.Forms.RadioButton[] { this.rdGrp00, this.rdGrp01, this.rdGrp02, this.rdGrp03, this.rdGrp04, this.rdGrp05, this.rdGrp06, this.rdGrp07, this.rdGrp08, this.rdGrp09 };
            string[] lsGrpNames = new string[] { "أ", "ب", "ج", "د", "ه", "و", "ز", "ح", "ط", "ي" };
            for (int i = 0; i < lrbGrps.Length; i++)
            {
                lrbGrps[i].Appearance = System.Windows.Forms.Appearance.Button;
                lrbGrps[i].Name = "rdGrp" + i.ToString("00");
                lrbGrps[i].Size = new System.Drawing.Size(60, 28);
                lrbGrps[i].Tag = i.ToString("00");
                lrbGrps[i].Text = lsGrpNames[i];
                lrbGrps[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lrbGrps[i].Visible = false;
                lrbGrps[i].CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            }
            flpGrps.Controls.AddRange(lrbGrps);
            this.groupBoxEx2.Controls.Add(flpGrps);
            // 
            // DGV00: the students of the section; F00 is the tick ("T"/"F")
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column3, this.Column1, this.Column2, this.Column4, this.Column5 });
            this.DGV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00.Name = "DGV00";
            this.DGV00.RowHeadersVisible = false;
            this.Column3.DataPropertyName = "F00";
            this.Column3.FalseValue = "F";
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.TrueValue = "T";
            this.Column3.Width = 40;
            this.Column1.DataPropertyName = "F01";
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            this.Column2.DataPropertyName = "F02";
            this.Column2.HeaderText = "الإسم";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 280;
            this.Column4.DataPropertyName = "F03";
            this.Column4.HeaderText = "رقم التلميذ";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column5.DataPropertyName = "F04";
            this.Column5.HeaderText = "الجنس";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // flpSide: semester, options and the print buttons
            // 
            flpSide.AutoScroll = true;
            flpSide.Dock = System.Windows.Forms.DockStyle.Right;
            flpSide.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flpSide.Width = 300;
            flpSide.WrapContents = false;
            this.groupBoxEx1.GroupTitle = "الفصل";
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(270, 56);
            this.rbS100.Checked = true;
            this.rbS100.Location = new System.Drawing.Point(140, 22);
            this.rbS100.Name = "rbS100";
            this.rbS100.Size = new System.Drawing.Size(120, 24);
            this.rbS100.Text = "الفصل الاول";
            this.rbS200.Location = new System.Drawing.Point(10, 22);
            this.rbS200.Name = "rbS200";
            this.rbS200.Size = new System.Drawing.Size(120, 24);
            this.rbS200.Text = "الفصل الثاني";
            this.groupBoxEx1.Controls.Add(this.rbS100);
            this.groupBoxEx1.Controls.Add(this.rbS200);
            this.chkOrderAlphatic.AutoSize = true;
            this.chkOrderAlphatic.Name = "chkOrderAlphatic";
            this.chkOrderAlphatic.Text = "ترتيب أبجدي";
            this.chkDate00.AutoSize = true;
            this.chkDate00.Name = "chkDate00";
            this.chkDate00.Text = "التاريخ";
            this.chkDate00.CheckedChanged += new System.EventHandler(this.chkDate00_CheckedChanged);
            this.dtpDate00.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate00.Name = "dtpDate00";
            this.dtpDate00.Visible = false;
            this.dtpDate00.Width = 150;
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(270, 40);
            this.butPrint.Text = "طباعة الدفاتر";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.Click += new System.EventHandler(this.butPrint00_Click);
            this.butPrint00_F.Name = "butPrint00_F";
            this.butPrint00_F.Size = new System.Drawing.Size(270, 30);
            this.butPrint00_F.Text = "بطاقة الفروض";
            this.butPrint00_F.Click += new System.EventHandler(this.butPrint00_F_Click);
            this.butPrint00_DS.Name = "butPrint00_DS";
            this.butPrint00_DS.Size = new System.Drawing.Size(270, 30);
            this.butPrint00_DS.Text = "النموذج الأصلي (DS)";
            this.butPrint00_DS.Click += new System.EventHandler(this.butPrint00_DS_Click);
            // 
            // grpEx_Print00B: the grading book of a period
            // 
            this.grpEx_Print00B.GroupTitle = "دفتر التنقيط";
            this.grpEx_Print00B.Name = "grpEx_Print00B";
            this.grpEx_Print00B.Size = new System.Drawing.Size(270, 170);
            this.flp_Print00B.Location = new System.Drawing.Point(5, 20);
            this.flp_Print00B.Name = "flp_Print00B";
            this.flp_Print00B.Size = new System.Drawing.Size(260, 96);
            System.Windows.Forms.RadioButton[] lrbBooks = new System.Windows.Forms.RadioButton[] { this.rbD1AV, this.rbD12A, this.rbS1AV, this.rbD3AV, this.rbD4AV, this.rbS12A };
            string[] lsBooks = new string[] { "السعي الأول", "السعي الثاني", "معدل الفصل الاول", "السعي الثالث", "السعي الرابع", "المعدل العام" };
            string[] lsBookNames = new string[] { "rbD1AV", "rbD12A", "rbS1AV", "rbD3AV", "rbD4AV", "rbS12A" };
            for (int i = 0; i < lrbBooks.Length; i++)
            {
                lrbBooks[i].Name = lsBookNames[i];
                lrbBooks[i].Size = new System.Drawing.Size(124, 26);
                lrbBooks[i].Text = lsBooks[i];
            }
            this.rbD1AV.Checked = true;
            this.flp_Print00B.Controls.AddRange(lrbBooks);
            this.btn_Print00B.Location = new System.Drawing.Point(5, 122);
            this.btn_Print00B.Name = "btn_Print00B";
            this.btn_Print00B.Size = new System.Drawing.Size(260, 40);
            this.btn_Print00B.Text = "طباعة دفتر التنقيط";
            this.btn_Print00B.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Print00B.Click += new System.EventHandler(this.butPrint00B_Click);
            this.grpEx_Print00B.Controls.Add(this.flp_Print00B);
            this.grpEx_Print00B.Controls.Add(this.btn_Print00B);
            // 
            // grpEx_Extract_SIS: the SIS export to Excel
            // 
            this.grpEx_Extract_SIS.GroupTitle = "SIS";
            this.grpEx_Extract_SIS.Name = "grpEx_Extract_SIS";
            this.grpEx_Extract_SIS.Size = new System.Drawing.Size(270, 160);
            flpSIS.Location = new System.Drawing.Point(5, 20);
            flpSIS.Size = new System.Drawing.Size(260, 84);
            System.Windows.Forms.RadioButton[] lrbSIS = new System.Windows.Forms.RadioButton[] { this.rbD12A_Ex, this.rbS1AV_Ex, this.rbD34A_Ex, this.rbS12A_Ex };
            string[] lsSIS = new string[] { "السعي الثاني", "معدل الفصل الاول", "السعي الرابع", "المعدل العام" };
            string[] lsSISNames = new string[] { "rbD12A_Ex", "rbS1AV_Ex", "rbD34A_Ex", "rbS12A_Ex" };
            for (int i = 0; i < lrbSIS.Length; i++)
            {
                lrbSIS[i].Name = lsSISNames[i];
                lrbSIS[i].Size = new System.Drawing.Size(124, 26);
                lrbSIS[i].Text = lsSIS[i];
            }
            this.rbD12A_Ex.Checked = true;
            this.chkOrderAlphatic_Exc.AutoSize = true;
            this.chkOrderAlphatic_Exc.Name = "chkOrderAlphatic_Exc";
            this.chkOrderAlphatic_Exc.Text = "ترتيب أبجدي";
            flpSIS.Controls.AddRange(lrbSIS);
            flpSIS.Controls.Add(this.chkOrderAlphatic_Exc);
            this.btnExtract_SIS.Location = new System.Drawing.Point(5, 110);
            this.btnExtract_SIS.Name = "btnExtract_SIS";
            this.btnExtract_SIS.Size = new System.Drawing.Size(260, 44);
            this.btnExtract_SIS.Text = "Excel (SIS)";
            this.btnExtract_SIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExtract_SIS.Click += new System.EventHandler(this.btnExtract_SIS_Click);
            this.grpEx_Extract_SIS.Controls.Add(flpSIS);
            this.grpEx_Extract_SIS.Controls.Add(this.btnExtract_SIS);
            flpSide.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupBoxEx1, this.chkOrderAlphatic, this.chkDate00, this.dtpDate00, this.butPrint, this.butPrint00_F, this.butPrint00_DS, this.grpEx_Print00B, this.grpEx_Extract_SIS });
            // 
            // grpBoxMain (its title is set in Load)
            // 
            this.grpBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Controls.Add(this.DGV00);
            this.grpBoxMain.Controls.Add(this.groupBoxEx2);
            this.grpBoxMain.Controls.Add(flpTop);
            this.grpBoxMain.Controls.Add(flpSide);
            // 
            // pnlBottom: exit, progress, logo
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 52;
            this.pnlBottom.Name = "pnlBottom";
            this.butCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.butCancel.Name = "butCancel";
            this.butCancel.Text = "خروج";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.Width = 110;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            this.pBarEx.Location = new System.Drawing.Point(130, 16);
            this.pBarEx.Name = "pBarEx";
            this.pBarEx.ShowPercentage = true;
            this.pBarEx.Size = new System.Drawing.Size(400, 20);
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.picLogo.Name = "picLogo";
            this.picLogo.Width = 52;
            this.pnlBottom.Controls.Add(this.pBarEx);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Controls.Add(this.picLogo);
            // 
            // frmLivret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.pnlBottom);
            this.Name = "frmLivret";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفاتر العلامات";
            this.Load += new System.EventHandler(this.frmLivret_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
