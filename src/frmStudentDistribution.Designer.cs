namespace BelvaVia
{
    partial class frmStudentDistribution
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentDistribution));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.butDistr00 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtADNUMB00_Count = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtAANUMB00_Count = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtABNUMB00_Count = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.btn_Save = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.grpBoxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // butDistr00
            // 
            this.butDistr00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butDistr00.BackColor = System.Drawing.Color.White;
            this.butDistr00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butDistr00.Image = ((System.Drawing.Image)(resources.GetObject("butDistr00.Image")));
            this.butDistr00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDistr00.Location = new System.Drawing.Point(836, 474);
            this.butDistr00.Name = "butDistr00";
            this.butDistr00.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.butDistr00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.butDistr00.Size = new System.Drawing.Size(109, 56);
            this.butDistr00.TabIndex = 2;
            this.butDistr00.Text = "توزيع";
            this.butDistr00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDistr00.UseVisualStyleBackColor = false;
            this.butDistr00.Click += new System.EventHandler(this.butDistr00_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtADNUMB00_Count);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.DGV00);
            this.panel2.Controls.Add(this.txtAANUMB00_Count);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtABNUMB00_Count);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.combAANUMBs00);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(6, 26);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12, 55, 12, 35);
            this.panel2.Size = new System.Drawing.Size(930, 463);
            this.panel2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 25);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "عدد التلاميذ:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtADNUMB00_Count
            // 
            this.txtADNUMB00_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADNUMB00_Count.BackColor = System.Drawing.SystemColors.Info;
            this.txtADNUMB00_Count.Location = new System.Drawing.Point(240, 22);
            this.txtADNUMB00_Count.Name = "txtADNUMB00_Count";
            this.txtADNUMB00_Count.ReadOnly = true;
            this.txtADNUMB00_Count.Size = new System.Drawing.Size(66, 20);
            this.txtADNUMB00_Count.TabIndex = 53;
            this.txtADNUMB00_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 25);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "عدد الصفوف:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D00C00,
            this.D00C01,
            this.D00C02,
            this.Column1,
            this.Column5,
            this.Column6,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column7});
            this.DGV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00.Location = new System.Drawing.Point(12, 55);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(904, 371);
            this.DGV00.TabIndex = 25;
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            this.D00C00.HeaderText = "الاسم";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            this.D00C00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F01";
            this.D00C01.HeaderText = "اسم الاب";
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            this.D00C01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F02";
            this.D00C02.HeaderText = "الشهرة";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            this.D00C02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F03";
            dataGridViewCellStyle3.NullValue = "غير محدد";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "الصف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "غير محدد";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column5.HeaderText = "الشعبة";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F05";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column6.HeaderText = "الشعبة الجديدة";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F06";
            this.Column2.HeaderText = "ADNUMB";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F07";
            this.Column3.HeaderText = "ADAANB";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F08";
            this.Column4.HeaderText = "ADABNB";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F09";
            this.Column7.HeaderText = "ADABNB_N";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // txtAANUMB00_Count
            // 
            this.txtAANUMB00_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANUMB00_Count.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANUMB00_Count.Location = new System.Drawing.Point(528, 22);
            this.txtAANUMB00_Count.Name = "txtAANUMB00_Count";
            this.txtAANUMB00_Count.ReadOnly = true;
            this.txtAANUMB00_Count.Size = new System.Drawing.Size(66, 20);
            this.txtAANUMB00_Count.TabIndex = 51;
            this.txtAANUMB00_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(456, 25);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "عدد الشعب:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtABNUMB00_Count
            // 
            this.txtABNUMB00_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtABNUMB00_Count.BackColor = System.Drawing.SystemColors.Info;
            this.txtABNUMB00_Count.Location = new System.Drawing.Point(384, 22);
            this.txtABNUMB00_Count.Name = "txtABNUMB00_Count";
            this.txtABNUMB00_Count.ReadOnly = true;
            this.txtABNUMB00_Count.Size = new System.Drawing.Size(66, 20);
            this.txtABNUMB00_Count.TabIndex = 49;
            this.txtABNUMB00_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(864, 25);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "الصف:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(679, 22);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAANUMBs00.Size = new System.Drawing.Size(179, 21);
            this.combAANUMBs00.TabIndex = 47;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(598, 516);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btn_Save.Size = new System.Drawing.Size(90, 55);
            this.btn_Save.TabIndex = 433;
            this.btn_Save.Text = "حفظ";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(12, 509);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(945, 23);
            this.panel8.TabIndex = 432;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(12, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(945, 50);
            this.pnlBottom.TabIndex = 431;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(461, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(11, 518);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 437;
            this.picLogo.TabStop = false;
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
            this.grpBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(12, 12);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(945, 497);
            this.grpBoxMain.TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // frmStudentDistribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 582);
            this.Controls.Add(this.butDistr00);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStudentDistribution";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "توزيع التلاميذ على الشعب";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmStudentDistribution_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.grpBoxMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private CSSControls.ComboBoxN combAANUMBs00;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAANUMB00_Count;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtABNUMB00_Count;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtADNUMB00_Count;
        private System.Windows.Forms.Button butDistr00;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.PictureBox picLogo;
        private cs_UserControls.GroupBoxEx grpBoxMain;
    }
}
