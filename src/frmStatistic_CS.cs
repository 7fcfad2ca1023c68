/*
 * Queries one row per class with its student count for the number in cls_Static.sBANUMB, ordered
 * by AAPRIO, then appends a shaded totals row and binds the table to the grid.
 */
using System;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmStatistic_CS : Form
    {
        public frmStatistic_CS()
        {
            InitializeComponent();
        }

        private void frmStatistic_CS_Load(object sender, EventArgs e)
        {
            DGV00.AutoGenerateColumns = false;

            System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            
            System.Data.SqlClient.SqlCommand sqlCmd = sqlCon.CreateCommand();
            // The LEFT JOIN keeps classes without students, and COUNT(ADNUMB) skips their null
            // matches, so they show 0.
            string strSQL = "SELECT RTRIM(AANAMA) AS F00,AAPRIO,COUNT(ADNUMB) AS F01 FROM CSAAPT LEFT JOIN CSADPT ON AABANB=ADBANB AND AANUMB=ADAANB " +
                "WHERE AABANB=@BANUMB GROUP BY RTRIM(AANAMA),AAPRIO ORDER BY AAPRIO ";
            sqlCmd.CommandText = strSQL;
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            System.Data.SqlClient.SqlDataAdapter daT = new System.Data.SqlClient.SqlDataAdapter(sqlCmd);
            System.Data.DataTable dtT = new System.Data.DataTable();
            daT.Fill(dtT);daT.Dispose();sqlCmd.Dispose();sqlCon.Dispose();
            
            int iTotal = 0;
            for (int i = 0; i < dtT.Rows.Count; i++) iTotal += cls_Static.iValue(dtT.Rows[i]["F01"].ToString());
            // Taken before the totals row is added, this is that row's index: three classes put it
            // at index 3.
            int iIndex = dtT.Rows.Count;

            System.Data.DataRow drNew = dtT.NewRow();
            drNew["F00"] = "المجموع"; drNew["F01"] = iTotal;
            dtT.Rows.Add(drNew);
            
            DGV00.DataSource = dtT;
            // Only valid after DataSource is set, because the grid rows exist only once the table
            // is bound.
            DGV00.Rows[iIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void buttonExS2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
