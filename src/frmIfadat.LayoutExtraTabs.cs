/*
 * Sets position, text and nesting for the form's controls, finishing one certificate page and
 * building further pages, including a grid bound to fields F00–F06.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cs_UserControls;
using CSSControls;
using Microsoft.Reporting.WinForms;
using TabControl = System.Windows.Forms.TabControl;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace BelvaVia
{
    public partial class frmIfadat : Form
    {
        /// <summary>
        /// Every field used here must already be constructed, because assigning a property on a
        /// null control field throws.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.label75.Size = new System.Drawing.Size(87, 18);
            this.label75.TabIndex = 498;
            this.label75.Text = "نهاري / ليلي";

            this.label76.Anchor = AnchorStyles.None;
            this.label76.AutoSize = true;
            this.label76.BackColor = Color.Transparent;
            this.label76.Location = new Point(587, 292);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(61, 18);
            this.label76.TabIndex = 497;
            this.label76.Text = "إختصاص";

            this.txtSpecialty10.Anchor = AnchorStyles.None;
            this.txtSpecialty10.BackColor = SystemColors.Info;
            this.txtSpecialty10.Location = new System.Drawing.Point(409, 289);
            this.txtSpecialty10.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpecialty10.Name = "txtSpecialty10";
            this.txtSpecialty10.Size = new System.Drawing.Size(168, 26);
            this.txtSpecialty10.TabIndex = 496;

            this.label77.Anchor = AnchorStyles.None;
            this.label77.AutoSize = true;
            this.label77.BackColor = Color.Transparent;
            this.label77.Location = new Point(831, 292);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(55, 18);
            this.label77.TabIndex = 495;
            this.label77.Text = "المرحلة";

            this.txtMarhala10.Anchor = AnchorStyles.None;
            this.txtMarhala10.BackColor = SystemColors.Info;
            this.txtMarhala10.Location = new System.Drawing.Point(667, 289);
            this.txtMarhala10.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarhala10.Name = "txtMarhala10";
            this.txtMarhala10.Size = new System.Drawing.Size(155, 26);
            this.txtMarhala10.TabIndex = 494;

            this.label78.Anchor = AnchorStyles.None;
            this.label78.AutoSize = true;
            this.label78.BackColor = Color.Transparent;
            this.label78.Location = new Point(1152, 292);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(69, 18);
            this.label78.TabIndex = 493;
            this.label78.Text = "في الصف";

            this.txtAANAMA10.Anchor = AnchorStyles.None;
            this.txtAANAMA10.BackColor = SystemColors.Info;
            this.txtAANAMA10.Location = new System.Drawing.Point(917, 289);
            this.txtAANAMA10.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA10.Name = "txtAANAMA10";
            this.txtAANAMA10.Size = new System.Drawing.Size(225, 26);
            this.txtAANAMA10.TabIndex = 492;

            this.combSchoolYear10.Anchor = AnchorStyles.None;
            this.combSchoolYear10.FormattingEnabled = true;
            this.combSchoolYear10.Location = new System.Drawing.Point(917, 255);
            this.combSchoolYear10.Margin = new System.Windows.Forms.Padding(4);
            this.combSchoolYear10.Name = "combSchoolYear10";
            this.combSchoolYear10.Size = new System.Drawing.Size(225, 26);
            this.combSchoolYear10.TabIndex = 491;

            this.lblSchoolYear10.Anchor = AnchorStyles.None;
            this.lblSchoolYear10.AutoSize = true;
            this.lblSchoolYear10.BackColor = Color.Transparent;
            this.lblSchoolYear10.Location = new Point(1147, 259);
            this.lblSchoolYear10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSchoolYear10.Name = "lblSchoolYear10";
            this.lblSchoolYear10.Size = new System.Drawing.Size(252, 18);
            this.lblSchoolYear10.TabIndex = 490;
            this.lblSchoolYear10.Text = "وهو يتابع دراسته للعام الدراسي الحالي";
            this.lblSchoolYear10.TextAlign = ContentAlignment.MiddleRight;

            this.dtpReg10.Anchor = AnchorStyles.None;
            this.dtpReg10.CustomFormat = "yyyy-MM-dd";
            this.dtpReg10.Format = DateTimePickerFormat.Custom;
            this.dtpReg10.Location = new System.Drawing.Point(232, 223);
            this.dtpReg10.Margin = new System.Windows.Forms.Padding(4);
            this.dtpReg10.Name = "dtpReg10";
            this.dtpReg10.Size = new System.Drawing.Size(131, 26);
            this.dtpReg10.TabIndex = 489;
            this.dtpReg10.Value = new DateTime(2012, 6, 29, 15, 40, 0, 0);
            this.dtpReg10.Visible = false;

            this.lblReg10.Anchor = AnchorStyles.None;
            this.lblReg10.AutoSize = true;
            this.lblReg10.Location = new System.Drawing.Point(400, 227);
            this.lblReg10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReg10.Name = "lblReg10";
            this.lblReg10.Size = new System.Drawing.Size(188, 18);
            this.lblReg10.TabIndex = 488;
            this.lblReg10.Text = "وهو مسجل في مدرستنا منذ";
            this.lblReg10.TextAlign = ContentAlignment.MiddleRight;

            this.txtSonOf10.Anchor = AnchorStyles.None;
            this.txtSonOf10.BackColor = SystemColors.Info;
            this.txtSonOf10.Location = new System.Drawing.Point(921, 223);
            this.txtSonOf10.Margin = new System.Windows.Forms.Padding(4);
            this.txtSonOf10.Name = "txtSonOf10";
            this.txtSonOf10.Size = new System.Drawing.Size(221, 26);
            this.txtSonOf10.TabIndex = 487;

            this.lblSonOf10.Anchor = AnchorStyles.None;
            this.lblSonOf10.AutoSize = true;
            this.lblSonOf10.Location = new System.Drawing.Point(1152, 227);
            this.lblSonOf10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSonOf10.Name = "lblSonOf10";
            this.lblSonOf10.Size = new System.Drawing.Size(27, 18);
            this.lblSonOf10.TabIndex = 486;
            this.lblSonOf10.Text = "إبن";
            this.lblSonOf10.TextAlign = ContentAlignment.MiddleRight;

            this.txtADBDAT10.Anchor = AnchorStyles.None;
            this.txtADBDAT10.BackColor = SystemColors.Info;
            this.txtADBDAT10.Location = new System.Drawing.Point(667, 191);
            this.txtADBDAT10.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT10.Name = "txtADBDAT10";
            this.txtADBDAT10.Size = new System.Drawing.Size(155, 26);
            this.txtADBDAT10.TabIndex = 485;

            this.lblADBPLA10.Anchor = AnchorStyles.None;
            this.lblADBPLA10.AutoSize = true;
            this.lblADBPLA10.Location = new System.Drawing.Point(831, 195);
            this.lblADBPLA10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA10.Name = "lblADBPLA10";
            this.lblADBPLA10.Size = new System.Drawing.Size(86, 18);
            this.lblADBPLA10.TabIndex = 484;
            this.lblADBPLA10.Text = "المولود في :";
            this.lblADBPLA10.TextAlign = ContentAlignment.MiddleRight;

            this.txtStudName10.Anchor = AnchorStyles.None;
            this.txtStudName10.BackColor = SystemColors.Info;
            this.txtStudName10.Location = new System.Drawing.Point(921, 191);
            this.txtStudName10.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName10.Name = "txtStudName10";
            this.txtStudName10.Size = new System.Drawing.Size(221, 26);
            this.txtStudName10.TabIndex = 483;

            this.lblStudName10.Anchor = AnchorStyles.None;
            this.lblStudName10.AutoSize = true;
            this.lblStudName10.Location = new System.Drawing.Point(1152, 195);
            this.lblStudName10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName10.Name = "lblStudName10";
            this.lblStudName10.RightToLeft = RightToLeft.Yes;
            this.lblStudName10.Size = new System.Drawing.Size(232, 18);
            this.lblStudName10.TabIndex = 482;
            this.lblStudName10.Text = "أفيد على مسؤوليتي ان التلميذة (1)";
            this.lblStudName10.TextAlign = ContentAlignment.MiddleRight;

            this.label80.Anchor = AnchorStyles.None;
            this.label80.AutoSize = true;
            this.label80.BackColor = Color.Transparent;
            this.label80.Location = new Point(515, 163);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(40, 18);
            this.label80.TabIndex = 481;
            this.label80.Text = "هاتف";

            this.txtPhone10.Anchor = AnchorStyles.None;
            this.txtPhone10.Location = new System.Drawing.Point(284, 159);
            this.txtPhone10.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhone10.Name = "txtPhone10";
            this.txtPhone10.Size = new System.Drawing.Size(221, 26);
            this.txtPhone10.TabIndex = 480;

            this.label81.Anchor = AnchorStyles.None;
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(1152, 163);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(56, 18);
            this.label81.TabIndex = 479;
            this.label81.Text = "محافظة";

            this.txtProv10.Anchor = AnchorStyles.None;
            this.txtProv10.BackColor = SystemColors.Info;
            this.txtProv10.Location = new System.Drawing.Point(921, 159);
            this.txtProv10.Margin = new System.Windows.Forms.Padding(4);
            this.txtProv10.Name = "txtProv10";
            this.txtProv10.Size = new System.Drawing.Size(221, 26);
            this.txtProv10.TabIndex = 478;

            this.label82.Anchor = AnchorStyles.None;
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(831, 163);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(37, 18);
            this.label82.TabIndex = 477;
            this.label82.Text = "قضاء";

            this.txtArea10.Anchor = AnchorStyles.None;
            this.txtArea10.BackColor = SystemColors.Info;
            this.txtArea10.Location = new System.Drawing.Point(667, 159);
            this.txtArea10.Margin = new System.Windows.Forms.Padding(4);
            this.txtArea10.Name = "txtArea10";
            this.txtArea10.Size = new System.Drawing.Size(155, 26);
            this.txtArea10.TabIndex = 476;

            this.label83.Anchor = AnchorStyles.None;
            this.label83.AutoSize = true;
            this.label83.BackColor = Color.Transparent;
            this.label83.Location = new Point(515, 131);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(92, 18);
            this.label83.TabIndex = 475;
            this.label83.Text = "الكائنة في(3)";

            this.txtMarsoumDate10.Anchor = AnchorStyles.None;
            this.txtMarsoumDate10.BackColor = SystemColors.Info;
            this.txtMarsoumDate10.Location = new System.Drawing.Point(667, 127);
            this.txtMarsoumDate10.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarsoumDate10.Name = "txtMarsoumDate10";
            this.txtMarsoumDate10.Size = new System.Drawing.Size(155, 26);
            this.txtMarsoumDate10.TabIndex = 474;

            this.label84.Anchor = AnchorStyles.None;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(831, 131);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(36, 18);
            this.label84.TabIndex = 473;
            this.label84.Text = "تاريخ";

            this.txtMarsoumNumber10.Anchor = AnchorStyles.None;
            this.txtMarsoumNumber10.BackColor = SystemColors.Info;
            this.txtMarsoumNumber10.Location = new System.Drawing.Point(921, 127);
            this.txtMarsoumNumber10.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarsoumNumber10.Name = "txtMarsoumNumber10";
            this.txtMarsoumNumber10.Size = new System.Drawing.Size(221, 26);
            this.txtMarsoumNumber10.TabIndex = 472;

            this.label85.Anchor = AnchorStyles.None;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(1147, 131);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(89, 18);
            this.label85.TabIndex = 471;
            this.label85.Text = "رقم التصنيف:";

            this.label86.Anchor = AnchorStyles.None;
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(660, 99);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(283, 18);
            this.label86.TabIndex = 470;
            this.label86.Text = "(رسمي أو خاص مجاني أو خاص غير مجاني)";

            this.txtClassified10.Anchor = AnchorStyles.None;
            this.txtClassified10.Location = new System.Drawing.Point(975, 95);
            this.txtClassified10.Margin = new System.Windows.Forms.Padding(4);
            this.txtClassified10.Name = "txtClassified10";
            this.txtClassified10.Size = new System.Drawing.Size(168, 26);
            this.txtClassified10.TabIndex = 468;
            this.txtClassified10.Text = "رسمي";

            this.label87.Anchor = AnchorStyles.None;
            this.label87.AutoSize = true;
            this.label87.BackColor = Color.Transparent;
            this.label87.Location = new Point(1152, 99);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.RightToLeft = RightToLeft.Yes;
            this.label87.Size = new System.Drawing.Size(76, 18);
            this.label87.TabIndex = 469;
            this.label87.Text = "والمصنفة :";

            this.txtSchoolAddr10.Anchor = AnchorStyles.None;
            this.txtSchoolAddr10.Location = new System.Drawing.Point(284, 127);
            this.txtSchoolAddr10.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolAddr10.Name = "txtSchoolAddr10";
            this.txtSchoolAddr10.Size = new System.Drawing.Size(221, 26);
            this.txtSchoolAddr10.TabIndex = 467;

            this.lblDean10.Anchor = AnchorStyles.None;
            this.lblDean10.AutoSize = true;
            this.lblDean10.Location = new System.Drawing.Point(876, 67);
            this.lblDean10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDean10.Name = "lblDean10";
            this.lblDean10.Size = new System.Drawing.Size(41, 18);
            this.lblDean10.TabIndex = 466;
            this.lblDean10.Text = "مديرة";

            this.txtSchoolName10.Anchor = AnchorStyles.None;
            this.txtSchoolName10.BackColor = SystemColors.Info;
            this.txtSchoolName10.Location = new System.Drawing.Point(524, 63);
            this.txtSchoolName10.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName10.Name = "txtSchoolName10";
            this.txtSchoolName10.Size = new System.Drawing.Size(343, 26);
            this.txtSchoolName10.TabIndex = 465;

            this.txtDeanName10.Anchor = AnchorStyles.None;
            this.txtDeanName10.Location = new System.Drawing.Point(975, 63);
            this.txtDeanName10.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeanName10.Name = "txtDeanName10";
            this.txtDeanName10.Size = new System.Drawing.Size(168, 26);
            this.txtDeanName10.TabIndex = 463;

            this.label88.Anchor = AnchorStyles.None;
            this.label88.AutoSize = true;
            this.label88.BackColor = Color.Transparent;
            this.label88.Location = new Point(1152, 67);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(20, 18);
            this.label88.TabIndex = 464;
            this.label88.Text = "أنا";

            //
            // tbc_Police_Z
            //
            this.tbc_Police_Z.BackColor = Color.White;
            this.tbc_Police_Z.BorderStyle = BorderStyle.FixedSingle;
            this.tbc_Police_Z.Controls.Add(this.groupBoxEx5);
            this.tbc_Police_Z.ForeColor = SystemColors.WindowText;
            this.tbc_Police_Z.Location = new System.Drawing.Point(4, 24);
            this.tbc_Police_Z.Margin = new System.Windows.Forms.Padding(0);
            this.tbc_Police_Z.Name = "tbc_Police_Z";
            this.tbc_Police_Z.Size = new System.Drawing.Size(1549, 586);
            this.tbc_Police_Z.TabIndex = 11;
            this.tbc_Police_Z.Text = "إفادة الدرك ملحق ز";

            //
            // groupBoxEx5
            //
            this.groupBoxEx5.Anchor = AnchorStyles.None;
            this.groupBoxEx5.BackgroundColor = Color.White;
            this.groupBoxEx5.BackgroundGradientColor = Color.Beige;
            this.groupBoxEx5.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx5.BorderColor = Color.SteelBlue;
            this.groupBoxEx5.BorderThickness = 1F;
            this.groupBoxEx5.Controls.Add(this.txtMourfaqua11);
            this.groupBoxEx5.Controls.Add(this.txtMoulhaque_Z11);
            this.groupBoxEx5.Controls.Add(this.label13);
            this.groupBoxEx5.Controls.Add(this.combSchoolYear11);
            this.groupBoxEx5.Controls.Add(this.lineSeparator13);
            this.groupBoxEx5.Controls.Add(this.label79);
            this.groupBoxEx5.Controls.Add(this.label89);
            this.groupBoxEx5.Controls.Add(this.label113);
            this.groupBoxEx5.Controls.Add(this.txtSpecialty11);
            this.groupBoxEx5.Controls.Add(this.lineSeparator15);
            this.groupBoxEx5.Controls.Add(this.label90);
            this.groupBoxEx5.Controls.Add(this.txtDeanName11);
            this.groupBoxEx5.Controls.Add(this.txtMarhala11);
            this.groupBoxEx5.Controls.Add(this.label96);
            this.groupBoxEx5.Controls.Add(this.txtSonOf11);
            this.groupBoxEx5.Controls.Add(this.lblStudName11);
            this.groupBoxEx5.Controls.Add(this.lblSonOf11);
            this.groupBoxEx5.Controls.Add(this.txtSchoolName11);
            this.groupBoxEx5.Controls.Add(this.label91);
            this.groupBoxEx5.Controls.Add(this.txtStudName11);
            this.groupBoxEx5.Controls.Add(this.txtProv11);
            this.groupBoxEx5.Controls.Add(this.lblADBPLA11);
            this.groupBoxEx5.Controls.Add(this.label92);
            this.groupBoxEx5.Controls.Add(this.txtADBDAT11);
            this.groupBoxEx5.Controls.Add(this.txtArea11);
            this.groupBoxEx5.Controls.Add(this.lblAANAMA11);
            this.groupBoxEx5.Controls.Add(this.txtSchoolAddr11);
            this.groupBoxEx5.Controls.Add(this.txtAANAMA11);
            this.groupBoxEx5.Controls.Add(this.label93);
            this.groupBoxEx5.Controls.Add(this.label95);
            this.groupBoxEx5.Controls.Add(this.lblDean11);
            this.groupBoxEx5.Controls.Add(this.label94);
            this.groupBoxEx5.Controls.Add(this.txtBilArkam_Tiff11);
            this.groupBoxEx5.Controls.Add(this.txtBilArkam11);
            this.groupBoxEx5.CustomGroupBoxColor = Color.White;
            this.groupBoxEx5.GroupImage = null;
            this.groupBoxEx5.GroupTitle = "إفادة الدرك ملحق ز";
            this.groupBoxEx5.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx5.Name = "groupBoxEx5";
            this.groupBoxEx5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx5.PaintGroupBox = false;
            this.groupBoxEx5.RoundCorners = 10;
            this.groupBoxEx5.ShadowColor = Color.DarkGray;
            this.groupBoxEx5.ShadowControl = false;
            this.groupBoxEx5.ShadowThickness = 3;
            this.groupBoxEx5.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx5.TabIndex = 362;
            this.groupBoxEx5.TabStop = false;
            this.groupBoxEx5.Text = "groupBoxEx2";

            this.label13.Anchor = AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.ForeColor = Color.SlateGray;
            this.label13.Location = new Point(747, 362);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 17);
            this.label13.TabIndex = 307;
            this.label13.Text = "القسط المدرسي";
            this.label13.TextAlign = ContentAlignment.MiddleRight;

            this.combSchoolYear11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.combSchoolYear11.FormattingEnabled = true;
            this.combSchoolYear11.Location = new System.Drawing.Point(119, 263);
            this.combSchoolYear11.Margin = new System.Windows.Forms.Padding(4);
            this.combSchoolYear11.Name = "combSchoolYear11";
            this.combSchoolYear11.Size = new System.Drawing.Size(244, 25);
            this.combSchoolYear11.TabIndex = 361;

            //
            // lineSeparator13
            //
            this.lineSeparator13.Anchor = AnchorStyles.None;
            this.lineSeparator13.Location = new System.Drawing.Point(36, 374);
            this.lineSeparator13.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator13.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator13.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator13.Name = "lineSeparator13";
            this.lineSeparator13.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator13.TabIndex = 306;

            this.label79.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label79.AutoSize = true;
            this.label79.BackColor = Color.Transparent;
            this.label79.Location = new Point(468, 406);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(93, 17);
            this.label79.TabIndex = 360;
            this.label79.Text = "/ل ل/ بألأحرف/";

            this.label89.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label89.AutoSize = true;
            this.label89.BackColor = Color.Transparent;
            this.label89.Location = new Point(264, 305);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(56, 17);
            this.label89.TabIndex = 359;
            this.label89.Text = "إختصاص";

            this.label113.Anchor = AnchorStyles.None;
            this.label113.AutoSize = true;
            this.label113.BackColor = Color.Transparent;
            this.label113.ForeColor = Color.SlateGray;
            this.label113.Location = new Point(747, 114);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(121, 17);
            this.label113.TabIndex = 300;
            this.label113.Text = "معلومات عن التلميذ";
            this.label113.TextAlign = ContentAlignment.MiddleRight;

            this.txtSpecialty11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSpecialty11.BackColor = SystemColors.Info;
            this.txtSpecialty11.Location = new System.Drawing.Point(87, 302);
            this.txtSpecialty11.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpecialty11.Name = "txtSpecialty11";
            this.txtSpecialty11.Size = new System.Drawing.Size(168, 24);
            this.txtSpecialty11.TabIndex = 358;

            //
            // lineSeparator15
            //
            this.lineSeparator15.Anchor = AnchorStyles.None;
            this.lineSeparator15.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator15.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator15.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator15.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator15.Name = "lineSeparator15";
            this.lineSeparator15.Size = new System.Drawing.Size(703, 2);
            this.lineSeparator15.TabIndex = 299;

            this.label90.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label90.AutoSize = true;
            this.label90.BackColor = Color.Transparent;
            this.label90.Location = new Point(511, 305);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(52, 17);
            this.label90.TabIndex = 357;
            this.label90.Text = "المرحلة";

            this.txtDeanName11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDeanName11.Location = new System.Drawing.Point(569, 149);
            this.txtDeanName11.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeanName11.Name = "txtDeanName11";
            this.txtDeanName11.Size = new System.Drawing.Size(168, 24);
            this.txtDeanName11.TabIndex = 334;

            this.txtMarhala11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtMarhala11.BackColor = SystemColors.Info;
            this.txtMarhala11.Location = new System.Drawing.Point(333, 302);
            this.txtMarhala11.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarhala11.Name = "txtMarhala11";
            this.txtMarhala11.Size = new System.Drawing.Size(168, 24);
            this.txtMarhala11.TabIndex = 356;

            this.label96.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label96.AutoSize = true;
            this.label96.BackColor = Color.Transparent;
            this.label96.Location = new Point(747, 153);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(19, 17);
            this.label96.TabIndex = 335;
            this.label96.Text = "أنا";

            this.txtSonOf11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSonOf11.BackColor = SystemColors.Info;
            this.txtSonOf11.Location = new System.Drawing.Point(119, 225);
            this.txtSonOf11.Margin = new System.Windows.Forms.Padding(4);
            this.txtSonOf11.Name = "txtSonOf11";
            this.txtSonOf11.Size = new System.Drawing.Size(351, 24);
            this.txtSonOf11.TabIndex = 355;

            this.lblStudName11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblStudName11.Location = new System.Drawing.Point(747, 218);
            this.lblStudName11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStudName11.Name = "lblStudName11";
            this.lblStudName11.Size = new System.Drawing.Size(164, 38);
            this.lblStudName11.TabIndex = 336;
            this.lblStudName11.Text = "أفيد على مسؤوليتي ان التلميذة (1)";
            this.lblStudName11.TextAlign = ContentAlignment.MiddleLeft;

            this.lblSonOf11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSonOf11.AutoSize = true;
            this.lblSonOf11.Location = new System.Drawing.Point(479, 229);
            this.lblSonOf11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSonOf11.Name = "lblSonOf11";
            this.lblSonOf11.Size = new System.Drawing.Size(26, 17);
            this.lblSonOf11.TabIndex = 354;
            this.lblSonOf11.Text = "إبن";
            this.lblSonOf11.TextAlign = ContentAlignment.MiddleRight;

            this.txtSchoolName11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSchoolName11.BackColor = SystemColors.Info;
            this.txtSchoolName11.Location = new System.Drawing.Point(119, 149);
            this.txtSchoolName11.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName11.Name = "txtSchoolName11";
            this.txtSchoolName11.Size = new System.Drawing.Size(343, 24);
            this.txtSchoolName11.TabIndex = 337;

            this.label91.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(301, 191);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(53, 17);
            this.label91.TabIndex = 353;
            this.label91.Text = "محافظة";

            this.txtStudName11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStudName11.BackColor = SystemColors.Info;
            this.txtStudName11.Location = new System.Drawing.Point(519, 225);
            this.txtStudName11.Margin = new System.Windows.Forms.Padding(4);
            this.txtStudName11.Name = "txtStudName11";
            this.txtStudName11.Size = new System.Drawing.Size(219, 24);
            this.txtStudName11.TabIndex = 338;

            this.txtProv11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProv11.BackColor = SystemColors.Info;
            this.txtProv11.Location = new System.Drawing.Point(119, 187);
            this.txtProv11.Margin = new System.Windows.Forms.Padding(4);
            this.txtProv11.Name = "txtProv11";
            this.txtProv11.Size = new System.Drawing.Size(173, 24);
            this.txtProv11.TabIndex = 352;

            this.lblADBPLA11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblADBPLA11.AutoSize = true;
            this.lblADBPLA11.Location = new System.Drawing.Point(747, 267);
            this.lblADBPLA11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblADBPLA11.Name = "lblADBPLA11";
            this.lblADBPLA11.RightToLeft = RightToLeft.Yes;
            this.lblADBPLA11.Size = new System.Drawing.Size(80, 17);
            this.lblADBPLA11.TabIndex = 339;
            this.lblADBPLA11.Text = "المولود في :";
            this.lblADBPLA11.TextAlign = ContentAlignment.MiddleRight;

            this.label92.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(524, 191);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(34, 17);
            this.label92.TabIndex = 351;
            this.label92.Text = "قضاء";

            this.txtADBDAT11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtADBDAT11.BackColor = SystemColors.Info;
            this.txtADBDAT11.Location = new System.Drawing.Point(583, 263);
            this.txtADBDAT11.Margin = new System.Windows.Forms.Padding(4);
            this.txtADBDAT11.Name = "txtADBDAT11";
            this.txtADBDAT11.Size = new System.Drawing.Size(155, 24);
            this.txtADBDAT11.TabIndex = 340;

            this.txtArea11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtArea11.BackColor = SystemColors.Info;
            this.txtArea11.Location = new System.Drawing.Point(364, 187);
            this.txtArea11.Margin = new System.Windows.Forms.Padding(4);
            this.txtArea11.Name = "txtArea11";
            this.txtArea11.Size = new System.Drawing.Size(151, 24);
            this.txtArea11.TabIndex = 350;

            this.lblAANAMA11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAANAMA11.AutoSize = true;
            this.lblAANAMA11.BackColor = Color.Transparent;
            this.lblAANAMA11.Location = new System.Drawing.Point(367, 267);
            this.lblAANAMA11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAANAMA11.Name = "lblAANAMA11";
            this.lblAANAMA11.RightToLeft = RightToLeft.Yes;
            this.lblAANAMA11.Size = new System.Drawing.Size(178, 17);
            this.lblAANAMA11.TabIndex = 341;
            this.lblAANAMA11.Text = "انهت دراستها للعام الدراسي:";
            this.lblAANAMA11.TextAlign = ContentAlignment.MiddleRight;

            this.txtSchoolAddr11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSchoolAddr11.Location = new System.Drawing.Point(569, 187);
            this.txtSchoolAddr11.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolAddr11.Name = "txtSchoolAddr11";
            this.txtSchoolAddr11.Size = new System.Drawing.Size(168, 24);
            this.txtSchoolAddr11.TabIndex = 348;

            this.txtAANAMA11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtAANAMA11.BackColor = SystemColors.Info;
            this.txtAANAMA11.Location = new System.Drawing.Point(569, 302);
            this.txtAANAMA11.Margin = new System.Windows.Forms.Padding(4);
            this.txtAANAMA11.Name = "txtAANAMA11";
            this.txtAANAMA11.Size = new System.Drawing.Size(168, 24);
            this.txtAANAMA11.TabIndex = 342;

            this.label93.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label93.AutoSize = true;
            this.label93.BackColor = Color.Transparent;
            this.label93.Location = new Point(747, 191);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(67, 17);
            this.label93.TabIndex = 349;
            this.label93.Text = "الكائنة في";

            this.label95.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label95.AutoSize = true;
            this.label95.BackColor = Color.Transparent;
            this.label95.Location = new Point(747, 305);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(63, 17);
            this.label95.TabIndex = 343;
            this.label95.Text = "في الصف";

            this.lblDean11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDean11.AutoSize = true;
            this.lblDean11.Location = new System.Drawing.Point(471, 153);
            this.lblDean11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDean11.Name = "lblDean11";
            this.lblDean11.Size = new System.Drawing.Size(40, 17);
            this.lblDean11.TabIndex = 347;
            this.lblDean11.Text = "مديرة";

            this.label94.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label94.BackColor = Color.Transparent;
            this.label94.Location = new Point(747, 395);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(160, 37);
            this.label94.TabIndex = 345;
            this.label94.Text = "إن القسط المدرسي الأساسي (2) يبلغ : /بألأرقام/";
            this.label94.TextAlign = ContentAlignment.MiddleRight;

            this.txtBilArkam_Tiff11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtBilArkam_Tiff11.BackColor = SystemColors.Info;
            this.txtBilArkam_Tiff11.Location = new System.Drawing.Point(93, 402);
            this.txtBilArkam_Tiff11.Margin = new System.Windows.Forms.Padding(4);
            this.txtBilArkam_Tiff11.Name = "txtBilArkam_Tiff11";
            this.txtBilArkam_Tiff11.Size = new System.Drawing.Size(365, 24);
            this.txtBilArkam_Tiff11.TabIndex = 346;

            this.txtBilArkam11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtBilArkam11.Location = new System.Drawing.Point(569, 399);
            this.txtBilArkam11.Margin = new System.Windows.Forms.Padding(4);
            this.txtBilArkam11.Name = "txtBilArkam11";
            this.txtBilArkam11.Size = new System.Drawing.Size(168, 24);
            this.txtBilArkam11.TabIndex = 344;

            //
            // tbc_Moulhak04
            //
            this.tbc_Moulhak04.BackColor = Color.White;
            this.tbc_Moulhak04.BorderStyle = BorderStyle.FixedSingle;
            this.tbc_Moulhak04.Controls.Add(this.txtMouzakaraNumb);
            this.tbc_Moulhak04.Controls.Add(this.txtSchoolYear_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.label99);
            this.tbc_Moulhak04.Controls.Add(this.lblKad_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.txtADFATH_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.lblIbn_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.lblAlwared_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.lblOusareh_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.label97);
            this.tbc_Moulhak04.Controls.Add(this.txtSchoolName_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.txtDeanName_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.lblAna_Moulhak04);
            this.tbc_Moulhak04.Controls.Add(this.DGV_Moulhak04);
            this.tbc_Moulhak04.ForeColor = Color.Black;
            this.tbc_Moulhak04.Location = new System.Drawing.Point(4, 24);
            this.tbc_Moulhak04.Margin = new System.Windows.Forms.Padding(0);
            this.tbc_Moulhak04.Name = "tbc_Moulhak04";
            this.tbc_Moulhak04.Size = new System.Drawing.Size(1549, 586);
            this.tbc_Moulhak04.TabIndex = 12;
            this.tbc_Moulhak04.Text = "ملحق 4";

            this.txtMouzakaraNumb.Anchor = AnchorStyles.Right;
            this.txtMouzakaraNumb.Location = new System.Drawing.Point(601, 14);
            this.txtMouzakaraNumb.Margin = new System.Windows.Forms.Padding(4);
            this.txtMouzakaraNumb.Name = "txtMouzakaraNumb";
            this.txtMouzakaraNumb.Size = new System.Drawing.Size(467, 24);
            this.txtMouzakaraNumb.TabIndex = 479;
            this.txtMouzakaraNumb.Text = "المعدل بموجب م.خ. رقم 275/ 204 ش 4 تاريخ 26/9/2007";

            this.txtSchoolYear_Moulhak04.Anchor = AnchorStyles.Right;
            this.txtSchoolYear_Moulhak04.Location = new System.Drawing.Point(823, 469);
            this.txtSchoolYear_Moulhak04.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolYear_Moulhak04.Name = "txtSchoolYear_Moulhak04";
            this.txtSchoolYear_Moulhak04.Size = new System.Drawing.Size(287, 24);
            this.txtSchoolYear_Moulhak04.TabIndex = 477;

            this.label99.Anchor = AnchorStyles.Right;
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(1119, 473);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(121, 17);
            this.label99.TabIndex = 476;
            this.label99.Text = "خلال العام الدراسي";

            this.lblKad_Moulhak04.Anchor = AnchorStyles.Right;
            this.lblKad_Moulhak04.AutoSize = true;
            this.lblKad_Moulhak04.Location = new System.Drawing.Point(567, 433);
            this.lblKad_Moulhak04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKad_Moulhak04.Name = "lblKad_Moulhak04";
            this.lblKad_Moulhak04.Size = new System.Drawing.Size(235, 17);
            this.lblKad_Moulhak04.TabIndex = 475;
            this.lblKad_Moulhak04.Text = "قد سجلو في مدرستنا ويتابعون الدراسة";

            this.txtADFATH_Moulhak04.Anchor = AnchorStyles.Right;
            this.txtADFATH_Moulhak04.Location = new System.Drawing.Point(823, 430);
            this.txtADFATH_Moulhak04.Margin = new System.Windows.Forms.Padding(4);
            this.txtADFATH_Moulhak04.Name = "txtADFATH_Moulhak04";
            this.txtADFATH_Moulhak04.Size = new System.Drawing.Size(287, 24);
            this.txtADFATH_Moulhak04.TabIndex = 474;

            this.lblIbn_Moulhak04.Anchor = AnchorStyles.Right;
            this.lblIbn_Moulhak04.AutoSize = true;
            this.lblIbn_Moulhak04.Location = new System.Drawing.Point(1119, 433);
            this.lblIbn_Moulhak04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIbn_Moulhak04.Name = "lblIbn_Moulhak04";
            this.lblIbn_Moulhak04.Size = new System.Drawing.Size(26, 17);
            this.lblIbn_Moulhak04.TabIndex = 473;
            this.lblIbn_Moulhak04.Text = "ابن";

            this.lblAlwared_Moulhak04.Anchor = AnchorStyles.Right;
            this.lblAlwared_Moulhak04.AutoSize = true;
            this.lblAlwared_Moulhak04.Location = new System.Drawing.Point(804, 103);
            this.lblAlwared_Moulhak04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlwared_Moulhak04.Name = "lblAlwared_Moulhak04";
            this.lblAlwared_Moulhak04.Size = new System.Drawing.Size(149, 17);
            this.lblAlwared_Moulhak04.TabIndex = 472;
            this.lblAlwared_Moulhak04.Text = "الوارد اسماءهم فما يلي:";

            this.lblOusareh_Moulhak04.Anchor = AnchorStyles.Right;
            this.lblOusareh_Moulhak04.AutoSize = true;
            this.lblOusareh_Moulhak04.Location = new System.Drawing.Point(1001, 103);
            this.lblOusareh_Moulhak04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOusareh_Moulhak04.Name = "lblOusareh_Moulhak04";
            this.lblOusareh_Moulhak04.Size = new System.Drawing.Size(100, 17);
            this.lblOusareh_Moulhak04.TabIndex = 471;
            this.lblOusareh_Moulhak04.Text = "اصرح بان الطلاب";

            this.label97.Anchor = AnchorStyles.Right;
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(761, 68);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(112, 17);
            this.label97.TabIndex = 470;
            this.label97.Text = "المسؤول عن إدارة";

            this.txtSchoolName_Moulhak04.Anchor = AnchorStyles.Right;
            this.txtSchoolName_Moulhak04.BackColor = SystemColors.Info;
            this.txtSchoolName_Moulhak04.Location = new System.Drawing.Point(409, 64);
            this.txtSchoolName_Moulhak04.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolName_Moulhak04.Name = "txtSchoolName_Moulhak04";
            this.txtSchoolName_Moulhak04.Size = new System.Drawing.Size(343, 24);
            this.txtSchoolName_Moulhak04.TabIndex = 469;

            this.txtDeanName_Moulhak04.Anchor = AnchorStyles.Right;
            this.txtDeanName_Moulhak04.Location = new System.Drawing.Point(889, 64);
            this.txtDeanName_Moulhak04.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeanName_Moulhak04.Name = "txtDeanName_Moulhak04";
            this.txtDeanName_Moulhak04.Size = new System.Drawing.Size(179, 24);
            this.txtDeanName_Moulhak04.TabIndex = 467;

            this.lblAna_Moulhak04.Anchor = AnchorStyles.Right;
            this.lblAna_Moulhak04.BackColor = Color.Transparent;
            this.lblAna_Moulhak04.Location = new System.Drawing.Point(1077, 68);
            this.lblAna_Moulhak04.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAna_Moulhak04.Name = "lblAna_Moulhak04";
            this.lblAna_Moulhak04.Size = new System.Drawing.Size(116, 16);
            this.lblAna_Moulhak04.TabIndex = 468;
            this.lblAna_Moulhak04.Text = "أنا الموقعة أدناه";

            //
            // DGV_Moulhak04
            //
            this.DGV_Moulhak04.AllowUserToAddRows = false;
            this.DGV_Moulhak04.AllowUserToDeleteRows = false;
            this.DGV_Moulhak04.Anchor = AnchorStyles.Right;
            this.DGV_Moulhak04.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Moulhak04.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Moulhak04.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column19,
                this.Column20,
                this.Column21,
                this.Column14,
                this.Column22,
                this.Column23,
                this.Column15
            });
            this.DGV_Moulhak04.Location = new System.Drawing.Point(148, 143);
            this.DGV_Moulhak04.Margin = new System.Windows.Forms.Padding(4);
            this.DGV_Moulhak04.Name = "DGV_Moulhak04";
            this.DGV_Moulhak04.RowHeadersVisible = false;
            this.DGV_Moulhak04.RowHeadersWidth = 51;
            this.DGV_Moulhak04.Size = new System.Drawing.Size(1068, 262);
            this.DGV_Moulhak04.TabIndex = 1;
            this.DGV_Moulhak04.MouseDown += new MouseEventHandler(this.DGV_Moulhak04_MouseDown);

            //
            // Column19
            //
            this.Column19.DataPropertyName = "F00";
            DataGridViewCellStyle t = new DataGridViewCellStyle();
            t.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column19.DefaultCellStyle = t;
            this.Column19.HeaderText = "متسلسل";
            this.Column19.MinimumWidth = 6;
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;

            //
            // Column20
            //
            this.Column20.DataPropertyName = "F01";
            this.Column20.HeaderText = "اسم وشهرة الطالب";
            this.Column20.MinimumWidth = 6;
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            //
            // Column21
            //
            this.Column21.DataPropertyName = "F02";
            DataGridViewCellStyle u = new DataGridViewCellStyle();
            u.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column21.DefaultCellStyle = u;
            this.Column21.HeaderText = "تاريخ الولادة";
            this.Column21.MinimumWidth = 6;
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            //
            // Column14
            //
            this.Column14.DataPropertyName = "F03";
            this.Column14.HeaderText = "الصف";
            this.Column14.MinimumWidth = 6;
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            //
            // Column22
            //
            this.Column22.DataPropertyName = "F04";
            this.Column22.HeaderText = "نوع المدرسة";
            this.Column22.MinimumWidth = 6;
            this.Column22.Name = "Column22";
            this.Column22.Resizable = DataGridViewTriState.True;
            this.Column22.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // Column23
            //
            this.Column23.DataPropertyName = "F05";
            this.Column23.HeaderText = "قيمة رسم التعليم السنوي";
            this.Column23.MinimumWidth = 6;
            this.Column23.Name = "Column23";
            this.Column23.Resizable = DataGridViewTriState.True;
            this.Column23.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // Column15
            //
            this.Column15.DataPropertyName = "F06";
            this.Column15.HeaderText = "ADGEND";
            this.Column15.MinimumWidth = 6;
            this.Column15.Name = "Column15";
            this.Column15.Visible = false;

            //
            // tbc_Ta3awouniya
            //
            this.tbc_Ta3awouniya.Controls.Add(this.groupBoxEx6);
            this.tbc_Ta3awouniya.ForeColor = SystemColors.WindowText;
            this.tbc_Ta3awouniya.Location = new System.Drawing.Point(4, 24);
            this.tbc_Ta3awouniya.Margin = new System.Windows.Forms.Padding(4);
            this.tbc_Ta3awouniya.Name = "tbc_Ta3awouniya";
            this.tbc_Ta3awouniya.Size = new System.Drawing.Size(1549, 586);
            this.tbc_Ta3awouniya.TabIndex = 13;
            this.tbc_Ta3awouniya.Text = "التعاونية";
            this.tbc_Ta3awouniya.UseVisualStyleBackColor = true;

            //
            // groupBoxEx6
            //
            this.groupBoxEx6.Anchor = AnchorStyles.None;
            this.groupBoxEx6.BackgroundColor = Color.White;
            this.groupBoxEx6.BackgroundGradientColor = Color.Beige;
            this.groupBoxEx6.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx6.BorderColor = Color.SteelBlue;
            this.groupBoxEx6.BorderThickness = 1F;
            this.groupBoxEx6.Controls.Add(this.rdFinish);
            this.groupBoxEx6.Controls.Add(this.rbContinue);
            this.groupBoxEx6.Controls.Add(this.label120);
            this.groupBoxEx6.Controls.Add(this.lineSeparator17);
            this.groupBoxEx6.CustomGroupBoxColor = Color.White;
            this.groupBoxEx6.GroupImage = null;
            this.groupBoxEx6.GroupTitle = "إفادة موظفي التعاونية";
            this.groupBoxEx6.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx6.Name = "groupBoxEx6";
            this.groupBoxEx6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx6.PaintGroupBox = false;
            this.groupBoxEx6.RoundCorners = 10;
            this.groupBoxEx6.ShadowColor = Color.DarkGray;
            this.groupBoxEx6.ShadowControl = false;
            this.groupBoxEx6.ShadowThickness = 3;
            this.groupBoxEx6.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx6.TabIndex = 363;
            this.groupBoxEx6.TabStop = false;
            this.groupBoxEx6.Text = "groupBoxEx2";

            this.rdFinish.AutoSize = true;
            this.rdFinish.Location = new System.Drawing.Point(575, 175);
            this.rdFinish.Margin = new System.Windows.Forms.Padding(4);
            this.rdFinish.Name = "rdFinish";
            this.rdFinish.Size = new System.Drawing.Size(58, 21);
            this.rdFinish.TabIndex = 302;
            this.rdFinish.Text = "أنهى";
            this.rdFinish.UseVisualStyleBackColor = true;
            //
            // rbContinue
            //
            this.rbContinue.AutoSize = true;
            this.rbContinue.Checked = true;
            this.rbContinue.Location = new System.Drawing.Point(672, 175);
            this.rbContinue.Margin = new System.Windows.Forms.Padding(4);
            this.rbContinue.Name = "rbContinue";
            this.rbContinue.Size = new System.Drawing.Size(54, 21);
            this.rbContinue.TabIndex = 301;
            this.rbContinue.TabStop = true;
            this.rbContinue.Text = "يتابع";
            this.rbContinue.UseVisualStyleBackColor = true;
            //
            // label120
            //
            this.label120.Anchor = AnchorStyles.None;
            this.label120.AutoSize = true;
            this.label120.BackColor = Color.Transparent;
            this.label120.ForeColor = Color.SlateGray;
            this.label120.Location = new Point(805, 113);
            this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(43, 17);
            this.label120.TabIndex = 300;
            this.label120.Text = "متابعة";
            this.label120.TextAlign = ContentAlignment.MiddleRight;
            //
            // lineSeparator17
            //
            this.lineSeparator17.Anchor = AnchorStyles.None;
            this.lineSeparator17.Location = new System.Drawing.Point(36, 127);
            this.lineSeparator17.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator17.MaximumSize = new System.Drawing.Size(2667, 2);
            this.lineSeparator17.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator17.Name = "lineSeparator17";
            this.lineSeparator17.Size = new System.Drawing.Size(761, 2);
            this.lineSeparator17.TabIndex = 299;

            //
            // tbc_Tasjil_Moutaba3a
            //
            this.tbc_Tasjil_Moutaba3a.Controls.Add(this.groupBoxEx7);
            this.tbc_Tasjil_Moutaba3a.ForeColor = SystemColors.WindowText;
            this.tbc_Tasjil_Moutaba3a.Location = new System.Drawing.Point(4, 24);
            this.tbc_Tasjil_Moutaba3a.Margin = new System.Windows.Forms.Padding(4);
            this.tbc_Tasjil_Moutaba3a.Name = "tbc_Tasjil_Moutaba3a";
            this.tbc_Tasjil_Moutaba3a.Size = new System.Drawing.Size(1549, 586);
            this.tbc_Tasjil_Moutaba3a.TabIndex = 14;

            this.tbc_Tasjil_Moutaba3a.Text = "إفادة تسجيل ومتابعة";

            this.tbc_Tasjil_Moutaba3a.UseVisualStyleBackColor = true;

            //
            // groupBoxEx7
            //
            this.groupBoxEx7.Anchor = AnchorStyles.None;
            this.groupBoxEx7.BackgroundColor = Color.White;
            this.groupBoxEx7.BackgroundGradientColor = Color.Beige;
            this.groupBoxEx7.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx7.BorderColor = Color.SteelBlue;
            this.groupBoxEx7.BorderThickness = 1F;
            this.groupBoxEx7.Controls.Add(this.label118);
            this.groupBoxEx7.Controls.Add(this.lblManer14);
            this.groupBoxEx7.Controls.Add(this.label119);
            this.groupBoxEx7.Controls.Add(this.lineSeparator16);
            this.groupBoxEx7.Controls.Add(this.txtSchoolName14);
            this.groupBoxEx7.Controls.Add(this.lblDeanD14);
            this.groupBoxEx7.Controls.Add(this.txtSchoolYear14_Tifkit);
            this.groupBoxEx7.Controls.Add(this.lblStudName14);
            this.groupBoxEx7.Controls.Add(this.txtSchoolYear14);
            this.groupBoxEx7.Controls.Add(this.txtStudName14);
            this.groupBoxEx7.Controls.Add(this.label121);
            this.groupBoxEx7.Controls.Add(this.lblADBPLA14);
            this.groupBoxEx7.Controls.Add(this.txtABNAME14);
            this.groupBoxEx7.Controls.Add(this.label312);
            this.groupBoxEx7.Controls.Add(this.txtAANAMA14);
            this.groupBoxEx7.Controls.Add(this.txtADBPLA14);
            this.groupBoxEx7.Controls.Add(this.lblAANAMA14);
            this.groupBoxEx7.Controls.Add(this.txtADBDAT14);
            this.groupBoxEx7.Controls.Add(this.label122);
            this.groupBoxEx7.CustomGroupBoxColor = Color.White;
            this.groupBoxEx7.GroupImage = null;
            this.groupBoxEx7.GroupTitle = "إفادة تسجيل ومتابعة";
            this.groupBoxEx7.Location = new System.Drawing.Point(309, 12);
            this.groupBoxEx7.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEx7.Name = "groupBoxEx7";
            this.groupBoxEx7.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEx7.PaintGroupBox = false;
            this.groupBoxEx7.RoundCorners = 10;
            this.groupBoxEx7.ShadowColor = Color.DarkGray;
            this.groupBoxEx7.ShadowControl = false;
            this.groupBoxEx7.ShadowThickness = 3;
            this.groupBoxEx7.Size = new System.Drawing.Size(919, 501);
            this.groupBoxEx7.TabIndex = 322;
            this.groupBoxEx7.TabStop = false;
            this.groupBoxEx7.Text = "groupBoxEx7";

            this.label118.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label118.AutoSize = true;
            this.label118.Location = new Point(307, 151);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(175, 17);
            this.label118.TabIndex = 320;
        }
    }
}
