/*
 * Lets the user pick one grade, or the blank entry for all grades, lists that grade's students,
 * gives each a new section in memory by round robin, and writes the chosen sections back to the
 * database. Load fills the grade table behind the combo and the branch's section table once,
 * stores the total section count in the combo's Tag, and then calls the selection handler itself.
 * Every selection change calls Fill_Data00, which refills DT00 and the three count boxes.
 * Distribute changes only DT00's F05 and F09 values. Save_Data00 updates each row that has an F09
 * value, calls cls_Static.Renumbers once per distinct grade and section pair, and then the grid is
 * reloaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmStudentDistribution : Form
    {
        #region Declarations ...

        /// <summary>
        /// While true, the selection handler returns at once. Load sets it before binding the
        /// combo, because binding raises SelectedValueChanged, and Fill_Data00 would then read a
        /// Tag that is still null.
        /// </summary>
        private bool bNACT00 = false;
        /// <summary>
        /// The grid's source, with columns F00 to F09. F05 (new section name) and F09 (new section
        /// number) are empty strings until Distribute fills them. The same instance is cleared and
        /// refilled on every reload.
        /// </summary>
        private DataTable DT00 = null;
        /// <summary>
        /// Grade rows: F00 is the display text, F01 the grade number and F03 the grade's section
        /// count. Row 0 is the blank row inserted in Load.
        /// </summary>
        private DataTable DT00_AANUMBs = null;
        /// <summary>
        /// All sections of the branch, ordered by ABNUMB. Distribute picks sections by row
        /// position, so section k means row k here.
        /// </summary>
        private DataTable DT00_ABNUMBs = null;

        #endregion

        public frmStudentDistribution() { InitializeComponent(); }

        private void frmStudentDistribution_Load(object sender, EventArgs e)
        {
            #region Initial

            this.BackgroundImage = Properties.Resources.New_Pic01;
            btn_Save.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            if (cls_Static.bCANUMBs) grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else grpBoxMain.GroupTitle = "";
            
            #endregion

            bNACT00 = true;

            DT00 = new DataTable();

            #region Load DT00_AANUMBs

            SqlConnection Con = new SqlConnection(cls_Static.sConStr);
            Con.Open();

            SqlCommand Cmd = Con.CreateCommand();

            string SQL;

            // The "Y" query lists every grade that has CSACPT rows for the branch and code. The
            // other query keeps only grades listed in CSBQPT for @BBNUMB. F00 combines a dense
            // rank by AAPRIO with the name, such as " 1 - name". F03 counts the non-null ACABNB
            // rows of that grade.
            if (cls_Static.sBBADMI == "Y")
                SQL = "SELECT DISTINCT " +
                        "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                        "RTRIM(ACAANB) AS F01," +
                        "AAPRIO," +
                        "COUNT(ACABNB) AS F03 " +
                      "FROM CSACPT " +
                      "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                      "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                      "GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO ORDER BY AAPRIO";
            else SQL = "SELECT DISTINCT " +
                        "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                        "RTRIM(ACAANB) AS F01," +
                        "AAPRIO," +
                        "COUNT(ACABNB) AS F03 " +
                      "FROM CSACPT " +
                      "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                      "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                      "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) " +
                      "GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO ORDER BY AAPRIO";
            Cmd.CommandText = SQL;
            Cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            Cmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");

            SqlDataAdapter DA = new SqlDataAdapter(Cmd);
            DT00_AANUMBs = new DataTable(); DA.Fill(DT00_AANUMBs);
            
            // add empty row
            DataRow Row = DT00_AANUMBs.NewRow();
            Row[0] = "";
            Row[1] = "";
            DT00_AANUMBs.Rows.InsertAt(Row, 0);

            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            #endregion

            #region Load DT00_ABNUMBs

            DT00_ABNUMBs = new DataTable();

            // Reuses Cmd with its earlier parameters. Only @BANUMB appears in this query.
            SQL = "SELECT ABNUMB,ABNAME FROM CSABPT " +
                  "WHERE ABBANB=@BANUMB ORDER BY ABNUMB";
            Cmd.CommandText = SQL;

            DA.SelectCommand = Cmd; DA.Fill(DT00_ABNUMBs);

            DA.Dispose(); 
            Cmd.Dispose(); 
            Con.Dispose();
            
            #endregion

            int iSum = 0;
            
            // Starts at row 1 to skip the blank row. For example, grades with 3 and 2 sections
            // give a Tag of "5", which is shown when all grades are selected.
            for (int i = 1; i < DT00_AANUMBs.Rows.Count; i++)
                iSum += cls_Static.iValue(DT00_AANUMBs.Rows[i]["F03"].ToString().Trim());

            combAANUMBs00.Tag = iSum.ToString();
            bNACT00 = false;
            // Loads the grid for the item the combo holds after binding, normally the blank
            // all-grades row.
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e) 
        {
            if (bNACT00) return;

            // Items are DataRowView because the source is a DataTable. No selection is treated
            // like the blank row.
            DataRowView Row = (DataRowView)combAANUMBs00.SelectedItem;
            string sAANUMB;
            if (Row == null) sAANUMB = "";
            else sAANUMB = Row[combAANUMBs00.ValueMember].ToString();
            
            // Passed on so Fill_Data00 can read F03 from the same row of DT00_AANUMBs.
            int iIndx = combAANUMBs00.SelectedIndex;
            
            Fill_Data00(sAANUMB, iIndx);
        }

        private void Fill_Data00(string psAANUMB, int piAANUMB_Indx)
        {
            if (psAANUMB.Length == 0)
            {
                // Subtracts the blank row: 4 items means 3 grades.
                txtAANUMB00_Count.Text = (combAANUMBs00.Items.Count -1).ToString();
                txtABNUMB00_Count.Text = combAANUMBs00.Tag.ToString();
            }
            else
            {
                txtAANUMB00_Count.Text = "1";
                txtABNUMB00_Count.Text = DT00_AANUMBs.Rows[piAANUMB_Indx]["F03"].ToString();
            }
            	        
            SqlConnection Con = new SqlConnection(cls_Static.sConStr);
            Con.Open();

            SqlCommand Cmd = Con.CreateCommand();

            string SQL =
                "SELECT " +
                "RTRIM(ADNAME) AS F00,RTRIM(ADFATH) AS F01,RTRIM(ADLAST) AS F02," +
                "RTRIM(AANAMA) AS F03,RTRIM(ABNAME) AS F04,'' AS F05," +
                "ADNUMB AS F06,RTRIM(ADAANB) AS F07,RTRIM(ADABNB) AS F08,'' AS F09 " +
                "FROM CSADPT " +
                "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE  ADBANB=@BANUMB " +
                "AND ADCACD=@CACODE ";
                if (psAANUMB.Length > 0) SQL = SQL + "AND ADAANB=@AANUMB ";
                // Ordering by AAPRIO keeps each grade's students together and in the same grade
                // order as the combo.
                SQL = SQL + "ORDER BY AAPRIO,RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";

            Cmd.CommandText = SQL;
            Cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // Always added, even when the WHERE clause has no @AANUMB.
            Cmd.Parameters.AddWithValue("@AANUMB", psAANUMB);

            SqlDataAdapter DA = new SqlDataAdapter(Cmd);

            // Clearing rows keeps the columns, so each Fill reuses them. F05 and F09 come back
            // empty, which drops any distribution that was not saved.
            DT00.Rows.Clear();

            DA.Fill(DT00);

            DGV00.DataSource = DT00;

            // Equals DT00's row count, since users cannot add rows.
            txtADNUMB00_Count.Text = DGV00.RowCount.ToString();

            DA.Dispose(); 
            Cmd.Dispose(); 
            Con.Dispose();

        }
        private void butCancel00_Click(object sender, EventArgs e) { Close(); }

        private void butDistr00_Click(object sender, EventArgs e)
        {
            // Takes the grade the same way as the selection handler. The grid already holds that
            // grade because every selection change reloads it.
            DataRowView Row = (DataRowView)combAANUMBs00.SelectedItem;
            string sAANUMB;
            if (Row == null) sAANUMB = "";
            else sAANUMB = Row[combAANUMBs00.ValueMember].ToString();

            Distribute(sAANUMB);
        }

        private void Distribute(string psAANUMB) 
        {
            int iAANUMBs;

            if (psAANUMB.Length == 0)
            {
                string sAANUMB_N;
                int iABNUMBs;
                // Row 1 onward matches each grade by F07 against F01, both trimmed. For a grade
                // with F03 = 3 and 7 students, the students get section rows 0, 1, 2, 0, 1, 2, 0.
                // Every grade starts from the first rows of the branch-wide section list.
                for (int i = 1; i < DT00_AANUMBs.Rows.Count; i++)
                {
                    sAANUMB_N = DT00_AANUMBs.Rows[i]["F01"].ToString();
                    iABNUMBs = cls_Static.iValue(DT00_AANUMBs.Rows[i]["F03"].ToString().Trim());

                    int iData_Row = 0;
                    // Each grade walks all rows and passes over the students of other grades,
                    // also those of a grade that is not in the combo.
                    int iAANUMB_Row = 0;
                    while (iAANUMB_Row < DT00.Rows.Count)
                    {
                        if (sAANUMB_N != DT00.Rows[iAANUMB_Row]["F07"].ToString()) { iAANUMB_Row += 1; continue; }
                        iAANUMBs = iData_Row % iABNUMBs;

                        DT00.Rows[iAANUMB_Row]["F09"] = DT00_ABNUMBs.Rows[iAANUMBs]["ABNUMB"];
                        DT00.Rows[iAANUMB_Row]["F05"] = DT00_ABNUMBs.Rows[iAANUMBs]["ABNAME"].ToString().Trim();
                        
                        iData_Row += 1;
                        iAANUMB_Row += 1;
                    }
                }
            }
            else 
            {
                // Holds the selected grade's F03, set by Fill_Data00. All rows of DT00 belong to
                // that grade, so the row index drives the round robin directly.
                int iABNUMBs = cls_Static.iValue(txtABNUMB00_Count.Text);

                for (int i = 0; i < DT00.Rows.Count; i++)
                {
                    iAANUMBs = i % iABNUMBs;

                    DT00.Rows[i]["F09"] = DT00_ABNUMBs.Rows[iAANUMBs]["ABNUMB"];
                    DT00.Rows[i]["F05"] = DT00_ABNUMBs.Rows[iAANUMBs]["ABNAME"].ToString().Trim();
                }
            }
        }

        private void butSave00_Click(object sender, EventArgs e)
        {
            // Only a Yes saves and then reloads. After the reload, F04 shows the saved sections
            // and F05 and F09 are empty again.
            if (MessageBox.Show("Confirm ?", "Save data", MessageBoxButtons.YesNo) == DialogResult.Yes) Save_Data00();
            else return;
            
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        private void Save_Data00()
        {
            ArrayList  AANUMBs_List = new ArrayList();
            ArrayList  ABNUMBs_List = new ArrayList();

            SqlConnection Con = new SqlConnection(cls_Static.sConStr);
            Con.Open();

            SqlCommand Cmd = Con.CreateCommand();

            string SQL, ADNUMB_N,AANUMB_N, ABNUMB_N;
            bool bFound;

            for (int i = 0; i < DT00.Rows.Count; i++)
            {
                ADNUMB_N = DT00.Rows[i]["F06"].ToString();
                AANUMB_N = DT00.Rows[i]["F07"].ToString();
                // Before Distribute runs, F09 is an empty string: the row keeps its section.
                ABNUMB_N = DT00.Rows[i]["F09"].ToString();
                // Rows without a new section are neither updated nor passed to Renumbers.
                if (ABNUMB_N.Length == 0) continue;

                SQL = "UPDATE CSADPT SET ADABNB=@ABNUMB WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
                Cmd.CommandText = SQL;
                // The command is reused for every row, so the previous row's parameters must be
                // removed first.
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@ABNUMB", ABNUMB_N);
                Cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                Cmd.Parameters.AddWithValue("@ADNUMB", ADNUMB_N);
                Cmd.ExecuteNonQuery();

                bFound = false;
                // The two lists are parallel, so index j holds one grade and section pair. The
                // linear search keeps each pair once. For example, rows (g1,s1), (g1,s2), (g1,s1)
                // leave two pairs.
                for (int j = 0; j < AANUMBs_List.Count; j++)
                    if (AANUMB_N == AANUMBs_List[j].ToString() && ABNUMB_N == ABNUMBs_List[j].ToString()) { bFound = true; break; }

                if (!bFound)
                {
                    AANUMBs_List.Add(AANUMB_N);
                    ABNUMBs_List.Add(ABNUMB_N);
                }

            }

            Cmd.Dispose();
            Con.Dispose();

            // Runs after the connection is disposed, once for each distinct pair collected above.
            for (int i = 0; i < AANUMBs_List.Count; i++) cls_Static.Renumbers(AANUMBs_List[i].ToString(), ABNUMBs_List[i].ToString());
        }
    }
}
