/*
 * Builds the MDI main window and its menu, and opens child screens from it. Each menu item that
 * opens a screen carries a factory, so no screen is built until its item is clicked. Forms that
 * are already open are looked up by name and focused rather than built again. After the menu is
 * complete, Apply_Rights disables items for users whose rights are stored per menu item.
 * Activating a child, selecting a tab and closing a tab keep a tab strip in step with the open
 * children, using each child's Tag as the link to its tab.
 */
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
            // The title is built once, when the window is created, from static session values;
            // later changes to those values do not reach it.
            Text = "BelvaVia - " + cls_Static.sSchool_Name + " - " + cls_Static.sSchool_Year + " - " + cls_Static.sBBUSER;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            IsMdiContainer = true;
            Size = new Size(1200, 850);
            WindowState = FormWindowState.Maximized;
            msMain.Name = "msMain";
            tabForm.Dock = DockStyle.Top;
            tabForm.Height = 24;
            // The tab strip stays hidden until the first child is activated, and is hidden again
            // when none is left.
            tabForm.Visible = false;
            tabForm.SelectedIndexChanged += tabForm_SelectedIndexChanged;
            tabForm.TabClosing += tabForm_TabClosing;
            MdiChildActivate += mdiMain_MdiChildActivate;
            Controls.Add(tabForm);
            Controls.Add(msMain);
            MainMenuStrip = msMain;

            // Top-level menus get no click handler; they only hold drop-down items.
            ToolStripMenuItem mFile = Menu(null, "MMFile", "ملف");
            ToolStripMenuItem mSetup = Menu(null, "MMSetup", "الإعداد");
            ToolStripMenuItem mStudents = Menu(null, "MMStudents", "الطلاب");
            ToolStripMenuItem mBehave = Menu(null, "MMBehave", "السلوك");
            ToolStripMenuItem mMarks = Menu(null, "MMMarks", "العلامات");
            ToolStripMenuItem mPrints = Menu(null, "MMPrints", "المطبوعات والتقارير");
            // Visible and Enabled are set from static flags after the item is built. Apply_Rights
            // only ever disables items, so it cannot re-enable one switched off here.
            Menu(mFile, "MMFileUsers", "المستخدمون", "frmUsers_V2", () => new frmUsers_V2(msMain)).Visible = cls_Static.bVis_MDI_FileUsers;
            Menu(mFile, "MMFileTeachers", "الأساتذة", "frmTeachers", () => new frmTeachers()).Enabled = cls_Static.bEn_MDI_FileTeachers;
            Menu(mFile, "MMFileSetting", "إقفال إدخال العلامات", "frmSetting", () => new frmSetting());
            // Only an OK result from the new-year dialog ends the whole application; any other
            // result leaves it running.
            Menu(mFile, "MMFileNewYear", "فتح سنة دراسية جديدة", (s, e) => { if (new frmNewYear().ShowDialog(this) == DialogResult.OK) Application.Exit(); });
            Menu(mSetup, "MMSetupClasGroups", "شعب الصفوف", "frmClasGroups", () => new frmClasGroups());
            Menu(mSetup, "MMSetupCourses", "المواد", "frmCourses", () => new frmCourses());
            Menu(mSetup, "MMSetupClassCourses", "المواد المحددة لكل صف", "frmClassCourses", () => new frmClassCourses());
            Menu(mSetup, "MMSetupCourseGrouping", "مجموعات المواد للبطاقة", "frmClassCourseGrouping", () => new frmClassCourseGrouping());
            Menu(mSetup, "MMSetupCourseGroupingS", "مجموعات المواد للإحصاء", "frmClassCourseGrouping_S", () => new frmClassCourseGrouping_S());
            Menu(mStudents, "MMStudentsStudents", "الطلاب", "frmStudents", () => new frmStudents());
            Menu(mStudents, "MMStudentsUpgrade", "نقل التلاميذ من السنة السابقة", "frmStudentsUpgrade", () => new frmStudentsUpgrade());
            Menu(mStudents, "MMStudentsDistribution", "توزيع التلاميذ على الشعب", "frmStudentDistribution", () => new frmStudentDistribution());
            Menu(mStudents, "MMStudentsSeating", "توزيع التلاميذ على المقاعد", "frmDistribution", () => new frmDistribution());
            Menu(mStudents, "MMStudentsTel", "أرقام الهواتف", "frmStudentsTel", () => new frmStudentsTel());
            Menu(mStudents, "MMStudentsRegistrations", "مساهمات الأهالي", "frmStudentsRegistrations", () => new frmStudentsRegistrations());
            Menu(mStudents, "MMStudentsStatistic", "عدد التلاميذ في كل صف", "frmStatistic_CS", () => new frmStatistic_CS());
            Menu(mBehave, "MMBehaveBehave", "السلوك والغياب", "frmBehave", () => new frmBehave()).Enabled = cls_Static.bEn_MDI_Behave;
            Menu(mBehave, "MMBehaveTakarir", "التقارير", "frmTakarir", () => new frmTakarir());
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
            Menu(mPrints, "MMPrintsReportsRib", "طبع التقارير (الشريط)", "frmReports_Rib", () => new frmReports_Rib());
            Menu(mPrints, "MMPrintsReportsRibV2", "طبع التقارير (الشريط 2)", "frmReports_Rib_V2", () => new frmReports_Rib_V2());
            // Exit is added last, so it sits at the end of the File menu.
            Menu(mFile, "MMFileExit", "خروج", (s, e) => Close());
            // This must run after every menu item exists, because it walks msMain.Items as it
            // stands at this point.
            Apply_Rights();
        }

        /// <summary>
        /// Returns the new item so the caller can set Visible or Enabled on it. A null parent puts
        /// the item on the menu bar itself.
        /// </summary>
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
            // The lambda captures psForm and pNew, so the factory runs on each click and not while
            // the menu is being built.
            return Menu(pParent, psName, psText, (s, e) => Open_Child(psForm, pNew));
        }

        private void Open_Child(string psForm, Func<Form> pNew)
        {
            // Application.OpenForms is indexed by Form.Name, so psForm must match the Name the
            // form gives itself. Otherwise the lookup finds nothing and each click opens another
            // copy.
            Form frm = Application.OpenForms[psForm];
            if (frm != null) { frm.Focus(); return; }
            frm = pNew();
            // A form cannot be both an MDI container and an MDI child, so a container is shown as
            // a separate top-level window.
            if (!frm.IsMdiContainer) frm.MdiParent = this;
            // Reflection calls setButton1Visible only on forms that declare a public method with
            // that name; other forms skip it because of the null-conditional. The colour is
            // SteelBlue when sCACODE is "EN" and SeaGreen for any other value.
            frm.GetType().GetMethod("setButton1Visible")?.Invoke(frm, new object[] { cls_Static.bCANUMBs, cls_Static.sCACODE == "EN" ? Color.SteelBlue : Color.SeaGreen });
            frm.Show();
        }

        /// <summary>A user who is not an administrator keeps only the menu items named for him in CSBPPT.</summary>
        private void Apply_Rights()
        {
            // Administrators, and runs with no connection string, keep every item as it was built.
            if (cls_Static.sBBADMI == "Y" || cls_Static.sConStr == null) return;
            System.Collections.Generic.List<string> lRights = new System.Collections.Generic.List<string>();
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();
            // frmUsers_V2 keeps menu rights only for a user whose rights go by courses and classes (BBBYCC 'Y').
            sqlComd.CommandText = "SELECT BBBYCC FROM CSBBPT WHERE BBNUMB=@BBNUMB";
            sqlComd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            // A missing row or a NULL value converts to an empty string, which is not "Y". Those
            // users also keep the full menu. The connection is disposed before returning.
            if (Convert.ToString(sqlComd.ExecuteScalar()).Trim() != "Y") { sqlConn.Dispose(); return; }
            // Reuses the same command and its @BBNUMB parameter to read the menu item names
            // granted to this user.
            sqlComd.CommandText = "SELECT BPNAME FROM CSBPPT WHERE BPBBNB=@BBNUMB";
            SqlDataReader sqlRead = sqlComd.ExecuteReader();
            while (sqlRead.Read()) lRights.Add(sqlRead.GetValue(0).ToString().Trim());
            sqlRead.Close();
            sqlConn.Dispose();
            foreach (ToolStripMenuItem mi in msMain.Items) Apply_Rights(mi, lRights);
        }

        private void Apply_Rights(ToolStripMenuItem pMI, System.Collections.Generic.List<string> plRights)
        {
            // File and Exit always stay usable. Every other item must have its Name listed. A
            // disabled parent keeps its drop-down closed, so if "MMMarksLawayeh" is listed but
            // "MMMarks" is not, that screen still cannot be reached.
            if (pMI.Name != "MMFile" && pMI.Name != "MMFileExit" && !plRights.Contains(pMI.Name)) pMI.Enabled = false;
            foreach (ToolStripItem mi in pMI.DropDownItems)
                if (mi is ToolStripMenuItem) Apply_Rights((ToolStripMenuItem)mi, plRights);
        }

        private void mdiMain_MdiChildActivate(object sender, EventArgs e)
        {
            // ActiveMdiChild is null once the last child has closed.
            if (ActiveMdiChild == null)
            {
                tabForm.Visible = false;
                return;
            }
            ActiveMdiChild.WindowState = FormWindowState.Maximized;
            // A null Tag marks a child that has no tab yet. Tag is then set to point at the new
            // tab, so every child form must leave its own Tag unset.
            if (ActiveMdiChild.Tag == null)
            {
                TabPage tp = new TabPage(ActiveMdiChild.Text);
                tp.Tag = ActiveMdiChild;
                ActiveMdiChild.Tag = tp;
                tp.Parent = tabForm;
                tabForm.SelectedTab = tp;
                // Disposing the tab removes it from the strip when its form closes, whatever
                // closed it.
                ActiveMdiChild.FormClosed += (s, ev) => (((Form)s).Tag as TabPage).Dispose();
            }
            else tabForm.SelectedTab = ActiveMdiChild.Tag as TabPage;
            tabForm.Visible = true;
        }

        private void tabForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a tab activates its form. That raises MdiChildActivate, which selects the
            // same tab again; the index does not change, so the two handlers do not loop.
            if (tabForm.SelectedTab != null && tabForm.SelectedTab.Tag != null)
                (tabForm.SelectedTab.Tag as Form).Select();
        }

        /// <summary>
        /// Closes the form of the currently selected tab. The tab itself is removed by the
        /// FormClosed handler attached in mdiMain_MdiChildActivate.
        /// </summary>
        private void tabForm_TabClosing(object sender, TabControlCancelEventArgs e)
        {
            (tabForm.SelectedTab.Tag as Form).Close();
        }
    }
}
