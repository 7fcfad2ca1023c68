namespace BelvaVia
{
    partial class frmStudSearch_P
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudSearch_P));
            this.combYear00 = new CSSControls.ComboBoxN();
            this.label30 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.combAANUMB00 = new CSSControls.ComboBoxN();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSADFATH00 = new System.Windows.Forms.TextBox();
            this.txtSADLAST00 = new System.Windows.Forms.TextBox();
            this.txtSADNAME00 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // combYear00
            // 
            this.combYear00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combYear00.FormattingEnabled = true;
            this.combYear00.Location = new System.Drawing.Point(631, 12);
            this.combYear00.Name = "combYear00";
            this.combYear00.Size = new System.Drawing.Size(107, 21);
            this.combYear00.TabIndex = 71;
            this.combYear00.SelectedValueChanged += new System.EventHandler(this.combYear00_SelectedValueChanged);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(744, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(42, 13);
            this.label30.TabIndex = 72;
            this.label30.Text = "السنة:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.combAANUMB00);
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.txtSADFATH00);
            this.panel1.Controls.Add(this.txtSADLAST00);
            this.panel1.Controls.Add(this.txtSADNAME00);
            this.panel1.Controls.Add(this.combYear00);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(798, 468);
            this.panel1.TabIndex = 73;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(564, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 77;
            this.label33.Text = "الصف:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combAANUMB00
            // 
            this.combAANUMB00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAANUMB00.FormattingEnabled = true;
            this.combAANUMB00.Location = new System.Drawing.Point(387, 12);
            this.combAANUMB00.Name = "combAANUMB00";
            this.combAANUMB00.Size = new System.Drawing.Size(171, 21);
            this.combAANUMB00.TabIndex = 76;
            this.combAANUMB00.SelectedValueChanged += new System.EventHandler(this.combAANUMB00_SelectedValueChanged);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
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
            this.Column2,
            this.Column3,
            this.Column4});
            this.DGV00.Location = new System.Drawing.Point(12, 65);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(772, 389);
            this.DGV00.TabIndex = 74;
            this.DGV00.DoubleClick += new System.EventHandler(this.DGV00_DoubleClick);
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            this.D00C00.HeaderText = "الاسم";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F01";
            this.D00C01.HeaderText = "اسم الاب";
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F02";
            this.D00C02.HeaderText = "الشهرة";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F03";
            dataGridViewCellStyle3.NullValue = "غير محدد";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "الصف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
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
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F05";
            this.Column2.HeaderText = "ADNUMB";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F06";
            this.Column3.HeaderText = "AANUMB";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F07";
            this.Column4.HeaderText = "ADBNUM";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // txtSADFATH00
            // 
            this.txtSADFATH00.BackColor = System.Drawing.SystemColors.Window;
            this.txtSADFATH00.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSADFATH00.Location = new System.Drawing.Point(477, 39);
            this.txtSADFATH00.Name = "txtSADFATH00";
            this.txtSADFATH00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSADFATH00.Size = new System.Drawing.Size(148, 20);
            this.txtSADFATH00.TabIndex = 75;
            this.txtSADFATH00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
            // 
            // txtSADLAST00
            // 
            this.txtSADLAST00.BackColor = System.Drawing.SystemColors.Window;
            this.txtSADLAST00.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSADLAST00.Location = new System.Drawing.Point(327, 39);
            this.txtSADLAST00.Name = "txtSADLAST00";
            this.txtSADLAST00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSADLAST00.Size = new System.Drawing.Size(144, 20);
            this.txtSADLAST00.TabIndex = 73;
            this.txtSADLAST00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
            // 
            // txtSADNAME00
            // 
            this.txtSADNAME00.BackColor = System.Drawing.SystemColors.Window;
            this.txtSADNAME00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtSADNAME00.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSADNAME00.Location = new System.Drawing.Point(631, 39);
            this.txtSADNAME00.Name = "txtSADNAME00";
            this.txtSADNAME00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSADNAME00.Size = new System.Drawing.Size(148, 20);
            this.txtSADNAME00.TabIndex = 74;
            this.txtSADNAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(525, 484);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnOK.Size = new System.Drawing.Size(90, 55);
            this.btnOK.TabIndex = 331;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 330;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(400, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnCancel.Size = new System.Drawing.Size(119, 36);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "خروج";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // frmStudSearch_P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmStudSearch_P";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student Search";
            this.Load += new System.EventHandler(this.frmStudSearch_P_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CSSControls.ComboBoxN combYear00;
        internal System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSADFATH00;
        private System.Windows.Forms.TextBox txtSADLAST00;
        private System.Windows.Forms.TextBox txtSADNAME00;
        private System.Windows.Forms.DataGridView DGV00;
        private CSSControls.ComboBoxN combAANUMB00;
        internal System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnCancel;
    }
}
