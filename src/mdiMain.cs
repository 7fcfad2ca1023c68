using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CS_UserControls;

namespace BelvaVia
{
    /// <summary>
    /// The main window: an MDI container whose menu opens every top-level screen, one instance each,
    /// with a tab per open child (as frmReports_Rib does for its own children).
    /// </summary>
    public class mdiMain : Form
    {
        private MenuStrip msMain = new MenuStrip();
        private CustomTabControl tabForm = new CustomTabControl();

        public mdiMain()
        {
            Name = "mdiMain";
            Text = "BelvaVia - " + cls_Static.sSchool_Name + " - " + cls_Static.sSchool_Year + " - " + cls_Static.sBBUSER;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            IsMdiContainer = true;
            Size = new Size(1200, 850);
            WindowState = FormWindowState.Maximized;
            msMain.Name = "msMain";
            tabForm.Dock = DockStyle.Top;
            tabForm.Height = 24;
            tabForm.Visible = false;
            tabForm.SelectedIndexChanged += tabForm_SelectedIndexChanged;
            tabForm.TabClosing += tabForm_TabClosing;
            MdiChildActivate += mdiMain_MdiChildActivate;
            Controls.Add(tabForm);
            Controls.Add(msMain);
            MainMenuStrip = msMain;

            ToolStripMenuItem mFile = Menu(null, "MMFile", "ملف");
            ToolStripMenuItem mSetup = Menu(null, "MMSetup", "الإعداد");
            ToolStripMenuItem mStudents = Menu(null, "MMStudents", "الطلاب");
            ToolStripMenuItem mMarks = Menu(null, "MMMarks", "العلامات");
            ToolStripMenuItem mPrints = Menu(null, "MMPrints", "المطبوعات والتقارير");
            Menu(mStudents, "MMStudentsStudents", "الطلاب", "frmStudents", () => new frmStudents());
            Menu(mMarks, "MMMarksMarks", "إدخال العلامات", "frmStudentsMarks", () => new frmStudentsMarks());
            Menu(mMarks, "MMMarksLivret", "دفاتر العلامات", "frmLivret", () => new frmLivret());
            Menu(mMarks, "MMMarksLawayeh", "اللوائح الرسمية", "frmLawayeh", () => new frmLawayeh());
            Menu(mMarks, "MMMarksIfadat", "الإفادات", "frmIfadat", () => new frmIfadat());
            Menu(mPrints, "MMPrintsStudentsList", "أسماء التلاميذ", "frmPrintStudentsList", () => new frmPrintStudentsList());
            Menu(mPrints, "MMPrintsNamesMarks", "علامات التلاميذ مع المواد", "frmPrintsNamesMarks", () => new frmPrintsNamesMarks());
            Menu(mPrints, "MMPrintsStatisticMarks", "إحصاءات العلامات", "frmPrintStatisticMarks", () => new frmPrintStatisticMarks());
            Menu(mPrints, "MMPrintsMSC", "سجل تفقد التلاميذ", "frmPrintMSC", () => new frmPrintMSC());
            Menu(mPrints, "MMPrintsBirthplaces", "إحصاء أماكن الولادة", "frmPrintStatistic", () => new frmPrintStatistic(""));
            Menu(mPrints, "MMPrintsReports", "طبع التقارير", "frmReports", () => new frmReports());
            Menu(mFile, "MMFileExit", "خروج", (s, e) => Close());
            Apply_Rights();
        }

        private ToolStripMenuItem Menu(ToolStripMenuItem pParent, string psName, string psText, EventHandler pClick = null)
        {
            ToolStripMenuItem mi = new ToolStripMenuItem(psText) { Name = psName };
            if (pClick != null) mi.Click += pClick;
            if (pParent == null) msMain.Items.Add(mi); else pParent.DropDownItems.Add(mi);
            return mi;
        }

        /// <summary>Adds a menu item that opens the screen psForm as a child, one instance only.</summary>
        private ToolStripMenuItem Menu(ToolStripMenuItem pParent, string psName, string psText, string psForm, Func<Form> pNew)
        {
            return Menu(pParent, psName, psText, (s, e) => Open_Child(psForm, pNew));
        }

        private void Open_Child(string psForm, Func<Form> pNew)
        {
            Form frm = Application.OpenForms[psForm];
            if (frm != null) { frm.Focus(); return; }
            frm = pNew();
            if (!frm.IsMdiContainer) frm.MdiParent = this;
            frm.GetType().GetMethod("setButton1Visible")?.Invoke(frm, new object[] { cls_Static.bCANUMBs, cls_Static.sCACODE == "EN" ? Color.SteelBlue : Color.SeaGreen });
            frm.Show();
        }

        /// <summary>A user who is not an administrator keeps only the menu items named for him in CSBPPT.</summary>
        private void Apply_Rights()
        {
            if (cls_Static.sBBADMI == "Y" || cls_Static.sConStr == null) return;
            System.Collections.Generic.List<string> lRights = new System.Collections.Generic.List<string>();
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();
            sqlComd.CommandText = "SELECT BPNAME FROM CSBPPT WHERE BPBBNB=@BBNUMB";
            sqlComd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataReader sqlRead = sqlComd.ExecuteReader();
            while (sqlRead.Read()) lRights.Add(sqlRead.GetValue(0).ToString().Trim());
            sqlRead.Close();
            sqlConn.Dispose();
            foreach (ToolStripMenuItem mi in msMain.Items) Apply_Rights(mi, lRights);
        }

        private void Apply_Rights(ToolStripMenuItem pMI, System.Collections.Generic.List<string> plRights)
        {
            if (pMI.Name != "MMFile" && pMI.Name != "MMFileExit" && !plRights.Contains(pMI.Name)) pMI.Enabled = false;
            foreach (ToolStripItem mi in pMI.DropDownItems)
                if (mi is ToolStripMenuItem) Apply_Rights((ToolStripMenuItem)mi, plRights);
        }

        private void mdiMain_MdiChildActivate(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null)
            {
                tabForm.Visible = false;
                return;
            }
            ActiveMdiChild.WindowState = FormWindowState.Maximized;
            if (ActiveMdiChild.Tag == null)
            {
                TabPage tp = new TabPage(ActiveMdiChild.Text);
                tp.Tag = ActiveMdiChild;
                tp.Parent = tabForm;
                tabForm.SelectedTab = tp;
                ActiveMdiChild.Tag = tp;
                ActiveMdiChild.FormClosed += (s, ev) => (((Form)s).Tag as TabPage).Dispose();
            }
            else tabForm.SelectedTab = ActiveMdiChild.Tag as TabPage;
            tabForm.Visible = true;
        }

        private void tabForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabForm.SelectedTab != null && tabForm.SelectedTab.Tag != null)
                (tabForm.SelectedTab.Tag as Form).Select();
        }

        private void tabForm_TabClosing(object sender, TabControlCancelEventArgs e)
        {
            (tabForm.SelectedTab.Tag as Form).Close();
        }
    }
}
