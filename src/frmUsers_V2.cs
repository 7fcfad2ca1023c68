/*
 * Maintains user accounts on a two-page form. The first page lists the users from CSBBPT in DGV00.
 * The second page edits one user's name, password, admin and not-active flags, and the permissions
 * stored for that user in CSBPPT, CSBQPT and CSBRPT. tbc01_Layout builds the edit page once, from
 * the menu strip handed to the constructor and from class rows for one or two categories.
 * tbc01_Clear then resets it and Fill_Data01 loads each record shown. sBBNUMB00 decides whether
 * saving inserts or updates, iRow00 ties the page to a grid row, and bNACT01 keeps the tree check
 * handlers from reacting to checks set by the code. Permissions are written either from the trees
 * (rbBBBYCC01_Y) or from the checked lists (rbBBBYCC01), never both.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmUsers_V2 : Form
    {
        #region Variables Declaration
        
        /// <summary>
        /// Key (BBNUMB) of the user open on the edit page. tbc01_Clear sets it to an empty string,
        /// which butSave_Click reads as a new record. Fill_Data01 copies it from the hidden fourth
        /// grid column.
        /// </summary>
        private string sBBNUMB00;
        /// <summary>
        /// Index of the grid row shown on the edit page. butNext01 and butPrev01 step it, and
        /// Fill_Data01 reads the key from that row. It must stay between 0 and DGV00.Rows.Count -
        /// 1; isNext01 and isPrev01 keep it there by hiding the buttons at the ends.
        /// </summary>
        private int iRow00;
        /// <summary>
        /// Set after an update so the list is reloaded when the user goes back to it;
        /// butUpd00_Click resets it. Inserts and deletes reload the grid at once and do not use it.
        /// </summary>
        private bool bRefresh00;

        /// <summary>
        /// True once tbc01_Layout has built the edit page, so the trees and lists are filled only
        /// on the first visit.
        /// </summary>
        private bool bTL01;
        /// <summary>
        /// Guard flag: while it is true the three AfterCheck handlers return at once. Checks set by
        /// tbc01_Layout, by tbc01_Clear or by the cascade itself therefore do not start another
        /// cascade.
        /// </summary>
        private bool bNACT01;

        /// <summary>
        /// Source of DGV00. It is created once in the Load handler and refilled in place by
        /// Fill_Data00.
        /// </summary>
        private DataTable DT00;
        /// <summary>
        /// Rows behind chklstAAsABs01, in the same order as its items. Fill_Data01 reads column F01
        /// by item index to match the stored rows.
        /// </summary>
        private DataTable DTAAsABs01;
        /// <summary>
        /// The same for the second-category list; it is created only when cls_Static.bCANUMBs is
        /// set.
        /// </summary>
        private DataTable DTAAsABs01_2;
        
        #endregion

        #region Window Event Procedures
        
        /// <summary>
        /// InitializeComponent runs first because it creates every control. The menu strip is then
        /// kept so tbc01_Layout can copy its enabled items into tvMenus00.
        /// </summary>
        public frmUsers_V2(MenuStrip pmsMM)
        {
            InitializeComponent();
            msMM00 = pmsMM;
        }
        
        /// <summary>
        /// Prepares the form and fills the user list. DT00 is created before Fill_Data00 runs,
        /// because that method starts by clearing its rows.
        /// </summary>
        private void frmUsers_V2_Load(object sender, EventArgs e)
        {
            tbc.Appearance = TabAppearance.FlatButtons;
            // Flat buttons with a fixed item size one pixel high leave no usable tab headers, so
            // pages change only through the form's buttons.
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;
            
            this.BackgroundImage = Properties.Resources.New_Pic01;
            butSave.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            
            butDel.Image = Properties.Resources.trash3_full_icon_48;
            butNew00.Image = Properties.Resources.windows_7_user_icon_128;
            butUpd00.Image = Properties.Resources.system_software_update_32;
            
            bNACT01 = bTL01 = bRefresh00 = false;
            
            // Only the designer columns, bound through DataPropertyName F00 to F03, are shown;
            // otherwise the query's columns would be added again as extra columns.
            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable();
            
            butDel.Enabled = false;
            
            // Only the list is loaded at this point; the edit page is built later by tbc01_Layout
            // on first use.
            Fill_Data00();
        }
        
        /// <summary>
        /// Closing the window while the edit page is shown returns to the list instead. The close
        /// is cancelled and, after an update, the grid is reloaded. On the list page the close goes
        /// ahead.
        /// </summary>
        private void frmUsers_V2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;

                if (bRefresh00)
                {
                    // The scroll position and current row are captured before Fill_Data00 rebinds
                    // the grid, and restored only if still in range. For example, with 10 rows and
                    // row 9 current, a reload that returns 9 rows leaves the current cell where
                    // the grid puts it.
                    int top = DGV00.FirstDisplayedScrollingRowIndex;
                    int index = -1;
                    DataGridViewRow activeRow = DGV00.CurrentRow;
                    if (activeRow != null)
                        index = activeRow.Index;

                    Fill_Data00();

                    if (top >= 0 && top < DGV00.Rows.Count)
                        DGV00.FirstDisplayedScrollingRowIndex = top;

                    if (index >= 0 && index < DGV00.Rows.Count)
                        DGV00.CurrentCell = DGV00.Rows[index].Cells[0];
                }
                
                e.Cancel = true;
            }            
        }
        
        /// <summary>
        /// Builds the edit page once: the menu tree from msMM00, the first-category tree and
        /// checked list and, when cls_Static.bCANUMBs is set, the second-category tree and list.
        /// bNACT01 stays true throughout so that adding nodes does not trigger the cascade. All
        /// queries share one connection and one command. Each reader is closed before the next
        /// ExecuteReader, because a SqlConnection normally allows only one open reader.
        /// </summary>
        private void tbc01_Layout()
        {
            bNACT01 = true;

            foreach (ToolStripMenuItem ToolStripMI in msMM00.Items)
            {
                // Disabled top-level menus are left out, together with everything under them.
                if (!ToolStripMI.Enabled)
                {
                    continue;
                }
                
                // Each top menu becomes a root node with the item's name and text; GetMenuItems
                // then adds its sub-items below it.
                TreeNode Node = new TreeNode();
                Node.Name = ToolStripMI.Name;
                Node.Text = ToolStripMI.Text;
                Node.ImageIndex = 0;
                Node.SelectedImageIndex = 0;
                tvMenus00.Nodes.Add(Node);

                GetMenuItems(Node, ToolStripMI);
            }

            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();

            // Top nodes of the first-category tree: one per CSACPT row for cls_Static.sBANUMB and
            // sCACODE_1, ordered by AAPRIO and then ACABNB.
            string strSQLCmd = @"SELECT ACAANB,ACABNB,AANAMA,ABNAME 
                                    FROM CSACPT 
                                    LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB 
                                    LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB 
                                WHERE ACBANB='" + cls_Static.sBANUMB + "' AND ACCACD='" + cls_Static.sCACODE_1 + "' " +
                                @"ORDER BY AAPRIO,ACABNB";
            
            sqlComd.CommandText = strSQLCmd;
            SqlDataReader sqlRead = sqlComd.ExecuteReader();

            while (sqlRead.Read())
            {
                TreeNode AANode = new TreeNode();
                string sAANUMB = sqlRead.GetValue(sqlRead.GetOrdinal("ACAANB")).ToString().Trim();
                string sABNUMB = sqlRead.GetValue(sqlRead.GetOrdinal("ACABNB")).ToString().Trim();
                string sAANAME = sqlRead.GetValue(sqlRead.GetOrdinal("AANAMA")).ToString().Trim() + " " +
                                    sqlRead.GetValue(sqlRead.GetOrdinal("ABNAME")).ToString().Trim();
                // The node name joins both keys with a comma; for example, "12" and "3" give
                // "12,3". Later code splits the name at the first comma, so the first key must not
                // contain one.
                AANode.Name = sAANUMB + "," + sABNUMB;
                AANode.Text = sAANAME;
                tvAAsABsAEs01.Nodes.Add(AANode);
            }

            sqlRead.Close();

            // A second pass adds each top node's children from CSAFPT. It runs after the first
            // reader is closed, so that each child query can open its own reader. The child query
            // filters on the part of the name before the comma.
            foreach (TreeNode AANode in tvAAsABsAEs01.Nodes)
            {
                string sAS = AANode.Name;
                int iNDX = sAS.IndexOf(",");
                string sAANUMB = sAS.Substring(0, iNDX);
                string sABNUMB = sAS.Substring(iNDX + 1);
                strSQLCmd = @"SELECT AFAENB,AENAME,AFPRIO
                                FROM CSAFPT
                                LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB
                                WHERE AFBANB='" + cls_Static.sBANUMB + "' AND AFCACD='" + cls_Static.sCACODE_1 + "' AND AFAANB='" + sAANUMB + "' " + 
                                        @"ORDER BY AFPRIO";

                sqlComd.CommandText = strSQLCmd;
                sqlRead = sqlComd.ExecuteReader();

                while (sqlRead.Read())
                {
                    // A child node's name holds its AFAENB key alone; Fill_Data01 compares that
                    // name and the save methods write it as it is.
                    TreeNode Node01 = new TreeNode();
                    sAS = sqlRead.GetValue(sqlRead.GetOrdinal("AFAENB")).ToString().Trim();
                    Node01.Name = sAS;
                    sAS = sqlRead.GetValue(sqlRead.GetOrdinal("AENAME")).ToString().Trim();
                    Node01.Text = sAS;
                    AANode.Nodes.Add(Node01);
                }

                sqlRead.Close();
            }

            // The same rows as the tree, flattened for chklstAAsABs01. F01 is the comma-joined key
            // used as the item value, and F00 is the two names joined by a space, used as the item
            // text.
            DTAAsABs01 = new DataTable();
            strSQLCmd = @"SELECT ACAANB+','+ACABNB AS F01,RTRIM(AANAMA)+' '+RTRIM(ABNAME) AS F00
                            FROM CSACPT 
                            LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB 
                            LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB 
                            WHERE ACBANB='" + cls_Static.sBANUMB + "' AND ACCACD='" + cls_Static.sCACODE_1 + "' " +
                            @"ORDER BY AAPRIO,ACABNB";

            sqlComd.CommandText = strSQLCmd;
            SqlDataAdapter sqlDA = new SqlDataAdapter(sqlComd);
            sqlDA.Fill(DTAAsABs01);
            
            chklstAAsABs01.DataSource = DTAAsABs01;
            chklstAAsABs01.DisplayMember = "F00";
            chklstAAsABs01.ValueMember = "F01";

            // With a second category, its panels take the space beside the first tree and list.
            // Without one, the first tree grows to the full page height and the second-category
            // panels stay hidden.
            if (cls_Static.bCANUMBs)
            {
                // Moves the list panel level with chklstAAsABs01 (top 161), so the two lists sit
                // side by side.
                panAAsABs01_2.Top = 161;
                panAAsABs01_2.Height = 246;
                
                DTAAsABs01_2 = new DataTable();
                
                panAAsABsAEs01_2.Height = 225;
                lblAAsABs01_2.Text = cls_Static.sCANAME_2;
                lblAAsABsAEs01_2.Text = cls_Static.sCANAME_2;

                // The second category repeats the first category's three loads with sCACODE_2 in
                // place of sCACODE_1, filling tvAAsABsAEs01_2 and chklstAAsABs01_2.
                strSQLCmd = @"SELECT ACAANB,ACABNB,AANAMA,ABNAME 
                                FROM CSACPT 
                                LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB 
                                LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB 
                                WHERE ACBANB='" + cls_Static.sBANUMB + "' AND ACCACD='" + cls_Static.sCACODE_2 + "' " +
                                @"ORDER BY AAPRIO,ACABNB";

                sqlComd.CommandText = strSQLCmd;
                sqlRead = sqlComd.ExecuteReader();

                while (sqlRead.Read())
                {
                    TreeNode AANode = new TreeNode();
                    string sAANUMB = sqlRead.GetValue(sqlRead.GetOrdinal("ACAANB")).ToString().Trim();
                    string sABNUMB = sqlRead.GetValue(sqlRead.GetOrdinal("ACABNB")).ToString().Trim();
                    string sAANAME = sqlRead.GetValue(sqlRead.GetOrdinal("AANAMA")).ToString().Trim() + " " +
                                        sqlRead.GetValue(sqlRead.GetOrdinal("ABNAME")).ToString().Trim();
                    AANode.Name = sAANUMB + "," + sABNUMB;
                    AANode.Text = sAANAME;
                    tvAAsABsAEs01_2.Nodes.Add(AANode);
                }

                sqlRead.Close();

                foreach (TreeNode AANode in tvAAsABsAEs01_2.Nodes)
                {
                    string sAS = AANode.Name;
                    int iNDX = sAS.IndexOf(",");
                    string sAANUMB = sAS.Substring(0, iNDX);
                    string sABNUMB = sAS.Substring(iNDX + 1);
                    strSQLCmd = @"SELECT AFAENB,AENAME,AFPRIO
                                FROM CSAFPT
                                LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB
                                WHERE AFBANB='" + cls_Static.sBANUMB + "' AND AFCACD='" + cls_Static.sCACODE_2 + "' AND AFAANB='" + sAANUMB + "' " +
                                            @"ORDER BY AFPRIO";

                    sqlComd.CommandText = strSQLCmd;
                    sqlRead = sqlComd.ExecuteReader();

                    while (sqlRead.Read())
                    {
                        TreeNode Node01 = new TreeNode();
                        sAS = sqlRead.GetValue(sqlRead.GetOrdinal("AFAENB")).ToString().Trim();
                        Node01.Name = sAS;
                        sAS = sqlRead.GetValue(sqlRead.GetOrdinal("AENAME")).ToString().Trim();
                        Node01.Text = sAS;
                        AANode.Nodes.Add(Node01);
                    }

                    sqlRead.Close();
                }

                strSQLCmd = @"SELECT ACAANB+','+ACABNB AS F01,RTRIM(AANAMA)+' '+RTRIM(ABNAME) AS F00
                                FROM CSACPT 
                                LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB 
                                LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB 
                                WHERE ACBANB='" + cls_Static.sBANUMB + "' AND ACCACD='" + cls_Static.sCACODE_2 + "' " +
                            @"ORDER BY AAPRIO,ACABNB";

                sqlComd.CommandText = strSQLCmd;
                // The adapter built for the first list is reused; its select command is sqlComd,
                // whose text now holds the second-category query.
                sqlDA.SelectCommand = sqlComd;
                sqlDA.Fill(DTAAsABs01_2);
                
                chklstAAsABs01_2.DataSource = DTAAsABs01_2;
                chklstAAsABs01_2.DisplayMember = "F00";
                chklstAAsABs01_2.ValueMember = "F01";

                panAAsABs01_2.Visible = true;
            }
            else
            {
                tvAAsABsAEs01.Height = 399;
                
                panAAsABs01_2.Visible = false;
                panAAsABsAEs01_2.Visible = false;
            }

            // sqlRead here is the last reader opened and has already been closed. Disposing the
            // command and the connection releases them.
            sqlRead.Dispose();
            sqlComd.Dispose();
            sqlConn.Dispose();

            // Cascades are allowed again and the page is marked as built, so butNew00_Click and
            // butUpd00_Click skip this method from now on.
            bNACT01 = false;
            bTL01 = true;
        }
        
        /// <summary>
        /// Copies the drop-down tree of a menu item under ptNode, depth first. Only
        /// ToolStripMenuItem entries are taken, so separators and other item kinds are skipped.
        /// Disabled items are skipped with all their sub-items, and so is the item named
        /// MMFileExit. Node names are the menu item names: Save_Data01 writes them to BPNAME and
        /// Fill_Data01 matches on them.
        /// </summary>
        private void GetMenuItems(TreeNode ptNode, ToolStripMenuItem pMI)
        {
            foreach (ToolStripItem MI in pMI.DropDownItems)
            {
                if (MI is ToolStripMenuItem)
                {
                    if (!MI.Enabled)
                    {
                        continue;
                    }
                    if (MI.Name == "MMFileExit")
                    {
                        continue;
                    }

                    TreeNode Node = new TreeNode();
                    Node.Name = MI.Name;
                    Node.Text = MI.Text;
                    Node.ImageIndex = 0;
                    Node.SelectedImageIndex = 0;
                    ptNode.Nodes.Add(Node);

                    GetMenuItems(Node, (ToolStripMenuItem)MI);
                }
            }
        }
        
        /// <summary>
        /// Resets the edit page to an empty new record and shows the permission controls that match
        /// the radio choice. It needs tbc01_Layout to have run, since it walks the trees and lists
        /// that method fills. bNACT01 is held true so that the unchecking does not cascade.
        /// </summary>
        private void tbc01_Clear()
        {
            bNACT01 = true;

            // An empty key makes butSave_Click take the insert path until Fill_Data01 sets a key.
            sBBNUMB00 = "";
            
            txtBBUSER01.Text = "";
            
            chkBBPASW01_Show.Checked = false;
            txtBBPASW01.Text = "";
            txtBBPASW01.PasswordChar = '*'; // The password character is an asterisk
            
            chkBBADMI01.Checked = false;
            chkBBNACT01.Checked = false;
            
            foreach (TreeNode Node in tvMenus00.Nodes)
            {
                if (Node.Checked) Node.Checked = false;

                // Tags are reset to an empty string rather than left null, because
                // update_AllChildNodes calls ToString on the Tag of each named leaf it visits.
                Node.Tag = "";
                
                ClearAllChildNodes(Node);
            }

            foreach (TreeNode Node in tvAAsABsAEs01.Nodes)
            {
                if (Node.Checked) Node.Checked = false;

                Node.Tag = "";

                ClearAllChildNodes(Node);
            }

            // Unchecking an item while enumerating CheckedIndices alters that collection, so this
            // loop runs over a copy of it.
            foreach (int iNDX in chklstAAsABs01.CheckedIndices.Cast<int>().ToList())
                chklstAAsABs01.SetItemChecked(iNDX, false);
            
            
            // The second-category controls hold data only when tbc01_Layout loaded them under the
            // same flag.
            if (cls_Static.bCANUMBs)
            {
                foreach (TreeNode Node in tvAAsABsAEs01_2.Nodes)
                {
                    if (Node.Checked) Node.Checked = false;
                
                    Node.Tag = "";
                
                    ClearAllChildNodes(Node);
                }
            
                foreach (int iNDX in chklstAAsABs01_2.CheckedIndices.Cast<int>().ToList())
                    chklstAAsABs01_2.SetItemChecked(iNDX, false);
            }
            
            // List mode shows the checked lists and hides the trees; tree mode does the opposite.
            // The admin box was unchecked just above, so no admin case is needed here.
            if (rbBBBYCC01.Checked)
            {
                tvAAsABsAEs01.Visible = tvMenus00.Visible = false;
                chklstAAsABs01.Visible = true;

                if (cls_Static.bCANUMBs)
                {
                    panAAsABs01_2.Visible = true;
                    panAAsABsAEs01_2.Visible = false;
                }
            }
            else
            {
                tvAAsABsAEs01.Visible = tvMenus00.Visible = true;
                chklstAAsABs01.Visible = false;

                if (cls_Static.bCANUMBs)
                {
                    panAAsABs01_2.Visible = false;
                    panAAsABsAEs01_2.Visible = true;
                }
            }

            bNACT01 = false;
            
            // The Save caption returns to its insert label and the button is re-enabled, since
            // tbc_SelectedIndexChanged disables it on the list page. Delete and the stepping
            // buttons apply only to a stored record.
            butSave.Text = "حفظ";
            butSave.Enabled = true;
            butDel.Enabled = false;
            butNext01.Visible = false;
            butPrev01.Visible = false;
        }
        
        /// <summary>
        /// Unchecks every node below ptNode, at any depth, and empties its Tag; the callers handle
        /// ptNode itself.
        /// </summary>
        private void ClearAllChildNodes(TreeNode ptNode)
        {
            foreach (TreeNode Node in ptNode.Nodes)
            {
                Node.Checked = false;
                Node.Tag = "";
                
                if (Node.Nodes.Count > 0)
                    ClearAllChildNodes(Node);
            }
        }
        
        /// <summary>
        /// Reloads the user list into DT00. The rows are cleared first because SqlDataAdapter.Fill
        /// appends to a table that has no primary key; without the clear, a second call would list
        /// each user twice.
        /// </summary>
        private void Fill_Data00()
        {
            DT00.Rows.Clear();
            
            SqlConnection sqlConn01 = new SqlConnection(cls_Static.sConStr);
            sqlConn01.Open();
            SqlCommand sqlComd01 = sqlConn01.CreateCommand();
                        
            // The flags are mapped to 'T' or 'F' to match the TrueValue and FalseValue of the
            // grid's check box columns. Any stored value other than 'Y', including the empty
            // string Save_Data01 writes, shows as unchecked.
            string sQRY01 = "CASE WHEN BBADMI='Y' THEN 'T' ELSE 'F' END";
            string sQRY02 = "CASE WHEN BBNACT='Y' THEN 'T' ELSE 'F' END";
            // F03 carries BBNUMB into the hidden fourth column, which Fill_Data01 reads as
            // Cells[3]. Ordering by BBUSER fixes the row order that Next and Previous walk
            // through.
            string sSQLCmd = "SELECT RTRIM(BBUSER) AS F00," + sQRY01 + " AS F01," + sQRY02 + " AS F02,BBNUMB AS F03 FROM CSBBPT ORDER BY BBUSER";
            
            sqlComd01.CommandText = sSQLCmd;
            SqlDataAdapter sqlDA01 = new SqlDataAdapter(sqlComd01);
            sqlDA01.Fill(DT00);
            DGV00.DataSource = DT00;
            
            sqlDA01.Dispose();
            sqlComd01.Dispose();
            sqlConn01.Dispose();
        }
        
        /// <summary>
        /// Layout must come before tbc01_Clear, which works on the controls that layout fills.
        /// Switching the tab first fires tbc_SelectedIndexChanged, and the clear then re-enables
        /// Save.
        /// </summary>
        private void butNew00_Click(object sender, System.EventArgs e)
        {
            tbc.SelectedTab = tbc01;
            if (!bTL01)
                tbc01_Layout();

            tbc01_Clear();
        }

        /// <summary>
        /// Opens the selected user for editing; CurrentRow is null when the grid is empty.
        /// bRefresh00 is reset here, so the list reloads on return only if this editing session
        /// saves an update.
        /// </summary>
        private void butUpd00_Click(object sender, System.EventArgs e)
        {
            if (DGV00.CurrentRow == null)
                return;

            // Kept in iRow00 so that Fill_Data01 and the stepping buttons work from the grid
            // position rather than from the key.
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;
            
            bRefresh00 = false;
            
            tbc.SelectedTab = tbc01;
            if (!bTL01)
                tbc01_Layout();

            tbc01_Clear();
            
            Fill_Data01();
        }
        
        /// <summary>
        /// Loads the user at grid row iRow00 onto a freshly cleared edit page: the master fields
        /// from CSBBPT and then, for a non-admin, the stored permissions as checks. It relies on
        /// tbc01_Clear having just run, since it only sets checks and never clears them. bNACT01 is
        /// false here, so each check it sets fires the AfterCheck handler and checks that node's
        /// ancestors as well.
        /// </summary>
        private void Fill_Data01()
        {
            // The key is trimmed so that it compares and concatenates without padding.
            sBBNUMB00 = DGV00.Rows[iRow00].Cells[3].Value.ToString().Trim();
            
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();
            string sSQLCmd = "SELECT BBUSER,BBPASW,BBADMI,BBNACT,BBBYCC FROM CSBBPT WHERE BBNUMB='" + sBBNUMB00 + "'";
            
            sqlComd.CommandText = sSQLCmd;
            SqlDataReader sqlRead = sqlComd.ExecuteReader();
            
            // When the key is no longer in CSBBPT, the page stays as tbc01_Clear left it and the
            // method returns after releasing its objects.
            if (!sqlRead.Read())
            {
                sqlRead.Dispose();
                sqlComd.Dispose();
                sqlConn.Dispose();
                
                return;
            }
            
            txtBBUSER01.Text = sqlRead.GetValue(sqlRead.GetOrdinal("BBUSER")).ToString().Trim();
            
            string sBBPASW00 = sqlRead.GetValue(sqlRead.GetOrdinal("BBPASW")).ToString().Trim();
            // The stored value passes through cls_Static.sDecrypt before it is shown; the save
            // methods pass the text through cls_Static.sEncrypt on the way back.
            txtBBPASW01.Text = cls_Static.sDecrypt(sBBPASW00); // Decrypt
            
            string sBBADMI00 = sqlRead.GetValue(sqlRead.GetOrdinal("BBADMI")).ToString().Trim();
            // Only the 'Y' case needs setting, because the clear left both boxes unchecked.
            // Checking the admin box runs chkAAADMI01_CheckedChanged at once.
            if (sBBADMI00 == "Y") chkBBADMI01.Checked = true;
            
            string sBBNACT00 = sqlRead.GetValue(sqlRead.GetOrdinal("BBNACT")).ToString().Trim();
            if (sBBNACT00 == "Y") chkBBNACT01.Checked = true;
            
            // The variable is reused for BBBYCC: 'Y' selects tree mode and anything else selects
            // list mode. Checking either radio unchecks the other. When the choice changes,
            // rbBBBYCC01_CheckedChanged fires and sets which panels are visible.
            sBBNACT00 = sqlRead.GetValue(sqlRead.GetOrdinal("BBBYCC")).ToString().Trim();
            if (sBBNACT00 == "Y") rbBBBYCC01_Y.Checked = true; else rbBBBYCC01.Checked = true;
            
            sqlRead.Close();
            
            // Admins have no stored permissions to load, and their permission controls stay
            // hidden.
            if (sBBADMI00 != "Y")
            {
                if (rbBBBYCC01_Y.Checked)
                {
                    // Tree mode: each stored BPNAME is matched against the menu tree by node name.
                    // A top node without children is matched directly; otherwise only the leaves
                    // below it are compared. A stored name that belongs to a node with children
                    // therefore becomes checked only through the cascade from one of its checked
                    // leaves.
                    sSQLCmd = "SELECT BPINDX,BPNAME FROM CSBPPT WHERE BPBBNB='" + sBBNUMB00 + "' ORDER BY BPINDX";

                    sqlComd.CommandText = sSQLCmd;
                    sqlRead = sqlComd.ExecuteReader();

                    while (sqlRead.Read())
                    {
                        string sBPINDX00 = sqlRead.GetValue(sqlRead.GetOrdinal("BPINDX")).ToString().Trim();
                        string sBPNAME00 = sqlRead.GetValue(sqlRead.GetOrdinal("BPNAME")).ToString().Trim();

                        foreach (TreeNode Node in tvMenus00.Nodes)
                        {
                            if (Node.Nodes.Count == 0)
                            {
                                if (sBPNAME00 == Node.Name)
                                {
                                    Node.Checked = true;
                                    // The Tag keeps the stored BPINDX of the matched node.
                                    Node.Tag = sBPINDX00;
                                }
                            }
                            else CheckAllChildNodes(Node, sBPNAME00, sBPINDX00);
                        }
                    }

                    sqlRead.Close();

                    // The class rows are read into a DataTable rather than kept as an open reader,
                    // because the loop below opens a CSBRPT reader for each row on the same
                    // connection.
                    sSQLCmd = @"SELECT BQAANB,BQABNB
                                    FROM CSBQPT WHERE BQBBNB='" + sBBNUMB00 + "' AND BQCACD='" + cls_Static.sCACODE_1 + "' " +
                                @"ORDER BY BQAANB,BQABNB";

                    sqlComd.CommandText = sSQLCmd;
                    DataTable DT01 = new DataTable();
                    SqlDataAdapter sqlDA = new SqlDataAdapter(sqlComd);
                    sqlDA.Fill(DT01);

                    for (int iRow01 = 0; iRow01 < DT01.Rows.Count; iRow01++)
                    {
                        string sAANUMB00 = DT01.Rows[iRow01]["BQAANB"].ToString().Trim();
                        string sABNUMB00 = DT01.Rows[iRow01]["BQABNB"].ToString().Trim();

                        // Finds the top node whose name equals the stored pair, such as "12,3",
                        // records the pair in its Tag, checks its stored children and stops at the
                        // first match. The top node itself becomes checked only when the
                        // AfterCheck cascade from a checked child reaches it.
                        foreach (TreeNode AANode in tvAAsABsAEs01.Nodes)
                        {
                            if ((sAANUMB00 + "," + sABNUMB00) != AANode.Name)
                                continue;

                            AANode.Tag = sAANUMB00 + "," + sABNUMB00;

                            sSQLCmd = @"SELECT BRAENB
                                            FROM CSBRPT WHERE BRBBNB='" + sBBNUMB00 + "' AND BRCACD='" + cls_Static.sCACODE_1 + "' " +
                                                    "AND BRAANB='" + sAANUMB00 + "' AND BRABNB='" + sABNUMB00 + "' " +
                                        @"ORDER BY BRAENB";

                            sqlComd.CommandText = sSQLCmd;
                            sqlRead = sqlComd.ExecuteReader();

                            while (sqlRead.Read())
                            {
                                foreach (TreeNode Node in AANode.Nodes)
                                {
                                    string sAENUMB00 = sqlRead.GetValue(sqlRead.GetOrdinal("BRAENB")).ToString().Trim();

                                    if (sAENUMB00 != Node.Name)
                                        continue;

                                    Node.Checked = true;
                                    Node.Tag = sAENUMB00;
                                }
                            }

                            sqlRead.Close();

                            break;
                        }
                    }

                    // The second category repeats the same matching with sCACODE_2 against
                    // tvAAsABsAEs01_2.
                    if (cls_Static.bCANUMBs)
                    {
                        sSQLCmd = @"SELECT BQAANB,BQABNB
                                        FROM CSBQPT WHERE BQBBNB='" + sBBNUMB00 + "' AND BQCACD='" + cls_Static.sCACODE_2 + "' " +
                                    @"ORDER BY BQAANB,BQABNB";

                        sqlComd.CommandText = sSQLCmd;
                        DataTable DT02 = new DataTable();
                        sqlDA.SelectCommand = sqlComd;
                        sqlDA.Fill(DT02);

                        for (int iRow01 = 0; iRow01 < DT02.Rows.Count; iRow01++)
                        {
                            string sAANUMB00 = DT02.Rows[iRow01]["BQAANB"].ToString().Trim();
                            string sABNUMB00 = DT02.Rows[iRow01]["BQABNB"].ToString().Trim();

                            foreach (TreeNode AANode in tvAAsABsAEs01_2.Nodes)
                            {
                                if ((sAANUMB00 + "," + sABNUMB00) != AANode.Name)
                                    continue;

                                AANode.Tag = sAANUMB00 + "," + sABNUMB00;

                                sSQLCmd = @"SELECT BRAENB
                                            FROM CSBRPT WHERE BRBBNB='" + sBBNUMB00 + "' AND BRCACD='" + cls_Static.sCACODE_2 + "' " +
                                                    "AND BRAANB='" + sAANUMB00 + "' AND BRABNB='" + sABNUMB00 + "' " +
                                            @"ORDER BY BRAENB";

                                sqlComd.CommandText = sSQLCmd;
                                sqlRead = sqlComd.ExecuteReader();

                                while (sqlRead.Read())
                                {
                                    foreach (TreeNode Node in AANode.Nodes)
                                    {
                                        string sAENUMB00 = sqlRead.GetValue(sqlRead.GetOrdinal("BRAENB")).ToString().Trim();

                                        if (sAENUMB00 != Node.Name)
                                            continue;

                                        Node.Checked = true;
                                        Node.Tag = sAENUMB00;
                                    }
                                }

                                sqlRead.Close();

                                break;
                            }
                        }
                    }
                }
                else
                {
                    // List mode: each stored pair is compared with every list item. Item i
                    // corresponds to row i of DTAAsABs01 because the list is bound to that table,
                    // so the keys come from that row's F01, split at the first comma. For example,
                    // F01 "12,3" matches a stored row with BQAANB 12 and BQABNB 3. A plain reader
                    // works here because no other query runs inside the loop.
                    sSQLCmd = @"SELECT BQAANB,BQABNB
                                    FROM CSBQPT WHERE BQBBNB='" + sBBNUMB00 + "' AND BQCACD='" + cls_Static.sCACODE_1 + "' " +
                                @"ORDER BY BQAANB,BQABNB";

                    sqlComd.CommandText = sSQLCmd;
                    sqlRead = sqlComd.ExecuteReader();
                    
                    while (sqlRead.Read())
                    {
                        string sAANUMB00 = sqlRead.GetValue(sqlRead.GetOrdinal("BQAANB")).ToString().Trim();
                        string sABNUMB00 = sqlRead.GetValue(sqlRead.GetOrdinal("BQABNB")).ToString().Trim();

                        for (int iNDX00 = 0; iNDX00 < chklstAAsABs01.Items.Count; iNDX00++)
                        {
                            string sAS00 = DTAAsABs01.Rows[iNDX00]["F01"].ToString();
                            int iNDX = sAS00.IndexOf(",");
                            string sAANUMB01 = sAS00.Substring(0, iNDX);
                            string sABNUMB01 = sAS00.Substring(iNDX + 1);

                            if (sAANUMB00 != sAANUMB01) continue;
                            if (sABNUMB00 != sABNUMB01) continue;

                            chklstAAsABs01.SetItemChecked(iNDX00, true);
                        }
                    }

                    sqlRead.Close();

                    // The same matching for the second-category list, using sCACODE_2 and
                    // DTAAsABs01_2.
                    if (cls_Static.bCANUMBs)
                    {
                        sSQLCmd = @"SELECT BQAANB,BQABNB
                                        FROM CSBQPT WHERE BQBBNB='" + sBBNUMB00 + "' AND BQCACD='" + cls_Static.sCACODE_2 + "' " +
                                    @"ORDER BY BQAANB,BQABNB";
                    
                        sqlComd.CommandText = sSQLCmd;
                        sqlRead = sqlComd.ExecuteReader();

                        while (sqlRead.Read())
                        {
                            string sAANUMB00 = sqlRead.GetValue(sqlRead.GetOrdinal("BQAANB")).ToString().Trim();
                            string sABNUMB00 = sqlRead.GetValue(sqlRead.GetOrdinal("BQABNB")).ToString().Trim();

                            for (int iNDX00 = 0; iNDX00 < chklstAAsABs01_2.Items.Count; iNDX00++)
                            {
                                string sAS00 = DTAAsABs01_2.Rows[iNDX00]["F01"].ToString();
                                int iNDX = sAS00.IndexOf(",");
                                string sAANUMB01 = sAS00.Substring(0, iNDX);
                                string sABNUMB01 = sAS00.Substring(iNDX + 1);

                                if (sAANUMB00 != sAANUMB01) continue;
                                if (sABNUMB00 != sABNUMB01) continue;

                                chklstAAsABs01_2.SetItemChecked(iNDX00, true);
                            }
                        }

                        sqlRead.Close();
                    }
                }
            }
                
            // Called directly because the admin box may not have changed, in which case its event
            // did not fire. This makes the visible panels match the admin box and the radio
            // choice. The handler does not use its arguments, so the nulls are accepted.
            chkAAADMI01_CheckedChanged(null, null);
                
            sqlRead.Dispose();
            sqlComd.Dispose();
            sqlConn.Dispose();

            // Switches the Save caption to its update label. Since sBBNUMB00 is now set,
            // butSave_Click will take the update path.
            butSave.Text = "تعديل";
            butDel.Enabled = true;

            // Next and Previous appear only when a neighbouring row exists, which keeps iRow00
            // inside the grid when they are clicked.
            if (isNext01()) butNext01.Visible = true;
            else butNext01.Visible = false;

            if (isPrev01()) butPrev01.Visible = true;
            else butPrev01.Visible = false;
        }
        
        /// <summary>
        /// True when a row follows iRow00; with 5 rows, row 3 gives true and row 4 gives false.
        /// </summary>
        private bool isNext01()
        {
            if (iRow00 < (DGV00.Rows.Count-1))
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// True for any row after the first; row 0 gives false.
        /// </summary>
        private bool isPrev01()
        {
            if (iRow00 > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Searches below ptNode at any depth and checks each leaf whose name equals psBPNAME,
        /// storing psBPINDX in its Tag. Nodes with children are never compared, only descended
        /// into, and nothing is unchecked.
        /// </summary>
        private void CheckAllChildNodes(TreeNode ptNode, string psBPNAME, string psBPINDX)
        {
            foreach (TreeNode Node in ptNode.Nodes)
            {
                if (Node.Nodes.Count == 0)
                {
                    if (psBPNAME == Node.Name)
                    {
                        Node.Checked = true;
                        Node.Tag = psBPINDX;
                    }
                }
                else CheckAllChildNodes(Node, psBPNAME, psBPINDX);
            }
        }
        
        /// <summary>
        /// The '\0' character turns masking off so the password shows as typed; '*' turns it back
        /// on.
        /// </summary>
        private void chkBBPASW01_Show_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBBPASW01_Show.Checked)
                txtBBPASW01.PasswordChar = '\0'; // Remove the Password Character
            else
                txtBBPASW01.PasswordChar = '*'; // The password character is an asterisk
        }
        
        /// <summary>
        /// Decides which permission controls are visible from the admin box and the radio pair. An
        /// admin gets no permission controls, not even the mode radios. For anyone else the radios
        /// appear, and the mode chooses between the checked lists and the trees. Fill_Data01 also
        /// calls this handler directly.
        /// </summary>
        private void chkAAADMI01_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBBADMI01.Checked)
            {
                tvAAsABsAEs01.Visible = tvMenus00.Visible = false;
                panBBBYCC01.Visible = false;
                chklstAAsABs01.Visible = false;
                
                if (cls_Static.bCANUMBs)
                {
                    panAAsABs01_2.Visible = false;
                    panAAsABsAEs01_2.Visible = false;
                }
            }
            else
            {
                panBBBYCC01.Visible = true;

                if (rbBBBYCC01.Checked)
                {
                    tvAAsABsAEs01.Visible = tvMenus00.Visible = false;
                    chklstAAsABs01.Visible = true;

                    if (cls_Static.bCANUMBs)
                    {
                        panAAsABs01_2.Visible = true;
                        panAAsABsAEs01_2.Visible = false;
                    }
                }
                else
                {
                    tvAAsABsAEs01.Visible = tvMenus00.Visible = true;
                    chklstAAsABs01.Visible = false;

                    if (cls_Static.bCANUMBs)
                    {
                        panAAsABs01_2.Visible = false;
                        panAAsABsAEs01_2.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only rbBBBYCC01 is wired to this handler. Because the two radios share panBBBYCC01,
        /// choosing either one changes rbBBBYCC01.Checked, so the handler runs in both directions.
        /// </summary>
        private void rbBBBYCC01_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBBBYCC01.Checked)
            {
                tvAAsABsAEs01.Visible = tvMenus00.Visible = false;
                chklstAAsABs01.Visible = true;

                if (cls_Static.bCANUMBs)
                {
                    panAAsABs01_2.Visible = true;
                    panAAsABsAEs01_2.Visible = false;
                }
            }
            else
            {
                tvAAsABsAEs01.Visible = tvMenus00.Visible = true;
                chklstAAsABs01.Visible = false;

                if (cls_Static.bCANUMBs)
                {
                    panAAsABs01_2.Visible = false;
                    panAAsABsAEs01_2.Visible = true;
                }
            }
        }

        /// <summary>
        /// On the list page this closes the form, and frmUsers_V2_FormClosing lets the close
        /// proceed because the list is showing. On the edit page it returns to the list and reloads
        /// the grid only after an update, as the closing handler does.
        /// </summary>
        private void butCancel01_Click(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                Close();
            }
            else
            {
                tbc.SelectedTab = tbc00;

                if (bRefresh00)
                {
                    int top = DGV00.FirstDisplayedScrollingRowIndex;
                    int index = -1;
                    DataGridViewRow activeRow = DGV00.CurrentRow;
                    if (activeRow != null)
                        index = activeRow.Index;

                    Fill_Data00();

                    if (top >= 0 && top < DGV00.Rows.Count)
                        DGV00.FirstDisplayedScrollingRowIndex = top;

                    if (index >= 0 && index < DGV00.Rows.Count)
                        DGV00.CurrentCell = DGV00.Rows[index].Cells[0];
                }
            }
        }

        /// <summary>
        /// Checks a new user before the insert. It trims both text boxes in place, so the trimmed
        /// values are also what Save_Data01 stores. Both fields must be non-empty, and a name
        /// already present in any CSBBPT row is rejected. On failure it shows a message and returns
        /// false, leaving focus on the empty field where there is one.
        /// </summary>
        private bool bOKS01()
        {
            txtBBUSER01.Text = txtBBUSER01.Text.Trim();
            txtBBPASW01.Text = txtBBPASW01.Text.Trim();
            if (txtBBUSER01.Text.Length == 0)
            {
                MessageBox.Show("User Name need to be entered");
                txtBBUSER01.Focus();
                return false;
            }

            if (txtBBPASW01.Text.Length == 0)
            {
                MessageBox.Show("Password need to be entered");
                txtBBPASW01.Focus();
                return false;
            }

            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();
            string sSQLCmd = "SELECT BBUSER FROM CSBBPT WHERE BBUSER=@BBUSER";

            sqlComd.CommandText = sSQLCmd;
            sqlComd.Parameters.AddWithValue("@BBUSER", txtBBUSER01.Text);
            SqlDataReader sqlRead = sqlComd.ExecuteReader();

            if (sqlRead.Read())
            {
                sqlRead.Close();
                sqlRead.Dispose();
                sqlComd.Dispose();
                sqlConn.Dispose();

                MessageBox.Show("User Name Already Exist");
                return false;
            }

            sqlRead.Close();
            sqlRead.Dispose();
            sqlComd.Dispose();
            sqlConn.Dispose();

            return true;
        }

        /// <summary>
        /// Runs the same checks as bOKS01 for an existing user, but the duplicate query leaves out
        /// the user's own row by BBNUMB. Keeping the current name therefore passes, while taking
        /// another user's name fails.
        /// </summary>
        private bool bOKU01()
        {
            txtBBUSER01.Text = txtBBUSER01.Text.Trim();
            txtBBPASW01.Text = txtBBPASW01.Text.Trim();
            if (txtBBUSER01.Text.Length == 0)
            {
                MessageBox.Show("User Name need to be entered");
                txtBBUSER01.Focus();
                return false;
            }

            if (txtBBPASW01.Text.Length == 0)
            {
                MessageBox.Show("Password need to be entered");
                txtBBPASW01.Focus();
                return false;
            }

            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();

            string sSQLCmd = @"SELECT BBUSER FROM CSBBPT
                                WHERE BBNUMB<>@BBNUMB AND BBUSER=@BBUSER";

            sqlComd.CommandText = sSQLCmd;
            sqlComd.Parameters.AddWithValue("@BBNUMB", sBBNUMB00);
            sqlComd.Parameters.AddWithValue("@BBUSER", txtBBUSER01.Text);
            SqlDataReader sqlRead = sqlComd.ExecuteReader();

            if (sqlRead.Read())
            {
                sqlRead.Close();
                sqlRead.Dispose();
                sqlComd.Dispose();
                sqlConn.Dispose();

                MessageBox.Show("User Name Already Exist");
                return false;
            }

            sqlRead.Close();
            sqlRead.Dispose();
            sqlComd.Dispose();
            sqlConn.Dispose();

            return true;
        }

        /// <summary>
        /// Inserts a new user and, for a non-admin, the permissions of the chosen mode, using one
        /// command on one connection. The flags are stored as 'Y' or an empty string. Tree mode
        /// writes menu rows to CSBPPT, checked top nodes to CSBQPT and their checked children to
        /// CSBRPT, for each category. List mode writes only CSBQPT rows from the checked list
        /// items. Controls of the mode not chosen are ignored, even if they hold checks.
        /// </summary>
        private void Save_Data01()
        {
            string sBBADMI00; if (chkBBADMI01.Checked) sBBADMI00 = "Y"; else sBBADMI00 = "";
            string sBBNACT00; if (chkBBNACT01.Checked) sBBNACT00 = "Y"; else sBBNACT00 = "";
            string sBBBYCC00; if (rbBBBYCC01_Y.Checked) sBBBYCC00 = "Y"; else sBBBYCC00 = "";
            
            // The password is stored after passing through cls_Static.sEncrypt; Fill_Data01
            // reverses it with cls_Static.sDecrypt.
            string sBBPASW00 = cls_Static.sEncrypt(txtBBPASW01.Text);
            
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();

            // The new key is the highest BBNUMB plus one, padded to ten digits: after "0000000041"
            // comes "0000000042", and an empty table gives "0000000001".
            string sBBNUMB01 = iGetNext_BBNUMB(sqlComd).ToString("0000000000");
            
            // The update user and date are left empty on insert. The creating user comes from
            // cls_Static.sBBUSER, and the date is today's, in yyyyMMdd form.
            string sSQLCmd = @"INSERT INTO CSBBPT (BBNUMB,BBUSER,BBPASW,BBADMI,BBNACT,BBBYCC,BBUPDU,BBUPDD,BBCRTU,BBCRTD)
                                VALUES('" + sBBNUMB01 + "',@BBUSER,@BBPASW," +
                                        "'" + sBBADMI00 + "','" + sBBNACT00 + "','" + sBBBYCC00 + "','','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";

            sqlComd.CommandText = sSQLCmd;
            sqlComd.Parameters.AddWithValue("@BBUSER", txtBBUSER01.Text);
            sqlComd.Parameters.AddWithValue("@BBPASW", sBBPASW00);
            sqlComd.ExecuteNonQuery(); // Write Data Into Master File Table
            // The parameters are cleared because the same command object runs every later
            // statement, and none of those use parameters.
            sqlComd.Parameters.Clear();

            if (sBBADMI00 != "Y")
            {
                if (sBBBYCC00 == "Y")
                {
                    // For each checked top-level menu node, update_AllChildNodes first writes its
                    // checked leaves, and then the node itself gets a row of its own. Nodes
                    // between the top and the leaves get no row. For a checked top node File with
                    // a checked leaf Open, Open is written with BPINDX 00001 and File with 00002.
                    foreach (TreeNode Node in tvMenus00.Nodes)
                    {
                        if (!Node.Checked)
                            continue;

                        if (Node.Nodes.Count != 0)
                        {
                            update_AllChildNodes(sqlComd, sBBNUMB01, Node);
                        }
                    
                        string sBPNAME00 = Node.Name;
                        if (sBPNAME00.Length == 0)
                        {
                            continue;
                        }

                        // Each index is one more than the user's highest stored BPINDX, five
                        // digits wide, so rows are numbered 00001, 00002 and so on in the order
                        // written.
                        string sBPINDX01 = iGetNext_BPINDX(sqlComd, sBBNUMB01).ToString("00000");
                    
                        sSQLCmd = @"INSERT INTO CSBPPT (BPBBNB,BPINDX,BPNAME,BPUPDU,BPUPDD,BPCRTU,BPCRTD)
                                VALUES('" + sBBNUMB01 + "','" + sBPINDX01 + "','" + cls_Static.sGet_sStrSQL(sBPNAME00) + "'," +
                                        "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                        
                        sqlComd.CommandText = sSQLCmd;
                        sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                    }

                    // A checked top node writes one CSBQPT row with its split key. Each of its
                    // checked children writes a CSBRPT row carrying the same pair plus the child's
                    // key.
                    foreach (TreeNode AANode in tvAAsABsAEs01.Nodes)
                    {
                        if (!AANode.Checked)
                            continue;

                        string sAS = AANode.Name;
                        int iNDX = sAS.IndexOf(",");
                        string sAANUMB00 = sAS.Substring(0, iNDX);
                        string sABNUMB00 = sAS.Substring(iNDX + 1);

                        sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB01 + "','" + cls_Static.sCACODE_1 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                            "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                        sqlComd.CommandText = sSQLCmd;
                        sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table

                        foreach (TreeNode AENode in AANode.Nodes)
                        {
                            if (!AENode.Checked)
                                continue;

                            string sAENUMB00 = AENode.Name;

                            sSQLCmd = @"INSERT INTO CSBRPT (BRBBNB,BRCACD,BRAANB,BRABNB,BRAENB,BRUPDU,BRUPDD,BRCRTU,BRCRTD)
                                        VALUES('" + sBBNUMB01 + "','" + cls_Static.sCACODE_1 + "','" + sAANUMB00 + "','" + sABNUMB00 + "','" + sAENUMB00 + "'," +
                                                "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                            sqlComd.CommandText = sSQLCmd;
                            sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                        }
                    }

                    // The same writes for the second-category tree, with sCACODE_2.
                    if (cls_Static.bCANUMBs)
                    {
                        foreach (TreeNode AANode in tvAAsABsAEs01_2.Nodes)
                        {
                            if (!AANode.Checked)
                                continue;

                            string sAS = AANode.Name;
                            int iNDX = sAS.IndexOf(",");
                            string sAANUMB00 = sAS.Substring(0, iNDX);
                            string sABNUMB00 = sAS.Substring(iNDX + 1);

                            sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB01 + "','" + cls_Static.sCACODE_2 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                            "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                            sqlComd.CommandText = sSQLCmd;
                            sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table

                            foreach (TreeNode AENode in AANode.Nodes)
                            {
                                if (!AENode.Checked)
                                    continue;

                                string sAENUMB00 = AENode.Name;

                                sSQLCmd = @"INSERT INTO CSBRPT (BRBBNB,BRCACD,BRAANB,BRABNB,BRAENB,BRUPDU,BRUPDD,BRCRTU,BRCRTD)
                                        VALUES('" + sBBNUMB01 + "','" + cls_Static.sCACODE_2 + "','" + sAANUMB00 + "','" + sABNUMB00 + "','" + sAENUMB00 + "'," +
                                                "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                                sqlComd.CommandText = sSQLCmd;
                                sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                            }
                        }
                    }
                }
                else
                {
                    // List mode: each checked item is a DataRowView of DTAAsABs01. Its F01 value
                    // is split at the first comma into the two keys of a CSBQPT row. No CSBRPT
                    // rows are written in this mode.
                    foreach (DataRowView oDRV in chklstAAsABs01.CheckedItems)
                    {
                        string sAS = oDRV[chklstAAsABs01.ValueMember].ToString().Trim();
                        int iNDX = sAS.IndexOf(",");
                        string sAANUMB00 = sAS.Substring(0, iNDX);
                        string sABNUMB00 = sAS.Substring(iNDX + 1);

                        sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB01 + "','" + cls_Static.sCACODE_1 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                            "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                        sqlComd.CommandText = sSQLCmd;
                        sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                    }

                    if (cls_Static.bCANUMBs)
                    {
                        foreach (DataRowView oDRV in chklstAAsABs01_2.CheckedItems)
                        {
                            string sAS = oDRV[chklstAAsABs01_2.ValueMember].ToString().Trim();
                            int iNDX = sAS.IndexOf(",");
                            string sAANUMB00 = sAS.Substring(0, iNDX);
                            string sABNUMB00 = sAS.Substring(iNDX + 1);

                            sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB01 + "','" + cls_Static.sCACODE_2 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                                "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                            sqlComd.CommandText = sSQLCmd;
                            sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                        }
                    }
                }
            }

            sqlComd.Dispose();
            sqlConn.Dispose();
        }

        /// <summary>
        /// Updates the master row for sBBNUMB00 and replaces its permissions. All of the user's
        /// rows in CSBPPT, CSBQPT and CSBRPT are deleted, then the current checks are written
        /// exactly as Save_Data01 writes them. The create fields are left as they are, while the
        /// update user and date are set.
        /// </summary>
        private void Upd_Data01()
        {
            string sBBADMI00; if (chkBBADMI01.Checked) sBBADMI00 = "Y"; else sBBADMI00 = "";
            string sBBNACT00; if (chkBBNACT01.Checked) sBBNACT00 = "Y"; else sBBNACT00 = "";
            string sBBBYCC00; if (rbBBBYCC01_Y.Checked) sBBBYCC00 = "Y"; else sBBBYCC00 = "";
            
            string sBBPASW00 = cls_Static.sEncrypt(txtBBPASW01.Text);
            
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();

            string sSQLCmd = @"UPDATE CSBBPT SET BBUSER=@BBUSER,BBPASW=@BBPASW," +
                                    "BBADMI='" + sBBADMI00 + "',BBNACT='" + sBBNACT00 + "',BBBYCC='" + sBBBYCC00 + "',BBUPDU='" + cls_Static.sBBUSER + "'," +
                                    "BBUPDD='" + DateTime.Now.ToString("yyyyMMdd") + "' WHERE BBNUMB='" + sBBNUMB00 + "'";

            sqlComd.CommandText = sSQLCmd;
            sqlComd.Parameters.AddWithValue("@BBUSER", txtBBUSER01.Text);
            sqlComd.Parameters.AddWithValue("@BBPASW", sBBPASW00);
            sqlComd.ExecuteNonQuery(); // Write Data Into Master File Table
            sqlComd.Parameters.Clear();
            
            // Deleting every detail row before the inserts means that permissions unchecked on the
            // page disappear. A switch to the other mode, or to admin, leaves no rows from the old
            // choice.
            sSQLCmd = "DELETE FROM CSBPPT WHERE BPBBNB='" + sBBNUMB00 + "'";
            
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery();
            
            sSQLCmd = "DELETE FROM CSBQPT WHERE BQBBNB='" + sBBNUMB00 + "'";
            
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery();
            
            sSQLCmd = "DELETE FROM CSBRPT WHERE BRBBNB='" + sBBNUMB00 + "'";
            
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery();

            if (sBBADMI00 != "Y")
            {
                if (sBBBYCC00 == "Y")
                {
                    foreach (TreeNode Node in tvMenus00.Nodes)
                    {
                        if (!Node.Checked)
                            continue;

                        if (Node.Nodes.Count != 0)
                        {
                            update_AllChildNodes(sqlComd, sBBNUMB00, Node);
                        }

                        string sBPNAME00 = Node.Name;
                        if (sBPNAME00.Length == 0)
                        {
                            continue;
                        }

                        // Numbering restarts at 00001 here because the user's CSBPPT rows were
                        // just deleted.
                        string sBPINDX01 = iGetNext_BPINDX(sqlComd, sBBNUMB00).ToString("00000");
                        
                        sSQLCmd = @"INSERT INTO CSBPPT (BPBBNB,BPINDX,BPNAME,BPUPDU,BPUPDD,BPCRTU,BPCRTD)
                                VALUES('" + sBBNUMB00 + "','" + sBPINDX01 + "','" + cls_Static.sGet_sStrSQL(sBPNAME00) + "'," +
                                        "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                        
                        sqlComd.CommandText = sSQLCmd;
                        sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                    }

                    foreach (TreeNode AANode in tvAAsABsAEs01.Nodes)
                    {
                        if (!AANode.Checked)
                            continue;

                        string sAS = AANode.Name;
                        int iNDX = sAS.IndexOf(",");
                        string sAANUMB00 = sAS.Substring(0, iNDX);
                        string sABNUMB00 = sAS.Substring(iNDX + 1);

                        sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB00 + "','" + cls_Static.sCACODE_1 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                            "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                        sqlComd.CommandText = sSQLCmd;
                        sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table

                        foreach (TreeNode AENode in AANode.Nodes)
                        {
                            if (!AENode.Checked)
                                continue;

                            string sAENUMB00 = AENode.Name;
                            
                            sSQLCmd = @"INSERT INTO CSBRPT (BRBBNB,BRCACD,BRAANB,BRABNB,BRAENB,BRUPDU,BRUPDD,BRCRTU,BRCRTD)
                                        VALUES('" + sBBNUMB00 + "','" + cls_Static.sCACODE_1 + "','" + sAANUMB00 + "','" + sABNUMB00 + "','" + sAENUMB00 + "'," +
                                                "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                            sqlComd.CommandText = sSQLCmd;
                            sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                        }
                    }

                    if (cls_Static.bCANUMBs)
                    {
                        foreach (TreeNode AANode in tvAAsABsAEs01_2.Nodes)
                        {
                            if (!AANode.Checked)
                                continue;

                            string sAS = AANode.Name;
                            int iNDX = sAS.IndexOf(",");
                            string sAANUMB00 = sAS.Substring(0, iNDX);
                            string sABNUMB00 = sAS.Substring(iNDX + 1);

                            sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                        VALUES('" + sBBNUMB00 + "','" + cls_Static.sCACODE_2 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                                "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                            sqlComd.CommandText = sSQLCmd;
                            sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table

                            foreach (TreeNode AENode in AANode.Nodes)
                            {
                                if (!AENode.Checked)
                                    continue;

                                string sAENUMB00 = AENode.Name;

                                sSQLCmd = @"INSERT INTO CSBRPT (BRBBNB,BRCACD,BRAANB,BRABNB,BRAENB,BRUPDU,BRUPDD,BRCRTU,BRCRTD)
                                            VALUES('" + sBBNUMB00 + "','" + cls_Static.sCACODE_2 + "','" + sAANUMB00 + "','" + sABNUMB00 + "','" + sAENUMB00 + "'," +
                                                    "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                                sqlComd.CommandText = sSQLCmd;
                                sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataRowView oDRV in chklstAAsABs01.CheckedItems)
                    {
                        string sAS = oDRV[chklstAAsABs01.ValueMember].ToString().Trim();
                        int iNDX = sAS.IndexOf(",");
                        string sAANUMB00 = sAS.Substring(0, iNDX);
                        string sABNUMB00 = sAS.Substring(iNDX + 1);

                        sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB00 + "','" + cls_Static.sCACODE_1 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                            "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                        sqlComd.CommandText = sSQLCmd;
                        sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                    }

                    if (cls_Static.bCANUMBs)
                    {
                        foreach (DataRowView oDRV in chklstAAsABs01_2.CheckedItems)
                        {
                            string sAS = oDRV[chklstAAsABs01_2.ValueMember].ToString().Trim();
                            int iNDX = sAS.IndexOf(",");
                            string sAANUMB00 = sAS.Substring(0, iNDX);
                            string sABNUMB00 = sAS.Substring(iNDX + 1);

                            sSQLCmd = @"INSERT INTO CSBQPT (BQBBNB,BQCACD,BQAANB,BQABNB,BQUPDU,BQUPDD,BQCRTU,BQCRTD)
                                    VALUES('" + sBBNUMB00 + "','" + cls_Static.sCACODE_2 + "','" + sAANUMB00 + "','" + sABNUMB00 + "'," +
                                                "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                            sqlComd.CommandText = sSQLCmd;
                            sqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                        }
                    }
                }
            }

            sqlComd.Dispose();
            sqlConn.Dispose();
        }

        /// <summary>
        /// Writes one CSBPPT row for every checked leaf below ptNode, depth first, numbering each
        /// with the user's next BPINDX. Nodes with children are only descended into, whatever their
        /// check state, and leaves with an empty name are skipped.
        /// </summary>
        private void update_AllChildNodes(SqlCommand psqlComd, string psBBNUMB, TreeNode ptNode)
        {
            foreach (TreeNode Node in ptNode.Nodes)
            {
                if (Node.Nodes.Count != 0)
                {
                    update_AllChildNodes(psqlComd, psBBNUMB, Node);
                }
                else
                {
                    string sBPNAME01 = Node.Name;
                    if (sBPNAME01.Length == 0)
                    {
                        continue;
                    }

                    string sBPINDX00 = Node.Tag.ToString();

                    if (!Node.Checked)
                    {
                        continue;
                    }

                    sBPINDX00 = iGetNext_BPINDX(psqlComd, psBBNUMB).ToString("00000");

                    string sSQLCmd = @"INSERT INTO CSBPPT (BPBBNB,BPINDX,BPNAME,BPUPDU,BPUPDD,BPCRTU,BPCRTD)
                                VALUES('" + psBBNUMB + "','" + sBPINDX00 + "','" + cls_Static.sGet_sStrSQL(sBPNAME01) + "'," +
                                        "'','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
                    psqlComd.CommandText = sSQLCmd;
                    psqlComd.ExecuteNonQuery(); // Write Data In Detail File Table
                }
            }
        }

        /// <summary>
        /// Reads the highest BBNUMB through a descending sort and returns it plus one, or 1 when
        /// the table is empty. The value is parsed with cls_Static.iValue. The reader is disposed
        /// before returning, because the caller goes on to run its insert on the same command.
        /// </summary>
        private int iGetNext_BBNUMB(SqlCommand psqlComd)
        {
            int iRetVal = 1;

            string sSQLCmd = @"SELECT TOP 1 BBNUMB FROM CSBBPT ORDER BY BBNUMB DESC";

            psqlComd.CommandText = sSQLCmd;
            SqlDataReader sqlRead = psqlComd.ExecuteReader();

            if (sqlRead.Read())
                iRetVal = cls_Static.iValue(sqlRead.GetValue(0).ToString()) + 1;

            sqlRead.Dispose();

            return iRetVal;
        }

        /// <summary>
        /// Does the same for one user's menu rows: it returns the highest BPINDX for psBBNUMB plus
        /// one, or 1 if the user has none yet. It runs before every CSBPPT insert, so each call
        /// sees the rows written before it.
        /// </summary>
        private int iGetNext_BPINDX(SqlCommand psqlComd, string psBBNUMB)
        {
            int iRetVal = 1;

            string sSQLCmd = @"SELECT TOP 1 BPINDX FROM CSBPPT WHERE BPBBNB='" + psBBNUMB + "' ORDER BY BPINDX DESC";

            psqlComd.CommandText = sSQLCmd;
            SqlDataReader sqlRead = psqlComd.ExecuteReader();

            if (sqlRead.Read())
                iRetVal = cls_Static.iValue(sqlRead.GetValue(0).ToString()) + 1;

            sqlRead.Dispose();

            return iRetVal;
        }

        /// <summary>
        /// Deletes the user row for sBBNUMB00 and then the user's rows in the three permission
        /// tables, one statement at a time on the same command.
        /// </summary>
        private void Del_Data01()
        {
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();

            string sSQLCmd = "DELETE  FROM CSBBPT WHERE BBNUMB='" + sBBNUMB00 + "'";
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery(); // Delete Data From Master File Table

            sSQLCmd = "DELETE  FROM CSBPPT WHERE BPBBNB='" + sBBNUMB00 + "'";
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery(); // Delete Data From Detail File Table

            sSQLCmd = "DELETE FROM CSBQPT WHERE BQBBNB='" + sBBNUMB00 + "'";
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery();

            sSQLCmd = "DELETE FROM CSBRPT WHERE BRBBNB='" + sBBNUMB00 + "'";
            sqlComd.CommandText = sSQLCmd;
            sqlComd.ExecuteNonQuery();

            sqlComd.Dispose();
            sqlConn.Dispose();
        }
        
        /// <summary>
        /// Keeps parent and child checks consistent after a node is checked or unchecked: every
        /// descendant takes the new state, and CheckAllParentNodes updates the ancestors. bNACT01
        /// is set while this runs, so the checks it makes fire this handler again only to return at
        /// once.
        /// </summary>
        private void tvMenus00_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (bNACT01) return;
            bNACT01 = true;

            if (e.Node.Nodes.Count > 0)
                CheckAllChildNodes(e.Node, e.Node.Checked);

            // Root nodes have no ancestors to update.
            if (e.Node.Parent != null)
                CheckAllParentNodes(e.Node, e.Node.Checked);

            bNACT01 = false;
        }

        /// <summary>
        /// Sets every node below treeNode, at any depth, to nodeChecked.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        
        /// <summary>
        /// Walks up from node. Checking sets the parent and carries on upward. Unchecking clears
        /// the parent only when none of its children is still checked, and stops at the first
        /// parent that keeps a checked child. For example, if parent P has children A and B, both
        /// checked, unchecking A leaves P checked; unchecking B next clears P and then tests P's
        /// own parent.
        /// </summary>
        private void CheckAllParentNodes(TreeNode node, bool isChecked)
        {
            if (node.Parent == null)
                return;

            if (isChecked)
            {
                node.Parent.Checked = isChecked;
                this.CheckAllParentNodes(node.Parent, isChecked);
            }
            else
            {
                // node has already been unchecked at this point, so this tests only its siblings.
                if (node.Parent.Nodes.Cast<TreeNode>().Any(n => n.Checked))
                    return;

                node.Parent.Checked = isChecked;
                this.CheckAllParentNodes(node.Parent, isChecked);
            }
        }

        /// <summary>
        /// The same cascade for the first-category tree. Checking a child checks its top node, and
        /// unchecking the last checked child clears that top node.
        /// </summary>
        private void tvAAsABsAEs01_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (bNACT01) return;
            bNACT01 = true;

            if (e.Node.Nodes.Count > 0)
                CheckAllChildNodes(e.Node, e.Node.Checked);

            if (e.Node.Parent != null)
                CheckAllParentNodes(e.Node, e.Node.Checked);

            bNACT01 = false;
        }

        /// <summary>
        /// The same cascade for the second-category tree.
        /// </summary>
        private void tvAAsABsAEs01_2_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (bNACT01) return;
            bNACT01 = true;

            if (e.Node.Nodes.Count > 0)
                CheckAllChildNodes(e.Node, e.Node.Checked);

            if (e.Node.Parent != null)
                CheckAllParentNodes(e.Node, e.Node.Checked);

            bNACT01 = false;
        }
        
        /// <summary>
        /// Moves to the next grid row and reloads the page. The clear runs first because
        /// Fill_Data01 only adds checks. The button is visible only when isNext01 was true.
        /// </summary>
        private void butNext01_Click(object sender, EventArgs e)
        {
            iRow00++;
            tbc01_Clear();
            Fill_Data01();
        }

        /// <summary>
        /// Moves to the previous row in the same way; the button is shown only when isPrev01 was
        /// true.
        /// </summary>
        private void butPrev01_Click(object sender, EventArgs e)
        {
            iRow00--;
            tbc01_Clear();
            Fill_Data01();
        }

        /// <summary>
        /// Keeps the bottom buttons in step with the page. On the list, the Cancel caption becomes
        /// its close label and Save and Delete are disabled. On the edit page only the caption
        /// changes; tbc01_Clear or Fill_Data01 set Save and Delete afterwards.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "خروج";
                butSave.Enabled = false;
                butDel.Enabled = false;
            }
            else
            {
                butCancel.Text = "إنهاء";
            }
        }
        
        /// <summary>
        /// Chooses insert or update from sBBNUMB00: an empty key, set by tbc01_Clear, means a new
        /// user. Each path validates and asks for confirmation, and returns without writing if
        /// either fails.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            if (sBBNUMB00.Length == 0) // New
            {
                if (!bOKS01())
                    return;

                if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                Save_Data01();

                // After an insert the form returns to the list and reloads it at once, keeping the
                // scroll position and the current row index where they are still in range.
                tbc.SelectedTab = tbc00;

                int top = DGV00.FirstDisplayedScrollingRowIndex;
                int index = -1;
                DataGridViewRow activeRow = DGV00.CurrentRow;
                if (activeRow != null)
                    index = activeRow.Index;

                Fill_Data00();

                if (top >= 0 && top < DGV00.Rows.Count)
                    DGV00.FirstDisplayedScrollingRowIndex = top;

                if (index >= 0 && index < DGV00.Rows.Count)
                    DGV00.CurrentCell = DGV00.Rows[index].Cells[0];
            }
            else
            {
                if (!bOKU01())
                    return;

                if (MessageBox.Show("Confirm ? ", "Update Data", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                Upd_Data01();
                // After an update the form stays on the edit page and reloads the record from the
                // database, while bRefresh00 makes the list reload when the user goes back. The
                // key read from the grid row is still correct, because the update does not change
                // BBNUMB.
                bRefresh00 = true;
                
                tbc01_Clear();
                Fill_Data01();
            }
        }

        /// <summary>
        /// Deletes the open user after confirmation and returns to the reloaded list. With one row
        /// fewer, a current index that now points past the end is not restored.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm ? ", "Delete Producer", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            Del_Data01();

            tbc.SelectedTab = tbc00;

            int top = DGV00.FirstDisplayedScrollingRowIndex;
            int index = -1;
            DataGridViewRow activeRow = DGV00.CurrentRow;
            if (activeRow != null)
                index = activeRow.Index;

            Fill_Data00();

            if (top >= 0 && top < DGV00.Rows.Count)
                DGV00.FirstDisplayedScrollingRowIndex = top;

            if (index >= 0 && index < DGV00.Rows.Count)
                DGV00.CurrentCell = DGV00.Rows[index].Cells[0];
        }
        
        #endregion
    }
}
