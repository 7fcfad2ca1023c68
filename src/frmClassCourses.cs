/*
 * Lets a user choose a class in combAANUMBs00 and edit which subjects it has and how they are set
 * up, across three tab pages whose headers are hidden so only code switches them. Page tbc00 binds
 * DGV00 to DT00_AFNUMBs, filled with the class's CSAFPT rows followed by every unassigned CSAEPT
 * subject, and Save_Data00 writes edited rows back in grid order. Page tbc01 edits per-index names
 * in CSAVPT, and page tbc02 groups subjects through AFMERG markers and CSAWPT pairs, then
 * renumbers AFPRIO. Both sub-pages read the class from sAANUMB00, and each save returns to or
 * reloads tbc00.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CSSControls;

namespace BelvaVia
{
    public partial class frmClassCourses : Form
    {
        private string sAANUMB00;
        /// <summary>
        /// bNACT00 is true only while Load sets up the combo and grid columns, so
        /// combAANUMBs00_SelectedValueChanged ignores changes raised then. bTL01 and bTL02 record
        /// that the sub-page grids have had their one-time column setup.
        /// </summary>
        private bool bNACT00, bTL01, bTL02;
        /// <summary>
        /// DT00_AFNUMBs is created once and stays DGV00's data source: fills clear and refill it,
        /// and the move buttons reorder its rows. DT02_L and DT02_U are lookup snapshots taken by
        /// Fill_Data02 and searched by GetL02_Info and GetU02_Info.
        /// </summary>
        private DataTable DT00_AFNUMBs, DT02_L, DT02_U;

        /// <summary>
        /// Controls from InitializeComponent must exist before initialize_myControle adds the logo
        /// and before initialize_User, whose USER_Enable hides DGV00 columns by index.
        /// </summary>
        public frmClassCourses()
        {
            InitializeComponent();
            initialize_myControle();
            initialize_User();
        }

        private void initialize_User()
        {
            // Flat buttons with a fixed 0x1 item size leave the tab headers effectively invisible,
            // so pages change only when code sets tbc.SelectedTab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;
            // 
            BackgroundImage = BelvaVia.Properties.Resources.New_Pic01;
            butSave.Image = BelvaVia.Properties.Resources.accept_icon;
            butCancel.Image = BelvaVia.Properties.Resources.icon_Del;
            // 
            DT00_AFNUMBs = new DataTable();
            USER_Enable();
        }

        private static void SetPar(SqlCommand pSQLCMD, string psName, object pValue)
        {
            string sValue = pValue == null ? "" : pValue.ToString();
            if (pSQLCMD.Parameters.Contains(psName)) pSQLCMD.Parameters[psName].Value = sValue;
            else pSQLCMD.Parameters.AddWithValue(psName, sValue);
        }

        //########################################################################################################
        //########################################################################################################
        private void frmClassCourses_Load(object sender, EventArgs e)
        {
            // The sub-page grids get their extra column setup lazily on first visit; see
            // tbc01_Layout and tbc02_Layout.
            bTL01 = bTL02 = false;
            // 
            DGV00.Columns[1].Width = 25;
            // One AddCol call per column that InitializeComponent adds, in the same order and
            // kind: a check box, two plain, numeric, two combo, four numeric, combo, two check
            // boxes, then seven plain, twenty in all. Changing a grid column means changing the
            // matching call, because later code addresses cells by index.
            DGV00.AddCol_CheckBox();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_Numeric(15);
            DGV00.AddCol_ComboBox();
            DGV00.AddCol_ComboBox();
            DGV00.AddCol_Numeric(15);
            DGV00.AddCol_Numeric(15);
            DGV00.AddCol_Numeric(15);
            DGV00.AddCol_Numeric(15);
            DGV00.AddCol_ComboBox();
            DGV00.AddCol_CheckBox();
            DGV00.AddCol_CheckBox();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.lDGVType = 3;
            // Columns bind by DataPropertyName F00 to F19, which the SELECTs in Fill_AFNUMBs00
            // alias to match.
            DGV00.AutoGenerateColumns = false;
            // 
            bNACT00 = true;
            // 
            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";
            // 
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            string sStrSQL;
            // Users whose sBBADMI is "Y" see every class with CSACPT rows for the branch and
            // @CACODE. Others see only classes listed for their @BBNUMB in CSBQPT. @BBNUMB is set
            // in both cases, but only the second text uses it.
            if (cls_Static.sBBADMI == "Y")
                sStrSQL = "SELECT DISTINCT ' - '+RTRIM(AANAMA) AS F00" +
                         ",RTRIM(ACAANB) AS F01" +
                         ",AAPRIO" +
                         " FROM CSACPT" +
                         " LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB" +
                         " LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB" +
                         " WHERE ACBANB=@BANUMB" +
                         " AND ACCACD=@CACODE" +
                         " ORDER BY AAPRIO";
            else
                sStrSQL = "SELECT DISTINCT ' - '+RTRIM(AANAMA) AS F00" +
                         ",RTRIM(ACAANB) AS F01" +
                         ",AAPRIO" +
                         " FROM CSACPT" +
                         " LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB" +
                         " LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB" +
                         " WHERE ACBANB=@BANUMB" +
                         " AND ACCACD=@CACODE" +
                         " AND ACAANB IN (SELECT BQAANB FROM CSBQPT" +
                                        " WHERE BQBBNB=@BBNUMB)" +
                         " ORDER BY AAPRIO";
            SQLCMD.CommandText = sStrSQL;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@BBNUMB", cls_Static.sBBNUMB);
            SqlDataAdapter SQLDAP = new SqlDataAdapter(SQLCMD);
            DataTable DT00 = new DataTable();
            SQLDAP.Fill(DT00);
            // Binding the data source can raise SelectedValueChanged. bNACT00 keeps that from
            // loading the grid before the combo columns below are filled.
            combAANUMBs00.DataSource = DT00;
            combAANUMBs00.DisplayMember = "F00";
            // F01, the trimmed class number, is what Fill_AFNUMBs00 and the save code read back
            // through ValueMember. F00 is the shown text, which butDs00_Click and butMerge00_Click
            // pass on as the class name.
            combAANUMBs00.ValueMember = "F01";
            //
            sStrSQL = "SELECT RTRIM(AZNAME) AS F00" +
                     ",AZNUMB AS F01" +
                     " FROM CSAZPT" +
                     " WHERE AZBANB=@BANUMB" +
                     " AND AZCACD=@CACODE" +
                     " ORDER BY AZNAMU";
            SQLCMD.CommandText = sStrSQL;
            SQLDAP.SelectCommand = SQLCMD;
            DataTable DT01 = new DataTable();
            SQLDAP.Fill(DT01);
            // A blank first row gives the CSAZPT combo an empty choice.
            DataRow DRW00 = DT01.NewRow();
            DRW00[0] = "";
            DRW00[1] = "";
            DT01.Rows.InsertAt(DRW00, 0);
            // The call is given display column 10, code column 18 and DT01's F00/F01. This is the
            // same text/code split the fill query uses for F10 (AZNAME) and F18 (AFAZNB).
            DGV00.ComboBox_AddDT(10, 18, DT01, "F00", "F01");
            // 
            SQLDAP.Dispose();
            SQLCMD.Dispose();
            SQLCNN.Dispose();
            // 
            DataTable DTxxx = new DataTable();
            // DTxxx is built in code: a blank choice, then two entries whose F01 codes "2" and "1"
            // match the AFTYPD values that the CASE in Fill_AFNUMBs00 turns into the same two
            // labels.
            DTxxx.Columns.Add("F00");
            DTxxx.Columns.Add("F01");
            // 
            DRW00 = DTxxx.NewRow();
            DRW00["F00"] = "";
            DRW00["F01"] = "";
            DTxxx.Rows.Add(DRW00);
            // 
            DRW00 = DTxxx.NewRow();
            DRW00["F00"] = "معدل";
            DRW00["F01"] = "2";
            DTxxx.Rows.Add(DRW00);
            // 
            DRW00 = DTxxx.NewRow();
            DRW00["F00"] = "مجموع";
            DRW00["F01"] = "1";
            DTxxx.Rows.Add(DRW00);
            // 
            DGV00.ComboBox_AddDT(5, 13, DTxxx, "F00", "F01");
            // 
            DGV00.ComboBox_AddRange(4, new string[5] { "", "1", "2", "3", "4" });
            // 
            bNACT00 = false;
            // 
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Closing from tbc01 or tbc02 only returns to tbc00, leaving that page's edits unsaved; on
        /// tbc00 the user must answer Yes. butCancel00_Click reaches here through Close, so the
        /// exit button behaves the same way.
        /// </summary>
        private void frmClassCourses_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                e.Cancel = true;
            }
            else
            {
                string message = "متاكد من اغلاق الصفحة ?               ";
                string caption = "اغلاق";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show(this, message, caption,
                    buttons, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // A No answer keeps the form open.
                if (result != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        //########################################################################################################
        //########################################################################################################
        private void tbc01_Layout()
        {
            // Seven calls for DGV01's seven columns: two plain, AddCol_Any(100) for the ColumnNAny
            // name column at index 2, then four hidden plain ones.
            DGV01.AddCol_NullCls();
            DGV01.AddCol_NullCls();
            DGV01.AddCol_Any(100);
            DGV01.AddCol_NullCls();
            DGV01.AddCol_NullCls();
            DGV01.AddCol_NullCls();
            DGV01.AddCol_NullCls();
            // Widths follow the grid's design width. At 454 pixels, column 0 gets 454*25/100 = 113
            // and column 1 gets 45, using integer division.
            DGV01.Columns[0].Width = DGV01.Width * 25 / 100;
            DGV01.Columns[1].Width = DGV01.Width * 10 / 100;
            DGV01.lDGVType = 3;
            bTL01 = true;
        }

        private void tbc02_Layout()
        {
            // DT02_L and DT02_U exist only after this first visit, which is why butMerge00_Click
            // runs it before Fill_Data02 fills them.
            DT02_L = new DataTable();
            DT02_U = new DataTable();
            DGV02.AddCol_CheckBox();
            DGV02.AddCol_NullCls();
            DGV02.AddCol_NullCls();
            DGV02.AddCol_NullCls();
            // At the design width of 343, column 0 becomes 34 pixels and column 2 becomes 68.
            DGV02.Columns[0].Width = DGV02.Width * 10 / 100;
            DGV02.Columns[2].Width = DGV02.Width * 20 / 100;
            bTL02 = true;
        }
        //########################################################################################################
        private void tbc01_Clear()
        {
            // Rows are removed directly because DGV01 is filled row by row rather than bound.
            sAANUMB00 = "";
            DGV01.Rows.Clear();
        }

        private void tbc02_Clear()
        {
            sAANUMB00 = "";
            DGV02.Rows.Clear();
            // Both buttons start disabled. DGV02_CellCheckedChanged enables them once the checked
            // rows allow a merge or a split.
            butMerge02.Enabled = false;
            butSplit02.Enabled = false;
        }

        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores changes raised while Load is still setting up the combo and grid columns.
            if (bNACT00) return;
            Fill_AFNUMBs00();
        }

        private void Fill_AFNUMBs00()
        {
            string sAANUMB;
            // With no selection the class number is empty, which the next checks treat like the KG
            // classes.
            DataRowView DRV00 = (DataRowView)combAANUMBs00.SelectedItem; if (DRV00 == null) sAANUMB = ""; else sAANUMB = DRV00[combAANUMBs00.ValueMember].ToString();
            // Clearing rows keeps the same table bound to DGV00, so the grid empties even when the
            // method returns early.
            DT00_AFNUMBs.Rows.Clear();
            if (sAANUMB.Length == 0 || sAANUMB == "KG1" || sAANUMB == "KG2" || sAANUMB == "KG3") return;
            TextN txtAATREA00_Ref, txtAACOSC00_Ref;
            txtAATREA00_Ref = txtAATREA00; txtAACOSC00_Ref = txtAACOSC00;
            string sAATREA00, sAACOSC00, sAACOMA00, sAACOSS00;
            //
            txtAACOMA00.Text = txtAACOSS00.Text = txtAACOSC00_Ref.Text = txtAATREA00_Ref.Text = sAACOMA00 = sAACOSS00 = sAACOSC00 = sAATREA00 = "";
            //
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            string sStrSQL;
            SqlDataReader SQLDR;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB);
            //
            sStrSQL = "SELECT AATREA,AACOSC,AACOMA,AACOSS" +
                     " FROM CSAAPT" +
                     " WHERE AABANB=@BANUMB" +
                     " AND AANUMB=@AANUMB";
            SQLCMD.CommandText = sStrSQL; SQLDR = SQLCMD.ExecuteReader();
            // A class without a CSAAPT row leaves the four amount boxes blank.
            if (SQLDR.Read())
            {
                txtAATREA00.Text = SQLDR.GetValue(SQLDR.GetOrdinal("AATREA")).ToString().Trim();
                txtAACOSC00.Text = SQLDR.GetValue(SQLDR.GetOrdinal("AACOSC")).ToString().Trim();
                txtAACOMA00.Text = SQLDR.GetValue(SQLDR.GetOrdinal("AACOMA")).ToString().Trim();
                txtAACOSS00.Text = SQLDR.GetValue(SQLDR.GetOrdinal("AACOSS")).ToString().Trim();
            }
            SQLDR.Close(); SQLDR.Dispose();
            //
            string strAFTYPD, strNotExc, strERC, strAFMERG;
            // The CASE texts turn stored codes into grid values. AFTYPD '1' and '2' become the two
            // labels of the column 5 list. 'Y' flags become the "T" that the check box columns
            // treat as checked. AFMERG 'F' or 'S' becomes the "**" or "*" marker shown in column
            // 1.
            strAFTYPD = "CASE WHEN AFTYPD='1' THEN 'مجموع' WHEN AFTYPD='2' THEN 'معدل' ELSE '' END";
            strNotExc = "CASE WHEN AFEXCL='Y' THEN 'T' ELSE 'F' END";
            strERC = "CASE WHEN AFREXC='Y' THEN 'T' ELSE 'F' END";
            strAFMERG = "CASE WHEN AFMERG='F' THEN '**' WHEN AFMERG='S' THEN '*' ELSE '' END";
            // First query: the class's assigned subjects, pre-checked, ordered by AFPRIO then
            // AFAENB. F14 and F15 both carry AFAENB, and a non-empty F15 later tells Save_Data00
            // the row already exists in CSAFPT. F16 keeps the stored priority, and F19, the edit
            // flag, starts empty.
            sStrSQL = "SELECT 'T' AS F00" +
                     "," + strAFMERG + " AS F01" +
                     ",RTRIM(AESHRT) AS F02" +
                     ",RTRIM(AFMXMA) AS F03" +
                     ",RTRIM(AFDSNU) AS F04" +
                     "," + strAFTYPD + " AS F05" +
                     ",RTRIM(AFMXD1) AS F06" +
                     ",RTRIM(AFMXD2) AS F07" +
                     ",RTRIM(AFMXD3) AS F08" +
                     ",RTRIM(AFMXD4) AS F09" +
                     ",RTRIM(AZNAME) AS F10" +
                     "," + strNotExc + " AS F11" +
                     "," + strERC + " AS F12" +
                     ",RTRIM(AFTYPD) AS F13" +
                     ",AFAENB AS F14" +
                     ",AFAENB AS F15" +
                     ",RTRIM(AFPRIO) AS F16" +
                     ",RTRIM(AFMERG) AS F17" +
                     ",RTRIM(AFAZNB) AS F18" +
                     ",'' AS F19" +
                     " FROM CSAFPT" +
                     " LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                     " LEFT JOIN CSAZPT ON AFBANB=AZBANB AND AFCACD=AZCACD AND AFAZNB=AZNUMB" +
                     " WHERE AFBANB=@BANUMB" +
                     " AND AFCACD=@CACODE" +
                     " AND AFAANB=@AANUMB" +
                     " ORDER BY AFPRIO,AFAENB";
            SQLCMD.CommandText = sStrSQL;
            SqlDataAdapter SQLDAP = new SqlDataAdapter(SQLCMD);
            // Fill on a table without a primary key appends, so the second query's rows land after
            // these.
            SQLDAP.Fill(DT00_AFNUMBs);
            //
            sStrSQL = "SELECT 'F' AS F00" +
                     ",'' AS F01" +
                     ",RTRIM(AESHRT) AS F02" +
                     ",'' AS F03" +
                     ",'' AS F04" +
                     ",'' AS F05" +
                     ",'' AS F06" +
                     ",'' AS F07" +
                     ",'' AS F08" +
                     ",'' AS F09" +
                     ",'' AS F10" +
                     ",'F' AS F11" +
                     ",'F' AS F12" +
                     ",'' AS F13" +
                     ",AENUMB AS F14" +
                     ",'' AS F15" +
                     ",'' AS F16" +
                     ",'' AS F17" +
                     ",'' AS F18" +
                     ",'' AS F19" +
                     " FROM CSAEPT" +
                     " WHERE AEBANB=@BANUMB" +
                     " AND AENUMB NOT IN (SELECT AFAENB FROM CSAFPT" +
                                        " WHERE AFBANB=@BANUMB" +
                                        " AND AFCACD=@CACODE" +
                                        " AND AFAANB=@AANUMB)" +
                     " ORDER BY AENUMB";
            // Second query: every branch subject not yet assigned to the class, unchecked and with
            // empty values. F14 holds its AENUMB for a later INSERT, and F15 stays empty.
            SQLCMD.CommandText = sStrSQL;
            SQLDAP.SelectCommand = SQLCMD;
            SQLDAP.Fill(DT00_AFNUMBs);
            // Binding happens after both fills, giving assigned rows first in priority order and
            // unassigned rows after them in AENUMB order.
            DGV00.DataSource = DT00_AFNUMBs;
            // 
            SQLDAP.Dispose();
            SQLCMD.Dispose();
            SQLCNN.Dispose();
            // The total is recomputed from the freshly bound rows.
            upd_txtMarkMax_TTL();
        }

        /// <summary>
        /// Sums column 3 (AFMXMA) over rows whose check cell is "T", converting each text with
        /// cls_Static.iValue. If iValue gives 40 and 60 for two checked rows, the box shows 100. A
        /// zero total prints as an empty box, because the "###" pattern drops zero digits.
        /// </summary>
        private void upd_txtMarkMax_TTL()
        {
            int iVal00 = 0;
            string S;
            for (int J = 0; J < DGV00.Rows.Count; J++)
            {
                if (DGV00.Rows[J].Cells[0].Value == null) continue;
                if (DGV00.Rows[J].Cells[0].Value.ToString() != "T") continue;
                if (DGV00.Rows[J].Cells[3].Value == null) continue;
                S = DGV00.Rows[J].Cells[3].Value.ToString();
                iVal00 += cls_Static.iValue(S);
            }
            txtMarkMax_TTL.Text = iVal00.ToString("###");
        }
        //########################################################################################################
        //########################################################################################################
        private void btnMoveUP00_Click(object sender, EventArgs e)
        {
            // Moves the current row up by copying it into a new DataRow, removing the old one and
            // inserting the copy. The bound grid follows the table, and Save_Data00 numbers
            // priorities by grid row order, so this order is what gets stored. The copy includes
            // column 19, so an edited row keeps its flag.
            if (DGV00.CurrentRow == null) return;
            int iRow00 = DGV00.CurrentRow.Index;
            // The first row cannot move up.
            if (iRow00 <= 0) return;
            int iCol00 = DGV00.CurrentCell.ColumnIndex;
            DataRow DRN00 = DT00_AFNUMBs.NewRow();
            // Values are copied as ToString text into the table's columns.
            for (int I = 0; I < DT00_AFNUMBs.Columns.Count; I++) DRN00[I] = DT00_AFNUMBs.Rows[iRow00][I].ToString();
            DT00_AFNUMBs.Rows.RemoveAt(iRow00);
            DT00_AFNUMBs.Rows.InsertAt(DRN00, iRow00 - 1);
            // The selection follows the moved row in the same column, so repeated clicks keep
            // moving it.
            DGV00.CurrentCell = DGV00.Rows[iRow00 - 1].Cells[iCol00];
        }

        /// <summary>
        /// Mirror of btnMoveUP00_Click, but the last row cannot move down.
        /// </summary>
        private void btnMoveDown00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            int iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 >= DGV00.Rows.Count - 1) return;
            int iCol00 = DGV00.CurrentCell.ColumnIndex;
            DataRow DRN00 = DT00_AFNUMBs.NewRow();
            for (int I = 0; I < DT00_AFNUMBs.Columns.Count; I++) DRN00[I] = DT00_AFNUMBs.Rows[iRow00][I].ToString();
            DT00_AFNUMBs.Rows.RemoveAt(iRow00);
            DT00_AFNUMBs.Rows.InsertAt(DRN00, iRow00 + 1);
            DGV00.CurrentCell = DGV00.Rows[iRow00 + 1].Cells[iCol00];
        }

        /// <summary>
        /// Only edits to column 3, AFMXMA, change the total.
        /// </summary>
        private void DGV00_AfterEdit(int piRow, int piCol)
        {
            if (piCol != 3) return;
            upd_txtMarkMax_TTL();
        }

        /// <summary>
        /// Checking or unchecking column 0 adds the row's mark to the total or drops it.
        /// </summary>
        private void DGV00_CellCheckedChanged(int piRow, int piCol)
        {
            if (piCol != 0) return; upd_txtMarkMax_TTL();
        }

        /// <summary>
        /// Marks the row in hidden column 19. bOK00 and Save_Data00 treat a non-empty value there
        /// as an edited row.
        /// </summary>
        private void DGV00_EditRowChanged(int piRow)
        {
            DGV00.Rows[piRow].Cells[19].Value = "1";
        }

        /// <summary>
        /// Column 0 stays editable so a row can be checked. Any other cell of an unchecked or unset
        /// row refuses the edit, so an unassigned subject must be checked before its marks can be
        /// typed.
        /// </summary>
        private void DGV00_RequestEdit(int piRow, int piCol, ref bool bCancel)
        {
            if (piCol == 0) return;
            if (DGV00.Rows[piRow].Cells[0].Value == null) bCancel = true;
            else
                if (DGV00.Rows[piRow].Cells[0].Value.ToString() != "T") bCancel = true;
        }
        //
        private void butCancel00_Click(object sender, EventArgs e)
        { Close(); }

        //########################################################################################################
        private void butSave00_Click(object sender, EventArgs e)
        {
            // The visible page decides what is saved. For tbc02 the grouping is saved, then the
            // form returns to tbc00 and reloads it, since the AFMERG markers and AFPRIO values
            // shown there change.
            if (tbc.SelectedTab == tbc02)
            {
                DialogResult DLR;
                DLR = MessageBox.Show("Confirm ?", "Save Data", MessageBoxButtons.YesNo);
                if (DLR == DialogResult.No) return;
                Save_Data02(); tbc.SelectedTab = tbc00;
                combAANUMBs00_SelectedValueChanged(null, null);
            }
            else
                if (tbc.SelectedTab == tbc01)
                {
                    DialogResult DLR;
                    DLR = MessageBox.Show("Confirm ?", "Save Data", MessageBoxButtons.YesNo);
                    if (DLR == DialogResult.No) return;
                    // Saving names does not change what DGV00 shows, so tbc00 is not reloaded.
                    Save_Data01(); tbc.SelectedTab = tbc00;
                }
                else
                {
                    // The in-use check runs before confirmation. On failure it has already shown
                    // its message.
                    if (!bOK00()) return;
                    // 
                    string sAANUMB;
                    DataRowView DRV00 = (DataRowView)combAANUMBs00.SelectedItem; if (DRV00 == null) sAANUMB = ""; else sAANUMB = DRV00[combAANUMBs00.ValueMember].ToString();
                    // KG class numbers are never saved from this page, matching Fill_AFNUMBs00,
                    // which leaves their grid empty.
                    if (sAANUMB == "KG1" || sAANUMB == "KG2" || sAANUMB == "KG3") return;
                    // 
                    DialogResult DLR;
                    DLR = MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel);
                    if (DLR != DialogResult.OK) return;
                    // Reloading refreshes F15, F16 and the edit flags, so a newly inserted row
                    // counts as existing on the next save.
                    Save_Data00(); combAANUMBs00_SelectedValueChanged(null, null);
                }
        }

        /// <summary>
        /// Returns false when a row that Save_Data00 would delete is still referenced. Only edited,
        /// unchecked rows with a stored AFAENB in column 15 are tested, one query each. The query
        /// looks for CSAGPT rows for this class and subject where any of AGD1AV, AGD12A or AGS12A
        /// is non-empty. The first hit shows that subject's AENAME and stops the save.
        /// </summary>
        private bool bOK00()
        {
            string sAANUMB, sSQLCMD;
            DataRowView DRV00 = (DataRowView)combAANUMBs00.SelectedItem; if (DRV00 == null) sAANUMB = ""; else sAANUMB = DRV00[combAANUMBs00.ValueMember].ToString();
            // 
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            SqlDataReader SQLDR = null;
            string strAENUMB, strDsNU, strDs, strAENAME, strAFMXMA;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB);
            //
            for (int I = 0; I < DGV00.Rows.Count; I++)
            {
                // Unedited rows are skipped, since their assignment is unchanged.
                if (DGV00.Rows[I].Cells[19].Value == null) strDs = ""; else strDs = DGV00.Rows[I].Cells[19].Value.ToString(); if (strDs.Length == 0) continue;
                //
                if (DGV00.Rows[I].Cells[0].Value == null) strDsNU = ""; else strDsNU = DGV00.Rows[I].Cells[0].Value.ToString();
                // Checked rows stay assigned, so they need no check.
                if (strDsNU == "T") continue;
                //
                if (DGV00.Rows[I].Cells[15].Value == null) strAENUMB = ""; else strAENUMB = DGV00.Rows[I].Cells[15].Value.ToString(); if (strAENUMB.Length == 0) continue;
                //
                sSQLCMD = "SELECT TOP 1 AGD1AV,AGD12A,AGS12A,AGAENB,AENAME" +
                         " FROM (CSAGPT" +
                                " LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB)" +
                               " LEFT JOIN CSAEPT ON AGBANB=AEBANB AND AGAENB=AENUMB" +
                         " WHERE ADBANB=@BANUMB" +
                         " AND ADCACD=@CACODE" +
                         " AND ADAANB=@AANUMB" +
                         " AND AGAENB=@AENUMB" +
                         " AND (LEN(AGD1AV)>0 OR LEN(AGD12A)>0 OR LEN(AGS12A)>0)";
                SQLCMD.CommandText = sSQLCMD;
                // @AENUMB is replaced for each row, while the class parameters keep their values
                // from the first SetPar calls.
                SetPar(SQLCMD, "@AENUMB", strAENUMB);
                SQLDR = SQLCMD.ExecuteReader();
                if (SQLDR.Read())
                {
                    strAENAME = SQLDR.GetValue(SQLDR.GetOrdinal("AENAME")).ToString().Trim();
                    // The early exit releases the reader, command and connection itself, because
                    // the shared cleanup below is skipped.
                    SQLDR.Dispose(); SQLCMD.Dispose(); SQLCNN.Dispose();
                    MessageBox.Show("Can not remove " + strAENAME + " already in use");
                    return false;
                }
                // The reader must be closed before the command runs again on the same connection.
                SQLDR.Close();
            }
            if (SQLDR != null) SQLDR.Dispose();
            // 
            SQLCMD.Dispose(); SQLCNN.Dispose();
            return true;
        }

        /// <summary>
        /// Writes the amount boxes to CSAAPT, then walks DGV00 in row order with a running priority
        /// iPrio. Unedited stored rows only get AFPRIO renumbered. Edited rows are deleted,
        /// inserted or updated depending on their check cell and on whether column 15 holds a
        /// stored AFAENB. Rows that are deleted or never stored take no number, so the kept
        /// subjects are numbered 001, 002 and onward without gaps.
        /// </summary>
        private void Save_Data00()
        {
            string sAANUMB;
            DataRowView DRV00 = (DataRowView)combAANUMBs00.SelectedItem; if (DRV00 == null) sAANUMB = ""; else sAANUMB = DRV00[combAANUMBs00.ValueMember].ToString();
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            string sSQLCMD;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB);
            sSQLCMD = "UPDATE CSAAPT" +
                     " SET AATREA=@AATREA" +
                     ",AACOSC=@AACOSC" +
                     ",AACOMA=@AACOMA" +
                     ",AACOSS=@AACOSS" +
                     " WHERE AABANB=@BANUMB AND AANUMB=@AANUMB";
            // Each amount text passes through cls_Static.sDecStoredValue before it is stored.
            SetPar(SQLCMD, "@AATREA", cls_Static.sDecStoredValue(txtAATREA00.Text));
            SetPar(SQLCMD, "@AACOSC", cls_Static.sDecStoredValue(txtAACOSC00.Text));
            SetPar(SQLCMD, "@AACOMA", cls_Static.sDecStoredValue(txtAACOMA00.Text));
            SetPar(SQLCMD, "@AACOSS", cls_Static.sDecStoredValue(txtAACOSS00.Text));
            SQLCMD.CommandText = sSQLCMD; SQLCMD.ExecuteNonQuery();
            //
            string sDs, strAENUMB, strErc, strPrio, sInFD, strNo, sAFMXMA, sAFTYPD, sAFMXD1, sAFMXD2, sAFMXD3, sAFMXD4, sNotExc, sAFDSNU, sAFMERG, sAFAZNB, sAERC;
            //
            int iPrio = 0;
            for (int I = 0; I < DGV00.Rows.Count; I++)
            {
                if (DGV00.Rows[I].Cells[19].Value == null) sDs = ""; else sDs = DGV00.Rows[I].Cells[19].Value.ToString();
                if (DGV00.Rows[I].Cells[15].Value == null) strAENUMB = ""; else strAENUMB = DGV00.Rows[I].Cells[15].Value.ToString();
                if (DGV00.Rows[I].Cells[16].Value == null) strErc = ""; else strErc = DGV00.Rows[I].Cells[16].Value.ToString();
                // 
                if (sDs.Length == 0 && strAENUMB.Length > 0)
                {
                    // Column 16 holds the priority loaded from AFPRIO, and the UPDATE runs only
                    // when it differs from the new three-digit number. With A at "001", an edited
                    // and unchecked B, and C at "003", C gets iPrio 2, so "002" is written.
                    iPrio++; if (strErc != iPrio.ToString("000"))
                    {
                        sSQLCMD = "UPDATE CSAFPT SET AFPRIO=@PRIO" +
                                 " WHERE AFBANB=@BANUMB" +
                                 " AND AFCACD=@CACODE" +
                                 " AND AFAANB=@AANUMB" +
                                 " AND AFAENB=@AENUMB";
                        SetPar(SQLCMD, "@PRIO", iPrio.ToString("000"));
                        SetPar(SQLCMD, "@AENUMB", strAENUMB);
                        SQLCMD.CommandText = sSQLCMD; SQLCMD.ExecuteNonQuery();
                    }
                    continue;
                }
                // 
                if (sDs.Length == 0) continue;
                //
                if (DGV00.Rows[I].Cells[0].Value == null) sInFD = ""; else sInFD = DGV00.Rows[I].Cells[0].Value.ToString();
                // An unchecked row that was never stored needs nothing written.
                if (sInFD != "T" && strAENUMB.Length == 0) continue;
                // Unchecking a stored row removes it from the class; bOK00 has already refused the
                // save if the subject is in use.
                if (sInFD != "T")
                {
                    sSQLCMD = "DELETE FROM CSAFPT WHERE AFBANB=@BANUMB" +
                             " AND AFCACD=@CACODE" +
                             " AND AFAANB=@AANUMB" +
                             " AND AFAENB=@AENUMB";
                    SetPar(SQLCMD, "@AENUMB", strAENUMB);
                    SQLCMD.CommandText = sSQLCMD; SQLCMD.ExecuteNonQuery();
                    continue;
                }
                //
                if (DGV00.Rows[I].Cells[3].Value == null) sAFMXMA = ""; else sAFMXMA = DGV00.Rows[I].Cells[3].Value.ToString();
                if (DGV00.Rows[I].Cells[4].Value == null) sAFDSNU = ""; else sAFDSNU = DGV00.Rows[I].Cells[4].Value.ToString();
                if (DGV00.Rows[I].Cells[13].Value == null) sAFTYPD = ""; else sAFTYPD = DGV00.Rows[I].Cells[13].Value.ToString();
                if (DGV00.Rows[I].Cells[14].Value == null) strNo = ""; else strNo = DGV00.Rows[I].Cells[14].Value.ToString();
                if (DGV00.Rows[I].Cells[6].Value == null) sAFMXD1 = ""; else sAFMXD1 = DGV00.Rows[I].Cells[6].Value.ToString();
                if (DGV00.Rows[I].Cells[7].Value == null) sAFMXD2 = ""; else sAFMXD2 = DGV00.Rows[I].Cells[7].Value.ToString();
                if (DGV00.Rows[I].Cells[8].Value == null) sAFMXD3 = ""; else sAFMXD3 = DGV00.Rows[I].Cells[8].Value.ToString();
                if (DGV00.Rows[I].Cells[9].Value == null) sAFMXD4 = ""; else sAFMXD4 = DGV00.Rows[I].Cells[9].Value.ToString();
                // The check boxes hold "T" or "F", while storage uses "Y" or an empty string, the
                // reverse of the CASE mapping in Fill_AFNUMBs00.
                if (DGV00.Rows[I].Cells[11].Value == null) sNotExc = ""; else sNotExc = DGV00.Rows[I].Cells[11].Value.ToString(); if (sNotExc == "T") sNotExc = "Y"; else sNotExc = "";
                if (DGV00.Rows[I].Cells[12].Value == null) sAERC = ""; else sAERC = DGV00.Rows[I].Cells[12].Value.ToString(); if (sAERC == "T") sAERC = "Y"; else sAERC = "";
                if (DGV00.Rows[I].Cells[18].Value == null) sAFAZNB = ""; else sAFAZNB = DGV00.Rows[I].Cells[18].Value.ToString();
                // Each kept row takes the next priority, so its AFPRIO follows its grid position.
                iPrio++;
                SetPar(SQLCMD, "@AENUMB", strAENUMB);
                SetPar(SQLCMD, "@NO", strNo);
                SetPar(SQLCMD, "@MXMA", sAFMXMA);
                SetPar(SQLCMD, "@TYPD", sAFTYPD);
                SetPar(SQLCMD, "@MXD1", sAFMXD1);
                SetPar(SQLCMD, "@MXD2", sAFMXD2);
                SetPar(SQLCMD, "@MXD3", sAFMXD3);
                SetPar(SQLCMD, "@MXD4", sAFMXD4);
                SetPar(SQLCMD, "@EXCL", sNotExc);
                SetPar(SQLCMD, "@DSNU", sAFDSNU);
                SetPar(SQLCMD, "@AZNB", sAFAZNB);
                SetPar(SQLCMD, "@REXC", sAERC);
                SetPar(SQLCMD, "@PRIO", iPrio.ToString("000"));
                SetPar(SQLCMD, "@USER", cls_Static.sBBUSER);
                SetPar(SQLCMD, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
                // An empty column 15 means the subject is not yet in CSAFPT. The row is then
                // inserted with column 14's number as AFAENB, with AFAENM and AFMERG left empty
                // and only the creation user and date filled. Otherwise the stored row is updated
                // and stamped with the update user and date.
                if (strAENUMB.Length == 0)
                    sSQLCMD = "INSERT INTO CSAFPT" +
                             " (AFBANB,AFCACD,AFAANB,AFAENB" +
                             ",AFMXMA" +
                             ",AFTYPD" +
                             ",AFMXD1" +
                             ",AFMXD2" +
                             ",AFMXD3" +
                             ",AFMXD4" +
                             ",AFAENM" +
                             ",AFEXCL" +
                             ",AFDSNU" +
                             ",AFMERG" +
                             ",AFAZNB" +
                             ",AFREXC" +
                             ",AFPRIO" +
                             ",AFUPDU,AFUPDD,AFCRTU,AFCRTD) VALUES(" +
                             "@BANUMB" +
                             ",@CACODE" +
                             ",@AANUMB" +
                             ",@NO" +
                             ",@MXMA" +
                             ",@TYPD" +
                             ",@MXD1" +
                             ",@MXD2" +
                             ",@MXD3" +
                             ",@MXD4" +
                             ",''" +
                             ",@EXCL" +
                             ",@DSNU" +
                             ",''" +
                             ",@AZNB" +
                             ",@REXC" +
                             ",@PRIO" +
                             ",'','',@USER,@DATE)";
                else
                    sSQLCMD = "UPDATE CSAFPT SET AFMXMA=@MXMA" +
                             ",AFTYPD=@TYPD" +
                             ",AFMXD1=@MXD1" +
                             ",AFMXD2=@MXD2" +
                             ",AFMXD3=@MXD3" +
                             ",AFMXD4=@MXD4" +
                             ",AFEXCL=@EXCL" +
                             ",AFDSNU=@DSNU" +
                             ",AFAZNB=@AZNB" +
                             ",AFREXC=@REXC" +
                             ",AFPRIO=@PRIO" +
                             ",AFUPDU=@USER,AFUPDD=@DATE" +
                             " WHERE AFBANB=@BANUMB" +
                             " AND AFCACD=@CACODE" +
                             " AND AFAANB=@AANUMB" +
                             " AND AFAENB=@AENUMB";
                SQLCMD.CommandText = sSQLCMD; SQLCMD.ExecuteNonQuery();
            }
            SQLCMD.Dispose(); SQLCNN.Dispose();
        }

        //########################################################################################################
        private void butDs00_Click(object sender, EventArgs e)
        {
            // Needs a selected class. The combo text, including its leading " - ", is passed on as
            // the display name.
            string sAANUMB;
            DataRowView DRV00 = (DataRowView)combAANUMBs00.SelectedItem; if (DRV00 == null) sAANUMB = ""; else sAANUMB = DRV00[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB.Length == 0) return;
            string strAANAME = combAANUMBs00.Text;
            // Layout runs once. Clearing must come before sAANUMB00 is set, because tbc01_Clear
            // blanks it.
            tbc.SelectedTab = tbc01; if (!bTL01) tbc01_Layout();
            tbc01_Clear(); sAANUMB00 = sAANUMB; Fill_Data01(strAANAME);
        }
        //########################################################################################################
        private void butMerge00_Click(object sender, EventArgs e)
        {
            string sAANUMB;
            DataRowView DRV00 = (DataRowView)combAANUMBs00.SelectedItem; if (DRV00 == null) sAANUMB = ""; else sAANUMB = DRV00[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB.Length == 0) return;
            string strAANAME = combAANUMBs00.Text;
            // tbc02_Layout must run before Fill_Data02, which fills the DT02_L and DT02_U tables
            // created there.
            tbc.SelectedTab = tbc02; if (!bTL02) tbc02_Layout();
            tbc02_Clear(); sAANUMB00 = sAANUMB; Fill_Data02(strAANAME);
        }

        /// <summary>
        /// Builds DGV01 by hand. For each assigned subject with a non-empty AFDSNU, it adds one row
        /// per index from 1 to that count and looks up each index's AVNAME in CSAVPT. The subject's
        /// short name appears only on its first row. A subject with AFDSNU "3" yields rows for
        /// indexes 01, 02 and 03, with names filled in where CSAVPT has them.
        /// </summary>
        private void Fill_Data01(string psAANAME)
        {
            #region sub
            txtAANAME01.Text = psAANAME;
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB00);
            string sStrSQL = "SELECT AFAENB,AESHRT,AENAME,AFDSNU" +
                            " FROM CSAFPT" +
                            " LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                            " WHERE AFBANB=@BANUMB" +
                            " AND AFCACD=@CACODE" +
                            " AND AFAANB=@AANUMB" +
                            " AND RTRIM(AFDSNU)<>''" +
                            " ORDER BY AFPRIO,AFAENB";
            SQLCMD.CommandText = sStrSQL;
            DataTable DT00 = new DataTable();
            SqlDataAdapter SQLDAP = new SqlDataAdapter(SQLCMD);
            SQLDAP.Fill(DT00);
            SqlDataReader SQLDR = null;
            string sAENUMB, sAESHRT, sAENAME, sAVNAME, sIndx, sDs;
            int iRow00 = -1;
            int iCount01;
            for (int I = 0; I < DT00.Rows.Count; I++)
            {
                iRow00++; DGV01.Rows.Add();
                sAENUMB = DT00.Rows[I]["AFAENB"].ToString().Trim();
                sAESHRT = DT00.Rows[I]["AESHRT"].ToString().Trim();
                // Falls back to the full AENAME when no short name is stored.
                if (sAESHRT.Length == 0) sAESHRT = DT00.Rows[I]["AENAME"].ToString().Trim();
                DGV01.Rows[iRow00].Cells[0].Value = sAESHRT;
                sDs = DT00.Rows[I]["AFDSNU"].ToString().Trim();
                // cls_Static.iValue gives the row count. A zero count leaves the subject's single
                // row with only its name and no edit flag, so Save_Data01 skips it.
                iCount01 = cls_Static.iValue(sDs);
                for (int J = 0; J < iCount01; J++)
                {
                    // The first index reuses the subject's row; later indexes add rows.
                    if (J > 0) { iRow00++; DGV01.Rows.Add(); }
                    sStrSQL = "SELECT AVNAME" +
                             " FROM CSAVPT" +
                             " WHERE AVBANB=@BANUMB" +
                             " AND AVCACD=@CACODE" +
                             " AND AVAANB=@AANUMB" +
                             " AND AVAENB=@AENUMB" +
                             " AND AVINDX=@INDX";
                    SetPar(SQLCMD, "@AENUMB", sAENUMB);
                    // AVINDX is two-digit text, so the second index is looked up as "02".
                    SetPar(SQLCMD, "@INDX", (J + 1).ToString("00"));
                    SQLCMD.CommandText = sStrSQL; SQLDR = SQLCMD.ExecuteReader();
                    if (SQLDR.Read())
                    {
                        sAVNAME = SQLDR.GetValue(SQLDR.GetOrdinal("AVNAME")).ToString().Trim();
                        // sIndx is set only when a stored name exists. Save_Data01 reads it from
                        // column 5 to choose between UPDATE and INSERT.
                        sIndx = (J + 1).ToString("00");
                    }
                    else
                        sAVNAME = sIndx = "";
                    // Closing the reader frees the connection for the next lookup.
                    SQLDR.Close();
                    DGV01.Rows[iRow00].Cells[1].Value = (J + 1).ToString();
                    DGV01.Rows[iRow00].Cells[2].Value = sAVNAME;
                    DGV01.Rows[iRow00].Cells[3].Value = sAENUMB;
                    // Column 4 always holds the padded index, which is used when the row has to be
                    // inserted.
                    DGV01.Rows[iRow00].Cells[4].Value = (J + 1).ToString("00");
                    DGV01.Rows[iRow00].Cells[5].Value = sIndx;
                    // Column 6 is the edit flag, set by DGV01_EditRowChanged.
                    DGV01.Rows[iRow00].Cells[6].Value = "";
                }
            }
            if (SQLDR != null) SQLDR.Dispose();
            SQLCMD.Dispose(); SQLCNN.Dispose();
            #endregion
        }

        private void DGV01_EditRowChanged(int piRow)
        {
            DGV01.Rows[piRow].Cells[6].Value = "1";
        }

        /// <summary>
        /// Writes only rows flagged in column 6, using the typed name in column 2 and the stored
        /// index in column 5. A blank name with a stored index deletes that CSAVPT row. A name with
        /// no stored index inserts one using column 4's index. A name with a stored index updates
        /// that row. A blank name with no stored index is skipped.
        /// </summary>
        private void Save_Data01()
        {
            #region sub
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            string sSQLCMD;
            string strAENUMB, strNo, sNM, sNONM, sNa, sDs;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB00);
            for (int I = 0; I < DGV01.Rows.Count; I++)
            {
                if (DGV01.Rows[I].Cells[6].Value == null) sDs = ""; else sDs = DGV01.Rows[I].Cells[6].Value.ToString();
                if (sDs.Length == 0) continue;
                // sDs is reused here to hold the name from column 2.
                if (DGV01.Rows[I].Cells[2].Value == null) sDs = ""; else sDs = DGV01.Rows[I].Cells[2].Value.ToString();
                if (DGV01.Rows[I].Cells[3].Value == null) strAENUMB = ""; else strAENUMB = DGV01.Rows[I].Cells[3].Value.ToString();
                if (DGV01.Rows[I].Cells[5].Value == null) strNo = ""; else strNo = DGV01.Rows[I].Cells[5].Value.ToString();
                if (sDs.Length == 0 && strNo.Length == 0) continue;
                SetPar(SQLCMD, "@AENUMB", strAENUMB);
                if (sDs.Length == 0)
                {
                    sSQLCMD = "DELETE FROM CSAVPT" +
                             " WHERE AVBANB=@BANUMB" +
                             " AND AVCACD=@CACODE" +
                             " AND AVAANB=@AANUMB" +
                             " AND AVAENB=@AENUMB" +
                             " AND AVINDX=@INDX";
                    // @INDX is set per branch, because the INSERT takes its index from column 4
                    // while DELETE and UPDATE use column 5.
                    SetPar(SQLCMD, "@INDX", strNo);
                    SQLCMD.CommandText = sSQLCMD; SQLCMD.ExecuteNonQuery();
                    continue;
                }
                SetPar(SQLCMD, "@USER", cls_Static.sBBUSER);
                SetPar(SQLCMD, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
                SetPar(SQLCMD, "@AVNAME", sDs);
                if (strNo.Length == 0)
                {
                    if (DGV01.Rows[I].Cells[4].Value == null) strNo = ""; else strNo = DGV01.Rows[I].Cells[4].Value.ToString();
                    sSQLCMD = "INSERT INTO CSAVPT" +
                             " (AVBANB,AVCACD,AVAANB,AVAENB,AVINDX,AVNAME,AVUPDU,AVUPDD,AVCRTU,AVCRTD) VALUES(" +
                             "@BANUMB" +
                             ",@CACODE" +
                             ",@AANUMB" +
                             ",@AENUMB" +
                             ",@INDX" +
                             ",@AVNAME" +
                             ",'','',@USER,@DATE)";
                }
                else
                    sSQLCMD = "UPDATE CSAVPT" +
                             " SET AVNAME=@AVNAME" +
                             ",AVUPDU=@USER,AVUPDD=@DATE" +
                             " WHERE AVBANB=@BANUMB" +
                             " AND AVCACD=@CACODE" +
                             " AND AVAANB=@AANUMB" +
                             " AND AVAENB=@AENUMB" +
                             " AND AVINDX=@INDX";
                // strNo holds column 4's index for an insert or column 5's for an update.
                SetPar(SQLCMD, "@INDX", strNo);
                SQLCMD.CommandText = sSQLCMD; SQLCMD.ExecuteNonQuery();
            }
            SQLCMD.Dispose(); SQLCNN.Dispose();
            #endregion
        }

        //########################################################################################################
        private void Fill_Data02(string psAANAME)
        {
            #region sub
            txtAANAME02.Text = psAANAME;
            // The test is a substring search in the text "KG1,KG2,KG3", so those three numbers
            // stop the load, as does an empty one. The class name is shown either way.
            if (sAANUMB00.Length == 0 || "KG1,KG2,KG3".IndexOf(sAANUMB00) >= 0) return;
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            string sStrSQL, sAENUMB;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB00);
            sStrSQL = "SELECT AESHRT,AFMXMA,AFAENB,AFMERG" +
                     " FROM CSAFPT" +
                     " LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                     " WHERE AFBANB=@BANUMB" +
                     " AND AFCACD=@CACODE" +
                     " AND AFAANB=@AANUMB" +
                     " ORDER BY AFPRIO,AFAENB";
            SQLCMD.CommandText = sStrSQL;
            // DT02_L keeps every assigned subject, including grouped ones, for GetL02_Info lookups
            // by AFAENB.
            DT02_L.Rows.Clear();
            SqlDataAdapter SQLDAP = new SqlDataAdapter(SQLCMD);
            SQLDAP.Fill(DT02_L);
            sStrSQL = "SELECT AWAENB,AWAENE FROM CSAWPT" +
                     " WHERE AWBANB=@BANUMB" +
                     " AND AWCACD=@CACODE" +
                     " AND AWAANB=@AANUMB" +
                     " ORDER BY AWAENB,AWAENE";
            SQLCMD.CommandText = sStrSQL;
            // DT02_U keeps the CSAWPT pairs for the class, ordered so that each head's members
            // come in ascending AWAENE order.
            DT02_U.Rows.Clear();
            SQLDAP.SelectCommand = SQLCMD; SQLDAP.Fill(DT02_U);
            //
            sStrSQL = "SELECT AESHRT,AFMXMA,AFAENB,AFMERG" +
                     " FROM CSAFPT" +
                     " LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB" +
                     " WHERE AFBANB=@BANUMB" +
                     " AND AFCACD=@CACODE" +
                     " AND AFAANB=@AANUMB" +
                     " AND AFMERG<>'S'" +
                     " ORDER BY AFPRIO,AFAENB";
            // The grid lists only subjects whose AFMERG is not 'S'. Subjects stored with 'S'
            // appear only inside their head's row.
            SQLCMD.CommandText = sStrSQL;
            SqlDataReader SQLDR = SQLCMD.ExecuteReader();
            string strAENUMBs, strAENAMEs, sAFMERG;
            int iRow00 = -1;
            while (SQLDR.Read())
            {
                iRow00++;
                DGV02.Rows.Add();
                // Every cell from 0 to 5 gets a string, which the DGV02 handlers rely on when they
                // call ToString without a null check.
                DGV02.Rows[iRow00].Cells[0].Value = "F";
                sStrSQL = SQLDR.GetValue(SQLDR.GetOrdinal("AESHRT")).ToString().Trim();
                DGV02.Rows[iRow00].Cells[1].Value = sStrSQL;
                sStrSQL = SQLDR.GetValue(SQLDR.GetOrdinal("AFMXMA")).ToString().Trim();
                DGV02.Rows[iRow00].Cells[2].Value = sStrSQL;
                sAENUMB = SQLDR.GetValue(SQLDR.GetOrdinal("AFAENB")).ToString().Trim();
                DGV02.Rows[iRow00].Cells[3].Value = sAENUMB;
                DGV02.Rows[iRow00].Cells[4].Value = "";
                sAFMERG = SQLDR.GetValue(SQLDR.GetOrdinal("AFMERG")).ToString().Trim();
                // A head row ('F') shows its member numbers in column 4 and the combined names in
                // column 1. With CSAWPT pairs (A,B) and (A,C), column 4 becomes "B,C" and column 1
                // holds the short names of A, B and C joined by commas.
                if (sAFMERG == "F")
                {
                    strAENUMBs = strAENAMEs = "";
                    GetU02_Info(sAENUMB, ref strAENUMBs, ref strAENAMEs);
                    DGV02.Rows[iRow00].Cells[4].Value = strAENUMBs;
                    DGV02.Rows[iRow00].Cells[1].Value = strAENAMEs;
                }
                DGV02.Rows[iRow00].Cells[5].Value = "";
            }
            SQLDR.Dispose(); SQLDAP.Dispose(); SQLCMD.Dispose(); SQLCNN.Dispose();
            #endregion
        }

        /// <summary>
        /// Re-evaluates both buttons after any check change. Merge is enabled when at least two
        /// rows are checked and all of them carry the same column 2 text, the stored AFMXMA: marks
        /// of 20 and 20 allow it, 20 and 25 do not. Split is enabled only when exactly one row is
        /// checked and it already has members in column 4.
        /// </summary>
        private void DGV02_CellCheckedChanged(int piRow, int piCol)
        {
            #region sub
            string sAENAMEs = "";
            bool bMerG = true;
            int iOK00, iMerged00;
            iOK00 = iMerged00 = 0;
            for (int I = 0; I < DGV02.Rows.Count; I++)
            {
                if (DGV02.Rows[I].Cells[0].Value.ToString() != "T") continue;
                if (DGV02.Rows[I].Cells[4].Value.ToString().Length > 0) iMerged00++;
                if (sAENAMEs.Length == 0) sAENAMEs = DGV02.Rows[I].Cells[2].Value.ToString();
                if (bMerG)
                    if (sAENAMEs != DGV02.Rows[I].Cells[2].Value.ToString()) { butMerge02.Enabled = false; bMerG = false; }
                iOK00++;
            }
            if (iOK00 > 1 & bMerG) butMerge02.Enabled = true;
            else
                butMerge02.Enabled = false;
            if (iOK00 == 1 && iMerged00 == 1) butSplit02.Enabled = true;
            else
                butSplit02.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Folds every checked row into the first checked one, the head, which keeps its own name
        /// list and member list. Each later row adds its AFAENB and then its members to the head's
        /// column 4, its names to column 1, and its index to sIndex. With head A, then B holding
        /// member D, then C, column 4 becomes "B,D,C" and column 1 lists A, B, D, C.
        /// </summary>
        private void butMerge02_Click(object sender, EventArgs e)
        {
            #region sub
            string sIndex = "";
            string strAENAMEs, strAENUMBs;
            strAENAMEs = strAENUMBs = sIndex = "";
            int iIndex = -1;
            for (int I = 0; I < DGV02.Rows.Count; I++)
            {
                if (DGV02.Rows[I].Cells[0].Value.ToString() != "T") continue;
                if (iIndex < 0)
                {
                    strAENAMEs = DGV02.Rows[I].Cells[1].Value.ToString();
                    strAENUMBs = DGV02.Rows[I].Cells[4].Value.ToString();
                    iIndex = I;
                }
                else
                {
                    if (strAENUMBs.Length == 0) strAENUMBs = DGV02.Rows[I].Cells[3].Value.ToString();
                    else
                        strAENUMBs += "," + DGV02.Rows[I].Cells[3].Value.ToString();
                    if (DGV02.Rows[I].Cells[4].Value.ToString().Length > 0)
                        strAENUMBs += "," + DGV02.Rows[I].Cells[4].Value.ToString();
                    strAENAMEs += "," + DGV02.Rows[I].Cells[1].Value.ToString();
                    if (sIndex.Length == 0) sIndex = I.ToString(); else sIndex += "," + I.ToString();
                }
            }
            // With a single checked row nothing is absorbed, so the grid is left unchanged.
            if (sIndex.Length > 0)
            {
                DGV02.Rows[iIndex].Cells[1].Value = strAENAMEs;
                DGV02.Rows[iIndex].Cells[4].Value = strAENUMBs;
                DGV02.Rows[iIndex].Cells[0].Value = "F";
                DGV02.Rows[iIndex].Cells[5].Value = "1";
                string[] S = sIndex.Split(',');
                // Removal runs from the highest index down so the earlier indexes stay valid; for
                // indexes 3 and 4, row 4 goes first.
                for (int I = S.GetUpperBound(0); I >= 0; I--)
                {
                    DGV02.Rows.RemoveAt(cls_Static.iValue(S[I]));
                }
            }
            butMerge02.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Acts on the first checked row only, which DGV02_CellCheckedChanged makes the single
        /// merged row. The head is unchecked, loses its member list and gets back its own short
        /// name. Each member from column 4 is then inserted directly below it with its short name
        /// and AFMXMA from DT02_L. The head and every inserted row are flagged, so Save_Data02
        /// clears their AFMERG and the head's CSAWPT pairs.
        /// </summary>
        private void butSplit02_Click(object sender, EventArgs e)
        {
            #region sub
            string strAENUMBs, strAENUMB, strAENAMEs, strAENAME, sAFMXMA;
            for (int I = 0; I < DGV02.Rows.Count; I++)
            {
                if (DGV02.Rows[I].Cells[0].Value.ToString() != "T") continue;
                strAENUMB = DGV02.Rows[I].Cells[3].Value.ToString();
                strAENUMBs = DGV02.Rows[I].Cells[4].Value.ToString();
                DGV02.Rows[I].Cells[0].Value = "F";
                DGV02.Rows[I].Cells[4].Value = "";
                DGV02.Rows[I].Cells[5].Value = "1";
                strAENAMEs = strAENAME = sAFMXMA = "";
                // By position, GetL02_Info puts AESHRT into the first ref and AFMXMA into the
                // second, which is why strAENAME ends up in column 2.
                GetL02_Info(strAENUMB, ref strAENAMEs, ref strAENAME, ref sAFMXMA);
                DGV02.Rows[I].Cells[1].Value = strAENAMEs;
                string[] S = strAENUMBs.Split(',');
                int iRow00 = I;
                for (int J = 0; J <= S.GetUpperBound(0); J++)
                {
                    iRow00++;
                    DGV02.Rows.Insert(iRow00);
                    strAENUMBs = S[J];
                    strAENAMEs = strAENAME = sAFMXMA = "";
                    GetL02_Info(strAENUMBs, ref strAENAMEs, ref strAENAME, ref sAFMXMA);
                    DGV02.Rows[iRow00].Cells[0].Value = "F";
                    DGV02.Rows[iRow00].Cells[1].Value = strAENAMEs;
                    DGV02.Rows[iRow00].Cells[2].Value = strAENAME;
                    DGV02.Rows[iRow00].Cells[3].Value = strAENUMBs;
                    DGV02.Rows[iRow00].Cells[4].Value = "";
                    DGV02.Rows[iRow00].Cells[5].Value = "1";
                }
                // Only one row is split per click.
                break;  //########################################
            }
            butSplit02.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Searches DT02_L by trimmed AFAENB, one row at a time. The refs receive AESHRT, AFMXMA
        /// and AFMERG in that order, whatever the callers name their variables. When no row
        /// matches, the first two are cleared and the third keeps the value passed in, which every
        /// caller sets to an empty string first.
        /// </summary>
        private void GetL02_Info(string psAENUMB, ref string psAENAME, ref string psAFMXMA, ref string psAFMERG)
        {
            #region sub
            string strAENUMB;
            for (int I = 0; I < DT02_L.Rows.Count; I++)
            {
                strAENUMB = DT02_L.Rows[I]["AFAENB"].ToString().Trim();
                if (strAENUMB == psAENUMB)
                {
                    psAENAME = DT02_L.Rows[I]["AESHRT"].ToString().Trim();
                    psAFMXMA = DT02_L.Rows[I]["AFMXMA"].ToString().Trim();
                    psAFMERG = DT02_L.Rows[I]["AFMERG"].ToString().Trim();
                    return;
                }
            }
            psAENAME = psAFMXMA = "";
            #endregion
        }

        /// <summary>
        /// Builds a head's member list and name list from DT02_U. The names start with the head's
        /// own AESHRT. Then each pair whose AWAENB equals the head appends AWAENE to psAENUMBs and
        /// that member's AESHRT to psAENAMEs. A head with no pairs returns an empty member list and
        /// just its own name.
        /// </summary>
        private void GetU02_Info(string psAENUMB, ref string psAENUMBs, ref string psAENAMEs)
        {
            #region sub
            string strAENUMB, strAENUMBx, strAENAME, strAENAMEs, strAFMXMA;
            strAENAMEs = strAENUMBx = strAFMXMA = "";
            GetL02_Info(psAENUMB, ref strAENAMEs, ref strAENUMBx, ref strAFMXMA);
            psAENAMEs = strAENAMEs;
            psAENUMBs = "";
            for (int I = 0; I < DT02_U.Rows.Count; I++)
            {
                if (DT02_U.Rows[I]["AWAENB"].ToString().Trim() != psAENUMB) continue;
                strAENUMB = DT02_U.Rows[I]["AWAENE"].ToString().Trim();
                if (psAENUMBs.Length == 0) psAENUMBs = strAENUMB; else psAENUMBs += "," + strAENUMB;
                strAENUMBx = strAENAME = strAFMXMA = "";
                GetL02_Info(strAENUMB, ref strAENAME, ref strAENUMBx, ref strAFMXMA);
                if (psAENAMEs.Length == 0) psAENAMEs = strAENAME; else psAENAMEs += "," + strAENAME;
            }
            #endregion
        }

        /// <summary>
        /// Rows with a member list get the RGB(219,229,241) background. Other rows are reset
        /// explicitly, since the row style would otherwise keep that color after a split.
        /// </summary>
        private void DGV02_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (DGV02.Rows[e.RowIndex].Cells[4].Value.ToString().Length == 0)
                DGV02.Rows[e.RowIndex].DefaultCellStyle.BackColor = DGV02.DefaultCellStyle.BackColor;
            else
                DGV02.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(219, 229, 241);
        }


        /// <summary>
        /// Runs two passes. The first pass walks the flagged rows: rows without members have AFMERG
        /// cleared and their CSAWPT pairs deleted. Rows with members are marked 'F', each member is
        /// marked 'S', and missing head-member pairs are inserted. The second pass reads every pair
        /// for the class and moves each member's AFPRIO to just after its head, shifting later
        /// subjects up.
        /// </summary>
        private void Save_Data02()
        {
            #region sub
            SqlConnection SQLCNN = new SqlConnection(cls_Static.sConStr); SQLCNN.Open();
            SqlCommand SQLCMD = SQLCNN.CreateCommand();
            string sQRY00;
            string strAENUMBs, sAENUMB, strAENUMB, strAENUMBn, strEDnu, strAENAMEs, strAENAME, sAFMXMA;
            SqlDataAdapter SQLDAP;
            DataTable DT00, DT01;
            SqlDataReader SQLDR;
            string sAFPRIO, sAENUMBx;
            int iIndex00;
            SetPar(SQLCMD, "@BANUMB", cls_Static.sBANUMB);
            SetPar(SQLCMD, "@CACODE", cls_Static.sCACODE);
            SetPar(SQLCMD, "@AANUMB", sAANUMB00);
            SetPar(SQLCMD, "@USER", cls_Static.sBBUSER);
            //
            for (int I = 0; I < DGV02.Rows.Count; I++)
            {
                // Only rows touched by a merge or split carry the flag in column 5.
                if (DGV02.Rows[I].Cells[5].Value == null) strEDnu = ""; else strEDnu = DGV02.Rows[I].Cells[5].Value.ToString();
                if (strEDnu.Length == 0) continue;
                //
                if (DGV02.Rows[I].Cells[4].Value == null) strAENUMBs = ""; else strAENUMBs = DGV02.Rows[I].Cells[4].Value.ToString();
                if (DGV02.Rows[I].Cells[3].Value == null) strAENUMB = ""; else strAENUMB = DGV02.Rows[I].Cells[3].Value.ToString();
                SetPar(SQLCMD, "@AENUMB", strAENUMB);
                if (strAENUMBs.Length == 0)
                {
                    strAENAMEs = strAENAME = sAFMXMA = "";
                    GetL02_Info(strAENUMB, ref strAENAMEs, ref strAENAME, ref sAFMXMA);
                    if (strAENUMB.Length > 0)
                    {
                        sQRY00 = "UPDATE CSAFPT SET AFMERG='' WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMB"; SQLCMD.CommandText = sQRY00; SQLCMD.ExecuteNonQuery();
                        sQRY00 = "DELETE FROM CSAWPT WHERE AWBANB=@BANUMB AND AWCACD=@CACODE AND AWAANB=@AANUMB AND AWAENB=@AENUMB"; SQLCMD.CommandText = sQRY00; SQLCMD.ExecuteNonQuery();
                    }
                }
                else
                {
                    strAENAMEs = strAENAME = sAFMXMA = "";
                    GetL02_Info(strAENUMB, ref strAENAMEs, ref strAENAME, ref sAFMXMA);
                    // The third ref of GetL02_Info receives AFMERG, so sAFMXMA holds the stored
                    // marker here. The UPDATE runs only when the head is not already 'F'.
                    if (sAFMXMA != "F") { sQRY00 = "UPDATE CSAFPT SET AFMERG='F' WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMB"; SQLCMD.CommandText = sQRY00; SQLCMD.ExecuteNonQuery(); }
                    string[] S = strAENUMBs.Split(',');
                    for (int J = 0; J <= S.GetUpperBound(0); J++)
                    {
                        sAENUMB = S[J];
                        // @AENUMBS names the member, while @AENUMB stays the head for the pair
                        // insert.
                        SetPar(SQLCMD, "@AENUMBS", sAENUMB);
                        strAENAMEs = strAENAME = sAFMXMA = "";
                        GetL02_Info(strAENUMB, ref strAENAMEs, ref strAENAME, ref sAFMXMA);
                        if (sAFMXMA != "S") { sQRY00 = "UPDATE CSAFPT SET AFMERG='S' WHERE  AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMBS"; SQLCMD.CommandText = sQRY00; SQLCMD.ExecuteNonQuery(); }
                        strAENUMBs = sAENUMBx = "";
                        // The existing pair list comes from DT02_U as loaded by Fill_Data02, not
                        // from pairs inserted in this loop.
                        GetU02_Info(strAENUMB, ref strAENUMBs, ref sAENUMBx);
                        // A pair is inserted only when the member's number does not appear in the
                        // head's stored list.
                        if (strAENUMBs.IndexOf(sAENUMB) < 0)
                        {
                            SetPar(SQLCMD, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
                            sQRY00 = "INSERT INTO CSAWPT" +
                                    " (AWBANB,AWCACD,AWAANB,AWAENB,AWAENE,AWUPDU,AWUPDD,AWCRTU,AWCRTD) VALUES(" +
                                    "@BANUMB" +
                                    ",@CACODE" +
                                    ",@AANUMB" +
                                    ",@AENUMB" +
                                    ",@AENUMBS" +
                                    ",'','',@USER,@DATE)";
                            SQLCMD.CommandText = sQRY00;
                            SQLCMD.ExecuteNonQuery();
                        }
                    }
                }
            }
            //
            sQRY00 = "SELECT AWAENB,AWAENE FROM CSAWPT LEFT JOIN CSAFPT ON AWBANB=AFBANB AND AWCACD=AFCACD AND AWAANB=AFAANB AND AWAENB=AFAENB" +
                     " WHERE AWBANB=@BANUMB AND AWCACD=@CACODE AND AWAANB=@AANUMB ORDER BY AFPRIO";
            SQLCMD.CommandText = sQRY00;
            // Pairs are read after the first pass, so pairs just inserted are included, ordered by
            // their head's AFPRIO.
            SQLDAP = new SqlDataAdapter(SQLCMD); DT00 = new DataTable(); SQLDAP.Fill(DT00); DT01 = new DataTable();
            SQLDR = null; sAENUMB = ""; iIndex00 = 0;
            for (int I = 0; I < DT00.Rows.Count; I++)
            {
                strAENUMBs = DT00.Rows[I]["AWAENB"].ToString();
                sAENUMBx = DT00.Rows[I]["AWAENE"].ToString();
                // The head's current AFPRIO is read once per head; later members of the same head
                // keep counting up from the previous member.
                if (strAENUMBs != sAENUMB)
                {
                    sQRY00 = "SELECT AFPRIO FROM CSAFPT WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMB";
                    SetPar(SQLCMD, "@AENUMB", strAENUMBs);
                    SQLCMD.CommandText = sQRY00; SQLDR = SQLCMD.ExecuteReader();
                    if (SQLDR.Read())
                    {
                        sAFPRIO = SQLDR.GetValue(SQLDR.GetOrdinal("AFPRIO")).ToString().Trim();
                        iIndex00 = cls_Static.iValue(sAFPRIO);
                    }
                    else
                        iIndex00 = 0;
                    // The reader is closed before the UPDATE runs on the same connection.
                    SQLDR.Close();
                }
                sAENUMB = strAENUMBs;
                // A head with no AFPRIO, or one that iValue reads as 0, leaves its members'
                // priorities alone.
                if (iIndex00 == 0) continue;
                // Each member takes the next number after its head. With A at "002", B at "003", D
                // at "004" and member C at "005", C becomes "003". The follow-up query then finds
                // B and D at or above that slot and renumbers them "004" and "005".
                iIndex00++;  sAFPRIO = iIndex00.ToString("000");
                SetPar(SQLCMD, "@AENUMBS", sAENUMBx);
                SetPar(SQLCMD, "@PRIO", sAFPRIO);
                sQRY00 = "UPDATE CSAFPT SET AFPRIO=@PRIO WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMBS";
                SQLCMD.CommandText = sQRY00; SQLCMD.ExecuteNonQuery();
                // Three-digit padding keeps the text order of AFPRIO equal to its numeric order,
                // so >= selects the subjects at or after the new slot.
                sQRY00 = "SELECT AFAENB FROM CSAFPT WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB<>@AENUMBS AND  AFPRIO>=@PRIO ORDER BY AFPRIO";
                SQLCMD.CommandText = sQRY00; SQLDAP.SelectCommand = SQLCMD; DT01.Rows.Clear(); SQLDAP.Fill(DT01);
                for (int J = 0; J < DT01.Rows.Count; J++)
                {
                    strAENUMB = DT01.Rows[J]["AFAENB"].ToString(); sAFPRIO = (iIndex00 + J + 1).ToString("000");
                    SetPar(SQLCMD, "@PRIO", sAFPRIO);
                    SetPar(SQLCMD, "@AENUMB", strAENUMB);
                    sQRY00 = "UPDATE CSAFPT SET AFPRIO=@PRIO WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMB";
                    SQLCMD.CommandText = sQRY00; SQLCMD.ExecuteNonQuery();
                }
            }
            if (SQLDR != null) SQLDR.Dispose();
            SQLDAP.Dispose(); SQLCMD.Dispose(); SQLCNN.Dispose();
            #endregion
        }
        //########################################################################################################
        //########################################################################################################
        private void USER_Enable()
        {
            // With an empty sOwner, DGV00 columns 10 and 12 are hidden; Save_Data00 still reads
            // and writes their cells.
            if (cls_Static.sOwner == "")
            {
                DGV00.Columns[10].Visible = false;
                DGV00.Columns[12].Visible = false;
            }
            // The amount group stays visible only when iSN equals 1160. Fill_AFNUMBs00 and
            // Save_Data00 still read and write the box values either way.
            if (cls_Static.iSN != 1160) gbAATREA00.Visible = false;
        }

        /// <summary>
        /// Shows or hides the top image strip and paints the bottom panel with the given color.
        /// </summary>
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }

        //########################################################################################################
        //########################################################################################################
        private void initialize_myControle()
        {
            #region sub
            // InitializeComponent declares picLogo but does not create it, so it is built here. It
            // is anchored bottom-left, added to the form's controls and brought to the front so it
            // draws over the other controls.
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            //
            // picLogo
            //
            picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)
                        (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            picLogo.BackColor = System.Drawing.Color.Transparent;
            picLogo.BackgroundImage = BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            picLogo.BackgroundImageLayout = ImageLayout.None;
            picLogo.Location = new System.Drawing.Point(12, 486);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(47, 47);
            picLogo.TabIndex = 438;
            picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            #endregion
        }
    }
}
