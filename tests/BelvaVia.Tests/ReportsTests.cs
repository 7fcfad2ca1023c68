/*
 * Drives the frmReports hub end to end, along with frmReports_E and frmSMS, which the hub opens.
 * Each test first enters its own students through frmStudents: Student calls Section so that the
 * CSACPT sections exist. Some tests also write rows straight to the database with Exec. Report
 * then calls Hub to build the hub, choose options and click one button, and Rows flattens whatever
 * opened into strings. Has, HasNot, Count and Counts search those strings. All tests share one
 * database, so numeric checks compare counts taken before and after adding students rather than
 * absolute totals. Hub puts back every cls_Static flag and the iSN it changed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The report hub frmReports as mdiMain opens it, with frmReports_E and frmSMS that it opens:
    /// each test enters its own students, clicks one report and reads the rows that frmReport or
    /// the Excel stand-in's window shows.
    /// </summary>
    public class ReportsTests
    {
        /// <summary>
        /// Last name given to every student entered here. Full names are rebuilt from it, and the
        /// siblings test matches it as a cell of its own.
        /// </summary>
        const string sLast = "الرواس";
        /// <summary>
        /// Static counter that is never reset, so first names stay distinct across the whole run.
        /// Student adds it as three digits, so the seventh student's name ends in "007".
        /// </summary>
        static int iSeq;

        static void Exec(string psSQL, params object[] paNameValue)
        {
            using (SqlConnection cn = new SqlConnection(School.sConStr))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(psSQL, cn);
                // Reads the array two elements at a time: element i is the parameter name and
                // element i + 1 is its value.
                for (int i = 0; i < paNameValue.Length; i += 2) cmd.Parameters.AddWithValue((string)paNameValue[i], paNameValue[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Opens sections 00 to psSection of a class (CSACPT) unless open: the setup screen keeps a class's sections in an unbroken run from 00.</summary>
        static void Section(string psClass, string psSection)
        {
            School.Ready();
            // The loop includes psSection itself, so "04" parses to 4 and opens sections "00" to
            // "04", five rows. NOT EXISTS makes a repeat call add nothing, and a null sCACODE is
            // stored as "" so it matches what the NOT EXISTS test compares against.
            for (int i = 0; i <= int.Parse(psSection); i++)
                Exec("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB) SELECT @B,@C,@A,@S WHERE NOT EXISTS (SELECT 1 FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB=@A AND ACABNB=@S)",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE ?? "", "@A", psClass, "@S", i.ToString("00"));
        }

        /// <summary>The frmStudents control that holds each CSADPT column these tests fill.</summary>
        static readonly Dictionary<string, string> dControls = new Dictionary<string, string> {
            { "ADFATH", "txtADFATH01" }, { "ADMONM", "txtExADMONM01" }, { "ADNEWB", "sBExADNEWB01" }, { "ADNLEB", "sBExADNLEB01" },
            { "ADNATI", "txtADNATI01" }, { "ADQUIT", "chkADQUIT01" }, { "ADSHOU", "txtExADSHOU" }, { "ADFARD", "txtADFARD01" },
            { "ADWAKH", "chkADWAKH01" }, { "ADWATP", "txtADWATP01" }, { "ADWARD", "chkADWARD01" }, { "ADWARS", "txtADWARS01" },
            { "ADRECN", "sBoxExADRECN01" }, { "ADRECV", "txtADRECV01" }, { "ADDEAD", "mskADDEAD01" }, { "ADDENM", "txtExADDENM01" },
            { "ADTELE", "mskADTELE01" }, { "ADBGNB", "combBGNUMBs01" } };

        /// <summary>
        /// Enters a new student in frmStudents, in a section of a class, with "column", "value"
        /// pairs for the fields these tests need ("Y" ticks a box; ADQDAT is a yyyyMMdd date);
        /// returns the full name.
        /// </summary>
        static string Student(string psClass, string psSection, string psGend, params string[] psColVal)
        {
            // The section is opened before the form is built, so that the section can be picked
            // when the class is chosen below.
            Section(psClass, psSection);
            iSeq++;
            // The gender picks the first-name stem, and iSeq makes the name unique. sFath starts
            // as the default father's name and may be replaced by an ADFATH pair below.
            string sName = (psGend == "F" ? "ندى" : "نديم") + iSeq.ToString("000"), sFath = "فريد";
            Ui.Run(() =>
            {
                frmStudents f = new frmStudents();
                // The form is shown and pumped before any control is touched, so its load handling
                // has run.
                f.Show(); Ui.Pump();
                // butNew00 starts a new record before the fields are typed in.
                Ui.Click(f, "butNew00");
                Ui.Get<Control>(f, "txtADNAME01").Text = sName;
                Ui.Get<Control>(f, "txtADFATH01").Text = sFath;
                Ui.Get<Control>(f, "txtADLAST01").Text = sLast;
                Ui.Get<Control>(f, "txtExADMONM01").Text = "سلمى" + iSeq;
                Ui.Get<CheckBox>(f, "chkADGEND01").Checked = true;
                // A girl turns the gender switch on. A boy leaves it off, while the check box
                // above is ticked for both.
                Ui.Get<cs_UserControls.switchButtonEx>(f, "sBExADGEND01").Checked = psGend == "F";
                // Pumping after the class is chosen lets any handling of that change run before
                // the section is picked.
                Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = psClass; Ui.Pump();
                Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = psSection;
                // Each "column", "value" pair is applied by the type of the control that dControls
                // maps the column to.
                for (int i = 0; i < psColVal.Length; i += 2)
                {
                    // Only the returned name follows this change. The control itself is still
                    // filled by the generic branch below, because ADFATH is in dControls.
                    if (psColVal[i] == "ADFATH") sFath = psColVal[i + 1];
                    // For ADSHOU the card box is ticked first, and the generic branch then types
                    // the card number into txtExADSHOU.
                    if (psColVal[i] == "ADSHOU") Ui.Get<CheckBox>(f, "chkADSHOU").Checked = true;
                    // ADQDAT has no entry in dControls. It is set through a check box and a date
                    // picker, and continue skips the lookup that would otherwise throw
                    // KeyNotFoundException.
                    if (psColVal[i] == "ADQDAT")
                    {
                        Ui.Get<CheckBox>(f, "chkADQDAT01").Checked = true;
                        Ui.Get<DateTimePicker>(f, "dtpADQDAT01").Value = DateTime.ParseExact(psColVal[i + 1], "yyyyMMdd", null);
                        continue;
                    }
                    // Only columns listed in dControls (or ADQDAT) can be passed. Any other name
                    // throws here.
                    object o = Ui.Get<object>(f, dControls[psColVal[i]]);
                    // Only "Y" ticks a box. Any other value, such as the "" some tests pass for
                    // ADNEWB, clears it, which is how an old student is entered.
                    if (o is CheckBox) ((CheckBox)o).Checked = psColVal[i + 1] == "Y";
                    else if (o is cs_UserControls.switchButtonEx) ((cs_UserControls.switchButtonEx)o).Checked = psColVal[i + 1] == "Y";
                    else if (o is ComboBox) ((ComboBox)o).SelectedValue = psColVal[i + 1];
                    else ((Control)o).Text = psColVal[i + 1];
                }
                // The record is saved before the form closes. Nothing here checks that the save
                // succeeded.
                Ui.Click(f, "butSave");
                f.Close();
            });
            // Returns "first father last" with single spaces. Tests split on ' ' and take element
            // 0 when they only need the first name.
            return sName + " " + sFath + " " + sLast;
        }

        /// <summary>Ticks a student of a class on frmStudents' poorest-families page and saves.</summary>
        static void Poorest(string psClass, string psName)
        {
            Ui.Run(() =>
            {
                // The poorest-families page is used only while this flag is on. The flag is turned
                // off again at the end of the same run, but not in a finally block.
                cls_Static.bEn_Stu_ADPOFA = true;
                frmStudents f = new frmStudents();
                f.Show(); Ui.Pump();
                // The tab page is switched and pumped before the class is chosen, and a pump after
                // the class lets chklstADPOFA fill before it is searched.
                Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc02"); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs02").SelectedValue = psClass; Ui.Pump();
                CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstADPOFA");
                // Items are matched on their displayed text against the full name. Every matching
                // item is ticked, and none is ticked if the name is absent.
                for (int i = 0; i < chk.Items.Count; i++) if (chk.GetItemText(chk.Items[i]) == psName) chk.SetItemChecked(i, true);
                Ui.Click(f, "butSave");
                f.Close();
                cls_Static.bEn_Stu_ADPOFA = false;
            });
        }

        /// <summary>
        /// The hub as mdiMain opens it, for a high school when the button is on the high-school
        /// or the "other" page (reached through buttonExS1); turns psFlag on, lets pSet choose
        /// in the hub, clicks the button and returns what opened.
        /// </summary>
        static void Hub(string psButton, string psFlag, Action<frmReports> pSet, Action pRead)
        {
            School.Ready();
            // psFlag is the name of a public static field of cls_Static. If it is null, or names
            // no such field, fi is null and every ?. call below skips the flag.
            FieldInfo fi = psFlag == null ? null : typeof(cls_Static).GetField(psFlag);
            // iSN is saved here so the finally block can restore it even if the hub has to be
            // rebuilt with another value.
            int iSN = cls_Static.iSN;
            try
            {
                Ui.Run(() =>
                {
                    Ui.CloseAll();      // what the click opens is read from the open windows
                    fi?.SetValue(null, true);
                    Ui.Messages.Clear();
                    frmReports f = new frmReports();
                    TabPage tp = null;
                    // Climbs from the button through its parents. tp is overwritten at every
                    // TabPage it meets, so it ends as the outermost page that holds the button.
                    for (Control c = Ui.Get<Control>(f, psButton); c != null; c = c.Parent) if (c is TabPage) tp = (TabPage)c;
                    // If the button sits on any page other than tbc01, the hub just built is
                    // disposed and a new one is constructed after iSN is set to 2010. The new
                    // instance is built with that value in place.
                    if (tp != null && tp.Name != "tbc01")
                    {
                        f.Dispose();
                        cls_Static.iSN = 2010;
                        f = new frmReports();
                    }
                    f.Show(); Ui.Pump();
                    // Buttons on tbc02 are reachable only after buttonExS1 is clicked.
                    if (tp != null && tp.Name == "tbc02") Ui.Click(f, "buttonExS1");
                    // pSet runs after the hub is shown and before the click, so the combo boxes
                    // and radio buttons it sets are read by the button's handler.
                    pSet?.Invoke(f);
                    Ui.Click(f, psButton);
                    // The pause and the pump let the window that the click opens appear before
                    // pRead looks for it.
                    System.Threading.Thread.Sleep(400); Ui.Pump();
                    pRead();
                });
            }
            finally
            {
                // The flag and iSN are reset even when an assertion inside the run fails, so the
                // next test starts from the saved state.
                fi?.SetValue(null, false);
                cls_Static.iSN = iSN;
                // the hub refuses the first close on its "other" page (it goes back to its main page)
                Ui.Run(() => { Ui.CloseAll(); Ui.CloseAll(); });
            }
        }

        /// <summary>The rows ("cell | cell | ...") of every sheet of the Excel stand-in's window, or of the frmReport's data.</summary>
        static List<string> Rows()
        {
            List<string> l = new List<string>();
            // A frmReport contributes one string per item of its first data source, for example
            // "sStudName=... | sClasName=...", with the properties in the order reflection returns
            // them.
            Form fr = Ui.Open("frmReport");
            if (fr != null)
                foreach (object o in (System.Collections.IEnumerable)Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(fr, "reportViewer1").LocalReport.DataSources[0].Value)
                    l.Add(string.Join(" | ", o.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(o))));
            // The frmExcelStandIn window contributes every row of every sheet. TrimEnd removes the
            // empty trailing cells, so the cells "a", "b", "", "" become "a | b".
            Form fx = Ui.Open("frmExcelStandIn");
            if (fx != null)
                foreach (TabPage tp in ((TabControl)fx.Controls.Find("tabSheets", true)[0]).TabPages)
                    foreach (DataGridViewRow r in ((DataGridView)tp.Controls[0]).Rows)
                        l.Add(string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))).TrimEnd(' ', '|'));
            // Both windows can add rows to the same list. If neither is open, the list is empty.
            return l;
        }

        /// <summary>
        /// Rows is called inside the hub's run, before Hub's finally block closes every window.
        /// </summary>
        static List<string> Report(string psButton, string psFlag = null, Action<frmReports> pSet = null)
        {
            List<string> l = null;
            Hub(psButton, psFlag, pSet, () => l = Rows());
            return l;
        }

        /// <summary>
        /// Returns a pSet that picks an entry of the hub's combo box psCombo by its value.
        /// </summary>
        static Action<frmReports> Choose(string psCombo, string psValue)
        {
            return f => Ui.Get<ComboBox>(f, psCombo).SelectedValue = psValue;
        }

        static void Has(List<string> plRows, params string[] psTexts)
        {
            // When a text is missing, all rows are printed before the assertion fails, so the test
            // log shows what the report actually held.
            foreach (string s in psTexts) { if (!plRows.Any(r => r.Contains(s))) Console.WriteLine("MISSING [" + s + "] IN:\n  " + string.Join("\n  ", plRows)); Assert.Contains(plRows, r => r.Contains(s)); }
        }

        static void HasNot(List<string> plRows, params string[] psTexts)
        {
            // This is a plain substring test. Callers append a space to a first name so that it
            // cannot match a longer name that only begins with it.
            foreach (string s in psTexts) Assert.DoesNotContain(plRows, r => r.Contains(s));
        }

        /// <summary>The number in column piCol (1-based) of the first row that starts with psLabel; blank is 0.</summary>
        static int Count(List<string> plRows, string psLabel, int piCol)
        {
            // Takes the first row whose first or second trimmed cell equals psLabel, and First
            // throws if there is none. For a row "L | 3 | 12", Count(l, "L", 3) returns 12, while
            // a blank cell or a piCol past the end of the row returns 0.
            string[] a = plRows.First(r => r.Split('|')[0].Trim() == psLabel || (r.Split('|').Length > 1 && r.Split('|')[1].Trim() == psLabel)).Split('|');
            int i;
            return a.Length >= piCol && int.TryParse(a[piCol - 1].Trim(), out i) ? i : 0;
        }

        // ---- candidacy lists and numbers (high-school page) ----

        [Fact]
        public void CandidacyList_Model1_ListsTheClassWithoutDropouts()
        {
            // The second student is a dropout (ADQUIT "Y") in the same class and section.
            string s = Student("09", "01", "M"), q = Student("09", "01", "M", "ADQUIT", "Y");
            // This button sits on the high-school page, so Hub rebuilds the hub before clicking
            // it.
            List<string> l = Report("butExLawayehTarshih", null, Choose("combAANUMBs_LawayehTarshih", "09"));
            Has(l, "لوائح الترشيح", s.Split(' ')[0]);
            // Only the dropout's first name is checked, followed by a space so that it cannot
            // match part of another name.
            HasNot(l, q.Split(' ')[0] + " ");
        }

        [Fact]
        public void CandidacyList_ModelB()
        {
            // In this model the full name is expected in the list, and the dropout's full name is
            // expected to be absent.
            string s = Student("09", "01", "F"), q = Student("09", "01", "F", "ADQUIT", "Y");
            List<string> l = Report("butExLawayehTarshih_B", null, Choose("combAANUMBs_LawayehTarshih", "09"));
            Has(l, s, "متوسطة");
            HasNot(l, q);
        }

        [Fact]
        public void CandidacyList_ModelC()
        {
            string s = Student("SV", "01", "M");
            Has(Report("butExLawayehTarshih_C", null, Choose("combAANUMBs_LawayehTarshih", "SV")), s);
        }

        [Fact]
        public void CandidacyList_Model4()
        {
            // A non-Lebanese student with a nationality typed in is expected in model 4.
            string s = Student("09", "01", "M", "ADNLEB", "Y", "ADNATI", "سوري");
            Has(Report("butLawayehTarshih_04", null, Choose("combAANUMBs_LawayehTarshih", "09")), s);
        }

        [Fact]
        public void CandidacyList_Model4_WithoutAClass_SaysSo()
        {
            // With no class chosen, nothing opens, so Rows is empty and the hub's message is the
            // only output.
            Assert.Empty(Report("butLawayehTarshih_04"));
            Assert.Contains("الصف ليس موجود", Ui.Messages);
        }

        [Fact]
        public void CandidateNumbers()
        {
            string s = Student("SG", "01", "F");
            // The feature flag is passed so that Hub turns it on before the button is used.
            Has(Report("butTarshihNumbers", "bEn_Rep_TarshihNumbers", Choose("combAANUMBs_LawayehTarshih", "SG")), "لائحة بأرقام ترشيح التلاميذ", s);
        }

        // ---- names and results ----

        [Fact]
        public void NamesResults_PS_Report()
        {
            // Only the PS student is expected, and it is matched through the sStudName field of
            // the frmReport data.
            string h = Student("PH", "01", "F"), ps = Student("PS", "01", "F");
            List<string> l = Report("btn_NamesResults_PH_PS");
            Has(l, "sStudName=" + ps);
            HasNot(l, h);
        }

        [Fact]
        public void NamesResults_PH_Excel()
        {
            string h = Student("PH", "01", "M"), ps = Student("PS", "01", "M");
            // Choosing rd_PH before the click selects the list for the other class, so only the PH
            // student is expected.
            List<string> l = Report("btn_NamesResults_PH_PS_Exc", null, f => Ui.Get<RadioButton>(f, "rd_PH").Checked = true);
            Has(l, h, "لائحة باسماء ونتائج تلامذة الصف الثاني ثانوي");
            HasNot(l, ps);
        }

        [Fact]
        public void NamesResults_01_09()
        {
            string s = Student("07", "01", "M");
            Has(Report("butExNamesResults_01_09", null, Choose("comb_NamesResults_01_09", "07")), "لائحة باسماء التلاميذ", s);
        }

        // ---- statistics ----

        [Fact]
        public void KG_and_Basic_Statistics_CountSectionsAndStudents()
        {
            // The second entry of the statistics combo box is chosen before each of the two
            // clicks.
            Action<frmReports> set = f => Ui.Get<ComboBox>(f, "combStatistic_01_09_02").SelectedIndex = 1;
            List<string> l0 = Report("butExStatistic_01_09_02", null, set);
            Student("KG3", "07", "M"); Student("KG3", "07", "F");
            List<string> l1 = Report("butExStatistic_01_09_02", null, set);
            // Two students in a new section raise column 4 of the row labelled with the class by
            // exactly 2. Totals left by other tests cancel out in the difference.
            Assert.Equal(Count(l0, "الروضة الثالثة", 4) + 2, Count(l1, "الروضة الثالثة", 4));
        }

        /// <summary>The numbers in fields psNames of a report row ("name=value | ..."); blank, or no row, is 0.</summary>
        static int[] Counts(string psRow, params string[] psNames)
        {
            int i;
            // For each name, finds the cell "name=value" in the row and parses the value. A blank
            // value or a null row gives 0, so for "sStudCount=5 | sMaleCount=" the names
            // sStudCount and sMaleCount give [5, 0].
            return psNames.Select(n => int.TryParse((psRow ?? "").Split('|').Select(c => c.Trim()).FirstOrDefault(c => c.StartsWith(n + "="))?.Substring(n.Length + 1), out i) ? i : 0).ToArray();
        }

        [Fact]
        public void GenderStatistics_CountsBoysGirlsNewAndOld()
        {
            // counted relative to the students other tests put in the section
            Func<int[]> counts = () => Counts(Report("butStatGend00").FirstOrDefault(x => x.Contains("sClasName=ثامن أساسي |") && x.Contains("sGrpName=ط |")), "sStudCount", "sMaleCount", "sFemaleCount", "sNewCount", "sOldCount");
            int[] a0 = counts();
            // Four students are entered, but the dropout is expected to count nowhere. The other
            // three give total 3, boys 2, girls 1, new 1 (the only ADNEWB "Y") and old 2.
            Student("08", "08", "M", "ADNEWB", "Y"); Student("08", "08", "M", "ADNEWB", ""); Student("08", "08", "F", "ADNEWB", "");
            Student("08", "08", "F", "ADQUIT", "Y");
            Assert.Equal(new[] { 3, 2, 1, 1, 2 }, counts().Select((n, i) => n - a0[i]));
        }

        [Fact]
        public void GenderStatistics_PutKG3InThePreSchoolStage()
        {
            Student("KG3", "08", "F");
            Has(Report("butStatGend00"), "sRing=Pre-School | sClasName=روضة ثالثة | sGrpName=ط |");
        }

        [Fact]
        public void NationalityStatistics_CountsEachNationality()
        {
            Func<int[]> counts = () =>
            {
                // Only this section's rows are kept. A nationality row is one whose gender and
                // new/old cells are blank and whose sNation is the given value.
                List<string> l = Report("butNations00").Where(x => x.Contains("sClasName=سادس أساسي شعبة ط |")).ToList();
                return new[] { "لبناني", "عراقي" }.Select(s => Counts(l.FirstOrDefault(x => x.Contains("sMaleCount= | sFemaleCount= | sNewCount= | sOldCount= | sNation=" + s)), "sStudCount")[0]).ToArray();
            };
            int[] a0 = counts();
            Student("06", "08", "M"); Student("06", "08", "F", "ADNLEB", "Y", "ADNATI", "عراقي");
            Student("06", "08", "M", "ADNLEB", "Y", "ADNATI", "عراقي");
            // The student entered without ADNLEB counts as Lebanese (+1), and the two non-Lebanese
            // students add 2 to the other nationality.
            Assert.Equal(new[] { a0[0] + 1, a0[1] + 2 }, counts());
        }

        [Fact]
        public void NationalityList()
        {
            Student("05", "08", "M", "ADNLEB", "Y", "ADNATI", "مصري");
            // The flag makes the panel that holds this button visible. The row is expected to show
            // class and section, nationality, and a count of 1.
            Has(Report("butNations02_00", "bVis_Rep_pnlNations02_00"), "خامس أساسي شعبة ط | مصري | 1");
        }

        // ---- new, foreign and Lebanese students ----

        [Fact]
        public void NewStudents()
        {
            // One new and one old student in the same section. Only the new one is expected in the
            // list.
            string n = Student("04", "01", "M", "ADNEWB", "Y"), o = Student("04", "01", "M", "ADNEWB", "");
            List<string> l = Report("butNewStud");
            Has(l, n.Split(' ')[0]);
            HasNot(l, o.Split(' ')[0] + " ");
        }

        [Fact]
        public void NewStudents_ForTheCRDP_OneSheetPerClass()
        {
            string n = Student("03", "01", "F", "ADNEWB", "Y");
            // Rows reads every sheet, so the student is found whichever class sheet holds them.
            List<string> l = Report("butNewStud_CS");
            Has(l, "بيان بالتلاميذ الجدد", n.Split(' ')[0]);
        }

        [Fact]
        public void ForeignStudents()
        {
            string f = Student("02", "01", "F", "ADNLEB", "Y", "ADNATI", "أردني"), b = Student("02", "01", "F");
            List<string> l = Report("butForeigns");
            // The row is expected to hold the full name and then the class and section, spaced
            // exactly as the report prints them.
            Has(l, f + " | ثاني أساسي  شعبة ب");
            HasNot(l, b.Split(' ')[0] + " ");
        }

        [Fact]
        public void ForeignStudents_InSecondary()
        {
            string hs = Student("SB", "01", "M", "ADNLEB", "Y", "ADNATI", "أردني"), el = Student("02", "01", "M", "ADNLEB", "Y", "ADNATI", "أردني");
            // The same nationality is given to a secondary student and to a basic one. Only the
            // secondary student is expected in this list.
            List<string> l = Report("butForStud_InHS", "bVis_Rep_pnlForStud_InHS");
            Has(l, hs.Split(' ')[0]);
            HasNot(l, el.Split(' ')[0] + " ");
        }

        [Fact]
        public void LebaneseStudents()
        {
            string lb = Student("SB", "01", "F"), fo = Student("SB", "01", "F", "ADNLEB", "Y", "ADNATI", "أردني");
            // Only the Lebanese student is expected in this list. The foreign student with the
            // same class and gender is expected to be absent.
            List<string> l = Report("butExtractLebanese");
            Has(l, lb.Split(' ')[0]);
            HasNot(l, fo.Split(' ')[0] + " ");
        }

        // ---- social affairs, poorest families, special status ----

        [Fact]
        public void SocialAffairs_CardHolders()
        {
            string c = Student("01", "01", "M", "ADSHOU", "4455", "ADRECN", "31"), n = Student("01", "01", "M");
            List<string> l = Report("butExADSHOU02");
            // The card number and the receipt number are expected in the same row, separated by
            // four empty cells.
            Has(l, c + " | الأول أساسي | 4455 |  |  |  |  | 31", "رقم بطاقة البرنامج", "ملاحظة: وضع علامة × في خانة التقديمات المستفاد منها.");
            HasNot(l, n);
        }

        [Fact]
        public void SocialAffairs_HalaForm()
        {
            // Both students hold a card, but the one who dropped out is expected to be absent. The
            // mother's name given here is expected in its own column.
            string c = Student("SB", "02", "F", "ADSHOU", "7788", "ADRECN", "12", "ADMONM", "منى"), q = Student("SB", "02", "F", "ADSHOU", "7789", "ADQUIT", "Y");
            List<string> l = Report("butADSHOU_V2");
            Has(l, c + " | منى | أول ثانوي | 12 | 7788", "اسم الام وشهرتها", "ختم الثانوية");
            HasNot(l, q);
        }

        [Fact]
        public void PoorestFamilies()
        {
            string p = Student("07", "02", "M");
            // The student is ticked on the poorest-families page, which is the only step that puts
            // them in this list. The row then carries two amounts with an empty cell between them.
            Poorest("07", p);
            Has(Report("butExADPOFA02"), p + " | السابع أساسي | 20000 |  | 90000");
        }

        [Fact]
        public void PoorestFamilies_2017Model()
        {
            string p = Student("07", "02", "F", "ADSHOU", "5151", "ADFARD", "88");
            // In this model the family card number and the program card number come before the
            // name.
            Has(Report("butADPOFA_V2"), "88 | 5151 | " + p + " | سابع أساسي");
        }

        [Fact]
        public void SpecialStatus()
        {
            // Only the student marked with a special status and a type is expected. Their
            // classmate is expected to be absent.
            string w = Student("03", "02", "M", "ADWAKH", "Y", "ADWATP", "يتيم"), o = Student("03", "02", "M");
            List<string> l = Report("butADWAKH02");
            Has(l, w + " | الثالث أساسي   شعبة:  ج | يتيم");
            HasNot(l, o);
        }

        // ---- payments and fees ----

        [Fact]
        public void NamesWithPayments()
        {
            string p = Student("06", "02", "F", "ADRECN", "901", "ADRECV", "250000");
            // The paid amount and the receipt number are both taken from the values entered in
            // frmStudents.
            Has(Report("butExPayments01"), p + " | السادس أساسي | 250000 |  |  |  | 901");
        }

        [Fact]
        public void FeeCollection_CountsLebaneseCardHoldersAndSyriansByClass()
        {
            // Counts are read before and after, because other tests add to the same class row.
            List<string> l0 = Report("butStatistic01");
            Student("KG3", "06", "M"); Student("KG3", "06", "F", "ADSHOU", "6060"); Student("KG3", "06", "M", "ADNLEB", "Y", "ADBGNB", "0000000005");
            List<string> l1 = Report("butStatistic01");
            // The plain Lebanese student, the card holder and the non-Lebanese student are each
            // expected to add 1 to one of columns 2, 3 and 4.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { 2, 3, 4 }.Select(c => Count(l1, "الروضة الثالثة", c) - Count(l0, "الروضة الثالثة", c)));
        }

        // ---- certificates, failed, incoming, dropouts ----

        [Fact]
        public void CertifiedCertificates_OfNewStudents()
        {
            string n = Student("05", "02", "M", "ADNEWB", "Y");
            // A new student is expected with their class, the school year and a pass result.
            Has(Report("butExReportsIfadat01"), n + " | خامس أساسي | 2025-2026 |  | ناجح");
        }

        [Fact]
        public void FailedStudents_BelowThePassMark()
        {
            string f = Student("06", "03", "M"), p = Student("06", "03", "F");
            // Marks go straight to CSAGPT, 5 for one student and 15 for the other, on exam RPT1.
            foreach (var kv in new[] { new { s = f, m = "5" }, new { s = p, m = "15" } })
                Exec("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGS12A) SELECT ADBANB,ADNUMB,'RPT1',@M FROM CSADPT WHERE ADNAME=@N", "@M", kv.m, "@N", kv.s.Split(' ')[0]);
            // Gives exam RPT1 a maximum of 20 for class 06. With that maximum only the student
            // marked 5 is expected in the failed list.
            Exec("INSERT INTO CSAFPT (AFBANB,AFCACD,AFAANB,AFAENB,AFMXMA,AFEXCL) VALUES (@B,@C,'06','RPT1','20','')", "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE ?? "");
            List<string> l = Report("butExStudentList_Fail01");
            Has(l, "بيان التلاميذ الراسبين", "سادس أساسي شعبة د | " + f);
            HasNot(l, p);
        }

        [Fact]
        public void IncomingStudents()
        {
            string w = Student("04", "02", "F", "ADWARD", "Y", "ADWARS", "مدرسة الأمل"), o = Student("04", "02", "F");
            // The flag lets the incoming-student fields be used, and the school name typed in is
            // expected in the list.
            List<string> l = Report("butWaredList01", "bVis_Stu_chkADWARD");
            Has(l, w.Split(' ')[0], "مدرسة الأمل");
            HasNot(l, o.Split(' ')[0] + " ");
        }

        [Fact]
        public void Dropouts()
        {
            string q = Student("02", "02", "M", "ADQUIT", "Y", "ADQDAT", "20251120"), s = Student("02", "02", "M");
            List<string> l = Report("butADQUIT02", "bEn_Rep_butADQUIT");
            // The quit date is entered as yyyyMMdd and expected back printed with slashes. The
            // student who did not quit is expected to be absent.
            Has(l, q + " | ثاني أساسي ج | 2025/11/20");
            HasNot(l, s);
        }

        // ---- registered, sections, boys and girls, siblings, names ----

        [Fact]
        public void RegisteredStudents()
        {
            string s = Student("05", "02", "F"), q = Student("05", "02", "F", "ADQUIT", "Y");
            List<string> l = Report("butExStudReg02");
            // The section and the class are expected in the same row as the name. The dropout is
            // expected to be absent.
            Assert.Contains(l, r => r.Contains(s) && r.Contains("| الثانية | الخامس"));
            HasNot(l, q);
            string n = Student("05", "02", "F", "ADRECN", "4321");
            // Once a receipt number is entered, it is expected right after the full name.
            Has(Report("butExStudReg02"), n + " | 4321 | الثانية");
        }

        [Fact]
        public void NotRegisteredStudents()
        {
            // Only the student without a receipt number is expected in this list.
            string n = Student("01", "02", "M"), r = Student("01", "02", "M", "ADRECN", "4322");
            List<string> l = Report("butStudNotReg");
            Has(l, n.Split(' ')[0]);
            HasNot(l, r.Split(' ')[0] + " ");
        }

        /// <summary>A cell of a sheet of the Excel stand-in's window, as a number (blank is 0).</summary>
        static int Cell(int piSheet, int piRow, int piCol)
        {
            // Sheets, rows and columns are counted from 1, so Cell(2, 6, 2) is row 6, column 2 of
            // the second sheet. A blank cell, or one past the grid, reads as 0.
            DataGridView g = (DataGridView)((TabControl)Ui.Open("frmExcelStandIn").Controls.Find("tabSheets", true)[0]).TabPages[piSheet - 1].Controls[0];
            int i;
            return piRow <= g.Rows.Count && piCol <= g.ColumnCount && int.TryParse(Convert.ToString(g.Rows[piRow - 1].Cells[piCol - 1].Value), out i) ? i : 0;
        }

        [Fact]
        public void StudentsAndSectionsForm_FilledIntoTheTemplate()
        {
            // the template is read from Data\ in the program's folder, where the program runs
            string sDir = Environment.CurrentDirectory;
            // The working directory is switched to the program's folder so that the template under
            // Data\ is found. The finally block restores it.
            Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(typeof(frmReports).Assembly.Location);
            try
            {
                int i0 = 0, i1 = 0;
                // The same cell is read before and after one foreign student is added, and the
                // difference must be 1.
                Hub("butCntStud_ABNUMB", "bVis_Rep_pnlForStud_InHS", null, () => i0 = Cell(2, 6, 2));
                Student("07", "03", "M", "ADNLEB", "Y", "ADNATI", "سوري");
                // The school's name is also expected somewhere among the sheets.
                Hub("butCntStud_ABNUMB", "bVis_Rep_pnlForStud_InHS", null, () => { i1 = Cell(2, 6, 2); Has(Rows(), cls_Static.sSchool_Name); });
                Assert.Equal(i0 + 1, i1);
            }
            finally { Environment.CurrentDirectory = sDir; }
        }

        [Fact]
        public void BoysAndGirls_OfAClass()
        {
            string b = Student("08", "03", "M"), g = Student("08", "03", "F");
            List<string> l = Report("butExADGEND02", "bEn_Rep_GendList", Choose("combAANUMBs02", "08"));
            // Girls and boys are expected under separate headings, each row showing class, section
            // letter and gender.
            Has(l, "الإناث", "الذكور", g + " | الثامن أساسي | د | انثى", b + " | الثامن أساسي | د | ذكر");
        }

        [Fact]
        public void Siblings_SameFatherLastNameAndMother()
        {
            // The first two students share father, last name and mother across different classes.
            // The third shares only the father and last name.
            string a = Student("03", "03", "M", "ADFATH", "مالك", "ADMONM", "هدى"), b = Student("05", "03", "F", "ADFATH", "مالك", "ADMONM", "هدى");
            string c = Student("05", "03", "F", "ADFATH", "مالك", "ADMONM", "رنا");
            List<string> l = Report("butNameBrother", "bVis_Rep_pnlNations02_00");
            Has(l, a.Split(' ')[0] + " | مالك | " + sLast + " | هدى | فرنسي", b.Split(' ')[0]);
            // A different mother's name keeps the third student out of the siblings list.
            HasNot(l, c.Split(' ')[0] + " ");
        }

        [Fact]
        public void NamesList()
        {
            // a stored birth date of eight zeros, before the other students by name
            string z = Student("04", "03", "F");
            // This birth date is written straight to the database; the list must still be produced
            // with that row present.
            Exec("UPDATE CSADPT SET ADBDAT='00000000' WHERE ADNAME=@N", "@N", z.Split(' ')[0]);
            string s = Student("04", "03", "F"), q = Student("04", "03", "F", "ADQUIT", "Y");
            List<string> l = Report("butNamesDet", "bVis_Rep_pnlNations02_00");
            // Replacing each space with " | " turns "first father last" into three cells, followed
            // by the language column.
            Has(l, s.Replace(" ", " | ") + " | فرنسي");
            HasNot(l, q.Split(' ')[0] + " ");
        }

        // ---- the screens the hub opens ----

        [Fact]
        public void Phones_And_FeePayments_OpenTheirScreens()
        {
            // Both buttons are expected to open a screen, looked up by its form name, rather than
            // a report.
            Hub("butPhones", null, null, () => Assert.NotNull(Ui.Open("frmStudentsTel")));
            Hub("btn_Registrations", null, null, () => Assert.NotNull(Ui.Open("frmStudentsRegistrations")));
        }

        /// <summary>frmReports_E opened from the hub, class and month chosen, then psButton.</summary>
        static List<string> Absence(string psButton, string psClass)
        {
            List<string> l = null;
            Hub("butExCheckAbsence01", null, null, () =>
            {
                // frmReports_E is expected to be open once the hub's button has been clicked.
                Form f = Ui.Open("frmReports_E");
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psClass;
                // The month value is the first school year followed by "10".
                Ui.Get<ComboBox>(f, "combYYYYMMs").SelectedValue = cls_Static.sBAYEA1 + "10";
                Ui.Get<CheckBox>(f, "chkFill").Checked = true;
                Ui.Click(f, psButton);
                System.Threading.Thread.Sleep(400); Ui.Pump();
                // The rows are read before Hub's finally block closes the windows.
                l = Rows();
            });
            return l;
        }

        static void Absent(string psName, string psDate, string psDays)
        {
            // One absence row is added for the student found by first name, with type 'A' and
            // psDays days.
            Exec("INSERT INTO CSANPT (ANBANB,ANADNB,ANINDX,ANDATE,ANTYPE,ANNDAY) SELECT ADBANB,ADNUMB,'001',@D,'A',@N FROM CSADPT WHERE ADNAME=@A",
                "@D", psDate, "@N", psDays, "@A", psName.Split(' ')[0]);
        }

        [Fact]
        public void AbsenceCheck_MarksTheDaysOfTheMonth()
        {
            string s = Student("KG2", "05", "M");
            Absent(s, cls_Static.sBAYEA1 + "1014", "1");
            List<string[]> l = Absence("butPrint_A", "KG2").Select(x => x.Split('|').Select(c => c.Trim()).ToArray()).ToList();
            // The day-number header is the first row whose first two cells are empty and whose
            // remaining cells are all digits.
            string[] aDays = l.First(c => c.Length > 3 && c[0] == "" && c[1] == "" && c.Skip(2).All(x => x.All(char.IsDigit) && x.Length > 0));
            // The student's cell under the "14" header column must hold "1", the one day recorded
            // on the 14th.
            Assert.Equal("1", l.First(c => c.Length > 1 && c[1] == s)[Array.IndexOf(aDays, "14")]);
        }

        [Fact]
        public void AnnualAbsenceRate_SumsEachMonth()
        {
            string s = Student("KG2", "04", "F");
            Absent(s, cls_Static.sBAYEA1 + "1006", "2");
            Absent(s, cls_Static.sBAYEA2 + "0112", "3");
            Absent(s, cls_Static.sBAYEA2 + "0610", "4");
            // 2 days fall in month 10 of the first year, 3 in month 1 of the second and 4 in month
            // 6. The row shows 2, then two blanks (months 11 and 12), then 3, then four blanks
            // (months 2 to 5), then 4.
            Has(Absence("butPrint_B", "KG2"), s + " |  | 2 |  |  | 3", s + " |  | 2 |  |  | 3 |  |  |  |  | 4");
        }

        /// <summary>frmSMS opened from the hub by psButton, classes checked, export clicked.</summary>
        static List<string> Sms(string psButton, string psFlag, bool pbWholeSchool)
        {
            List<string> l = null;
            Hub(psButton, psFlag, null, () =>
            {
                Form f = Ui.Open("frmSMS");
                CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstAANUMBs");
                // Every class is ticked before export, and pbWholeSchool sets the whole-school
                // box.
                for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, true);
                Ui.Get<CheckBox>(f, "chkSchoolALL00").Checked = pbWholeSchool;
                Ui.Click(f, "butExExtract00");
                System.Threading.Thread.Sleep(400); Ui.Pump();
                l = Rows();
            });
            return l;
        }

        [Fact]
        public void SMS_ExportsMobilesOfEachClass_InTheInternationalForm()
        {
            string s = Student("03", "04", "M", "ADDEAD", "03123456");
            // The entered number is expected in international form: the leading 0 is dropped and
            // 961 is put in front.
            Has(Sms("butSMS", "bEn_Rep_butSMS", false), s + " | 9613123456");
        }

        [Fact]
        public void SMS_WholeSchool_OneSheetWithTheClass()
        {
            string s = Student("05", "04", "F", "ADDEAD", "70111222");
            // A number with no leading zero only gets 961 in front. With the whole-school box
            // ticked, the class and section follow on the same sheet.
            Has(Sms("butSMS", "bEn_Rep_butSMS", true), s + " | 96170111222 | خامس أساسي  شعبة ه");
        }

        [Fact]
        public void GuardianPhones()
        {
            string s = Student("06", "04", "M", "ADDENM", "فريد الرواس", "ADDEAD", "03555666", "ADTELE", "06444555");
            // The guardian's name and both numbers are expected as they were entered, without the
            // international prefix.
            Has(Sms("butGuardian", null, false), s + " | فريد الرواس | 03555666 | 06444555");
        }

        // ---- the flags that enable the hub's buttons ----

        [Fact]
        public void Flags_EnableTheirButtons()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // The flags are set before the constructor runs, and the hub is only built, never
                // shown, before the buttons' Enabled states are read.
                cls_Static.bEn_Rep_butSMS = false; cls_Static.bEn_Rep_butPayments = true;
                frmReports f = new frmReports();
                Assert.False(Ui.Get<Button>(f, "butSMS").Enabled);
                Assert.True(Ui.Get<Button>(f, "butExPayments").Enabled);
                // Only the payments flag is turned back off. The SMS flag is left false, as it was
                // set above.
                cls_Static.bEn_Rep_butPayments = false;
                f.Dispose();
            });
        }
    }
}
