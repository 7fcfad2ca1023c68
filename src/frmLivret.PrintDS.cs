/*
 * Handles a print button on the booklet form by gathering four inputs: the selected level code
 * from a combo box, the first checked visible group button, the period radio button, and at least
 * one row in DT00_ADNUMBs marked "T" in column F00. If any of these is missing, it returns without
 * printing. Otherwise it passes the same seven values to a print routine chosen by the level code.
 * Levels 01 to 03 are split further by the flag read from the AAALPH column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        private void butPrint00_DS_Click(object sender, EventArgs e)
        {
            string sAANUMB, sPrintAAALPH;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            // An empty selection yields "", which ends the handler at the next check.
            if (drv == null) sAANUMB = ""; else sAANUMB = drv[combAANUMBs00.ValueMember].ToString();

            if (sAANUMB.Length == 0) return;

            string AAYEAR;
            if (combAANUMBs00.SelectedIndex >= 0)
            {
                // Rows are looked up by the combo's SelectedIndex, so the combo items must follow
                // the same order as the DT00_AANUMBs rows.
                sPrintAAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
                AAYEAR = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            }
            else sPrintAAALPH = AAYEAR = "";

            string sADGRPC = "";
            string sPrintADLIBL = "";
            // Hidden group buttons are skipped.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible == false) continue;
                if (arbGrps[i].Checked)
                {
                    // The group code is the button's array index padded to two digits, so index 3
                    // gives "03". Only the first checked visible button counts.
                    sADGRPC = i.ToString("00");
                    sPrintADLIBL = arbGrps[i].Text;
                    break;
                }
            }

            if (sADGRPC.Length == 0) return;

            // The Tag acts as a flag: "2" means no row is marked yet, and it becomes "1" as soon
            // as any F00 cell equals "T".
            chkBoxSelectAll.Tag = "2";
            for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
            {
                if (DT00_ADNUMBs.Rows[i]["F00"].ToString() == "T")
                {
                    chkBoxSelectAll.Tag = "1";
                    break;
                }
            }

            if (chkBoxSelectAll.Tag.ToString() == "2")
            {
                MessageBox.Show("يجب  إنتقاء التلاميذ اولاً");
                // Resets the flag to "1" before returning, so it is left in the same state as
                // after a successful scan.
                chkBoxSelectAll.Tag = "1";
                return;
            }

            string sPeriode, sPrintPeriod, sPrintTrim;
            // Any state other than rbS100 being checked is treated as period 2.
            if (rbS100.Checked)
            {
                sPeriode = "1";
                sPrintPeriod = "الفصل الاول";
                sPrintTrim = "S1";
            }
            else
            {
                sPeriode = "2";
                sPrintPeriod = "الفصل الثاني";
                sPrintTrim = "S2";
            }

            switch (sAANUMB)
            {
                case "01":
                case "02":
                case "03":
                    // For levels 01 to 03, a value of "Y" in the AAALPH column selects the Alpha
                    // variant of the print routine.
                    if (AAYEAR == "Y")
                        Print00_01_03_DS_Alpha(sAANUMB, sADGRPC, sPrintAAALPH, sPrintADLIBL, sPrintPeriod, sPeriode, sPrintTrim);
                    else
                        Print00_01_03_DS(sAANUMB, sADGRPC, sPrintAAALPH, sPrintADLIBL, sPrintPeriod, sPeriode, sPrintTrim);
                    break;
                case "04":
                case "05":
                case "06":
                    Print00_04_06_DS(sAANUMB, sADGRPC, sPrintAAALPH, sPrintADLIBL, sPrintPeriod, sPeriode, sPrintTrim);
                    break;
                case "07":
                case "08":
                case "09":
                    Print00_07_09_DS(sAANUMB, sADGRPC, sPrintAAALPH, sPrintADLIBL, sPrintPeriod, sPeriode, sPrintTrim);
                    break;
                case "SG":
                    break;
                case "SB":
                    break;
                case "PH":
                case "PS":
                case "SV":
                case "SE":
                case "LH":
                    break;
            }


        }
        /// <summary>
        /// Appends one row to pDT, writing the three values by position to columns 0, 1 and 2, so
        /// pDT needs at least three columns in that order. The first value passes through
        /// cls_Static.iValue before it is stored.
        /// </summary>
        private void ADD_DR(DataTable pDT, string psAFMXMA, string psAFEXCL, string psAFREXC)
        {
            DataRow nR = pDT.NewRow();
            nR[0] = cls_Static.iValue(psAFMXMA);
            nR[1] = psAFEXCL;
            nR[2] = psAFREXC;
            pDT.Rows.Add(nR);
        }
        private void Get_AM_Marks(string psADNUMB, string psAENUMB, ref string psAMD1P1, ref string psAMD12A,
                                 ref string psAMS1E1, ref string psAMS1AV, ref string psAMD3P1, ref string psAMD34A,
                                 ref string psAMS2E2, ref string psAMS2AV, ref string psAMS12A)
        {

        }
        private void Get_AM_Marks(string psADNUMB, string psAENUMB, ref string psAMD1AV, ref string psAMD2AV, ref string psAMD12A,
                                  ref string psAMS1E1, ref string psAMS1AV, ref string psAMD3AV, ref string psAMD4AV, ref string psAMD34A,
                                  ref string psAMS2E2, ref string psAMS2AV, ref string psAMS12A)
        {
            
        }
    }
}
