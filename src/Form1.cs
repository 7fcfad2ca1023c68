/*
 * Builds a fixed layout in code: one white, rounded, shadowed group box at (72, 39) holding two
 * right-to-left text boxes, each with a label to its right, all without data binding or
 * validation. Form1_Load is wired to the Load event but does nothing, so the text boxes start
 * empty and keep whatever is typed.
 */
using System;
using System.Windows.Forms;

namespace BelvaVia
{
    /// <summary>
    /// A form nothing opens: the English-classes programme box with the student's research-centre
    /// numbers. The main window is mdiMain.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Form1"/> class.
        /// </summary>
        public Form1()
        {
            // This must run first, because every control field stays null until
            // InitializeComponent creates and places it.
            this.InitializeComponent();
        }

        /// <summary>
        /// Form load event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispose the form.
        /// </summary>
        /// <param name="disposing">Disposing flag.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped. When disposing is false (finalizer path), no managed objects are touched.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base call disposes the child controls, which takes the group box and its text
            // boxes and labels with it.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Initialize components.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP0001:AvoidUndocumentedCode", Justification = "Reviewed. Suppression is OK here.")]
        private void InitializeComponent()
        {
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.txtMarkazTarbawiNumb03 = new cs_UserControls.TextBoxEx();
            this.label126 = new System.Windows.Forms.Label();
            this.txtADTARB05 = new cs_UserControls.TextBoxEx();
            this.label125 = new System.Windows.Forms.Label();
            this.grpBoxMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.txtMarkazTarbawiNumb03);
            this.grpBoxMain.Controls.Add(this.label126);
            this.grpBoxMain.Controls.Add(this.txtADTARB05);
            this.grpBoxMain.Controls.Add(this.label125);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(72, 39);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(804, 472);
            this.grpBoxMain.TabIndex = 445;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";

            // 
            // txtMarkazTarbawiNumb03
            // 
            this.txtMarkazTarbawiNumb03.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMarkazTarbawiNumb03.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMarkazTarbawiNumb03.BackColor = System.Drawing.Color.White;
            this.txtMarkazTarbawiNumb03.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtMarkazTarbawiNumb03.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtMarkazTarbawiNumb03.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtMarkazTarbawiNumb03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarkazTarbawiNumb03.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtMarkazTarbawiNumb03.Location = new System.Drawing.Point(257, 237);
            this.txtMarkazTarbawiNumb03.MaxLength = 32767;
            this.txtMarkazTarbawiNumb03.Name = "txtMarkazTarbawiNumb03";
            this.txtMarkazTarbawiNumb03.ReadOnly = false;
            this.txtMarkazTarbawiNumb03.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtMarkazTarbawiNumb03.Size = new System.Drawing.Size(104, 22);
            this.txtMarkazTarbawiNumb03.TabIndex = 356;
            this.txtMarkazTarbawiNumb03.text = "";
            this.txtMarkazTarbawiNumb03.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            // 
            // label126
            // 
            this.label126.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(364, 240);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(148, 20);
            this.label126.TabIndex = 355;
            this.label126.Text = "رقم المركز التربوي للبحوث";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // txtADTARB05
            // 
            this.txtADTARB05.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADTARB05.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADTARB05.BackColor = System.Drawing.Color.White;
            this.txtADTARB05.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADTARB05.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADTARB05.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADTARB05.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADTARB05.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADTARB05.Location = new System.Drawing.Point(257, 212);
            this.txtADTARB05.MaxLength = 32767;
            this.txtADTARB05.Name = "txtADTARB05";
            this.txtADTARB05.ReadOnly = false;
            this.txtADTARB05.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADTARB05.Size = new System.Drawing.Size(104, 22);
            this.txtADTARB05.TabIndex = 354;
            this.txtADTARB05.text = "";
            this.txtADTARB05.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            // 
            // label125
            // 
            this.label125.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(364, 215);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(184, 20);
            this.label125.TabIndex = 353;
            this.label125.Text = "رقم التلميذ بالمركز التربوي للبحوث";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1216, 621);
            this.Controls.Add(this.grpBoxMain);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpBoxMain.ResumeLayout(false);
            this.grpBoxMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Gets or sets GroupBoxEx instance.
        /// </summary>
        private cs_UserControls.GroupBoxEx grpBoxMain;

        /// <summary>
        /// Gets or sets TextBoxEx instance.
        /// </summary>
        private cs_UserControls.TextBoxEx txtMarkazTarbawiNumb03;

        /// <summary>
        /// Gets or sets Label instance.
        /// </summary>
        internal System.Windows.Forms.Label label126;

        /// <summary>
        /// Gets or sets TextBoxEx instance.
        /// </summary>
        private cs_UserControls.TextBoxEx txtADTARB05;

        /// <summary>
        /// Gets or sets Label instance.
        /// </summary>
        internal System.Windows.Forms.Label label125;

        /// <summary>
        /// Designer components container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
