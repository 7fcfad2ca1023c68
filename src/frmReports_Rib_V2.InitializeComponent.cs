/*
 * Builds the report form's screen: a ribbon with three tabs of panels, each holding a report
 * button and sometimes a class or branch list, wired to click handlers. A one-line tab strip of
 * open child screens sits under it. The form itself is an MDI container.
 */
using System.Windows.Forms;
using CS_UserControls;

namespace BelvaVia
{
    public partial class frmReports_Rib_V2 : Form
    {
        Ribbon Ribbon_CS;
        RibbonTab ribTab00, ribTab01, ribTab02;
        RibbonPanel ribPnlPhones, ribPnlNewStud, ribPnlStatGend, ribPnlNations, ribPnlLawayehTarshih, ribPnlNamesResults;
        RibbonPanel ribPnlADGEND, ribPnlFail, ribPnlWared, ribPnlADPOFA, ribPnlADWAKH;
        RibbonButton butPhones, butNewStud01, butStatGend00, butNations00, butLawayehTarshih, btn_NamesResults_01_09_B;
        RibbonButton butADGEND, butStudentList_Fail, butWaredList, butADPOFA, butADWAKH;
        RibbonComboBox combAANUMBs_LawayehTarshih, comb_NamesResults_01_09_B, combADGEND01;
        /// <summary>
        /// Strip whose selection and closing events go to tabForm_SelectedIndexChanged and
        /// tabForm_TabClosing.
        /// </summary>
        CustomTabControl tabForm;

        // ********************************* InitializeComponent
        // The ribbon (three tabs of report buttons) on top, the tab strip of the open child screens under it;
        // the children themselves fill the MDI client area.
        private void InitializeComponent()
        {
            this.Ribbon_CS = new Ribbon();
            this.ribTab00 = new RibbonTab("الطلاب");
            this.ribTab01 = new RibbonTab("التقارير");
            this.ribTab02 = new RibbonTab("تقارير أخرى");
            this.ribPnlPhones = new RibbonPanel("الهواتف");
            this.ribPnlNewStud = new RibbonPanel("التلاميذ الجدد");
            this.ribPnlStatGend = new RibbonPanel("الجنس");
            this.ribPnlNations = new RibbonPanel("الجنسية");
            this.ribPnlLawayehTarshih = new RibbonPanel("لوائح الترشيح");
            this.ribPnlNamesResults = new RibbonPanel("أسماء - نتائج");
            this.ribPnlADGEND = new RibbonPanel("ذكور - اناث");
            this.ribPnlFail = new RibbonPanel("الراسبين");
            this.ribPnlWared = new RibbonPanel("الواردة");
            this.ribPnlADPOFA = new RibbonPanel("الأكثر فقراً");
            this.ribPnlADWAKH = new RibbonPanel("الوضع الخاص");
            this.butPhones = new RibbonButton("ارقام هواتف التلاميذ");
            this.butNewStud01 = new RibbonButton("بيان بالتلاميذ الجدد");
            this.butStatGend00 = new RibbonButton("احصاءات الجنس");
            this.butNations00 = new RibbonButton("تقرير الجنسية");
            this.combAANUMBs_LawayehTarshih = new RibbonComboBox("الفرع");
            this.butLawayehTarshih = new RibbonButton("لوائح الترشيح");
            this.comb_NamesResults_01_09_B = new RibbonComboBox("الصف");
            this.btn_NamesResults_01_09_B = new RibbonButton("أسماء - نتائج وعلامات التلاميذ");
            this.combADGEND01 = new RibbonComboBox("الصف");
            this.butADGEND = new RibbonButton("طبع");
            this.butStudentList_Fail = new RibbonButton("بيان بالراسبين");
            this.butWaredList = new RibbonButton("التلاميذ الواردة");
            this.butADPOFA = new RibbonButton("بيان الأكثر فقراً");
            this.butADWAKH = new RibbonButton("طلاب الوضع الخاص");
            this.tabForm = new CustomTabControl();
            this.SuspendLayout();
            // 
            // Ribbon_CS
            // 
            this.Ribbon_CS.Name = "Ribbon_CS";
            this.Ribbon_CS.Tabs.Add(this.ribTab00);
            this.Ribbon_CS.Tabs.Add(this.ribTab01);
            this.Ribbon_CS.Tabs.Add(this.ribTab02);
            this.ribTab00.Panels.Add(this.ribPnlPhones);
            this.ribTab00.Panels.Add(this.ribPnlNewStud);
            this.ribTab01.Panels.Add(this.ribPnlStatGend);
            this.ribTab01.Panels.Add(this.ribPnlNations);
            this.ribTab01.Panels.Add(this.ribPnlLawayehTarshih);
            this.ribTab01.Panels.Add(this.ribPnlNamesResults);
            this.ribTab02.Panels.Add(this.ribPnlADGEND);
            this.ribTab02.Panels.Add(this.ribPnlFail);
            this.ribTab02.Panels.Add(this.ribPnlWared);
            this.ribTab02.Panels.Add(this.ribPnlADPOFA);
            this.ribTab02.Panels.Add(this.ribPnlADWAKH);
            this.ribPnlPhones.Items.Add(this.butPhones);
            this.ribPnlNewStud.Items.Add(this.butNewStud01);
            this.ribPnlStatGend.Items.Add(this.butStatGend00);
            this.ribPnlNations.Items.Add(this.butNations00);
            this.ribPnlLawayehTarshih.Items.Add(this.combAANUMBs_LawayehTarshih);
            this.ribPnlLawayehTarshih.Items.Add(this.butLawayehTarshih);
            this.ribPnlNamesResults.Items.Add(this.comb_NamesResults_01_09_B);
            this.ribPnlNamesResults.Items.Add(this.btn_NamesResults_01_09_B);
            this.ribPnlADGEND.Items.Add(this.combADGEND01);
            this.ribPnlADGEND.Items.Add(this.butADGEND);
            this.ribPnlFail.Items.Add(this.butStudentList_Fail);
            this.ribPnlWared.Items.Add(this.butWaredList);
            this.ribPnlADPOFA.Items.Add(this.butADPOFA);
            this.ribPnlADWAKH.Items.Add(this.butADWAKH);
            this.butPhones.Click += new System.EventHandler(this.butPhones_Click);
            this.butNewStud01.Click += new System.EventHandler(this.butNewStud01_Click);
            this.butStatGend00.Click += new System.EventHandler(this.butStatGend00_Click);
            this.butNations00.Click += new System.EventHandler(this.butNations00_Click);
            this.butLawayehTarshih.Click += new System.EventHandler(this.butLawayehTarshih_Click);
            this.btn_NamesResults_01_09_B.Click += new System.EventHandler(this.btn_NamesResults_01_09_B_Click);
            this.butADGEND.Click += new System.EventHandler(this.butADGEND_Click);
            this.butStudentList_Fail.Click += new System.EventHandler(this.butStudentList_Fail_Click);
            this.butWaredList.Click += new System.EventHandler(this.butWaredList_Click);
            this.butADPOFA.Click += new System.EventHandler(this.butADPOFA_Click);
            this.butADWAKH.Click += new System.EventHandler(this.butADWAKH_Click);
            // 
            // tabForm
            // 
            this.tabForm.Dock = DockStyle.Top;
            this.tabForm.Height = 24;
            this.tabForm.Name = "tabForm";
            this.tabForm.SelectedIndexChanged += new System.EventHandler(this.tabForm_SelectedIndexChanged);
            this.tabForm.TabClosing += new TabControlCancelEventHandler(this.tabForm_TabClosing);
            // 
            // frmReports_Rib_V2
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.IsMdiContainer = true;
            this.Controls.Add(this.tabForm);
            this.Controls.Add(this.Ribbon_CS);
            this.Name = "frmReports_Rib_V2";
            this.Text = "طبع التقارير";
            this.Load += new System.EventHandler(this.frmReports_Rib_V2_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmReports_Rib_V2_MdiChildActivate);
            this.ResumeLayout(false);
        }
    }
}
