namespace BelvaVia
{
    partial class frmReports_E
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports_E));
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.combYYYYMMs = new CSSControls.ComboBoxN();
            this.butPrint_A = new System.Windows.Forms.Button();
            this.butPrint_B = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chklstABNUMBs = new System.Windows.Forms.CheckedListBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.chkFill = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(218, 17);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAANUMBs00.Size = new System.Drawing.Size(167, 21);
            this.combAANUMBs00.TabIndex = 214;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 20);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 215;
            this.label1.Text = "الصف:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(391, 47);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 218;
            this.label3.Text = "الشهر:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combYYYYMMs
            // 
            this.combYYYYMMs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combYYYYMMs.FormattingEnabled = true;
            this.combYYYYMMs.Location = new System.Drawing.Point(274, 44);
            this.combYYYYMMs.MaxDropDownItems = 16;
            this.combYYYYMMs.Name = "combYYYYMMs";
            this.combYYYYMMs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combYYYYMMs.Size = new System.Drawing.Size(111, 21);
            this.combYYYYMMs.TabIndex = 219;
            // 
            // butPrint_A
            // 
            this.butPrint_A.BackColor = System.Drawing.Color.White;
            this.butPrint_A.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;
            this.butPrint_A.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint_A.Location = new System.Drawing.Point(286, 129);
            this.butPrint_A.Name = "butPrint_A";
            this.butPrint_A.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.butPrint_A.Size = new System.Drawing.Size(99, 42);
            this.butPrint_A.TabIndex = 220;
            this.butPrint_A.Text = "تفقد";
            this.butPrint_A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint_A.UseVisualStyleBackColor = false;
            this.butPrint_A.Click += new System.EventHandler(this.butPrint_A_Click);
            // 
            // butPrint_B
            // 
            this.butPrint_B.BackColor = System.Drawing.Color.White;
            this.butPrint_B.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;
            this.butPrint_B.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butPrint_B.Location = new System.Drawing.Point(181, 129);
            this.butPrint_B.Name = "butPrint_B";
            this.butPrint_B.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butPrint_B.Size = new System.Drawing.Size(99, 42);
            this.butPrint_B.TabIndex = 221;
            this.butPrint_B.Text = "معدل\r\nالغياب السنوي";
            this.butPrint_B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint_B.UseVisualStyleBackColor = false;
            this.butPrint_B.Click += new System.EventHandler(this.butPrint_B_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 20);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 217;
            this.label2.Text = "الشعب:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chklstABNUMBs
            // 
            this.chklstABNUMBs.CheckOnClick = true;
            this.chklstABNUMBs.FormattingEnabled = true;
            this.chklstABNUMBs.Location = new System.Drawing.Point(51, 17);
            this.chklstABNUMBs.Name = "chklstABNUMBs";
            this.chklstABNUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstABNUMBs.Size = new System.Drawing.Size(106, 154);
            this.chklstABNUMBs.TabIndex = 222;
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new System.Drawing.Point(277, 209);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.btn_OK.Size = new System.Drawing.Size(90, 55);
            this.btn_OK.TabIndex = 437;
            this.btn_OK.Text = "نعم";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 225);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(509, 50);
            this.pnlBottom.TabIndex = 438;
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(152, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // chkFill
            // 
            this.chkFill.AutoSize = true;
            this.chkFill.Location = new System.Drawing.Point(314, 71);
            this.chkFill.Name = "chkFill";
            this.chkFill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFill.Size = new System.Drawing.Size(70, 17);
            this.chkFill.TabIndex = 440;
            this.chkFill.Text = "مع التعبئة";
            this.chkFill.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkFill);
            this.panel1.Controls.Add(this.chklstABNUMBs);
            this.panel1.Controls.Add(this.butPrint_B);
            this.panel1.Controls.Add(this.butPrint_A);
            this.panel1.Controls.Add(this.combYYYYMMs);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.combAANUMBs00);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 191);
            this.panel1.TabIndex = 441;
            // 
            // frmReports_E
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 275);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmReports_E";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تفقد معدل الغياب الثانوي";
            this.Load += new System.EventHandler(this.frmReports_E_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private CSSControls.ComboBoxN combAANUMBs00;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private CSSControls.ComboBoxN combYYYYMMs;
        private System.Windows.Forms.Button butPrint_A;
        private System.Windows.Forms.Button butPrint_B;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chklstABNUMBs;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.CheckBox chkFill;
        private System.Windows.Forms.Panel panel1;
    }
}
