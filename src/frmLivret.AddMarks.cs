/*
 * Totals marks and their maximums while skipping any index flagged "Y" in asMarkExcl, then checks
 * the extraction choices and hands them to an extract routine. Add_TTLs adds one mark to running
 * totals that the caller holds through ref parameters. iAdd_Max and dAdd_Marks each total up to
 * six indexes at once, and a negative index leaves its slot out. btnExtract_SIS_Click returns
 * silently on any missing choice, warns only when no row is flagged, and picks the routine from
 * cls_Static.iSN.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// Adds to both totals or to neither, so an excluded index never raises the maximum without
        /// its mark. For example, an index with maximum 20 raises piMaxTTL from 20 to 40.
        /// </summary>
        private void Add_TTLs(int piIndx, string psMark, ref decimal pdTTL, ref int piMaxTTL)
        {
            if (asMarkExcl[piIndx] == "Y") return;
            pdTTL = pdTTL + cls_Static.decValue(psMark);
            piMaxTTL = piMaxTTL + aiMarkMax[piIndx];
        }

        /// <summary>
        /// Pass any negative index for an unused slot. For example, maxima 20 and 10 at indexes 0
        /// and 1, with the rest -1, give 30, or 10 if index 0 is flagged "Y".
        /// </summary>
        private int iAdd_Max(int piIndx1, int piIndx2, int piIndx3, int piIndx4, int piIndx5, int piIndx6)
        {
            int piMax = 0;

            if (piIndx1 >= 0) if (asMarkExcl[piIndx1] != "Y") piMax += aiMarkMax[piIndx1];
            if (piIndx2 >= 0) if (asMarkExcl[piIndx2] != "Y") piMax += aiMarkMax[piIndx2];
            if (piIndx3 >= 0) if (asMarkExcl[piIndx3] != "Y") piMax += aiMarkMax[piIndx3];
            if (piIndx4 >= 0) if (asMarkExcl[piIndx4] != "Y") piMax += aiMarkMax[piIndx4];
            if (piIndx5 >= 0) if (asMarkExcl[piIndx5] != "Y") piMax += aiMarkMax[piIndx5];
            if (piIndx6 >= 0) if (asMarkExcl[piIndx6] != "Y") piMax += aiMarkMax[piIndx6];

            return (piMax);
        }

        /// <summary>
        /// Each mark string pairs with the index after it: the index only decides whether the mark
        /// counts, and the amount comes from the string through cls_Static.decValue. Passing the
        /// same indexes as to iAdd_Max keeps the total and its maximum over one set.
        /// </summary>
        private decimal dAdd_Marks(string psMark1, int piIndx1, string psMark2, int piIndx2, string psMark3, int piIndx3, string psMark4, int piIndx4, string psMark5, int piIndx5, string psMark6, int piIndx6)
        {
            decimal pdTTL = 0;

            if (piIndx1 >= 0) if (asMarkExcl[piIndx1] != "Y") pdTTL += cls_Static.decValue(psMark1);
            if (piIndx2 >= 0) if (asMarkExcl[piIndx2] != "Y") pdTTL += cls_Static.decValue(psMark2);
            if (piIndx3 >= 0) if (asMarkExcl[piIndx3] != "Y") pdTTL += cls_Static.decValue(psMark3);
            if (piIndx4 >= 0) if (asMarkExcl[piIndx4] != "Y") pdTTL += cls_Static.decValue(psMark4);
            if (piIndx5 >= 0) if (asMarkExcl[piIndx5] != "Y") pdTTL += cls_Static.decValue(psMark5);
            if (piIndx6 >= 0) if (asMarkExcl[piIndx6] != "Y") pdTTL += cls_Static.decValue(psMark6);

            return pdTTL;
        }


        private void btnExtract_SIS_Click(object sender, EventArgs e)
        {

            string lsAANUMBs;
            var drvAANUMBs = (DataRowView)combAANUMBs00.SelectedItem;
            // A missing selection and an empty value both end the handler with no message.
            if (drvAANUMBs == null) lsAANUMBs = ""; else lsAANUMBs = drvAANUMBs[combAANUMBs00.ValueMember].ToString();
            if (lsAANUMBs.Length == 0) return;

            string lsSubTitleRM;
            // Reads F02 from the DT00_AANUMBs row at the combo's selected position, so it relies
            // on the combo listing that table's rows in the same order.
            if (combAANUMBs00.SelectedIndex >= 0) lsSubTitleRM = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString(); else lsSubTitleRM = "";

            string lsRIMCD = ""; string lsDesc = "";
            // Scanning skips hidden buttons. The checked index becomes a two-digit code, e.g.
            // index 3 gives "03".
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible == false)
                {
                    continue;
                }
                if (arbGrps[i].Checked == true)
                {
                    lsRIMCD = i.ToString("00");
                    lsDesc = arbGrps[i].Text;
                    break;
                }
            }
            if (lsRIMCD.Length == 0) return;

            // The Tag serves as a flag, "2" for no row marked "T" and "1" once one is found. It is
            // reset to "1" after the warning, so either way it ends at "1".
            chkBoxSelectAll.Tag = "2";
            for (int li = 0; li < DT00_ADNUMBs.Rows.Count; li++)
            {
                if (DT00_ADNUMBs.Rows[li]["F00"].ToString() == "T")
                {
                    chkBoxSelectAll.Tag = "1";
                    break;
                }
            }
            if (chkBoxSelectAll.Tag.ToString() == "2")
            {
                MessageBox.Show("يجب  إنتقاء التلاميذ اولاً"); chkBoxSelectAll.Tag = "1"; return;
            }

            string lsModel = "";
            // The first checked of the four radio buttons picks the model, and if none is checked
            // the handler returns.
            if (rbD12A_Ex.Checked) lsModel = "AGD12A";
            else if (rbS1AV_Ex.Checked) lsModel = "AGS1AV";
            else if (rbD34A_Ex.Checked) lsModel = "AGD34A";
            else if (rbS12A_Ex.Checked) lsModel = "AGS12A";
            if (lsModel.Length == 0) return;

            if (DGV00.Rows.Count > 0) DGV00.CurrentCell = DGV00.Rows[0].Cells[1];

            // The two routines take the subtitle and the group code in opposite argument order.
            switch (cls_Static.iSN)
            {
                case 1200:
                case 1210:
                    Extract00_07_09(lsAANUMBs, lsSubTitleRM, lsRIMCD, lsDesc, lsModel);
                    break;
                default:
                    Extract00_SIS(lsAANUMBs, lsRIMCD, lsSubTitleRM, lsDesc, lsModel);
                    break;
            }
        }



    }
}
