/*
 * Shows a settings window of 24 check boxes, each mirroring one Y/empty flag column of a single
 * CSBCPT row. On load the row is read and each flag equal to "Y" ticks its box. Two group boxes,
 * chkBCSEM1_00 and chkBCSEM2_00, tick or clear their eleven dependent boxes when the user toggles
 * them. The bNACT00 flag turns that cascade off while the load code sets boxes. The save button
 * asks for confirmation, writes every box back to the same row with the current user and date, and
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmSetting : Form
    {
        /// <summary>
        /// While true, the two group CheckedChanged handlers return at once. Load sets it so that
        /// ticking a group box from stored data does not overwrite the dependent boxes read from
        /// the same row.
        /// </summary>
        private Boolean bNACT00 = false;
        public frmSetting()
        {
            InitializeComponent();
            initialize_User();
        }
        private void initialize_User()
        {
        }
        private void frmSetting_Load(object sender, EventArgs e)
        {
           
            bNACT00 = true;
            // Opens a new connection on each load. The reader, command and connection are disposed
            // in order at the end of the method.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            String str;
            str = "SELECT BCSEM1,BCD1P1,BCD1P2,BCD1P3,BCD1P4,BCD1AV,BCD2P1,BCD2P2,BCD2P3,BCD2P4,BCD2AV,BCS1E1,BCSEM2,BCD3P1,BCD3P2,BCD3P3,BCD3P4,BCD3AV,BCD4P1,BCD4P2,BCD4P3,BCD4P4,BCD4AV,BCS2E2 FROM CSBCPT WHERE BCNUMB='0000000001'";
            cmd.CommandText = str;
            SqlDataReader dr = cmd.ExecuteReader();
            // At most one row is read. If none matches the fixed BCNUMB key, every box keeps its
            // unchecked default.
            if(dr.Read())
            {
                // A DBNull value converts to an empty string, so it never equals "Y". Trim lets a
                // value padded with spaces, such as "Y  ", still match.
                String strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCSEM1")).ToString().Trim();
                // Boxes are only ever ticked here, never cleared. Example: if BCSEM1 is "Y" and
                // BCD1P2 is empty, then without bNACT00 this line would tick all of group one, and
                // nothing after it would clear chkBCD1P2_00.
                if (strBCSEM1 == "Y") chkBCSEM1_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD1P1")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD1P1_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD1P2")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD1P2_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD1P3")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD1P3_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD1P4")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD1P4_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD1AV")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD1AV_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD2P1")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD2P1_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD2P2")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD2P2_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD2P3")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD2P3_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD2P4")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD2P4_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD2AV")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD2AV_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCS1E1")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCS1E1_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCSEM2")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCSEM2_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD3P1")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD3P1_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD3P2")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD3P2_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD3P3")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD3P3_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD3P4")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD3P4_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD3AV")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD3AV_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD4P1")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD4P1_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD4P2")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD4P2_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD4P3")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD4P3_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD4P4")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD4P4_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCD4AV")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCD4AV_00.Checked = true;
                strBCSEM1 = dr.GetValue(dr.GetOrdinal("BCS2E2")).ToString().Trim();
                if (strBCSEM1 == "Y") chkBCS2E2_00.Checked = true;
            }
            // The reader is closed before the command and connection it depends on are disposed.
            dr.Close();
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // The cascade is re-enabled only after all 24 boxes reflect the stored row.
            bNACT00 = false;
        }
        private void chkBCSEM1_00_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during load, so stored values are applied exactly as read.
            if (bNACT00) return;
            // Checking the group box ticks all eleven group-one boxes and unchecking clears them.
            // The user can still change single boxes afterwards, since this runs only when the
            // group box itself changes.
            if (chkBCSEM1_00.Checked)
            {
                chkBCD1P1_00.Checked = chkBCD1P2_00.Checked =  chkBCD1P3_00.Checked = true;
                chkBCD1P4_00.Checked = chkBCD1AV_00.Checked = true;
                chkBCD2P1_00.Checked = chkBCD2P2_00.Checked = chkBCD2P3_00.Checked = true;
                chkBCD2P4_00.Checked = chkBCD2AV_00.Checked = chkBCS1E1_00.Checked = true;
            }
            else
            {
                chkBCD1P1_00.Checked = chkBCD1P2_00.Checked = chkBCD1P3_00.Checked = false;
                chkBCD1P4_00.Checked = chkBCD1AV_00.Checked = false;
                chkBCD2P1_00.Checked = chkBCD2P2_00.Checked = chkBCD2P3_00.Checked = false;
                chkBCD2P4_00.Checked = chkBCD2AV_00.Checked = chkBCS1E1_00.Checked = false;
            }
        }
        private void chkBCSEM2_00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            // Mirrors the group-one handler for the second eleven boxes: both P-rows 3 and 4,
            // their AV boxes and chkBCS2E2_00.
            if (chkBCSEM2_00.Checked)
            {
                chkBCD3P1_00.Checked = chkBCD3P2_00.Checked = chkBCD3P3_00.Checked = true;
                chkBCD3P4_00.Checked = chkBCD3AV_00.Checked = true;
                chkBCD4P1_00.Checked = chkBCD4P2_00.Checked = chkBCD4P3_00.Checked = true;
                chkBCD4P4_00.Checked = chkBCD4AV_00.Checked = chkBCS2E2_00.Checked = true;
            }
            else
            {
                chkBCD3P1_00.Checked = chkBCD3P2_00.Checked = chkBCD3P3_00.Checked = false;
                chkBCD3P4_00.Checked = chkBCD3AV_00.Checked = false;
                chkBCD4P1_00.Checked = chkBCD4P2_00.Checked = chkBCD4P3_00.Checked = false;
                chkBCD4P4_00.Checked = chkBCD4AV_00.Checked = chkBCS2E2_00.Checked = false;
            }
        }
        private void butCancel00_Click(object sender, EventArgs e)
        {
            // Closes without writing. Any box changes made since load are dropped.
            this.Close();
        }

        private void butSave00_Click(object sender, EventArgs e)
        {
            // Only OK continues. Cancel, or closing the dialog, returns and leaves both the
            // database and the open form unchanged.
            DialogResult res = MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel);
            if (res != System.Windows.Forms.DialogResult.OK) return;

            // The form closes only after the update returns. If the update throws, Close is never
            // reached.
            Save_Data00();
            this.Close();
        }
        /// <summary>
        /// Turns each box into "Y" when checked or an empty string when not. This matches the load
        /// test, which treats anything other than "Y" as unchecked. It then updates the same row
        /// load read.
        /// </summary>
        private void Save_Data00()
        {
            string BCSEM1;
            if (chkBCSEM1_00.Checked) BCSEM1 = "Y"; else BCSEM1 = "";
            string BCD1P1;
            if (chkBCD1P1_00.Checked) BCD1P1 = "Y"; else BCD1P1 = "";
            string BCD1P2;
            if (chkBCD1P2_00.Checked) BCD1P2 = "Y"; else BCD1P2 = "";
            string BCD1P3;
            if (chkBCD1P3_00.Checked) BCD1P3 = "Y"; else BCD1P3 = "";
            string BCD1P4;
            if (chkBCD1P4_00.Checked) BCD1P4 = "Y"; else BCD1P4 = "";
            string BCD1AV;
            if (chkBCD1AV_00.Checked) BCD1AV = "Y"; else BCD1AV = "";

            string BCD2P1;
            if (chkBCD2P1_00.Checked) BCD2P1 = "Y"; else BCD2P1 = "";
            string BCD2P2;
            if (chkBCD2P2_00.Checked) BCD2P2 = "Y"; else BCD2P2 = "";
            string BCD2P3;
            if (chkBCD2P3_00.Checked) BCD2P3 = "Y"; else BCD2P3 = "";
            string BCD2P4;
            if (chkBCD2P4_00.Checked) BCD2P4 = "Y"; else BCD2P4 = "";
            string BCD2AV;
            if (chkBCD2AV_00.Checked) BCD2AV = "Y"; else BCD2AV = "";
            string BCS1E1;
            if (chkBCS1E1_00.Checked) BCS1E1 = "Y"; else BCS1E1 = "";
            string BCSEM2;
            if (chkBCSEM2_00.Checked) BCSEM2 = "Y"; else BCSEM2 = "";
            string BCD3P1;
            if (chkBCD3P1_00.Checked) BCD3P1 = "Y"; else BCD3P1 = "";
            string BCD3P2;
            if (chkBCD3P2_00.Checked) BCD3P2 = "Y"; else BCD3P2 = "";
            string BCD3P3;
            if (chkBCD3P3_00.Checked) BCD3P3 = "Y"; else BCD3P3 = "";
            string BCD3P4;
            if (chkBCD3P4_00.Checked) BCD3P4 = "Y"; else BCD3P4 = "";
            string BCD3AV;
            if (chkBCD3AV_00.Checked) BCD3AV = "Y"; else BCD3AV = "";

            string BCD4P1;
            if (chkBCD4P1_00.Checked) BCD4P1 = "Y"; else BCD4P1 = "";
            string BCD4P2;
            if (chkBCD4P2_00.Checked) BCD4P2 = "Y"; else BCD4P2 = "";
            string BCD4P3;
            if (chkBCD4P3_00.Checked) BCD4P3 = "Y"; else BCD4P3 = "";
            string BCD4P4;
            if (chkBCD4P4_00.Checked) BCD4P4 = "Y"; else BCD4P4 = "";
            string BCD4AV;
            if (chkBCD4AV_00.Checked) BCD4AV = "Y"; else BCD4AV = "";
            string BCS2E2;
            if (chkBCS2E2_00.Checked) BCS2E2 = "Y"; else BCS2E2 = "";
            // Uses the same connection string as load. Here the connection is opened per save and
            // disposed after the single update.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            String str;
            // All 24 flag columns are written together, so the stored row always matches the whole
            // form. BCUPDD takes the local date as yyyyMMdd, for example 20240105. The WHERE key
            // equals the load key, so if that row is missing, zero rows change and nothing is
            // inserted.
            str = "UPDATE CSBCPT SET BCSEM1='" + BCSEM1 + "',BCD1P1='" + BCD1P1 + "',BCD1P2='" + BCD1P2 + "',BCD1P3='" + BCD1P3 + "',BCD1P4='" + BCD1P4 + "',BCD1AV='" + BCD1AV + "',BCD2P1='" + BCD2P1 + "',BCD2P2='" + BCD2P2 + "',BCD2P3='" + BCD2P3 + "',BCD2P4='" + BCD2P4 + "',BCD2AV='" + BCD2AV + "',BCS1E1='" + BCS1E1 + "',BCSEM2='" + BCSEM2 + "',BCD3P1='" + BCD3P1 + "',BCD3P2='" + BCD3P2 + "',BCD3P3='" + BCD3P3 + "',BCD3P4='" + BCD3P4 + "',BCD3AV='" + BCD3AV + "',BCD4P1='" + BCD4P1 + "',BCD4P2='" + BCD4P2 + "',BCD4P3='" + BCD4P3 + "',BCD4P4='" + BCD4P4 + "',BCD4AV='" + BCD4AV + "',BCS2E2='" + BCS2E2 + "',BCUPDU=@BCUPDU,BCUPDD='" + System.DateTime.Now.ToString("yyyyMMdd") + "' WHERE BCNUMB='0000000001'";
            cmd.CommandText = str;
            // The user name goes in as a parameter. A null sBBUSER is stored as an empty string.
            cmd.Parameters.AddWithValue("@BCUPDU", cls_Static.sBBUSER ?? "");
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            conn.Dispose();

        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The gradient covers the form's client size, not the size of the control raising the
            // event, and runs top to bottom from white to light slate gray.
            Rectangle rect = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.LightSlateGray, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Same fill as panel1_Paint, but shading from white to orange.
            Rectangle rect = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.Orange, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }
    }
}
