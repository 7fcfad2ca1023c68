/*
 * Builds a ribbon-driven MDI window for school reports. On load it queries the class tables for
 * the branch in cls_Static.sBANUMB, turns the rows into drop-down buttons, and fills a fixed
 * five-entry table of class parts. Child forms opened inside it are mirrored as tab pages: each
 * form and its page point at each other through their Tag properties, so activation, tab selection
 * and closing stay in step. One button writes the new, non-quit students straight into a visible
 * Excel workbook. Another counts students per class and group, splits the counts by ADGEND and
 * ADNEWB, and hands the rows to frmReport with four report parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;


namespace BelvaVia
    {
    public partial class frmReports_Rib_V2: Form
        {
        /// <summary>
        /// Created empty in the Load handler and refilled by print_GendCount on every click, so
        /// that method depends on Load having run first.
        /// </summary>
        DataTable DT00_ACNUMBs;
        /// <summary>
        /// Holds the rows for the codes 01 to 09 and SB, with columns including F00 (ranked label),
        /// F01 (code), F02 (name) and AAPRIO; it feeds comb_NamesResults_01_09_B.
        /// </summary>
        DataTable DT_AANUMBs_01_09_B;
        /// <summary>
        /// Same shape as the table above but for every code of the branch; it feeds combADGEND01.
        /// </summary>
        DataTable DT_AANUMBs02;
        /// <summary>
        /// Built in memory, not from the database: a blank first row, then one row per class part
        /// with F00 the name, F01 the code and F02 its 1-based position, so SG gets F02 = 2.
        /// </summary>
        DataTable DT_AANUMBs_LawayehTarshih;
        /// <summary>
        /// Scratch row reused while the table above is built in the Load handler.
        /// </summary>
        DataRow dr;
//----------------------------------------------------------------------
        public frmReports_Rib_V2()
            {
            InitializeComponent();
            // Stays hidden until an MDI child becomes active; from then on
            // frmReports_Rib_V2_MdiChildActivate shows and hides it.
            tabForm.Visible=false;
            }
//----------------------------------------------------------------------
        private void frmReports_Rib_V2_Load(object sender, EventArgs e)
            {
            // Paired by index with pClassPartName; the loop below runs to this array's upper
            // bound, so the names array must have at least as many entries.
            string [] pClassPart= {"SV","SG","LH","SE","09"};
            string [] pClassPartName= {"حياة","عامة","انسانيات","اقنصاد","متوسطة"};  
            string sQuery;
            string sClassPart;
            string sClassPartName;
            RibbonButton RibBut;
            DT00_ACNUMBs=new DataTable();       
//
            DT_AANUMBs_LawayehTarshih=new DataTable();       
            DT_AANUMBs_LawayehTarshih.Columns.Add("F00");
            DT_AANUMBs_LawayehTarshih.Columns.Add("F01");
            DT_AANUMBs_LawayehTarshih.Columns.Add("F02");
            // The all-blank row is added first, so it is row 0 and the class parts follow at rows
            // 1 to 5.
            dr=DT_AANUMBs_LawayehTarshih.NewRow(); dr["F00"]=" "; dr["F01"]=" "; dr["F02"]=" ";
                DT_AANUMBs_LawayehTarshih.Rows.Add(dr);
                for(int i=0; i<=pClassPart.GetUpperBound(0); i++)
                    {
                    sClassPart=pClassPart[i];
                    sClassPartName=pClassPartName[i];
//
                    dr=DT_AANUMBs_LawayehTarshih.NewRow(); dr["F00"]=pClassPartName[i]; dr["F01"]=pClassPart[i]; dr["F02"]=(i+1).ToString();
                    DT_AANUMBs_LawayehTarshih.Rows.Add(dr);

                    // Each class part also becomes a drop-down button whose Text is the display
                    // name and whose Value is the code.
                    RibBut=new RibbonButton();
                    RibBut.Text=pClassPartName[i];
                    RibBut.Value=pClassPart[i];
//
                    combAANUMBs_LawayehTarshih.DropDownItems.Add(RibBut);
                    }
//--------------------------------------------------------------------
            SqlConnection con01=new SqlConnection(cls_Static.sConStr);
            con01.Open()  ;
            SqlCommand cmd=con01.CreateCommand();
            cmd.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");
            SqlDataAdapter da=new SqlDataAdapter(cmd);
//--------------------------------------------------------------------
            sQuery="SELECT DISTINCT "
            +"' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) "
            +"AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,'' "
            +"FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
            +"WHERE ACBANB=@BANUMB AND ACAANB IN("
            +"'01','02','03','04','05','06','07','08','09','SB'"
            +") "
            +"ORDER BY AAPRIO";
            
            cmd.CommandText=sQuery;
            da.SelectCommand=cmd;
            DT_AANUMBs_01_09_B=new DataTable();
            // The connection is already open, so Fill leaves it open for the second query.
            da.Fill(DT_AANUMBs_01_09_B);
            // Each row becomes a button with the trimmed name as Text and the code as Value; a
            // null name gives empty text, because DBNull converts to an empty string.
            for(int i=0; i<DT_AANUMBs_01_09_B.Rows.Count; i++)
                {
                RibBut=new RibbonButton();
                RibBut.Text=DT_AANUMBs_01_09_B.Rows[i]["F02"].ToString();
                RibBut.Value=DT_AANUMBs_01_09_B.Rows[i]["F01"].ToString();
//
                comb_NamesResults_01_09_B.DropDownItems.Add(RibBut);
                }
//--------------------------------------------------------------------
            sQuery="SELECT DISTINCT "
            +"' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) "
            +"AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,'' "
            +"FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
            +"WHERE ACBANB=@BANUMB "
            +"ORDER BY AAPRIO";
            
            cmd.CommandText=sQuery;
            da.SelectCommand=cmd;
            DT_AANUMBs02=new DataTable();
            da.Fill(DT_AANUMBs02);
            for(int i=0; i<DT_AANUMBs02.Rows.Count; i++)
                {
                RibBut=new RibbonButton();
                RibBut.Text=DT_AANUMBs02.Rows[i]["F02"].ToString();
                RibBut.Value=DT_AANUMBs02.Rows[i]["F01"].ToString();
//
                combADGEND01.DropDownItems.Add(RibBut);
                }
//--------------------------------------------------------------------
            da.Dispose();
            cmd.Dispose();
            con01.Dispose();
            }
//----------------------------------------------------------------------
        private void butPhones_Click(object sender, EventArgs e)
            {
            // OpenForms is looked up by form name, so only one frmStudentsTel can exist at a time;
            // if one is already open the click does nothing and does not bring it forward.
            Form frm01=Application.OpenForms["frmStudentsTel"];
            if(frm01!=null)
                {
                return;
                }

            else
                {
                frmStudentsTel frmStudentsTel=new frmStudentsTel();
                // Setting MdiParent makes the new form a child of this window, which requires this
                // form to be an MDI container. Its activation then runs
                // frmReports_Rib_V2_MdiChildActivate, which adds its tab.
                frmStudentsTel.MdiParent=this;
                frmStudentsTel.FormBorderStyle=FormBorderStyle.None;
                frmStudentsTel.Dock=DockStyle.Fill;
                frmStudentsTel.Show();
                }
            } 
//----------------------------------------------------------------------
        private void frmReports_Rib_V2_MdiChildActivate(object sender, EventArgs e)
            {
            // Runs whenever the active child changes; after the last child closes, ActiveMdiChild
            // is null and the tab strip is hidden.
            if(this.ActiveMdiChild==null) 
                tabForm.Visible=false; 

            else
                {
                this.ActiveMdiChild.Dock=DockStyle.Fill;

//---------- add tab page, as this child form does not exist yet.
                if(this.ActiveMdiChild.Tag==null)
                    {
                    // The child's Tag is the marker, and null means no tab yet. The page's Tag
                    // points back to the form so tab events can reach it, and the form's Tag
                    // points to the page so FormClosed can dispose it. The tab title is copied
                    // from the form once, at this point.
                    TabPage TP=new TabPage(this.ActiveMdiChild.Text);

                    TP.Tag=this.ActiveMdiChild;
                    TP.Parent=this.tabForm;
                    this.ActiveMdiChild.Tag=TP;
                    // Selecting the new tab raises tabForm_SelectedIndexChanged, which selects the
                    // same, already active form; because its Tag is now set, no second tab is
                    // made.
                    this.tabForm.SelectedTab=TP;

//---------- make it show on tabpage as well.
                    // The Tag was set just above, so this handler is attached only once per child,
                    // however often the child is reactivated.
                    this.ActiveMdiChild.FormClosed+=new FormClosedEventHandler(ActiveMdiChild_FormClosed);
                    }

//---------- wee need show the tab control now, because it is hidden
                if (!this.tabForm.Visible) tabForm.Visible=true;
                }
            }
//----------------------------------------------------------------------
        private void ActiveMdiChild_FormClosed(object sender, FormClosedEventArgs e)
            {
            ((sender as Form).Tag as TabPage).Dispose();
            }
//----------------------------------------------------------------------
        private void tabForm_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Selecting the form behind the chosen tab makes it the active MDI child, which runs
            // the activation handler again, where the non-null Tag prevents a duplicate tab. Tabs
            // without a Tag are skipped.
            if(this.tabForm.SelectedTab!=null && this.tabForm.SelectedTab.Tag!=null)
                ((Form) this.tabForm.SelectedTab.Tag).Select(); 
            }
//----------------------------------------------------------------------
        private void tabForm_TabClosing(object sender, TabControlCancelEventArgs e)
            {
            ((Form) this.tabForm.SelectedTab.Tag).Close();
            }
//----------------------------------------------------------------------
        private void butNewStud01_Click(object sender, EventArgs e)
            {
            // Runs synchronously on the UI thread, so the window waits until every row has been
            // written.
            Extract_NewStud();
            }

//----------------------------------------------------------------------
        void Extract_NewStud()
            {

// ---------------- first xla row

            Microsoft.Office.Interop.Excel.Application xla=new Microsoft.Office.Interop.Excel.Application();
            // The workbook is visible from the start, so the user watches it fill and keeps it
            // open afterwards; nothing here saves or closes it.
            xla.Visible=true;
            Microsoft.Office.Interop.Excel.Workbook xbk=xla.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet sh=(Microsoft.Office.Interop.Excel.Worksheet)xbk.Sheets[1];
            // Right-to-left display puts column 1 on the right side of the sheet.
            sh.DisplayRightToLeft=true;
            // Rows 1 to 3 are each merged over columns 1 to 5 and hold the heading lines; writing
            // range[1,1] on a merged range fills its top-left cell, which is the cell the merge
            // displays.
            Microsoft.Office.Interop.Excel.Range range=sh.get_Range(sh.Cells[1,1],sh.Cells[1,5]);
            range.MergeCells=true;
            range.Font.Size=16;
            range.Font.Bold=true;
            range.VerticalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range[1,1]="الجمهورية اللبنانية";

            range=sh.get_Range(sh.Cells[2,1],sh.Cells[2,5]);
            range.MergeCells=true;
            range.Font.Size=16;
            range.Font.Bold=true;
            range.VerticalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range[1,1]="وزارة التربية والتعليم العالي";

            range=sh.get_Range(sh.Cells[3,1],sh.Cells[3,5]);
            range.MergeCells=true;
            range.Font.Size=16;
            range.Font.Bold=true;
            range.VerticalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range[1,1]="المنطقة التربوية في "+cls_Static.sEducationalZone;

            // Row 5 is split: columns 1 to 5 hold the school name and columns 6 and 7 the school
            // year. Rows 4 and 6 stay empty as spacers.
            range=sh.get_Range(sh.Cells[5,1],sh.Cells[5,5]);
            range.MergeCells=true;
            string sSchool_Name="اسم المدرسة "+cls_Static.sSchool_Name;
            range[1,1]=sSchool_Name;

            range=sh.get_Range(sh.Cells[5,6],sh.Cells[5,7]);
            range.MergeCells=true;
            sSchool_Name="العام الدراسي "+cls_Static.sSchool_Year;
            range[1,1]=sSchool_Name;

            // Row 7 spans all seven columns and wraps, so the sentence built below stays inside
            // the merged cells.
            range=sh.get_Range(sh.Cells[7,1],sh.Cells[7,7]);
            range.MergeCells=true;
            range.WrapText=true;
            sSchool_Name="بيان بالافادات المدرسية العائدة للتلاميذ الجدد ";
            sSchool_Name+="الذين تسجلوا في المدرسة للعام الدراسي "+cls_Static.sSchool_Year;
            sSchool_Name+=" والمحفوظوة لدينا لحين طلب ومراجعة المراجع المختصة";
            range[1,1]=sSchool_Name;

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,1];
            // Row 8 holds the seven column titles; columns 1, 2 and 5 get fixed widths, and the
            // rest keep the default width.
            range.ColumnWidth=5;
            range[1,1]="الرقم المتسلسل";

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,2];
            range.ColumnWidth=25;
            range[1,1]="اسم التلميذ";

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,3];
            range[1,1]="الصف";

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,4];
            range[1,1]="العام الدراسي";

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,5];
            range.ColumnWidth=25;
            range[1,1]="اسم المدرسة السابقة";

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,6];
            range[1,1]="النتيجة";

            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[8,7];
            range[1,1]="ملاحظات";

            // Header formatting is bold and centred, with an outer box and vertical lines between
            // the columns; a single row needs no inside horizontal line.
            range=sh.get_Range(sh.Cells[8,1],sh.Cells[8,7]);
            range.WrapText=true;
            range.Font.Bold=true;
            range.HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
 
// ---------------- connect vars

            SqlConnection con01=new SqlConnection(cls_Static.sConStr);
            con01.Open();
            SqlCommand cmd=con01.CreateCommand();

// ---------------- xla rows
            string sQuery01="SELECT "
            +"ADNAME,"
            +"ADFATH,"
            +"ADLAST,"
            +"ADBLNM,"
            +"ADLRES,"
            +"AANAMA,ADBLNM "
            +"FROM CSADPT "
            +"LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
            +"WHERE ADBANB=@BANUMB "
            +"AND ADNEWB='Y' "
            +"AND ADQUIT<>'Y' "
            +"ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";

            cmd.CommandText=sQuery01;
            cmd.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");

            SqlDataReader DR=cmd.ExecuteReader();
            string sADNAME;
            string sADFATH;
            string sADLAST;
            string sADBLNM;
            string sADLRES;

            int iNo;
            int iStart;
            int iSequ;

            // iSequ is the last written sheet row. It starts at header row 8 and is incremented
            // before each write, so the first student lands on row 9, which iStart keeps for the
            // border range.
            iSequ=8;
            iStart=iSequ+1;
            iNo=0;
  
            while(DR.Read())
                {
                // Name parts are trimmed and joined, and empty father or last parts are skipped;
                // for A, B and C the result is 'A B  C ', with a double space and a trailing
                // space.
                sADNAME=DR.GetValue(DR.GetOrdinal("ADNAME")).ToString().Trim();
                sADFATH=DR.GetValue(DR.GetOrdinal("ADFATH")).ToString().Trim();
                if(sADFATH.Length>0) sADNAME=sADNAME+" "+sADFATH+" ";
                sADLAST=DR.GetValue(DR.GetOrdinal("ADLAST")).ToString().Trim();
                if(sADLAST.Length>0) sADNAME=sADNAME+" "+sADLAST+" ";

                iSequ++;
                iNo++;
                range=(Microsoft.Office.Interop.Excel.Range) sh.Cells[iSequ,1];
                // Selecting each new cell keeps the visible sheet scrolled to the row being
                // written.
                range.Select();
                // iNo is the 1-based serial number in column 1 and counts students, not sheet
                // rows: row 9 gets 1.
                range[1,1]=iNo.ToString();
// ----- Name
                range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[iSequ,2];
                range[1,1]=sADNAME;
// ----- student class part
                sSchool_Name=DR.GetValue(DR.GetOrdinal("AANAMA")).ToString().Trim();
                range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[iSequ,3];
                range.WrapText=true;
                range[1,1]=sSchool_Name;
// ----- school year
                range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[iSequ,4];
                // Every row gets the same year from cls_Static.
                range[1,1]=cls_Static.sSchool_Year;

// ----- ADBLNM, previous school
                sADBLNM=DR.GetValue(DR.GetOrdinal("ADBLNM")).ToString().Trim();
                range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[iSequ,5];
                range[1,1]=sADBLNM;

// ----- ADLRES, result
                sADLRES=DR.GetValue(DR.GetOrdinal("ADLRES")).ToString().Trim();
                range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[iSequ,6];
                // Column 7 is not written per row; it stays empty but lies inside the bordered
                // range below.
                range[1,1]=sADLRES;
                }

            DR.Close();
            DR.Dispose();
            cmd.Dispose();
            con01.Dispose();

// ---------------- xla borders
            range=sh.get_Range(sh.Cells[iStart,1],sh.Cells[iSequ,7]);
            range.Font.Bold=true;
            range.HorizontalAlignment=Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment=Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
 
            // Selecting A1 at the end moves the view back to the heading.
            range=(Microsoft.Office.Interop.Excel.Range)sh.Cells[1,1];
            range.Select();
            }
        private void butStatGend00_Click(object sender, EventArgs e)
            {
            print_GendCount();
            }

// ---------------------------------------------------------------------
        void print_GendCount()
            {
            
// ------------- report var

            ReportParameter [] rptParam=new ReportParameter[4];
            // Slots 0 and 1 are filled now, and slots 2 and 3 get image paths after the counting;
            // all four are set before frmReport is created.
            rptParam[0]=new ReportParameter("psSchoolName",cls_Static.sSchool_Name);
            rptParam[1]=new ReportParameter("psSchoolYear",cls_Static.sSchool_Year);

// ------------- connect var
            SqlConnection con01=new SqlConnection(cls_Static.sConStr);
            con01.Open();
            SqlCommand cmd=con01.CreateCommand();
            // A null branch value becomes an empty string, as in the Load handler.
            cmd.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");

// ------------- get query data
            string sQuery01="SELECT DISTINCT "
            +"ACAANB,"
            +"ACABNB,"
            +"RTRIM(AANAMA) AS F01,"
            +"RTRIM(ABNAME) AS F02,AAPRIO "
            +"FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
            +"LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
            +"WHERE ACBANB=@BANUMB ORDER BY AAPRIO,ACABNB";

            cmd.CommandText=sQuery01;
            SqlDataAdapter DA=new SqlDataAdapter(cmd);
            // Fill appends to a table without a primary key, so clearing first stops a second
            // click from doubling the rows. The columns created by the first fill are reused.
            DT00_ACNUMBs.Rows.Clear();
            DA.Fill(DT00_ACNUMBs);
            DA.Dispose();

            // Declared outside the loop so that a single Dispose can run after it.
            SqlDataReader DR=null;

// ------------- counting
            cls_StatGend clsStatGend=new cls_StatGend();
            cls_StatGend_H clsStatGend_H;

            string sAANUMB;
            string sACABNB;
            string sQuery02;
            string sP;

            int i01;
            int i02;
            int i03;
            int i04;

            // The two per-row parameters are added once with placeholder values, and only their
            // Value changes inside the loop, so the command never holds the same name twice.
            cmd.Parameters.AddWithValue("@AANUMB","");
            cmd.Parameters.AddWithValue("@ABNUMB","");

            for(int i=0; i<DT00_ACNUMBs.Rows.Count; i++)
                {
                    clsStatGend_H=new cls_StatGend_H();
                    sAANUMB=DT00_ACNUMBs.Rows[i]["ACAANB"].ToString();
                    sACABNB=DT00_ACNUMBs.Rows[i]["ACABNB"].ToString();
                    clsStatGend_H.sClasName=DT00_ACNUMBs.Rows[i]["F01"].ToString();
                    clsStatGend_H.sGrpName=DT00_ACNUMBs.Rows[i]["F02"].ToString();
                    // The class code picks the band texts for sRing and sPeriod: NUR and KG1 to
                    // KG3 take the first case, 01 to 05 the second, 06 to 09 the third, and any
                    // other code, such as SB, the default. For example, '07' falls in the third
                    // case.
                    switch(sAANUMB)
                        {
                        case "NUR":
                        case "KG1":
                        case "KG2":
                        case "KG3":
                            clsStatGend_H.sRing="Pre-School";
                            clsStatGend_H.sPeriod="المرحلة Pre-School فرنسي";
                            break;
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                            clsStatGend_H.sRing="الابتدائية";
                            clsStatGend_H.sPeriod="المرحلة الابتدائية فرنسي";
                            break;
                        case "06":
                        case "07":
                        case "08":
                        case "09":
                            clsStatGend_H.sRing="التكميلية";
                            clsStatGend_H.sPeriod="المرحلة التكميلية فرنسي";
                            break;
                        default:
                            clsStatGend_H.sRing="الثانوية";
                            clsStatGend_H.sPeriod="المرحلة الثانوية فرنسي";
                            break;
                        }

                    cmd.Parameters["@AANUMB"].Value=sAANUMB;
                    cmd.Parameters["@ABNUMB"].Value=sACABNB;

// --------- all student count
                    sQuery02="SELECT COUNT(ADNUMB) "
                    + "FROM CSADPT "
                    + "WHERE ADBANB=@BANUMB "
                    + "AND ADAANB=@AANUMB "
                    + "AND ADABNB=@ABNUMB "
                    + "AND ADQUIT<>'Y' ";

                    cmd.CommandText=sQuery02;
                    // Each count opens its own reader, and each reader is closed before the next
                    // ExecuteReader, because a connection without multiple active result sets
                    // allows only one open reader at a time.
                    DR=cmd.ExecuteReader();
                    if(DR.Read()) sP=DR.GetValue(0).ToString(); else sP="";
                    DR.Close();
                    // The count is read as text and turned into an int by cls_Static.iValue.
                    i01=cls_Static.iValue(sP);

//------------ FEMALE STUDENT COUNT
                    sQuery02="SELECT COUNT(ADNUMB) FROM CSADPT WHERE "
                    + "ADBANB=@BANUMB "
                    + "AND ADAANB=@AANUMB "
                    + "AND ADABNB=@ABNUMB "
                    + "AND ADGEND='F' "
                    + "AND ADQUIT<>'Y' ";

                    cmd.CommandText=sQuery02;
                    DR=cmd.ExecuteReader();
                    if(DR.Read()) sP=DR.GetValue(0).ToString(); else sP="";
                    DR.Close();
                    i02=cls_Static.iValue(sP);

//------------ NEW STUDENT COUNT
                    sQuery02="SELECT COUNT(ADNUMB) "
                    + "FROM CSADPT WHERE "
                    + "ADBANB=@BANUMB "
                    + "AND ADAANB=@AANUMB "
                    + "AND ADABNB=@ABNUMB "
                    + "AND ADNEWB='Y' "
                    + "AND ADQUIT<>'Y' ";

                    cmd.CommandText=sQuery02;
                    DR=cmd.ExecuteReader();
                    if(DR.Read()) sP=DR.GetValue(0).ToString(); else sP="";
                    DR.Close();
                    i03=cls_Static.iValue(sP);

//---------------------- OLD STUDENT COUNT
                    i04=i01-i03;

                    // The '#,###' format prints 1234 as 1,234, using the current culture's group
                    // separator, and prints 0 as an empty string.
                    clsStatGend_H.sMaleCount=(i01-i02).ToString("#,###");
                    clsStatGend_H.sFemaleCount=(i02).ToString("#,###");
                    clsStatGend_H.sStudCount=i01.ToString("#,###");
                    clsStatGend_H.sNewCount=i03.ToString("#,###");
                    clsStatGend_H.sOldCount=i04.ToString("#,###");

                // clsStatGend collects one item per DataTable row, in the same order.
                clsStatGend.Add(clsStatGend_H);
                }
            if(DR!=null) DR.Dispose();

//----------------------- close connect and close query
            cmd.Dispose();
            con01.Dispose();

// ------------------- report var
            rptParam[2]=new ReportParameter("psImg_LB",string.Format("file:///{0}\\{1}\\{2}",
                Directory.GetCurrentDirectory(),"images","lb.bmp"));

            rptParam[3]=new ReportParameter("psImg_cedar",string.Format("file:///{0}\\{1}\\{2}",
                Directory.GetCurrentDirectory(),"images","cedar.bmp"));

// ------------------ print
            frmReport frmReport=new frmReport("DataSet1","","BelvaVia.rptStatisticGend.rdlc",clsStatGend,null,rptParam,false);
            frmReport.Text="طبع إحصاءات الجنس";
            frmReport.Show();
            }
//----------------------- print_GendCount end
        private void butNations00_Click(object sender, EventArgs e)
            {
            print_NationsCount();
            }
        }
    }
