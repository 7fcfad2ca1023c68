/*
 * Keeps a tab strip in step with the MDI child forms, builds two class-by-class student statistics
 * reports, and exports one class's student list to a new Excel workbook. Each MDI child gets one
 * tab page, and the form and the page point at each other through their Tag properties, so closing
 * either one removes both. Both report builders first load every class/section pair for the
 * current cls_Static.sBANUMB into the shared DT00_ACNUMBs table. They then run count queries per
 * pair on one reused command and pass the resulting cls_StatGend list to a frmReport. The Excel
 * export reads the selected class's students, writes them in blocks of 16 rows, and puts a header
 * before and a footer after each block with a page break between blocks.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;



using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;


namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        #region << OPEN CHILD FORM >> ---------------------------------------------

        /// <summary>
        /// Runs whenever the active MDI child changes. With no active child the tab strip is
        /// hidden. Otherwise the child fills the client area and, on its first activation, gets its
        /// own tab page.
        /// </summary>
        private void mdiMain_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
            {
                tabForm.Visible = false;
            }
            else
            {
                this.ActiveMdiChild.Dock = DockStyle.Fill;

                // A null Tag marks a child that has no tab yet. This check makes each child get
                // exactly one page and one FormClosed subscription, however often it is
                // reactivated.
                if (this.ActiveMdiChild.Tag == null)
                {
                    //Add a tabPage to tabControl with child form caption
                    TabPage tp = new TabPage(this.ActiveMdiChild.Text);
                    // The two-way link matters: the page's Tag finds the form when a tab is
                    // selected, and the form's Tag finds the page when the form closes.
                    tp.Tag = this.ActiveMdiChild;
                    // Setting Parent is what adds the page to tabForm; the page is then selected
                    // so the strip shows the new child.
                    tp.Parent = tabForm;
                    this.ActiveMdiChild.Tag = tp;
                    tabForm.SelectedTab = tp;

                    // Subscribed only here, inside the first-activation branch, so the handler
                    // runs once per child.
                    this.ActiveMdiChild.FormClosed += new FormClosedEventHandler(ActiveMdiChild_FormClosed);
                }

                if (!tabForm.Visible) tabForm.Visible = true;
            }
        }
        /// <summary>
        /// Disposing the page stored in the closed form's Tag removes that form's tab. Together
        /// with the TabClosing handler this keeps tabs and open children one-to-one.
        /// </summary>
        void ActiveMdiChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            (((Form)sender).Tag as TabPage).Dispose();
        }
        /// <summary>
        /// Selecting a tab brings its linked form forward. The guard skips the case where no tab is
        /// selected or the page has no linked form.
        /// </summary>
        private void tabForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabForm.SelectedTab != null && tabForm.SelectedTab.Tag != null)
                (tabForm.SelectedTab.Tag as Form).Select();
        }
        /// <summary>
        /// Closes the form of the currently selected tab. The form's FormClosed handler then
        /// disposes the page.
        /// </summary>
        private void customTabControl1_TabClosing(object sender, TabControlCancelEventArgs e)
        {
            (tabForm.SelectedTab.Tag as Form).Close();
        }

        #endregion << OPEN CHILD FORM >>

        #region << STATISTICS GENDER >>
        private void butStatGend00_Click(object sender, EventArgs e)
        {
            print_GendCount();
        }

        /// <summary>
        /// Builds the gender/new-pupil statistics report. Each class/section row produces one
        /// cls_StatGend_H with five formatted counts, and the list is shown through frmReport. A
        /// wait form and wait cursor stay up until the data is gathered.
        /// </summary>
        private void print_GendCount()
        {
            fWait = new frmWait();
            fWait.Show();
            this.Cursor = Cursors.WaitCursor;

            // Four slots: school name and year are filled now, and the two image paths are added
            // after the database work.
            ReportParameter[] RptParm = new ReportParameter[4];
            RptParm[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptParm[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);

            // One connection and one command serve the class list query and all count queries.
            // Both are disposed after the loop.
            SqlConnection Conn = new SqlConnection(cls_Static.sConStr); Conn.Open();
            SqlCommand Comm = Conn.CreateCommand();

            // Concatenating with "" turns a null sBANUMB into an empty string, so the parameter
            // always has a string value.
            Comm.Parameters.AddWithValue("@BANB", "" + cls_Static.sBANUMB);
            // DISTINCT returns each class/section pair once. Ordering by AAPRIO and then ACABNB
            // fixes the row order of the report.
            string CommandText = "SELECT DISTINCT ACAANB,ACABNB,RTRIM(AANAMA) AS F01,RTRIM(ABNAME) AS F02,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANB" +
                " ORDER BY AAPRIO,ACABNB";
            Comm.CommandText = CommandText;

            SqlDataAdapter DA = new SqlDataAdapter(Comm);

            // Clearing first keeps rows from an earlier run out of the shared table, because Fill
            // appends.
            DT00_ACNUMBs.Rows.Clear();
            DA.Fill(DT00_ACNUMBs);
            DA.Dispose();

            SqlDataReader DtaR = null;

            cls_StatGend List_Data = new cls_StatGend();
            cls_StatGend_H H;

            string SQ, ACAANB, ACABNB, SValue;
            int iStudCount, iMaleCount, iNewCount;

            // One report row per class/section pair. A pair with no matching students still gets a
            // row, with empty count text.
            for (int i = 0; i < DT00_ACNUMBs.Rows.Count; i++)
            {
                H = new cls_StatGend_H();

                ACAANB = DT00_ACNUMBs.Rows[i]["ACAANB"].ToString();
                ACABNB = DT00_ACNUMBs.Rows[i]["ACABNB"].ToString();
                H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString();
                H.sGrpName = DT00_ACNUMBs.Rows[i]["F02"].ToString();

                // The parameter set is rebuilt for each pair so that @AANB and @ABNB carry this
                // pair's values. All three count queries below reuse it.
                Comm.Parameters.Clear();
                Comm.Parameters.AddWithValue("@BANB", "" + cls_Static.sBANUMB);
                Comm.Parameters.AddWithValue("@AANB", ACAANB);
                Comm.Parameters.AddWithValue("@ABNB", ACABNB);

                // Chooses the stage labels from the class code. Codes NUR and KG1 to KG3 give one
                // stage, 01 to 05 another and 06 to 09 a third. Any other code, including an empty
                // one, falls to the last stage.
                switch (ACAANB)
                {
                    case "NUR": case "KG1": case "KG2": case "KG3":
                        H.sRing = "Pre-School"; H.sPeriod = "المرحلة Pre-School فرنسي";
                        break;
                    case "01": case "02": case "03": case "04": case "05":
                        H.sRing = "الابتدائية"; H.sPeriod = "المرحلة الابتدائية فرنسي";
                        break;
                    case "06": case "07": case "08": case "09":
                        H.sRing = "التكميلية"; H.sPeriod = "المرحلة التكميلية فرنسي";
                        break;
                    default:
                        H.sRing = "الثانوية"; H.sPeriod = "المرحلة الثانوية فرنسي";
                        break;
                }

                #region << PUPILS COUNT >> كم عدد الطلاب

                // Every count query excludes rows whose ADQUIT is 'Y'.
                SQ = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANB" +
                    " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADQUIT<>'Y'";
                Comm.CommandText = SQ;
                // Each reader is closed before the next ExecuteReader on the same command and
                // connection. A still-open reader would make the next call fail.
                DtaR = Comm.ExecuteReader();
                if (DtaR.Read())
                    SValue = DtaR.GetValue(0).ToString();
                else
                    SValue = "";
                DtaR.Close();
                iStudCount = cls_Static.iValue(SValue);
                #endregion

                #region << FEMALE COUNT >> البنات

                // Counts ADGEND='F' rows. The result is kept in iMaleCount and is written to
                // sFemaleCount below.
                SQ = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANB" +
                    " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADGEND='F' AND ADQUIT<>'Y'";
                Comm.CommandText = SQ;
                DtaR = Comm.ExecuteReader();
                if (DtaR.Read())
                    SValue = DtaR.GetValue(0).ToString();
                else
                    SValue = "";
                DtaR.Close();
                iMaleCount = cls_Static.iValue(SValue);
                #endregion

                #region << NEW STUDENT COUNT >> ناجح داخلي جديد

                SQ = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANB" +
                    " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADNEWB='Y' AND ADQUIT<>'Y'";
                Comm.CommandText = SQ;
                DtaR = Comm.ExecuteReader();
                if (DtaR.Read())
                    SValue = DtaR.GetValue(0).ToString();
                else
                    SValue = "";
                DtaR.Close();
                iNewCount = cls_Static.iValue(SValue);
                #endregion

                // Derived counts. For 30 pupils with 12 'F' rows and 5 new ones: sMaleCount "18",
                // sFemaleCount "12", sStudCount "30", sNewCount "5", sOldCount "25". The "#,###"
                // format writes 1234 as "1,234" and writes zero as an empty string.
                H.sMaleCount = (iStudCount - iMaleCount).ToString("#,###");
                H.sFemaleCount = iMaleCount.ToString("#,###");
                H.sStudCount = iStudCount.ToString("#,###");
                H.sNewCount = iNewCount.ToString("#,###");
                H.sOldCount = (iStudCount - iNewCount).ToString("#,###");

                List_Data.Add(H);
            }

            // DtaR stays null only when DT00_ACNUMBs came back empty and no count query ran.
            if (DtaR != null) DtaR.Dispose();
            Comm.Dispose();
            Conn.Dispose();

            // The image paths are built from Directory.GetCurrentDirectory(), not from the
            // executable's folder. A changed working directory points the report at another images
            // folder.
            RptParm[2] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            RptParm[3] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp"));
            // The report gets List_Data and all four parameters. The wait form is disposed and the
            // cursor reset before the report form is shown.
            frmReport frm = new frmReport("DataSet1", "", "BelvaVia.rptStatisticGend.rdlc", List_Data, null, RptParm, false);
            frm.Text = "طبع إحصاءات الجنس";
            fWait.Dispose();
            this.Cursor = Cursors.Default;
            frm.Show();
        }
        #endregion

        #region << STATISTICS NATIONAL >>
        private void butNations00_Click(object sender, EventArgs e)
        {
            print_NationsCount();
        }

        /// <summary>
        /// Builds the nationality report on the same class list as print_NationsCount. Per
        /// class/section it adds one row for the ADNLEB&lt;&gt;'Y' pupils, then one row per
        /// distinct trimmed ADNATI among the ADNLEB='Y' pupils.
        /// </summary>
        private void print_NationsCount()
        {
            fWait = new frmWait();
            fWait.Show();
            this.Cursor = Cursors.WaitCursor;

            ReportParameter[] RptParm = new ReportParameter[4];
            RptParm[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptParm[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);

            SqlConnection Conn = new SqlConnection(cls_Static.sConStr); Conn.Open();
            SqlCommand Comm = Conn.CreateCommand();

            Comm.Parameters.AddWithValue("@BANB", "" + cls_Static.sBANUMB);
            string CommandText = "SELECT DISTINCT ACAANB,ACABNB,RTRIM(AANAMA) AS F01,RTRIM(ABNAME) AS F02,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANB" +
                " ORDER BY AAPRIO,ACABNB";
            Comm.CommandText = CommandText;

            SqlDataAdapter DA = new SqlDataAdapter(Comm);

            DT00_ACNUMBs.Rows.Clear();
            DA.Fill(DT00_ACNUMBs);
            DA.Dispose();

            SqlDataReader DtaR = null;

            cls_StatGend List_Data = new cls_StatGend();
            cls_StatGend_H H;

            string SQ, ACAANB, ACABNB, SValue;
            int iStudCount;

            for (int i = 0; i < DT00_ACNUMBs.Rows.Count; i++)
            {
                H = new cls_StatGend_H();

                ACAANB = DT00_ACNUMBs.Rows[i]["ACAANB"].ToString();
                ACABNB = DT00_ACNUMBs.Rows[i]["ACABNB"].ToString();
                // Class and section names are joined into one label with a fixed Arabic word
                // between them.
                H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString() + " شعبة " + DT00_ACNUMBs.Rows[i]["F02"].ToString();

                Comm.Parameters.Clear();
                Comm.Parameters.AddWithValue("@BANB", "" + cls_Static.sBANUMB);
                Comm.Parameters.AddWithValue("@AANB", ACAANB);
                Comm.Parameters.AddWithValue("@ABNB", ACABNB);

                switch (ACAANB)
                {
                    case "NUR": case "KG1": case "KG2": case "KG3":
                        H.sRing = "Pre-School"; H.sPeriod = "المرحلة Pre-School فرنسي";
                        break;
                    case "01": case "02": case "03": case "04": case "05":
                        H.sRing = "الابتدائية"; H.sPeriod = "المرحلة الابتدائية فرنسي";
                        break;
                    case "06": case "07": case "08": case "09":
                        H.sRing = "التكميلية"; H.sPeriod = "المرحلة التكميلية فرنسي";
                        break;
                    default:
                        H.sRing = "الثانوية"; H.sPeriod = "المرحلة الثانوية فرنسي";
                        break;
                }

                #region << PUPILS NATIONAL LEBA >> كم عدد الطلاب اللبنانيين

                // First row of each pair: it counts non-ADQUIT pupils whose ADNLEB is not 'Y' and
                // labels them with a fixed nationality string. This row is added even when the
                // count is 0.
                SQ = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANB" +
                    " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADNLEB<>'Y' AND ADQUIT<>'Y'";
                Comm.CommandText = SQ;
                DtaR = Comm.ExecuteReader();
                if (DtaR.Read())
                    SValue = DtaR.GetValue(0).ToString();
                else
                    SValue = "";
                DtaR.Close();
                iStudCount = cls_Static.iValue(SValue);
                H.sNation = "لبناني";
                // Counts here use plain ToString(), so zero prints as "0", unlike the "#,###"
                // format in the gender report.
                H.sStudCount = iStudCount.ToString();
                List_Data.Add(H);
                #endregion

                #region << PUPILS NON-NATIONAL >> لغير اللبنانيين

                // Groups ADNLEB='Y' pupils by trimmed ADNATI. Values that differ only in trailing
                // spaces fall into the same group, and each group becomes its own report row.
                SQ = "SELECT RTRIM(ADNATI) AS F00,COUNT(RTRIM(ADNATI)) AS F01 FROM CSADPT WHERE ADBANB=@BANB" +
                    " AND ADAANB=@AANB AND ADABNB=@ABNB AND ADNLEB='Y' AND ADQUIT<>'Y' GROUP BY RTRIM(ADNATI)";
                Comm.CommandText = SQ;
                DtaR = Comm.ExecuteReader();
                while (DtaR.Read())
                {
                    // A fresh H is needed for each group because the list keeps references.
                    // Reusing one object would leave every row holding the last values. These rows
                    // set sRing but not sPeriod.
                    H = new cls_StatGend_H();
                    H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString() + " شعبة " + DT00_ACNUMBs.Rows[i]["F02"].ToString();
                    switch (ACAANB)
                    {
                        case "NUR": case "KG1": case "KG2": case "KG3":
                            H.sRing = "Pre-School"; 
                            break;
                        case "01": case "02": case "03": case "04": case "05":
                            H.sRing = "الابتدائية"; 
                            break;
                        case "06": case "07": case "08": case "09":
                            H.sRing = "التكميلية"; 
                            break;
                        default:
                            H.sRing = "الثانوية";
                            break;
                    }

                    // Columns are read by alias through GetOrdinal, so the result depends on the
                    // F00/F01 names in the query, not on column order.
                    SValue = DtaR.GetValue(DtaR.GetOrdinal("F00")).ToString();
                    H.sNation = SValue;

                    SValue = DtaR.GetValue(DtaR.GetOrdinal("F01")).ToString();
                    iStudCount = cls_Static.iValue(SValue);
                    H.sStudCount = iStudCount.ToString();
                    List_Data.Add(H);
                }
                // Closed inside the loop so the next pair's count query can open a new reader on
                // this connection.
                DtaR.Close();
                #endregion
            }
            if (DtaR != null) DtaR.Dispose();
            Comm.Dispose();
            Conn.Dispose();

            RptParm[2] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            RptParm[3] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp"));
            frmReport frm = new frmReport("DataSet1", "", "BelvaVia.rptNational.rdlc", List_Data, null, RptParm, false);
            frm.Text = "أحصاءات حسب الجنسية الأولى";
            fWait.Dispose();
            this.Cursor = Cursors.Default;
            frm.Show();
        }
        #endregion

        #region << LIST LAWAYEH TARSHIH >> كشف لوائح الترشيح

        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            Extract_LawayehTarshih_04();
        }
        /// <summary>
        /// Exports the candidate list for the class picked in combAANUMBs_LawayehTarshih to a
        /// visible Excel workbook. It loads that class's students with optional name filters,
        /// writes 16 students per printed block with header and footer rows, and shows a message
        /// instead when no rows match.
        /// </summary>
        private void Extract_LawayehTarshih_04()
        {
            string SMarkaz, SChoice;

            // Maps cls_Static.iSN to the two label strings passed to every header. Any unlisted
            // value leaves both labels empty.
            switch (cls_Static.iSN)
            { 
                case 2010: SMarkaz = "الشمال"; SChoice = "طرابلس"; break;
                case 2060: SMarkaz = "الشمال"; SChoice = "طرابلس"; break;
                case 2070: SMarkaz = "الشمال"; SChoice = "طرابلس"; break;
                case 2080: SMarkaz = "الشمال"; SChoice = "طرابلس"; break;
                case 2120: SMarkaz = "الشمال"; SChoice = "الكورة"; break;
                case 2150: SMarkaz = "جبل لبنان"; SChoice = "المتن"; break;
                case 2170: SMarkaz = "جبل لبنان"; SChoice = "المتن"; break;
                case 2210: SMarkaz = "الشمال"; SChoice = "زغرتا"; break;
                case 2230: SMarkaz = "الشمال"; SChoice = "البترون"; break;
                case 2240: SMarkaz = "جبل لبنان"; SChoice = "المتن"; break;
                default: SMarkaz = SChoice = ""; break;
            }

            string ADNLEB, ADNATI, ADMOUB;

            SqlConnection SourceConn = new SqlConnection(cls_Static.sConStr); SourceConn.Open();
            SqlCommand SourceCommand = SourceConn.CreateCommand();
            SqlDataAdapter SourceDataAdapter = null;

            System.Data.DataTable DataTable_Source = new System.Data.DataTable();

            #region << SPECIFIED سنة وشعبة طالب محدد >>
            string SW; 
            // SW becomes the class code bound to @AANB. It is empty when nothing is selected or
            // when SelectedValue is still a DataRowView object, which is the case when the combo
            // has no value member applied yet.
            if (combAANUMBs_LawayehTarshih.SelectedValue == null)
            {
                SW = "";
            }
            else
            {
                if (combAANUMBs_LawayehTarshih.SelectedValue.ToString() == "System.Data.DataRowView")
                    SW = "";
                else
                    SW = combAANUMBs_LawayehTarshih.SelectedValue.ToString().Trim();
            }

            string SQ, SNb, SN;
            // SNb is the selected item's display text and becomes the worksheet name. The same two
            // checks leave it empty.
            if (combAANUMBs_LawayehTarshih.SelectedValue == null)
            {
                SNb = "";
            }
            else
            {
                if (combAANUMBs_LawayehTarshih.SelectedValue.ToString() == "System.Data.DataRowView")
                    SNb = "";
                else
                    SNb = combAANUMBs_LawayehTarshih.SelectedItem.Text;
            }
            #endregion

            string Ins_All, Ins_Father = "", Ins_Name = "";
            // iSA picks the filter layout. 0 adds no name filter. -1 and every other value add the
            // same two conditions built from sCriteria_Value, and differ only in the order the two
            // conditions appear in the WHERE text.
            switch (cls_Static.iSA)
            {
                case 0://تتضمن الكل
                    Ins_All = "ADBANB=@BANB" +
                                   " AND ADAANB=@AANB" +
                                  " AND ADQUIT<>'Y' ";
                    break;

                case -1://تتضمن تحت الاسم الأخير

                    // An empty criteria string adds no name condition. A null string is not caught
                    // here, but @Crit is still bound as an empty string further down.
                    if (cls_Static.sCriteria_Value == "")
                    {
                        Ins_Father = Ins_Name = "";
                    }
                    else
                    {//تتضمن تحت الاسم الأخير إضافة شرط تحت الاسم الأول
                        // iCriteria_Numb 0 matches names starting with @Crit. 1 and -1 test
                        // membership (IN / NOT IN) in the set that dbo.split returns. Any other
                        // value leaves both conditions empty.
                        switch (cls_Static.iCriteria_Numb)
                        {
                            case 0:
                                Ins_Father = " AND (RTRIM(ADLAST) LIKE @Crit+'%') ";
                                Ins_Name = " AND (RTRIM(ADFATH) LIKE @Crit+'%') ";
                                break;
                            case 1:
                                // The text given to dbo.split drops the first character of @Crit
                                // and wraps the rest in N'...' through QUOTENAME. For "=A,B" the
                                // argument is N'A,B', with ',' as the second argument.
                                Ins_Father = " AND (RTRIM(ADLAST) IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                Ins_Name = " AND (RTRIM(ADFATH) IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                break;
                            case -1:
                                Ins_Father = " AND (RTRIM(ADLAST) NOT IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                Ins_Name = " AND (RTRIM(ADFATH) NOT IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                break;
                        }
                    }

                    // Both conditions are joined with AND, so a row must match the criteria on
                    // ADLAST and on ADFATH.
                    Ins_All = "ADBANB=@BANB" +
                                   " AND ADAANB=@AANB" +
                                  " AND ADQUIT<>'Y' " + Ins_Father + Ins_Name;
                    break;

                default://تتضمن تحت الاسم الأول

                    if (cls_Static.sCriteria_Value == "")
                    {
                        Ins_Father = Ins_Name = "";
                    }
                    else
                    {//تتضمن تحت الاسم الأول إضافة شرط تحت الاسم الأخير
                        switch (cls_Static.iCriteria_Numb)
                        {
                            case 0:
                                Ins_Father = " AND (RTRIM(ADLAST) LIKE @Crit+'%') ";
                                Ins_Name = " AND (RTRIM(ADFATH) LIKE @Crit+'%') ";
                                break;
                            case 1:
                                Ins_Father = " AND (RTRIM(ADLAST) IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                Ins_Name = " AND (RTRIM(ADFATH) IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                break;
                            case -1:
                                Ins_Father = " AND (RTRIM(ADLAST) NOT IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                Ins_Name = " AND (RTRIM(ADFATH) NOT IN (SELECT AFITEM FROM dbo.split('N'+QUOTENAME(SUBSTRING(@Crit,2,LEN(@Crit)),CHAR(39)),',')) ) ";
                                break;
                        }
                    }

                    Ins_All = "ADBANB=@BANB" +
                          " AND ADAANB=@AANB" +
                         " AND ADQUIT<>'Y' " + Ins_Name + Ins_Father;
                    break;
            }

            // Only the filter text is concatenated into the SQL. Every value arrives through a
            // parameter. Rows are sorted by the trimmed name parts, so the sheet lists students
            // alphabetically.
            SQ = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADIDNB,ADMONM,ADCELU,ADQUIT,ADNLEB,ADNATI,ADEMAI,ADMOUB FROM CSADPT WHERE " + Ins_All +
                " ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";

            SourceCommand.Parameters.AddWithValue("@BANB", "" + cls_Static.sBANUMB);
            SourceCommand.Parameters.AddWithValue("@AANB", SW);
            // The ?? turns a null criteria into "", and Trim removes surrounding spaces before the
            // filters use the value.
            SourceCommand.Parameters.AddWithValue("@Crit", (cls_Static.sCriteria_Value ?? "").Trim());

            SourceCommand.CommandText = SQ;
            if (SourceDataAdapter == null)
                SourceDataAdapter = new SqlDataAdapter(SourceCommand);
            else
                SourceDataAdapter.SelectCommand = SourceCommand;
            DataTable_Source.Rows.Clear();
            SourceDataAdapter.Fill(DataTable_Source);

            // An empty result releases the database objects and shows a message, and no Excel
            // instance is started.
            if (DataTable_Source.Rows.Count == 0)
            {
                SourceDataAdapter.Dispose(); SourceCommand.Dispose(); SourceConn.Dispose();
                MessageBox.Show("الصف ليس موجود");
            }
            else
            {
                // Excel is made visible at once and is left open for the user. This method never
                // saves or closes the workbook.
                Excel.Application rXL_App = new Excel.ApplicationClass(); rXL_App.Visible = true;
                Excel.Workbook rXL_Wbk = rXL_App.Workbooks.Add(Type.Missing);
                Excel.Worksheet rXL_Wst = (Excel.Worksheet)rXL_Wbk.Sheets.Add();
                // The sheet takes the class name shown in the combo box.
                rXL_Wst.Name = SNb;
                rXL_Wst.Select(Type.Missing);

                // Right-to-left sheet with landscape A4 and narrow margins. The margins are given
                // in inches and converted to points by Excel.
                rXL_Wst.DisplayRightToLeft = true;

                rXL_Wst.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                rXL_Wst.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
                rXL_Wst.PageSetup.TopMargin = rXL_Wbk.Application.InchesToPoints(0.15);
                rXL_Wst.PageSetup.BottomMargin = rXL_Wbk.Application.InchesToPoints(0.15);
                rXL_Wst.PageSetup.LeftMargin = rXL_Wbk.Application.InchesToPoints(0.11);
                rXL_Wst.PageSetup.RightMargin = rXL_Wbk.Application.InchesToPoints(0.11);
                rXL_Wst.PageSetup.HeaderMargin = rXL_Wbk.Application.InchesToPoints(0.11);

                Range rXL_Item; int iRow, iRowMax, iCount; string SV;

                //column width
                rXL_Item = rXL_Wst.Cells[1, 1]; rXL_Item.ColumnWidth = 4.43;//1-الرقم التسلسلي
                // Fixed widths for all 19 columns that the header, data and footer rows use.
                rXL_Item = rXL_Wst.Cells[1, 2]; rXL_Item.ColumnWidth = 3.86;//-2الرقم الفكان
                rXL_Item = rXL_Wst.Cells[1, 3]; rXL_Item.ColumnWidth = 6;//3-سنة الدخول إلى المدرسة
                rXL_Item = rXL_Wst.Cells[1, 4]; rXL_Item.ColumnWidth = 17.29;//4-اسم الطالب
                rXL_Item = rXL_Wst.Cells[1, 5]; rXL_Item.ColumnWidth = 2.29;
                rXL_Item = rXL_Wst.Cells[1, 6]; rXL_Item.ColumnWidth = 5.14;//6-سنة الإنتساب
                rXL_Item = rXL_Wst.Cells[1, 7]; rXL_Item.ColumnWidth = 4.29;//7-تسميتها
                rXL_Item = rXL_Wst.Cells[1, 8]; rXL_Item.ColumnWidth = 2.29;//8-رقم الطالب
                rXL_Item = rXL_Wst.Cells[1, 9]; rXL_Item.ColumnWidth = 19.86;//9-الإسم الثلاثي
                rXL_Item = rXL_Wst.Cells[1, 10]; rXL_Item.ColumnWidth = 7.71;//10-مكان الولادة
                rXL_Item = rXL_Wst.Cells[1, 11]; rXL_Item.ColumnWidth = 4.29;//11-سنة الولادة
                rXL_Item = rXL_Wst.Cells[1, 12]; rXL_Item.ColumnWidth = 1.71;
                rXL_Item = rXL_Wst.Cells[1, 13]; rXL_Item.ColumnWidth = 1.71;
                rXL_Item = rXL_Wst.Cells[1, 14]; rXL_Item.ColumnWidth = 5.71;//14-الرقم المدنين
                rXL_Item = rXL_Wst.Cells[1, 15]; rXL_Item.ColumnWidth = 1.71;
                rXL_Item = rXL_Wst.Cells[1, 16]; rXL_Item.ColumnWidth = 11.14;//16-اسم الأم
                rXL_Item = rXL_Wst.Cells[1, 17]; rXL_Item.ColumnWidth = 2;
                rXL_Item = rXL_Wst.Cells[1, 18]; rXL_Item.ColumnWidth = 9;//18-هاتف
                rXL_Item = rXL_Wst.Cells[1, 19]; rXL_Item.ColumnWidth = 19.14;//19-البريد الإلكتروني

                // iRow is the last written sheet row, iRowMax is the row where the current block's
                // header ended, and iCount is the number of students already in the block.
                iRow = iCount = iRowMax = 0;

                // SN is passed unchanged to each header.
                SN = cls_Static.sSchool_MarkazTarbawiNumb;

                // Blocks start at i = 0, 16, 32 and so on. For 35 students this gives blocks of
                // 16, 16 and 3 rows, each with its own header and footer.
                for (int i = 0; i < DataTable_Source.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        iRow++;
                        Extract_LawayehTarshih_04_Header(rXL_Wst, ref iRow, SW, SMarkaz, SChoice, SN, true);
                        iRowMax = iRow; iCount = 0;
                    }
                    else if (i % 16 == 0)
                    {
                        // Every block after the first closes the previous one with a footer and
                        // adds a horizontal page break on the row after it, so each block prints
                        // on its own page. The header is then written with false as its last
                        // argument, where the first block passed true.
                        Extract_LawayehTarshih_04_Footer(rXL_Wst, iRowMax, ref iRow, iCount);
                        rXL_Item = rXL_Wst.Cells[iRow + 1, 1];
                        rXL_Wst.HPageBreaks.Add(rXL_Item);

                        iRow++;
                        Extract_LawayehTarshih_04_Header(rXL_Wst, ref iRow, SW, SMarkaz, SChoice, SN, false);
                        iRowMax = iRow; iCount = 0;
                    }
                    else iRow++;

                    // Rows after the first in a block get a formula in columns 1 to 6 and 16. In
                    // R1C1 notation R[-iCount]C points iCount rows up in the same column, which is
                    // the block's first data row. For iCount 3 the text is "=R[-3]C".
                    if (iCount > 0)
                    {
                        //الرقم التسلسلي
                        rXL_Item = rXL_Wst.Cells[iRow, 1];
                        // Selecting the cell activates the sheet area but does not change what is
                        // written.
                        rXL_Item.Select();
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";

                        //الرقم الفكان
                        rXL_Item = rXL_Wst.Cells[iRow, 2];
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";

                        //سنة الدخول إلى المدرسة
                        rXL_Item = rXL_Wst.Cells[iRow, 3];
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";

                        //اسم المدرسة
                        rXL_Item = rXL_Wst.Cells[iRow, 4];
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";

                        rXL_Item = rXL_Wst.Cells[iRow, 5];
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";

                        //اسم المدرسة-سنة الانتساب
                        rXL_Item = rXL_Wst.Cells[iRow, 6];
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";

                        // Column 16 gets the formula here, but it is written again with ADMONM a
                        // few lines further on.
                        rXL_Item = rXL_Wst.Cells[iRow, 16];
                        rXL_Item.Item[1, 1] = "=R[" + (-iCount).ToString() + "]C";
                    }

                    // The serial number restarts at 1 in every block because iCount resets with
                    // each header.
                    SV = (iCount + 1).ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 8];
                    rXL_Item.Item[1, 1] = SV;

                    SV = DataTable_Source.Rows[i]["F01"].ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 9];
                    rXL_Item.Item[1, 1] = SV;

                    SV = DataTable_Source.Rows[i]["ADBPLA"].ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 10];
                    rXL_Item.Item[1, 1] = SV;

                    SV = DataTable_Source.Rows[i]["ADBDAT"].ToString().Trim();
                    rXL_Item = rXL_Wst.Cells[iRow, 11];
                    // Only an eight-character yyyyMMdd value is written, shown as the year alone.
                    // Any other length, or eight characters that are not a valid date, leave
                    // the cell empty.
                    DateTime dtSV;
                    if (SV.Length == 8 && DateTime.TryParseExact(SV, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtSV))
                    {
                        // With "20150304" the cell holds that full date but displays 2015.
                        rXL_Item.NumberFormat = "yyyy";
                        rXL_Item.Item[1, 1] = dtSV;
                    }

                    // Columns 12 and 13 hold codes. ADNLEB other than 'Y' gives 1 and an empty
                    // column 13. With 'Y', an ADNATI exactly equal to one of the three Arabic
                    // spellings gives 2, and then column 13 is 1 when ADMOUB is 'Y' and 2
                    // otherwise. Any other ADNATI gives 3.
                    ADNLEB = DataTable_Source.Rows[i]["ADNLEB"].ToString();
                    ADNATI = DataTable_Source.Rows[i]["ADNATI"].ToString();
                    ADMOUB = DataTable_Source.Rows[i]["ADMOUB"].ToString();
                    SV = "";
                    rXL_Item = rXL_Wst.Cells[iRow, 12];
                    if (ADNLEB != "Y")
                        rXL_Item.Item[1, 1] = "1";
                    else
                    {
                        // The values are not trimmed before this exact comparison, so an ADNATI
                        // with padding does not take this branch.
                        if (ADNATI == "سوري" || ADNATI == "سورية" || ADNATI == "سوريا")
                        {
                            rXL_Item.Item[1, 1] = "2";
                            if (ADMOUB == "Y")
                                SV = "1";
                            else
                                SV = "2";
                        }
                        else
                            rXL_Item.Item[1, 1] = "3";
                    }

                    rXL_Item = rXL_Wst.Cells[iRow, 13];
                    rXL_Item.Item[1, 1] = SV;

                    SV = DataTable_Source.Rows[i]["ADIDNB"].ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 14];
                    rXL_Item.Item[1, 1] = SV;

                    SV = DataTable_Source.Rows[i]["ADGEND"].ToString().Trim();
                    rXL_Item = rXL_Wst.Cells[iRow, 15];
                    // The trimmed value "F" gives 2. Anything else, empty included, gives 1.
                    if (SV == "F")
                        rXL_Item.Item[1, 1] = "2";
                    else
                        rXL_Item.Item[1, 1] = "1";

                    SV = DataTable_Source.Rows[i]["ADMONM"].ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 16];
                    rXL_Item.Item[1, 1] = SV;

                    // Column 17 is always 1.
                    rXL_Item = rXL_Wst.Cells[iRow, 17];
                    rXL_Item.Item[1, 1] = "1";

                    SV = DataTable_Source.Rows[i]["ADCELU"].ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 18];
                    rXL_Item.Item[1, 1] = SV;

                    SV = DataTable_Source.Rows[i]["ADEMAI"].ToString();
                    rXL_Item = rXL_Wst.Cells[iRow, 19];
                    rXL_Item.Item[1, 1] = SV;

                    // Counts the student just written so the next row's formulas and serial number
                    // use the new block position.
                    iCount++;
                }

                // The database objects are released once all rows are on the sheet. This is before
                // the last footer and the final selection.
                SourceDataAdapter.Dispose(); SourceCommand.Dispose(); SourceConn.Dispose();

                // Closes the last block, which the in-loop footer never handles because it runs
                // only when a new block starts.
                Extract_LawayehTarshih_04_Footer(rXL_Wst, iRowMax, ref iRow, iCount);

                // Leaves A1 selected so the workbook opens at the top of the sheet.
                rXL_Item = rXL_Wst.Cells[1, 1];
                rXL_Item.Select();
            }
        }
        #endregion << LIST LAWAYEH TARSHIH >>list
    }
}
