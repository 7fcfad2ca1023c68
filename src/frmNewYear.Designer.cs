
namespace BelvaVia
{
    partial class frmNewYear
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtYear00;
        internal System.Windows.Forms.TextBox txtYearNew00;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picLogo;

        //Required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewYear));
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtYear00 = new System.Windows.Forms.TextBox();
            this.txtYearNew00 = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label2.Location = new System.Drawing.Point(279, 107);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label2.Size = new System.Drawing.Size(108, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "العام الدراسي الجديد:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label1.Location = new System.Drawing.Point(279, 69);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label1.Size = new System.Drawing.Size(110, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "العام الدراسي الحالي:";
            // 
            // txtYear00
            // 
            this.txtYear00.BackColor = System.Drawing.SystemColors.Info;
            this.txtYear00.Location = new System.Drawing.Point(78, 66);
            this.txtYear00.MaxLength = 10;
            this.txtYear00.Name = "txtYear00";
            this.txtYear00.ReadOnly = true;
            this.txtYear00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtYear00.Size = new System.Drawing.Size(195, 20);
            this.txtYear00.TabIndex = 306;
            this.txtYear00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtYearNew00
            // 
            this.txtYearNew00.BackColor = System.Drawing.SystemColors.Info;
            this.txtYearNew00.Location = new System.Drawing.Point(78, 104);
            this.txtYearNew00.MaxLength = 10;
            this.txtYearNew00.Name = "txtYearNew00";
            this.txtYearNew00.ReadOnly = true;
            this.txtYearNew00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtYearNew00.Size = new System.Drawing.Size(195, 20);
            this.txtYearNew00.TabIndex = 307;
            this.txtYearNew00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new System.Drawing.Point(277, 209);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.btn_OK.Size = new System.Drawing.Size(90, 55);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "نعم";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 225);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(509, 50);
            this.pnlBottom.TabIndex = 312;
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtYear00);
            this.panel2.Controls.Add(this.Label1);
            this.panel2.Controls.Add(this.Label2);
            this.panel2.Controls.Add(this.txtYearNew00);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 191);
            this.panel2.TabIndex = 314;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 211);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 436;
            this.picLogo.TabStop = false;
            // 
            // frmNewYear
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(509, 275);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmNewYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Year";
            this.Load += new System.EventHandler(this.frmNewYear_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
