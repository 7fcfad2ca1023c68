namespace BelvaVia
{
    partial class frmStatistic_CS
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            cs_UserControls.Office2010White office2010White1 = new cs_UserControls.Office2010White();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatistic_CS));
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonExS1 = new cs_UserControls.ButtonExS();
            this.buttonExS2 = new cs_UserControls.ButtonExS();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.DGV00.Location = new System.Drawing.Point(12, 12);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(488, 297);
            this.DGV00.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "الصف";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "عدد التلاميذ";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // buttonExS1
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
            this.buttonExS1.ColorTable = office2010Blue1;
            this.buttonExS1.Location = new System.Drawing.Point(425, 339);
            this.buttonExS1.Name = "buttonExS1";
            this.buttonExS1.Size = new System.Drawing.Size(75, 23);
            this.buttonExS1.TabIndex = 1;
            this.buttonExS1.Text = "OK";
            this.buttonExS1.Theme = cs_UserControls.Theme.MSOffice2010_BLUE;
            this.buttonExS1.UseVisualStyleBackColor = true;
            // 
            // buttonExS2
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
            this.buttonExS2.ColorTable = office2010White1;
            this.buttonExS2.Location = new System.Drawing.Point(344, 339);
            this.buttonExS2.Name = "buttonExS2";
            this.buttonExS2.Size = new System.Drawing.Size(75, 23);
            this.buttonExS2.TabIndex = 2;
            this.buttonExS2.Text = "إغلاق";
            this.buttonExS2.Theme = cs_UserControls.Theme.MSOffice2010_WHITE;
            this.buttonExS2.UseVisualStyleBackColor = true;
            this.buttonExS2.Click += new System.EventHandler(this.buttonExS2_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(12, 323);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(488, 2);
            this.lineSeparator1.TabIndex = 3;
            // 
            // frmStatistic_CS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(512, 374);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.buttonExS2);
            this.Controls.Add(this.buttonExS1);
            this.Controls.Add(this.DGV00);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmStatistic_CS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Classes - Students";
            this.Load += new System.EventHandler(this.frmStatistic_CS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private cs_UserControls.ButtonExS buttonExS1;
        private cs_UserControls.ButtonExS buttonExS2;
        private cs_UserControls.LineSeparator lineSeparator1;
    }
}
