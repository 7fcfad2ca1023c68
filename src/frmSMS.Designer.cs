namespace BelvaVia
{
    partial class frmSMS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cs_UserControls.Office2010White office2010White1 = new cs_UserControls.Office2010White();
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSMS));
            this.chklstAANUMBs = new System.Windows.Forms.CheckedListBox();
            this.chkALL00 = new System.Windows.Forms.CheckBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.chkSchoolALL00 = new System.Windows.Forms.CheckBox();
            this.butExCancel = new cs_UserControls.ButtonExS();
            this.butExExtract00 = new cs_UserControls.ButtonExS();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // chklstAANUMBs
            // 
            this.chklstAANUMBs.CheckOnClick = true;
            this.chklstAANUMBs.FormattingEnabled = true;
            this.chklstAANUMBs.Location = new System.Drawing.Point(12, 27);
            this.chklstAANUMBs.Name = "chklstAANUMBs";
            this.chklstAANUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstAANUMBs.Size = new System.Drawing.Size(488, 274);
            this.chklstAANUMBs.TabIndex = 1;
            // 
            // chkALL00
            // 
            this.chkALL00.BackColor = System.Drawing.Color.White;
            this.chkALL00.Location = new System.Drawing.Point(285, 7);
            this.chkALL00.Name = "chkALL00";
            this.chkALL00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkALL00.Size = new System.Drawing.Size(213, 20);
            this.chkALL00.TabIndex = 5;
            this.chkALL00.UseVisualStyleBackColor = false;
            this.chkALL00.CheckedChanged += new System.EventHandler(this.chkALL00_CheckedChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 316);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 516;
            this.picLogo.TabStop = false;
            // 
            // chkSchoolALL00
            // 
            this.chkSchoolALL00.BackColor = System.Drawing.Color.LemonChiffon;
            this.chkSchoolALL00.Location = new System.Drawing.Point(12, 7);
            this.chkSchoolALL00.Name = "chkSchoolALL00";
            this.chkSchoolALL00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSchoolALL00.Size = new System.Drawing.Size(267, 20);
            this.chkSchoolALL00.TabIndex = 517;
            this.chkSchoolALL00.Text = "كل الصفوف";
            this.chkSchoolALL00.UseVisualStyleBackColor = false;
            this.chkSchoolALL00.CheckedChanged += new System.EventHandler(this.chkSchoolALL00_CheckedChanged);
            // 
            // butExCancel
            // 
            office2010White1.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010White1.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010White1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010White1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010White1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(137)))));
            office2010White1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(249)))), ((int)(((byte)(224)))));
            office2010White1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            office2010White1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            office2010White1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            office2010White1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            office2010White1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010White1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010White1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(229)))), ((int)(((byte)(117)))));
            office2010White1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(107)))));
            office2010White1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010White1.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010White1.TextColor = System.Drawing.Color.Black;
            this.butExCancel.ColorTable = office2010White1;
            this.butExCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butExCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExCancel.Location = new System.Drawing.Point(344, 339);
            this.butExCancel.Name = "butExCancel";
            this.butExCancel.Size = new System.Drawing.Size(75, 23);
            this.butExCancel.TabIndex = 520;
            this.butExCancel.Text = "إغلاق";
            this.butExCancel.Theme = cs_UserControls.Theme.Office2010White;
            this.butExCancel.UseVisualStyleBackColor = true;
            this.butExCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // butExExtract00
            // 
            office2010Blue1.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010Blue1.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010Blue1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010Blue1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010Blue1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(137)))));
            office2010Blue1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(249)))), ((int)(((byte)(224)))));
            office2010Blue1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010Blue1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010Blue1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(97)))), ((int)(((byte)(181)))));
            office2010Blue1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(125)))), ((int)(((byte)(219)))));
            office2010Blue1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010Blue1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010Blue1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(229)))), ((int)(((byte)(117)))));
            office2010Blue1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(107)))));
            office2010Blue1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010Blue1.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010Blue1.TextColor = System.Drawing.Color.White;
            this.butExExtract00.ColorTable = office2010Blue1;
            this.butExExtract00.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butExExtract00.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExExtract00.Location = new System.Drawing.Point(425, 339);
            this.butExExtract00.Name = "butExExtract00";
            this.butExExtract00.Size = new System.Drawing.Size(75, 23);
            this.butExExtract00.TabIndex = 519;
            this.butExExtract00.Text = "طبع";
            this.butExExtract00.Theme = cs_UserControls.Theme.Office2010Blue;
            this.butExExtract00.UseVisualStyleBackColor = true;
            this.butExExtract00.Click += new System.EventHandler(this.butOK00_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(12, 323);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(489, 2);
            this.lineSeparator1.TabIndex = 518;
            // 
            // frmSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(512, 374);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butExCancel);
            this.Controls.Add(this.butExExtract00);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.chkALL00);
            this.Controls.Add(this.chklstAANUMBs);
            this.Controls.Add(this.chkSchoolALL00);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSMS";
            this.Load += new System.EventHandler(this.frmSMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chklstAANUMBs;
        private System.Windows.Forms.CheckBox chkALL00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.CheckBox chkSchoolALL00;
        private cs_UserControls.ButtonExS butExCancel;
        private cs_UserControls.ButtonExS butExExtract00;
        private cs_UserControls.LineSeparator lineSeparator1;
    }
}
