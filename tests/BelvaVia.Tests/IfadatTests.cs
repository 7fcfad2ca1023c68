/*
 * Drives the certificates screen end to end through its real forms. Data is seeded partly by raw
 * SQL through Sql and partly by typing into frmStudents and frmStudentsMarks. Print then opens
 * frmIfadat from mdiMain, picks the student, fills one certificate tab and prints, and the
 * parameters and rows held by frmReport are compared with the expected text. All tests share one
 * database and the static iSeq counter, so each student's first name is unique and a lookup by
 * name finds one row. Static cls_Static settings are switched for a test and always put back in a
 * finally block, and open forms are closed even when an assertion fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static BelvaVia.Tests.School;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The certificates screen (frmIfadat) as mdiMain opens it: each test enters its own students in
    /// frmStudents (marks in frmStudentsMarks), picks one by grade, section and name, clicks a
    /// certificate, then Print, and reads the parameters and rows that frmReport holds.
    /// </summary>
    public class IfadatTests
    {
        /// <summary>
        /// Codes are kept as the tables hold them: ten characters for a subject, two for a grade or
        /// a section. SECTION also sets how many sections Section creates.
        /// </summary>
        const string MATHS = "0000000004", ARABIC = "0000000001", GRADE = "07", SECTION = "06", LAST = "الحلبي";
        /// <summary>
        /// This counter is shared by every test and raised by both Student and LastYear. That makes
        /// each first name and each last-year student number distinct; for example, the third call
        /// gives a name ending in "003".
        /// </summary>
        static int iSeq;

        // ---- data a test starts from

        /// <summary>Sections 00 to SECTION of GRADE (the screens list sections from 00 up to the first missing) and its two subjects out of 20.</summary>
        static void Section()
        {
            School.Ready();
            // The loop is inclusive, so SECTION "06" creates the seven sections "00" to "06". The
            // NOT EXISTS guard lets every test call this again without adding duplicate rows.
            for (int i = 0; i <= int.Parse(SECTION); i++)
                Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB) SELECT @B,@C,@A,@S WHERE NOT EXISTS (SELECT 1 FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB=@A AND ACABNB=@S)",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE ?? "", "@A", GRADE, "@S", i.ToString("00"));
            // Each subject gets a maximum mark of '20', and its own number is stored as its
            // AFPRIO.
            foreach (string s in new[] { ARABIC, MATHS })
                Sql("INSERT INTO CSAFPT (AFBANB,AFCACD,AFAANB,AFAENB,AFMXMA,AFEXCL,AFPRIO) SELECT @B,@C,@A,@N,'20','',@N WHERE NOT EXISTS (SELECT 1 FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@A AND AFAENB=@N)",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE ?? "", "@A", GRADE, "@N", s);
        }

        /// <summary>
        /// A student entered in frmStudents in GRADE/SECTION, born in Tripoli on 15/03/2012, with
        /// "field", "value" pairs (ADBDAT, ADRECD, ADQDAT are yyyyMMdd; ADQUIT "Y"); returns the
        /// first name, unique to the test.
        /// </summary>
        static string Student(string psGend, params string[] psFieldValue)
        {
            Section();
            string sName = (psGend == "F" ? "هالة" : "هادي") + (++iSeq).ToString("000");
            // These are the defaults. Pairs passed by the caller overwrite them, so Student("M",
            // "ADFATH", x) replaces the father's name, and of two pairs with the same key the
            // later one wins.
            Dictionary<string, string> d = new Dictionary<string, string> { { "ADFATH", "كريم" }, { "ADBDAT", "20120315" }, { "ADBPLA", "طرابلس" } };
            for (int i = 0; i < psFieldValue.Length; i += 2) d[psFieldValue[i]] = psFieldValue[i + 1];
            Ui.Run(() =>
            {
                frmStudents f = new frmStudents();
                f.Show(); Ui.Pump();
                Ui.Click(f, "butNew00");
                School.Set(f, "txtADNAME01", sName);
                School.Set(f, "txtADLAST01", LAST);
                Ui.Get<CheckBox>(f, "chkADGEND01").Checked = true;
                Ui.Get<cs_UserControls.switchButtonEx>(f, "sBExADGEND01").Checked = psGend == "F";
                // The pump between the two choices lets the change of grade be handled before the
                // section is set.
                Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = GRADE; Ui.Pump();
                Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = SECTION;
                foreach (KeyValuePair<string, string> kv in d)
                {
                    // Each of the three date fields is switched on by its check box and then given
                    // the yyyyMMdd value parsed into its picker. Text in any other format throws
                    // FormatException.
                    if (kv.Key == "ADBDAT" || kv.Key == "ADRECD" || kv.Key == "ADQDAT")
                    {
                        Ui.Get<CheckBox>(f, "chk" + kv.Key + "01").Checked = true;
                        Ui.Get<DateTimePicker>(f, "dtp" + kv.Key + "01").Value = DateTime.ParseExact(kv.Value, "yyyyMMdd", null);
                    }
                    else if (kv.Key == "ADQUIT") Ui.Get<CheckBox>(f, "chkADQUIT01").Checked = true;
                    else School.Set(f, new Dictionary<string, string> { { "ADFATH", "txtADFATH01" }, { "ADBPLA", "txtExADBPLA01" }, { "ADMONM", "txtExADMONM01" },
                        { "ADRECN", "sBoxExADRECN01" }, { "ADRECV", "txtADRECV01" } }[kv.Key], kv.Value);
                }
                Ui.Click(f, "butSave");
                f.Close();
            });
            return sName;
        }

        static string Number(string psName)
        {
            // The lookup is by first name within the current year's BANUMB, which is why Student
            // makes every name unique. A name that is not found gives an empty string.
            return Convert.ToString(Sql("SELECT ADNUMB FROM CSADPT WHERE ADBANB=@B AND ADNAME=@N", "@B", cls_Static.sBANUMB, "@N", psName));
        }

        /// <summary>Types each student's first-term exam mark (pairs name, mark) of a subject in frmStudentsMarks and saves.</summary>
        static void Marks(string psSubject, params string[] pNameMark)
        {
            // Numbers are looked up before the screen opens. Pairs are counted by integer
            // division, so a trailing name without a mark is ignored (three arguments give one
            // pair).
            string[] aNumbers = Enumerable.Range(0, pNameMark.Length / 2).Select(i => Number(pNameMark[2 * i])).ToArray();
            Ui.Run(() =>
            {
                frmStudentsMarks f = new frmStudentsMarks();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = GRADE; Ui.Pump();
                // The section is chosen through a radio button whose name ends in SECTION, here
                // "rdGrp06".
                Ui.Get<RadioButton>(f, "rdGrp" + SECTION).Checked = true;
                DataGridView dgvB = Ui.Get<DataGridView>(f, "DGVB00");
                // The subject is found by its number in column 1, and column 0 of that row becomes
                // the current cell. A subject missing from the grid makes First throw.
                dgvB.CurrentCell = dgvB.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == psSubject).Cells[0];
                Ui.Get<RadioButton>(f, "rbSem100").Checked = true;
                Ui.Click(f, "butMarks00");
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                for (int i = 0; i < aNumbers.Length; i++)
                {
                    // Each row is found by the student number in column 15, and the mark is typed
                    // into column 13 through the grid's editing control, as a user would type it.
                    dgv.CurrentCell = dgv[13, dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[15].Value) == aNumbers[i]).Index];
                    dgv.BeginEdit(true);
                    dgv.EditingControl.Text = pNameMark[2 * i + 1];
                    dgv.EndEdit();
                }
                Ui.Click(f, "butSave01");
                Ui.CloseAll(); Ui.CloseAll();
            });
        }

        /// <summary>The BANUMB of last year (2024-2025), added as frmNewYear leaves it when no other test added it.</summary>
        static string PrevYear()
        {
            // Any existing 2024 year is reused, so every test shares one previous year. Only when
            // none exists is the fixed number inserted; otherwise the first such row's number is
            // returned, whatever it is.
            object o = Sql("SELECT TOP 1 BANUMB FROM CSBAPT WHERE BAYEA1='2024' ORDER BY BANUMB");
            if (o != null) return o.ToString().Trim();
            Sql("INSERT INTO CSBAPT (BANUMB,BAYEA1,BAYEA2,BAFEES,BAFEEE,BADONE,BASMCO,BAUPDU,BAUPDD,BACRTU,BACRTD) VALUES('0000000024','2024','2025','','','Y','','','','','')");
            return "0000000024";
        }

        /// <summary>The same student as stored last year in grade 06, with a final maths mark.</summary>
        static void LastYear(string psName, string psMark)
        {
            // Student numbers take "00000087" plus two digits of iSeq; for example, iSeq 12 gives
            // "0000008712".
            string sB = PrevYear(), sN = "00000087" + (++iSeq).ToString("00");
            // Last year's student is stored directly in grade 06, section 01, always as male, with
            // the same first and last name as this year's student, so the search can find them by
            // name.
            Sql("INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADAANB,ADABNB,ADQUIT) VALUES (@B,@C,@N,@A,'كريم',@L,'M','06','01','')",
                "@B", sB, "@C", cls_Static.sCACODE ?? "", "@N", sN, "@A", psName, "@L", LAST);
            // The maths subject is added for grade 06 of the previous year only if it is not there
            // yet. The mark itself goes into AGS12A of CSAGPT.
            Sql("INSERT INTO CSAFPT (AFBANB,AFCACD,AFAANB,AFAENB,AFMXMA,AFEXCL,AFPRIO) SELECT @B,@C,'06',@M,'20','','1' WHERE NOT EXISTS (SELECT 1 FROM CSAFPT WHERE AFBANB=@B AND AFAANB='06' AND AFAENB=@M)",
                "@B", sB, "@C", cls_Static.sCACODE ?? "", "@M", MATHS);
            Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGS12A) VALUES (@B,@N,@M,@S)", "@B", sB, "@N", sN, "@M", MATHS, "@S", psMark);
        }

        // ---- the screen

        /// <summary>frmIfadat opened from mdiMain's Marks menu, with a certificate flag on.</summary>
        static frmIfadat Open(string psFlag)
        {
            // The flag is set by reflection before mdiMain is built. A misspelt field name gives a
            // null FieldInfo and a NullReferenceException; Print puts the old value back.
            if (psFlag != null) typeof(cls_Static).GetField(psFlag).SetValue(null, true);
            mdiMain fm = new mdiMain();
            fm.Show();
            frmPassTests.Item(fm, "MMMarksIfadat").PerformClick();
            Ui.Pump();
            return (frmIfadat)Ui.Open("frmIfadat");
        }

        /// <summary>Back on the first tab, chooses GRADE and SECTION and narrows the list to one student by first name.</summary>
        static void Pick(frmIfadat f, string psName)
        {
            // Going back to the first tab lets Pick be called again from pBeforePrint after a
            // certificate tab has been shown.
            Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc00");
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = GRADE; Ui.Pump();
            Ui.Get<ComboBox>(f, "combABNUMBs00").SelectedValue = SECTION; Ui.Pump();
            Ui.Get<Control>(f, "SBoxExADNAME00").Text = psName; Ui.Pump();
            DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
            // Exactly one row must remain after filtering by first name; the iSeq suffix
            // guarantees this.
            Assert.Equal(1, dgv.Rows.Count);
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
        }

        /// <summary>The parameters (name, value) of the frmReport open, with its report and data rows.</summary>
        static Dictionary<string, string> Report(out string psReport, out IList plRows)
        {
            Form fr = Ui.Open("frmReport");
            Assert.NotNull(fr);
            LocalReport lr = Ui.Get<ReportViewer>(fr, "reportViewer1").LocalReport;
            psReport = lr.ReportEmbeddedResource;
            object o = lr.DataSources[0].Value;
            // Rows are read from a DataTable or from a list; any other source gives null through
            // the as cast.
            plRows = o is System.Data.DataTable ? ((System.Data.DataTable)o).Rows.Cast<object>().ToList() : o as IList;
            // Each parameter gives its first value, or null when it has none.
            return lr.GetParameters().ToDictionary(p => p.Name, p => p.Values.FirstOrDefault());
        }

        /// <summary>Picks the student, clicks the certificate, then Print; returns the report's parameters (plRows its rows).</summary>
        static Dictionary<string, string> Print(string psButton, string psFlag, string psName, out IList plRows, Action<frmIfadat> pBeforePrint = null)
        {
            Dictionary<string, string> d = null;
            IList l = null;
            // The flag's value is saved before Open switches it on, and it is restored in finally
            // even when an assertion inside fails.
            bool bFlag = psFlag != null && (bool)typeof(cls_Static).GetField(psFlag).GetValue(null);
            try
            {
                Ui.Run(() =>
                {
                    frmIfadat f = Open(psFlag);
                    Pick(f, psName);
                    Ui.Click(f, psButton);
                    pBeforePrint?.Invoke(f);
                    Ui.Click(f, "butPrint00");
                    string sReport;
                    d = Report(out sReport, out l);
                    // The expected report name is taken from the selected tab. For example,
                    // "tbc03" gives "BelvaVia.rptIfadat_03.rdlc", and "tbc_Ta3awouniya" loses both
                    // "tbc" and the underscore, giving "rptIfadat_Ta3awouniya".
                    Assert.Equal("BelvaVia.rptIfadat_" + Ui.Get<TabControl>(f, "tbc").SelectedTab.Name.Replace("tbc", "").TrimStart('_') + ".rdlc", sReport);
                });
            }
            finally
            {
                if (psFlag != null) typeof(cls_Static).GetField(psFlag).SetValue(null, bFlag);
                Ui.Run(() => Ui.CloseAll());
            }
            // The rows are copied from a local variable because a C# lambda cannot assign an out
            // parameter.
            plRows = l;
            return d;
        }

        static Dictionary<string, string> Print(string psButton, string psFlag, string psName)
        {
            IList l;
            return Print(psButton, psFlag, psName, out l);
        }

        static string Full(string psName)
        {
            // The name is built with the default father's name from Student. Tests that pass
            // another ADFATH build the full name themselves.
            return psName + " كريم " + LAST;
        }

        static string Field(object pRow, string psName)
        {
            // A DataRow is read by column name; any other row object is read by property through
            // reflection, and a missing property throws.
            if (pRow is System.Data.DataRow) return ((System.Data.DataRow)pRow)[psName].ToString();
            return Convert.ToString(pRow.GetType().GetProperty(psName).GetValue(pRow, null));
        }

        // ---- one test per certificate

        [Fact]
        public void YearEnd_TheStudentsBirthResultAndAverage_WithDatesInWords()
        {
            string s = Student("M");
            // Only the maths mark of 15 is entered, and the certificate is expected to show 15 out
            // of 20 as the average.
            Marks(MATHS, s, "15");
            IList l;
            Dictionary<string, string> p = Print("butYearEnd00", null, s, out l, f =>
            {
                // The certificate date is chosen before printing and expected back as dd/MM/yyyy,
                // 30/06/2026.
                Ui.Get<CheckBox>(f, "chkDate01").Checked = true;
                Ui.Get<DateTimePicker>(f, "dtpDate01").Value = new DateTime(2026, 6, 30);
            });
            Assert.Equal("30/06/2026", p["psDate"]);
            Assert.Equal(Full(s), p["txtExStudName01"]);
            Assert.Equal("طرابلس", p["txtExADBPLA01"]);
            Assert.Equal("15/03/2012", p["txtExADBDAT01"]);
            Assert.Equal("خمسة عشر آذار ألفان واثنا عشر", p["txtExADBDAT01_Tifkit"]);
            Assert.Equal("ألفان وخمسة وعشرون - ألفان وستة وعشرون", p["txtExSchoolYear01_Tifkit"]);
            Assert.Equal("ناجح", p["txtExS12Result01"]);
            Assert.Equal("بمعدل عام 15 / 20", p["txtExS12ResultD01"]);
            Assert.Equal("وكان", p["lblKan01"]);
            Assert.Contains("سابع", p["txtExAANAMA01"]);
            Assert.Equal(cls_Static.sSchool_Name, p["psSchool_Name"]);
        }

        [Fact]
        public void Official_ForAGirl_SpeaksOfHer()
        {
            string s = Student("F");
            // This certificate's button only exists with bVis_Ifa_Certificate on, so Print
            // switches the flag for this call.
            Dictionary<string, string> p = Print("butCertificate00", "bVis_Ifa_Certificate", s);
            Assert.Equal(Full(s), p["txtStudName02"]);
            Assert.Equal("2025-2026", p["txtSchoolYear02"]);
            Assert.Equal("من يهمه الامر علما ان التلميذة", p["lblStudName02"]);
            Assert.Equal("المولودة في", p["lblADBPLA02"]);
            Assert.Equal("انهت دراسة السنة المنهجية", p["lblAANAMA02"]);
            Assert.Equal("وقد أعطيت هذه الإفادة بناءً على طلبها", p["txtManerD02"]);
        }

        [Fact]
        public void ContinuingStudy_WithTheRegistrationReceipt()
        {
            string s = Student("M", "ADRECN", "4411", "ADRECD", "20250901");
            Dictionary<string, string> p = Print("butContinueEdu00", null, s);
            Assert.Equal(Full(s), p["txtStudName03"]);
            Assert.Equal("وهو لا يزال يتابع دراسته في المدرسة حتى تاريخه", p["txtContinue03"]);
            Assert.Equal("4411", p["txtADRECN03"]);
            // The ticked receipt-date box reaches the report as "Y", and the date itself as
            // dd/MM/yyyy.
            Assert.Equal("Y", p["chkADRECD03"]);
            Assert.Equal("01/09/2025", p["dtpADRECD03"]);
        }

        [Fact]
        public void DroppedOut_UntilTheDateTheStudentLeft_WithoutAWarning()
        {
            string s = Student("M", "ADQUIT", "Y", "ADQDAT", "20251120");
            // The warning flag is on, and messages are cleared first, so the empty list at the end
            // shows that the stop-education certificate raised no warning even for a student who
            // left.
            cls_Static.bVis_Ifa_Warning = true;
            Ui.Messages.Clear();
            Dictionary<string, string> p;
            try { p = Print("butStopEdu00", "bVis_Ifa_StopEdu", s); }
            finally { cls_Static.bVis_Ifa_Warning = false; }
            Assert.Equal(Full(s), p["txtStudName04"]);
            Assert.Equal("20/11/2025", p["dtpDateUntil04"]);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Registration_WithTheReceipt()
        {
            string s = Student("F", "ADRECN", "5522", "ADRECD", "20250910");
            Dictionary<string, string> p = Print("butRegister00", "bVis_Ifa_Register", s);
            Assert.Equal(Full(s), p["txtStudName05"]);
            Assert.Equal("5522", p["txtADRECN05"]);
            Assert.Equal("10/09/2025", p["dtpADRECD05"]);
            Assert.Equal("قد تسجلت في السنة المنهجية", p["lblAANAMA05"]);
        }

        [Fact]
        public void Failed_ForAGirl()
        {
            string s = Student("F");
            Dictionary<string, string> p = Print("butFailed00", "bVis_Ifa_Failed", s);
            Assert.Equal(Full(s), p["txtStudName06"]);
            Assert.Equal("ولم تنل المعدل المطلوب للنجاح،  فاعتبرت راسبة ، لا يحق لها بالترفع", p["lblH06"]);
            Assert.Equal("حسناً", p["txtManer06"]);
        }

        [Fact]
        public void Marks_EachSubjectWithItsMarkInWords_ThenTheAverage()
        {
            string s = Student("M");
            Marks(MATHS, s, "15");
            Marks(ARABIC, s, "12.5");
            IList l;
            Dictionary<string, string> p = Print("butMarks00", "bVis_Ifa_Marks", s, out l);
            Assert.Equal("ناجح", p["txtS12Result07"]);
            // With marks 12.5 and 15, the last row's average is (12.5 + 15) / 2 = 13.75. Each row
            // is joined as subject name, maximum, mark and mark in words.
            Assert.Equal(new[] { "اللغة العربية|20|12.5|اثنا عشر فاصل خمسة", "الرياضيات|20|15|خمسة عشر", "المعدل العام|20|13.75|ثلاثة عشر فاصل خمسة وسبعون" },
                l.Cast<object>().Select(o => string.Join("|", new[] { "sAENAME", "sAFMXMA", "sAGS12A", "sAGS12A_Tifkit" }.Select(n => Field(o, n)))).ToArray());
        }

        [Fact]
        public void ThreeYears_ThisYearAndAnEarlierYearFoundWithTheSearch()
        {
            string s = Student("M");
            Marks(MATHS, s, "16");
            LastYear(s, "11");
            IList l;
            Print("but3Years00", "bVis_Ifa_3Years", s, out l, f =>
            {
                // The search is a dialog: choose last year, the student by name, OK.
                Timer t = new Timer { Interval = 50 };
                t.Tick += (o, e) =>
                {
                    Form fs = Ui.Open("frmStudSearch_P");
                    if (fs == null) return;
                    t.Stop();
                    Ui.Get<ComboBox>(fs, "combYear00").SelectedValue = PrevYear();
                    TextBox txt = Ui.Get<TextBox>(fs, "txtSADNAME00");
                    txt.Text = s;
                    // The Enter key handler is called directly to run the search in the previous
                    // year's list.
                    Ui.Call(fs, "txtSADNAME00_KeyPress", txt, new KeyPressEventArgs('\r'));
                    DataGridView g = Ui.Get<DataGridView>(fs, "DGV00");
                    Assert.Equal(1, g.Rows.Count);
                    g.CurrentCell = g.Rows[0].Cells[0];
                    Ui.Click(fs, "btnOK");
                };
                t.Start();
                Ui.Click(f, "butSearch08_P1");
                // Once the dialog closes, the third-year part of the tab shows the previous school
                // year and the full name found.
                Assert.Equal("2024 - 2025", Ui.Get<TextBox>(f, "txtYear08_P1").Text);
                Assert.Equal(Full(s), Ui.Get<TextBox>(f, "txtADNAME08_P1").Text);
            });
            object r = l.Cast<object>().First(o => Field(o, "sAENAME") == "الرياضيات");
            // This year's mark is 16 and last year's mark, in the _P1 fields, is 11, each with its
            // words.
            Assert.Equal("16|ستة عشر|11|أحد عشر", string.Join("|", Field(r, "sAGS12A"), Field(r, "sAGS12A_Tifkit"), Field(r, "sAGS12A_P1"), Field(r, "sAGS12A_Tifkit_P1")));
            Assert.Equal("المعدل العام", Field(l[l.Count - 1], "sAENAME"));
        }

        [Fact]
        public void FormNo2_TheListNumberAndTheFeeInWords()
        {
            string s = Student("F", "ADRECV", "1250000");
            // no screen of this year writes the number on the official list
            Sql("UPDATE CSADPT SET ADBNUM='17' WHERE ADBANB=@B AND ADNAME=@N", "@B", cls_Static.sBANUMB, "@N", s);
            Dictionary<string, string> p = Print("butNamouzaj200", "bVis_Ifa_Namouzaj2", s);
            Assert.Equal(Full(s), p["txtStudName09"]);
            Assert.Equal("17", p["txtBoardNumb09"]);
            // The fee comes from the receipt amount 1250000 entered with Student.
            Assert.Equal("مليون ومئتان وخمسون ألفاً ليرة لبنانية", p["txtFakatt09"]);
            Assert.Equal("رقمها في سجل القيد في المدرسة ", p["lblHisNumb09"]);
        }

        [Fact]
        public void Army_TheFeeInFiguresAndWords_AndTheYearBefore()
        {
            string s = Student("M", "ADRECV", "1250000", "ADMONM", "ليلى");
            LastYear(s, "12");
            Dictionary<string, string> p = Print("butArmy_G", "bVis_Ifa_Army_G", s);
            Assert.Equal(Full(s), p["txtStudName10"]);
            Assert.Equal("كريم", p["txtSonOf10"]);
            Assert.Equal("ليلى", p["txtADMONM10"]);
            Assert.Equal("طرابلس 15/03/2012", p["txtADBDAT10"]);
            Assert.Equal("الثالثة", p["txtMarhala10"]);
            Assert.Equal("1,250,000", p["txtBilArkam10"]);
            Assert.Equal("مليون ومئتان وخمسون ألفاً", p["txtBilArkam_Tiff10"]);
            Assert.Equal("أفيد على مسؤوليتي ان التلميذ (1)", p["lblStudName10"]);
            // The year before comes from LastYear, which stored the student in grade 06 of
            // 2024-2025.
            Assert.Equal("2024-2025|الثانية", p["txtSchoolYear10_02"] + "|" + p["txtMarhala10_02"]);
            Assert.Equal("2025-2026", p["combSchoolYear10"]);
        }

        [Fact]
        public void Army_ForASecondaryPupil_TheSecondaryStage()
        {
            string s = Student("M");
            Dictionary<string, string> p = Print("butArmy_G", "bVis_Ifa_Army_G", s, out IList l, f =>
            {
                // the pupil picked is moved to the first secondary year, and the certificate filled again
                Sql("UPDATE CSADPT SET ADAANB='SB' WHERE ADBANB=@B AND ADNAME=@N", "@B", cls_Static.sBANUMB, "@N", s);
                Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc00");
                Ui.Click(f, "butArmy_G");
            });
            Assert.Equal("الثانوية", p["txtMarhala10"]);
        }

        [Fact]
        public void Gendarmerie_AnnexZ_ForABoy()
        {
            string s = Student("M");
            Dictionary<string, string> p = Print("butPolice_Z", "bVis_Ifa_Police_Z", s);
            Assert.Equal(Full(s), p["txtStudName11"]);
            Assert.Equal("كريم", p["txtSonOf11"]);
            Assert.Equal(cls_Static.sSchool_Name, p["txtSchoolName11"]);
            Assert.Equal("انهى دراسته للعام الدراسي:", p["lblAANAMA11"]);
            Assert.Equal("2025-2026", p["combSchoolYear11"]);
        }

        [Fact]
        public void Annex4_ListsTheChildrenOfOneFather()
        {
            string a = Student("M", "ADFATH", "مروان"), b = Student("F", "ADFATH", "مروان", "ADBDAT", "20140102");
            IList l;
            Dictionary<string, string> p = Print("butMoulhak04", "bVis_Ifa_Moulhak04", a, out l, f =>
            {
                // The second child is added to the same list by picking her and clicking the
                // certificate again before printing.
                Pick(f, b);
                Ui.Click(f, "butMoulhak04");
            });
            Assert.Equal("مروان " + LAST, p["txtADFATH_Moulhak04"]);
            // Children are numbered in the order added; each row is joined as number, full name,
            // birth date and gender.
            Assert.Equal(new[] { "1|" + a + " مروان " + LAST + "|15/03/2012|M", "2|" + b + " مروان " + LAST + "|02/01/2014|F" },
                l.Cast<object>().Select(r => string.Join("|", new[] { "F00", "F01", "F02", "F06" }.Select(n => Field(r, n)))).ToArray());
        }

        [Fact]
        public void Cooperative_TheStudentAsParameters()
        {
            string s = Student("F"), o = Student("M");
            IList l;
            // the tab keeps the student it was filled for when another is chosen before printing
            Dictionary<string, string> p = Print("butTa3awouniya", "bVis_Ifa_Ta3awouniya", s, out l, f =>
            {
                // Picking another student after the tab was filled must not change it: the tab is
                // shown again and printed with the first student's details.
                Pick(f, o);
                Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc_Ta3awouniya");
                // For a girl, the radio buttons are expected to read in the feminine.
                Assert.Equal("تتابع|أنهت", Ui.Get<RadioButton>(f, "rbContinue").Text + "|" + Ui.Get<RadioButton>(f, "rdFinish").Text);
            });
            Assert.Equal(Full(s), p["psStudName"]);
            Assert.Equal("F|طرابلس|15/03/2012", p["psADGEND"] + "|" + p["psADBPLA"] + "|" + p["psADBDAT"]);
            Assert.Contains("سابع", p["psAANAMA"]);
        }

        [Fact]
        public void RegistrationAndFollowUp_WithTheCycleOfTheGrade()
        {
            string s = Student("M");
            Dictionary<string, string> p = Print("butTasjil_Moutaba3a", "bVis_Ifa_Tasjil_Moutaba3a", s);
            Assert.Equal(Full(s), p["txtStudName14"]);
            Assert.Equal("الثالثة", p["txtABNAME14"]);
            Assert.Equal("قد تسجل في المدرسة المذكورة في الصف", p["lblAANAMA14"]);
            Assert.Equal("15/03/2012", p["txtADBDAT14"]);
        }

        // ---- the rules the certificates rest on

        [Fact]
        public void GradeAndSection_ListTheirStudents_AndTheSearchBoxesNarrowTheList()
        {
            string a = Student("M", "ADFATH", "نبيل"), b = Student("M", "ADFATH", "وسيم");
            Ui.Run(() =>
            {
                frmIfadat f = Open(null);
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = GRADE; Ui.Pump();
                Ui.Get<ComboBox>(f, "combABNUMBs00").SelectedValue = SECTION; Ui.Pump();
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                Func<string[]> names = () => dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
                Assert.Contains(a, names()); Assert.Contains(b, names());
                // Every listed student must be stored in SECTION, checked by name against CSADPT.
                Assert.True(names().All(n => Convert.ToString(Sql("SELECT ADABNB FROM CSADPT WHERE ADBANB=@B AND ADNAME=@N", "@B", cls_Static.sBANUMB, "@N", n)) == SECTION));
                // Part of one father's name keeps that student and drops the other, and the count
                // label must then match the rows left.
                Ui.Get<Control>(f, "SBoxExADFATH00").Text = "وسي"; Ui.Pump();
                Assert.Contains(b, names()); Assert.DoesNotContain(a, names());
                Assert.Equal(names().Length.ToString(), Ui.Get<Label>(f, "lblStudCnt").Text);
                Ui.CloseAll();
            });
        }

        [Fact]
        public void ACertificateTheSchoolDoesNotIssueIsHidden_AndPrintWaitsForAFilledTab()
        {
            string s = Student("M");
            bool b = cls_Static.bVis_Ifa_Certificate;
            cls_Static.bVis_Ifa_Certificate = false;
            try
            {
                Ui.Run(() =>
                {
                    frmIfadat f = Open(null);
                    Assert.False(Ui.Get<Button>(f, "butCertificate00").Visible);
                    // With the flag off, both the button and the certificate's tab are gone.
                    Assert.DoesNotContain(Ui.Get<TabPage>(f, "tbc02"), Ui.Get<TabControl>(f, "tbc").TabPages.Cast<TabPage>());
                    Button butPrint = Ui.Get<Button>(f, "butPrint00");
                    // Print stays disabled until a certificate tab has been filled. Switching to a
                    // tab that was not filled disables it again.
                    Assert.False(butPrint.Enabled);
                    Pick(f, s);
                    Ui.Click(f, "butYearEnd00");
                    Assert.True(butPrint.Enabled);
                    Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc03"); Ui.Pump();
                    Assert.False(butPrint.Enabled);
                    Ui.CloseAll();
                });
            }
            finally { cls_Static.bVis_Ifa_Certificate = b; }
        }

        [Fact]
        public void WithoutAStudentChosen_NoCertificateIsFilled()
        {
            Section();
            Ui.Run(() =>
            {
                frmIfadat f = Open(null);
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = GRADE; Ui.Pump();
                // A filter no student matches leaves nobody to choose, so clicking a certificate
                // must show the message, stay on the first tab and leave Print disabled.
                Ui.Get<Control>(f, "SBoxExADNAME00").Text = "لا أحد بهذا الاسم"; Ui.Pump();
                Ui.Messages.Clear();
                Ui.Click(f, "butYearEnd00");
                Assert.Contains("اختر التلميذ أولاً", Ui.Messages);
                Assert.Same(Ui.Get<TabPage>(f, "tbc00"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                Assert.False(Ui.Get<Button>(f, "butPrint00").Enabled);
                Ui.CloseAll();
            });
        }

        [Fact]
        public void AStudentWhoLeft_IsPointedOutWhenTheSchoolAsksForIt()
        {
            string s = Student("F", "ADQUIT", "Y", "ADQDAT", "20251010");
            Ui.Messages.Clear();
            // The first print, with the warning flag off, must raise no message. The second, with
            // it on, must point out that this girl left.
            Print("butContinueEdu00", null, s);
            Assert.Empty(Ui.Messages);
            cls_Static.bVis_Ifa_Warning = true;
            try { Print("butContinueEdu00", null, s); }
            finally { cls_Static.bVis_Ifa_Warning = false; }
            Assert.Contains("تنبيه: " + Full(s) + " قد غادرت المدرسة", Ui.Messages);
        }

        [Fact]
        public void TheDeansWordsFollowTheDeansGender()
        {
            string s = Student("M"), sGend = cls_Static.sSchool_Dean_Gender;
            // The dean's gender is switched to female for this print only and put back in finally.
            cls_Static.sSchool_Dean_Gender = "F";
            Dictionary<string, string> p;
            try { p = Print("butContinueEdu00", null, s); }
            finally { cls_Static.sSchool_Dean_Gender = sGend; }
            Assert.Equal("تفيد مديرة", p["lblDeanD03"]);
            Assert.Equal("F", p["psDean_Gend"]);
            Assert.Equal("المولود في", p["lblADBPLA03"]);
        }

        [Fact]
        public void WithoutAReceiptAmount_TheFeeIsTheYearsFee()
        {
            string s = Student("M"), sFee = cls_Static.sBAFEEE;
            // With no receipt amount for the student, the year's fee of 900000 is used, shown with
            // thousands separators and in words.
            cls_Static.sBAFEEE = "900000";
            Dictionary<string, string> p;
            try { p = Print("butArmy_G", "bVis_Ifa_Army_G", s); }
            finally { cls_Static.sBAFEEE = sFee; }
            Assert.Equal("900,000|تسعمئة ألف", p["txtBilArkam10"] + "|" + p["txtBilArkam_Tiff10"]);
        }

        [Fact]
        public void Annex4_RemovingAChildRenumbers_AndAnotherFatherStartsANewList()
        {
            string a = Student("M", "ADFATH", "سليم"), b = Student("F", "ADFATH", "سليم"), c = Student("M", "ADFATH", "جميل");
            bool bFlag = cls_Static.bVis_Ifa_Moulhak04;
            try
            {
                Ui.Run(() =>
                {
                    frmIfadat f = Open("bVis_Ifa_Moulhak04");
                    DataGridView dgv = Ui.Get<DataGridView>(f, "DGV_Moulhak04");
                    Func<string> rows = () => string.Join(";", dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
                    // Student a is added twice, but the list must hold it once, numbered 1 and 2
                    // with b.
                    foreach (string n in new[] { a, b, a }) { Pick(f, n); Ui.Click(f, "butMoulhak04"); }
                    Assert.Equal("1 " + a + " سليم " + LAST + ";2 " + b + " سليم " + LAST, rows());
                    // A right click two pixels inside row 0, column 1 selects that child before
                    // the Remove menu item is clicked, and the remaining child is renumbered 1.
                    System.Drawing.Rectangle rc = dgv.GetCellDisplayRectangle(1, 0, false);
                    Ui.Call(f, "DGV_Moulhak04_MouseDown", dgv, new MouseEventArgs(MouseButtons.Right, 1, rc.X + 2, rc.Y + 2, 0));
                    Ui.Get<ToolStripMenuItem>(f, "cMenu_Moulhak04_Remove").PerformClick();
                    Assert.Equal("1 " + b + " سليم " + LAST, rows());
                    // A child of another father replaces the list instead of being added to it.
                    Pick(f, c); Ui.Click(f, "butMoulhak04");
                    Assert.Equal("1 " + c + " جميل " + LAST, rows());
                    Ui.CloseAll();
                });
            }
            finally { cls_Static.bVis_Ifa_Moulhak04 = bFlag; }
        }
    }
}
