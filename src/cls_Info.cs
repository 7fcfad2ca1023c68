/*
 * Loads program-wide settings into static fields of cls_Static, choosing them by the value of
 * cls_Static.iSN. Fill_Info is the only public method. It first resets a fixed set of fields
 * through Fill_Info_Blanks, then switches on iSN and, for some codes, calls the matching
 * Fill_Info_NNNN method, which overwrites only the strings and flags that differ from the reset
 * values. The order matters because those methods assume the reset has just run. Fill_Info returns
 * true for eight codes and false for every other value, including values it has no case for.
 */
namespace BelvaVia
{
    /// <summary>
    /// Holds no state of its own; every method writes static fields of cls_Static, so the values
    /// are visible to the whole program. A later call to Fill_Info replaces the earlier results for
    /// every field the reset covers.
    /// </summary>
    class cls_Info
    {
        /// <summary>
        /// Reads cls_Static.iSN, applies the defaults, then applies any per-code overrides. The
        /// result is true only for 1040, 1270, 1290, 1300, 1310, 2060, 2240 and 2330. It does not
        /// tell whether an override method ran: for iSN = 1110 the code runs Fill_Info_1110 and
        /// still returns false, while 1010 runs none and also returns false.
        /// </summary>
        public static bool Fill_Info()
 {
  // Must come before the switch. The per-code methods assign only the fields they change, so
  // without this reset, flags switched on by an earlier call with another code would stay on.
  Fill_Info_Blanks();
  // A case that only returns leaves the configuration exactly as Fill_Info_Blanks set it. A case
  // that calls a method layers that method's assignments on top of the reset.
  switch (cls_Static.iSN)
  {
      // Codes 1010 through 1100, apart from 1040, keep the defaults and yield false.
      case 1010:
        return false;
      case 1020:
        return false;
      case 1030:
        return false;
      case 1040:
        // Among the codes below 1110, this is the only one that applies overrides, and it returns
        // true.
        Fill_Info_1040();
        return true;
      case 1050:
        return false;
      case 1060:
        return false;
      case 1070:
        return false;
      case 1080:
        return false;
      case 1090:
        return false;
      case 1100:
        return false;
      case 1110:
        // Codes 1110 through 1170 each apply their own overrides but still return false.
        Fill_Info_1110();
        return false;
      case 1120:
        Fill_Info_1120();
        return false;
      case 1130:
        Fill_Info_1130();
        return false;
      case 1140:
        Fill_Info_1140();
        return false;
      case 1150:
        Fill_Info_1150();
        return false;
      case 1160:
        Fill_Info_1160();
        return false;
      case 1170:
        Fill_Info_1170();
        return false;
      // 1190 keeps the defaults only.
      case 1190:
        return false;
      case 1200:
        // 1200 applies its overrides and returns false.
        Fill_Info_1200();
        return false;
      // Codes 1210, 1220, 1250 and 1260 keep the defaults only.
      case 1210:
        return false;
      case 1220:
        return false;
      case 1250:
        return false;
      case 1260:
        return false;
      case 1270:
        // Codes 1270, 1290, 1300 and 1310 each run their own method and return true. Those four
        // methods assign the same values as Fill_Info_1040, so all five codes end with identical
        // settings.
        Fill_Info_1270();
        return true;
      case 1290:
        Fill_Info_1290();
        return true;
      case 1300:
        Fill_Info_1300();
        return true;
      case 1310:
        Fill_Info_1310();
        return true;
      case 1500:
        // Codes 1500 and 1510 apply their overrides and return false.
        Fill_Info_1500();
        return false;
      case 1510:
        Fill_Info_1510();
        return false;
      // From 2010 on, most codes with a method return false. The exceptions are 2060, 2240 and
      // 2330.
      case 2010:
        Fill_Info_2010();
        return false;
      case 2030:
        Fill_Info_2030();
        return false;
      // Applies the widest set of overrides in the class and returns true.
      case 2060:
        Fill_Info_2060();
        return true;
      case 2070:
        Fill_Info_2070();
        return false;
      case 2080:
        Fill_Info_2080();
        return false;
      case 2090:
        Fill_Info_2090();
        return false;
      case 2100:
        Fill_Info_2100();
        return false;
      case 2110:
        Fill_Info_2110();
        return false;
      case 2120:
        Fill_Info_2120();
        return false;
      case 2150:
        Fill_Info_2150();
        return false;
      case 2170:
        Fill_Info_2170();
        return false;
      // Codes 2200 and 2220 keep the defaults only, even though the class contains methods with
      // matching names.
      case 2200:
        return false;
      case 2210:
        Fill_Info_2210();
        return false;
      case 2220:
        return false;
      case 2230:
        Fill_Info_2230();
        return false;
      case 2240:
        // Returns true, as 2330 does; the two methods enable the same flags.
        Fill_Info_2240();
        return true;
      // Codes 2260 through 2320 listed here keep the defaults and yield false.
      case 2260:
        return false;
      case 2270:
        return false;
      case 2280:
        return false;
      case 2290:
        return false;
      case 2320:
        return false;
      case 2330:
        // The last explicit case; it returns true.
        Fill_Info_2330();
        return true;
  }
  // Reached for any iSN without a case, for example 0 or 9999. Only the defaults from
  // Fill_Info_Blanks apply, and the result is false.
  return false;
 }

        /// <summary>
        /// Sets the baseline that every per-code override builds on. Most flags start false;
        /// bEn_Stu_rdGrpAll, bSchool_Day and bVis_Ifa_Namouzaj2 start true. It does not assign
        /// sSchool_BDSTRE, sSchool_BDPLAD, sSchool_BDMANE, sSchool_Dean_Name, sSchool_Dean_Gender,
        /// or the bVis_Ifa_Certificate, StopEdu, Register, Failed, Marks and 3Years flags. Those
        /// fields keep whatever value was last stored in them unless a per-code method sets them.
        /// </summary>
        private static void Fill_Info_Blanks()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.bCANUMBs = false;
            // The default code list is twelve single-quoted items joined by commas, with no spaces
            // and no brackets. Per-code methods replace the whole string rather than editing it,
            // so a new list should keep the same quoting and separators.
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            // Default label text. Fill_Info_1160 is the only method in this class that replaces
            // it.
            cls_Static.sStudentRecordID_Text = "سجل القيد";

            // These four strings are cleared here, and no per-code method in this class assigns
            // them, so they remain empty after every Fill_Info call.
            cls_Static.sAla = "";
            cls_Static.sAla_Year = "";
            cls_Static.sEducationalZone = "";
            cls_Static.sMantaka_Numb = "";
            cls_Static.bStudent_Addres = false;
            // No method in this class changes bSchool_Day after this line, so it ends true for
            // every code.
            cls_Static.bSchool_Day = true;

            // In this block every flag starts false except bEn_Stu_rdGrpAll. Per-code methods
            // switch on only what they need, so a flag not mentioned in a code's method stays at
            // the value set here.
            cls_Static.bEn_Rec_2StudentsOn1Page = false;
            cls_Static.bEn_MDI_ExportToInternet = false;
            cls_Static.bEn_Stu_RecordID = false;
            // The one enable flag that defaults to true. Fill_Info_1120, 1140, 1160, 1200, 1210
            // and 1220 set it false.
            cls_Static.bEn_Stu_rdGrpAll = true;
            cls_Static.bEn_Lawayeh_Excel = false;
            cls_Static.bEn_Liv_Livret_BB = false;
            cls_Static.bEn_Liv_Generate_SIS = false;
            cls_Static.bEn_MDI_Behave = false;
            cls_Static.bEn_MDI_ExportToLibrary = false;
            // Chained assignment: bEn_Stu_ADPOFA receives false and that value is then assigned to
            // bEn_Stu_ADSHOU, so both end false.
            cls_Static.bEn_Stu_ADSHOU = cls_Static.bEn_Stu_ADPOFA = false;
            cls_Static.bEn_Stu_ADWAKH = false;
            cls_Static.bEn_Rep_butPayments = false;
            cls_Static.bEn_Rep_GendList = false;
            cls_Static.bEn_Rep_ReportsIfadat = false;
            cls_Static.bEn_Rep_CheckAbsence = false;
            cls_Static.bEn_Rep_butSMS = false;
            cls_Static.bEn_Rep_TarshihNumbers = false;
            cls_Static.bEn_Rep_butADQUIT = false;
            cls_Static.bVis_Rep_pnlForStud_InHS = false;
            cls_Static.bVis_Rep_pnlNations02_00 = false;
            cls_Static.bEn_Sta_pnlClasAvr = false;
            cls_Static.bEn_Sta_HighMarks = false;
            cls_Static.bEn_Sta_AANUMB_06 = false;
            cls_Static.bEn_Sta_Extract3Years = false;
            cls_Static.bEn_MDI_FileTeachers = false;
            cls_Static.bEn_MDI_MM_Eval = false;
            cls_Static.bVis_MDI_FileUsers = false;
            cls_Static.bVis_Stu_ADNTRE = false;
            cls_Static.bVis_Stu_chkADWARD = false;
            cls_Static.bVis_Stu_pnlADSCHT = false;
            cls_Static.bVis_Stu_but_PrintReg = false;
            cls_Static.bVis_Beh_Extract00_U6 = false;
            cls_Static.bVis_Ifa_Warning = false;
            cls_Static.bVis_Ifa_Ta3awouniya = false;
            cls_Static.bVis_Ifa_Tasjil_Moutaba3a = false;
            cls_Static.bVis_Ifa_Army_G = false;
            cls_Static.bVis_Ifa_Police_Z = false;
            cls_Static.bVis_Ifa_Moulhak04 = false;

            // The print-related defaults are all false. Each one is switched on by only a few
            // per-code methods, such as bPri_Liv_Original_DS by Fill_Info_1120 alone and
            // bPri_StudentList_withFooter by Fill_Info_2060 alone.
            cls_Static.bPri_Rec_CoursesClassification = false;
            cls_Static.bPri_StudentList_withFooter = false;
            cls_Static.bPri_StudentList_Extract_AV = false;
            cls_Static.bVis_StudentList_tbcRemarks = false;
            cls_Static.bPri_Liv_BB_Color = false;
            cls_Static.bPri_Liv_BB_WithSignature = false;
            cls_Static.bPri_NameMarks_TotalShadaAlMutawasita = false;
            cls_Static.bPri_Liv_Original_DS = false;

            // Starts true, unlike the other bVis_ flags. Most per-code methods in the 1000 range
            // set it false again, and Fill_Info_2060 sets it true explicitly.
            cls_Static.bVis_Ifa_Namouzaj2 = true;
            // Enabled later only by Fill_Info_1100, 2060 and 2320.
            cls_Static.bChe_MDI_rdAddr00 = false;

            // Set true only by Fill_Info_2210.
            cls_Static.b_Stud_UpdEnable_Prev = false;
        }
        /// <summary>
        /// Clears the two sSchool_Marsoum strings, sets the three sSchool_BD strings, the
        /// twelve-item list and bEn_Stu_RecordID, and sets seven bVis_Ifa flags to false. Six of
        /// those seven are not covered by Fill_Info_Blanks.
        /// </summary>
        private static void Fill_Info_1010()
        {
            // Assigns values Fill_Info_Blanks also assigns. The method therefore gives the same
            // result for these two fields whether or not the reset ran first.
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bEn_Stu_RecordID = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            // Each chained pair gets false. Fill_Info_Blanks leaves these six flags alone, so
            // assignments like these are the only place this class sets them.
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Same shape as Fill_Info_1010, with a different sSchool_BDPLAD, and with
        /// bEn_Liv_Livret_BB also enabled.
        /// </summary>
        private static void Fill_Info_1020()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "زغرتا";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
            cls_Static.bVis_Ifa_Namouzaj2 = false;
        }
        /// <summary>
        /// Same shape as Fill_Info_1010, except that bEn_Stu_RecordID is not set and so stays at
        /// its false default.
        /// </summary>
        private static void Fill_Info_1030()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "قبعيت";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
            cls_Static.bVis_Ifa_Namouzaj2 = false;
        }
        /// <summary>
        /// Sets none of the sSchool_BD strings and none of the six bVis_Ifa flags that the reset
        /// skips, so those keep their prior values. It enables twelve flags, the same twelve
        /// enabled by Fill_Info_1230, 1250, 1260, 1270, 1290, 1300 and 1310.
        /// </summary>
        private static void Fill_Info_1040()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            // bEn_Rec_2StudentsOn1Page, bEn_MDI_Behave and the three bEn_Stu_AD flags are set one
            // per line here. Fill_Info_Blanks clears ADSHOU and ADPOFA together in one chained
            // assignment.
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Same shape as Fill_Info_1010 without enabling bEn_Stu_RecordID.
        /// </summary>
        private static void Fill_Info_1050()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Same as Fill_Info_1050 apart from the sSchool_BDPLAD string.
        /// </summary>
        private static void Fill_Info_1060()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "الميناء";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Uses the nine-item list '01' to '09' without the three KG entries, and enables
        /// bEn_Lawayeh_Excel.
        /// </summary>
        private static void Fill_Info_1070()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "زغرتا";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
            
            cls_Static.bEn_Lawayeh_Excel = true;
        }
        /// <summary>
        /// Same as Fill_Info_1070 apart from sSchool_BDPLAD, plus bEn_Stu_RecordID.
        /// </summary>
        private static void Fill_Info_1080()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "بعل محسن";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";
            cls_Static.bEn_Stu_RecordID = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
            
            cls_Static.bEn_Lawayeh_Excel = true;
        }
        /// <summary>
        /// Unlike its neighbours, it does not set bVis_Ifa_Namouzaj2, so that flag keeps the true
        /// value from Fill_Info_Blanks.
        /// </summary>
        private static void Fill_Info_1090()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "فنيدق";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Besides the common hidden bVis_Ifa flags, it is one of three methods that turn on
        /// bChe_MDI_rdAddr00, and it enables bEn_MDI_ExportToInternet.
        /// </summary>
        private static void Fill_Info_1100()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "بخعون";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_MDI_ExportToInternet = true;
            cls_Static.bChe_MDI_rdAddr00 = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Nine-item list with bEn_Stu_RecordID enabled; otherwise the common hidden-flag pattern.
        /// </summary>
        private static void Fill_Info_1110()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "أردة";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";
            cls_Static.bEn_Stu_RecordID = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// The only method that sets bPri_Liv_Original_DS.
        /// </summary>
        private static void Fill_Info_1120()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bPri_Liv_Original_DS = true;
            // Restates the reset's false value; it has effect only if this method runs without
            // Fill_Info_Blanks first.
            cls_Static.bEn_Stu_RecordID = false;
            // Turns off the one enable flag that Fill_Info_Blanks sets true.
            cls_Static.bEn_Stu_rdGrpAll = false;
            
            cls_Static.bEn_Lawayeh_Excel = true;

            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// The only method that turns on bEn_MDI_FileTeachers. It also sets
        /// bPri_StudentList_Extract_AV, which Fill_Info_2210 also sets, and keeps the twelve-item
        /// list.
        /// </summary>
        private static void Fill_Info_1130()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "جران";
            cls_Static.sSchool_BDMANE = "طرابلس";

            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            cls_Static.bPri_StudentList_Extract_AV = true;

            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
            
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_MDI_FileTeachers = true;
            cls_Static.bEn_Sta_HighMarks = true;
        }
        /// <summary>
        /// Enables exactly the same flags as Fill_Info_1220, including turning bEn_Stu_rdGrpAll
        /// off. It differs by setting the three sSchool_BD strings and the nine-item list.
        /// </summary>
        private static void Fill_Info_1140()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Stu_rdGrpAll = false;

            cls_Static.bVis_Stu_ADNTRE = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
        }
        /// <summary>
        /// The sSchool_BDMANE value differs from the 1000-range methods around it; otherwise it
        /// enables RecordID, Livret_BB and Lawayeh_Excel with the twelve-item list.
        /// </summary>
        private static void Fill_Info_1150()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "وادي شحرور";
            cls_Static.sSchool_BDMANE = "بعبدا";
            
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Besides the shared pattern, the only method that sets bVis_Stu_but_PrintReg,
        /// bVis_Ifa_Tasjil_Moutaba3a and bPri_Liv_BB_Color.
        /// </summary>
        private static void Fill_Info_1160()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "وادي النحلة";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            // Replaces the label that Fill_Info_Blanks sets for every other code.
            cls_Static.sStudentRecordID_Text = "سجل التسجيل";

            cls_Static.bEn_Stu_rdGrpAll = false;
            cls_Static.bVis_Stu_ADNTRE = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bVis_Stu_but_PrintReg = true;
            cls_Static.bVis_Ifa_Tasjil_Moutaba3a = true;
            cls_Static.bPri_Liv_BB_Color = true;

            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Stores text in sSchool_BDSTRE and an empty sSchool_BDMANE, the reverse of most
        /// neighbours, which leave BDSTRE empty.
        /// </summary>
        private static void Fill_Info_1170()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "ضبيه";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";

            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Assigns only sSchool_BDPLAD and the twelve-item list. Every other field keeps whatever
        /// value it held when this runs.
        /// </summary>
        private static void Fill_Info_1180()
        {
            cls_Static.sSchool_BDPLAD = "رشعين";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";
        }
        /// <summary>
        /// Enables the same flags as Fill_Info_1220 plus bEn_Liv_Generate_SIS. It does not touch
        /// the sSchool_BD strings.
        /// </summary>
        private static void Fill_Info_1200()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Stu_rdGrpAll = false;
            cls_Static.bVis_Stu_ADNTRE = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_CheckAbsence = true;

            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Fill_Info_1200's flags plus bVis_Stu_chkADWARD, which only this method and
        /// Fill_Info_2210 enable.
        /// </summary>
        private static void Fill_Info_1210()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Stu_rdGrpAll = false;

            cls_Static.bVis_Stu_chkADWARD = true;
            cls_Static.bVis_Stu_ADNTRE = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// The base of the 1200 to 1220 group: twelve-item list, bEn_Stu_rdGrpAll off, and twelve
        /// further flags set.
        /// </summary>
        private static void Fill_Info_1220()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Stu_rdGrpAll = false;
            
            cls_Static.bVis_Stu_ADNTRE = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// Body identical to Fill_Info_1040. A change to one of these eight matching methods does
        /// not carry over to the others.
        /// </summary>
        private static void Fill_Info_1230()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Body identical to Fill_Info_1230.
        /// </summary>
        private static void Fill_Info_1250()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Body identical to Fill_Info_1230.
        /// </summary>
        private static void Fill_Info_1260()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Body identical to Fill_Info_1230. Its code is one of those for which Fill_Info returns
        /// true.
        /// </summary>
        private static void Fill_Info_1270()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Body identical to Fill_Info_1230; reached through Fill_Info with a true result.
        /// </summary>
        private static void Fill_Info_1290()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Body identical to Fill_Info_1230; reached through Fill_Info with a true result.
        /// </summary>
        private static void Fill_Info_1300()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Body identical to Fill_Info_1230; reached through Fill_Info with a true result.
        /// </summary>
        private static void Fill_Info_1310()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
        }
        /// <summary>
        /// Nine-item list with the same text in sSchool_BDPLAD and sSchool_BDMANE, and no enable
        /// flags turned on.
        /// </summary>
        private static void Fill_Info_1500()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طريق الجديدة";
            cls_Static.sSchool_BDMANE = "طريق الجديدة";
            cls_Static.sAANUMBs = "'01','02','03','04','05','06','07','08','09'";
            
            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        /// <summary>
        /// One of two methods, with Fill_Info_2060, that set bCANUMBs true. Fill_Info_Blanks clears
        /// it for every other code.
        /// </summary>
        private static void Fill_Info_1510()
        {
            cls_Static.bCANUMBs = true;
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";

            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "بخعون";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.sAANUMBs = "'KG1','KG2','KG3','01','02','03','04','05','06','07','08','09'";

            cls_Static.bVis_Ifa_Namouzaj2 = false;
            cls_Static.bVis_Ifa_Certificate = cls_Static.bVis_Ifa_StopEdu = false;
            cls_Static.bVis_Ifa_Register = cls_Static.bVis_Ifa_Failed = false;
            cls_Static.bVis_Ifa_Marks = cls_Static.bVis_Ifa_3Years = false;
        }
        private static void Fill_Info_2010()
        {
            // One of three methods, with 2060 and 2240, that store a non-empty
            // sSchool_MarsoumNumber and sSchool_MarsoumDate. All other codes leave them empty.
            cls_Static.sSchool_MarsoumNumber = "1497";
            cls_Static.sSchool_MarsoumDate = "15/9/1971";
            cls_Static.sSchool_BDSTRE = "لأرز";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            // Seven-item list with no numeric entries. Fill_Info_2150, 2170, 2210, 2230, 2260,
            // 2270 and 2320 use the same string.
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";
            
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_MDI_ExportToInternet = true;
            cls_Static.bPri_NameMarks_TotalShadaAlMutawasita = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Rep_ReportsIfadat = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Sta_pnlClasAvr = true;
            cls_Static.bVis_Ifa_Army_G = true;
            cls_Static.bVis_Ifa_Police_Z = true;
            cls_Static.bVis_Ifa_Moulhak04 = true;
            cls_Static.bEn_Sta_HighMarks = true;
        }
        /// <summary>
        /// Ten-item list: '07' to '09' followed by the seven codes of the 2010 list.
        /// </summary>
        private static void Fill_Info_2030()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
            
            cls_Static.bEn_Stu_RecordID = true;
        }
        /// <summary>
        /// The broadest override set. It includes every flag that Fill_Info_2320 enables, and adds
        /// bCANUMBs, the two bVis_Rep panels (set only here), bPri_StudentList_withFooter,
        /// bVis_StudentList_tbcRemarks and the three bVis_Ifa flags Army_G, Police_Z and Moulhak04.
        /// It leaves the sSchool_BD strings unset.
        /// </summary>
        private static void Fill_Info_2060()
        {
            cls_Static.bCANUMBs = true;
            cls_Static.sSchool_MarsoumNumber = "11131";
            cls_Static.sSchool_MarsoumDate = "14/11/1962";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bPri_StudentList_withFooter = true;
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_MDI_ExportToInternet = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Rep_butSMS = true;
            cls_Static.bEn_Rep_TarshihNumbers = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bVis_Rep_pnlForStud_InHS = true;
            cls_Static.bVis_Rep_pnlNations02_00 = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bEn_Sta_Extract3Years = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
            cls_Static.bVis_Beh_Extract00_U6 = true;
            cls_Static.bVis_Ifa_Ta3awouniya = true;
            cls_Static.bChe_MDI_rdAddr00 = true;
            cls_Static.bVis_Ifa_Army_G = true;
            cls_Static.bVis_Ifa_Police_Z = true;
            cls_Static.bVis_Ifa_Moulhak04 = true;
            // Repeats the true value from Fill_Info_Blanks; the result matters only if the method
            // runs without the reset.
            cls_Static.bVis_Ifa_Namouzaj2 = true;
            cls_Static.bVis_StudentList_tbcRemarks = true;
        }
        /// <summary>
        /// Ten-item list. It is one of five methods that enable bEn_Rep_GendList, alongside 2150,
        /// 2210, 2240 and 2330.
        /// </summary>
        private static void Fill_Info_2070()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Rep_GendList = true;
            cls_Static.bEn_Rep_ReportsIfadat = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Sta_HighMarks = true;
        }
        /// <summary>
        /// The only method that sets bEn_MDI_MM_Eval.
        /// </summary>
        private static void Fill_Info_2080()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "الميناء";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bPri_NameMarks_TotalShadaAlMutawasita = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_MDI_MM_Eval = true;
            cls_Static.bEn_Sta_HighMarks = true;
        }
        /// <summary>
        /// Assigns only strings and the ten-item list; every flag stays at its reset value.
        /// </summary>
        private static void Fill_Info_2090()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Same as Fill_Info_2090 apart from sSchool_BDPLAD.
        /// </summary>
        private static void Fill_Info_2100()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "المنية";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Leaves both sSchool_Marsoum strings and the sSchool_BD strings unassigned, and turns on
        /// five flags with the ten-item list.
        /// </summary>
        private static void Fill_Info_2110()
        {
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_MDI_Behave = true;
        }
        /// <summary>
        /// Ten-item list with bEn_Stu_RecordID, bEn_Liv_Livret_BB and bEn_Rep_CheckAbsence turned
        /// on.
        /// </summary>
        private static void Fill_Info_2120()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "كفرحاتا";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
        }
        /// <summary>
        /// Enables every flag that Fill_Info_2170 enables, with the same sSchool_BD strings, plus
        /// Behave, ReportsIfadat, GendList, CheckAbsence, AANUMB_06 and
        /// bPri_NameMarks_TotalShadaAlMutawasita.
        /// </summary>
        private static void Fill_Info_2150()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "البوشرية";
            cls_Static.sSchool_BDMANE = "المتن";
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bPri_NameMarks_TotalShadaAlMutawasita = true;

            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Rep_ReportsIfadat = true;
            cls_Static.bEn_Rep_GendList = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Sta_pnlClasAvr = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bEn_Sta_HighMarks = true;
        }
        /// <summary>
        /// A subset of Fill_Info_2150's settings: the same strings and six of its flags.
        /// </summary>
        private static void Fill_Info_2170()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "البوشرية";
            cls_Static.sSchool_BDMANE = "المتن";
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Sta_pnlClasAvr = true;
            cls_Static.bEn_Sta_HighMarks = true;
        }
        /// <summary>
        /// Has an empty body, so calling it changes no field.
        /// </summary>
        private static void Fill_Info_2200()
        {
        }
        /// <summary>
        /// The only method that assigns sSchool_Dean_Name and sSchool_Dean_Gender. Fill_Info_Blanks
        /// does not reset them, so other codes keep whatever those fields already held.
        /// </summary>
        private static void Fill_Info_2210()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_Dean_Name = "";
            cls_Static.sSchool_Dean_Gender = "";

            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bPri_StudentList_Extract_AV = true;
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Rep_ReportsIfadat = true;
            cls_Static.bEn_Rep_GendList = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Sta_pnlClasAvr = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bVis_MDI_FileUsers = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bVis_Stu_chkADWARD = true;
            cls_Static.bVis_Beh_Extract00_U6 = true;
            cls_Static.bVis_Ifa_Warning = true;
            
            cls_Static.bPri_Liv_BB_WithSignature = true;

            // Both values equal the defaults from Fill_Info_Blanks. They change the result only if
            // this method runs without the reset.
            cls_Static.bPri_Rec_CoursesClassification = false;
            cls_Static.bStudent_Addres = false;
            // The only place b_Stud_UpdEnable_Prev becomes true.
            cls_Static.b_Stud_UpdEnable_Prev = true;
        }
        /// <summary>
        /// Stores an empty sSchool_BDPLAD, and BDMANE is the only sSchool_BD string with text.
        /// </summary>
        private static void Fill_Info_2220()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Seven-item list with six flags, including the Army_G, Police_Z and Moulhak04 trio.
        /// </summary>
        private static void Fill_Info_2230()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "شكا";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bVis_Ifa_Army_G = true;
            cls_Static.bVis_Ifa_Police_Z = true;
            cls_Static.bVis_Ifa_Moulhak04 = true;
        }
        /// <summary>
        /// Does not assign sAANUMBs, so through Fill_Info the twelve-item default list from
        /// Fill_Info_Blanks stays in place. It enables the same sixteen flags as Fill_Info_2330 and
        /// also stores non-empty sSchool_Marsoum values.
        /// </summary>
        private static void Fill_Info_2240()
        {
            cls_Static.sSchool_MarsoumNumber = "12950";
            cls_Static.sSchool_MarsoumDate = "01/09/1998";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "الضبيه";
            cls_Static.sSchool_BDMANE = "المتن";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Rep_ReportsIfadat = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_GendList = true;
            cls_Static.bEn_Rep_butSMS = true;
            cls_Static.bEn_Sta_pnlClasAvr = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;

            cls_Static.bPri_Liv_BB_WithSignature = true;

            cls_Static.bVis_Ifa_Army_G = true;
            cls_Static.bVis_Ifa_Police_Z = true;
            cls_Static.bVis_Ifa_Moulhak04 = true;
        }
        /// <summary>
        /// Strings only, with the ten-item list.
        /// </summary>
        private static void Fill_Info_2250()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Strings only, with the seven-item list.
        /// </summary>
        private static void Fill_Info_2260()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "بعبدات";
            cls_Static.sSchool_BDMANE = "المتن";
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Strings only: the same text in sSchool_BDPLAD and sSchool_BDMANE, and the seven-item
        /// list.
        /// </summary>
        private static void Fill_Info_2270()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "جبيل";
            cls_Static.sSchool_BDMANE = "جبيل";
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Same string values as Fill_Info_2250.
        /// </summary>
        private static void Fill_Info_2280()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "طرابلس";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Strings only, with the ten-item list.
        /// </summary>
        private static void Fill_Info_2290()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "ددة";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Strings only, with the ten-item list.
        /// </summary>
        private static void Fill_Info_2300()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "زغرتا";
            cls_Static.sSchool_BDMANE = "طرابلس";
            cls_Static.sAANUMBs = "'07','08','09','SB','PH','PS','SV','SG','SE','LH'";
        }
        /// <summary>
        /// Stores an empty sSchool_BDMANE. Every flag it enables is also enabled by Fill_Info_2060,
        /// while it keeps the seven-item list and leaves bCANUMBs false.
        /// </summary>
        private static void Fill_Info_2320()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "بشري";
            cls_Static.sSchool_BDMANE = "";
            cls_Static.sAANUMBs = "'SB','PH','PS','SV','SG','SE','LH'";
            
            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Rec_2StudentsOn1Page = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_MDI_Behave = true;
            cls_Static.bEn_Stu_ADSHOU = true;
            cls_Static.bEn_Stu_ADPOFA = true;
            cls_Static.bEn_Stu_ADWAKH = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Rep_butSMS = true;
            cls_Static.bEn_Rep_TarshihNumbers = true;
            cls_Static.bEn_Rep_butADQUIT = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            cls_Static.bEn_Sta_Extract3Years = true;
            cls_Static.bVis_Stu_pnlADSCHT = true;
            cls_Static.bVis_Beh_Extract00_U6 = true;
            cls_Static.bVis_Ifa_Ta3awouniya = true;
            cls_Static.bChe_MDI_rdAddr00 = true;
        }
        /// <summary>
        /// Like Fill_Info_2240, it does not assign sAANUMBs, so the twelve-item default remains. It
        /// leaves both sSchool_Marsoum strings empty but sets the sSchool_BD strings and the same
        /// sixteen flags.
        /// </summary>
        private static void Fill_Info_2330()
        {
            cls_Static.sSchool_MarsoumNumber = "";
            cls_Static.sSchool_MarsoumDate = "";
            cls_Static.sSchool_BDSTRE = "";
            cls_Static.sSchool_BDPLAD = "انطلياس";
            cls_Static.sSchool_BDMANE = "المتن";

            cls_Static.bEn_Stu_RecordID = true;
            cls_Static.bEn_Liv_Livret_BB = true;
            cls_Static.bEn_Liv_Generate_SIS = true;
            cls_Static.bEn_Lawayeh_Excel = true;
            cls_Static.bEn_Rep_ReportsIfadat = true;
            cls_Static.bEn_Rep_CheckAbsence = true;
            cls_Static.bEn_Rep_butPayments = true;
            cls_Static.bEn_Rep_GendList = true;
            cls_Static.bEn_Rep_butSMS = true;
            cls_Static.bEn_Sta_pnlClasAvr = true;
            cls_Static.bEn_Sta_HighMarks = true;
            cls_Static.bEn_Sta_AANUMB_06 = true;
            
            cls_Static.bPri_Liv_BB_WithSignature = true;

            cls_Static.bVis_Ifa_Army_G = true;
            cls_Static.bVis_Ifa_Police_Z = true;
            cls_Static.bVis_Ifa_Moulhak04 = true;
        }
    }
}
