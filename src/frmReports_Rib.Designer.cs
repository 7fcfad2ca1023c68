using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib : System.Windows.Forms.Form
    {
        private void Extract_ADSHOU_F(Excel.Worksheet pwsh, int piTR, int piCounter, ref int piR)
        {
            Excel.Range rng;

            int h = piCounter;
            while (piCounter % 8 != 0)
            {
                piCounter++;
                piR++;
                rng = pwsh.Cells[piR, 1];
                rng.Select();
            }

            rng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            rng.RowHeight = 40;
            rng.Font.Size = 11;
            rng.Font.Bold = true;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            rng = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            piR++;
            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);

            rng.MergeCells = true;
            rng[1, 1] = "ملاحظة: وضع علامة × في خانة التقديمات المستفاد منها.";
            piR++;

            rng = pwsh.Cells[piR, 1];
            rng.Font.Underline = true;
            rng[1, 1] = "أمينة السر";
            rng = pwsh.Cells[piR, 2];
            rng.Font.Underline = true;
            rng[1, 1] = "أمين الصندوق";
            rng = pwsh.Cells[piR, 3];
            rng.Font.Underline = true;
            rng[1, 1] = "محاسب المواد";

            rng = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 4]);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            rng.RowHeight = 30;
            rng.Font.Bold = true;

            piR++;

            rng = pwsh.Cells[piR, 1];
            rng.RowHeight = 30;
            piR++;
            rng = pwsh.Cells[piR, 1];
            pwsh.HPageBreaks.Add(rng);
        }
        private void Initialise_MyControls()
        {
            butPhones.Image = Properties.Resources.telefono_icon_48;

            butForeigners.Image = Properties.Resources.Apps_system_users_icon_48;
            butNewStud_CS.Image = Properties.Resources.Documents_icon_03_48;
            butSMS.Image = Properties.Resources.SMS_bubble_icon_48;
            butNewStud01.Image = Properties.Resources.User_Files_icon;
            butStatGend00.Image = Properties.Resources.csGender03_fw;
            ribbonButton1.Image = Properties.Resources.Notepad_icon_32;
            butADGEND.Image = Properties.Resources.people_icon_32;
            butReportsIfadat.Image = Properties.Resources.My_Documents_icon_48;

            btn_NamesResults_01_09_B.Image = Properties.Resources.table_edit_icon_32;
            btn_NamesResults_PH_PS.Image = Properties.Resources.table_colums_icon_48;
            but_Registrations.Image = Properties.Resources.Invoice_icon_2_48;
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
