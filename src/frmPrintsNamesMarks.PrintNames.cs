/*
 * Prints class lists and mark sheets for a chosen class and section. btn_PrNames_Click reads the
 * class from the combo box and the section from the first checked visible radio button into the
 * form fields sAANUMB00 and sABNUMB00. Print_Names then loads the class's active students and its
 * subjects, packs them into 49 report parameters and a cls_NamesMarks list, and opens a report
 * window. The mark buttons for each period rely on those same fields being filled first, and they
 * choose Print_Avr, Print_Avr_Alpha, Print_Det or Print_AvrDet by grade. While pBarEx is shown,
 * its VisibleChanged handler disables the print controls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using IO = System.IO;
namespace BelvaVia
{
    public partial class frmPrintsNamesMarks : Form
    {
        #region "تهيئة المركبات"
        //==============================================================================

        private void btn_PrNames_Click(object sender, EventArgs e)
        {
            // The selected item is a DataRowView, so the class code is read through the combo's
            // ValueMember column. When nothing is selected, the code becomes empty and the method
            // stops.
            DataRowView R1 = (DataRowView)combAANUMBs00.SelectedItem;

            if (R1 == null) sAANUMB00 = "";
            else sAANUMB00 = R1[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB00.Length == 0) return;

            // The class name comes from DT00_AANUMBs at the combo's SelectedIndex. This relies on
            // the combo's rows being in the same order as that table.
            if (combAANUMBs00.SelectedIndex >= 0)
                sAANAMA00 = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            else sAANAMA00 = "";
            if (sAANUMB00.Length == 0) return;

            // Both section fields are reset first, so a click with no checked visible button
            // leaves them empty and the method returns before printing.
            sABNUMB00 = sABNAME00 = "";
            // The section radio buttons are scanned in index order, and hidden ones are skipped.
            // The section number is the button's index in two digits, so index 3 gives "03".
            for (int e00 = 0; e00 <= arbGrps.GetUpperBound(0); ++e00)
            {
                if (!arbGrps[e00].Visible) continue;
                if (arbGrps[e00].Checked)
                {
                    sABNUMB00 = e00.ToString("00");
                    sABNAME00 = arbGrps[e00].Text;
                    break;
                }
            }
            // Printing only starts once both the class code and a two-digit section code are
            // known.
            if (sABNUMB00.Length == 0) return;
            Print_Names(sAANUMB00, sABNUMB00);
        }

        /// <summary>
        /// Builds the class list report. The first query reads the form fields sAANUMB00 and
        /// sABNUMB00, and the subject query reads psAANUMB. The only caller shown passes those same
        /// fields, so both queries see the same class.
        /// </summary>
        private void Print_Names(String psAANUMB, String psABNUMB)
        {
            // Showing the progress bar fires pBarEx_VisibleChanged, which disables the print
            // controls. DoEvents lets that repaint before the queries run.
            pBarEx.Visible = true;
            Application.DoEvents();

            // The class heading shown on the report joins the class name, the Arabic word for
            // section, and the section's button text.
            String sClasDesc = sAANAMA00 + " شعبة " + sABNAME00;

            SqlConnection SqlCon = new SqlConnection(cls_Static.sConStr);
            SqlCon.Open();
            SqlCommand cmd = SqlCon.CreateCommand();

            // Fetches the students of this school, class and section, leaving out rows whose
            // ADQUIT is 'Y'. They are sorted by the full name built from three name columns. Only
            // F00 and F01 are used further down.
            String sQryIns = "SELECT RTRIM(ADCNUM) AS F00, " +
                "RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST) AS F01," +
            "RTRIM(ADNUMB) AS F02,RTRIM(ADGEND) AS F03,RTRIM(ADSHAM) AS F04 " +
                "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' " +
                "ORDER BY RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST)";
            cmd.CommandText = sQryIns;
            // A null static or field value is sent as an empty string, so the query then matches
            // no rows instead of failing on a null parameter.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@AANUMB", sAANUMB00 ?? "");
            cmd.Parameters.AddWithValue("@ABNUMB", sABNUMB00 ?? "");
            DataTable DT12 = new DataTable();
            SqlDataAdapter AD_DT01 = new SqlDataAdapter(cmd);

            DT12.Rows.Clear();
            AD_DT01.Fill(DT12);
            int iStudentCount = DT12.Rows.Count;

            // The 49 slots are laid out as 5 fixed header values, 22 subject-name slots at 5 to
            // 26, and 22 subject-maximum slots at 27 to 48. The loops below fill all of them.
            ReportParameter[] R1 = new ReportParameter[49];

            R1[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            R1[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            R1[2] = new ReportParameter("psClasName", sClasDesc);
            R1[3] = new ReportParameter("psTitle", "");
            R1[4] = new ReportParameter("psStudentCount", iStudentCount.ToString());

            // Lists the class's subjects in AFPRIO order with their maximum marks. The command is
            // reused, so @BANUMB and @CACODE keep their earlier values, and only @AFAANB is added.
            sQryIns = "SELECT AFAENB,AFMXMA,AFEXCL,AENAME FROM CSAFPT LEFT JOIN CSAEPT " +
            "ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB " +
            "AND AFCACD=@CACODE AND AFAANB=@AFAANB " +
            "ORDER BY AFPRIO";

            cmd.CommandText = sQryIns;
            cmd.Parameters.AddWithValue("@AFAANB", psAANUMB ?? "");
            SqlDataReader RD1 = cmd.ExecuteReader();
            int iSumMax = 0;
            String sValue;
            // iIndx starts at -1, so the first subject read goes to slot 0: R1[5] for its name and
            // R1[27] for its maximum.
            int iIndx = -1;

            while (RD1.Read())
            {
                Application.DoEvents();
                ++iIndx;
                sValue = RD1.GetValue(RD1.GetOrdinal("AENAME")).ToString().Trim();
                // The parameter names carry the slot in two digits, so the third subject becomes
                // psAENAME02 and psCrsMax02.
                R1[5 + iIndx] = new ReportParameter("psAENAME" + iIndx.ToString("00"), sValue);

                sValue = RD1.GetValue(RD1.GetOrdinal("AFMXMA")).ToString().Trim();

                R1[27 + iIndx] = new ReportParameter("psCrsMax" + iIndx.ToString("00"), sValue);
                // The maximum marks are summed for the total column. For example, maxima of 100,
                // 50 and 50 give iSumMax 200.
                iSumMax += cls_Static.iValue(sValue);

            }
            RD1.Close();

            // After the loop, iIndx points at the last subject. Incrementing it gives the next
            // free slot, which takes the total label and the summed maximum.
            ++iIndx;
            R1[5 + iIndx] = new ReportParameter("psAENAME" + iIndx.ToString("00"), "المجموع");
            // With the "###" format a sum of 0 prints as an empty string, so a class with no
            // maxima shows a blank total.
            R1[27 + iIndx] = new ReportParameter("psCrsMax" + iIndx.ToString("00"), iSumMax.ToString("###"));
            sValue = "";

            // The remaining slots up to 21 are filled with empty strings, so each of the 49
            // parameters is set. With 3 subjects, the total sits at slot 3, and slots 4 to 21
            // (R1[9..26] and R1[31..48]) are blanked.
            for (int i = iIndx + 1; i < 22; ++i)
            {
                Application.DoEvents();

                R1[5 + i] = new ReportParameter("psAENAME" + i.ToString("00"), sValue);

                R1[27 + i] = new ReportParameter("psCrsMax" + i.ToString("00"), sValue);
            }
            // Each student becomes one cls_NamesMarks_H row in the report's data source, kept in
            // query order, which is sorted by name.
            cls_NamesMarks cls_NM00 = new cls_NamesMarks();
            cls_NamesMarks_H clsH;
            for (int n = 0; n < DT12.Rows.Count; ++n)
            {
                Application.DoEvents();

                clsH = new cls_NamesMarks_H();
                // The student number is run through cls_Static.iValue and turned back into a
                // string before it goes on the row.
                clsH.sADCNUM = cls_Static.iValue(DT12.Rows[n]["F00"].ToString()).ToString();
                // Both hidden flags are set to "Y" on every row this method builds.
                clsH.sHidden01 = "Y";
                clsH.sHidden02 = "Y";

                clsH.sStudName = DT12.Rows[n]["F01"].ToString();
                String sAbsNber = DT12.Rows[n]["F02"].ToString();

                cls_NM00.Add(clsH);
            }
            // The reader, command and connection are released before the report window opens, so
            // the report works only on the data already copied.
            RD1.Dispose();
            cmd.Dispose();
            SqlCon.Dispose();
            // The text of rptNamesMarks_AvrN.rdlc is copied over rptNamesMarks_Avr.rdlc on each
            // print, and the report is then opened from that copy.
            String sRpt = IO.File.OpenText(Application.StartupPath + "\\Reports\\rptNamesMarks_AvrN.rdlc").ReadToEnd();

            IO.File.WriteAllText(Application.StartupPath + "\\Reports\\rptNamesMarks_Avr.rdlc", sRpt);
            // The report receives the data set name "DataSet1", the student list and the parameter
            // array built above.
            frmReport form1 = new frmReport("DataSet1", "",
                Application.StartupPath + "\\Reports\\rptNamesMarks_Avr.rdlc", cls_NM00,
                null, R1, true);
            form1.Text = "طبع التلاميذ مع العلامات";
            // Hiding the progress bar re-enables the print controls through pBarEx_VisibleChanged
            // before the report form is shown.
            pBarEx.Visible = false;
            Application.DoEvents();

            form1.Show();
        }

        /// <summary>
        /// Paints a horizontal gradient from WhiteSmoke to White. The rectangle is sized from the
        /// form's client area, not from the panel.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle R00;
            R00 = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            using (LinearGradientBrush br = new LinearGradientBrush(R00, Color.WhiteSmoke, Color.White, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(br, R00);
            }
        }

        #region "D1 الفصل الاول"
        /// <summary>
        /// Prints the first period's averages. It needs a class and a section already chosen, and
        /// it reads the AAALPH flag from the class row at the combo's current index.
        /// </summary>
        private void mtD100_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            // KG classes print nothing. Grades 01 to 03 use the Alpha layout when AAALPH is "Y".
            // Every other grade, and 01 to 03 without the flag, uses Print_Avr. The button text
            // becomes the report title, and the mark column code is passed with it.
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butD1AV.Text,"AGD1AV");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butD1AV.Text, "AGD1AV");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butD1AV.Text, "AGD1AV");
                    break;
            }
        }

        /// <summary>
        /// Prints the detailed first period sheet, passing the four part-mark column codes and the
        /// average column code. KG classes print nothing.
        /// </summary>
        private void mtD1Details00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    Print_Det(sAANUMB00, sABNUMB00, "السعي الاول (تفصيل)","AGD1P1","AGD1P2","AGD1P3","AGD1P4","AGD1AV");
                    break;
            }
        }
        #endregion

        #region "D2 الفصل الاول"

        /// <summary>
        /// Same routing as mtD100_Click, for the second period's average column AGD2AV.
        /// </summary>
        private void mtD200_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butD2AV.Text, "AGD2AV");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butD2AV.Text, "AGD2AV");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butD2AV.Text, "AGD2AV");
                    break;
            }
        }

        /// <summary>
        /// Detailed second period sheet, built from the AGD2P1 to AGD2P4 part columns and the
        /// AGD2AV average.
        /// </summary>
        private void mtD2Details00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    Print_Det(sAANUMB00, sABNUMB00, "السعي الثاني (تفصيل)", "AGD2P1", "AGD2P2", "AGD2P3", "AGD2P4", "AGD2AV");
                    break;
            }
        }
        #endregion

        #region "D12A الفصل الاول"
        /// <summary>
        /// Same routing as mtD100_Click, using the combined first and second period column AGD12A.
        /// </summary>
        private void mtD12Avr00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butD12A.Text, "AGD12A");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butD12A.Text, "AGD12A");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butD12A.Text, "AGD12A");
                    break;
            }
        }
        #endregion

        #region "S1E1 معدل الفصل الاول"
        /// <summary>
        /// Same routing as mtD100_Click, for the AGS1E1 column, with the report titled from
        /// butS1E1.
        /// </summary>
        private void mtS1E1_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butS1E1.Text, "AGS1E1");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butS1E1.Text, "AGS1E1");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butS1E1.Text, "AGS1E1");
                    break;
            }
        }
        #endregion

        #region "S1AV الفصل الاول"
        /// <summary>
        /// Same routing as mtD100_Click, for the first semester average column AGS1AV.
        /// </summary>
        private void mtS100_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butS1AV.Text, "AGS1AV");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butS1AV.Text, "AGS1AV");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butS1AV.Text, "AGS1AV");
                    break;
            }
        }

        /// <summary>
        /// Detailed first semester sheet. Print_AvrDet gets three column codes here, not the five
        /// that Print_Det takes.
        /// </summary>
        private void mtS1Details00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    Print_AvrDet(sAANUMB00, sABNUMB00, "معدل الفصل الاول (تفصيل)",
                       "AGD12A", "AGS1E1", "AGS1AV");
                    break;
            }
        }
        #endregion

        #region "D3 الفصل الثاني"
        /// <summary>
        /// Same routing as mtD100_Click, for the third period's average column AGD3AV.
        /// </summary>
        private void mtD300_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butD3AV.Text, "AGD3AV");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butD3AV.Text, "AGD3AV");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butD3AV.Text, "AGD3AV");
                    break;
            }
        }

        /// <summary>
        /// Detailed third period sheet, built from the AGD3P1 to AGD3P4 part columns and the AGD3AV
        /// average.
        /// </summary>
        private void mtD3Details00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    Print_Det(sAANUMB00, sABNUMB00, "السعي الثالث (تفصيل)", "AGD3P1", "AGD3P2", "AGD3P3", "AGD3P4", "AGD3AV");
                    break;
            }
        }
        #endregion

        #region "D4 الفصل الثاني"
        /// <summary>
        /// Same routing as mtD100_Click, for the fourth period's average column AGD4AV.
        /// </summary>
        private void mtD400_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butD4AV.Text, "AGD4AV");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butD4AV.Text, "AGD4AV");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butD4AV.Text, "AGD4AV");
                    break;
            }
        }

        /// <summary>
        /// Detailed fourth period sheet, built from the AGD4P1 to AGD4P4 part columns and the
        /// AGD4AV average.
        /// </summary>
        private void mtD4Details00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    Print_Det(sAANUMB00, sABNUMB00, "السعي الرابع (تفصيل)", "AGD4P1", "AGD4P2", "AGD4P3", "AGD4P4", "AGD4AV");
                    break;
            }
        }
        #endregion

        #region "D34A الفصل الثاني"
        /// <summary>
        /// Same routing as mtD100_Click, using the combined third and fourth period column AGD34A.
        /// </summary>
        private void mtD34Avr00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butD34A.Text, "AGD34A");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butD34A.Text, "AGD34A");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butD34A.Text, "AGD34A");
                    break;
            }
        }
        #endregion

        #region "S2E2 معدل الفصل الثاني"
        /// <summary>
        /// Same routing as mtD100_Click, for the AGS2E2 column, with the report titled from
        /// butS2E2.
        /// </summary>
        private void mtS2E2_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butS2E2.Text, "AGS2E2");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butS2E2.Text, "AGS2E2");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butS2E2.Text, "AGS2E2");
                    break;
            }
        }
        #endregion

        #region "S2AV الفصل الثاني"
        /// <summary>
        /// Same routing as mtD100_Click, for the second semester average column AGS2AV.
        /// </summary>
        private void mtS200_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            String sAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                case "01":
                case "02":
                case "03":
                    if (sAAALPH == "Y")
                    {
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, butS2AV.Text, "AGS2AV");
                    }
                    else
                    {
                        Print_Avr(sAANUMB00, sABNUMB00, butS2AV.Text, "AGS2AV");
                    }
                    break;
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, butS2AV.Text, "AGS2AV");
                    break;
            }
        }

        /// <summary>
        /// Detailed second semester sheet, passing the AGD34A, AGS2E2 and AGS2AV column codes to
        /// Print_AvrDet.
        /// </summary>
        private void mtS2Details00_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    Print_AvrDet(sAANUMB00, sABNUMB00, "معدل الفصل الثاني (تفصيل)",
                        "AGD34A", "AGS2E2", "AGS2AV");
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The cancel button's caption depends on the tab: one text on tbc00 and another on every
        /// other tab.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00) butCancel.Text = "خروج";
            else butCancel.Text = "إنهاء";
        }

        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Selection changes are ignored while bNACT00 is true.
            if (bNACT00) return;

            DataRowView R1 = (DataRowView)combAANUMBs00.SelectedItem;

            if (R1 == null) { sAANUMB00 = ""; sAANAMA00 = ""; }
            else
            {
                // The class code comes from the ValueMember column and the class name from the
                // DisplayMember column of the selected row.
                sAANUMB00 = R1[combAANUMBs00.ValueMember].ToString();
                sAANAMA00 = R1[combAANUMBs00.DisplayMember].ToString();
            }
            if (sAANUMB00.Length == 0) return;

            // The section list is reloaded only for a non-empty class code. sABNUMB00 is left as
            // it was.
            Fill_ABNUMBs00(sAANUMB00);
        }

        /// <summary>
        /// This ties the progress bar to the input controls. While it is visible, both group boxes,
        /// the bottom panel and the print button are disabled, so no second print can start during
        /// the queries.
        /// </summary>
        private void pBarEx_VisibleChanged(object sender, EventArgs e)
        {
            if (pBarEx.Visible)
            {
                gBoxExS1.Enabled = gBoxExS2.Enabled = pnlBottom.Enabled = butPrint.Enabled = false;
            }
            else
            {
                gBoxExS1.Enabled = gBoxExS2.Enabled = pnlBottom.Enabled = butPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Creates the logo picture box in code. It is anchored to the bottom-left so it follows
        /// the form's lower edge when the form is resized.
        /// </summary>
        private void initialize_myControle()
        {
            this.picLogo = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.picLogo).BeginInit();
            this.picLogo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.picLogo.BackColor = Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;

            // The logo is added to the form's own controls and brought to the front, so it draws
            // over any control placed in the same spot.
            this.Controls.Add((Control)this.picLogo);
            picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)this.picLogo).EndInit();

        }
        /// <summary>
        /// Shows or hides pnlFR_EN and recolours the bottom panel with the given colour.
        /// </summary>
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }
        /// <summary>
        /// Disposes the designer's component container when it exists, then lets Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        //==============================================================================
    }
}
