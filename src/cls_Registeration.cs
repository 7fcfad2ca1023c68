
/*
 * Holds string-only record classes with list wrappers that carry data but no logic, plus a seating
 * model that has a few query methods. cls_CDNUMBs keeps two lists of cls_CDNUMB and picks one by a
 * code string: only "EN" selects the En list, and any other value selects the Fr list.
 * iCDNUMB_Indx searches that same list by two keys. Each cls_CDNUMB owns a cls_Seat list and
 * counts only the seats inside a grid of iCDNBRO rows and twice iCDNBTA columns. Seat_Remove
 * clears a seat's student in place instead of deleting the seat.
 */
namespace BelvaVia
{
    #region Model Class for cls_Registeration (Header)
    /// <summary>
    /// A flat record of ten strings behind read/write properties. The constructor sets every field
    /// to "", so a new instance never returns null, but any setter accepts null and stores it as
    /// given. Nothing here checks format or content, so values such as sPageNumber or the sTTL
    /// fields stay text, and any number parsing is left to the caller.
    /// </summary>
    public class cls_Registeration_H
    {
        /// <summary>
        /// Each backing field pairs with the property of the same name minus the leading m; for
        /// example, msNumb backs sNumb.
        /// </summary>
        private string msNumb;
        private string msStudName;
        private string msAANAAS;
        private string msADRECN;
        private string msADRECD;
        private string msADRECV;
        private string msPageNumber;
        private string msTTL;
        private string msTTL_FS;
        private string msTTL_Tifkit;

        /// <summary>
        /// Two chained assignments set all ten fields to the same empty string. A field added to
        /// the class but left out of these chains would start as null.
        /// </summary>
        public cls_Registeration_H()
        {
            msNumb = msStudName = msAANAAS = msADRECN = msADRECD = msADRECV = "";
            msPageNumber = msTTL = msTTL_FS = msTTL_Tifkit = "";
        }

        /// <summary>
        /// Each property passes straight through to its field, with no validation, trimming or
        /// change tracking.
        /// </summary>
        public string sNumb
        {
            get { return msNumb; }
            set { msNumb = value; }
        }
        public string sStudName
        {
            get { return msStudName; }
            set { msStudName = value; }
        }
        public string sAANAAS
        {
            get { return msAANAAS; }
            set { msAANAAS = value; }
        }
        public string sADRECN
        {
            get { return msADRECN; }
            set { msADRECN = value; }
        }
        public string sADRECD
        {
            get { return msADRECD; }
            set { msADRECD = value; }
        }
        public string sADRECV
        {
            get { return msADRECV; }
            set { msADRECV = value; }
        }
        public string sPageNumber
        {
            get { return msPageNumber; }
            set { msPageNumber = value; }
        }
        public string sTTL
        {
            get { return msTTL; }
            set { msTTL = value; }
        }
        public string sTTL_FS
        {
            get { return msTTL_FS; }
            set { msTTL_FS = value; }
        }
        public string sTTL_Tifkit
        {
            get { return msTTL_Tifkit; }
            set { msTTL_Tifkit = value; }
        }
    }
    #endregion



    #region Model Class for cls_StatGend
    /// <summary>
    /// Inherits all behaviour from List and adds none. It starts empty, keeps insertion order, and
    /// accepts duplicate and null entries.
    /// </summary>
    public class cls_StatGend : System.Collections.Generic.List<cls_StatGend_H>        //Declare a list containing a class of cls_StatGend_H
    {
        /// <summary>
        /// The empty body means the base List constructor does all the work, so Count is 0 until
        /// the caller adds rows.
        /// </summary>
        public cls_StatGend()   //Constructor method for cls_StatGend
        {
        }
    }
    #endregion


    #region Model Class for cls_StatGend (Header)
    /// <summary>
    /// One row of ten string values. Counts such as sStudCount, sMaleCount and sFemaleCount are
    /// held as text, and nothing here checks that they are numeric or that the parts add up to the
    /// total.
    /// </summary>
    public class cls_StatGend_H
    {
        private string msPeriod;
        private string msRing;
        private string msClasName;
        private string msGrpName;
        private string msStudCount;
        private string msMaleCount;
        private string msFemaleCount;
        private string msNewCount;
        private string msOldCount;
        private string msNation;

        public cls_StatGend_H()     //Constructor method for cls_StatGend_H
        {
            // Both chains together cover all ten fields, so a fresh row reads "" everywhere rather
            // than null.
            msPeriod = msRing = msClasName = msGrpName = "";
            msStudCount = msMaleCount = msFemaleCount = msNewCount = msOldCount = msNation = "";
        }

        //Name Value Pair
        public string sPeriod
        {
            get { return msPeriod; }
            set { msPeriod = value; }
        }
        public string sRing
        {
            get { return msRing; }
            set { msRing = value; }
        }
        public string sClasName
        {
            get { return msClasName; }
            set { msClasName = value; }
        }
        public string sGrpName
        {
            get { return msGrpName; }
            set { msGrpName = value; }
        }
        public string sStudCount
        {
            get { return msStudCount; }
            set { msStudCount = value; }
        }
        public string sMaleCount
        {
            get { return msMaleCount; }
            set { msMaleCount = value; }
        }
        public string sFemaleCount
        {
            get { return msFemaleCount; }
            set { msFemaleCount = value; }
        }
        public string sNewCount
        {
            get { return msNewCount; }
            set { msNewCount = value; }
        }
        public string sOldCount
        {
            get { return msOldCount; }
            set { msOldCount = value; }
        }
        public string sNation
        {
            get { return msNation; }
            set { msNation = value; }
        }
    }
    #endregion



    #region Model Class for cls_RecordsN
    /// <summary>
    /// Like cls_StatGend, this is a bare List subclass, so ordering, duplicates and nulls follow
    /// List rules.
    /// </summary>
    public class cls_RecordsN : System.Collections.Generic.List<cls_RecordsN_H>        //Declare a list containing a class of cls_RecordsN_H
    {
        public cls_RecordsN()   //Constructor method for cls_RecordsN
        {
        }
    }
    #endregion


    #region Model Class for cls_RecordsN (Header)
    /// <summary>
    /// A wide record of 63 string fields. It holds sPageNumber, five AD values, two H, three C,
    /// twenty-two M values numbered 00 to 21, a matching _C value for each M, four R..._Hidden
    /// values, and then sAvr20, sRank, sResult and sR01_H00.
    /// </summary>
    public class cls_RecordsN_H
    {
        private string msPageNumber;
        private string msADNUMB;
        private string msADCNUM;
        private string msADNAME;
        private string msADBNUM;
        private string msADBDATE;
        private string msH_00;
        private string msH_01;
        private string msC_00;
        private string msC_01;
        private string msC_02;
        private string msM_00;
        private string msM_01;
        private string msM_02;
        private string msM_03;
        private string msM_04;
        private string msM_05;
        private string msM_06;
        private string msM_07;
        private string msM_08;
        private string msM_09;
        private string msM_10;
        private string msM_11;
        private string msM_12;
        private string msM_13;
        private string msM_14;
        private string msM_15;
        private string msM_16;
        private string msM_17;
        private string msM_18;
        private string msM_19;
        private string msM_20;
        private string msM_21;
        private string msM_00_C;
        private string msM_01_C;
        private string msM_02_C;
        private string msM_03_C;
        private string msM_04_C;
        private string msM_05_C;
        private string msM_06_C;
        private string msM_07_C;
        private string msM_08_C;
        private string msM_09_C;
        private string msM_10_C;
        private string msM_11_C;
        private string msM_12_C;
        private string msM_13_C;
        private string msM_14_C;
        private string msM_15_C;
        private string msM_16_C;
        private string msM_17_C;
        private string msM_18_C;
        private string msM_19_C;
        private string msM_20_C;
        private string msM_21_C;
        private string msR00_Hidden;
        private string msR01_Hidden;
        private string msR02_Hidden;
        private string msR03_Hidden;
        private string msAvr20;
        private string msRank;
        private string msResult;
        private string msR01_H00;

        public cls_RecordsN_H()     //Constructor method for cls_RecordsN_H
        {
            // Every one of the 63 fields starts as "". The M and M_C chains each list all 22
            // numbers, so a new numbered field must also be added to its chain or it will begin as
            // null.
            msPageNumber = "";
            msADNUMB = msADCNUM = msADNAME = msADBNUM = msADBDATE = "";
            msH_00 = msH_01 = msC_00 = msC_01 = msC_02 = "";
            msM_00 = msM_01 = msM_02 = msM_03 = msM_04 = msM_05 = msM_06 = msM_07 = msM_08 = msM_09 = msM_10 = msM_11 = msM_12 = msM_13 = msM_14 = msM_15 = msM_16 = msM_17 = msM_18 = msM_19 = msM_20 = msM_21 = "";
            msM_00_C = msM_01_C = msM_02_C = msM_03_C = msM_04_C = msM_05_C = msM_06_C = msM_07_C = msM_08_C = msM_09_C = msM_10_C = msM_11_C = msM_12_C = msM_13_C = msM_14_C = msM_15_C = msM_16_C = msM_17_C = msM_18_C = msM_19_C = msM_20_C = msM_21_C = "";
            msR00_Hidden = msR01_Hidden = msR02_Hidden = msR03_Hidden = msAvr20 = msRank = msResult = msR01_H00 = "";
        }

        //Name Value Pair
        public string sPageNumber
        {
            get { return msPageNumber; }
            set { msPageNumber = value; }
        }
        public string sADNUMB
        {
            get { return msADNUMB; }
            set { msADNUMB = value; }
        }
        public string sADCNUM
        {
            get { return msADCNUM; }
            set { msADCNUM = value; }
        }
        public string sADNAME
        {
            get { return msADNAME; }
            set { msADNAME = value; }
        }
        public string sADBNUM
        {
            get { return msADBNUM; }
            set { msADBNUM = value; }
        }
        public string sADBDATE
        {
            get { return msADBDATE; }
            set { msADBDATE = value; }
        }
        public string sH_00
        {
            get { return msH_00; }
            set { msH_00 = value; }
        }
        public string sH_01
        {
            get { return msH_01; }
            set { msH_01 = value; }
        }
        public string sC_00
        {
            get { return msC_00; }
            set { msC_00 = value; }
        }
        public string sC_01
        {
            get { return msC_01; }
            set { msC_01 = value; }
        }
        public string sC_02
        {
            get { return msC_02; }
            set { msC_02 = value; }
        }
        /// <summary>
        /// sM_00 to sM_21 are separate properties, not an array. Code that walks them by number has
        /// to name each property in turn.
        /// </summary>
        public string sM_00
        {
            get { return msM_00; }
            set { msM_00 = value; }
        }
        public string sM_01
        {
            get { return msM_01; }
            set { msM_01 = value; }
        }
        public string sM_02
        {
            get { return msM_02; }
            set { msM_02 = value; }
        }
        public string sM_03
        {
            get { return msM_03; }
            set { msM_03 = value; }
        }
        public string sM_04
        {
            get { return msM_04; }
            set { msM_04 = value; }
        }
        public string sM_05
        {
            get { return msM_05; }
            set { msM_05 = value; }
        }
        public string sM_06
        {
            get { return msM_06; }
            set { msM_06 = value; }
        }
        public string sM_07
        {
            get { return msM_07; }
            set { msM_07 = value; }
        }
        public string sM_08
        {
            get { return msM_08; }
            set { msM_08 = value; }
        }
        public string sM_09
        {
            get { return msM_09; }
            set { msM_09 = value; }
        }
        public string sM_10
        {
            get { return msM_10; }
            set { msM_10 = value; }
        }
        public string sM_11
        {
            get { return msM_11; }
            set { msM_11 = value; }
        }
        public string sM_12
        {
            get { return msM_12; }
            set { msM_12 = value; }
        }
        public string sM_13
        {
            get { return msM_13; }
            set { msM_13 = value; }
        }
        public string sM_14
        {
            get { return msM_14; }
            set { msM_14 = value; }
        }
        public string sM_15
        {
            get { return msM_15; }
            set { msM_15 = value; }
        }
        public string sM_16
        {
            get { return msM_16; }
            set { msM_16 = value; }
        }
        public string sM_17
        {
            get { return msM_17; }
            set { msM_17 = value; }
        }
        public string sM_18
        {
            get { return msM_18; }
            set { msM_18 = value; }
        }
        public string sM_19
        {
            get { return msM_19; }
            set { msM_19 = value; }
        }
        public string sM_20
        {
            get { return msM_20; }
            set { msM_20 = value; }
        }
        public string sM_21
        {
            get { return msM_21; }
            set { msM_21 = value; }
        }
        /// <summary>
        /// The _C properties mirror the M properties number for number. No code links a pair, so
        /// setting sM_05 leaves sM_05_C unchanged.
        /// </summary>
        public string sM_00_C
        {
            get { return msM_00_C; }
            set { msM_00_C = value; }
        }
        public string sM_01_C
        {
            get { return msM_01_C; }
            set { msM_01_C = value; }
        }
        public string sM_02_C
        {
            get { return msM_02_C; }
            set { msM_02_C = value; }
        }
        public string sM_03_C
        {
            get { return msM_03_C; }
            set { msM_03_C = value; }
        }
        public string sM_04_C
        {
            get { return msM_04_C; }
            set { msM_04_C = value; }
        }
        public string sM_05_C
        {
            get { return msM_05_C; }
            set { msM_05_C = value; }
        }
        public string sM_06_C
        {
            get { return msM_06_C; }
            set { msM_06_C = value; }
        }
        public string sM_07_C
        {
            get { return msM_07_C; }
            set { msM_07_C = value; }
        }
        public string sM_08_C
        {
            get { return msM_08_C; }
            set { msM_08_C = value; }
        }
        public string sM_09_C
        {
            get { return msM_09_C; }
            set { msM_09_C = value; }
        }
        public string sM_10_C
        {
            get { return msM_10_C; }
            set { msM_10_C = value; }
        }
        public string sM_11_C
        {
            get { return msM_11_C; }
            set { msM_11_C = value; }
        }
        public string sM_12_C
        {
            get { return msM_12_C; }
            set { msM_12_C = value; }
        }
        public string sM_13_C
        {
            get { return msM_13_C; }
            set { msM_13_C = value; }
        }
        public string sM_14_C
        {
            get { return msM_14_C; }
            set { msM_14_C = value; }
        }
        public string sM_15_C
        {
            get { return msM_15_C; }
            set { msM_15_C = value; }
        }
        public string sM_16_C
        {
            get { return msM_16_C; }
            set { msM_16_C = value; }
        }
        public string sM_17_C
        {
            get { return msM_17_C; }
            set { msM_17_C = value; }
        }
        public string sM_18_C
        {
            get { return msM_18_C; }
            set { msM_18_C = value; }
        }
        public string sM_19_C
        {
            get { return msM_19_C; }
            set { msM_19_C = value; }
        }
        public string sM_20_C
        {
            get { return msM_20_C; }
            set { msM_20_C = value; }
        }
        public string sM_21_C
        {
            get { return msM_21_C; }
            set { msM_21_C = value; }
        }
        public string sR00_Hidden
        {
            get { return msR00_Hidden; }
            set { msR00_Hidden = value; }
        }
        public string sR01_Hidden
        {
            get { return msR01_Hidden; }
            set { msR01_Hidden = value; }
        }
        public string sR02_Hidden
        {
            get { return msR02_Hidden; }
            set { msR02_Hidden = value; }
        }
        public string sR03_Hidden
        {
            get { return msR03_Hidden; }
            set { msR03_Hidden = value; }
        }
        /// <summary>
        /// No value is computed inside this class. sAvr20, sRank and sResult hold whatever text the
        /// caller assigns.
        /// </summary>
        public string sAvr20
        {
            get { return msAvr20; }
            set { msAvr20 = value; }
        }
        public string sRank
        {
            get { return msRank; }
            set { msRank = value; }
        }
        public string sResult
        {
            get { return msResult; }
            set { msResult = value; }
        }
        public string sR01_H00
        {
            get { return msR01_H00; }
            set { msR01_H00 = value; }
        }
    }
    #endregion



    #region Model Class for cls_CDNUMBs
    /// <summary>
    /// Keeps two separate cls_CDNUMB lists and routes each call to one of them by a code string.
    /// Both lists are created empty here, and no member replaces them, so neither is ever null.
    /// </summary>
    public class cls_CDNUMBs
    {
        private System.Collections.Generic.List<cls_CDNUMB> mcCDNUMBs_Fr;
        private System.Collections.Generic.List<cls_CDNUMB> mcCDNUMBs_En;

        public cls_CDNUMBs()
        {
            mcCDNUMBs_Fr = new System.Collections.Generic.List<cls_CDNUMB>();
            mcCDNUMBs_En = new System.Collections.Generic.List<cls_CDNUMB>();
        }

        /// <summary>
        /// Returns the live list object, not a copy, so anything the caller adds or removes changes
        /// this instance. The comparison is exact and case-sensitive: "en", "", null or any value
        /// other than "EN" returns mcCDNUMBs_Fr.
        /// </summary>
        public System.Collections.Generic.List<cls_CDNUMB> cCDNUMBs_Get(string psCACODE)
        {
            if (psCACODE == "EN") return mcCDNUMBs_En;
            else return mcCDNUMBs_Fr;
        }
        /// <summary>
        /// A linear search for the first entry whose sCDAANB and sCDABNB both equal the given
        /// values, picking the list by the same "EN" rule as cCDNUMBs_Get. For example, if the En
        /// list holds entries keyed ("3","A") then ("3","B"), the call ("EN","3","B") returns 1,
        /// while ("FR","3","B") searches the other list. The index is only valid against the list
        /// that cCDNUMBs_Get returns for the same code.
        /// </summary>
        public int iCDNUMB_Indx(string psCACODE, string psAANUMB, string psABNUMB)
        {
            int i;

            if (psCACODE == "EN") {     //English Medium Class

                for (i = 0; i < mcCDNUMBs_En.Count; i++) {
                    // The loop returns at once, so when two entries share both keys the lower
                    // index wins.
                    if (mcCDNUMBs_En[i].sCDAANB == psAANUMB && mcCDNUMBs_En[i].sCDABNB == psABNUMB) return i;
                }

            } else {

                for (i = 0; i < mcCDNUMBs_Fr.Count; i++) {
                    // The same match on both keys, applied to mcCDNUMBs_Fr for every code other
                    // than "EN".
                    if (mcCDNUMBs_Fr[i].sCDAANB == psAANUMB && mcCDNUMBs_Fr[i].sCDABNB == psABNUMB) return i;
                }
            }

            // Returned when nothing matches, including when the chosen list is empty. Indexing a
            // List with -1 throws ArgumentOutOfRangeException, so callers must test for it first.
            return -1;
        }


    }
    #endregion



    #region Model Class for cls_CDNUMB
    /// <summary>
    /// One entry keyed by sCDCACD, sCDAANB and sCDABNB. It owns a seat grid described by iCDNBRO
    /// rows and iCDNBTA tables. Its seat list may hold seats outside that grid, and both query
    /// methods skip those seats.
    /// </summary>
    public class cls_CDNUMB
    {
        private long mlCDNUMB;
        private string msCDCACD;
        private string msCDAANB;
        private string msCDABNB;
        /// <summary>
        /// Tables of two seats each: columns at or above miCDNBTA * 2 are skipped.
        /// </summary>
        private int miCDNBTA;
        /// <summary>
        /// The row limit: the query methods count seats whose iRowNb is below miCDNBRO. A seat with
        /// a negative row also passes that test when the limit is 0 or more.
        /// </summary>
        private int miCDNBRO;
        /// <summary>
        /// Only the bChanged setter changes this flag, and no method here sets it. Seat_Remove
        /// therefore leaves it false, and callers must mark the entry changed themselves.
        /// </summary>
        private bool mbChanged;

        /// <summary>
        /// Created once in the constructor and exposed by cSeats without a setter. The reference
        /// stays fixed while callers fill and change its contents.
        /// </summary>
        private System.Collections.Generic.List<cls_Seat> mcSeats;

        /// <summary>
        /// With both limits at zero, a new entry counts no seats until iCDNBRO and iCDNBTA are set.
        /// </summary>
        public cls_CDNUMB()
        {
            mlCDNUMB = 0;
            msCDCACD = msCDAANB = msCDABNB = "";
            miCDNBTA = miCDNBRO = 0;
            mbChanged = false;
            mcSeats = new System.Collections.Generic.List<cls_Seat>();      //Create list of seats
        }


        //Name Value Pair
        public long lCDNUMB
        {
            get { return mlCDNUMB; }
            set { mlCDNUMB = value; }
        }
        public string sCDCACD
        {
            get { return msCDCACD; }
            set { msCDCACD = value; }
        }
        public string sCDAANB
        {
            get { return msCDAANB; }
            set { msCDAANB = value; }
        }
        public string sCDABNB
        {
            get { return msCDABNB; }
            set { msCDABNB = value; }
        }
        public int iCDNBTA
        {
            get { return miCDNBTA; }
            set { miCDNBTA = value; }
        }
        public int iCDNBRO
        {
            get { return miCDNBRO; }
            set { miCDNBRO = value; }
        }
        public bool bChanged
        {
            get { return mbChanged; }
            set { mbChanged = value; }
        }
        /// <summary>
        /// The getter hands out the list itself, so callers can add, remove or reorder seats
        /// directly.
        /// </summary>
        public System.Collections.Generic.List<cls_Seat> cSeats
        {
            get { return mcSeats; }
        }

        /// <summary>
        /// A seat counts only if its row is below iCDNBRO and its column below twice iCDNBTA. For
        /// example, with iCDNBRO = 6 and iCDNBTA = 2, rows 0 to 5 and columns 0 to 3 are checked. If
        /// either value is 0, no seat counts and this returns false even when seats hold students.
        /// </summary>
        public bool bHasData()      //Has any of the seats assigned a student
        {
            cls_Seat cSeat;
            // Scans seats in list order and stops at the first counted seat that holds a student.
            for (int i = 0; i < mcSeats.Count; i++) {
                cSeat = mcSeats[i];
                if (cSeat.iRowNb >= miCDNBRO) continue;             //If this is not proper class seat's record
                // Two seats per table: columns at or above iCDNBTA * 2 lie outside the class.
                if (cSeat.iColNb >= this.miCDNBTA * 2) continue;    //If this is not proper class seat's record

                // sADNUMB must not be null here, because its Length is read directly; cls_Seat
                // starts it as "".
                if (cSeat.sADNUMB.Length > 0) {     //If student id provided
                    return true;
                }
            }
            // Also reached when mcSeats is empty.
            return false;       //No student id provided for all seats
        }

        /// <summary>
        /// Clears the student id and name on the first seat at exactly (piRow, piCol) but keeps the
        /// seat object and its lCENUMB in the list. No grid limits apply here, and if no seat
        /// matches, the call does nothing and reports nothing. After a clear, bHasData and
        /// bADNUMB_Exist no longer see that student on that seat.
        /// </summary>
        public void Seat_Remove(int piRow,int piCol)
        {
            cls_Seat cSeat;

            for (int i = 0; i < mcSeats.Count; i++) {
                cSeat = mcSeats[i];
                if (cSeat.iRowNb == piRow && cSeat.iColNb == piCol) {
                    cSeat.sADNUMB = "";
                    cSeat.sADNAME = "";
                    // Returning after the first match means a second seat recorded at the same row
                    // and column keeps its student.
                    return;
                }
            }
        }
        /// <summary>
        /// Uses the same row and column limits as bHasData, so a student placed on a seat outside them is
        /// reported as not seated. Matching is exact and case-sensitive. Passing "" returns true
        /// whenever any counted seat is empty.
        /// </summary>
        public bool bADNUMB_Exist(string psADNUMB)
        {
            cls_Seat cSeat;
            for (int i = 0; i < mcSeats.Count; i++) {
                cSeat = mcSeats[i];
                if (cSeat.iRowNb >= miCDNBRO) continue;             //If this is not proper class seat's record
                if (cSeat.iColNb >= this.miCDNBTA * 2) continue;    //If this is not proper class seat's record

                // == on strings compares by value, so "12" and " 12" do not match. A student
                // recorded on two seats still just returns true at the first one found.
                if (cSeat.sADNUMB == psADNUMB) {        //If students id is equal
                    return true;
                }
            }
            // Also returned when mcSeats is empty.
            return false;   //This student id is not assigned a seat
        }
    }
    #endregion



    #region Model Class for cls_Seat
    /// <summary>
    /// One seat position with an optional student. An empty sADNUMB marks the seat as unassigned,
    /// because that is what Seat_Remove writes and what bHasData treats as empty.
    /// </summary>
    public class cls_Seat
    {
        private long mlCENUMB;
        private int miRowNb;
        private int miColNb;
        private string msADNUMB;
        private string msADNAME;

        public cls_Seat()
        {
            // Sets the id through the lCENUMB property instead of the field. The result is the
            // same, because the setter only stores the value.
            lCENUMB = 0;
            miRowNb = miColNb = 0;
            msADNAME = msADNUMB = "";
        }


        //Name Value Pair
        public long lCENUMB
        {
            get { return mlCENUMB; }
            set { mlCENUMB = value; }
        }
        /// <summary>
        /// Read by cls_CDNUMB as zero-based positions, where columns run up to twice the table
        /// count. Nothing here rejects negative values.
        /// </summary>
        public int iRowNb
        {
            get { return miRowNb; }
            set { miRowNb = value; }
        }
        public int iColNb
        {
            get { return miColNb; }
            set { miColNb = value; }
        }
        /// <summary>
        /// Keep this non-null, because cls_CDNUMB.bHasData reads its Length without a null check.
        /// </summary>
        public string sADNUMB
        {
            get { return msADNUMB; }
            set { msADNUMB = value; }
        }
        public string sADNAME
        {
            get { return msADNAME; }
            set { msADNAME = value; }
        }
    }
    #endregion


}
