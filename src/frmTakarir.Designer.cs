namespace BelvaVia
{
    partial class frmTakarir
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cs_UserControls.Office2010White office2010White1 = new cs_UserControls.Office2010White();
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTakarir));
            this.chklstACNUMBs00 = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.butCancel00 = new cs_UserControls.ButtonExS();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.butExExtract00 = new cs_UserControls.ButtonExS();
            this.txtCount00 = new CSSControls.TextN();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.grpBoxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // chklstACNUMBs00
            // 
            this.chklstACNUMBs00.CheckOnClick = true;
            this.chklstACNUMBs00.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklstACNUMBs00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chklstACNUMBs00.FormattingEnabled = true;
            this.chklstACNUMBs00.Location = new System.Drawing.Point(18, 49);
            this.chklstACNUMBs00.Name = "chklstACNUMBs00";
            this.chklstACNUMBs00.Size = new System.Drawing.Size(458, 220);
            this.chklstACNUMBs00.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(432, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "الصفوف";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(392, 276);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "التقارير من عدد :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(285, 276);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "وما فوق";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 316);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 519;
            this.picLogo.TabStop = false;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(12, 323);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(488, 2);
            this.lineSeparator1.TabIndex = 524;
            // 
            // butCancel00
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
            this.butCancel00.ColorTable = office2010White1;
            this.butCancel00.Location = new System.Drawing.Point(344, 339);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(75, 23);
            this.butCancel00.TabIndex = 523;
            this.butCancel00.Text = "إغلاق";
            this.butCancel00.Theme = cs_UserControls.Theme.Office2010White;
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.label3);
            this.grpBoxMain.Controls.Add(this.label1);
            this.grpBoxMain.Controls.Add(this.label2);
            this.grpBoxMain.Controls.Add(this.chklstACNUMBs00);
            this.grpBoxMain.Controls.Add(this.txtCount00);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(9, 9);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(494, 304);
            this.grpBoxMain.TabIndex = 521;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // butExExtract00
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
            this.butExExtract00.ColorTable = office2010Blue1;
            this.butExExtract00.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butExExtract00.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExExtract00.Location = new System.Drawing.Point(425, 339);
            this.butExExtract00.Name = "butExExtract00";
            this.butExExtract00.Size = new System.Drawing.Size(75, 23);
            this.butExExtract00.TabIndex = 525;
            this.butExExtract00.Text = "طبع";
            this.butExExtract00.Theme = cs_UserControls.Theme.Office2010Blue;
            this.butExExtract00.UseVisualStyleBackColor = true;
            this.butExExtract00.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // txtCount00
            // 
            this.txtCount00.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCount00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCount00.InputType = CSSControls.TextN.NumericType.IntegerOnly;
            this.txtCount00.Location = new System.Drawing.Point(335, 273);
            this.txtCount00.Name = "txtCount00";
            this.txtCount00.Size = new System.Drawing.Size(51, 23);
            this.txtCount00.TabIndex = 4;
            // 
            // frmTakarir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(512, 374);
            this.Controls.Add(this.butExExtract00);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.butCancel00);
            this.Controls.Add(this.grpBoxMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTakarir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقارير";
            this.Load += new System.EventHandler(this.frmTakarir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.grpBoxMain.ResumeLayout(false);
            this.grpBoxMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chklstACNUMBs00;
        private System.Windows.Forms.Label label1;
        private CSSControls.TextN txtCount00;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picLogo;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private cs_UserControls.LineSeparator lineSeparator1;
        private cs_UserControls.ButtonExS butCancel00;
        private cs_UserControls.ButtonExS butExExtract00;
    }
}
