/*
 * When a class is picked in combAANUMBs00, this code shows the class's groups as radio buttons
 * (Fill_DataG00) and loads its subjects into the browser grid DGVB00 (Fill_DataL00).
 * Double-clicking a subject row sends control to butSem100_Click or butSem200_Click, depending on
 * which semester radio button is checked. Each of those reads the class, the group and the subject
 * row. It stores them in the shared fields sAANUMB00, sABNUMB00, sAENUMB00 and sAFTYPD00, then
 * opens one of the mark-entry tabs. The class's AAALPH flag decides which tab opens. Layout for a
 * tab runs only when its bTL flag is false. A Clear method must come before the fields are set,
 * because it blanks the same shared fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmStudentsMarks : Form
    {
        #region "Layout Methodes"

        #region "tbc05"

        #region "Layout"

        /// <summary>
        /// Column widths are whole-number percentages of the grid width: 4 for column 0, 21 for
        /// column 1 and 5 for each of columns 2–16, which adds up to 100. Integer division
        /// truncates, so a 1000-pixel grid gives 40, 210 and 50, while a 999-pixel grid gives 39
        /// for column 0.
        /// </summary>
        private void tbc05_LayOut()
        {
            DGV05.lDGVType = 3;

            DGV05.Columns[0].Width = DGV05.Width * 4 / 100;
            DGV05.Columns[1].Width = DGV05.Width * 21 / 100;
            DGV05.Columns[2].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[3].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[4].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[5].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[6].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[7].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[8].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[9].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[10].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[11].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[12].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[13].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[14].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[15].Width = DGV05.Width * 5 / 100;
            DGV05.Columns[16].Width = DGV05.Width * 5 / 100;

            // The ComboBox calls in this sequence sit at positions 2–11 and 13, counting from 0.
            // Those are the same indices later filled by ComboBox_AddRange, so the order of these
            // calls has to stay in step with those indices.
            DGV05.AddCol_NullCls();

            DGV05.AddCol_NullCls();

            DGV05.AddCol_ComboBox();                         // Determines the final letter grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the first term letter grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the second term letter grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the third term letter grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the 1st Month Exame Letter Grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the 2nd Month Exame Letter Grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the 3rd Month Exame Letter Grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the 4th Month Exame Letter Grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the 5th Month Exame Letter Grade of the students

            DGV05.AddCol_ComboBox();                         // Determines the 6th Month Exame Letter Grade of the students

            DGV05.AddCol_NullCls();

            DGV05.AddCol_ComboBox();                        // Determines the final Paractical letter grade of the students

            DGV05.AddCol_NullCls();

            DGV05.AddCol_NullCls();

            DGV05.AddCol_NullCls();

            DGV05.AddCol_NullCls();

            // The same seven choices go into the combo box and into each grid combo column. The
            // empty first choice lets a grade be left blank. Items.Add appends every time, so this
            // method must not run twice; bTL05 at the end is what callers check to prevent that.
            combAFMXMA05.Items.Add("");
            combAFMXMA05.Items.Add("ا");
            combAFMXMA05.Items.Add("ب");
            combAFMXMA05.Items.Add("ج");
            combAFMXMA05.Items.Add("د");
            combAFMXMA05.Items.Add("ه");
            combAFMXMA05.Items.Add("و");

            // Index 12 is skipped because position 12 in the sequence above was added with
            // AddCol_NullCls rather than as a combo column.
            DGV05.ComboBox_AddRange(2,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(3,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(4,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(5,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(6,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(7,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(8,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(9,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(10,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(11,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            DGV05.ComboBox_AddRange(13,
                new string[] { "", "ا", "ب", "ج", "د", "ه", "و" });

            // When cls_Static.sBANBDS is "2", columns 7 through 11 are locked and greyed, so their
            // grades cannot be edited in this tab.
            if (cls_Static.sBANBDS == "2")
            {
                DGV05.Columns[7].ReadOnly = true;

                DGV05.Columns[7].DefaultCellStyle.BackColor = Color.Gainsboro;

                DGV05.Columns[8].ReadOnly = true;

                DGV05.Columns[8].DefaultCellStyle.BackColor = Color.Gainsboro;

                DGV05.Columns[9].ReadOnly = true;

                DGV05.Columns[9].DefaultCellStyle.BackColor = Color.Gainsboro;

                DGV05.Columns[10].ReadOnly = true;

                DGV05.Columns[10].DefaultCellStyle.BackColor = Color.Gainsboro;

                DGV05.Columns[11].ReadOnly = true;

                DGV05.Columns[11].DefaultCellStyle.BackColor = Color.Gainsboro;
            }

            // Setting this flag makes butSem200_Click skip the layout on later openings of tbc05,
            // so columns and combo items are not added a second time.
            bTL05 = true;
        }



        #endregion "Layout"

        #region "Clear"

        /// <summary>
        /// The five selection fields are shared by every tab, so clearing any tab blanks the
        /// current selection for all of them. Callers therefore assign the fields only after
        /// calling a Clear method.
        /// </summary>
        private void tbc01_Clear()
        {
            // The chained assignment sets all five fields to the empty string.
            this.sAISEMB00 =
            this.sAFTYPD00 =
            this.sAENUMB00 =
            this.sABNUMB00 =
            this.sAANUMB00 = "";

            txtAANAME01.Text = "";

            txtAENAME01.Text = "";

            this.DGV01.Rows.Clear();
        }

        /// <summary>
        /// Same reset as tbc01_Clear, applied to the name boxes and grid of the second tab.
        /// </summary>
        private void tbc02_Clear()
        {
            this.sAISEMB00 =
            this.sAFTYPD00 =
            this.sAENUMB00 =
            this.sABNUMB00 =
            this.sAANUMB00 = "";

            txtAANAME02.Text = "";

            txtAENAME02.Text = "";

            this.DGV02.Rows.Clear();
        }

        /// <summary>
        /// Same reset as tbc01_Clear, applied to the third tab's controls.
        /// </summary>
        private void tbc03_Clear()
        {
            this.sAISEMB00 =
            this.sAFTYPD00 =
            this.sAENUMB00 =
            this.sABNUMB00 =
            this.sAANUMB00 = "";

            txtAANAME03.Text = "";

            txtAENAME03.Text = "";

            this.DGV03.Rows.Clear();
        }

        /// <summary>
        /// Same reset as tbc01_Clear, applied to the fourth tab, which butSem100_Click opens for
        /// classes flagged "Y".
        /// </summary>
        private void tbc04_Clear()
        {
            this.sAISEMB00 =
            this.sAFTYPD00 =
            this.sAENUMB00 =
            this.sABNUMB00 =
            this.sAANUMB00 = "";

            txtAANAME04.Text = "";

            txtAENAME04.Text = "";

            this.DGV04.Rows.Clear();
        }

        /// <summary>
        /// Same reset as tbc01_Clear, applied to the fifth tab, which butSem200_Click opens for
        /// classes flagged "Y".
        /// </summary>
        private void tbc05_Clear()
        {
            this.sAISEMB00 =
            this.sAFTYPD00 =
            this.sAENUMB00 =
            this.sABNUMB00 =
            this.sAANUMB00 = "";

            txtAANAME05.Text = "";

            txtAENAME05.Text = "";

            this.DGV05.Rows.Clear();
        }

        #endregion "Clear"

        #endregion "tbc05"

        #endregion "Layout Methodes"

        #region "Events"

        #region "Browse Events"

        /// <summary>
        /// While bNACT00 is true, a change of class does nothing.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;

            string sIndicator;

            // An empty or missing selection leaves the group buttons and the subject grid as they
            // were.
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;

            if (drv == null)
                sIndicator = "";
            else
                sIndicator = drv[combAANUMBs00.ValueMember].ToString();

            if (sIndicator.Length == 0) return;

            // Fill_DataG00 has to run first. Fill_DataL00 reads which visible group radio button
            // is checked, and Fill_DataG00 is what shows the groups and checks group 0.
            this.Fill_DataG00(sIndicator);

            this.Fill_DataL00(sIndicator);
        }

        #endregion "Browse Events"

        #region "Grid Events"

        #region "Browser"

        /// <summary>
        /// Event that is fired when cell is double clicked In Grid (Browser)
        /// It Reads indcators of the classes which contains, division methode ,name of teacher and 
        /// Codes of the course, division, Subject to Open with (Student course marks)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGVB00_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are not used. The semester methods work from DGVB00.CurrentRow,
            // so the row that opens is whichever row is current. If neither semester radio button
            // is checked, nothing happens.
            if (rbSem100.Checked)
            { this.butSem100_Click(); }

            else if (rbSem200.Checked)
            { this.butSem200_Click(); }
        }

        #endregion "Browser"

        #endregion "Grid Events"

        #region "Button"
        /// <summary>
        /// Open with (Student course marks01), Takes in consideration the type of the division
        /// </summary>
        private void butSem100_Click()
        {
            #region "Create objects"

            // Only the non-"Y" branch passes sAFMXMA through sAFMXD4 on. The "Y" branch uses just
            // the division method, the group label and the subject name.
            string sAANUMB,
                   sAAALPY,
                   sAABLB01,
                   sAANAME,
                   sABNUMB,
                   sAENUMB,
                   sAFTYPD,
                   sAFMXMA,
                   sAFMXD1,
                   sAFMXD2,
                   sAFMXD3,
                   sAFMXD4;

            #endregion "Create objects"

            #region "Create Indicators of the class"

            // Create Indicators

            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;

            // With no selected class, both values become empty and the method returns at the
            // length check below without a message.
            if (drv == null)
            {   
                sAANUMB =
                sAAALPY = "";
            }

            else
            {
                // Indicator of the class
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();

                // Indicator of division methode
                sAAALPY = DTClas00.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            }

            if (sAANUMB.Length == 0) return;

            #endregion "Create Indicators"

            #region "Indicator of the division"

            // DTClas00 is read by the combo box's SelectedIndex, so the combo box's list must be
            // in the same row order as DTClas00. The "F02" value above is read the same way.
            string sAALPH = DTClas00.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();

            #endregion "Indicator of the division"

            #region "Create Indicator of the group"

            // The first group radio button that is both visible and checked wins; hidden buttons
            // are skipped even if they are still checked. Its index becomes a two-digit code, so
            // index 3 gives "03". Its Text becomes the group label.
            sABNUMB =
            sAABLB01 = "";

            // Group
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible == false) continue;

                if (arbGrps[i].Checked)
                {
                    sABNUMB = i.ToString("00");

                    sAABLB01 = arbGrps[i].Text;

                    break;
                }
            }

            // If no visible group is checked, the method returns silently.
            if (sABNUMB.Length == 0) return;

            #endregion "Create Indicator of the group"

            #region "Indicators of the course subjects"

            // If the grid has no current row, a message is shown and no tab opens.
            if (DGVB00.CurrentRow == null)
            {
                MessageBox.Show("لايوجد مواد لهذا الصف");
            }

            else
            {
                // Row Number
                iRowB00 = DGVB00.CurrentRow.Index;

                if (iRowB00 < 0) return;

                // Cell positions 0–7 follow the F00–F07 aliases of the query in Fill_DataL00:
                // name, subject number, AFTYPD, AFMXMA, then AFMXD1 to AFMXD4. A DBNull cell
                // becomes an empty string here, for example a subject name missing from the LEFT
                // JOIN.
                sAENUMB = DGVB00.Rows[iRowB00].Cells[1].Value.ToString();

                sAANAME = DGVB00.Rows[iRowB00].Cells[0].Value.ToString();

                sAFTYPD = DGVB00.Rows[iRowB00].Cells[2].Value.ToString();

                sAFMXMA = DGVB00.Rows[iRowB00].Cells[3].Value.ToString();

                sAFMXD1 = DGVB00.Rows[iRowB00].Cells[4].Value.ToString();

                sAFMXD2 = DGVB00.Rows[iRowB00].Cells[5].Value.ToString();

                sAFMXD3 = DGVB00.Rows[iRowB00].Cells[6].Value.ToString();

                sAFMXD4 = DGVB00.Rows[iRowB00].Cells[7].Value.ToString();

                #region "Functions to open with"

                // Classes coded NUR, KG1 or KG2 get a message and a return before any tab is laid
                // out, cleared or given new field values.
                switch (sAANUMB)
                {
                    case "NUR":
                    case "KG1":
                    case "KG2":
                        MessageBox.Show("غير متوفر إدخال علامات لهذا الصف");
                        return;
                }

                // When AAALPH is "Y", the fourth tab opens with Fill_Data04. Otherwise the first
                // tab opens with Fill_Data01, which also receives the maximum-mark values.
                if (sAALPH == "Y")
                {
                    if (!bTL04) this.tbc04_LayOut();

                    this.tbc04_Clear();

                    // These fields are assigned after tbc04_Clear has blanked them and before
                    // Fill_Data04 is called, so they hold the new selection while it runs.
                    this.sAANUMB00 = sAANUMB;
                    this.sABNUMB00 = sABNUMB;
                    this.sAENUMB00 = sAENUMB;
                    this.sAFTYPD00 = sAFTYPD;

                    this.Fill_Data04(sAAALPY, sAABLB01, sAANAME);

                    tbc.SelectedTab = tbc04;
                }
                else
                {
                    // This branch selects the tab before running its layout and filling it, while
                    // the "Y" branch selects its tab last.
                    tbc.SelectedTab = tbc01;

                    if (!bTL01) this.tbc01_LayOut();

                    this.tbc01_Clear();

                    this.sAANUMB00 = sAANUMB;
                    this.sABNUMB00 = sABNUMB;
                    this.sAENUMB00 = sAENUMB;
                    this.sAFTYPD00 = sAFTYPD;

                    this.Fill_Data01(sAAALPY, sAABLB01, sAANAME, sAFMXMA, sAFMXD1, sAFMXD2, sAFMXD3, sAFMXD4);
                }

                #endregion "Functions to open with"
            }

            #endregion "Indicators of the course subjects"
        }

        /// <summary>
        /// Open with (Student course marks02), Takes in consideration the type of the division
        /// </summary>
        private void butSem200_Click()
        {
            #region "Create objects"

            // Same gathering and checks as butSem100_Click. It routes to the fifth tab for "Y"
            // classes and to the second tab otherwise, and its message for NUR, KG1 and KG2 uses
            // different text.
            string sAANUMB,
                   sAAALPY,
                   sAABLB01,
                   sAANAME,
                   sABNUMB,
                   sAENUMB,
                   sAFTYPD,
                   sAFMXMA,
                   sAFMXD1,
                   sAFMXD2,
                   sAFMXD3,
                   sAFMXD4;

            #endregion "Create objects"

            #region "Create Indicators of the class"

            // Create Indicators

            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;

            if (drv == null)
            {
                sAANUMB =
                sAAALPY = "";
            }

            else
            {
                // Indicator of the class
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();

                // Indicator of division methode
                sAAALPY = DTClas00.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            }

            // As in butSem100_Click, an empty class ends the method here with no message.
            if (sAANUMB.Length == 0) return;

            #endregion "Create Indicators"

            #region "Indicator of the division"

            string sAALPH = DTClas00.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();

            #endregion "Indicator of the division"

            #region "Create Indicator of the group"

            sABNUMB =
            sAABLB01 = "";

            // Group
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible == false) continue;

                if (arbGrps[i].Checked)
                {
                    sABNUMB = i.ToString("00");

                    sAABLB01 = arbGrps[i].Text;

                    break;
                }
            }

            // No visible checked group ends the method silently, the same as in butSem100_Click.
            if (sABNUMB.Length == 0) return;

            #endregion "Create Indicator of the group"

            #region "Indicators of the course subjects"

            if (DGVB00.CurrentRow == null)
            {
                MessageBox.Show("لايوجد مواد لهذا الصف");
            }

            else
            {
                // Row Number
                iRowB00 = DGVB00.CurrentRow.Index;

                if (iRowB00 < 0) return;

                sAENUMB = DGVB00.Rows[iRowB00].Cells[1].Value.ToString();

                sAANAME = DGVB00.Rows[iRowB00].Cells[0].Value.ToString();

                sAFTYPD = DGVB00.Rows[iRowB00].Cells[2].Value.ToString();

                sAFMXMA = DGVB00.Rows[iRowB00].Cells[3].Value.ToString();

                sAFMXD1 = DGVB00.Rows[iRowB00].Cells[4].Value.ToString();

                sAFMXD2 = DGVB00.Rows[iRowB00].Cells[5].Value.ToString();

                sAFMXD3 = DGVB00.Rows[iRowB00].Cells[6].Value.ToString();

                sAFMXD4 = DGVB00.Rows[iRowB00].Cells[7].Value.ToString();

                #region "Functions to open with"

                // The same three class codes are refused before any tab state changes.
                switch (sAANUMB)
                {
                    case "NUR":
                    case "KG1":
                    case "KG2":
                        MessageBox.Show("غير مسموح إدخال علامات لهذا الصف");
                        return;
                }

                if (sAALPH == "Y")
                {
                    // The bTL05 check keeps tbc05_LayOut from adding columns and combo items
                    // again.
                    if (!bTL05) this.tbc05_LayOut();

                    this.tbc05_Clear();

                    // Assigned after tbc05_Clear so the blanked fields take the new class, group,
                    // subject and type before Fill_Data05 is called.
                    this.sAANUMB00 = sAANUMB;
                    this.sABNUMB00 = sABNUMB;
                    this.sAENUMB00 = sAENUMB;
                    this.sAFTYPD00 = sAFTYPD;

                    this.Fill_Data05(sAAALPY, sAABLB01, sAANAME);

                    tbc.SelectedTab = tbc05;
                }
                else
                {
                    tbc.SelectedTab = tbc02;

                    // The second tab's layout is guarded by its own flag, just as the fourth tab's
                    // layout is guarded by bTL04.
                    if (!bTL02) this.tbc02_LayOut();

                    this.tbc02_Clear();

                    this.sAANUMB00 = sAANUMB;
                    this.sABNUMB00 = sABNUMB;
                    this.sAENUMB00 = sAENUMB;
                    this.sAFTYPD00 = sAFTYPD;

                    // Fill_Data02 receives the maximum marks read from cells 3–7 of the current
                    // row.
                    this.Fill_Data02(sAAALPY, sAABLB01, sAANAME, sAFMXMA, sAFMXD1, sAFMXD2, sAFMXD3, sAFMXD4);
                }

                #endregion "Functions to open with"
            }

            #endregion "Indicators of the course subjects"
        }

        #endregion "Button"

        #endregion "Events"

        #region "Fill_Grid"

        /// <summary>
        /// Shows the groups of the class as choices, takes in consideration the settings
        /// </summary>
        /// <param name="psAANUMB">Indicator Of the Class</param>
        private void Fill_DataG00(string psAANUMB)
        {
            #region "Setting, Create objects"

            string sAANUMB, sSQL;

            int iSem;

            // All group buttons are hidden first. An empty class therefore leaves none visible,
            // and the selection loops elsewhere ignore hidden buttons.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
                arbGrps[i].Visible = false;

            if (psAANUMB.Length == 0) return;

            sAANUMB = psAANUMB;

            SqlConnection cnnA00 = new SqlConnection(cls_Static.sConStr);

            cnnA00.Open();

            SqlCommand cmdA00 = cnnA00.CreateCommand();

            #endregion "Setting, Create objects"

            #region "Read Group"

            // When sBBADMI is "Y", every group of the class for the branch and code is listed.
            // Otherwise the list is limited to groups that also appear in CSBQPT for the current
            // sBBNUMB, class and code.
            if (cls_Static.sBBADMI == "Y")
                sSQL = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB " +
                    "AND ACCACD=@CACODE AND ACAANB=@AANUMB " +
                    "ORDER BY ACABNB";
            else
                sSQL = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB " +
                    "AND ACAANB=@AANUMB " + "AND ACAANB=@AANUMB " +
                "AND ACABNB IN (SELECT BQABNB FROM CSBQPT WHERE BQBBNB=@BBNUMB " +
                    "AND BQAANB=@AANUMB AND BQCACD=@CACODE) " +
                    "ORDER BY ACABNB";

            cmdA00.CommandText = sSQL;

            // A null value in cls_Static is sent as an empty string rather than as a null
            // parameter.
            cmdA00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmdA00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmdA00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            cmdA00.Parameters.AddWithValue("@AANUMB", sAANUMB);

            SqlDataReader dtrA00 = cmdA00.ExecuteReader();

            while (dtrA00.Read())
            {
                // The group number read back is used directly as an index into arbGrps. A stored
                // group number must therefore lie between 0 and the array's upper bound. This
                // pairs with the two-digit code built from the index, so "03" comes back as 3.
                iSem = cls_Static.iValue(dtrA00.GetValue(dtrA00.GetOrdinal("ACABNB")).ToString().Trim());

                arbGrps[iSem].Visible = true;
            }

            dtrA00.Dispose();

            cmdA00.Dispose();

            cnnA00.Dispose();

            // Only group 0 is checked automatically. When group 0 is absent, the other buttons
            // keep whatever Checked state they had, and the selection loops skip the hidden ones.
            if (arbGrps[0].Visible)
                arbGrps[0].Checked = true;

            #endregion "Read Group"
        }


        /// <summary>
        /// Fill the grid (Browser) with the indicators of the course subjects, Takes in consideration
        /// Settings and types
        /// </summary>
        /// <param name="psAANUMB">Indicator of the class</param>
        private void Fill_DataL00(string psAANUMB)
        {
            // The table is emptied before anything else, so every return path below leaves the
            // browser grid without the previous class's subjects.
            DTB00.Rows.Clear();

            #region "Setting, Create objects"

            // sABNUMB is filled only in the non-"Y" branch, where the subject list depends on the
            // checked group.
            string sSQL, sAANUMB, sABNUMB;

            sAANUMB = psAANUMB;

            SqlConnection cnnB00 = new SqlConnection(cls_Static.sConStr);
            cnnB00.Open();

            SqlCommand cmdB00 = cnnB00.CreateCommand();

            #endregion "Setting, Create objects"

            // Read SQL
            if (cls_Static.sBBADMI == "Y")
                sSQL = "SELECT RTRIM(AENAME) AS F00,AFAENB AS F01,RTRIM(AFTYPD) AS F02, RTRIM(AFMXMA) AS F03,RTRIM(AFMXD1) AS F04,RTRIM(AFMXD2) AS F05,RTRIM(AFMXD3) AS F06,RTRIM(AFMXD4) AS F07 FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB ORDER BY AFPRIO";

            else
            {
                // This uses the same group search as butSem100_Click: the first visible checked
                // radio button, written as a two-digit code.
                sABNUMB = "";

                for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
                {
                    if (arbGrps[i].Visible == false) continue;

                    if (arbGrps[i].Checked)
                    {
                        sABNUMB = i.ToString("00");

                        break;
                    }
                }

                // Returning here leaves DTB00 already emptied, so the browser grid shows no
                // subjects until a group is checked and this runs again.
                if (sABNUMB.Length == 0)
                {
                    // The command and connection are released on this early return, because the
                    // Dispose calls at the end are not reached.
                    cmdB00.Dispose();

                    cnnB00.Dispose();

                    return;
                }

                // @ABNUMB is added only in this branch, because only this query refers to it.
                cmdB00.Parameters.AddWithValue("@ABNUMB", sABNUMB);

                // Subjects are limited to those listed in CSBRPT for the current sBBNUMB, code,
                // class and group, and are still ordered by AFPRIO.
                sSQL = "SELECT RTRIM(AENAME) AS F00,AFAENB AS F01,RTRIM(AFTYPD) AS F02, RTRIM(AFMXMA) AS F03,RTRIM(AFMXD1) AS F04,RTRIM(AFMXD2) AS F05,RTRIM(AFMXD3) AS F06,RTRIM(AFMXD4) AS F07 FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB IN (SELECT BRAENB FROM CSBRPT WHERE BRBBNB=@BBNUMB AND BRCACD=@CACODE AND BRAANB=@AANUMB AND BRABNB=@ABNUMB) ORDER BY AFPRIO";
            }

            // The command text is set after the branch, so both queries share the four parameters
            // added next.
            cmdB00.CommandText = sSQL;

            cmdB00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmdB00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmdB00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            cmdB00.Parameters.AddWithValue("@AANUMB", sAANUMB);

            SqlDataAdapter sdaB00 = new SqlDataAdapter(cmdB00);

            // Fill adds the rows to DTB00, which was emptied above. The grid is then bound to that
            // same table.
            sdaB00.Fill(DTB00);

            DGVB00.DataSource = DTB00;

            sdaB00.Dispose();

            cmdB00.Dispose();

            cnnB00.Dispose();
        }

        #endregion "Fill_Grid"
    }



}
