namespace BelvaVia
{
    partial class frmStudents
    {
        private void txtADEMAI01_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (chkADBDAT01.Checked == true)
                    dtpADBDAT01.Focus();
                else
                    txtExADBPLA01.Focus();
                e.IsInputKey = true;
            }
        }
        public void setButton1Visible(bool flag, System.Drawing.Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
