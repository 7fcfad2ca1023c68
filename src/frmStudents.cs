/*
 * Keeps the students of the session's school (cls_Static.sBANUMB) and programme (sCACODE) in
 * CSADPT. The list tab is filtered by class, section radio button and three name prefixes. Opening
 * a row or starting a new one fills the record tab through Show_Data01, and saving collects the
 * controls back through lGet_Values01 into one INSERT or UPDATE. The form also covers the
 * poorest-families ticks of a class, a class register, a social-affairs sheet and a receipt.
 * Shared state ties these together: bNACT00 silences change handlers while code sets controls,
 * sADNUMB00 names the open student, and dPairs links each look-up list to its free-text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    /// <summary>
    /// Students of the school year (CSADPT): the list with its search (tbc00), one student's record
    /// on its tabs (tbc01), and the poorest-families ticks of a class (tbc02).
    /// </summary>
    public partial class frmStudents : Form
    {
        public frmStudents()
        {
            InitializeComponent();
            // The city and the two occupation lists have no handler of their own in the designer;
            // picking from them must drop the free text shown over them, as the other lists do.
            combBHNUMBs01.SelectedValueChanged += comb_PairChanged;
            combBKNUMBs01.SelectedValueChanged += comb_PairChanged;
            combBKNUMBs01_M.SelectedValueChanged += comb_PairChanged;
        }

        //----------------------
        private string sADNUMB00;                       // student on tbc01, "" for a new one
        /// <summary>
        /// Kept from the loaded row so that a save moving the student, or a delete, can renumber
        /// the section he leaves.
        /// </summary>
        private string sAANUMB01_Old, sABNUMB01_Old;    // his class and section when loaded
        /// <summary>
        /// Row of DGV00 the open record came from; previous and next step from it, so it only means
        /// something while the list is unchanged.
        /// </summary>
        private int iRow00;
        /// <summary>
        /// bNACT00 is raised while code fills controls, and every change handler returns at once
        /// while it is set. bDropDown00 holds while a class list is open. bTL01 marks the look-up
        /// lists as loaded. bEdit01 tells a tab switch that new or edit already prepared tbc01.
        /// alreadyFocused drives the select-all-on-first-click behaviour.
        /// </summary>
        private bool bNACT00, bDropDown00, bTL01, bEdit01, alreadyFocused;
        /// <summary>
        /// rdGrp00..rdGrp09 sit at the index equal to their section number, which Fill_DataG00
        /// relies on; rdGrpAll is last, at index 10.
        /// </summary>
        private RadioButton[] arbGrps;
        /// <summary>
        /// DT00 is the one table behind DGV00, emptied and refilled in place. DT00_AANUMBs holds
        /// the classes this user may see: F00 is " rank - name", F01 the class number, F02 its
        /// short name.
        /// </summary>
        private DataTable DT00, DT00_AANUMBs;
        /// <summary>
        /// Every look-up list and the text box shown over it when only a name is known. A list
        /// missing here makes Set_Pair, Get_Pair, Show_Combo and sNew_Lookup throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<ComboBox, TextBox> dPairs;


        /// <summary>
        /// Places the certificate tab (tbc01B04) and the certificate/nomination tab (tbc01B05):
        /// their controls are created in InitializeComponent and partly set in Part5.
        /// </summary>
        void InitializeComponentPart4()
        {
            txtExADLFAV01.TextAlign = HorizontalAlignment.Left;

            tbc01B04.BackColor = SystemColors.Window;
            tbc01B04.Location = new Point(4, 26);
            tbc01B04.Name = "tbc01B04";
            tbc01B04.Size = new Size(1095, 265);
            tbc01B04.TabIndex = 4;
            tbc01B04.Text = "الشهادات الرسمية";

            Place(tbc01B04, label67, "الشهادة المتوسطة", null, 860, 4, 0);
            Place(tbc01B04, label61, "الشهادة الثانوية", null, 420, 4, 0);
            tbc01B04_00.Controls.Add(tabPage1);
            tbc01B04_00.Controls.Add(tabPage2);
            tbc01B04_00.Location = new Point(548, 24);
            tbc01B04_00.Name = "tbc01B04_00";
            tbc01B04_00.RightToLeftLayout = true;
            tbc01B04_00.Size = new Size(530, 150);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Location = new Point(10, 24);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.Size = new Size(530, 150);
            tbc01B04.Controls.Add(tbc01B04_00);
            tbc01B04.Controls.Add(tabControl1);
            tabPage1.Text = tabPage3.Text = "الدورة الأولى";
            tabPage2.Text = tabPage4.Text = "الدورة الثانية";
            tabPage1.Name = "tabPage1"; tabPage2.Name = "tabPage2"; tabPage3.Name = "tabPage3"; tabPage4.Name = "tabPage4";

            Place(tabPage1, lblNYC1, "رقم الشهادة:", txtADCENU01, 265, 8, 155);
            Place(tabPage1, lblNYC2, "سنة الشهادة:", txtADCEYR01, 265, 42, 155);
            Place(tabPage1, lblNYC5, "التاريخ:", txtADCEDA01, 265, 76, 155);
            Place(tabPage1, lblADSHAM01, "مجموع العلامات:", txtADSHAM01, 5, 8, 140);
            Place(tabPage2, label56, "رقم الشهادة:", txtADCEN201, 265, 8, 155);
            Place(tabPage2, label57, "سنة الشهادة:", txtADCYY201, 265, 42, 155);
            Place(tabPage2, label59, "التاريخ:", txtADCED201, 265, 76, 155);
            Place(tabPage2, label55, "مجموع العلامات:", txtADSHA201, 5, 8, 140);
            Place(tabPage3, label49, "رقم الشهادة:", txtADCEHN01, 265, 8, 155);
            Place(tabPage3, label50, "سنة الشهادة:", txtADCEHY01, 265, 42, 155);
            Place(tabPage3, label51, "التاريخ:", txtADCEHD01, 265, 76, 155);
            Place(tabPage3, label52, "النتيجة:", combADCEHR01, 5, 8, 140);
            Place(tabPage3, label53, "العلامات:", txtADCEHM01, 5, 42, 140);
            Place(tabPage4, label62, "رقم الشهادة:", txtADCHN201, 265, 8, 155);
            Place(tabPage4, label63, "سنة الشهادة:", txtADCHY201, 265, 42, 155);
            Place(tabPage4, label64, "التاريخ:", txtADCHD201, 265, 76, 155);
            Place(tabPage4, label65, "النتيجة:", combADCHR201, 5, 8, 140);
            Place(tabPage4, label66, "العلامات:", txtADCHM201, 5, 42, 140);
            combADCEHR01.Items.AddRange(new object[] { "ناجح", "راسب" });
            combADCHR201.Items.AddRange(new object[] { "ناجح", "راسب" });

            Place(tbc01B04, label12, "السنة كتابة:", txtExADCETA01, 548, 190, 300);
            Place(tbc01B04, lblADCEY201, "مأخوذة من:", txtExADCEY201, 548, 224, 300);
            Place(tbc01B04, lblNYC7, "العلامات:", txtExADCEY301, 110, 190, 300);

            tbc01B05.BackColor = SystemColors.Window;
            tbc01B05.Controls.Add(lineSeparator6);
            tbc01B05.Controls.Add(lblNYC3);
            tbc01B05.Controls.Add(txtExADIFAN01);
            tbc01B05.Controls.Add(lblNYC4);
            tbc01B05.Controls.Add(txtExADIFAY01);
            tbc01B05.Controls.Add(label31);
            tbc01B05.Controls.Add(txtExADTNUM01);
            tbc01B05.Location = new Point(4, 26);
            tbc01B05.Name = "tbc01B05";
            tbc01B05.Size = new Size(1095, 265);
            tbc01B05.TabIndex = 5;
            tbc01B05.Text = "الإفادة والترشيح";
            Place(tbc01B05, label7, "الإفادة", null, 925, 20, 0);
            lblNYC3.AutoSize = true;
            lblNYC3.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        // A label at (piX + piW + 8, piY + 4) and its box at (piX, piY) with width piW, both on pParent.
        private static void Place(Control pParent, Label pLbl, string psText, Control pBox, int piX, int piY, int piW)
        {
            pLbl.AutoSize = true;
            pLbl.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pLbl.Text = psText;
            // Without a box the label goes at the given point. With one, the label goes right of
            // the box: piX 265, piY 8, piW 155 puts the box at (265, 8) and the label at (428,
            // 12).
            pLbl.Location = pBox == null ? new Point(piX, piY) : new Point(piX + piW + 8, piY + 4);
            pParent.Controls.Add(pLbl);
            // Heading labels have no box to place.
            if (pBox == null) return;
            pBox.Location = new Point(piX, piY);
            // Every box gets the same height of 27, whatever its width.
            pBox.Size = new Size(piW, 27);
            pParent.Controls.Add(pBox);
        }

        //==================================================
        private void frmStudents_Load(object sender, EventArgs e)
        {
            // The grid's columns come from the designer; without this, every F-column of DT00
            // would be added as well.
            DGV00.AutoGenerateColumns = false;
            // Created once; Fill_Data00 only clears and refills its rows.
            DT00 = new DataTable();
            // No student is open and no class or section is remembered.
            sADNUMB00 = sAANUMB01_Old = sABNUMB01_Old = "";
            bTL01 = bEdit01 = false;
            // The programme's name is shown only when the school works with two programme codes.
            grpBoxMain.GroupTitle = cls_Static.bCANUMBs ? cls_Static.sCANAME : "";

            butSave.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            butDel01.Image = Properties.Resources.trash3_full_icon_48;
            butPP01.Image = Properties.Resources.Misc_Forward_icon;
            butPG01.Image = Properties.Resources.Misc_Back_icon;
            but_PrintReg.Image = Properties.Resources.printer_icon;

            // what this school's profile shows (cls_Info)
            butRecordID00.Enabled = rdID_Format01_00.Enabled = rdID_Format02_00.Enabled = cls_Static.bEn_Stu_RecordID;
            // A profile may rename the register button; its text is also the report's title.
            if (cls_Static.sStudentRecordID_Text != null) butRecordID00.Text = cls_Static.sStudentRecordID_Text;
            rdGrpAll.Enabled = cls_Static.bEn_Stu_rdGrpAll;
            chkADSHOU.Enabled = cls_Static.bEn_Stu_ADSHOU;
            chkADWAKH01.Enabled = cls_Static.bEn_Stu_ADWAKH;
            // Without this tab, tbc02 can never be selected, so Save_ADPOFA is unreachable.
            if (!cls_Static.bEn_Stu_ADPOFA) tbc.TabPages.Remove(tbc02);
            chkADNTRE01.Visible = combExADBNNB01.Visible = cls_Static.bVis_Stu_ADNTRE;
            chkADWARD01.Visible = cls_Static.bVis_Stu_chkADWARD;
            pnlADSCHT01.Visible = cls_Static.bVis_Stu_pnlADSCHT;
            but_PrintReg.Visible = cls_Static.bVis_Stu_but_PrintReg;
            // The programme switch only matters when there are two codes; lGet_Values01 reads it
            // only then.
            sbADCACD01.Visible = cls_Static.bCANUMBs;

            // receipt or incoming-school page: chosen by chkADWARD01, not by tab headers
            tbcReg.Appearance = TabAppearance.FlatButtons;
            // A one-pixel header in fixed size mode hides the tab headers, so only
            // chkADWARD01_CheckedChanged switches the page.
            tbcReg.ItemSize = new Size(0, 1);
            tbcReg.SizeMode = TabSizeMode.Fixed;

            // Index order must match section numbers. rdGrpAll's Tag, when null, gives "" from
            // sGet_Grp00, which Fill_Data00 takes as no section filter.
            arbGrps = new RadioButton[] { rdGrp00, rdGrp01, rdGrp02, rdGrp03, rdGrp04, rdGrp05, rdGrp06, rdGrp07, rdGrp08, rdGrp09, rdGrpAll };
            // Province, area, town, nationality and both occupation lists each have a name box
            // that shows a stored name missing from the list.
            dPairs = new Dictionary<ComboBox, TextBox> {
                { combBGNUMBs01, txtADNATI01 }, { combBJNUMBs01, txtADBJNM01 }, { combBINUMBs01, txtADBINM01 },
                { combBHNUMBs01, txtADBHNM01 }, { combBKNUMBs01, txtADBKNM01 }, { combBKNUMBs01_M, txtADBKM201 } };

            // Binding the class lists raises SelectedValueChanged; raising the flag keeps those
            // handlers from querying before the lists are ready.
            bNACT00 = true;
            // Admin users see every class; other users the classes listed for them in CSBQPT.
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // DISTINCT folds CSACPT's rows, one per section, into one per class. DENSE_RANK
            // numbers classes by AAPRIO, so the class with the lowest priority shows as " 1 -
            // name". tb01_LayOut later strips that prefix.
            string CMDT00 = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,"
                          + "RTRIM(AANAAS) AS F02,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                          + "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ";
            if (cls_Static.sBBADMI != "Y")
                CMDT00 += "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) ";
            CMD00.CommandText = CMDT00 + "ORDER BY AAPRIO";
            // Missing session values go to the server as empty strings instead of nulls.
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            CMD00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataAdapter DA00 = new SqlDataAdapter(CMD00);
            DT00_AANUMBs = new DataTable();
            DA00.Fill(DT00_AANUMBs);
            DA00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();

            // Each list gets its own copy. Lists bound to one table in one BindingContext share a
            // current position, and choosing in one would move the others.
            Bind(combAANUMBs01, DT00_AANUMBs.Copy());
            Bind(combAANUMBs02, DT00_AANUMBs.Copy());
            // the list's first entry, blank, shows every class
            DataTable DT01 = DT00_AANUMBs.Copy();
            DataRow DR01 = DT01.NewRow();
            // F01 "" makes sValue return "", which Fill_Data00 reads as no class filter.
            DR01["F00"] = ""; DR01["F01"] = "";
            DT01.Rows.InsertAt(DR01, 0);
            Bind(combAANUMBs00, DT01);
            // The list tab starts on every class.
            combAANUMBs00.SelectedIndex = 0;
            // Lowered before the two calls below, which would otherwise return at once.
            bNACT00 = false;

            // A null sender skips the refill in the list branch, so the single fill comes from the
            // next line.
            tbc_SelectedIndexChanged(null, null);
            combAANUMBs00_SelectedValueChanged(null, null);
        }
        private void frmStudents_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from a record or the poorest-families page only returns to the list.
            if (tbc.SelectedTab != tbc00)
            {
                // Switching tabs runs tbc_SelectedIndexChanged, which refreshes the list. Only a
                // close from the list tab actually closes the form.
                tbc.SelectedTab = tbc00;
                e.Cancel = true;
            }
        }
        private void butCancel00_Click(object sender, EventArgs e)
        {
            // Goes through frmStudents_FormClosing, so on tbc01 or tbc02 this button returns to
            // the list.
            Close();
        }
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                // Cleared so that a later click on tbc01's header is read as a new student.
                bEdit01 = false;
                butCancel.Text = "خروج";
                butSave.Enabled = butDel01.Enabled = false;
                // Coming back from a record refreshes the list and reselects the student just
                // worked on.
                if (sender != null) Fill_Data00_Keep();
                return;
            }
            butCancel.Text = "إنهاء";
            butSave.Enabled = true;
            if (tbc.SelectedTab == tbc01)
            {
                // reached through the tab header: a new student
                if (!bEdit01) Start_New();
                // Only a saved student can be deleted.
                butDel01.Enabled = sADNUMB00.Length > 0;
            }
            else
            {
                butDel01.Enabled = false;
                // The poorest-families page reloads for whatever class its list holds.
                combAANUMBs02_SelectedValueChanged(null, null);
            }
        }
        private void tbc01B_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focus goes to the first tab-stop control of the page, searching nested controls
            // without wrapping.
            if (tbc01B.SelectedTab != null) tbc01B.SelectedTab.SelectNextControl(null, true, true, true, false);
        }
        private void pnl01_00_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl01_00.ClientRectangle, Color.LightSteelBlue, ButtonBorderStyle.Solid);
        }

        //======================= the list (tbc00)
        private static void Bind(ComboBox pComb, DataTable pDT)
        {
            pComb.DisplayMember = "F00";
            pComb.ValueMember = "F01";
            pComb.DataSource = pDT;
            // Setting DataSource selects the first row; this leaves the list empty until a caller
            // picks with Set_Index.
            pComb.SelectedIndex = -1;
        }
        private static string sValue(ComboBox pComb)
        {
            DataRowView DRV = pComb.SelectedItem as DataRowView;
            // "" when nothing is selected, which callers treat as "no class" or "no section".
            return DRV == null ? "" : DRV["F01"].ToString().Trim();
        }
        private static int iFind(ComboBox pComb, string psValue)
        {
            DataTable DT = pComb.DataSource as DataTable;
            // -1 for an unbound list or an empty value, so Set_Index then clears the selection.
            if (DT == null || string.IsNullOrEmpty(psValue)) return -1;
            for (int i = 0; i < DT.Rows.Count; i++)
                if (DT.Rows[i]["F01"].ToString().Trim() == psValue.Trim()) return i;
            return -1;
        }
        // selects the entry of the value, none when it is not in the list (under Mono a bound list set to
        // -1 from its 2nd entry on lands on the 1st; -1 set again stays)
        private static void Set_Index(ComboBox pComb, string psValue)
        {
            int i = iFind(pComb, psValue);
            pComb.SelectedIndex = i;
            if (i < 0) pComb.SelectedIndex = -1;
        }
        private string sGet_Grp00()
        {
            // a hidden section is never checked (Fill_DataG00)
            foreach (RadioButton rb in arbGrps)
                if (rb.Checked) return rb.Tag == null ? "" : rb.Tag.ToString();
            return "";
        }
        private void combSClas00_DropDown(object sender, EventArgs e)
        {
            // While the list is open, moving over entries raises SelectedValueChanged; the
            // handlers ignore it until DropDownClosed.
            bDropDown00 = true;
        }
        private void combSClas00_DropDownClosed(object sender, EventArgs e)
        {
            // the choice counts once the list is closed, not while moving over it
            bDropDown00 = false;
            // Both class lists share these two handlers, and sender tells them apart.
            if (sender == combAANUMBs02) combAANUMBs02_SelectedValueChanged(null, null);
            else combAANUMBs00_SelectedValueChanged(null, null);
        }
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            // arbGrps is null until frmStudents_Load builds it.
            if (bNACT00 || bDropDown00 || arbGrps == null) return;
            string sAANUMB = sValue(combAANUMBs00);
            // Fill_DataG00 checks a section button. With the flag raised, rdGrp00_CheckedChanged
            // does not query as well, and the next line loads the list once.
            bNACT00 = true;
            Fill_DataG00(sAANUMB);
            bNACT00 = false;
            Fill_Data00(sAANUMB, sGet_Grp00());
        }
        private void Fill_DataG00(string psAANUMB)
        {
            // Every section button starts hidden and unchecked, including rdGrpAll.
            foreach (RadioButton rb in arbGrps) { rb.Checked = false; rb.Visible = false; }
            // A blank class (all classes) shows no section buttons, so sGet_Grp00 returns "".
            if (psAANUMB.Length == 0) return;
            rdGrpAll.Visible = true;

            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            CMD00.CommandText = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            CMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataReader DR00 = CMD00.ExecuteReader();
            int iFirst = -1;
            while (DR00.Read())
            {
                // A section number such as "03" turns on rdGrp03. Values outside 0..9 are skipped,
                // so index 10 (rdGrpAll) is never reached here.
                int i = cls_Static.iValue(DR00.GetValue(0).ToString().Trim());
                if (i < 0 || i > 9) continue;
                arbGrps[i].Visible = true;
                if (iFirst < 0) iFirst = i;
            }
            DR00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();

            // "all sections" when the profile allows it, else the first section
            if (cls_Static.bEn_Stu_rdGrpAll) rdGrpAll.Checked = true;
            else if (iFirst >= 0) arbGrps[iFirst].Checked = true;
        }
        private void rdGrp00_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the old button raises this event too; only the newly checked one reloads,
            // so a switch queries once.
            if (bNACT00 || !((RadioButton)sender).Checked) return;
            Fill_Data00(sValue(combAANUMBs00), sGet_Grp00());
        }
        private void SearchExSADNAME00_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00 || arbGrps == null) return;
            // The list is reloaded at every keystroke in any of the three search boxes.
            Fill_Data00(sValue(combAANUMBs00), sGet_Grp00());
        }
        /// <summary>
        /// The students of the year and programme, of a class and section when given, whose name,
        /// father's name and family name begin with what the three search boxes hold.
        /// </summary>
        private void Fill_Data00(string psAANUMB, string psABNUMB)
        {
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            string CMDT00 = "SELECT RTRIM(ADNAME) AS F00,RTRIM(ADFATH) AS F01,RTRIM(ADLAST) AS F02,RTRIM(AANAAS) AS F03,RTRIM(ABNAME) AS F04,"
                          + "ADNUMB AS F05,ADAANB AS F06,ADABNB AS F07,"
                          + "CASE WHEN ADNLEB='Y' THEN 'غير لبناني' ELSE 'لبناني' END AS F09,"
                          + "CASE WHEN ADNEWB='Y' THEN 'جديد' ELSE 'قديم' END AS F10 "
                          + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                          + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                          + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE ";
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // Column names are fixed here. The typed text only ever becomes a parameter value.
            string[,] asSearch = { { "ADNAME", SearchExADNAME00.Text }, { "ADFATH", SearchExADFATH00.Text }, { "ADLAST", SearchExADLAST00.Text } };
            for (int i = 0; i < 3; i++)
            {
                if (asSearch[i, 1].Trim().Length == 0) continue;
                CMDT00 += "AND " + asSearch[i, 0] + " LIKE @" + asSearch[i, 0] + " ";
                // A prefix match: typing "سا" in the name box adds ADNAME LIKE @ADNAME with the
                // value "سا%". A blank box adds no condition.
                CMD00.Parameters.AddWithValue("@" + asSearch[i, 0], asSearch[i, 1].Trim() + "%");
            }
            // A blank class or section leaves that filter out.
            if (psAANUMB.Length > 0)
            {
                CMDT00 += "AND ADAANB=@AANUMB ";
                CMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            }
            if (psABNUMB.Length > 0)
            {
                CMDT00 += "AND ADABNB=@ABNUMB ";
                CMD00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            }
            // Ordered by class priority, then section, then full name.
            CMD00.CommandText = CMDT00 + "ORDER BY AAPRIO,ADABNB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            SqlDataAdapter DA00 = new SqlDataAdapter(CMD00);
            // Clearing keeps the table's columns, so the grid's bound columns stay valid across
            // refills.
            DT00.Rows.Clear();
            DA00.Fill(DT00);
            DGV00.DataSource = DT00;
            DA00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();

            // Shows the number of rows the grid now holds.
            lblStudCnt.Text = DGV00.RowCount.ToString();
        }
        // Refills the list and keeps the student last worked on as the current row.
        private void Fill_Data00_Keep()
        {
            Fill_Data00(sValue(combAANUMBs00), sGet_Grp00());
            // The sixth cell holds the student number, as Open_Row also assumes. If the student is
            // not found, for example after a delete, the grid's own current row stays.
            for (int i = 0; i < DGV00.Rows.Count; i++)
                if (DGV00.Rows[i].Cells[5].Value.ToString().Trim() == sADNUMB00)
                {
                    // Setting CurrentCell selects the row and scrolls it into view.
                    DGV00.CurrentCell = DGV00.Rows[i].Cells[0];
                    break;
                }
        }
        private void DGV00_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row (index -1) opens nothing.
            if (e.RowIndex >= 0) butUpd00_Click(null, null);
        }

        //======================= new, edit, previous, next
        private void butNew00_Click(object sender, EventArgs e)
        {
            // Set before switching tabs so that tbc_SelectedIndexChanged does not run Start_New a
            // second time.
            bEdit01 = true;
            Start_New();
            tbc.SelectedTab = tbc01;
            txtADNAME01.Focus();
        }
        // an empty record, in the class and section chosen on the list
        private void Start_New()
        {
            bEdit01 = true;
            // Look-up lists are loaded on the first record shown, new or existing.
            if (!bTL01) tb01_LayOut();
            sADNUMB00 = "";
            // A null row empties every field and applies the new-record defaults: new-student
            // switch on, the session's programme code.
            Show_Data01(null);
            // The class and section are preset from the list's filters. The flag keeps the class
            // list's handler from refilling sections and counting on its own.
            bNACT00 = true;
            Set_Index(combAANUMBs01, sValue(combAANUMBs00));
            Fill_ABNUMBs01(sValue(combAANUMBs01));
            Set_Index(combABNUMBs01, sGet_Grp00());
            bNACT00 = false;
            // Counts again now that the preset class and section are in place.
            Show_Count01();
            tbc01.Text = "تلميذ جديد";
            butDel01.Enabled = false;
        }
        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty list.
            if (DGV00.CurrentRow == null || DGV00.CurrentRow.Index < 0) return;
            Open_Row(DGV00.CurrentRow.Index);
            tbc.SelectedTab = tbc01;
        }
        private void Open_Row(int piRow)
        {
            // Remembered so the previous and next buttons can step from this row.
            iRow00 = piRow;
            bEdit01 = true;
            if (!bTL01) tb01_LayOut();
            // The sixth cell holds the student number, as Fill_Data00_Keep also assumes.
            sADNUMB00 = DGV00.Rows[iRow00].Cells[5].Value.ToString().Trim();
            Fill_Data01();
            tbc01.Text = "تعديل";
            butDel01.Enabled = true;
        }
        private void butPP01_Click(object sender, EventArgs e)
        {
            // Needs a saved student and a row above. On row 0 nothing happens; on row 4 it opens
            // row 3.
            if (sADNUMB00.Length > 0 && iRow00 > 0 && iRow00 < DGV00.Rows.Count) Open_Row(iRow00 - 1);
        }
        private void butPG01_Click(object sender, EventArgs e)
        {
            // On the last row nothing happens; with 10 rows, row 8 opens row 9 and row 9 stays.
            if (sADNUMB00.Length > 0 && iRow00 + 1 < DGV00.Rows.Count) Open_Row(iRow00 + 1);
        }
        private void Fill_Data01()
        {
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // The student is found by school and number alone, whatever the programme.
            CMD00.CommandText = "SELECT * FROM CSADPT WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@ADNUMB", sADNUMB00);
            SqlDataAdapter DA00 = new SqlDataAdapter(CMD00);
            DataTable DT = new DataTable();
            DA00.Fill(DT);
            DA00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();
            // When no row comes back, the empty record is shown.
            Show_Data01(DT.Rows.Count > 0 ? DT.Rows[0] : null);
        }
        private static string sRowValue(DataRow pRow, string psCol)
        {
            // A null row gives "" for every column, which is how Show_Data01(null) clears the
            // form; DBNull also becomes "".
            return pRow == null ? "" : pRow[psCol].ToString().Trim();
        }
        private static void Set_Date(CheckBox pChk, DateTimePicker pDtp, string psDate)
        {
            DateTime d;
            // Dates are stored as eight digits. "20150923" ticks the box and sets 23 September
            // 2015; "" or any other text unticks it and shows today.
            bool b = DateTime.TryParseExact(psDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d);
            pDtp.Value = b ? d : DateTime.Today;
            pChk.Checked = b;
        }
        // a ticked box gives the picker's date as yyyyMMdd, an unticked one no date
        private static string sGet_Date(CheckBox pChk, DateTimePicker pDtp)
        {
            return pChk.Checked ? pDtp.Value.ToString("yyyyMMdd") : "";
        }
        /// <summary>Shows a student's record on tbc01; a null row shows an empty one.</summary>
        private void Show_Data01(DataRow R)
        {
            // Raised while fields are filled so that class, section, look-up and school handlers
            // neither query nor clear the name boxes. It is lowered at the end, and the dependent
            // handlers are then called directly.
            bNACT00 = true;
            txtADNAME01.Text = sRowValue(R, "ADNAME");
            txtADFATH01.Text = sRowValue(R, "ADFATH");
            txtADLAST01.Text = sRowValue(R, "ADLAST");
            mskADTELE01.Text = sRowValue(R, "ADTELE");
            mskADCELU01.Text = sRowValue(R, "ADCELU");
            txtADEMAI01.Text = sRowValue(R, "ADEMAI");
            // A ticked box means a gender is stored; the switch is on when that value equals its
            // ValueON.
            chkADGEND01.Checked = sRowValue(R, "ADGEND").Length > 0;
            sBExADGEND01.Checked = sRowValue(R, "ADGEND") == sBExADGEND01.ValueON;

            // Kept for the renumbering after a save or delete.
            sAANUMB01_Old = sRowValue(R, "ADAANB");
            sABNUMB01_Old = sRowValue(R, "ADABNB");
            Set_Index(combAANUMBs01, sAANUMB01_Old);
            txtADCLAS01.Text = combAANUMBs01.Text;
            // Sections depend on the class, so the section list is refilled before its value is
            // chosen.
            Fill_ABNUMBs01(sAANUMB01_Old);
            Set_Index(combABNUMBs01, sABNUMB01_Old);
            txtExADCNUM01.Text = sRowValue(R, "ADCNUM");
            txtExADBNUM01.Text = sRowValue(R, "ADBNUM");
            txtADTARB01.Text = sRowValue(R, "ADTARB");
            // A new record takes the session's programme code; a stored one takes its own.
            sbADCACD01.Checked = (R == null ? cls_Static.sCACODE : sRowValue(R, "ADCACD")) == sbADCACD01.ValueON;

            // identity, birth, address
            Set_Date(chkADBDAT01, dtpADBDAT01, sRowValue(R, "ADBDAT"));
            txtExADBPLA01.Text = sRowValue(R, "ADBPLA");
            txtExADIDNB01.Text = sRowValue(R, "ADIDNB");
            txtExADFMNB01.Text = sRowValue(R, "ADFMNB");
            txtExADADPR01.Text = sRowValue(R, "ADADPR");
            txtExADADDR01.Text = sRowValue(R, "ADADDR");
            txtExADCADR01.Text = sRowValue(R, "ADCADR");
            txtExADRELI01.Text = sRowValue(R, "ADRELI");
            // Areas and towns are reset to all before the province is set, so lists filtered for
            // the previous student do not linger.
            Fill_BI("");
            Fill_BH("");
            Set_Pair(combBJNUMBs01, sRowValue(R, "ADBJNB"), sRowValue(R, "ADBJNM"));
            // Areas are filtered to the stored province before the area is looked up, and towns to
            // the area before the town. Reordering these steps would search the wrong lists.
            if (sRowValue(R, "ADBJNB").Length > 0) Fill_BI(sRowValue(R, "ADBJNB"));
            Set_Pair(combBINUMBs01, sRowValue(R, "ADBINB"), sRowValue(R, "ADBINM"));
            if (sRowValue(R, "ADBINB").Length > 0) Fill_BH(sRowValue(R, "ADBINB"));
            Set_Pair(combBHNUMBs01, sRowValue(R, "ADBHNB"), sRowValue(R, "ADBHNM"));
            sBExADNLEB01.Checked = sRowValue(R, "ADNLEB") == "Y";
            // Nationality is kept as a number (ADBGNB) and a name (ADNATI), like the other pairs.
            Set_Pair(combBGNUMBs01, sRowValue(R, "ADBGNB"), sRowValue(R, "ADNATI"));
            sbADMOUBs01.Checked = sRowValue(R, "ADMOUB") == "Y";

            // school status, receipt, exemption, incoming, special status, social-affairs card
            sBExADNEWB01.Checked = R == null || sRowValue(R, "ADNEWB") == "Y";
            sBExADNPAS01.Checked = sRowValue(R, "ADNPAS") == "Y";
            chkADWARD01.Checked = sRowValue(R, "ADWARD") == "Y";
            sBoxExADRECN01.Text = sRowValue(R, "ADRECN");
            Set_Date(chkADRECD01, dtpADRECD01, sRowValue(R, "ADRECD"));
            // The stored amount is converted through cls_Static for display; a blank stays blank.
            txtADRECV01.Text = sRowValue(R, "ADRECV").Length > 0 ? cls_Static.sDecDispValue(cls_Static.decValue(sRowValue(R, "ADRECV"))) : "";
            chkADNTRE01.Checked = sRowValue(R, "ADNTRE") == "Y";
            Set_Index(combExADBNNB01, sRowValue(R, "ADBNNB"));
            txtADWARN01.Text = sRowValue(R, "ADWARN");
            txtADWARS01.Text = sRowValue(R, "ADWARS");
            chkADWAKH01.Checked = sRowValue(R, "ADWAKH") == "Y";
            txtADWATP01.Text = sRowValue(R, "ADWATP");
            // A non-empty card number is what marks a social-affairs student.
            chkADSHOU.Checked = sRowValue(R, "ADSHOU").Length > 0;
            txtExADSHOU.Text = sRowValue(R, "ADSHOU");
            txtADFARD01.Text = sRowValue(R, "ADFARD");
            Set_Date(chkADSHON, dtpADSHON, sRowValue(R, "ADSHON"));

            // guardian and mother
            txtExADDENM01.Text = sRowValue(R, "ADDENM");
            txtExADDERE01.Text = sRowValue(R, "ADDERE");
            Set_Pair(combBKNUMBs01, sRowValue(R, "ADBKNB"), sRowValue(R, "ADBKNM"));
            mskADDEAD01.Text = sRowValue(R, "ADDEAD");
            txtExADDEED01.Text = sRowValue(R, "ADDEED");
            txtExADMONM01.Text = sRowValue(R, "ADMONM");
            Set_Pair(combBKNUMBs01_M, sRowValue(R, "ADBKN2"), sRowValue(R, "ADBKM2"));
            txtExADMOED01.Text = sRowValue(R, "ADMOED");
            mskADMOTE01.Text = sRowValue(R, "ADMOTE");
            // The guardian option follows the stored relation text: father, mother or anything
            // else. Checking a radio here runs Set_Guardian, which keeps the stored texts because
            // bNACT00 is still raised.
            if (sRowValue(R, "ADDERE") == "الأب") rbADFATH01.Checked = true;
            else if (sRowValue(R, "ADDERE") == "الأم") rbADMONM01.Checked = true;
            else rbDepOther.Checked = true;

            // previous school
            txtExADLNUM01.Text = sRowValue(R, "ADLNUM");
            // Free text: any value is kept, even one missing from the class names.
            combADLCLS01.Text = sRowValue(R, "ADLCLS");
            txtExADLFAV01.Text = sRowValue(R, "ADLFAV");
            txtExADLRES01.Text = sRowValue(R, "ADLRES");
            Set_Index(combBLNUMBs01, sRowValue(R, "ADBLNB"));
            // A previous school whose number is not in the list still shows its stored name as
            // typed text.
            if (combBLNUMBs01.SelectedIndex < 0) combBLNUMBs01.Text = sRowValue(R, "ADBLNM");
            txtExADBLNU01.Text = sRowValue(R, "ADBLNU");
            txtADBLAD01.Text = sRowValue(R, "ADBLAD");
            // "2" and "3" pick their options; any other value, blank included, picks the first.
            rbADSCHT01_02.Checked = sRowValue(R, "ADSCHT") == "2";
            rbADSCHT01_03.Checked = sRowValue(R, "ADSCHT") == "3";
            rbADSCHT01_01.Checked = !rbADSCHT01_02.Checked && !rbADSCHT01_03.Checked;

            // certificates, nomination, leaving
            txtADCENU01.Text = sRowValue(R, "ADCENU"); txtADCEYR01.Text = sRowValue(R, "ADCEYR"); txtADCEDA01.Text = sRowValue(R, "ADCEDA"); txtADSHAM01.Text = sRowValue(R, "ADSHAM");
            txtADCEN201.Text = sRowValue(R, "ADCEN2"); txtADCYY201.Text = sRowValue(R, "ADCYY2"); txtADCED201.Text = sRowValue(R, "ADCED2"); txtADSHA201.Text = sRowValue(R, "ADSHA2");
            txtADCEHN01.Text = sRowValue(R, "ADCEHN"); txtADCEHY01.Text = sRowValue(R, "ADCEHY"); txtADCEHD01.Text = sRowValue(R, "ADCEHD"); combADCEHR01.Text = sRowValue(R, "ADCEHR"); txtADCEHM01.Text = sRowValue(R, "ADCEHM");
            txtADCHN201.Text = sRowValue(R, "ADCHN2"); txtADCHY201.Text = sRowValue(R, "ADCHY2"); txtADCHD201.Text = sRowValue(R, "ADCHD2"); combADCHR201.Text = sRowValue(R, "ADCHR2"); txtADCHM201.Text = sRowValue(R, "ADCHM2");
            txtExADCETA01.Text = sRowValue(R, "ADCETA"); txtExADCEY201.Text = sRowValue(R, "ADCEY2"); txtExADCEY301.Text = sRowValue(R, "ADCEY3");
            txtExADIFAN01.Text = sRowValue(R, "ADIFAN"); txtExADIFAY01.Text = sRowValue(R, "ADIFAY"); txtExADTNUM01.Text = sRowValue(R, "ADTNUM");
            chkADQUIT01.Checked = sRowValue(R, "ADQUIT") == "Y";
            Set_Date(chkADQDAT01, dtpADQDAT01, sRowValue(R, "ADQDAT"));
            bNACT00 = false;

            // the parts each box turns on or off
            chkADGEND01_CheckedChanged(null, null);
            sBExADGEND01_CheckChanged(null, null);
            sBExADNLEB01_CheckChanged(null, null);
            chkADBDAT01_CheckedChanged(null, null);
            chkADWARD01_CheckedChanged(null, null);
            chkADRECD01_CheckedChanged(null, null);
            chkADNTRE01_CheckedChanged(null, null);
            chkADWAKH01_CheckedChanged(null, null);
            chkADSHOU_CheckedChanged(null, null);
            chkADSHON_CheckedChanged(null, null);
            chkADQUIT01_CheckedChanged(null, null);
            // With bNACT00 lowered, a father or mother guardian has the guardian name rebuilt from
            // the record's current name fields.
            Set_Guardian();
            // Shows the count for the class and section just set.
            Show_Count01();
        }
        /// <summary>The record on tbc01 as CSADPT columns and their values.</summary>
        private List<KeyValuePair<string, string>> lGet_Values01()
        {
            // The list's order becomes the column order of the INSERT or UPDATE in Save_Data01.
            List<KeyValuePair<string, string>> l = new List<KeyValuePair<string, string>>();
            // Every value is trimmed and null becomes "".
            void Add(string c, string v) { l.Add(new KeyValuePair<string, string>(c, (v ?? "").Trim())); }
            string sNB, sNM;

            // With two programmes the switch chooses sCACODE_2 when on and sCACODE_1 when off;
            // otherwise the session code is used.
            Add("ADCACD", cls_Static.bCANUMBs ? (sbADCACD01.Checked ? cls_Static.sCACODE_2 : (cls_Static.sCACODE_1 ?? "")) : cls_Static.sCACODE);
            Add("ADNAME", txtADNAME01.Text); Add("ADFATH", txtADFATH01.Text); Add("ADLAST", txtADLAST01.Text);
            // An unticked gender box stores ""; a ticked one stores the switch's ON or OFF value.
            Add("ADGEND", chkADGEND01.Checked ? (sBExADGEND01.Checked ? sBExADGEND01.ValueON : sBExADGEND01.ValueOFF) : "");
            Add("ADTELE", mskADTELE01.Text); Add("ADCELU", mskADCELU01.Text); Add("ADEMAI", txtADEMAI01.Text);
            Add("ADAANB", sValue(combAANUMBs01)); Add("ADABNB", sValue(combABNUMBs01)); Add("ADTARB", txtADTARB01.Text);

            Add("ADBDAT", sGet_Date(chkADBDAT01, dtpADBDAT01));
            Add("ADBPLA", txtExADBPLA01.Text); Add("ADIDNB", txtExADIDNB01.Text); Add("ADFMNB", txtExADFMNB01.Text);
            Add("ADADPR", txtExADADPR01.Text); Add("ADADDR", txtExADADDR01.Text); Add("ADCADR", txtExADCADR01.Text); Add("ADRELI", txtExADRELI01.Text);
            // Get_Pair gives a number only when the list's entry matches the shown text; otherwise
            // only the name is stored.
            Get_Pair(combBJNUMBs01, out sNB, out sNM); Add("ADBJNB", sNB); Add("ADBJNM", sNM);
            Get_Pair(combBINUMBs01, out sNB, out sNM); Add("ADBINB", sNB); Add("ADBINM", sNM);
            Get_Pair(combBHNUMBs01, out sNB, out sNM); Add("ADBHNB", sNB); Add("ADBHNM", sNM);
            Add("ADNLEB", sBExADNLEB01.Checked ? "Y" : "");
            // A nationality is stored only while ADNLEB is on; otherwise both number and name are
            // blanked.
            if (sBExADNLEB01.Checked) Get_Pair(combBGNUMBs01, out sNB, out sNM); else sNB = sNM = "";
            Add("ADBGNB", sNB); Add("ADNATI", sNM);
            // ADMOUB can only be "Y" together with ADNLEB.
            Add("ADMOUB", sBExADNLEB01.Checked && sbADMOUBs01.Checked ? "Y" : "");

            Add("ADNEWB", sBExADNEWB01.Checked ? "Y" : ""); Add("ADNPAS", sBExADNPAS01.Checked ? "Y" : "");
            Add("ADWARD", chkADWARD01.Checked ? "Y" : "");
            Add("ADRECN", sBoxExADRECN01.Text); Add("ADRECD", sGet_Date(chkADRECD01, dtpADRECD01));
            // The typed amount goes through cls_Static's storage conversion.
            Add("ADRECV", cls_Static.sDecStoredValue(txtADRECV01.Text));
            // The ADBNNB choice is stored only while its box is ticked.
            Add("ADNTRE", chkADNTRE01.Checked ? "Y" : ""); Add("ADBNNB", chkADNTRE01.Checked ? sValue(combExADBNNB01) : "");
            Add("ADWARN", txtADWARN01.Text); Add("ADWARS", txtADWARS01.Text);
            // Fields that depend on a box are written blank when it is unticked, so hidden old
            // values are not kept.
            Add("ADWAKH", chkADWAKH01.Checked ? "Y" : ""); Add("ADWATP", chkADWAKH01.Checked ? txtADWATP01.Text : "");
            Add("ADSHOU", chkADSHOU.Checked ? txtExADSHOU.Text : ""); Add("ADFARD", chkADSHOU.Checked ? txtADFARD01.Text : "");
            // The card date needs both the card box and its own date box.
            Add("ADSHON", chkADSHOU.Checked ? sGet_Date(chkADSHON, dtpADSHON) : "");

            Add("ADDENM", txtExADDENM01.Text); Add("ADDERE", txtExADDERE01.Text);
            Get_Pair(combBKNUMBs01, out sNB, out sNM); Add("ADBKNB", sNB); Add("ADBKNM", sNM);
            Add("ADDEAD", mskADDEAD01.Text); Add("ADDEED", txtExADDEED01.Text); Add("ADMONM", txtExADMONM01.Text);
            Get_Pair(combBKNUMBs01_M, out sNB, out sNM); Add("ADBKN2", sNB); Add("ADBKM2", sNM);
            Add("ADMOED", txtExADMOED01.Text); Add("ADMOTE", mskADMOTE01.Text);

            Add("ADLNUM", txtExADLNUM01.Text); Add("ADLCLS", combADLCLS01.Text); Add("ADLFAV", txtExADLFAV01.Text); Add("ADLRES", txtExADLRES01.Text);
            Add("ADBLNB", sValue(combBLNUMBs01)); Add("ADBLNM", combBLNUMBs01.Text); Add("ADBLNU", txtExADBLNU01.Text); Add("ADBLAD", txtADBLAD01.Text);
            // Option 3 wins over 2; with neither checked the value is "1", matching how
            // Show_Data01 reads it.
            Add("ADSCHT", rbADSCHT01_03.Checked ? "3" : rbADSCHT01_02.Checked ? "2" : "1");

            Add("ADCENU", txtADCENU01.Text); Add("ADCEYR", txtADCEYR01.Text); Add("ADCEDA", txtADCEDA01.Text); Add("ADSHAM", txtADSHAM01.Text);
            Add("ADCEN2", txtADCEN201.Text); Add("ADCYY2", txtADCYY201.Text); Add("ADCED2", txtADCED201.Text); Add("ADSHA2", txtADSHA201.Text);
            Add("ADCEHN", txtADCEHN01.Text); Add("ADCEHY", txtADCEHY01.Text); Add("ADCEHD", txtADCEHD01.Text); Add("ADCEHR", combADCEHR01.Text); Add("ADCEHM", txtADCEHM01.Text);
            Add("ADCHN2", txtADCHN201.Text); Add("ADCHY2", txtADCHY201.Text); Add("ADCHD2", txtADCHD201.Text); Add("ADCHR2", combADCHR201.Text); Add("ADCHM2", txtADCHM201.Text);
            Add("ADCETA", txtExADCETA01.Text); Add("ADCEY2", txtExADCEY201.Text); Add("ADCEY3", txtExADCEY301.Text);
            Add("ADIFAN", txtExADIFAN01.Text); Add("ADIFAY", txtExADIFAY01.Text); Add("ADTNUM", txtExADTNUM01.Text);
            // A leaving date is stored only for a student marked as left.
            Add("ADQUIT", chkADQUIT01.Checked ? "Y" : ""); Add("ADQDAT", chkADQUIT01.Checked ? sGet_Date(chkADQDAT01, dtpADQDAT01) : "");
            return l;
        }

        //======================= save, delete
        private void butSave01_Click(object sender, EventArgs e)
        {
            // On the poorest-families page the same button saves the ticks instead.
            if (tbc.SelectedTab == tbc02)
            {
                Save_ADPOFA();
                return;
            }
            // Nothing is written without a name, a class and a section.
            if (!bOK01()) return;
            Save_Data01();
            // class numbers follow the names, in the new section and in the one left
            string sAANUMB = sValue(combAANUMBs01), sABNUMB = sValue(combABNUMBs01);
            // Runs for the section the student is now in, new or not.
            cls_Static.Renumbers(sAANUMB, sABNUMB);
            // Moving from section 1 to section 2 of the same class renumbers both. A new student
            // has an empty old class and skips this step.
            if (sAANUMB01_Old.Length > 0 && (sAANUMB01_Old != sAANUMB || sABNUMB01_Old != sABNUMB))
                cls_Static.Renumbers(sAANUMB01_Old, sABNUMB01_Old);
            // The list tab refreshes and reselects the student, whose number is now in sADNUMB00.
            tbc.SelectedTab = tbc00;
        }
        // a name, a class and a section are required
        private bool bOK01()
        {
            if (txtADNAME01.Text.Trim().Length == 0)
            {
                MessageBox.Show("الرجاء ادخال اسم التلميذ");
                txtADNAME01.Focus();
                return false;
            }
            if (sValue(combAANUMBs01).Length == 0)
            {
                MessageBox.Show("الرجاء اختيار الصف");
                combAANUMBs01.Focus();
                return false;
            }
            if (sValue(combABNUMBs01).Length == 0)
            {
                MessageBox.Show("الرجاء اختيار الشعبة");
                combABNUMBs01.Focus();
                return false;
            }
            return true;
        }
        private void Save_Data01()
        {
            List<KeyValuePair<string, string>> lValues = lGet_Values01();
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            // Today's date as eight digits stamps creation or update.
            string sDate = DateTime.Now.ToString("yyyyMMdd");
            // An empty number means the record has never been saved.
            if (sADNUMB00.Length == 0)
            {
                // the next number of the year, ten digits
                CMD00.CommandText = "SELECT TOP 1 ADNUMB FROM CSADPT WHERE ADBANB=@BANUMB ORDER BY ADNUMB DESC";
                object oLast = CMD00.ExecuteScalar();
                // The highest number of the school, read through cls_Static.iValue, plus one, in
                // ten digits: a last number read as 123 gives "0000000124".
                sADNUMB00 = (cls_Static.iValue(oLast == null ? "" : oLast.ToString()) + 1).ToString("0000000000");
                // The transaction, creator and creation date are written only on insert.
                lValues.Add(new KeyValuePair<string, string>("ADTRAN", ""));
                lValues.Add(new KeyValuePair<string, string>("ADCRTU", cls_Static.sBBUSER ?? ""));
                lValues.Add(new KeyValuePair<string, string>("ADCRTD", sDate));
                string sCols = "ADBANB,ADNUMB", sPars = "@BANUMB,@ADNUMB";
                // The column and parameter lists are built from the same keys, so each column gets
                // its @ parameter.
                foreach (KeyValuePair<string, string> kv in lValues) { sCols += "," + kv.Key; sPars += ",@" + kv.Key; }
                CMD00.CommandText = "INSERT INTO CSADPT (" + sCols + ") VALUES (" + sPars + ")";
            }
            else
            {
                // The updating user and date replace nothing else; creation stamps stay.
                lValues.Add(new KeyValuePair<string, string>("ADUPDU", cls_Static.sBBUSER ?? ""));
                lValues.Add(new KeyValuePair<string, string>("ADUPDD", sDate));
                string sSet = "";
                foreach (KeyValuePair<string, string> kv in lValues) sSet += (sSet.Length > 0 ? "," : "") + kv.Key + "=@" + kv.Key;
                // Every column in the list is overwritten from the screen.
                CMD00.CommandText = "UPDATE CSADPT SET " + sSet + " WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
            }
            // Added after the branch because the insert branch only decides the number there.
            CMD00.Parameters.AddWithValue("@ADNUMB", sADNUMB00);
            foreach (KeyValuePair<string, string> kv in lValues) CMD00.Parameters.AddWithValue("@" + kv.Key, kv.Value);
            // From here sADNUMB00 holds the new number, so a later save updates instead of
            // inserting.
            CMD00.ExecuteNonQuery();
            CMD00.Dispose();
            CN00.Dispose();
        }
        private void butDel01_Click(object sender, EventArgs e)
        {
            // Only a saved student on the record tab can be deleted.
            if (tbc.SelectedTab != tbc01 || sADNUMB00.Length == 0) return;
            if (MessageBox.Show("متأكد من امحاء هذا التلميذ ؟", "إمحاء تلميذ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // the student and what the year keeps under his number (marks, behaviour), so that a
            // later student given the same number starts clean
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@ADNUMB", sADNUMB00);
            foreach (string sT in new string[] { "AD:ADNUMB", "AG:AGADNB", "AI:AIADNB", "AM:AMADNB", "AN:ANADNB", "AO:AOADNB" })
            {
                // Each entry names a table and its student column: "AG:AGADNB" gives DELETE FROM
                // CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB.
                CMD00.CommandText = "DELETE FROM CS" + sT.Substring(0, 2) + "PT WHERE " + sT.Substring(0, 2) + "BANB=@BANUMB AND " + sT.Substring(3) + "=@ADNUMB";
                CMD00.ExecuteNonQuery();
            }
            CMD00.Dispose();
            CN00.Dispose();
            // The section he was in closes the gap in its class numbers.
            if (sAANUMB01_Old.Length > 0) cls_Static.Renumbers(sAANUMB01_Old, sABNUMB01_Old);
            // Cleared so the refreshed list reselects nothing and delete stays off.
            sADNUMB00 = "";
            tbc.SelectedTab = tbc00;
        }

        //======================= class and section of the record
        private void Fill_ABNUMBs01(string psAANUMB)
        {
            // @P carries the class; an empty class returns no sections.
            Fill_Comb(combABNUMBs01, "SELECT RTRIM(ABNAME) AS F00,RTRIM(ACABNB) AS F01 FROM CSACPT LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                                   + "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB=@P ORDER BY ACABNB", psAANUMB);
        }
        private void combAANUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            // The read-only class box follows the list.
            txtADCLAS01.Text = combAANUMBs01.Text;
            // Bind leaves the new section list with nothing chosen, so a section must be picked
            // again.
            Fill_ABNUMBs01(sValue(combAANUMBs01));
            Show_Count01();
        }
        private void combABNUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Show_Count01();
        }
        // students of the chosen class and section who have not left
        private void Show_Count01()
        {
            // Cleared first, so a missing class or section leaves it blank.
            txtExCnt01.Text = "";
            if (sValue(combAANUMBs01).Length == 0 || sValue(combABNUMBs01).Length == 0) return;
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // Students marked as left are not counted.
            CMD00.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y'";
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            CMD00.Parameters.AddWithValue("@AANUMB", sValue(combAANUMBs01));
            CMD00.Parameters.AddWithValue("@ABNUMB", sValue(combABNUMBs01));
            txtExCnt01.Text = ((int)CMD00.ExecuteScalar()).ToString();
            CMD00.Dispose();
            CN00.Dispose();
        }

        //======================= look-up lists
        // loads the look-up lists the first time a record is shown
        private void tb01_LayOut()
        {
            // Raised first so that no later call loads the lists again.
            bTL01 = true;
            Fill_Comb(combBGNUMBs01, "SELECT RTRIM(BGNAME) AS F00,RTRIM(BGNUMB) AS F01 FROM CSBGPT ORDER BY BGNAME", null);
            Fill_Comb(combBJNUMBs01, "SELECT RTRIM(BJNAME) AS F00,RTRIM(BJNUMB) AS F01 FROM CSBJPT ORDER BY BJNAME", null);
            Fill_BK();
            Fill_BL();
            // Ordered by number rather than name.
            Fill_Comb(combExADBNNB01, "SELECT RTRIM(BNNAME) AS F00,RTRIM(BNNUMB) AS F01 FROM CSBNPT ORDER BY BNNUMB", null);
            combADLCLS01.Items.Clear();
            foreach (DataRow DR in DT00_AANUMBs.Rows)
            {
                string s = DR["F00"].ToString();
                // The rank prefix is dropped: " 2 - name" becomes "name". Only the text up to the
                // first dash is removed.
                combADLCLS01.Items.Add(s.Substring(s.IndexOf('-') + 1).Trim());
            }
        }
        private void Fill_Comb(ComboBox pComb, string psSQL, string psP)
        {
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            CMD00.CommandText = psSQL;
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // All three parameters are always sent; queries that use none of them still run, and a
            // null @P becomes "".
            CMD00.Parameters.AddWithValue("@P", psP ?? "");
            SqlDataAdapter DA00 = new SqlDataAdapter(CMD00);
            DataTable DT = new DataTable();
            DA00.Fill(DT);
            DA00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();
            // The caller's flag is restored afterwards, so binding does not fire the caller's
            // handlers and the caller's own suppression is kept.
            bool b = bNACT00;
            bNACT00 = true;
            Bind(pComb, DT);
            bNACT00 = b;
        }
        // areas of a province, towns of an area; all of them when none is chosen
        private void Fill_BI(string psBJNB)
        {
            // With no province every area is listed; otherwise only those whose BIBJNB matches.
            Fill_Comb(combBINUMBs01, "SELECT RTRIM(BINAME) AS F00,RTRIM(BINUMB) AS F01 FROM CSBIPT"
                                   + (psBJNB.Length > 0 ? " WHERE BIBJNB=@P" : "") + " ORDER BY BINAME", psBJNB);
        }
        private void Fill_BH(string psBINB)
        {
            Fill_Comb(combBHNUMBs01, "SELECT RTRIM(BHNAME) AS F00,RTRIM(BHNUMB) AS F01 FROM CSBHPT"
                                   + (psBINB.Length > 0 ? " WHERE BHBINB=@P" : "") + " ORDER BY BHNAME", psBINB);
        }
        private void Fill_BK()
        {
            // Two lists from one table, each with its own DataTable, so their choices stay
            // independent.
            Fill_Comb(combBKNUMBs01, "SELECT RTRIM(BKNAME) AS F00,RTRIM(BKNUMB) AS F01 FROM CSBKPT ORDER BY BKNAME", null);
            Fill_Comb(combBKNUMBs01_M, "SELECT RTRIM(BKNAME) AS F00,RTRIM(BKNUMB) AS F01 FROM CSBKPT ORDER BY BKNAME", null);
        }
        private void Fill_BL()
        {
            // The short name is shown when one is set, else the full name, and the list is sorted
            // by that shown text.
            Fill_Comb(combBLNUMBs01, "SELECT CASE WHEN BLSHRT='' THEN RTRIM(BLNAME) ELSE RTRIM(BLSHRT) END AS F00,RTRIM(BLNUMB) AS F01 "
                                   + "FROM CSBLPT ORDER BY CASE WHEN BLSHRT='' THEN RTRIM(BLNAME) ELSE RTRIM(BLSHRT) END", null);
        }
        /// <summary>
        /// A number and name kept together (province, area, town, nationality, occupation): the list's
        /// entry when the number is in the list; otherwise the name alone, in the box shown over it.
        /// The box is shown exactly while it holds a name.
        /// </summary>
        private void Set_Pair(ComboBox pComb, string psNB, string psNM)
        {
            // The combo must be a key of dPairs.
            TextBox txt = dPairs[pComb];
            Set_Index(pComb, psNB);
            // A number in the list selects it and empties the box. A missing number, say "" with
            // the name "X", leaves nothing selected and shows "X" over the list.
            txt.Text = pComb.SelectedIndex < 0 ? psNM : "";
            txt.Visible = txt.Text.Length > 0;
        }
        private void Get_Pair(ComboBox pComb, out string psNB, out string psNM)
        {
            TextBox txt = dPairs[pComb];
            // The number stays blank unless a list entry is proven to match.
            psNB = "";
            // A visible name box takes priority over the list.
            if (txt.Text.Trim().Length > 0) psNM = txt.Text.Trim();
            else
            {
                psNM = pComb.Text.Trim();
                DataRowView DRV = pComb.SelectedItem as DataRowView;
                // If the user typed over a selected entry, the texts differ and only the typed
                // name is returned.
                if (DRV != null && DRV["F00"].ToString().Trim() == psNM) psNB = DRV["F01"].ToString().Trim();
            }
        }
        // a name picked from the list replaces the name shown over it
        private void comb_PairChanged(object sender, EventArgs e)
        {
            // Ignored while code sets lists, and when nothing is selected, such as right after
            // Bind.
            if (bNACT00 || ((ComboBox)sender).SelectedIndex < 0) return;
            dPairs[(ComboBox)sender].Text = "";
            dPairs[(ComboBox)sender].Visible = false;
        }
        private void combBGNUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            comb_PairChanged(sender, e);
        }
        private void combBJNUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            comb_PairChanged(sender, e);
            // Areas follow the new province, and towns go back to all.
            Fill_BI(sValue(combBJNUMBs01));
            Fill_BH("");
        }
        private void combBINUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            comb_PairChanged(sender, e);
            // Towns follow the chosen area.
            Fill_BH(sValue(combBINUMBs01));
        }
        // a right click on a list, or on the name over it, opens its menu
        private void Show_Menu(ContextMenuStrip pMenu, object sender, MouseEventArgs e)
        {
            // Opens the menu at the click point on the control that was clicked.
            if (e.Button == MouseButtons.Right) pMenu.Show((Control)sender, e.Location);
        }
        private void combBGNUMBs01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BGNUMBs, sender, e); }
        private void txtADNATI01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BGNUMBs, sender, e); }
        private void combBJNUMBs01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BJNUMBs, sender, e); }
        private void txtADBJNM01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BJNUMBs, sender, e); }
        private void combBINUMBs01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BINUMBs, sender, e); }
        private void txtADBINM01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BINUMBs, sender, e); }
        private void combBHNUMBs01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BHNUMBs, sender, e); }
        private void txtADBHNM01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BHNUMBs, sender, e); }
        private void combBKNUMBs01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BKNUMBs, sender, e); }
        private void txtADBKNM01_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BKNUMBs, sender, e); }
        private void combBKNUMBs01_M_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BKNUMBs_M, sender, e); }
        private void txtADBKM201_MouseDown(object sender, MouseEventArgs e) { Show_Menu(cMenu01_BKNUMBs_M, sender, e); }

        // "Show Combo": the list again in place of the name over it, the name kept as its text
        private void Show_Combo(ComboBox pComb)
        {
            TextBox txt = dPairs[pComb];
            // The name becomes the list's own typed text with no entry chosen, so Get_Pair returns
            // it with a blank number until an entry is picked.
            if (txt.Text.Length > 0) { pComb.SelectedIndex = -1; pComb.Text = txt.Text; }
            txt.Text = "";
            txt.Visible = false;
            // Leaves the user in the list to pick or type.
            pComb.Focus();
        }
        private void cMenu01_BGNUMBsShowCombo_Click(object sender, EventArgs e) { Show_Combo(combBGNUMBs01); }
        private void cMenu01_BJNUMBsShowCombo_Click(object sender, EventArgs e) { Show_Combo(combBJNUMBs01); }
        private void cMenu01_BINUMBsShowCombo_Click(object sender, EventArgs e) { Show_Combo(combBINUMBs01); }
        private void cMenu01_BHNUMBsShowCombo_Click(object sender, EventArgs e) { Show_Combo(combBHNUMBs01); }
        private void cMenu01_BKNUMBsShowCombo_Click(object sender, EventArgs e) { Show_Combo(combBKNUMBs01); }
        private void cMenu01_BKNUMBs_MShowCombo_Click(object sender, EventArgs e) { Show_Combo(combBKNUMBs01_M); }

        /// <summary>
        /// "New": adds the name typed in the list (or shown over it) to the look-up table psT
        /// (CSBxPT: BxNUMB, BxNAME and the parent numbers given) under the next number; returns it.
        /// </summary>
        private string sNew_Lookup(ComboBox pComb, string psT, params string[] psParents)
        {
            TextBox txt = dPairs[pComb];
            // The box's name wins, else the list's text.
            string sName = (txt.Text.Trim().Length > 0 ? txt.Text : pComb.Text).Trim();
            // A null return tells the caller to stop without refilling anything.
            if (sName.Length == 0)
            {
                MessageBox.Show("الرجاء ادخال الاسم");
                Show_Combo(pComb);
                return null;
            }
            // "CSBGPT" gives "BG", so the columns are BGNUMB and BGNAME.
            string sP = psT.Substring(2, 2);
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            CMD00.CommandText = "SELECT TOP 1 " + sP + "NUMB FROM " + psT + " ORDER BY " + sP + "NUMB DESC";
            object oLast = CMD00.ExecuteScalar();
            // Same rule as a new student: last number read through cls_Static.iValue plus one, in
            // ten digits.
            string sNUMB = (cls_Static.iValue(oLast == null ? "" : oLast.ToString()) + 1).ToString("0000000000");
            string sCols = sP + "NUMB," + sP + "NAME", sPars = "@NUMB,@NAME";
            CMD00.Parameters.AddWithValue("@NUMB", sNUMB);
            CMD00.Parameters.AddWithValue("@NAME", sName);
            // Parents come as column/value pairs: "BHBINB", sBI, "BHBJNB", sBJ adds both columns.
            // An odd trailing item is ignored.
            for (int i = 0; i + 1 < psParents.Length; i += 2)
            {
                sCols += "," + psParents[i];
                sPars += ",@" + psParents[i];
                CMD00.Parameters.AddWithValue("@" + psParents[i], psParents[i + 1]);
            }
            CMD00.CommandText = "INSERT INTO " + psT + " (" + sCols + ") VALUES (" + sPars + ")";
            CMD00.ExecuteNonQuery();
            CMD00.Dispose();
            CN00.Dispose();
            // Left in the box so Select_New can pass the name to Set_Pair, which clears the box
            // once the new number is found in the refilled list.
            txt.Text = sName;
            return sNUMB;
        }
        // selects the new entry once its list is refilled
        private void Select_New(ComboBox pComb, string psNUMB)
        {
            // Set_Pair here must not fire the lists' handlers, which would refill dependent lists.
            bNACT00 = true;
            Set_Pair(pComb, psNUMB, dPairs[pComb].Text);
            bNACT00 = false;
        }
        private void cMenu01_BGNUMBsNew_Click(object sender, EventArgs e)
        {
            string s = sNew_Lookup(combBGNUMBs01, "CSBGPT");
            if (s == null) return;
            // Refilled so the new entry is in the list before it is selected.
            Fill_Comb(combBGNUMBs01, "SELECT RTRIM(BGNAME) AS F00,RTRIM(BGNUMB) AS F01 FROM CSBGPT ORDER BY BGNAME", null);
            Select_New(combBGNUMBs01, s);
        }
        private void cMenu01_BJNUMBsNew_Click(object sender, EventArgs e)
        {
            string s = sNew_Lookup(combBJNUMBs01, "CSBJPT");
            if (s == null) return;
            Fill_Comb(combBJNUMBs01, "SELECT RTRIM(BJNAME) AS F00,RTRIM(BJNUMB) AS F01 FROM CSBJPT ORDER BY BJNAME", null);
            Select_New(combBJNUMBs01, s);
            // The new province has no areas yet; towns go back to all.
            Fill_BI(s);
            Fill_BH("");
        }
        private void cMenu01_BINUMBsNew_Click(object sender, EventArgs e)
        {
            string sBJ, sNM;
            // The area's province is the record's current one; a province known only by name gives
            // a blank parent.
            Get_Pair(combBJNUMBs01, out sBJ, out sNM);
            string s = sNew_Lookup(combBINUMBs01, "CSBIPT", "BIBJNB", sBJ);
            if (s == null) return;
            // Areas of that province, or all areas when it is blank.
            Fill_BI(sBJ);
            Select_New(combBINUMBs01, s);
            // The new area has no towns yet.
            Fill_BH(s);
        }
        private void cMenu01_BHNUMBsNew_Click(object sender, EventArgs e)
        {
            string sBJ, sBI, sNM;
            Get_Pair(combBJNUMBs01, out sBJ, out sNM);
            Get_Pair(combBINUMBs01, out sBI, out sNM);
            // A new town is stored under both its area and its province.
            string s = sNew_Lookup(combBHNUMBs01, "CSBHPT", "BHBINB", sBI, "BHBJNB", sBJ);
            if (s == null) return;
            Fill_BH(sBI);
            Select_New(combBHNUMBs01, s);
        }
        private void cMenu01_BKNUMBsNew_Click(object sender, EventArgs e)
        {
            New_BK(combBKNUMBs01, combBKNUMBs01_M);
        }
        private void cMenu01_BKNUMBs_MNew_Click(object sender, EventArgs e)
        {
            New_BK(combBKNUMBs01_M, combBKNUMBs01);
        }
        // both occupation lists read CSBKPT: the other one keeps its choice
        private void New_BK(ComboBox pComb, ComboBox pOther)
        {
            string sNB, sNM;
            // Read before Fill_BK rebinds both lists, which clears the other list's choice too.
            Get_Pair(pOther, out sNB, out sNM);
            string s = sNew_Lookup(pComb, "CSBKPT");
            if (s == null) return;
            Fill_BK();
            Select_New(pComb, s);
            bNACT00 = true;
            // The other occupation is put back without firing its handler.
            Set_Pair(pOther, sNB, sNM);
            bNACT00 = false;
        }

        //======================= previous school
        private void butADLSNM01_Help_Click(object sender, EventArgs e)
        {
            frmADLSNM_Help fHelp = new frmADLSNM_Help();
            // Only an OK with a chosen school number changes anything.
            if (fHelp.ShowDialog() == DialogResult.OK && fHelp.sALNUMB00_Sel != null)
            {
                // Refilled so the list reflects CSBLPT as it is now before the school is looked
                // up.
                Fill_BL();
                combBLNUMBs01.SelectedIndex = iFind(combBLNUMBs01, fHelp.sALNUMB00_Sel);
                // Fills the school number and address for the chosen school.
                combBLNUMBs01_SelectedValueChanged(null, null);
            }
            // The dialog is disposed whatever its result.
            fHelp.Dispose();
        }
        private void combBLNUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            string sBLNUMB = sValue(combBLNUMBs01);
            // A cleared list changes nothing else.
            if (sBLNUMB.Length > 0) Show_School("BLNUMB", sBLNUMB);
        }
        // Enter in the school number finds the school of that number
        private void txtADBLNU01_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter in a non-empty box looks the school up.
            if (e.KeyChar != 13 || txtExADBLNU01.Text.Trim().Length == 0) return;
            // Stops the Enter key from reaching the box.
            e.Handled = true;
            Show_School("BLSCHN", txtExADBLNU01.Text.Trim());
        }
        private void Show_School(string psCol, string psValue)
        {
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // Finds the school by its list number (BLNUMB) or by its school number (BLSCHN); only
            // the first match is used.
            CMD00.CommandText = "SELECT BLNUMB,BLSCHN,BLADDR FROM CSBLPT WHERE " + psCol + "=@VALUE";
            CMD00.Parameters.AddWithValue("@VALUE", psValue);
            SqlDataReader DR00 = CMD00.ExecuteReader();
            if (DR00.Read())
            {
                // Selecting the school must not run combBLNUMBs01_SelectedValueChanged, which
                // would query again.
                bNACT00 = true;
                combBLNUMBs01.SelectedIndex = iFind(combBLNUMBs01, DR00.GetValue(DR00.GetOrdinal("BLNUMB")).ToString().Trim());
                bNACT00 = false;
                // Without a match the boxes keep what they had.
                txtExADBLNU01.Text = DR00.GetValue(DR00.GetOrdinal("BLSCHN")).ToString().Trim();
                txtADBLAD01.Text = DR00.GetValue(DR00.GetOrdinal("BLADDR")).ToString().Trim();
            }
            DR00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();
        }

        //======================= what a box turns on or off
        private void chkADGEND01_CheckedChanged(object sender, EventArgs e)
        {
            // The gender switch can be set only while a gender is being recorded.
            sBExADGEND01.Enabled = chkADGEND01.Checked;
        }
        // the school-status switches speak of a girl or a boy
        private void sBExADGEND01_CheckChanged(object sender, cs_UserControls.CheckChangedEventArgs e)
        {
            // When the switch is on, the status switches use the feminine forms.
            bool bF = sBExADGEND01.Checked;
            sBExADNEWB01.TextON = bF ? "جديدة" : "جديد";
            sBExADNEWB01.TextOFF = bF ? "قديمة" : "قديم";
            sBExADNPAS01.TextON = bF ? "معيدة" : "معيد";
            sBExADNPAS01.TextOFF = bF ? "مرفعة" : "مرفع";
        }
        private void sBExADNLEB01_CheckChanged(object sender, cs_UserControls.CheckChangedEventArgs e)
        {
            // The nationality panel is shown only while ADNLEB is on.
            panADNATI01.Visible = sBExADNLEB01.Checked;
        }
        private void chkADBDAT01_CheckedChanged(object sender, EventArgs e) { dtpADBDAT01.Enabled = chkADBDAT01.Checked; }
        private void chkADRECD01_CheckedChanged(object sender, EventArgs e) { dtpADRECD01.Enabled = chkADRECD01.Checked; }
        private void chkADSHON_CheckedChanged(object sender, EventArgs e) { dtpADSHON.Enabled = chkADSHON.Checked; }
        private void chkADQDAT01_CheckedChanged(object sender, EventArgs e) { dtpADQDAT01.Enabled = chkADQDAT01.Checked; }
        private void chkADQUIT01_CheckedChanged(object sender, EventArgs e)
        {
            // The leaving-date box is usable only for a student marked as left.
            chkADQDAT01.Enabled = chkADQUIT01.Checked;
            // Unticking "left" also unticks its date.
            if (!chkADQUIT01.Checked) chkADQDAT01.Checked = false;
            // Called directly because Checked=false raises no event when the box was already
            // unticked.
            chkADQDAT01_CheckedChanged(null, null);
        }
        // an incoming student shows the receipt and school he comes with
        private void chkADWARD01_CheckedChanged(object sender, EventArgs e)
        {
            tbcReg.SelectedTab = chkADWARD01.Checked ? tbcReg01 : tbcReg00;
        }
        private void chkADNTRE01_CheckedChanged(object sender, EventArgs e) { combExADBNNB01.Enabled = chkADNTRE01.Checked; }
        private void chkADWAKH01_CheckedChanged(object sender, EventArgs e) { txtADWATP01.Enabled = chkADWAKH01.Checked; }
        private void chkADSHOU_CheckedChanged(object sender, EventArgs e) { pnlADSHOU.Enabled = chkADSHOU.Checked; }

        // the guardian is the father, the mother, or someone else typed in
        private void rbADFATH01_CheckedChanged(object sender, EventArgs e) { Set_Guardian(); }
        private void rbADMONM01_CheckedChanged(object sender, EventArgs e) { Set_Guardian(); }
        private void rbDepOther_CheckedChanged(object sender, EventArgs e) { Set_Guardian(); }
        private void Set_Guardian()
        {
            // The guardian's name and relation can be typed only when "other" is chosen.
            txtExADDENM01.ReadOnly = txtExADDERE01.ReadOnly = rbADFATH01.Checked || rbADMONM01.Checked;
            // While a record is being shown, the stored texts are kept.
            if (bNACT00) return;
            if (rbADFATH01.Checked)
            {
                // The father's name and family name, trimmed: "X" and "Y" give "X Y", and a blank
                // father gives "Y".
                txtExADDENM01.Text = (txtADFATH01.Text.Trim() + " " + txtADLAST01.Text.Trim()).Trim();
                txtExADDERE01.Text = "الأب";
            }
            else if (rbADMONM01.Checked)
            {
                txtExADDENM01.Text = txtExADMONM01.Text.Trim();
                txtExADDERE01.Text = "الأم";
            }
        }

        // the next receipt number of the year
        private void sBoxExADRECN01_ButtonClick(object sender, EventArgs e)
        {
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // Receipt numbers are compared as integers, so "10" comes after "9".
            CMD00.CommandText = "SELECT TOP 1 ADRECN FROM CSADPT WHERE ADBANB=@BANUMB AND ADRECN<>'' ORDER BY CONVERT(int,ADRECN) DESC";
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            object oLast = CMD00.ExecuteScalar();
            CMD00.Dispose();
            CN00.Dispose();
            // Unlike student numbers, the receipt number is not padded.
            sBoxExADRECN01.Text = (cls_Static.iValue(oLast == null ? "" : oLast.ToString()) + 1).ToString();
        }

        //======================= keys and selection
        private void mskADCELU01_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab from the mobile box jumps to the e-mail box.
            if (e.KeyCode != Keys.Tab) return;
            txtADEMAI01.Focus();
            // Marking Tab as input keeps the form's own tab navigation from moving focus a second
            // time.
            e.IsInputKey = true;
        }
        private void dtpADBDAT01_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Tab) return;
            txtExADBPLA01.Focus();
            e.IsInputKey = true;
        }
        private void sBoxExADRECN01_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Tab) return;
            // The receipt date is skipped when it is not in use.
            if (chkADRECD01.Checked) dtpADRECD01.Focus();
            else txtADRECV01.Focus();
            e.IsInputKey = true;
        }
        // a box entered by the keyboard, or first clicked, has its whole text selected
        private void txt_Enter(object sender, EventArgs e)
        {
            // When the box is entered by a click, selecting now would be undone by the click;
            // txt_MouseUp selects instead.
            if (Control.MouseButtons != MouseButtons.None) return;
            ((TextBoxBase)sender).SelectAll();
            alreadyFocused = true;
        }
        private void txt_Leave(object sender, EventArgs e)
        {
            // Reset so the next entry by mouse selects all once more.
            alreadyFocused = false;
        }
        private void txt_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the first click after entering selects all; a drag selection or a later click
            // keeps the caret.
            if (alreadyFocused || ((TextBoxBase)sender).SelectionLength != 0) return;
            alreadyFocused = true;
            ((TextBoxBase)sender).SelectAll();
        }
        /// <summary>
        /// The masked boxes share the same select-all behaviour.
        /// </summary>
        private void msk01_Enter(object sender, EventArgs e) { txt_Enter(sender, e); }
        private void msk01_Leave(object sender, EventArgs e) { txt_Leave(sender, e); }
        private void msk01_MouseUp(object sender, MouseEventArgs e) { txt_MouseUp(sender, e); }

        //======================= poorest families (tbc02)
        private void combAANUMBs02_SelectedValueChanged(object sender, EventArgs e)
        {
            // Nothing is loaded while the list is being bound or is open.
            if (bNACT00 || bDropDown00) return;
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // Every section of the class, leaving out students who have left.
            CMD00.CommandText = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADNUMB AS F01,ADPOFA FROM CSADPT "
                              + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADQUIT<>'Y' "
                              + "ORDER BY ADABNB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            CMD00.Parameters.AddWithValue("@AANUMB", sValue(combAANUMBs02));
            SqlDataAdapter DA00 = new SqlDataAdapter(CMD00);
            DataTable DT = new DataTable();
            DA00.Fill(DT);
            DA00.Dispose();
            CMD00.Dispose();
            CN00.Dispose();
            // Member names are set before the source so the first binding already shows names.
            chklstADPOFA.DisplayMember = "F00";
            chklstADPOFA.ValueMember = "F01";
            chklstADPOFA.DataSource = DT;
            // The list keeps the table's row order, so item i carries row i's stored tick.
            for (int i = 0; i < DT.Rows.Count; i++)
                chklstADPOFA.SetItemChecked(i, DT.Rows[i]["ADPOFA"].ToString().Trim() == "Y");
        }
        private void chkBoxADPOFA_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or unticks every student; nothing is written until save.
            for (int i = 0; i < chklstADPOFA.Items.Count; i++) chklstADPOFA.SetItemChecked(i, chkBoxADPOFA.Checked);
        }
        private void Save_ADPOFA()
        {
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            // One command is reused, with the two value parameters changed for each student.
            CMD00.CommandText = "UPDATE CSADPT SET ADPOFA=@POFA WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
            CMD00.Parameters.AddWithValue("@POFA", "");
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@ADNUMB", "");
            for (int i = 0; i < chklstADPOFA.Items.Count; i++)
            {
                // An unticked student is written "", so unticking clears a stored "Y". Every
                // student in the list is written, changed or not.
                CMD00.Parameters["@POFA"].Value = chklstADPOFA.GetItemChecked(i) ? "Y" : "";
                // F01 holds ADNUMB.
                CMD00.Parameters["@ADNUMB"].Value = ((DataRowView)chklstADPOFA.Items[i])["F01"].ToString();
                CMD00.ExecuteNonQuery();
            }
            CMD00.Dispose();
            CN00.Dispose();
            MessageBox.Show("تم الحفظ");
        }

        //======================= prints
        /// <summary>
        /// The record register of the class chosen on the list (of its section, or of all of them):
        /// one row per student with his year marks by course (AGS12A), average, rank and result.
        /// Format 01 starts each section on its own sheet (sH_00 carries the section), format 02
        /// keeps them together.
        /// </summary>
        private void butRecordID00_Click(object sender, EventArgs e)
        {
            // Class and section come from the list tab's filters; a blank section takes the whole
            // class.
            string sAANUMB = sValue(combAANUMBs00), sABNUMB = sGet_Grp00();
            if (sAANUMB.Length == 0)
            {
                MessageBox.Show("الرجاء اختيار الصف");
                return;
            }
            SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
            CN00.Open();
            SqlCommand CMD00 = CN00.CreateCommand();
            CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            CMD00.Parameters.AddWithValue("@AANUMB", sAANUMB);
            CMD00.Parameters.AddWithValue("@ABNUMB", sABNUMB);
            DataTable DTC = new DataTable(), DTS = new DataTable(), DTM = new DataTable();
            // Courses of the class in AFPRIO order, with their maximum mark AFMXMA.
            CMD00.CommandText = "SELECT AFAENB,AFMXMA,RTRIM(AENAME) AS AENAME FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB "
                              + "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB ORDER BY AFPRIO";
            // The adapter runs the command text as it stands, so each fill must come before the
            // next CommandText.
            new SqlDataAdapter(CMD00).Fill(DTC);
            CMD00.CommandText = "SELECT ADNUMB,ADCNUM,ADNAME,ADFATH,ADLAST,ADBNUM,ADBDAT,ADGEND,ADABNB,RTRIM(AANAMA) AS AANAMA,RTRIM(ABNAME) AS ABNAME "
                              + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                              + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADQUIT<>'Y' "
                              + (sABNUMB.Length > 0 ? "AND ADABNB=@ABNUMB " : "")
                              + "ORDER BY ADABNB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            new SqlDataAdapter(CMD00).Fill(DTS);
            // AGS12A marks of every student of the class, filtered per student and course below.
            CMD00.CommandText = "SELECT AGADNB,AGAENB,AGS12A FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB "
                              + "WHERE AGBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB";
            new SqlDataAdapter(CMD00).Fill(DTM);
            CMD00.Dispose();
            CN00.Dispose();
            // An empty class prints nothing.
            if (DTS.Rows.Count == 0)
            {
                MessageBox.Show("لا يوجد تلاميذ");
                return;
            }

            // The cursor shows work while marks and ranks are computed.
            this.Cursor = Cursors.WaitCursor;
            // Passed to cls_Static.sGet_Result with each average and gender.
            string sPass = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, sAANUMB);
            Dictionary<string, cls_Students_Rank> dRanks = new Dictionary<string, cls_Students_Rank>();
            cls_Records oRec = new cls_Records();
            cls_Records_Sub oRecSub = new cls_Records_Sub();
            foreach (DataRow DR in DTS.Rows)
            {
                string sADNUMB = sRowValue(DR, "ADNUMB"), sGrp = sRowValue(DR, "ADABNB"), sBDAT = sRowValue(DR, "ADBDAT");
                // Ranking is computed once per section and cached by section number.
                if (!dRanks.ContainsKey(sGrp)) dRanks[sGrp] = cls_Static.cGet_Students_Rank(sAANUMB, sGrp, "AGS12A");
                // oRec holds one header row per student (DataSet1); oRecSub holds the detail rows
                // (DataSet2).
                oRec.Add(new cls_Records_H { sADNUMB = sADNUMB });

                cls_Records_H_Sub H = new cls_Records_H_Sub();
                H.sADNUMB = sADNUMB;
                H.sADCNUM = sRowValue(DR, "ADCNUM");
                // A blank father's name leaves a double space, which is collapsed: "A" + " " + ""
                // + " " + "B" becomes "A B".
                H.sADNAME = (sRowValue(DR, "ADNAME") + " " + sRowValue(DR, "ADFATH") + " " + sRowValue(DR, "ADLAST")).Replace("  ", " ").Trim();
                H.sADBNUM = sRowValue(DR, "ADBNUM");
                // "20100315" becomes "2010/03/15"; anything not eight characters long is left
                // blank.
                H.sADBDATE = sBDAT.Length == 8 ? sBDAT.Substring(0, 4) + "/" + sBDAT.Substring(4, 2) + "/" + sBDAT.Substring(6, 2) : "";
                H.sH_00 = sRowValue(DR, "AANAMA") + (rdID_Format01_00.Checked ? " - " + sRowValue(DR, "ABNAME") : "");
                H.sH_01 = cls_Static.sSchool_Year;
                // At most 22 courses fit the register's properties sM_00..sM_21.
                for (int k = 0; k < DTC.Rows.Count && k < 22; k++)
                {
                    // The filter picks this student's mark in this course.
                    DataRow[] aDR = DTM.Select("AGADNB='" + sADNUMB + "' AND AGAENB='" + sRowValue(DTC.Rows[k], "AFAENB") + "'");
                    // A missing mark prints blank.
                    string sMark = aDR.Length > 0 ? cls_Static.sMarkPrintValue(aDR[0]["AGS12A"].ToString()) : "";
                    // k 3 sets sM_03; a name missing from cls_Records_H_Sub would make GetProperty
                    // return null and this line throw.
                    typeof(cls_Records_H_Sub).GetProperty("sM_" + k.ToString("00")).SetValue(H, sMark, null);
                    // The cell colour comes from the mark and the course's maximum.
                    typeof(cls_Records_H_Sub).GetProperty("sM_" + k.ToString("00") + "_C")
                        .SetValue(H, cls_Static.sGet_MarkBackColor(sMark, sRowValue(DTC.Rows[k], "AFMXMA")), null);
                }
                // The average is read again per student through cls_Static.
                H.sAvr20 = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS12A");
                // The rank within his section's cached ranking, given his gender.
                H.sRank = dRanks[sGrp].sGet_Student_Rank(sADNUMB, sRowValue(DR, "ADGEND"));
                H.sResult = cls_Static.sGet_Result(H.sAvr20, sRowValue(DR, "ADGEND"), sPass);
                oRecSub.Add(H);
            }

            List<ReportParameter> lParams = new List<ReportParameter>();
            lParams.Add(new ReportParameter("psSchoolName", cls_Static.sSchool_Name));
            lParams.Add(new ReportParameter("psSchYear", cls_Static.sSchool_Year));
            lParams.Add(new ReportParameter("psTitle", butRecordID00.Text));
            lParams.Add(new ReportParameter("pb2StudentsOn1Page", cls_Static.bEn_Rec_2StudentsOn1Page.ToString()));
            lParams.Add(new ReportParameter("pbCoursesClassification", cls_Static.bPri_Rec_CoursesClassification.ToString()));
            // Course headers psM_00..psM_21, blank past the class's course count.
            for (int k = 0; k < 22; k++)
                lParams.Add(new ReportParameter("psM_" + k.ToString("00"), k < DTC.Rows.Count ? sRowValue(DTC.Rows[k], "AENAME") : ""));
            // The report is embedded in the program and gets both data lists and the parameters.
            frmReport frmRep = new frmReport("DataSet1", "DataSet2", "BelvaVia.rptRecordID.rdlc", oRec, oRecSub, lParams.ToArray(), false);
            frmRep.Text = butRecordID00.Text;
            // Restored before the report window shows.
            this.Cursor = Cursors.Default;
            frmRep.Show();
        }
        /// <summary>
        /// The social-affairs sheet of the student on tbc01 (his card, member number and date), with
        /// the number of students of the school holding a card when chkADSHOUCounting is ticked.
        /// </summary>
        private void butADSHOU_Click(object sender, EventArgs e)
        {
            // The sheet needs a card number.
            if (txtExADSHOU.Text.Trim().Length == 0)
            {
                MessageBox.Show("الرجاء ادخال رقم البطاقة");
                txtExADSHOU.Focus();
                return;
            }
            // Each line is a label and a value, written into the sheet's first and second columns.
            List<string[]> lLines = new List<string[]> {
                new[] { "الجمهورية اللبنانية", "" }, new[] { "وزارة التربية والتعليم العالي", "" },
                new[] { cls_Static.sSchool_Name, "" }, new[] { "العام الدراسي", cls_Static.sSchool_Year }, new[] { "", "" },
                new[] { "بيان تلميذ يحمل بطاقة وزارة الشؤون الاجتماعية", "" }, new[] { "", "" },
                new[] { "الاسم", (txtADNAME01.Text.Trim() + " " + txtADFATH01.Text.Trim() + " " + txtADLAST01.Text.Trim()).Trim() },
                new[] { "الصف", combAANUMBs01.Text.Trim() + " " + combABNUMBs01.Text.Trim() },
                new[] { "رقم البطاقة", txtExADSHOU.Text.Trim() }, new[] { "رقم الفرد", txtADFARD01.Text.Trim() },
                new[] { "التاريخ", chkADSHON.Checked ? dtpADSHON.Value.ToString("yyyy/MM/dd") : "" },
                new[] { "رقم الايصال", sBoxExADRECN01.Text.Trim() } };
            // Counts card holders of the whole programme who have not left.
            if (chkADSHOUCounting.Checked)
            {
                SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
                CN00.Open();
                SqlCommand CMD00 = CN00.CreateCommand();
                CMD00.CommandText = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND LEN(ADSHOU)>0 AND ADQUIT<>'Y'";
                CMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                CMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                lLines.Add(new[] { "عدد التلاميذ على الشؤون", ((int)CMD00.ExecuteScalar()).ToString() });
                CMD00.Dispose();
                CN00.Dispose();
            }

            // Excel is started visible through COM interop, and the sheet is built in front of the
            // user.
            Excel.Application xl = new Excel.Application();
            xl.Visible = true;
            Excel.Workbook wb = xl.Workbooks.Add(Type.Missing);
            // Excel's sheet and cell indexes start at 1.
            Excel.Worksheet wsh = (Excel.Worksheet)wb.Sheets[1];
            wsh.DisplayRightToLeft = true;
            wsh.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            // The label column is 30 wide and the value column 40.
            Excel.Range r = (Excel.Range)wsh.Cells[1, 1]; r.ColumnWidth = 30;
            r = (Excel.Range)wsh.Cells[1, 2]; r.ColumnWidth = 40;
            for (int i = 0; i < lLines.Count; i++)
            {
                // Line i goes on row i + 1.
                wsh.Cells.set_Item(i + 1, 1, lLines[i][0]);
                wsh.Cells.set_Item(i + 1, 2, lLines[i][1]);
            }
            // Row 6 is lLines[5], the sheet's title, merged across both columns and centred.
            r = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[6, 2]);
            r.MergeCells = true;
            r.Font.Bold = true;
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
        }
        /// <summary>
        /// The registration receipt of the student on tbc01, on the report and with the data the
        /// receipts of frmStudentsRegistrations use.
        /// </summary>
        private void but_PrintReg_Click(object sender, EventArgs e)
        {
            string sAANUMB = sValue(combAANUMBs01), sStage;
            // The class number picks the stage: "03" is elementary, "08" is intermediate, anything
            // else, "10" for instance, is secondary.
            if (("NUR,KG1,KG2,KG3,01,02,03,04,05,06").IndexOf(sAANUMB) >= 0 && sAANUMB.Length > 0) sStage = "المرحلة الابتدائية";
            else if (("07,08,09").IndexOf(sAANUMB) >= 0 && sAANUMB.Length > 0) sStage = "المرحلة المتوسطة";
            else sStage = "المرحلة الثانوية";
            // The report reads its eleven parameters by name; the signature fields stay blank.
            ReportParameter[] rptParams = new ReportParameter[11];
            rptParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            rptParams[1] = new ReportParameter("psProvince", "محافظة " + cls_Static.sSchool_BDPROV);
            rptParams[2] = new ReportParameter("psArea", " قضاء " + cls_Static.sSchool_BDCADA);
            rptParams[3] = new ReportParameter("psDean", cls_Static.sSchool_Dean_Gender == "F" ? "مديرة" : "مدير");
            rptParams[4] = new ReportParameter("psMarhalat", sStage);
            rptParams[5] = new ReportParameter("psSign01", "");
            rptParams[6] = new ReportParameter("psSign02", "");
            rptParams[7] = new ReportParameter("psSign03", "");
            rptParams[8] = new ReportParameter("psSchYear", cls_Static.sSchool_Year);
            rptParams[9] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            rptParams[10] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp"));

            // F02, the class's short name, heads the class line.
            DataRowView DRV = combAANUMBs01.SelectedItem as DataRowView;
            decimal decA = cls_Static.decValue(txtADRECV01.Text);
            cls_Registeration_H oTmpH = new cls_Registeration_H();
            // A single receipt on page 1 with sequence 1.
            oTmpH.sPageNumber = "1";
            oTmpH.sNumb = "1";
            oTmpH.sStudName = (txtADNAME01.Text.Trim() + " " + txtADFATH01.Text.Trim() + " " + txtADLAST01.Text.Trim()).Trim();
            oTmpH.sAANAAS = (DRV == null ? "" : DRV["F02"].ToString()) + " شعبة " + combABNUMBs01.Text.Trim();
            oTmpH.sADRECN = sBoxExADRECN01.Text.Trim();
            if (chkADRECD01.Checked) oTmpH.sADRECD = dtpADRECD01.Value.ToString("yyyy/MM/dd");
            // The paid amount is also the total.
            oTmpH.sADRECV = oTmpH.sTTL = cls_Static.sDecDispValue(decA);
            // The font size is chosen by cls_Static so the total fits 23.6393 mm in bold Arial 9.
            oTmpH.sTTL_FS = cls_Static.sGet_FitFontSize(oTmpH.sTTL, 23.6393, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
            // The amount in words, framed as Lebanese pounds.
            oTmpH.sTTL_Tifkit = "فقط " + cls_Static.sGet_TifkitYearA(decA.ToString()) + " ليرة لبنانية لا غير";
            cls_Registeration oRep = new cls_Registeration();
            oRep.Add(oTmpH);

            // One data list; the second name is empty and its data null.
            frmReport frmRep = new frmReport("DataSet1", "", "BelvaVia.rptRegistrations.rdlc", oRep, null, rptParams, false);
            frmRep.Text = but_PrintReg.Text;
            frmRep.Show();
        }

        //======================= the form's controls
        private CSSControls.ComboBoxN combAANUMBs00, combAANUMBs01, combABNUMBs01, combBGNUMBs01, combBHNUMBs01, combBINUMBs01, combBJNUMBs01, combBKNUMBs01, combBKNUMBs01_M, combBLNUMBs01;
        private CSSControls.TextN txtADRECV01;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butADLSNM01_Help, butADSHOU, butCancel, butDel01, butNew00, butPG01, butPP01, butRecordID00, butSave, butUpd00, but_PrintReg;
        private System.Windows.Forms.CheckBox chkADBDAT01, chkADGEND01, chkADNTRE01, chkADQDAT01, chkADQUIT01, chkADRECD01, chkADSHON, chkADSHOU, chkADSHOUCounting, chkADWAKH01, chkADWARD01, chkBoxADPOFA;
        private System.Windows.Forms.CheckedListBox chklstADPOFA;
        private System.Windows.Forms.ComboBox combADLCLS01;
        private System.Windows.Forms.ContextMenuStrip cMenu00_B, cMenu01_BGNUMBs, cMenu01_BHNUMBs, cMenu01_BINUMBs, cMenu01_BJNUMBs, cMenu01_BKNUMBs, cMenu01_BKNUMBs_M;
        private System.Windows.Forms.DataGridView DGV00;
        /// <summary>
        /// Cells[5] in Open_Row and Fill_Data00_Keep depend on this column order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1, Column2, Column3, Column4, Column5, D00C00, D00C01, D00C02, sADNEWBs, sADNLEBs;
        private System.Windows.Forms.DateTimePicker dtpADBDAT01, dtpADQDAT01, dtpADRECD01, dtpADSHON;
        private System.Windows.Forms.GroupBox groupBox2, groupBox4;
        private System.Windows.Forms.Label Label5, Label8, Label11, Label15, Label20, Label22, Label24, Label25, Label26, Label27, label1, label2, label3, label4, label6, label7, label9, label10, label12, label13, label14, label16, label17, label18, label19, label21, label23, label28, label29, label30, label31, label32, label33, label34, label35, label36, label37, label38, label39, label40, label41, label42, label43, label44, label45, label46, label47, label48, label49, label50, label51, label52, label53, label54, label55, label56, label57, label58, label59, label61, label62, label63, label64, label65, label66, label67, label100, lblADCELU01, lblADCEY201, lblADDEED01, lblADDEOC01, lblADSHAM01, lblADSHOU, lblLClas, lblLNum, lblLResult, lblLSchNum, lblLSclName, lblNYC1, lblNYC2, lblNYC3, lblNYC4, lblNYC5, lblNYC7, lblStudCnt;
        private System.Windows.Forms.MaskedTextBox mskADCELU01, mskADDEAD01, mskADMOTE01, mskADTELE01;
        private System.Windows.Forms.Panel panADNATI01, panel1, panel2, pnl01_00, pnlADSCHT01, pnlADSHOU, pnlBottom, pnlFR_EN;
        private System.Windows.Forms.PictureBox pictureBox1, pictureBox2;
        /// <summary>
        /// rdGrp00..rdGrp09 are indexed by section number through arbGrps.
        /// </summary>
        private System.Windows.Forms.RadioButton rbADFATH01, rbADMONM01, rbADSCHT01_01, rbADSCHT01_02, rbADSCHT01_03, rbDepOther, rdGrp00, rdGrp01, rdGrp02, rdGrp03, rdGrp04, rdGrp05, rdGrp06, rdGrp07, rdGrp08, rdGrp09, rdGrpAll, rdID_Format01_00, rdID_Format02_00;
        private System.Windows.Forms.TabControl tabControl1, tbc, tbc01B, tbc01B04_00, tbcReg;
        private System.Windows.Forms.TabPage tabPage1, tabPage2, tabPage3, tabPage4, tbc00, tbc01, tbc01B00, tbc01B01, tbc01B02, tbc01B03, tbc01B04, tbc01B05, tbc01B06, tbc02, tbcReg00, tbcReg01;
        private System.Windows.Forms.TextBox txtADBHNM01, txtADBINM01, txtADBJNM01, txtADBKM201, txtADBKNM01, txtADBLAD01, txtADCLAS01, txtADNATI01;
        private System.Windows.Forms.ToolStripMenuItem cMenu00_BShowCombo, cMenu01_BGNUMBsNew, cMenu01_BGNUMBsShowCombo, cMenu01_BHNUMBsNew, cMenu01_BHNUMBsShowCombo, cMenu01_BINUMBsNew, cMenu01_BINUMBsShowCombo, cMenu01_BJNUMBsNew, cMenu01_BJNUMBsShowCombo, cMenu01_BKNUMBsNew, cMenu01_BKNUMBsShowCombo, cMenu01_BKNUMBs_MNew, cMenu01_BKNUMBs_MShowCombo;
        private System.Windows.Forms.ToolTip toolTip1;
        private cs_UserControls.ComboBoxEx combAANUMBs02, combADCEHR01, combADCHR201, combExADBNNB01;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private cs_UserControls.LineSeparator lineSeparator1, lineSeparator2, lineSeparator3, lineSeparator4, lineSeparator5, lineSeparator6;
        private cs_UserControls.SearchBoxEx SearchExADFATH00, SearchExADLAST00, SearchExADNAME00, sBoxExADRECN01;
        private cs_UserControls.TextBoxEx txtADCED201, txtADCEDA01, txtADCEHD01, txtADCEHM01, txtADCEHN01, txtADCEHY01, txtADCEN201, txtADCENU01, txtADCEYR01, txtADCHD201, txtADCHM201, txtADCHN201, txtADCHY201, txtADCYY201, txtADEMAI01, txtADFARD01, txtADFATH01, txtADLAST01, txtADNAME01, txtADSHA201, txtADSHAM01, txtADTARB01, txtADWARN01, txtADWARS01, txtADWATP01, txtExADADDR01, txtExADADPR01, txtExADBLNU01, txtExADBNUM01, txtExADBPLA01, txtExADCADR01, txtExADCETA01, txtExADCEY201, txtExADCEY301, txtExADCNUM01, txtExADDEED01, txtExADDENM01, txtExADDERE01, txtExADFMNB01, txtExADIDNB01, txtExADIFAN01, txtExADIFAY01, txtExADLFAV01, txtExADLNUM01, txtExADLRES01, txtExADMOED01, txtExADMONM01, txtExADRELI01, txtExADSHOU, txtExADTNUM01, txtExCnt01;
        private cs_UserControls.switchButtonEx sBExADGEND01, sBExADNEWB01, sBExADNLEB01, sBExADNPAS01, sbADCACD01, sbADMOUBs01;
    }
}
