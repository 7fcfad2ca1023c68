/*
 * Builds the report window: a ribbon of four tabs of report buttons and a tab strip below it, each
 * control wired to its click handler.
 */
using System.Windows.Forms;
using CS_UserControls;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        RibbonButton butCheckAbsence;
        RibbonButton butADSHOU;

        // ********************************* InitializeComponent
        // The ribbon (four tabs of report buttons) on top, the tab strip of the open child screens under it;
        // the children themselves fill the MDI client area.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Ribbon_CS = new Ribbon();
            this.ribTab00 = new RibbonTab("الطلاب");
            this.ribTab01 = new RibbonTab("التقارير");
            this.ribTab02 = new RibbonTab("المدفوعات");
            this.ribTab03 = new RibbonTab("تقارير أخرى");
            this.ribPnl00 = new RibbonPanel("الهواتف");
            this.ribPnlRegistrations = new RibbonPanel("الرسوم");
            this.ribbonPanel3 = new RibbonPanel("الاجانب");
            this.ribbonPanel4 = new RibbonPanel("المركز التربوي");
            this.ribpan = new RibbonPanel("التلاميذ الجدد");
            this.ribbonPanel5 = new RibbonPanel("الجنس");
            this.ribbonPanel1 = new RibbonPanel("الجنسية");
            this.ribbonPanel6 = new RibbonPanel("لوائح الترشيح");
            this.ribPnlNamesResults = new RibbonPanel("أسماء - نتائج");
            this.ribPnlNamesResults_PH_PS = new RibbonPanel("الثاني ثانوي");
            this.ribbonPanel9 = new RibbonPanel("الغياب والشؤون");
            this.ribPnlPayments = new RibbonPanel("المدفوعات");
            this.ribbonPanel2 = new RibbonPanel("جباية الرسوم");
            this.ribbonPanel7 = new RibbonPanel("ذكور - اناث");
            this.ribPnlSMS = new RibbonPanel("SMS");
            this.ribbonPanel8 = new RibbonPanel("الراسبين");
            this.ribbonPanel10 = new RibbonPanel("الإفادات");
            this.ribbonPanel11 = new RibbonPanel("الواردة");
            this.butPhones = new RibbonButton("ارقام هواتف التلاميذ");
            this.but_Registrations = new RibbonButton("الرسوم المدرسية");
            this.butForeigners = new RibbonButton("أسماء التلاميذ الاجانب");
            this.butNewStud_CS = new RibbonButton("بيان بالتلاميذ الجدد - المركز التربوي للبحوث");
            this.butNewStud01 = new RibbonButton("بيان بالتلاميذ الجدد");
            this.butStatGend00 = new RibbonButton("احصاءات الجنس");
            this.butNations00 = new RibbonButton("تقرير الجنسية");
            this.combAANUMBs_LawayehTarshih = new RibbonComboBox("الفرع");
            this.ribbonButton1 = new RibbonButton("نموذج رابع");
            this.btn_NamesResults_01_09_B = new RibbonButton("أسماء - نتائج وعلامات التلاميذ");
            this.comb_NamesResults_01_09_B = new RibbonComboBox("الصف");
            this.btn_NamesResults_PH_PS = new RibbonButton("اسماء ونتائج تلامذة الصف الثاني ثانوي");
            this.btn_NamesResults_PS = new RibbonButton("الثاني ثانوي علمي");
            this.btn_NamesResults_PH = new RibbonButton("الثاني ثانوي إنسانيات");
            this.butCheckAbsence = new RibbonButton("بيان تفقد الغياب");
            this.butADSHOU = new RibbonButton("طلاب الشؤون");
            this.butPayments = new RibbonButton("الأسماء + المدفوعات");
            this.butFeesCollection = new RibbonButton("جباية الرسوم");
            this.butADGEND = new RibbonButton("طبع");
            this.combADGEND01 = new RibbonComboBox("الصف");
            this.butSMS = new RibbonButton("SMS");
            this.butStudentList_Fail = new RibbonButton("بيان بالراسبين");
            this.butReportsIfadat = new RibbonButton("الإفادات المصدقة");
            this.butWaredList02 = new RibbonButton("التلاميذ الواردة");
            this.tabForm = new CustomTabControl();
            this.SuspendLayout();
            // 
            // Ribbon_CS
            // 
            this.Ribbon_CS.Name = "Ribbon_CS";
            this.Ribbon_CS.Tabs.Add(this.ribTab00);
            this.Ribbon_CS.Tabs.Add(this.ribTab01);
            this.Ribbon_CS.Tabs.Add(this.ribTab02);
            this.Ribbon_CS.Tabs.Add(this.ribTab03);
            this.ribTab00.Panels.Add(this.ribPnl00);
            this.ribTab00.Panels.Add(this.ribPnlRegistrations);
            this.ribTab00.Panels.Add(this.ribbonPanel3);
            this.ribTab00.Panels.Add(this.ribbonPanel4);
            this.ribTab01.Panels.Add(this.ribpan);
            this.ribTab01.Panels.Add(this.ribbonPanel5);
            this.ribTab01.Panels.Add(this.ribbonPanel1);
            this.ribTab01.Panels.Add(this.ribbonPanel6);
            this.ribTab01.Panels.Add(this.ribPnlNamesResults);
            this.ribTab01.Panels.Add(this.ribPnlNamesResults_PH_PS);
            this.ribTab01.Panels.Add(this.ribbonPanel9);
            this.ribTab02.Panels.Add(this.ribPnlPayments);
            this.ribTab03.Panels.Add(this.ribbonPanel2);
            this.ribTab03.Panels.Add(this.ribbonPanel7);
            this.ribTab03.Panels.Add(this.ribPnlSMS);
            this.ribTab03.Panels.Add(this.ribbonPanel8);
            this.ribTab03.Panels.Add(this.ribbonPanel10);
            this.ribTab03.Panels.Add(this.ribbonPanel11);
            this.ribPnl00.Items.Add(this.butPhones);
            this.ribPnlRegistrations.Items.Add(this.but_Registrations);
            this.ribbonPanel3.Items.Add(this.butForeigners);
            this.ribbonPanel4.Items.Add(this.butNewStud_CS);
            this.ribpan.Items.Add(this.butNewStud01);
            this.ribbonPanel5.Items.Add(this.butStatGend00);
            this.ribbonPanel1.Items.Add(this.butNations00);
            this.ribbonPanel6.Items.Add(this.combAANUMBs_LawayehTarshih);
            this.ribbonPanel6.Items.Add(this.ribbonButton1);
            this.ribPnlNamesResults.Items.Add(this.comb_NamesResults_01_09_B);
            this.ribPnlNamesResults.Items.Add(this.btn_NamesResults_01_09_B);
            this.ribPnlNamesResults_PH_PS.Items.Add(this.btn_NamesResults_PS);
            this.ribPnlNamesResults_PH_PS.Items.Add(this.btn_NamesResults_PH);
            this.ribbonPanel9.Items.Add(this.butCheckAbsence);
            this.ribbonPanel9.Items.Add(this.butADSHOU);
            this.ribPnlPayments.Items.Add(this.butPayments);
            this.ribbonPanel2.Items.Add(this.butFeesCollection);
            this.ribbonPanel7.Items.Add(this.combADGEND01);
            this.ribbonPanel7.Items.Add(this.butADGEND);
            this.ribPnlSMS.Items.Add(this.butSMS);
            this.ribbonPanel8.Items.Add(this.butStudentList_Fail);
            this.ribbonPanel10.Items.Add(this.butReportsIfadat);
            this.ribbonPanel11.Items.Add(this.butWaredList02);
            this.butPhones.Click += new System.EventHandler(this.butPhones_Click);
            this.but_Registrations.Click += new System.EventHandler(this.but_Registrations_Click);
            this.butForeigners.Click += new System.EventHandler(this.butForeigners_Click);
            this.butNewStud_CS.Click += new System.EventHandler(this.butNewStud_CS_Click);
            this.butNewStud01.Click += new System.EventHandler(this.butNewStud_Click);
            this.butStatGend00.Click += new System.EventHandler(this.butStatGend00_Click);
            this.butNations00.Click += new System.EventHandler(this.butNations00_Click);
            this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton1_Click);
            this.btn_NamesResults_01_09_B.Click += new System.EventHandler(this.btn_NamesResults_01_09_B_Click);
            this.btn_NamesResults_PS.Click += new System.EventHandler(this.btn_NamesResults_PS_Click);
            this.btn_NamesResults_PH.Click += new System.EventHandler(this.btn_NamesResults_PH_Click);
            this.butCheckAbsence.Click += new System.EventHandler(this.butCheckAbsence_Click);
            this.butADSHOU.Click += new System.EventHandler(this.butADSHOU_Click);
            this.butPayments.Click += new System.EventHandler(this.butPayments_Click);
            this.butFeesCollection.Click += new System.EventHandler(this.butFeesCollection_Click);
            this.butADGEND.Click += new System.EventHandler(this.butADGEND_Click);
            this.butSMS.Click += new System.EventHandler(this.butSMS_Click);
            this.butStudentList_Fail.Click += new System.EventHandler(this.butStudentList_Fail_Click);
            this.butReportsIfadat.Click += new System.EventHandler(this.butReportsIfadat_Click);
            this.butWaredList02.Click += new System.EventHandler(this.butWaredList02_Click);
            // 
            // tabForm
            // 
            this.tabForm.Dock = DockStyle.Top;
            this.tabForm.Height = 24;
            this.tabForm.Name = "tabForm";
            this.tabForm.SelectedIndexChanged += new System.EventHandler(this.tabForms_SelectedIndexChanged);
            this.tabForm.TabClosing += new TabControlCancelEventHandler(this.customTabControl1_TabClosing);
            // 
            // frmReports_Rib
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.IsMdiContainer = true;
            this.Controls.Add(this.tabForm);
            this.Controls.Add(this.Ribbon_CS);
            this.Name = "frmReports_Rib";
            this.Text = "طبع التقارير";
            this.Load += new System.EventHandler(this.frmReports_V2_Load);
            this.MdiChildActivate += new System.EventHandler(this.mdiMain_MdiChildActivate);
            this.ResumeLayout(false);
        }
    }
}
