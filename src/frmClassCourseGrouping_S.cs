/*
 * Lets a user group the courses of a class for statistics: a class is picked in a combo box, its
 * groups (CSAJPT) are listed in priority order, and the courses of the selected group (CSAKPT) are
 * shown beside them. The tab strip is hidden, so only code switches between the list page tbc00
 * and the edit page tbc01. New and Update move to tbc01, while saving, deleting or closing moves
 * back. The shared flag bNACT00 is raised around every programmatic tab, combo or grid change so
 * that the selection handlers skip reloading. Each database call opens its own connection from
 * cls_Static.sConStr and disposes it before returning.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using CSSControls;

namespace BelvaVia
{
    public class frmClassCourseGrouping_S : Form
    {
        /// <summary>
        /// Class number the edit page works on. It is copied from the combo when New or Update is
        /// pressed and is used by every tbc01 query and write.
        /// </summary>
        private string sAANUMB00;
        /// <summary>
        /// Number of the group being edited. tbc01_Clear empties it and Fill_Data01(string) sets
        /// it; an empty value makes butSave01_Click insert a new group instead of updating one.
        /// </summary>
        private string sAJNUMB00;
        /// <summary>
        /// Grid row index read by butUpd00_Click; only that handler uses it.
        /// </summary>
        private int iRow00_Groups;
        //// Tab00
        private bool bNACT00;
        //// Tab01
        private bool bTL01;
        /// <summary>
        /// Groups of the selected class (F00 name, F01 number, F02 priority) bound to DGV00_Groups.
        /// The move buttons reorder it in memory and Save_Data00 writes the order back.
        /// </summary>
        private DataTable DT00_AJNUMBs;
        /// <summary>
        /// Course names of the group under the cursor, bound to dgvAENUMBs00 for display only.
        /// </summary>
        private DataTable DT00_AENUMBs;
        /// <summary>
        /// Edit-page course list with these columns: F00 name, F01 course number, FAKAENB the
        /// course number when the course was already in the group (empty otherwise), and FERC set
        /// to "1" once the item's check is toggled. Row i matches item i of chklstAENUMBs01, which
        /// Upd_Data01 relies on.
        /// </summary>
        private DataTable DT01_AENUMBs;

        internal System.Windows.Forms.PictureBox picLogo;
        private GroupBox groupBox2;
        private Label label2;
        private Label label1;
        private Button btnMoveDown00;
        private Button btnMoveUP00;
        private ComboBoxN combAANUMBs00;
        private DataGridView DGV00_Groups;
        private DataGridView dgvAENUMBs00;
        private Button butNew00;
        private TabControl tbc;
        private TabPage tbc00;
        private TabPage tbc01;
        private Button butUpd00;
        private CheckedListBox chklstAENUMBs01;
        private TextBox txtAJNAME01;
        private Label label3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label label4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button butSave;
        private Panel pnlBottom;
        private Button butCancel;
        internal Button btnDel01;
        private Panel panel2;
        private System.ComponentModel.IContainer components = null;
        
        public frmClassCourseGrouping_S()
        {
            // Order matters: initialize_myControle creates picLogo, and Initialize_User then gives
            // it a background image, so swapping the two calls would dereference a null picLogo.
            InitializeComponent();
            
            initialize_myControle();
            Initialize_User();
        }

        private void Initialize_User()
        {
            // Flat buttons with a fixed item height of 1 pixel hide the tab headers, so users
            // cannot switch pages themselves.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            this.BackgroundImage = BelvaVia.Properties.Resources.New_Pic01;
            butSave.Image = BelvaVia.Properties.Resources.accept_icon;
            butCancel.Image = butCancel.Image = BelvaVia.Properties.Resources.icon_Del;
            btnDel01.Image = BelvaVia.Properties.Resources.trash3_full_icon_48;
            picLogo.BackgroundImage = BelvaVia.Properties.Resources.LORRATEC_One_48x48x32;
            pnlBottom.BackgroundImage = BelvaVia.Properties.Resources.frm_Bottom;
        }

        private void frmClassCourseGrouping_S_Load(object sender, EventArgs e)
        {
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // bTL01 false makes the first New or Update create DT01_AENUMBs. bNACT00 stays true
            // until binding finishes, so the SelectedValueChanged raised by setting DataSource
            // does not run a query.
            bTL01 = false;
            bNACT00 = true;
            DGV00_Groups.AutoGenerateColumns = false;
            dgvAENUMBs00.AutoGenerateColumns = false;
            //// Tab00
            DT00_AJNUMBs = new DataTable();
            // Both tables start without columns. The first adapter.Fill in Fill_Data00 creates the
            // columns, and later fills add rows to that schema.
            DT00_AENUMBs = new DataTable();
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind;
            // Admins (sBBADMI "Y") see every class of school sBANUMB that has courses in CSACPT;
            // other users see only the classes listed for them in CSBQPT. DENSE_RANK over AAPRIO
            // numbers the display text, e.g. the class with the second-lowest AAPRIO shows as " 2
            // - " followed by its name.
            if (cls_Static.sBBADMI == "Y")
                strFind = "SELECT " +
                        " ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                        " RTRIM(ACAANB) AS F01 " +
                        " FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                        " WHERE AABANB=@BANUMB " +
                        " GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO " +
                        " ORDER BY AAPRIO";
            else
                strFind = "SELECT " +
                        " ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                        " RTRIM(ACAANB) AS F01 " +
                        " FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                        " WHERE AABANB=@BANUMB AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB) " +
                        " GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO " +
                        " ORDER BY AAPRIO";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            // @BBNUMB appears only in the non-admin query, so it is added only then.
            if (cls_Static.sBBADMI != "Y") SQLQuery.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB);

            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery);
            DataTable dtTemp = new DataTable();
            adapter.Fill(dtTemp);
            // A blank first row with an empty value is selected by default. Choosing it clears
            // both grids without running a query, because SelectedValueChanged returns on an empty
            // value.
            DataRow Newrow = dtTemp.NewRow();
            Newrow[0] = ""; 
            Newrow[1] = "";            
            dtTemp.Rows.InsertAt(Newrow, 0);
            combAANUMBs00.DataSource = dtTemp;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            adapter.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();

            btnDel01.Enabled = false;

            bNACT00 = false;
        }

        private void frmClassCourseGrouping_S_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the edit page only returns to the list page and cancels the close. As a
            // result butCancel, which calls Close, acts as Back on tbc01 and as Exit on tbc00.
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = true;
                tbc.SelectedTab = tbc00;
                bNACT00 = false;
                e.Cancel = true;
            }
        }

        /////  tab 01
        private void tbc01_LayOut()
        {
            // Created once per form, because bTL01 keeps later New or Update calls from replacing
            // it. Its columns come from the first Fill_Data01.
            DT01_AENUMBs = new DataTable();
            bTL01 = true;
        }
        private void tbc01_Clear()
        {
            // Resetting sAJNUMB00 to empty marks the page as a new group until Fill_Data01(string)
            // sets it. Clearing only the rows keeps the columns, so the next fill reuses them.
            sAANUMB00 = sAJNUMB00 =  "";
            txtAJNAME01.Text = "";
            DT01_AENUMBs.Rows.Clear();
            btnDel01.Enabled = false;
        }
        
        /////  tab00
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored while code is changing the combo. The handler is also called directly with
            // null arguments after a save or delete to reload the current class.
            if (bNACT00) return;
            string sAANUMB;
            DataRowView mDataRowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (mDataRowView == null)
                sAANUMB = "";
            else
                sAANUMB = mDataRowView[combAANUMBs00.ValueMember].ToString();
            // Both tables are cleared before any reload so the grids never mix groups of two
            // classes. An empty selection (the blank row) leaves them empty.
            DT00_AJNUMBs.Rows.Clear();
            DT00_AENUMBs.Rows.Clear();
            if (sAANUMB.Length == 0) return;
            Fill_Data00(sAANUMB);
        }
        private void Fill_Data00(string psAANUMB)
        {
            // The flag stays up while the grid is bound, so RowEnter events raised by binding do
            // nothing. After the flag drops, the current cell is reset to null and then to row 0;
            // this raises RowEnter once and loads the first group's courses. With no groups, no
            // course query runs.
            bNACT00 = true;
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind = "SELECT RTRIM(AJNAME) AS F00,AJNUMB AS F01,AJPRIO AS F02 " +
                        " FROM CSAJPT " +
                        " WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB " +
                        " ORDER BY AJPRIO";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery);
            adapter.Fill(DT00_AJNUMBs);
            DGV00_Groups.DataSource = DT00_AJNUMBs;

            adapter.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();
            bNACT00 = false;
            DGV00_Groups.CurrentCell = null;
            if (DGV00_Groups.Rows.Count > 0) DGV00_Groups.CurrentCell = DGV00_Groups.Rows[0].Cells[0];
        }

        /////  tab 00
        private void DGV00_Groups_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (bNACT00) return;
            // Negative row indexes are skipped. The class is read again from the combo because the
            // grid rows carry only the group number.
            if (e.RowIndex < 0) return;
            string sAANUMB;
            DataRowView mDataRowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (mDataRowView == null)
                sAANUMB = "";
            else
                sAANUMB = mDataRowView[combAANUMBs00.ValueMember].ToString();
            // Column 1 is the hidden F01 column holding the group number.
            string sAJNUMB = DGV00_Groups.Rows[e.RowIndex].Cells[1].Value.ToString();
            DT00_AENUMBs.Rows.Clear();
            Fill_Data00(sAANUMB, sAJNUMB);
        }
        /// <summary>
        /// Lists the course names of one group. CSAKPT gives the course numbers, CSAFPT supplies
        /// their order AFPRIO within the class, and CSAEPT supplies the names. The left joins keep
        /// a group entry even when the course row is absent, with a null name.
        /// </summary>
        private void Fill_Data00(string psAANUMB, string psAJNUMB)
        {
            bNACT00 = true;
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind = "SELECT RTRIM(AENAME) AS F00 " +
                        " FROM (CSAKPT LEFT JOIN CSAFPT " +
                        "       ON AKBANB=AFBANB AND AKAANB=AFAANB AND AKAENB=AFAENB) LEFT JOIN CSAEPT " +
                        "      ON AKBANB=AEBANB AND AKAENB=AENUMB " +
                        " WHERE AKBANB=@BANUMB AND AKAANB=@AANUMB AND AKAJNB=@AJNUMB " +
                        " ORDER BY AFPRIO";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SQLQuery.Parameters.AddWithValue("@AJNUMB", psAJNUMB);
            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery);
            adapter.Fill(DT00_AENUMBs);
            dgvAENUMBs00.DataSource = DT00_AENUMBs;

            adapter.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();
            bNACT00 = false;
        }

        /////  tab 00
        private void butNew00_Click(object sender, EventArgs e)
        {
            // Does nothing until a real class is picked. The tab switch is wrapped in bNACT00 like
            // every programmatic switch. The edit page is then built once, cleared, and filled
            // with all courses of the class, unchecked, for a new group.
            string sAANUMB;
            DataRowView mDataRowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (mDataRowView == null)
                sAANUMB = "";
            else
                sAANUMB = mDataRowView[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB.Length == 0) return;
            bNACT00 = true;
            tbc.SelectedTab = tbc01;
            bNACT00 = false;
            if (!bTL01) tbc01_LayOut();
            tbc01_Clear();
            sAANUMB00 = sAANUMB;
            Fill_Data01();
        }
        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Needs both a selected class and a current group row with a group number; if either
            // is missing, the user stays on the list page. Fill_Data01(sAJNUMB) then loads that
            // group for editing.
            string sAANUMB;
            DataRowView mDataRowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (mDataRowView == null)
                sAANUMB = "";
            else
                sAANUMB = mDataRowView[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB.Length == 0) return;
            if (DGV00_Groups.CurrentRow == null) return;
            iRow00_Groups = DGV00_Groups.CurrentRow.Index;
            if (iRow00_Groups < 0) return;
            if (DGV00_Groups.Rows[iRow00_Groups].Cells[1].Value == null) return;
            string sAJNUMB = DGV00_Groups.Rows[iRow00_Groups].Cells[1].Value.ToString();
            bNACT00 = true;
            tbc.SelectedTab = tbc01;
            bNACT00 = false;
            if (!bTL01) tbc01_LayOut();
            tbc01_Clear();
            sAANUMB00 = sAANUMB;
            Fill_Data01(sAJNUMB);
        }

        //// tab 01
        private void Fill_Data01()
        {
            // Loads every course of the class from CSAFPT in AFPRIO order, with FAKAENB and FERC
            // empty. A new group is saved by Save_Data01 from the checked items alone.
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind = "SELECT RTRIM(AENAME) AS F00,RTRIM(AFAENB) AS F01,'' AS FAKAENB,'' AS FERC " +
                    " FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                    " WHERE AFBANB=@BANUMB AND AFAANB=@AANUMB " +
                    " ORDER BY AFPRIO";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", sAANUMB00);
            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery);
            adapter.Fill(DT01_AENUMBs);
            chklstAENUMBs01.DataSource = DT01_AENUMBs;
            chklstAENUMBs01.DisplayMember = "F00";
            chklstAENUMBs01.ValueMember = "F01";

            adapter.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();
        }

        //// tab 01
        private void Fill_Data01(string psAJNUMB)
        {
            // Loads an existing group in steps: first its name, then the group's courses, then the
            // class's other courses. The first i items, the group's own courses, are checked.
            sAJNUMB00 = psAJNUMB;
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind = "SELECT AJNAME FROM CSAJPT " +
                        " WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB AND AJNUMB=@AJNUMB";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", sAANUMB00);
            SQLQuery.Parameters.AddWithValue("@AJNUMB", sAJNUMB00);
            SqlDataReader thisReader = SQLQuery.ExecuteReader();
            // When the group row is not found, the method returns with the name blank, the list
            // empty and btnDel01 still disabled.
            if (!thisReader.Read())
            {
                thisReader.Dispose();
                SQLQuery.Dispose();
                SQLConn.Dispose();
                return;
            }
            txtAJNAME01.Text = thisReader.GetValue(thisReader.GetOrdinal("AJNAME")).ToString().Trim();
            // The reader must be closed before the same connection runs the adapter query, because
            // SqlClient allows only one open reader per connection unless multiple active result
            // sets are enabled.
            thisReader.Close();

            strFind = "SELECT RTRIM(AENAME) AS F00, RTRIM(AKAENB) AS F01,RTRIM(AKAENB) AS FAKAENB,'' AS FERC " +
                    " FROM (CSAKPT LEFT JOIN CSAFPT " +
                    "       ON AKBANB=AFBANB AND AKAANB=AFAANB AND AKAENB=AFAENB) LEFT JOIN CSAEPT " +
                    "      ON AKBANB=AEBANB AND AKAENB=AENUMB " +
                    " WHERE AKBANB=@BANUMB AND AKAANB=@AANUMB AND AKAJNB=@AJNUMB " +
                    " ORDER BY AFPRIO";
            // Reuses the command with its three parameters. FAKAENB carries the course number,
            // which marks these rows as current members.
            SQLQuery.CommandText = strFind;
            SqlDataAdapter adapter = new SqlDataAdapter(SQLQuery);
            adapter.Fill(DT01_AENUMBs);
            // Number of member rows. Because tbc01_Clear emptied the table, this equals the
            // group's course count; e.g. 3 members means items 0 to 2 are checked below.
            int i = DT01_AENUMBs.Rows.Count;

            // Appends the class's remaining courses, those whose number is not in the group, with
            // FAKAENB empty.
            strFind = "SELECT RTRIM(AENAME) AS F00,RTRIM(AFAENB) AS F01,'' AS FAKAENB,'' AS FERC " +
                    " FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                    " WHERE AFBANB=@BANUMB AND AFAANB=@AANUMB " +
                    " AND AENUMB NOT IN " +
                        "(SELECT AKAENB " +
                        " FROM CSAKPT " +
                        " WHERE AKBANB=@BANUMB AND AKAANB=@AANUMB AND AKAJNB=@AJNUMB) " +
                    " ORDER BY AFPRIO";
            SQLQuery.CommandText = strFind;
            adapter.SelectCommand = SQLQuery;
            adapter.Fill(DT01_AENUMBs);
            chklstAENUMBs01.DataSource = DT01_AENUMBs;
            chklstAENUMBs01.DisplayMember = "F00";
            chklstAENUMBs01.ValueMember = "F01";
            // SetItemChecked raises ItemCheck, so these rows also get FERC "1". Upd_Data01 still
            // leaves them alone unless their final check state differs from FAKAENB.
            for (int k = 0; k < i; k++)
                chklstAENUMBs01.SetItemChecked(k,true);
            
            thisReader.Dispose();
            adapter.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();
            // Deleting is offered only after an existing group has been loaded.
            btnDel01.Enabled = true;
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An empty or blank name blocks the save. No checked course only shows a notice, and the
        /// method still returns true, so a group may be stored with no courses.
        /// </summary>
        private bool bOK01()
        {
            if (txtAJNAME01.Text.Trim().Length == 0)
            {
                MessageBox.Show("Group Name need to be entered");
                txtAJNAME01.Focus();
                return false;
            }
            if (chklstAENUMBs01.CheckedItems.Count == 0)
            {
                MessageBox.Show("no courses selected");
            }
            return true;
        }

        private void Save_Data01()
        {
            // Both the new group number and its priority are the class's current highest plus one,
            // padded to three digits by ToString("000"), so 5 becomes "005". The new group
            // therefore sorts after all existing ones.
            string sAJNUMB = iGet_AJNUMB(sAANUMB00).ToString("000");
            string sAJPRIO = iGet_AJPRIO(sAANUMB00).ToString("000");
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            // The update user and update date are written blank; the creator and the creation date
            // (yyyyMMdd) are filled.
            string strIns = "INSERT INTO CSAJPT " +
                    "(AJBANB,AJAANB,AJNUMB,AJNAME,AJPRIO,AJUPDU,AJUPDD,AJCRTU,AJCRTD) VALUES(" +
                    "@BANUMB,@AANUMB,@AJNUMB,@AJNAME,@AJPRIO," +
                    "'','',@BBUSER,@DATE)";
            SQLQuery.CommandText = strIns;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", sAANUMB00);
            SQLQuery.Parameters.AddWithValue("@AJNUMB", sAJNUMB);
            SQLQuery.Parameters.AddWithValue("@AJNAME", txtAJNAME01.Text);
            SQLQuery.Parameters.AddWithValue("@AJPRIO", sAJPRIO);
            SQLQuery.Parameters.AddWithValue("@BBUSER", cls_Static.sBBUSER);
            SQLQuery.Parameters.AddWithValue("@DATE", DateTime.Now.ToString("yyyyMMdd"));
            SQLQuery.ExecuteNonQuery();

            // One parameter object is added once and only its value changes per course. The other
            // parameters stay on the command from the INSERT above.
            SqlParameter prmAKAENB = SQLQuery.Parameters.AddWithValue("@AKAENB", "");
            string sAKAENB;
            foreach (DataRowView ctlItem in chklstAENUMBs01.CheckedItems)
            {
                sAKAENB = ctlItem[chklstAENUMBs01.ValueMember].ToString().Trim();
                strIns = "INSERT INTO CSAKPT " +
                    "(AKBANB,AKAANB,AKAJNB,AKAENB,AKUPDU,AKUPDD,AKCRTU,AKCRTD) VALUES(" +
                    "@BANUMB,@AANUMB,@AJNUMB,@AKAENB," +
                    "'','',@BBUSER,@DATE)";
                SQLQuery.CommandText = strIns;
                prmAKAENB.Value = sAKAENB;
                SQLQuery.ExecuteNonQuery();
            }
               
            SQLQuery.Dispose();
            SQLConn.Dispose();
        }

        private void Upd_Data01()
        {
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            // Renames the group and stamps the update user and date, then applies only the
            // membership changes made on the list.
            string strUpd = "UPDATE CSAJPT SET AJNAME=@AJNAME," +
                    "AJUPDU=@BBUSER,AJUPDD=@DATE " +
                    "WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB AND AJNUMB=@AJNUMB";
            SQLQuery.CommandText = strUpd;
            SQLQuery.Parameters.AddWithValue("@AJNAME", txtAJNAME01.Text);
            SQLQuery.Parameters.AddWithValue("@BBUSER", cls_Static.sBBUSER);
            SQLQuery.Parameters.AddWithValue("@DATE", DateTime.Now.ToString("yyyyMMdd"));
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", sAANUMB00);
            SQLQuery.Parameters.AddWithValue("@AJNUMB", sAJNUMB00);
            SQLQuery.ExecuteNonQuery();

            SqlParameter prmAKAENB = SQLQuery.Parameters.AddWithValue("@AKAENB", "");
            string sAKAENB;
            string sAKAENBOrg;
            string sAKAENBNew;
            bool bChked;
            // Walks the items by index into DT01_AENUMBs and skips rows never toggled (FERC
            // empty). A checked row without FAKAENB is inserted; an unchecked row with FAKAENB is
            // deleted. A row toggled back to its original state matches neither branch, e.g. a
            // member unchecked and then rechecked changes nothing.
            for (int i = 0; i < chklstAENUMBs01.Items.Count; i++)
            {
                sAKAENB = DT01_AENUMBs.Rows[i]["FERC"].ToString();
                if (sAKAENB.Length == 0) continue;
                bChked = chklstAENUMBs01.GetItemChecked(i);
                sAKAENBNew = DT01_AENUMBs.Rows[i]["F01"].ToString();
                sAKAENBOrg = DT01_AENUMBs.Rows[i]["FAKAENB"].ToString();
                if (bChked && sAKAENBOrg.Length == 0)
                {
                    strUpd = "INSERT INTO CSAKPT " +
                        "(AKBANB,AKAANB,AKAJNB,AKAENB,AKUPDU,AKUPDD,AKCRTU,AKCRTD) VALUES(" +
                        "@BANUMB,@AANUMB,@AJNUMB,@AKAENB," +
                        "'','',@BBUSER,@DATE)";
                    SQLQuery.CommandText = strUpd;
                    prmAKAENB.Value = sAKAENBNew;
                    SQLQuery.ExecuteNonQuery();
                }
                else if (!bChked && sAKAENBOrg.Length > 0)
                {
                    strUpd = "DELETE FROM CSAKPT " +
                        "WHERE AKBANB=@BANUMB AND AKAANB=@AANUMB AND AKAJNB=@AJNUMB AND AKAENB=@AKAENB";
                    SQLQuery.CommandText = strUpd;
                    prmAKAENB.Value = sAKAENBOrg;
                    SQLQuery.ExecuteNonQuery();
                }
            }

            SQLQuery.Dispose();
            SQLConn.Dispose();
        }

        private void chklstAENUMBs01_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so this only marks the row as
            // touched. Upd_Data01 reads the final state later with GetItemChecked.
            if (e.Index < 0) return;
            DT01_AENUMBs.Rows[e.Index]["FERC"] = "1";
        }
        private int iGet_AJNUMB(string psAANUMB)
        {
            // Returns 1 when the class has no groups; otherwise it returns the value
            // cls_Static.iValue gives for the highest AJNUMB, plus one.
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind = "SELECT TOP 1 AJNUMB FROM CSAJPT WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB ORDER BY AJNUMB DESC";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataReader thisReader = SQLQuery.ExecuteReader();
            int iAJNUMB = 1;
            if (thisReader.Read())
                iAJNUMB = cls_Static.iValue(thisReader.GetValue(thisReader.GetOrdinal("AJNUMB")).ToString().Trim()) + 1;

            thisReader.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();

            return iAJNUMB;
        }
        private int iGet_AJPRIO(string psAANUMB)
        {
            // Uses the same scheme for the priority, so a new group sorts after all existing ones.
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strFind = "SELECT TOP 1 AJPRIO FROM CSAJPT WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB ORDER BY AJPRIO DESC";
            SQLQuery.CommandText = strFind;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataReader thisReader = SQLQuery.ExecuteReader();
            int iAJPRIO = 1;
            if (thisReader.Read())
                iAJPRIO = cls_Static.iValue(thisReader.GetValue(thisReader.GetOrdinal("AJPRIO")).ToString().Trim()) + 1;

            thisReader.Dispose();
            SQLQuery.Dispose();
            SQLConn.Dispose();

            return iAJPRIO;
        }

        private void butDel01_Click(object sender, EventArgs e)
        {
            // Runs only on tbc01 and only after confirmation. Afterwards the list page is reloaded
            // through the combo handler so the deleted group disappears.
            if (tbc.SelectedTab != tbc01) return;
            if (MessageBox.Show("Confirm ?", "Delete", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Del_Data01();
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;
            combAANUMBs00_SelectedValueChanged(null, null);
        }
        private void Del_Data01()
        {
            // Removes the group row and then all its course links in CSAKPT, reusing the same
            // three parameters for both deletes.
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();

            string strDel = "DELETE FROM CSAJPT " +
                        "WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB AND AJNUMB=@AJNUMB";
            SQLQuery.CommandText = strDel;
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", sAANUMB00);
            SQLQuery.Parameters.AddWithValue("@AJNUMB", sAJNUMB00);
            SQLQuery.ExecuteNonQuery();
            strDel = "DELETE FROM CSAKPT " +
                        "WHERE AKBANB=@BANUMB AND AKAANB=@AANUMB AND AKAJNB=@AJNUMB";
            SQLQuery.CommandText = strDel;
            SQLQuery.ExecuteNonQuery();

            SQLQuery.Dispose();
            SQLConn.Dispose();
        }

        private void btnMoveUP00_Click(object sender, EventArgs e)
        {
            // Reorders only in memory: the current row is copied as strings into a new row,
            // removed, and inserted one position up, and the cursor follows it. The first row
            // cannot move up. Nothing reaches the database until Save is pressed on the list page.
            if (DGV00_Groups.CurrentRow == null) return;
            int iRowIdx = DGV00_Groups.CurrentRow.Index;
            if (iRowIdx <= 0) return;
            int iColIdx = DGV00_Groups.CurrentCell.ColumnIndex;
            DataRow drTemp = DT00_AJNUMBs.NewRow();
            for (int i = 0; i < DT00_AJNUMBs.Columns.Count; i++) drTemp[i] = DT00_AJNUMBs.Rows[iRowIdx][i].ToString();
            DT00_AJNUMBs.Rows.RemoveAt(iRowIdx);
            DT00_AJNUMBs.Rows.InsertAt(drTemp, iRowIdx - 1);
            DGV00_Groups.CurrentCell = DGV00_Groups.Rows[iRowIdx - 1].Cells[iColIdx];
        }

        private void btnMoveDown00_Click(object sender, EventArgs e)
        {
            // Mirrors the up move; the last row cannot move down.
            if (DGV00_Groups.CurrentRow == null) return;
            int iRowIdx = DGV00_Groups.CurrentRow.Index;
            if (iRowIdx >= DGV00_Groups.Rows.Count - 1) return;
            int iColIdx = DGV00_Groups.CurrentCell.ColumnIndex;
            DataRow drTemp = DT00_AJNUMBs.NewRow();
            for (int i = 0; i < DT00_AJNUMBs.Columns.Count; i++) drTemp[i] = DT00_AJNUMBs.Rows[iRowIdx][i].ToString();
            DT00_AJNUMBs.Rows.RemoveAt(iRowIdx);
            DT00_AJNUMBs.Rows.InsertAt(drTemp, iRowIdx + 1);
            DGV00_Groups.CurrentCell = DGV00_Groups.Rows[iRowIdx + 1].Cells[iColIdx];
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // One Save button serves both pages: on the list page it stores the order, and on the
            // edit page it stores the group.
            if (tbc.SelectedTab == tbc00) butSave00_Click();
            else butSave01_Click();
        }

        //// tab 00
        private void butSave00_Click()
        {
            if (MessageBox.Show("Confirm ? ", "Save Order", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            string sAANUMB;
            DataRowView mDataRowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (mDataRowView == null)
                sAANUMB = "";
            else
                sAANUMB = mDataRowView[combAANUMBs00.ValueMember].ToString();

            // Stores the on-screen order, then reloads the class so the grid shows the stored
            // priorities.
            Save_Data00(sAANUMB);
            DT00_AJNUMBs.Rows.Clear();
            DT00_AENUMBs.Rows.Clear();
            Fill_Data00(sAANUMB);
        }

        //// tab 00
        private void Save_Data00(string psAANUMB)
        {
            SqlConnection SQLConn = new SqlConnection(cls_Static.sConStr);
            SQLConn.Open();
            SqlCommand SQLQuery = SQLConn.CreateCommand();
            SQLQuery.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SQLQuery.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlParameter prmAJPRIO = SQLQuery.Parameters.AddWithValue("@AJPRIO", "");
            SqlParameter prmAJNUMB = SQLQuery.Parameters.AddWithValue("@AJNUMB", "");

            string sAJNUMB, sAJPRIO, strUpd;
            int i = 0;
            // Grid row k gets priority k+1 as three digits, and only rows whose stored AJPRIO
            // differs are updated. Example: groups at 001 and 002, with the second moved up, leave
            // row 0 holding "002", which becomes "001", and row 1 holding "001", which becomes
            // "002".
            for (int k = 0; k < DGV00_Groups.Rows.Count; k++)
            {
                if (DGV00_Groups.Rows[k].Cells[2].Value == null) sAJPRIO = ""; else sAJPRIO = DGV00_Groups.Rows[k].Cells[2].Value.ToString();
                i++;
                if (sAJPRIO != i.ToString("000"))
                {
                    if (DGV00_Groups.Rows[k].Cells[1].Value == null) sAJNUMB = ""; else sAJNUMB = DGV00_Groups.Rows[k].Cells[1].Value.ToString();
                    strUpd = "UPDATE CSAJPT SET AJPRIO=@AJPRIO " +
                        "WHERE AJBANB=@BANUMB AND AJAANB=@AANUMB AND AJNUMB=@AJNUMB";
                    SQLQuery.CommandText = strUpd;
                    prmAJPRIO.Value = i.ToString("000");
                    prmAJNUMB.Value = sAJNUMB;
                    SQLQuery.ExecuteNonQuery();
                }
            }

            SQLQuery.Dispose();
            SQLConn.Dispose();
        }

        //// tab 01
        private void butSave01_Click()
        {
            if (tbc.SelectedTab != tbc01) return;
            if (!bOK01()) return;
            // An empty sAJNUMB00, set by tbc01_Clear and never filled on the New path, selects the
            // insert; otherwise the loaded group is updated. Either way, the list page is then
            // reloaded through the combo handler.
            if (sAJNUMB00.Length == 0)
            {
                if (MessageBox.Show("Confirm ? ", "New Group", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Save_Data01();
            }
            else
            {
                if (MessageBox.Show("Confirm ? ", "Update Group", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Upd_Data01();
            }
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning to the list page relabels butCancel and disables deleting; on the edit
            // page the button gets a different caption.
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "خروج";
                
                btnDel01.Enabled = false;
            }
            else
            {
                butCancel.Text = "إنهاء";
            }
        }

        #region Logo control
        private void initialize_myControle()
        {
            // Adds the logo picture box in code, anchored bottom-left at 12,486, and brings it in
            // front of the other controls. Initialize_User later replaces its background image.
            picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            
            // picLogo
            picLogo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            picLogo.BackColor = System.Drawing.Color.Transparent;
            picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            picLogo.Location = new System.Drawing.Point(12, 486);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(47, 47);
            picLogo.TabIndex = 438;
            picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            picLogo.BringToFront();

            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();

        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassCourseGrouping_S));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMoveDown00 = new System.Windows.Forms.Button();
            this.btnMoveUP00 = new System.Windows.Forms.Button();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.DGV00_Groups = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAENUMBs00 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.chklstAENUMBs01 = new System.Windows.Forms.CheckedListBox();
            this.txtAJNAME01 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.btnDel01 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_Groups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAENUMBs00)).BeginInit();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.butUpd00);
            this.groupBox2.Controls.Add(this.butNew00);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnMoveDown00);
            this.groupBox2.Controls.Add(this.btnMoveUP00);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(540, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(168, 427);
            this.groupBox2.TabIndex = 324;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // butUpd00
            // 
            this.butUpd00.Location = new System.Drawing.Point(11, 139);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Size = new System.Drawing.Size(103, 27);
            this.butUpd00.TabIndex = 328;
            this.butUpd00.Text = " تعديل   Group";
            this.butUpd00.UseVisualStyleBackColor = true;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.Location = new System.Drawing.Point(11, 106);
            this.butNew00.Name = "butNew00";
            this.butNew00.Size = new System.Drawing.Size(103, 27);
            this.butNew00.TabIndex = 327;
            this.butNew00.Text = " جديد   Group";
            this.butNew00.UseVisualStyleBackColor = true;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Move UP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Move Down";
            // 
            // btnMoveDown00
            // 
            this.btnMoveDown00.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveDown00.BackgroundImage")));
            this.btnMoveDown00.FlatAppearance.BorderSize = 0;
            this.btnMoveDown00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveDown00.Location = new System.Drawing.Point(11, 231);
            this.btnMoveDown00.Name = "btnMoveDown00";
            this.btnMoveDown00.Size = new System.Drawing.Size(47, 42);
            this.btnMoveDown00.TabIndex = 55;
            this.btnMoveDown00.UseVisualStyleBackColor = true;
            this.btnMoveDown00.Click += new System.EventHandler(this.btnMoveDown00_Click);
            // 
            // btnMoveUP00
            // 
            this.btnMoveUP00.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUP00.BackgroundImage")));
            this.btnMoveUP00.FlatAppearance.BorderSize = 0;
            this.btnMoveUP00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveUP00.Location = new System.Drawing.Point(11, 183);
            this.btnMoveUP00.Name = "btnMoveUP00";
            this.btnMoveUP00.Size = new System.Drawing.Size(47, 42);
            this.btnMoveUP00.TabIndex = 54;
            this.btnMoveUP00.UseVisualStyleBackColor = true;
            this.btnMoveUP00.Click += new System.EventHandler(this.btnMoveUP00_Click);
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 19);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(168, 21);
            this.combAANUMBs00.TabIndex = 48;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // DGV00_Groups
            // 
            this.DGV00_Groups.AllowUserToAddRows = false;
            this.DGV00_Groups.AllowUserToDeleteRows = false;
            this.DGV00_Groups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_Groups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00_Groups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00_Groups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.DGV00_Groups.Location = new System.Drawing.Point(314, 35);
            this.DGV00_Groups.Name = "DGV00_Groups";
            this.DGV00_Groups.ReadOnly = true;
            this.DGV00_Groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00_Groups.RowHeadersVisible = false;
            this.DGV00_Groups.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV00_Groups.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00_Groups.Size = new System.Drawing.Size(220, 414);
            this.DGV00_Groups.TabIndex = 327;
            this.DGV00_Groups.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_Groups_RowEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "Group";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            this.Column2.HeaderText = "APNUMB";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            this.Column3.HeaderText = "APPRIO";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // dgvAENUMBs00
            // 
            this.dgvAENUMBs00.AllowUserToAddRows = false;
            this.dgvAENUMBs00.AllowUserToDeleteRows = false;
            this.dgvAENUMBs00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAENUMBs00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAENUMBs00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAENUMBs00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvAENUMBs00.Location = new System.Drawing.Point(88, 35);
            this.dgvAENUMBs00.Name = "dgvAENUMBs00";
            this.dgvAENUMBs00.ReadOnly = true;
            this.dgvAENUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvAENUMBs00.RowHeadersVisible = false;
            this.dgvAENUMBs00.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAENUMBs00.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAENUMBs00.Size = new System.Drawing.Size(220, 414);
            this.dgvAENUMBs00.TabIndex = 328;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "F00";
            this.dataGridViewTextBoxColumn1.HeaderText = "المواد";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tbc.ItemSize = new System.Drawing.Size(48, 20);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Margin = new System.Windows.Forms.Padding(0);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(0, 0);
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(806, 475);
            this.tbc.TabIndex = 329;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.dgvAENUMBs00);
            this.tbc00.Controls.Add(this.groupBox2);
            this.tbc00.Controls.Add(this.DGV00_Groups);
            this.tbc00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbc00.Location = new System.Drawing.Point(4, 24);
            this.tbc00.Margin = new System.Windows.Forms.Padding(0);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(798, 447);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.label4);
            this.tbc01.Controls.Add(this.chklstAENUMBs01);
            this.tbc01.Controls.Add(this.txtAJNAME01);
            this.tbc01.Controls.Add(this.label3);
            this.tbc01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Size = new System.Drawing.Size(798, 447);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(489, 90);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(82, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = " مواد  Group  :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chklstAENUMBs01
            // 
            this.chklstAENUMBs01.CheckOnClick = true;
            this.chklstAENUMBs01.FormattingEnabled = true;
            this.chklstAENUMBs01.Location = new System.Drawing.Point(298, 90);
            this.chklstAENUMBs01.Name = "chklstAENUMBs01";
            this.chklstAENUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstAENUMBs01.Size = new System.Drawing.Size(185, 304);
            this.chklstAENUMBs01.TabIndex = 2;
            this.chklstAENUMBs01.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstAENUMBs01_ItemCheck);
            // 
            // txtAJNAME01
            // 
            this.txtAJNAME01.Location = new System.Drawing.Point(298, 64);
            this.txtAJNAME01.MaxLength = 100;
            this.txtAJNAME01.Name = "txtAJNAME01";
            this.txtAJNAME01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAJNAME01.Size = new System.Drawing.Size(185, 20);
            this.txtAJNAME01.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(489, 64);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(82, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = " إسم  Group  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(525, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 454;
            this.butSave.Text = "  حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Controls.Add(this.btnDel01);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 458;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 66;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // btnDel01
            // 
            this.btnDel01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel01.BackColor = System.Drawing.Color.Transparent;
            this.btnDel01.Image = global::BelvaVia.Properties.Resources.trash3_full_icon_48;
            this.btnDel01.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDel01.Location = new System.Drawing.Point(75, 3);
            this.btnDel01.Name = "btnDel01";
            this.btnDel01.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnDel01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDel01.Size = new System.Drawing.Size(101, 34);
            this.btnDel01.TabIndex = 442;
            this.btnDel01.Text = "   امحاء";
            this.btnDel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel01.UseVisualStyleBackColor = false;
            this.btnDel01.Click += new System.EventHandler(this.butDel01_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tbc);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(798, 466);
            this.panel2.TabIndex = 459;
            // 
            // frmClassCourseGrouping_S
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmClassCourseGrouping_S";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group  مواد الصفوف for Statistic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClassCourseGrouping_S_FormClosing);
            this.Load += new System.EventHandler(this.frmClassCourseGrouping_S_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_Groups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAENUMBs00)).EndInit();
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
