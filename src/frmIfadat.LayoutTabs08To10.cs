/*
 * Lays out and attaches the controls of three certificate tabs on this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using BelvaVia.Properties;

namespace BelvaVia
{
	public partial class frmIfadat : System.Windows.Forms.Form
	{
        /// <summary>
        /// Also hooks up the clear, search and registration-checkbox event handlers.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.btnClear08.Image = global::BelvaVia.Properties.Resources.icon_Del;
            this.btnClear08.Location = new System.Drawing.Point(-8, 7);
            this.btnClear08.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear08.Name = "btnClear08";
            this.btnClear08.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnClear08.Size = new System.Drawing.Size(47, 28);
            this.btnClear08.TabIndex = 80;
            this.btnClear08.UseVisualStyleBackColor = true;
            this.btnClear08.Click += new System.EventHandler(this.btnClear08_Click);
            // 
            // butSearch08
            // 
            this.butSearch08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSearch08.Location = new System.Drawing.Point(39, 7);
            this.butSearch08.Margin = new System.Windows.Forms.Padding(4);
            this.butSearch08.Name = "butSearch08";
            this.butSearch08.Size = new System.Drawing.Size(36, 28);
            this.butSearch08.TabIndex = 79;
            this.butSearch08.Text = "...";
            this.butSearch08.UseVisualStyleBackColor = true;
            this.butSearch08.Click += new System.EventHandler(this.butSearch08_Click);
            // 
            // txtAANAMA08
            // 
            this.txtAANAMA08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAMA08.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAMA08.Location = new System.Drawing.Point(9, 41);
            this.txtAANAMA08.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA08.Name = "txtAANAMA08";
            this.txtAANAMA08.ReadOnly = true;
            this.txtAANAMA08.Size = new System.Drawing.Size(233, 24);
            this.txtAANAMA08.TabIndex = 74;
            this.txtAANAMA08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtYear08
            // 
            this.txtYear08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYear08.BackColor = System.Drawing.SystemColors.Info;
            this.txtYear08.Location = new System.Drawing.Point(83, 9);
            this.txtYear08.Margin = new System.Windows.Forms.Padding(4);
            this.txtYear08.Name = "txtYear08";
            this.txtYear08.ReadOnly = true;
            this.txtYear08.Size = new System.Drawing.Size(160, 24);
            this.txtYear08.TabIndex = 73;
            this.txtYear08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label115);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(256, 21);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(69, 99);
            this.panel4.TabIndex = 73;
            // 
            // label115
            // 
            this.label115.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label115.Location = new System.Drawing.Point(4, 78);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(52, 17);
            this.label115.TabIndex = 72;
            this.label115.Text = "الاسم:";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(0, 14);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 17);
            this.label25.TabIndex = 69;
            this.label25.Text = "السنة:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(0, 44);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 17);
            this.label36.TabIndex = 68;
            this.label36.Text = "الصف:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMarksH08
            // 
            this.lblMarksH08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarksH08.BackColor = System.Drawing.Color.Transparent;
            this.lblMarksH08.Location = new System.Drawing.Point(879, 114);
            this.lblMarksH08.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMarksH08.Name = "lblMarksH08";
            this.lblMarksH08.Size = new System.Drawing.Size(245, 25);
            this.lblMarksH08.TabIndex = 88;
            this.lblMarksH08.Text = "ونال خلالها العلامات المفصلة ادناه";
            // 
            // txtManer08
            // 
            this.txtManer08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManer08.Location = new System.Drawing.Point(588, 111);
            this.txtManer08.Margin = new System.Windows.Forms.Padding(4);
            this.txtManer08.Name = "txtManer08";
            this.txtManer08.Size = new System.Drawing.Size(129, 24);
            this.txtManer08.TabIndex = 84;
            // 
            // lblManer08
            // 
            this.lblManer08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblManer08.AutoSize = true;
            this.lblManer08.BackColor = System.Drawing.Color.Transparent;
            this.lblManer08.Location = new System.Drawing.Point(727, 114);
            this.lblManer08.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblManer08.Name = "lblManer08";
            this.lblManer08.Size = new System.Drawing.Size(90, 17);
            this.lblManer08.TabIndex = 85;
            this.lblManer08.Text = "وكانت سلوكها";
            this.lblManer08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtADBDAT08_Tifkit
            // 
            this.txtADBDAT08_Tifkit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADBDAT08_Tifkit.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT08_Tifkit.Location = new System.Drawing.Point(525, 79);
            this.txtADBDAT08_Tifkit.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT08_Tifkit.Name = "txtADBDAT08_Tifkit";
            this.txtADBDAT08_Tifkit.ReadOnly = true;
            this.txtADBDAT08_Tifkit.Size = new System.Drawing.Size(192, 24);
            this.txtADBDAT08_Tifkit.TabIndex = 70;
            // 
            // txtADBDAT08
            // 
            this.txtADBDAT08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADBDAT08.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT08.Location = new System.Drawing.Point(753, 81);
            this.txtADBDAT08.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT08.Name = "txtADBDAT08";
            this.txtADBDAT08.ReadOnly = true;
            this.txtADBDAT08.Size = new System.Drawing.Size(128, 24);
            this.txtADBDAT08.TabIndex = 69;
            // 
            // txtADBPLA08
            // 
            this.txtADBPLA08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADBPLA08.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBPLA08.Location = new System.Drawing.Point(949, 78);
            this.txtADBPLA08.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBPLA08.Name = "txtADBPLA08";
            this.txtADBPLA08.ReadOnly = true;
            this.txtADBPLA08.Size = new System.Drawing.Size(168, 24);
            this.txtADBPLA08.TabIndex = 68;
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(891, 81);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 17);
            this.label43.TabIndex = 67;
            this.label43.Text = "بتاريخ";
            // 
            // lblADBPLA08
            // 
            this.lblADBPLA08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblADBPLA08.AutoSize = true;
            this.lblADBPLA08.Location = new System.Drawing.Point(1124, 82);
            this.lblADBPLA08.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA08.Name = "lblADBPLA08";
            this.lblADBPLA08.Size = new System.Drawing.Size(71, 17);
            this.lblADBPLA08.TabIndex = 66;
            this.lblADBPLA08.Text = "المولود في";
            this.lblADBPLA08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudName08
            // 
            this.txtStudName08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStudName08.BackColor = System.Drawing.SystemColors.Info;
            this.txtStudName08.Location = new System.Drawing.Point(499, 46);
            this.txtStudName08.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName08.Name = "txtStudName08";
            this.txtStudName08.ReadOnly = true;
            this.txtStudName08.Size = new System.Drawing.Size(219, 24);
            this.txtStudName08.TabIndex = 65;
            // 
            // txtSchoolName08
            // 
            this.txtSchoolName08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSchoolName08.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolName08.Location = new System.Drawing.Point(949, 46);
            this.txtSchoolName08.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName08.Name = "txtSchoolName08";
            this.txtSchoolName08.ReadOnly = true;
            this.txtSchoolName08.Size = new System.Drawing.Size(168, 24);
            this.txtSchoolName08.TabIndex = 64;
            // 
            // lblStudName08
            // 
            this.lblStudName08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStudName08.AutoSize = true;
            this.lblStudName08.Location = new System.Drawing.Point(727, 49);
            this.lblStudName08.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName08.Name = "lblStudName08";
            this.lblStudName08.Size = new System.Drawing.Size(177, 17);
            this.lblStudName08.TabIndex = 63;
            this.lblStudName08.Text = "من يهمه الامر علما ان التلميذ";
            this.lblStudName08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeanD08
            // 
            this.lblDeanD08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeanD08.AutoSize = true;
            this.lblDeanD08.Location = new System.Drawing.Point(1121, 49);
            this.lblDeanD08.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeanD08.Name = "lblDeanD08";
            this.lblDeanD08.Size = new System.Drawing.Size(70, 17);
            this.lblDeanD08.TabIndex = 62;
            this.lblDeanD08.Text = "يفيد مدير :";
            // 
            // txtAla08
            // 
            this.txtAla08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAla08.Location = new System.Drawing.Point(949, 14);
            this.txtAla08.Margin = new System.Windows.Forms.Padding(4);
            this.txtAla08.Name = "txtAla08";
            this.txtAla08.Size = new System.Drawing.Size(51, 24);
            this.txtAla08.TabIndex = 49;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(1008, 17);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 17);
            this.label17.TabIndex = 51;
            this.label17.Text = "/";
            // 
            // txtNum08
            // 
            this.txtNum08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNum08.Location = new System.Drawing.Point(1031, 14);
            this.txtNum08.Margin = new System.Windows.Forms.Padding(4);
            this.txtNum08.Name = "txtNum08";
            this.txtNum08.Size = new System.Drawing.Size(87, 24);
            this.txtNum08.TabIndex = 48;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(1139, 14);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 17);
            this.label18.TabIndex = 50;
            this.label18.Text = "رقم الصادر:";
            // 
            // tbc09
            // 
            this.tbc09.BackColor = System.Drawing.Color.White;
            this.tbc09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc09.Controls.Add(this.groupBoxEx4);
            this.tbc09.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbc09.Location = new System.Drawing.Point(4, 24);
            this.tbc09.Margin = new System.Windows.Forms.Padding(4);
            this.tbc09.Name = "tbc09";
            this.tbc09.Size = new System.Drawing.Size(1549, 586);
            this.tbc09.TabIndex = 9;
            this.tbc09.Text = "نموذج رقم 2";
            // 
            // groupBoxEx4
            // 
            this.groupBoxEx4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx4.BackgroundGradientColor = System.Drawing.Color.Beige;
            this.groupBoxEx4.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBoxEx4.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx4.BorderThickness = 1F;
            this.groupBoxEx4.Controls.Add(this.txtAla09);
            this.groupBoxEx4.Controls.Add(this.label45);
            this.groupBoxEx4.Controls.Add(this.label64);
            this.groupBoxEx4.Controls.Add(this.label46);
            this.groupBoxEx4.Controls.Add(this.label111);
            this.groupBoxEx4.Controls.Add(this.txtSection09);
            this.groupBoxEx4.Controls.Add(this.txtNum09);
            this.groupBoxEx4.Controls.Add(this.label50);
            this.groupBoxEx4.Controls.Add(this.label112);
            this.groupBoxEx4.Controls.Add(this.txtBoardNumb09);
            this.groupBoxEx4.Controls.Add(this.lineSeparator14);
            this.groupBoxEx4.Controls.Add(this.lblBoardNumb09);
            this.groupBoxEx4.Controls.Add(this.txtSchoolName09);
            this.groupBoxEx4.Controls.Add(this.textBox1);
            this.groupBoxEx4.Controls.Add(this.lblDeanD09);
            this.groupBoxEx4.Controls.Add(this.label55);
            this.groupBoxEx4.Controls.Add(this.lblStudName09);
            this.groupBoxEx4.Controls.Add(this.label56);
            this.groupBoxEx4.Controls.Add(this.txtStudName09);
            this.groupBoxEx4.Controls.Add(this.txtHisNumb09);
            this.groupBoxEx4.Controls.Add(this.lblADBPLA09);
            this.groupBoxEx4.Controls.Add(this.txtADBDAT09);
            this.groupBoxEx4.Controls.Add(this.chk0903);
            this.groupBoxEx4.Controls.Add(this.lbl01L0009);
            this.groupBoxEx4.Controls.Add(this.chk0902);
            this.groupBoxEx4.Controls.Add(this.lblAANAMA09);
            this.groupBoxEx4.Controls.Add(this.chk0901);
            this.groupBoxEx4.Controls.Add(this.txtAANAMA09);
            this.groupBoxEx4.Controls.Add(this.label57);
            this.groupBoxEx4.Controls.Add(this.txtFakatt09);
            this.groupBoxEx4.Controls.Add(this.txtPlace09);
            this.groupBoxEx4.Controls.Add(this.lblSchoolYear09);
            this.groupBoxEx4.Controls.Add(this.label59);
            this.groupBoxEx4.Controls.Add(this.txtSchoolYear09);
            this.groupBoxEx4.Controls.Add(this.txtDate09);
            this.groupBoxEx4.Controls.Add(this.label63);
            this.groupBoxEx4.Controls.Add(this.label60);
            this.groupBoxEx4.Controls.Add(this.label61);
            this.groupBoxEx4.Controls.Add(this.txtBB09);
            this.groupBoxEx4.Controls.Add(this.lblHisNumb09);
            this.groupBoxEx4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx4.GroupImage = null;
            this.groupBoxEx4.GroupTitle = "نموزج رقم 2";
            this.groupBoxEx4.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx4.Name = "groupBoxEx4";
            this.groupBoxEx4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx4.PaintGroupBox = false;
            this.groupBoxEx4.RoundCorners = 10;
            this.groupBoxEx4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx4.ShadowControl = false;
            this.groupBoxEx4.ShadowThickness = 3;
            this.groupBoxEx4.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx4.TabIndex = 204;
            this.groupBoxEx4.TabStop = false;
            this.groupBoxEx4.Text = "groupBoxEx2";
            // 
            // txtAla09
            // 
            this.txtAla09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAla09.Location = new System.Drawing.Point(536, 63);
            this.txtAla09.Margin = new System.Windows.Forms.Padding(4);
            this.txtAla09.Name = "txtAla09";
            this.txtAla09.Size = new System.Drawing.Size(51, 24);
            this.txtAla09.TabIndex = 201;
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Location = new System.Drawing.Point(713, 446);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 17);
            this.label45.TabIndex = 199;
            this.label45.Text = "فقط:";
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Location = new System.Drawing.Point(595, 66);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(13, 17);
            this.label64.TabIndex = 203;
            this.label64.Text = "/";
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(368, 382);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(92, 17);
            this.label46.TabIndex = 198;
            this.label46.Text = "القسم النهاري";
            // 
            // label111
            // 
            this.label111.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label111.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label111.Location = new System.Drawing.Point(713, 64);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(78, 20);
            this.label111.TabIndex = 303;
            this.label111.Text = "رقم الصادر:";
            // 
            // txtSection09
            // 
            this.txtSection09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSection09.BackColor = System.Drawing.SystemColors.Info;
            this.txtSection09.Location = new System.Drawing.Point(485, 378);
            this.txtSection09.Margin = new System.Windows.Forms.Padding(4);
            this.txtSection09.Name = "txtSection09";
            this.txtSection09.Size = new System.Drawing.Size(219, 24);
            this.txtSection09.TabIndex = 197;
            this.txtSection09.Text = "الآساسي";
            // 
            // txtNum09
            // 
            this.txtNum09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNum09.Location = new System.Drawing.Point(617, 63);
            this.txtNum09.Margin = new System.Windows.Forms.Padding(4);
            this.txtNum09.Name = "txtNum09";
            this.txtNum09.Size = new System.Drawing.Size(87, 24);
            this.txtNum09.TabIndex = 200;
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(713, 382);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(108, 17);
            this.label50.TabIndex = 196;
            this.label50.Text = "من مرحلة التعليم";
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.ForeColor = System.Drawing.Color.SlateGray;
            this.label112.Location = new System.Drawing.Point(747, 114);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(121, 17);
            this.label112.TabIndex = 300;
            this.label112.Text = "معلومات عن التلميذ";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoardNumb09
            // 
            this.txtBoardNumb09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoardNumb09.BackColor = System.Drawing.SystemColors.Info;
            this.txtBoardNumb09.Location = new System.Drawing.Point(29, 314);
            this.txtBoardNumb09.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoardNumb09.Name = "txtBoardNumb09";
            this.txtBoardNumb09.Size = new System.Drawing.Size(297, 24);
            this.txtBoardNumb09.TabIndex = 195;
            // 
            // lineSeparator14
            // 
            this.lineSeparator14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator14.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator14.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator14.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator14.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator14.Name = "lineSeparator14";
            this.lineSeparator14.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator14.TabIndex = 299;
            // 
            // lblBoardNumb09
            // 
            this.lblBoardNumb09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBoardNumb09.AutoSize = true;
            this.lblBoardNumb09.BackColor = System.Drawing.Color.Transparent;
            this.lblBoardNumb09.Location = new System.Drawing.Point(336, 318);
            this.lblBoardNumb09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBoardNumb09.Name = "lblBoardNumb09";
            this.lblBoardNumb09.Size = new System.Drawing.Size(134, 17);
            this.lblBoardNumb09.TabIndex = 194;
            this.lblBoardNumb09.Text = "رقم التلميذ في الائحة";
            this.lblBoardNumb09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSchoolName09
            // 
            this.txtSchoolName09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSchoolName09.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolName09.Location = new System.Drawing.Point(483, 151);
            this.txtSchoolName09.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName09.Name = "txtSchoolName09";
            this.txtSchoolName09.Size = new System.Drawing.Size(221, 24);
            this.txtSchoolName09.TabIndex = 168;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.Location = new System.Drawing.Point(485, 314);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(219, 24);
            this.textBox1.TabIndex = 193;
            // 
            // lblDeanD09
            // 
            this.lblDeanD09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDeanD09.AutoSize = true;
            this.lblDeanD09.Location = new System.Drawing.Point(713, 155);
            this.lblDeanD09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeanD09.Name = "lblDeanD09";
            this.lblDeanD09.Size = new System.Drawing.Size(115, 17);
            this.lblDeanD09.TabIndex = 166;
            this.lblDeanD09.Text = "يفيد المسؤول عن ";
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Location = new System.Drawing.Point(713, 318);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(26, 17);
            this.label55.TabIndex = 192;
            this.label55.Text = "(1)";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStudName09
            // 
            this.lblStudName09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStudName09.AutoSize = true;
            this.lblStudName09.Location = new System.Drawing.Point(713, 254);
            this.lblStudName09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName09.Name = "lblStudName09";
            this.lblStudName09.Size = new System.Drawing.Size(62, 17);
            this.lblStudName09.TabIndex = 167;
            this.lblStudName09.Text = "ان الطالب";
            this.lblStudName09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(245, 286);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(220, 17);
            this.label56.TabIndex = 191;
            this.label56.Text = "رقم الائحة في مصلحة التعليم الخاص";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudName09
            // 
            this.txtStudName09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtStudName09.BackColor = System.Drawing.SystemColors.Info;
            this.txtStudName09.Location = new System.Drawing.Point(485, 250);
            this.txtStudName09.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName09.Name = "txtStudName09";
            this.txtStudName09.Size = new System.Drawing.Size(219, 24);
            this.txtStudName09.TabIndex = 169;
            // 
            // txtHisNumb09
            // 
            this.txtHisNumb09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtHisNumb09.BackColor = System.Drawing.SystemColors.Info;
            this.txtHisNumb09.Location = new System.Drawing.Point(485, 282);
            this.txtHisNumb09.Margin = new System.Windows.Forms.Padding(4);
            this.txtHisNumb09.Name = "txtHisNumb09";
            this.txtHisNumb09.Size = new System.Drawing.Size(219, 24);
            this.txtHisNumb09.TabIndex = 190;
            // 
            // lblADBPLA09
            // 
            this.lblADBPLA09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblADBPLA09.AutoSize = true;
            this.lblADBPLA09.Location = new System.Drawing.Point(336, 254);
            this.lblADBPLA09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA09.Name = "lblADBPLA09";
            this.lblADBPLA09.Size = new System.Drawing.Size(83, 17);
            this.lblADBPLA09.TabIndex = 170;
            this.lblADBPLA09.Text = "المولود بتاريخ";
            this.lblADBPLA09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtADBDAT09
            // 
            this.txtADBDAT09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADBDAT09.BackColor = System.Drawing.SystemColors.Info;
            this.txtADBDAT09.Location = new System.Drawing.Point(113, 250);
            this.txtADBDAT09.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT09.Name = "txtADBDAT09";
            this.txtADBDAT09.Size = new System.Drawing.Size(213, 24);
            this.txtADBDAT09.TabIndex = 171;
            // 
            // chk0903
            // 
            this.chk0903.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chk0903.AutoSize = true;
            this.chk0903.Checked = true;
            this.chk0903.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk0903.Location = new System.Drawing.Point(313, 222);
            this.chk0903.Margin = new System.Windows.Forms.Padding(4);
            this.chk0903.Name = "chk0903";
            this.chk0903.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk0903.Size = new System.Drawing.Size(72, 21);
            this.chk0903.TabIndex = 188;
            this.chk0903.Text = "رسمي";
            this.chk0903.ThreeState = true;
            this.chk0903.UseVisualStyleBackColor = true;
            // 
            // lbl01L0009
            // 
            this.lbl01L0009.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl01L0009.AutoSize = true;
            this.lbl01L0009.BackColor = System.Drawing.Color.Transparent;
            this.lbl01L0009.Location = new System.Drawing.Point(465, 415);
            this.lbl01L0009.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl01L0009.Name = "lbl01L0009";
            this.lbl01L0009.Size = new System.Drawing.Size(340, 17);
            this.lbl01L0009.TabIndex = 173;
            this.lbl01L0009.Text = "ويصرح بان القسط السنوي المقبض عن الطالب المذكور هو:";
            // 
            // chk0902
            // 
            this.chk0902.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chk0902.AutoSize = true;
            this.chk0902.Location = new System.Drawing.Point(428, 222);
            this.chk0902.Margin = new System.Windows.Forms.Padding(4);
            this.chk0902.Name = "chk0902";
            this.chk0902.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk0902.Size = new System.Drawing.Size(102, 21);
            this.chk0902.TabIndex = 187;
            this.chk0902.Text = "خاص مجاني";
            this.chk0902.ThreeState = true;
            this.chk0902.UseVisualStyleBackColor = true;
            // 
            // lblAANAMA09
            // 
            this.lblAANAMA09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAANAMA09.AutoSize = true;
            this.lblAANAMA09.BackColor = System.Drawing.Color.Transparent;
            this.lblAANAMA09.Location = new System.Drawing.Point(336, 350);
            this.lblAANAMA09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAANAMA09.Name = "lblAANAMA09";
            this.lblAANAMA09.Size = new System.Drawing.Size(63, 17);
            this.lblAANAMA09.TabIndex = 172;
            this.lblAANAMA09.Text = "في الصف";
            this.lblAANAMA09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk0901
            // 
            this.chk0901.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chk0901.AutoSize = true;
            this.chk0901.Location = new System.Drawing.Point(573, 222);
            this.chk0901.Margin = new System.Windows.Forms.Padding(4);
            this.chk0901.Name = "chk0901";
            this.chk0901.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk0901.Size = new System.Drawing.Size(125, 21);
            this.chk0901.TabIndex = 186;
            this.chk0901.Text = "خاص غير مجاني";
            this.chk0901.UseVisualStyleBackColor = true;
            // 
            // txtAANAMA09
            // 
            this.txtAANAMA09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAANAMA09.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAMA09.Location = new System.Drawing.Point(29, 346);
            this.txtAANAMA09.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA09.Name = "txtAANAMA09";
            this.txtAANAMA09.Size = new System.Drawing.Size(297, 24);
            this.txtAANAMA09.TabIndex = 174;
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(713, 223);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 17);
            this.label57.TabIndex = 185;
            this.label57.Text = "وهي مؤسسة تعليم ";
            // 
            // txtFakatt09
            // 
            this.txtFakatt09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFakatt09.BackColor = System.Drawing.SystemColors.Info;
            this.txtFakatt09.Location = new System.Drawing.Point(324, 442);
            this.txtFakatt09.Margin = new System.Windows.Forms.Padding(4);
            this.txtFakatt09.Name = "txtFakatt09";
            this.txtFakatt09.Size = new System.Drawing.Size(380, 24);
            this.txtFakatt09.TabIndex = 175;
            // 
            // txtPlace09
            // 
            this.txtPlace09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPlace09.BackColor = System.Drawing.SystemColors.Info;
            this.txtPlace09.Location = new System.Drawing.Point(29, 183);
            this.txtPlace09.Margin = new System.Windows.Forms.Padding(4);
            this.txtPlace09.Name = "txtPlace09";
            this.txtPlace09.Size = new System.Drawing.Size(307, 24);
            this.txtPlace09.TabIndex = 184;
            // 
            // lblSchoolYear09
            // 
            this.lblSchoolYear09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSchoolYear09.AutoSize = true;
            this.lblSchoolYear09.BackColor = System.Drawing.Color.Transparent;
            this.lblSchoolYear09.Location = new System.Drawing.Point(713, 350);
            this.lblSchoolYear09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSchoolYear09.Name = "lblSchoolYear09";
            this.lblSchoolYear09.Size = new System.Drawing.Size(190, 17);
            this.lblSchoolYear09.TabIndex = 176;
            this.lblSchoolYear09.Text = "قد امضى كامل السنة الدراسية ";
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(345, 187);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(71, 17);
            this.label59.TabIndex = 183;
            this.label59.Text = "الكائنة في ";
            // 
            // txtSchoolYear09
            // 
            this.txtSchoolYear09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSchoolYear09.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear09.Location = new System.Drawing.Point(485, 346);
            this.txtSchoolYear09.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear09.Name = "txtSchoolYear09";
            this.txtSchoolYear09.Size = new System.Drawing.Size(219, 24);
            this.txtSchoolYear09.TabIndex = 177;
            // 
            // txtDate09
            // 
            this.txtDate09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDate09.BackColor = System.Drawing.SystemColors.Info;
            this.txtDate09.Location = new System.Drawing.Point(439, 183);
            this.txtDate09.Margin = new System.Windows.Forms.Padding(4);
            this.txtDate09.Name = "txtDate09";
            this.txtDate09.Size = new System.Drawing.Size(112, 24);
            this.txtDate09.TabIndex = 182;
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(283, 155);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(174, 17);
            this.label63.TabIndex = 178;
            this.label63.Text = "المرخص لها بموجب المرسوم";
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(560, 187);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(35, 17);
            this.label60.TabIndex = 181;
            this.label60.Text = "تاريخ";
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(713, 187);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(33, 17);
            this.label61.TabIndex = 179;
            this.label61.Text = "رقم ";
            // 
            // txtBB09
            // 
            this.txtBB09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBB09.BackColor = System.Drawing.SystemColors.Info;
            this.txtBB09.Location = new System.Drawing.Point(605, 183);
            this.txtBB09.Margin = new System.Windows.Forms.Padding(4);
            this.txtBB09.Name = "txtBB09";
            this.txtBB09.Size = new System.Drawing.Size(99, 24);
            this.txtBB09.TabIndex = 180;
            // 
            // lblHisNumb09
            // 
            this.lblHisNumb09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHisNumb09.AutoSize = true;
            this.lblHisNumb09.BackColor = System.Drawing.Color.Transparent;
            this.lblHisNumb09.Location = new System.Drawing.Point(699, 286);
            this.lblHisNumb09.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHisNumb09.Name = "lblHisNumb09";
            this.lblHisNumb09.Size = new System.Drawing.Size(212, 17);
            this.lblHisNumb09.TabIndex = 189;
            this.lblHisNumb09.Text = "رقمه في سجل القيد في المدرسة ";
            this.lblHisNumb09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbc_Army_G
            // 
            this.tbc_Army_G.BackColor = System.Drawing.Color.White;
            this.tbc_Army_G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc_Army_G.Controls.Add(this.label124);
            this.tbc_Army_G.Controls.Add(this.txtFaxNumb10);
            this.tbc_Army_G.Controls.Add(this.label123);
            this.tbc_Army_G.Controls.Add(this.txtMarkazTarbawiNumb10);
            this.tbc_Army_G.Controls.Add(this.txtBarkiyaNumb10);
            this.tbc_Army_G.Controls.Add(this.txtMouzakaraNumb10);
            this.tbc_Army_G.Controls.Add(this.txtADMONM10);
            this.tbc_Army_G.Controls.Add(this.label16);
            this.tbc_Army_G.Controls.Add(this.txtSchoolYear10_03);
            this.tbc_Army_G.Controls.Add(this.txtSchoolYear10_02);
            this.tbc_Army_G.Controls.Add(this.chkReg10);
            this.tbc_Army_G.Controls.Add(this.label70);
            this.tbc_Army_G.Controls.Add(this.txtSpecialty10_03);
            this.tbc_Army_G.Controls.Add(this.label71);
            this.tbc_Army_G.Controls.Add(this.txtMarhala10_03);
            this.tbc_Army_G.Controls.Add(this.label72);
            this.tbc_Army_G.Controls.Add(this.txtAANAMA10_03);
            this.tbc_Army_G.Controls.Add(this.lblDesc10_01);
            this.tbc_Army_G.Controls.Add(this.label66);
            this.tbc_Army_G.Controls.Add(this.txtSpecialty10_02);
            this.tbc_Army_G.Controls.Add(this.label67);
            this.tbc_Army_G.Controls.Add(this.txtMarhala10_02);
            this.tbc_Army_G.Controls.Add(this.label68);
            this.tbc_Army_G.Controls.Add(this.txtAANAMA10_02);
            this.tbc_Army_G.Controls.Add(this.label51);
            this.tbc_Army_G.Controls.Add(this.label69);
            this.tbc_Army_G.Controls.Add(this.label73);
            this.tbc_Army_G.Controls.Add(this.txtBilArkam_Tiff10);
            this.tbc_Army_G.Controls.Add(this.txtBilArkam10);
            this.tbc_Army_G.Controls.Add(this.label74);
            this.tbc_Army_G.Controls.Add(this.lblTmp10);
            this.tbc_Army_G.Controls.Add(this.label75);
            this.tbc_Army_G.Controls.Add(this.label76);
            this.tbc_Army_G.Controls.Add(this.txtSpecialty10);
            this.tbc_Army_G.Controls.Add(this.label77);
            this.tbc_Army_G.Controls.Add(this.txtMarhala10);
            this.tbc_Army_G.Controls.Add(this.label78);
            this.tbc_Army_G.Controls.Add(this.txtAANAMA10);
            this.tbc_Army_G.Controls.Add(this.combSchoolYear10);
            this.tbc_Army_G.Controls.Add(this.lblSchoolYear10);
            this.tbc_Army_G.Controls.Add(this.dtpReg10);
            this.tbc_Army_G.Controls.Add(this.lblReg10);
            this.tbc_Army_G.Controls.Add(this.txtSonOf10);
            this.tbc_Army_G.Controls.Add(this.lblSonOf10);
            this.tbc_Army_G.Controls.Add(this.txtADBDAT10);
            this.tbc_Army_G.Controls.Add(this.lblADBPLA10);
            this.tbc_Army_G.Controls.Add(this.txtStudName10);
            this.tbc_Army_G.Controls.Add(this.lblStudName10);
            this.tbc_Army_G.Controls.Add(this.label80);
            this.tbc_Army_G.Controls.Add(this.txtPhone10);
            this.tbc_Army_G.Controls.Add(this.label81);
            this.tbc_Army_G.Controls.Add(this.txtProv10);
            this.tbc_Army_G.Controls.Add(this.label82);
            this.tbc_Army_G.Controls.Add(this.txtArea10);
            this.tbc_Army_G.Controls.Add(this.label83);
            this.tbc_Army_G.Controls.Add(this.txtMarsoumDate10);
            this.tbc_Army_G.Controls.Add(this.label84);
            this.tbc_Army_G.Controls.Add(this.txtMarsoumNumber10);
            this.tbc_Army_G.Controls.Add(this.label85);
            this.tbc_Army_G.Controls.Add(this.label86);
            this.tbc_Army_G.Controls.Add(this.txtClassified10);
            this.tbc_Army_G.Controls.Add(this.label87);
            this.tbc_Army_G.Controls.Add(this.txtSchoolAddr10);
            this.tbc_Army_G.Controls.Add(this.lblDean10);
            this.tbc_Army_G.Controls.Add(this.txtSchoolName10);
            this.tbc_Army_G.Controls.Add(this.txtDeanName10);
            this.tbc_Army_G.Controls.Add(this.label88);
            this.tbc_Army_G.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbc_Army_G.ForeColor = System.Drawing.Color.Black;
            this.tbc_Army_G.Location = new System.Drawing.Point(4, 24);
            this.tbc_Army_G.Margin = new System.Windows.Forms.Padding(0);
            this.tbc_Army_G.Name = "tbc_Army_G";
            this.tbc_Army_G.Size = new System.Drawing.Size(1549, 586);
            this.tbc_Army_G.TabIndex = 10;
            this.tbc_Army_G.Text = "إفادة الجيش ملحق ج";
            // 
            // label124
            // 
            this.label124.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label124.AutoSize = true;
            this.label124.BackColor = System.Drawing.Color.Transparent;
            this.label124.Location = new System.Drawing.Point(183, 99);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(80, 18);
            this.label124.TabIndex = 531;
            this.label124.Text = "رقم الفاكس";
            // 
            // txtFaxNumb10
            // 
            this.txtFaxNumb10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFaxNumb10.Location = new System.Drawing.Point(41, 95);
            this.txtFaxNumb10.Margin = new System.Windows.Forms.Padding(4);
            this.txtFaxNumb10.Name = "txtFaxNumb10";
            this.txtFaxNumb10.Size = new System.Drawing.Size(132, 26);
            this.txtFaxNumb10.TabIndex = 530;
            // 
            // label123
            // 
            this.label123.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.Color.Transparent;
            this.label123.Location = new System.Drawing.Point(516, 99);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(118, 18);
            this.label123.TabIndex = 529;
            this.label123.Text = "رقم المركز التربوي";
            // 
            // txtMarkazTarbawiNumb10
            // 
            this.txtMarkazTarbawiNumb10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMarkazTarbawiNumb10.Location = new System.Drawing.Point(284, 95);
            this.txtMarkazTarbawiNumb10.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarkazTarbawiNumb10.Name = "txtMarkazTarbawiNumb10";
            this.txtMarkazTarbawiNumb10.Size = new System.Drawing.Size(223, 26);
            this.txtMarkazTarbawiNumb10.TabIndex = 528;
            // 
            // txtBarkiyaNumb10
            // 
            this.txtBarkiyaNumb10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBarkiyaNumb10.Location = new System.Drawing.Point(409, 535);
            this.txtBarkiyaNumb10.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarkiyaNumb10.Name = "txtBarkiyaNumb10";
            this.txtBarkiyaNumb10.Size = new System.Drawing.Size(732, 26);
            this.txtBarkiyaNumb10.TabIndex = 527;
            this.txtBarkiyaNumb10.Text = "معدلة ومستبدلة بموجب البرقية المنقولة رقم 8000/ع د/أ/م ع تاريخ 2018/02/26";
            this.txtBarkiyaNumb10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMouzakaraNumb10
            // 
            this.txtMouzakaraNumb10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMouzakaraNumb10.Location = new System.Drawing.Point(527, 29);
            this.txtMouzakaraNumb10.Margin = new System.Windows.Forms.Padding(4);
            this.txtMouzakaraNumb10.Name = "txtMouzakaraNumb10";
            this.txtMouzakaraNumb10.Size = new System.Drawing.Size(615, 26);
            this.txtMouzakaraNumb10.TabIndex = 526;
            this.txtMouzakaraNumb10.Text = "المرفقة بمذكرة الخدمة رقم 28888/ع د/ا/م ع تاريخ 2014/10/2";
            this.txtMouzakaraNumb10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtADMONM10
            // 
            this.txtADMONM10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADMONM10.BackColor = System.Drawing.SystemColors.Info;
            this.txtADMONM10.Location = new System.Drawing.Point(600, 223);
            this.txtADMONM10.Margin = new System.Windows.Forms.Padding(4);
            this.txtADMONM10.Name = "txtADMONM10";
            this.txtADMONM10.Size = new System.Drawing.Size(221, 26);
            this.txtADMONM10.TabIndex = 525;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(831, 221);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 36);
            this.label16.TabIndex = 524;
            this.label16.Text = "إسم\r\nوشهرة الام";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSchoolYear10_03
            // 
            this.txtSchoolYear10_03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSchoolYear10_03.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear10_03.Location = new System.Drawing.Point(1232, 503);
            this.txtSchoolYear10_03.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear10_03.Name = "txtSchoolYear10_03";
            this.txtSchoolYear10_03.Size = new System.Drawing.Size(144, 26);
            this.txtSchoolYear10_03.TabIndex = 523;
            // 
            // txtSchoolYear10_02
            // 
            this.txtSchoolYear10_02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSchoolYear10_02.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolYear10_02.Location = new System.Drawing.Point(1232, 471);
            this.txtSchoolYear10_02.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear10_02.Name = "txtSchoolYear10_02";
            this.txtSchoolYear10_02.Size = new System.Drawing.Size(144, 26);
            this.txtSchoolYear10_02.TabIndex = 522;
            // 
            // chkReg10
            // 
            this.chkReg10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkReg10.AutoSize = true;
            this.chkReg10.BackColor = System.Drawing.Color.Transparent;
            this.chkReg10.Location = new System.Drawing.Point(372, 228);
            this.chkReg10.Margin = new System.Windows.Forms.Padding(4);
            this.chkReg10.Name = "chkReg10";
            this.chkReg10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkReg10.Size = new System.Drawing.Size(18, 17);
            this.chkReg10.TabIndex = 521;
            this.chkReg10.UseVisualStyleBackColor = false;
            this.chkReg10.CheckedChanged += new System.EventHandler(this.chkReg10_CheckedChanged);
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Location = new System.Drawing.Point(587, 506);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(61, 18);
            this.label70.TabIndex = 519;
            this.label70.Text = "إختصاص";
            // 
            // txtSpecialty10_03
            // 
            this.txtSpecialty10_03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSpecialty10_03.BackColor = System.Drawing.SystemColors.Info;
            this.txtSpecialty10_03.Location = new System.Drawing.Point(409, 503);
            this.txtSpecialty10_03.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpecialty10_03.Name = "txtSpecialty10_03";
            this.txtSpecialty10_03.Size = new System.Drawing.Size(168, 26);
            this.txtSpecialty10_03.TabIndex = 518;
            // 
            // label71
            // 
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Location = new System.Drawing.Point(831, 506);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(55, 18);
            this.label71.TabIndex = 517;
            this.label71.Text = "المرحلة";
            // 
            // txtMarhala10_03
            // 
            this.txtMarhala10_03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMarhala10_03.BackColor = System.Drawing.SystemColors.Info;
            this.txtMarhala10_03.Location = new System.Drawing.Point(667, 503);
            this.txtMarhala10_03.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarhala10_03.Name = "txtMarhala10_03";
            this.txtMarhala10_03.Size = new System.Drawing.Size(155, 26);
            this.txtMarhala10_03.TabIndex = 516;
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Location = new System.Drawing.Point(1152, 506);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(69, 18);
            this.label72.TabIndex = 515;
            this.label72.Text = "في الصف";
            // 
            // txtAANAMA10_03
            // 
            this.txtAANAMA10_03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAANAMA10_03.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAMA10_03.Location = new System.Drawing.Point(917, 503);
            this.txtAANAMA10_03.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA10_03.Name = "txtAANAMA10_03";
            this.txtAANAMA10_03.Size = new System.Drawing.Size(225, 26);
            this.txtAANAMA10_03.TabIndex = 514;
            // 
            // lblDesc10_01
            // 
            this.lblDesc10_01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDesc10_01.AutoSize = true;
            this.lblDesc10_01.BackColor = System.Drawing.Color.Transparent;
            this.lblDesc10_01.Location = new System.Drawing.Point(944, 439);
            this.lblDesc10_01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesc10_01.Name = "lblDesc10_01";
            this.lblDesc10_01.Size = new System.Drawing.Size(410, 18);
            this.lblDesc10_01.TabIndex = 512;
            this.lblDesc10_01.Text = "الصفوف / السنوات التي تابعها الطالب خلال العامين السابقين (8)";
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Location = new System.Drawing.Point(587, 474);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(61, 18);
            this.label66.TabIndex = 511;
            this.label66.Text = "إختصاص";
            // 
            // txtSpecialty10_02
            // 
            this.txtSpecialty10_02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSpecialty10_02.BackColor = System.Drawing.SystemColors.Info;
            this.txtSpecialty10_02.Location = new System.Drawing.Point(409, 471);
            this.txtSpecialty10_02.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpecialty10_02.Name = "txtSpecialty10_02";
            this.txtSpecialty10_02.Size = new System.Drawing.Size(168, 26);
            this.txtSpecialty10_02.TabIndex = 510;
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Location = new System.Drawing.Point(831, 474);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(55, 18);
            this.label67.TabIndex = 509;
            this.label67.Text = "المرحلة";
            // 
            // txtMarhala10_02
            // 
            this.txtMarhala10_02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMarhala10_02.BackColor = System.Drawing.SystemColors.Info;
            this.txtMarhala10_02.Location = new System.Drawing.Point(667, 471);
            this.txtMarhala10_02.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarhala10_02.Name = "txtMarhala10_02";
            this.txtMarhala10_02.Size = new System.Drawing.Size(155, 26);
            this.txtMarhala10_02.TabIndex = 508;
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Location = new System.Drawing.Point(1152, 474);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(69, 18);
            this.label68.TabIndex = 507;
            this.label68.Text = "في الصف";
            // 
            // txtAANAMA10_02
            // 
            this.txtAANAMA10_02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAANAMA10_02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAMA10_02.Location = new System.Drawing.Point(917, 471);
            this.txtAANAMA10_02.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA10_02.Name = "txtAANAMA10_02";
            this.txtAANAMA10_02.Size = new System.Drawing.Size(225, 26);
            this.txtAANAMA10_02.TabIndex = 506;
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(877, 407);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(478, 18);
            this.label51.TabIndex = 505;
            this.label51.Text = "ان قيمة القسط الصافي ()أعلاه هي نفس القيمة المصرح عنها لوزارة التربية ";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Location = new System.Drawing.Point(329, 365);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(71, 18);
            this.label69.TabIndex = 504;
            this.label69.Text = "ليرة لبنانية";
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Location = new System.Drawing.Point(892, 369);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(71, 18);
            this.label73.TabIndex = 503;
            this.label73.Text = "/ بألأحرف/";
            // 
            // txtBilArkam_Tiff10
            // 
            this.txtBilArkam_Tiff10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBilArkam_Tiff10.BackColor = System.Drawing.SystemColors.Info;
            this.txtBilArkam_Tiff10.Location = new System.Drawing.Point(409, 365);
            this.txtBilArkam_Tiff10.Margin = new System.Windows.Forms.Padding(4);
            this.txtBilArkam_Tiff10.Name = "txtBilArkam_Tiff10";
            this.txtBilArkam_Tiff10.Size = new System.Drawing.Size(473, 26);
            this.txtBilArkam_Tiff10.TabIndex = 502;
            // 
            // txtBilArkam10
            // 
            this.txtBilArkam10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBilArkam10.Location = new System.Drawing.Point(975, 365);
            this.txtBilArkam10.Margin = new System.Windows.Forms.Padding(4);
            this.txtBilArkam10.Name = "txtBilArkam10";
            this.txtBilArkam10.Size = new System.Drawing.Size(168, 26);
            this.txtBilArkam10.TabIndex = 500;
            // 
            // label74
            // 
            this.label74.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Location = new System.Drawing.Point(1152, 372);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(61, 18);
            this.label74.TabIndex = 501;
            this.label74.Text = "/بألأرقام/";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTmp10
            // 
            this.lblTmp10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTmp10.AutoSize = true;
            this.lblTmp10.BackColor = System.Drawing.Color.Transparent;
            this.lblTmp10.Location = new System.Drawing.Point(831, 330);
            this.lblTmp10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTmp10.Name = "lblTmp10";
            this.lblTmp10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTmp10.Size = new System.Drawing.Size(527, 18);
            this.lblTmp10.TabIndex = 499;
            this.lblTmp10.Text = "وإن القسط الصافي المحدد للتعليم للطالب الخارجي  دون اية إضافات أخرى (7) يبلغ :";
            // 
            // label75
            // 
            this.label75.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Location = new System.Drawing.Point(315, 292);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
        }
    }
}
