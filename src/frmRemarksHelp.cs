/*
 * Fills a list box from CSBMPT on Load. Picking or double-clicking an entry copies it into the
 * text box. butOK_Click, which Enter and double-click also reach, reads that text back, adds it to
 * CSBMPT when it is new and then closes the dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BelvaVia
{
    /// <summary>
    /// Picks a stock remark from CSBMPT; a remark typed that is not in the list yet is added to it.
    /// The chosen text is returned in sANREMK00 with DialogResult.OK.
    /// </summary>
    public class frmRemarksHelp : Form
    {
        /// <summary>
        /// Set from the trimmed text box on every OK attempt, including an empty one that leaves
        /// the dialog open, so it holds the final text only once DialogResult is OK.
        /// </summary>
        public string sANREMK00 = "";
        private ListBox lstBMNAME00 = new ListBox();
        private TextBox txtBMNAME00 = new TextBox();
        private Button butOK = new Button(), butCancel = new Button();

        public frmRemarksHelp()
        {
            Name = "frmRemarksHelp";
            Text = "ملاحظات";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 320);
            lstBMNAME00.Dock = DockStyle.Fill;
            txtBMNAME00.Dock = DockStyle.Bottom;
            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            butOK.Text = "موافق"; butOK.Location = new Point(320, 4); butOK.Name = "butOK";
            // Only the cancel button closes the form by itself. butOK has no DialogResult, so the
            // form stays open until butOK_Click sets one.
            butCancel.Text = "خروج"; butCancel.Location = new Point(230, 4); butCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.AddRange(new Control[] { butOK, butCancel });
            // The list is added first because WinForms docks from the last control in the
            // collection back. The panel takes the bottom edge, the text box docks above it and
            // the list fills the rest.
            Controls.AddRange(new Control[] { lstBMNAME00, txtBMNAME00, pnlBottom });
            AcceptButton = butOK;
            CancelButton = butCancel;
            lstBMNAME00.SelectedIndexChanged += (s, e) => { if (lstBMNAME00.SelectedItem != null) txtBMNAME00.Text = lstBMNAME00.SelectedItem.ToString(); };
            lstBMNAME00.DoubleClick += butOK_Click;
            butOK.Click += butOK_Click;
            Load += frmRemarksHelp_Load;
        }

        private void frmRemarksHelp_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // RTRIM makes the entries comparable with the trimmed text that butOK_Click tests with
            // Contains. The adapter opens and closes its own connection.
            new SqlDataAdapter("SELECT RTRIM(BMNAME) AS BMNAME FROM CSBMPT ORDER BY BMNUMB", cls_Static.sConStr).Fill(dt);
            foreach (DataRow dr in dt.Rows) lstBMNAME00.Items.Add(dr["BMNAME"].ToString());
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            sANREMK00 = txtBMNAME00.Text.Trim();
            if (sANREMK00.Length == 0) return;
            // Contains uses exact string equality, so a remark that differs only in case or inner
            // spacing counts as new and is inserted.
            if (!lstBMNAME00.Items.Contains(sANREMK00))
            {
                SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
                sqlConn.Open();
                SqlCommand sqlComd = sqlConn.CreateCommand();
                // BMNUMB is zero-padded to ten digits, so this text sort matches numeric order.
                // For example, a last value of 0000000041 gives 42, which is written back as
                // 0000000042.
                sqlComd.CommandText = "SELECT TOP 1 BMNUMB FROM CSBMPT ORDER BY BMNUMB DESC";
                object oLast = sqlComd.ExecuteScalar();
                sqlComd.CommandText = "INSERT INTO CSBMPT (BMNUMB,BMNAME,BMUPDU,BMUPDD,BMCRTU,BMCRTD) VALUES(@BMNUMB,@BMNAME,'','',@USER,@DATE)";
                sqlComd.Parameters.AddWithValue("@BMNUMB", (cls_Static.iValue(oLast == null ? "" : oLast.ToString()) + 1).ToString("0000000000"));
                sqlComd.Parameters.AddWithValue("@BMNAME", sANREMK00);
                sqlComd.Parameters.AddWithValue("@USER", cls_Static.sBBUSER ?? "");
                sqlComd.Parameters.AddWithValue("@DATE", DateTime.Now.ToString("yyyyMMdd"));
                sqlComd.ExecuteNonQuery();
                sqlConn.Dispose();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
