/*
 * Drives the two ribbon report hubs, frmReports_Rib and frmReports_Rib_V2, as a user would.
 * Sections are opened in frmClasGroups and students are saved in frmStudents, with Girl, Old and
 * Foreign as helpers that fill fields. A hub is built with Hub<T>, and a ribbon button is clicked
 * through Click. Excel and Report confirm that a new frmExcelStandIn or frmReport window opened
 * and return its grid rows or its data objects. Row and N then pick cells and counts. Tests that
 * can run on both hubs loop over one instance of each, and tests that change cls_Static settings
 * restore them in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The ribbon report hubs frmReports_Rib and frmReports_Rib_V2: each ribbon button's screen (a
    /// tab of the hub) or report (frmReport, or the Excel stand-in's window), computed from students
    /// entered in frmStudents. Where both hubs have a job, one test runs it through both.
    /// </summary>
    public class RibbonTests
    {
        // ---- helpers: sections and students entered as a user does, the hubs and what a click shows

        /// <summary>Gives grade psGrade its section piSection (0: the first) in frmClasGroups.</summary>
        static void Section(string psGrade, int piSection = 0)
        {
            // Each call opens its own frmClasGroups, ticks one section and saves.
            frmClasGroups fc = new frmClasGroups();
            fc.Show();
            Ui.Pump();
            int iIndx = cls_Static.iGet_ClasIndx(psGrade);
            // The radio button is chosen by class index: below 3 is pre-school, 3 to 8 primary, 9
            // to 11 secondary, and 12 or more high school. For an index of 7 it picks rb00_Pri and
            // then uses the list chklst07.
            Ui.Get<RadioButton>(fc, iIndx < 3 ? "rb00_Pre" : iIndx < 9 ? "rb00_Pri" : iIndx < 12 ? "rb00_Sec" : "rb00_HS").Checked = true;
            Ui.Get<CheckedListBox>(fc, "chklst" + iIndx.ToString("00")).SetItemChecked(piSection, true);
            Ui.Click(fc, "butSave");
            fc.Close();
        }

        /// <summary>A new student "psName سليم حداد" of grade psGrade, first section, saved in frmStudents; pMore fills the rest.</summary>
        static void Student(string psName, string psGrade, Action<frmStudents> pMore = null)
        {
            // The section is saved first so that the first section can be picked below.
            Section(psGrade);
            frmStudents fs = new frmStudents();
            fs.Show();
            Ui.Pump();
            Ui.Click(fs, "butNew00");
            School.Set(fs, "txtADNAME01", psName);
            School.Set(fs, "txtADFATH01", "سليم");
            School.Set(fs, "txtADLAST01", "حداد");
            Ui.Get<ComboBox>(fs, "combAANUMBs01").SelectedValue = psGrade;
            // Pumping after the class is chosen lets the section combo box fill before its first
            // entry is picked.
            Ui.Pump();
            Ui.Get<ComboBox>(fs, "combABNUMBs01").SelectedIndex = 0;
            // pMore runs after the class and section are set and before the save, so it can change
            // any field, including the section.
            pMore?.Invoke(fs);
            Ui.Click(fs, "butSave");
            fs.Close();
        }

        /// <summary>
        /// Rebuilds the full name that Student saves: the given name, then the fixed father and
        /// last names.
        /// </summary>
        static string Full(string psName) { return psName + " سليم حداد"; }

        static void Girl(frmStudents fs)
        {
            // Both the gender check box and the switch are set, the same pair that Student in
            // ReportsTests sets for a girl.
            Ui.Get<CheckBox>(fs, "chkADGEND01").Checked = true;
            Ui.Get<cs_UserControls.switchButtonEx>(fs, "sBExADGEND01").Checked = true;
        }

        /// <summary>
        /// Students not passed Old are expected to be listed as new by the tests below.
        /// </summary>
        static void Old(frmStudents fs) { Ui.Get<cs_UserControls.switchButtonEx>(fs, "sBExADNEWB01").Checked = false; }

        /// <summary>Not Lebanese: the nationality is typed and added to the list from the box's menu.</summary>
        static void Foreign(frmStudents fs, string psNation)
        {
            Ui.Get<cs_UserControls.switchButtonEx>(fs, "sBExADNLEB01").Checked = true;
            School.Set(fs, "txtADNATI01", psNation);
            // The menu item adds the typed nationality to the list, so the save stores it.
            Ui.Click(fs, "cMenu01_BGNUMBsNew");
        }

        /// <summary>Runs pWork with a feature flag of cls_Static on, as the school's profile would set it.</summary>
        static void With(string psFlag, Action pWork)
        {
            FieldInfo fi = typeof(cls_Static).GetField(psFlag);
            // The flag is reset in finally, even when pWork throws.
            fi.SetValue(null, true);
            try { pWork(); }
            finally { fi.SetValue(null, false); }
        }

        static T Hub<T>() where T : Form, new()
        {
            T fh = new T();
            fh.Show();
            // The hub is pumped after being shown so its ribbon and controls are ready before a
            // test clicks.
            Ui.Pump();
            return fh;
        }

        /// <summary>Picks the entry of a ribbon combo box whose value is psValue.</summary>
        static void Choose(Form pHub, string psCombo, string psValue)
        {
            RibbonComboBox comb = Ui.Get<RibbonComboBox>(pHub, psCombo);
            // First throws if no entry has the value psValue.
            comb.SelectedItem = comb.DropDownItems.First(it => it.Value == psValue);
        }

        static void Click(Form pHub, string psButton)
        {
            // Messages are cleared so that a failure reports only what this click produced.
            Ui.Messages.Clear();
            RibbonButton b = Ui.Get<object>(pHub, psButton) as RibbonButton;
            // Ribbon items are clicked through PerformClick, and any other control falls back to
            // Ui.Click.
            if (b != null) b.PerformClick(); else Ui.Click(pHub, psButton);
            Ui.Pump();
        }

        /// <summary>The rows of the sheet (the first one, or the one named psSheet) in the Excel window the click opened.</summary>
        static List<string[]> Excel(Form pHub, string psButton, string psSheet = null)
        {
            Form fx0 = Ui.Open("frmExcelStandIn");
            Click(pHub, psButton);
            Form fx = Ui.Open("frmExcelStandIn");
            // The window must be a new one. An Excel window left over from an earlier click would
            // not satisfy this check.
            Assert.True(fx != null && fx != fx0, "no Excel window; messages: " + string.Join(" | ", Ui.Messages));
            // The window's private vRefresh is invoked by reflection before the grid is read.
            fx.GetType().GetMethod("vRefresh", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fx, null);
            TabControl tabSheets = Ui.Get<TabControl>(fx, "tabSheets");
            // Without psSheet the first sheet is read. Otherwise the sheet is matched on its exact
            // tab text, and First throws if none matches.
            TabPage tp = psSheet == null ? tabSheets.TabPages[0] : tabSheets.TabPages.Cast<TabPage>().First(t => t.Text == psSheet);
            return ((DataGridView)tp.Controls[0]).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Regex.Replace(Convert.ToString(c.Value), @"\s+", " ").Trim()).ToArray()).ToList();
        }

        /// <summary>The row that holds psText in one of its cells.</summary>
        static string[] Row(List<string[]> pRows, string psText)
        {
            // Contains on a string array needs a cell equal to psText, so a cell that merely holds
            // more text does not match.
            string[] sa = pRows.FirstOrDefault(r => r.Contains(psText));
            Assert.True(sa != null, psText + " is not in the sheet");
            return sa;
        }

        /// <summary>The data rows of the frmReport the click opened.</summary>
        static List<T> Report<T>(Form pHub, string psButton)
        {
            Form fr0 = Ui.Open("frmReport");
            Click(pHub, psButton);
            Form fr = Ui.Open("frmReport");
            // As with Excel, a report window that was already open does not satisfy the check.
            Assert.True(fr != null && fr != fr0, "no report; messages: " + string.Join(" | ", Ui.Messages));
            return ((IEnumerable)Ui.Get<ReportViewer>(fr, "reportViewer1").LocalReport.DataSources[0].Value).Cast<T>().ToList();
        }

        /// <summary>A count as the statistics print it ("#,###": blank for none).</summary>
        static int N(string psCount) { return psCount == null || psCount.Trim().Length == 0 ? 0 : int.Parse(psCount.Replace(",", "")); }

        // ---- screens opened by the hubs

        [Fact]
        public void Phones_and_fee_payments_open_as_tabs_of_the_hub_and_closing_a_screen_drops_its_tab()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmReports_Rib fh = Hub<frmReports_Rib>();
                TabControl tabForm = Ui.Get<TabControl>(fh, "tabForm");
                // The tab strip stays hidden until the hub opens a screen.
                Assert.False(tabForm.Visible);
                Click(fh, "butPhones");
                Click(fh, "but_Registrations");
                // Clicking butPhones a second time opens no second screen: exactly two children
                // are expected, in the order they were first opened.
                Click(fh, "butPhones");
                Assert.Equal(new[] { "frmStudentsTel", "frmStudentsRegistrations" }, fh.MdiChildren.Select(f => f.Name));
                Assert.True(tabForm.Visible);
                Assert.Equal(2, tabForm.TabCount);
                // The selected tab's Tag is expected to be the child screen it stands for.
                Assert.Same(fh.MdiChildren[1], tabForm.SelectedTab.Tag);
                fh.MdiChildren[1].Close();
                Ui.Pump();
                // Closing the child screen removes its tab.
                Assert.Equal(1, tabForm.TabCount);
                Ui.CloseAll();

                frmReports_Rib_V2 fv = Hub<frmReports_Rib_V2>();
                Click(fv, "butPhones");
                Assert.Equal("frmStudentsTel", fv.MdiChildren.Single().Name);
                // In V2 the tab is expected to carry the child screen's title.
                Assert.Equal(fv.MdiChildren[0].Text, Ui.Get<TabControl>(fv, "tabForm").SelectedTab.Text);
                Ui.CloseAll();
            });
        }

        [Fact]
        public void SMS_and_absence_check_open_their_screens_once()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Ui.CloseAll();      // counts the screens open: none of another test
                frmReports_Rib fh = Hub<frmReports_Rib>();
                Click(fh, "butSMS");
                // Each button is clicked twice, and exactly one window of each kind is expected.
                Click(fh, "butSMS");
                Click(fh, "butCheckAbsence");
                Click(fh, "butCheckAbsence");
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Name == "frmSMS");
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Name == "frmReports_E");
                Ui.CloseAll();
            });
        }

        [Fact]
        public void SMS_exports_the_mobiles_as_frmReports_does()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("مازن", "03", fs => School.Set(fs, "mskADDEAD01", "03123457"));
                Click(Hub<frmReports_Rib>(), "butSMS");
                Form fsms = Ui.Open("frmSMS");
                Ui.Get<CheckBox>(fsms, "chkSchoolALL00").Checked = true;
                // Finds the name cell in the student's row and takes the next two cells, the
                // international number and the class with its section.
                Assert.Equal(new[] { "9613123457", "ثالث أساسي شعبة ا" }, Row(Excel(fsms, "butExExtract00"), Full("مازن")).SkipWhile(c => c != Full("مازن")).Skip(1).Take(2));
                Ui.CloseAll();
            });
        }

        // ---- lists of students

        [Fact]
        public void New_students_are_listed_with_class_and_year()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("جاد", "04");
                Student("جود", "04", Old);
                // One instance of each hub is opened, and the same button is expected to give the
                // same list in both.
                foreach (Form fh in new Form[] { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() })
                {
                    List<string[]> rows = Excel(fh, "butNewStud01");
                    string[] r = Row(rows, Full("جاد"));
                    // Column 3 holds the class and column 4 the school year.
                    Assert.Equal("رابع أساسي", r[2]);
                    Assert.Equal("2025-2026", r[3]);
                    Assert.DoesNotContain(rows, x => x.Contains(Full("جود")));
                }
                Ui.CloseAll();
            });
        }

        [Fact]
        public void New_students_for_the_CRDP_get_a_sheet_per_class_with_gender_and_nationality_codes()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("ليلى", "02", Girl);
                string[] r = Row(Excel(Hub<frmReports_Rib>(), "butNewStud_CS", "ثاني أساسي"), "ليلى");
                // Columns 3, 6 and 9 hold the father's name, the last name and the gender code,
                // which is expected to be "2" for a girl.
                Assert.Equal(new[] { "سليم", "حداد", "2" }, new[] { r[2], r[5], r[8] });
                // Column 17 holds the nationality.
                Assert.Equal("لبنانية", r[16]);
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Foreigners_are_listed_with_their_nationality_and_class()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("نبيل", "05", fs => Foreign(fs, "سوري"));
                Student("وسيم", "05");
                List<string[]> rows = Excel(Hub<frmReports_Rib>(), "butForeigners");
                string[] r = Row(rows, Full("نبيل"));
                // Column 2 holds the nationality and column 4 the class with its section.
                Assert.Equal("سوري", r[1]);
                Assert.Equal("خامس أساسي ا", r[3]);
                Assert.DoesNotContain(rows, x => x.Contains(Full("وسيم")));
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Boys_and_girls_of_the_chosen_grade_are_listed_in_two_groups()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("سارة", "06", Girl);
                Student("سامر", "06");
                Student("سمير", "06");
                // ADGEND is set to NULL directly in the database, which the form does not offer.
                School.Sql("UPDATE CSADPT SET ADGEND=NULL WHERE ADNAME=@A", "@A", "سمير");
                foreach (Form fh in new Form[] { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() })
                {
                    Choose(fh, "combADGEND01", "06");
                    List<string[]> rows = Excel(fh, "butADGEND");
                    // A student's group is the nearest heading above their row, found as the last
                    // row before it whose first cell holds the count label.
                    int iGirl = rows.IndexOf(Row(rows, Full("سارة"))), iBoy = rows.IndexOf(Row(rows, Full("سامر")));
                    Assert.Contains("الإناث", rows.Take(iGirl).Last(x => x[0].Contains("عدد"))[0]);
                    Assert.Contains("الذكور", rows.Take(iBoy).Last(x => x[0].Contains("عدد"))[0]);
                    // A student stored with no gender (NULL) is listed with the boys, not left out.
                    Assert.Contains("الذكور", rows.Take(rows.IndexOf(Row(rows, Full("سمير")))).Last(x => x[0].Contains("عدد"))[0]);
                }
                Ui.CloseAll();
            });
        }

        [Fact]
        public void A_report_of_a_grade_does_nothing_until_a_grade_is_chosen()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmReports_Rib fh = Hub<frmReports_Rib>();
                Click(fh, "butADGEND");
                Click(fh, "btn_NamesResults_01_09_B");
                // With no grade chosen, neither button is expected to open an Excel window.
                Assert.Null(Ui.Open("frmExcelStandIn"));
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Candidacy_lists_hold_the_students_of_the_chosen_branch()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("كريم", "09");
                frmReports_Rib fh = Hub<frmReports_Rib>();
                Choose(fh, "combAANUMBs_LawayehTarshih", "09");
                // The two hubs name this button differently: ribbonButton1 in frmReports_Rib and
                // butLawayehTarshih in V2.
                Assert.Contains(Excel(fh, "ribbonButton1", "متوسطة"), r => r.Contains(Full("كريم")));
                frmReports_Rib_V2 fv = Hub<frmReports_Rib_V2>();
                Choose(fv, "combAANUMBs_LawayehTarshih", "09");
                Assert.Contains(Excel(fv, "butLawayehTarshih", "متوسطة"), r => r.Contains(Full("كريم")));
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Names_and_results_of_a_grade_list_its_students_and_close_with_the_head_teachers_statement()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("رامي", "07");
                foreach (Form fh in new Form[] { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() })
                {
                    Choose(fh, "comb_NamesResults_01_09_B", "07");
                    List<string[]> rows = Excel(fh, "btn_NamesResults_01_09_B");
                    // Column 3 is expected to hold the gender mark.
                    Assert.Equal("ذ", Row(rows, Full("رامي"))[2]);
                    // The head teacher's statement is expected as a row whose first cell ends with
                    // the class name.
                    Assert.Contains(rows, r => r[0].EndsWith("قد انهوا في مدرستي دراسة الصف سابع أساسي"));
                }
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Names_and_results_of_the_second_secondary_are_printed_for_sciences_and_humanities()
        {
            School.Ready();
            string sAANUMBs = cls_Static.sAANUMBs;
            // PS and PH are added to the list of class values so that students can be entered in
            // them. The finally block restores the list.
            cls_Static.sAANUMBs += ",'PS','PH'";
            try
            {
                Ui.Run(() =>
                {
                    Student("منى", "PS", Girl);
                    Student("مروان", "PH");
                    frmReports_Rib fh = Hub<frmReports_Rib>();
                    Assert.Contains(Report<cls_Lawayeh_H>(fh, "btn_NamesResults_PS"), h => h.sStudName == Full("منى"));
                    List<cls_Lawayeh_H> lst = Report<cls_Lawayeh_H>(fh, "btn_NamesResults_PH");
                    Assert.Contains(lst, h => h.sStudName == Full("مروان"));
                    Assert.DoesNotContain(lst, h => h.sStudName == Full("منى"));
                    // After the PH click, the open report's psX2 parameter is expected to be "X".
                    Assert.Equal("X", Ui.Get<ReportViewer>(Ui.Open("frmReport"), "reportViewer1").LocalReport.GetParameters().First(p => p.Name == "psX2").Values[0]);
                    Ui.CloseAll();
                });
            }
            finally { cls_Static.sAANUMBs = sAANUMBs; }
        }

        [Fact]
        public void Failed_lists_the_students_below_the_pass_mark_of_their_class()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("فادي", "03");
                foreach (Form fh in new Form[] { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() })
                    Assert.Equal("ثالث أساسي شعبة ا", Row(Excel(fh, "butStudentList_Fail"), Full("فادي"))[0]);
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Certified_certificates_list_new_students_with_result_and_certificate()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("دانة", "08", fs =>
                {
                    Girl(fs);
                    // The student is entered with sBExADNPAS01 on and a certificate number typed
                    // in.
                    Ui.Get<cs_UserControls.switchButtonEx>(fs, "sBExADNPAS01").Checked = true;
                    School.Set(fs, "txtExADIFAN01", "4521");
                });
                string[] r = Row(Excel(Hub<frmReports_Rib>(), "butReportsIfadat"), Full("دانة"));
                // Columns 3, 4, 6 and 7 hold the class, the school year, the result and the
                // certificate number.
                Assert.Equal(new[] { "ثامن أساسي", "2025-2026", "راسبة", "4521" }, new[] { r[2], r[3], r[5], r[6] });
                // The signature line names the dean as the school's settings give: M a male dean, F a female one.
                string sGend = cls_Static.sSchool_Dean_Gender;
                try
                {
                    foreach (string[] sa in new[] { new[] { "M", ":إسم المدير وتوقيعه" }, new[] { "F", ":إسم المديرة وتوقيعه" } })
                    {
                        cls_Static.sSchool_Dean_Gender = sa[0];
                        // Row asserts that the signature line exists, so finding it is the whole
                        // check for each gender.
                        Row(Excel(Hub<frmReports_Rib>(), "butReportsIfadat"), sa[1]);
                    }
                }
                finally { cls_Static.sSchool_Dean_Gender = sGend; }
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Incoming_students_are_listed_with_their_transfer_number_and_school()
        {
            School.Ready();
            Ui.Run(() => With("bVis_Stu_chkADWARD", () =>
            {
                Student("وليد", "01", fs =>
                {
                    Ui.Get<CheckBox>(fs, "chkADWARD01").Checked = true;
                    School.Set(fs, "txtADWARN01", "77");
                    School.Set(fs, "txtADWARS01", "مدرسة الأمل");
                });
                foreach (Form fh in new Form[] { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() })
                {
                    // The same list is opened by butWaredList02 in frmReports_Rib and by
                    // butWaredList in V2.
                    string[] r = Row(Excel(fh, fh is frmReports_Rib ? "butWaredList02" : "butWaredList"), Full("وليد"));
                    Assert.Contains("77", r);
                    Assert.Contains("مدرسة الأمل", r);
                }
                Ui.CloseAll();
            }));
        }

        [Fact]
        public void Social_affairs_list_the_students_with_a_card()
        {
            School.Ready();
            Ui.Run(() => With("bEn_Stu_ADSHOU", () =>
            {
                Student("هيثم", "KG2", fs =>
                {
                    // The card box must be ticked before the card number is typed.
                    Ui.Get<CheckBox>(fs, "chkADSHOU").Checked = true;
                    School.Set(fs, "txtExADSHOU", "SH-310");
                });
                string[] r = Row(Excel(Hub<frmReports_Rib>(), "butADSHOU"), Full("هيثم"));
                Assert.Equal(new[] { "الروضة الثانية", "SH-310" }, new[] { r[1], r[2] });
                Ui.CloseAll();
            }));
        }

        [Fact]
        public void Poorest_families_list_the_students_ticked_on_their_page_with_the_grant()
        {
            School.Ready();
            Ui.Run(() => With("bEn_Stu_ADPOFA", () =>
            {
                Student("ياسر", "KG1");
                frmStudents fs2 = new frmStudents();
                fs2.Show();
                Ui.Pump();
                // The page is selected first, and the class is picked and pumped so that the
                // checked list fills.
                Ui.Get<TabControl>(fs2, "tbc").SelectedTab = Ui.Get<TabPage>(fs2, "tbc02");
                Ui.Get<ComboBox>(fs2, "combAANUMBs02").SelectedValue = "KG1";
                Ui.Pump();
                CheckedListBox chk = Ui.Get<CheckedListBox>(fs2, "chklstADPOFA");
                // First throws if the student's full name is not in the list.
                chk.SetItemChecked(Enumerable.Range(0, chk.Items.Count).First(i => chk.GetItemText(chk.Items[i]) == Full("ياسر")), true);
                Ui.Click(fs2, "butSave");
                Ui.CloseAll();
                string[] r = Row(Excel(Hub<frmReports_Rib_V2>(), "butADPOFA"), Full("ياسر"));
                // Columns 4 and 7 hold the class and the grant.
                Assert.Equal(new[] { "الروضة الأولى", "90000" }, new[] { r[3], r[6] });
                Ui.CloseAll();
            }));
        }

        [Fact]
        public void Special_status_lists_the_students_with_their_status_in_pages_of_25()
        {
            School.Ready();
            Ui.Run(() => With("bEn_Stu_ADWAKH", () =>
            {
                Student("غسان", "KG3", fs =>
                {
                    Ui.Get<CheckBox>(fs, "chkADWAKH01").Checked = true;
                    School.Set(fs, "txtADWATP01", "صعوبات تعلم");
                });
                string[] r = Row(Excel(Hub<frmReports_Rib_V2>(), "butADWAKH"), Full("غسان"));
                // Column 2 holds the class and section, column 3 the status typed in.
                Assert.Equal(new[] { "الروضة الثالثة شعبة: ا", "صعوبات تعلم" }, new[] { r[1], r[2] });
                Ui.CloseAll();
            }));
        }

        // ---- payments

        [Fact]
        public void Payments_list_every_student_by_receipt_with_the_paid_fee()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Student("عماد", "01", fs => { School.Set(fs, "sBoxExADRECN01", "9001"); School.Set(fs, "txtADRECV01", "150000"); });
                string[] r = Row(Excel(Hub<frmReports_Rib>(), "butPayments"), Full("عماد"));
                Assert.Equal("الأول أساسي", r[1]);
                // Commas are removed before parsing, because the paid fee is printed with group
                // separators.
                Assert.Equal(150000m, decimal.Parse(r[2].Replace(",", "")));
                // Column 7 holds the receipt number.
                Assert.Equal("9001", r[6]);
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Fee_collection_counts_the_Lebanese_students_of_each_grade()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmReports_Rib fh = Hub<frmReports_Rib>();
                // Reads the second and third cells of the class row. It runs again after the
                // students are added, so only the difference is checked.
                Func<int[]> kg1 = () => Row(Excel(fh, "butFeesCollection"), "الروضة الاولى").Skip(1).Take(2).Select(int.Parse).ToArray();
                int[] iBefore = kg1();
                Student("زياد", "KG1");
                Student("زينب", "KG1", fs => Foreign(fs, "مصري"));
                Student("زاهر", "KG1", fs => { Ui.Get<CheckBox>(fs, "chkADSHOU").Checked = true; School.Set(fs, "txtExADSHOU", "SH-311"); });
                // The plain student and the card holder each add 1 to one column. The foreign
                // student is expected to add to neither.
                Assert.Equal(new[] { iBefore[0] + 1, iBefore[1] + 1 }, kg1());
                Ui.CloseAll();
            });
        }

        // ---- statistics (frmReport)

        [Fact]
        public void Gender_statistics_count_girls_boys_and_new_students_per_section()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Form[] hubs = { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() };
                // When the section has no row yet, an empty object is used so that N reads every
                // count as 0.
                Func<Form, cls_StatGend_H> kg3 = fh => Report<cls_StatGend_H>(fh, "butStatGend00").FirstOrDefault(h => h.sClasName == "روضة ثالثة" && h.sGrpName == "ا") ?? new cls_StatGend_H();
                cls_StatGend_H[] h0 = hubs.Select(kg3).ToArray();
                Student("هالة", "KG3", Girl);
                Student("هادي", "KG3", Old);
                for (int i = 0; i < hubs.Length; i++)
                {
                    cls_StatGend_H h1 = kg3(hubs[i]);
                    // The girl and the old boy give one girl, one boy, one new student and two in
                    // total.
                    Assert.Equal(new[] { 1, 1, 1, 2 }, new[] { N(h1.sFemaleCount) - N(h0[i].sFemaleCount), N(h1.sMaleCount) - N(h0[i].sMaleCount), N(h1.sNewCount) - N(h0[i].sNewCount), N(h1.sStudCount) - N(h0[i].sStudCount) });
                }
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Nationality_statistics_count_Lebanese_and_each_nationality_per_section()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Form[] hubs = { Hub<frmReports_Rib>(), Hub<frmReports_Rib_V2>() };
                Func<Form, int[]> counts = fh =>
                {
                    List<cls_StatGend_H> lst = Report<cls_StatGend_H>(fh, "butNations00");
                    // A missing row gives null, and N turns it into 0.
                    return new[] { "لبناني", "عراقي" }.Select(s => N(lst.FirstOrDefault(h => h.sClasName == "سادس أساسي شعبة ا" && h.sNation == s)?.sStudCount)).ToArray();
                };
                int[][] before = hubs.Select(counts).ToArray();
                Student("عمر", "06", fs => Foreign(fs, "عراقي"));
                Student("علي", "06");
                Student("عادل", "06", fs => Ui.Get<CheckBox>(fs, "chkADQUIT01").Checked = true);
                for (int i = 0; i < hubs.Length; i++)
                    Assert.Equal(new[] { before[i][0] + 1, before[i][1] + 1 }, counts(hubs[i]));
                Ui.CloseAll();
            });
        }

        [Fact]
        public void A_section_of_both_programmes_is_listed_once_with_all_its_pupils()
        {
            School.Ready("2060");
            Ui.Run(() =>
            {
                Ui.CloseAll();
                Student("نادر", "07");
                // The second student is saved after signing in with the other programme option, so
                // the section holds a student of each programme.
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_2"));
                Student("نادين", "07", Girl);
                mdiMain fm = new mdiMain();
                fm.Show();
                foreach (string sHub in new[] { "frmReports_Rib", "frmReports_Rib_V2" })
                {
                    // Each hub is opened from its mdiMain menu item, as a user would open it.
                    frmPassTests.Item(fm, sHub == "frmReports_Rib" ? "MMPrintsReportsRib" : "MMPrintsReportsRibV2").PerformClick();
                    Ui.Pump();
                    Form fh = Ui.Open(sHub);
                    // Assert.Single requires the section to appear once, with both students
                    // counted in it.
                    Assert.Equal("2", Assert.Single(Report<cls_StatGend_H>(fh, "butStatGend00"), h => h.sClasName == "سابع أساسي" && h.sGrpName == "ا").sStudCount);
                    // The nationality row for the section is likewise expected once, with a count
                    // of 2.
                    Assert.Equal("2", Assert.Single(Report<cls_StatGend_H>(fh, "butNations00"), h => h.sClasName == "سابع أساسي شعبة ا" && h.sNation == "لبناني").sStudCount);
                }
                Ui.CloseAll();
            });
        }

        [Fact]
        public void The_absence_check_lists_a_section_of_both_programmes_once_with_each_pupil_once()
        {
            School.Ready("2060");
            Ui.Run(() =>
            {
                Ui.CloseAll();
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_1"));
                Student("فراس", "07");
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_2"));
                Student("فرح", "07", Girl);
                Section("07", 1);
                // The third student goes into the second section, index 1, which Section("07", 1)
                // opened just above.
                Student("فؤاد", "07", fs => Ui.Get<ComboBox>(fs, "combABNUMBs01").SelectedIndex = 1);
                foreach (string s in new[] { "فراس", "فرح" })
                    School.Sql("INSERT INTO CSANPT (ANBANB,ANADNB,ANINDX,ANDATE,ANTYPE,ANNDAY) SELECT ADBANB,ADNUMB,'001',@D,'A','2' FROM CSADPT WHERE ADNAME=@A", "@D", cls_Static.sBAYEA1 + "1014", "@A", s);
                foreach (string sProgramme in new[] { "rbCANUMB00_2", "rbCANUMB00_1" })
                {
                    Assert.True(School.SignIn(School.sUser, School.sPassword, sProgramme));
                    mdiMain fm = new mdiMain();
                    fm.Show();
                    frmPassTests.Item(fm, "MMPrintsReportsRib").PerformClick();
                    Ui.Pump();
                    Click(Ui.Open("frmReports_Rib"), "butCheckAbsence");
                    Form fe = Ui.Open("frmReports_E");
                    Ui.Get<ComboBox>(fe, "combAANUMBs00").SelectedValue = "07";
                    CheckedListBox chk = Ui.Get<CheckedListBox>(fe, "chklstABNUMBs");
                    // The section list is expected to show each section once, "ا" and "ب",
                    // whichever programme is signed in.
                    Assert.Equal(new[] { "ا", "ب" }, chk.Items.Cast<object>().Select(chk.GetItemText));
                    Ui.Get<ComboBox>(fe, "combYYYYMMs").SelectedValue = cls_Static.sBAYEA1 + "10";
                    Ui.Get<CheckBox>(fe, "chkFill").Checked = true;
                    foreach (string sButton in new[] { "butPrint_A", "butPrint_B" })
                    {
                        List<string[]> rows = Excel(fe, sButton, "سابع أساسي ا");
                        // Both sections are expected as separate sheets, in this order.
                        Assert.Equal(new[] { "سابع أساسي ا", "سابع أساسي ب" }, Ui.Get<TabControl>(Ui.Open("frmExcelStandIn"), "tabSheets").TabPages.Cast<TabPage>().Select(t => t.Text));
                        foreach (string s in new[] { "فراس", "فرح" })
                            Assert.Contains("2", Assert.Single(rows, r => r.Contains(Full(s))).Skip(2));
                    }
                    Ui.CloseAll();
                }
            });
        }
    }
}
