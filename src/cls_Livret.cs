/*
 * Holds the plain record types for student lists, marks rows and heading rows, plus a rank table
 * that turns a stored numeric rank into display text. Every record keeps its values in private
 * string or int fields behind get/set properties, and constructors set them to empty strings or
 * zero. The generic list classes add no members; they only give a name to a list of one record
 * type. cls_Students_Rank collects cls_Student_Rank entries through Add_cStudents_Rank, and
 * sGet_Student_Rank then finds one by admission number, so entries must be added before any
 * lookup. Heading rows can be filled column by column through Set_TXX.
 */
using System.Collections.Generic;

namespace BelvaVia
{
    /// <summary>
    /// A named List of cls_StudentsList_H with nothing added, so it takes all of List&lt;T&gt;'s
    /// behaviour, including accepting null items and duplicates.
    /// </summary>
    public class cls_StudentsList : List<cls_StudentsList_H>
    {
    }

    /// <summary>
    /// One entry of a student list, stored as five strings; font size and quit values are kept as
    /// text and never parsed or checked here.
    /// </summary>
    public class cls_StudentsList_H
    {
        /// <summary>
        /// Backs sADCNUM; it is a separate value from any admission number kept by the other
        /// classes in this file.
        /// </summary>
        private string msADCNUM;
        private string msStudName;
        private string msFontSize;
        private string msQuit;
        private string msRemarks;


        /// <summary>
        /// The constructor makes every property read as an empty string, not null, until it is set;
        /// the setters accept null unchanged, so null can still appear after an assignment.
        /// </summary>
        public cls_StudentsList_H()
        {
            msADCNUM = msStudName = msFontSize = msQuit = msRemarks = "";
        }
        public string sADCNUM
        {
            get { return msADCNUM; }
            set { msADCNUM = value; }
        }

        public string sStudName
        {
            get { return msStudName; }
            set { msStudName = value; }
        }
        public string sFontSize
        {
            get { return msFontSize; }
            set { msFontSize = value; }
        }
        public string sQuit
        {
            get { return msQuit; }
            set { msQuit = value; }
        }
        public string sRemarks
        {
            get { return msRemarks; }
            set { msRemarks = value; }
        }

    }

    public class cls_Students_Rank
    {

        /// <summary>
        /// Non-generic ArrayList, so each read below casts back to cls_Student_Rank; entries stay
        /// in the order they were added, which is also the order sGet_Student_Rank searches.
        /// </summary>
        private System.Collections.ArrayList macRanks;

        public cls_Students_Rank()
        {


            this.macRanks = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Appends without checking for an existing admission number; if two entries share one,
        /// sGet_Student_Rank only ever sees the one added first.
        /// </summary>
        public void Add_cStudents_Rank(cls_Student_Rank pcStudent_Rank)
        {

            this.macRanks.Add(pcStudent_Rank);

        }

        /// <summary>
        /// The count bounds sGet_ADNUMB: valid indexes run from 0 to this value minus one.
        /// </summary>
        public int iGet_RanksCount()
        {
            return this.macRanks.Count;
        }


        /// <summary>
        /// Reads the admission number at a position in insertion order, so callers can list every
        /// ranked student by looping from 0 to iGet_RanksCount() - 1. An index outside that range
        /// throws the ArrayList's ArgumentOutOfRangeException instead of returning "".
        /// </summary>
        public string sGet_ADNUMB(int piIndx)
        {

            cls_Student_Rank lcStud_Rank = (cls_Student_Rank)this.macRanks[piIndx];

            return lcStud_Rank.AdmissionNumber;


        }

        /// <summary>
        /// Finds the first entry whose AdmissionNumber equals psADNUMB and returns its rank as
        /// text: "" for no match or rank 0, a fixed word for ranks 1 to 10 whose form depends on
        /// psADGEND, and plain digits for any other rank.
        /// </summary>
        public string sGet_Student_Rank(string psADNUMB, string psADGEND)
        {

            cls_Student_Rank lcStud_Rank = null;

            // The flag is needed because lcStud_Rank still holds the last entry after a loop with
            // no match; without it, a missing student would get the last student's rank.
            bool lbFound = false;

            // Linear scan in insertion order; string == compares ordinally and case-sensitively,
            // so "a12" does not match "A12", and surrounding spaces also prevent a match.
            for (int i = 0; i < this.macRanks.Count; i++)
            {
                lcStud_Rank = (cls_Student_Rank)this.macRanks[i];

                if (lcStud_Rank.AdmissionNumber == psADNUMB)
                {
                    lbFound = true;
                    break;
                }
            }

            // A student who was never added and a student stored with rank 0 both give "", so
            // callers cannot tell these two cases apart from the result.
            if (!lbFound) return "";


            // Only ranks 1 to 10 get a word; every other value leaves the switch and falls through
            // to the digit text at the end.
            switch (lcStud_Rank.iRank)
            {
                // Rank 0 is the constructor's default in cls_Student_Rank, so an entry added
                // without setting iRank shows as blank.
                case 0:
                    return "";
                case 1:
                    // The second form is used only when psADGEND is exactly "F"; "f", "", null or
                    // any other value all get the first form. The same test is repeated for each
                    // rank from 1 to 10.
                    if (psADGEND == "F")
                        return "الاولى";
                    else
                        return "الاول";
                case 2:
                    if (psADGEND == "F")
                        return "الثانية";
                    else
                        return "الثاني";
                case 3:
                    if (psADGEND == "F")
                        return "الثالثة";
                    else
                        return "الثالث";
                case 4:
                    if (psADGEND == "F")
                        return "الرابعة";
                    else
                        return "الرابع";
                case 5:
                    if (psADGEND == "F")
                        return "الخامسة";
                    else
                        return "الخامس";
                case 6:
                    if (psADGEND == "F")
                        return "السادسة";
                    else
                        return "السادس";
                case 7:
                    if (psADGEND == "F")
                        return "السابعة";
                    else
                        return "السابع";
                case 8:
                    if (psADGEND == "F")
                        return "الثامنة";
                    else
                        return "الثامن";
                case 9:
                    if (psADGEND == "F")
                        return "التاسعة";
                    else
                        return "التاسع";
                case 10:
                    if (psADGEND == "F")
                        return "العاشرة";
                    else
                        return "العاشر";
            }

            // Reached for ranks outside 0 to 10; for example, rank 11 returns "11" and rank -2
            // returns "-2", with no gender form.
            return lcStud_Rank.iRank.ToString();

        }

    }

    /// <summary>
    /// Pairs one admission number with one integer rank; it is the only element type added to
    /// cls_Students_Rank.
    /// </summary>
    public class cls_Student_Rank
    {
        private string msADNUMB;
        private int miRank;

        /// <summary>
        /// The defaults are an empty admission number and rank 0, which sGet_Student_Rank turns
        /// into "".
        /// </summary>
        public cls_Student_Rank()
        {
            msADNUMB = "";
            miRank = 0;
        }

        /// <summary>
        /// The key that sGet_Student_Rank compares against psADNUMB and that sGet_ADNUMB returns.
        /// </summary>
        public string AdmissionNumber
        {
            get { return msADNUMB; }
            set { msADNUMB = value; }
        }
        /// <summary>
        /// Any int is accepted; only 1 to 10 become words in sGet_Student_Rank, and 0 becomes "".
        /// </summary>
        public int iRank
        {
            get { return miRank; }
            set { miRank = value; }
        }


    }

    /// <summary>
    /// A named List of cls_NamesMarks_H with no added members.
    /// </summary>
    public class cls_NamesMarks : List<cls_NamesMarks_H>
    {
    }

    /// <summary>
    /// One row of names and marks in which every value, marks included, is held as a string, so any
    /// number formatting is done before values are set here and nothing is parsed or checked.
    /// </summary>
    public class cls_NamesMarks_H
    {
        private string msADNUMB;
        private string msADCNUM;
        private string msStudName;
        private string msStudName_FS;
        // Avr
        private string msAvr_00;
        private string msAvr_01;
        private string msAvr_02;
        private string msAvr_03;
        private string msAvr_04;
        private string msAvr_05;
        private string msAvr_06;
        private string msAvr_07;
        private string msAvr_08;
        private string msAvr_09;
        private string msAvr_10;
        private string msAvr_11;
        private string msAvr_12;
        private string msAvr_13;
        private string msAvr_14;
        private string msAvr_15;
        private string msAvr_16;
        private string msAvr_17;
        private string msAvr_18;
        private string msAvr_19;
        private string msAvr_20;
        private string msAvr_21;

        // AvrC
        private string msAvr_C00;
        private string msAvr_C01;
        private string msAvr_C02;
        private string msAvr_C03;
        private string msAvr_C04;
        private string msAvr_C05;
        private string msAvr_C06;
        private string msAvr_C07;
        private string msAvr_C08;
        private string msAvr_C09;
        private string msAvr_C10;
        private string msAvr_C11;
        private string msAvr_C12;
        private string msAvr_C13;
        private string msAvr_C14;
        private string msAvr_C15;
        private string msAvr_C16;
        private string msAvr_C17;
        private string msAvr_C18;
        private string msAvr_C19;
        private string msAvr_C20;
        private string msAvr_C21;
        /// <summary>
        /// Plain strings like every other field; nothing in this class reads them or acts on them.
        /// </summary>
        private string msBorderNone_T;
        private string msBorderNone_B;
        private string msHidden00;
        private string msHidden01;
        private string msHidden02;
        private string msADSHAM;
        private string msQUIT;

        /// <summary>
        /// One chained assignment sets every field to "", so a new row reads as blank in all of its
        /// properties until values are assigned.
        /// </summary>
        public cls_NamesMarks_H()
        {
            this.msStudName_FS = msADCNUM = msStudName = this.msADNUMB = msAvr_00 = msAvr_01 = msAvr_02 = msAvr_03 = msAvr_04 = msAvr_05 = msAvr_06 = msAvr_07 = msAvr_08 = msAvr_09 = msAvr_10 = msAvr_11 = msAvr_12 = msAvr_13 = msAvr_14 = msAvr_15 = msAvr_16 = msAvr_17 = msAvr_18 = msAvr_19 = msAvr_20 = msAvr_21 = msAvr_C00 = msAvr_C01 = msAvr_C02 = msAvr_C03 = msAvr_C04 = msAvr_C05 = msAvr_C06 = msAvr_C07 = msAvr_C08 = msAvr_C09 = msAvr_C10 = msAvr_C11 = msAvr_C12 = msAvr_C13 = msAvr_C14 = msAvr_C15 = msAvr_C16 = msAvr_C17 = msAvr_C18 = msAvr_C19 = msAvr_C20 = msAvr_C21 = msBorderNone_T = msBorderNone_B = msHidden00 = msHidden01 = msHidden02 = msADSHAM = msQUIT = "";
        }

        /// <summary>
        /// sADNUMB and sADCNUM are two independent values; setting one does not change the other.
        /// </summary>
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
        public string sStudName
        {
            get { return msStudName; }
            set { msStudName = value; }
        }
        /// <summary>
        /// A separate string from sStudName; setting the name does not fill this one.
        /// </summary>
        public string sStudName_FS
        {
            get { return msStudName_FS; }
            set { msStudName_FS = value; }
        }
        #region "AVR"
        /// <summary>
        /// The sAvr_00 to sAvr_21 properties give 22 fields, each its own string with no link to
        /// the others, and there is no indexed setter for them like Set_TXX.
        /// </summary>
        public string sAvr_00
        {
            get { return msAvr_00; }
            set { msAvr_00 = value; }
        }
        public string sAvr_01
        {
            get { return msAvr_01; }
            set { msAvr_01 = value; }
        }
        public string sAvr_02
        {
            get { return msAvr_02; }
            set { msAvr_02 = value; }
        }
        public string sAvr_03
        {
            get { return msAvr_03; }
            set { msAvr_03 = value; }
        }
        public string sAvr_04
        {
            get { return msAvr_04; }
            set { msAvr_04 = value; }
        }
        public string sAvr_05
        {
            get { return msAvr_05; }
            set { msAvr_05 = value; }
        }
        public string sAvr_06
        {
            get { return msAvr_06; }
            set { msAvr_06 = value; }
        }

        public string sAvr_07
        {
            get { return msAvr_07; }
            set { msAvr_07 = value; }
        }

        public string sAvr_08
        {
            get { return msAvr_08; }
            set { msAvr_08 = value; }
        }

        public string sAvr_09
        {
            get { return msAvr_09; }
            set { msAvr_09 = value; }
        }
        public string sAvr_10
        {
            get { return msAvr_10; }
            set { msAvr_10 = value; }
        }
        public string sAvr_11
        {
            get { return msAvr_11; }
            set { msAvr_11 = value; }
        }
        public string sAvr_12
        {
            get { return msAvr_12; }
            set { msAvr_12 = value; }
        }
        public string sAvr_13
        {
            get { return msAvr_13; }
            set { msAvr_13 = value; }
        }
        public string sAvr_14
        {
            get { return msAvr_14; }
            set { msAvr_14 = value; }
        }
        public string sAvr_15
        {
            get { return msAvr_15; }
            set { msAvr_15 = value; }
        }
        public string sAvr_16
        {
            get { return msAvr_16; }
            set { msAvr_16 = value; }
        }

        public string sAvr_17
        {
            get { return msAvr_17; }
            set { msAvr_17 = value; }
        }

        public string sAvr_18
        {
            get { return msAvr_18; }
            set { msAvr_18 = value; }
        }

        public string sAvr_19
        {
            get { return msAvr_19; }
            set { msAvr_19 = value; }
        }
        public string sAvr_20
        {
            get { return msAvr_20; }
            set { msAvr_20 = value; }
        }
        public string sAvr_21
        {
            get { return msAvr_21; }
            set { msAvr_21 = value; }
        }
        #endregion
        #region "AVRC"
        /// <summary>
        /// The sAvr_C00 to sAvr_C21 properties are a second set of 22, independent of sAvr_00 to
        /// sAvr_21 even where the numbers match.
        /// </summary>
        public string sAvr_C00
        {
            get { return msAvr_C00; }
            set { msAvr_C00 = value; }
        }
        public string sAvr_C01
        {
            get { return msAvr_C01; }
            set { msAvr_C01 = value; }
        }
        public string sAvr_C02
        {
            get { return msAvr_C02; }
            set { msAvr_C02 = value; }
        }
        public string sAvr_C03
        {
            get { return msAvr_C03; }
            set { msAvr_C03 = value; }
        }
        public string sAvr_C04
        {
            get { return msAvr_C04; }
            set { msAvr_C04 = value; }
        }
        public string sAvr_C05
        {
            get { return msAvr_C05; }
            set { msAvr_C05 = value; }
        }
        public string sAvr_C06
        {
            get { return msAvr_C06; }
            set { msAvr_C06 = value; }
        }

        public string sAvr_C07
        {
            get { return msAvr_C07; }
            set { msAvr_C07 = value; }
        }

        public string sAvr_C08
        {
            get { return msAvr_C08; }
            set { msAvr_C08 = value; }
        }

        public string sAvr_C09
        {
            get { return msAvr_C09; }
            set { msAvr_C09 = value; }
        }
        public string sAvr_C10
        {
            get { return msAvr_C10; }
            set { msAvr_C10 = value; }
        }
        public string sAvr_C11
        {
            get { return msAvr_C11; }
            set { msAvr_C11 = value; }
        }
        public string sAvr_C12
        {
            get { return msAvr_C12; }
            set { msAvr_C12 = value; }
        }
        public string sAvr_C13
        {
            get { return msAvr_C13; }
            set { msAvr_C13 = value; }
        }
        public string sAvr_C14
        {
            get { return msAvr_C14; }
            set { msAvr_C14 = value; }
        }
        public string sAvr_C15
        {
            get { return msAvr_C15; }
            set { msAvr_C15 = value; }
        }
        public string sAvr_C16
        {
            get { return msAvr_C16; }
            set { msAvr_C16 = value; }
        }

        public string sAvr_C17
        {
            get { return msAvr_C17; }
            set { msAvr_C17 = value; }
        }

        public string sAvr_C18
        {
            get { return msAvr_C18; }
            set { msAvr_C18 = value; }
        }

        public string sAvr_C19
        {
            get { return msAvr_C19; }
            set { msAvr_C19 = value; }
        }
        public string sAvr_C20
        {
            get { return msAvr_C20; }
            set { msAvr_C20 = value; }
        }
        public string sAvr_C21
        {
            get { return msAvr_C21; }
            set { msAvr_C21 = value; }
        }
        #endregion

        /// <summary>
        /// Stored as text with no checking.
        /// </summary>
        public string sADSHAM
        {
            get { return msADSHAM; }
            set { msADSHAM = value; }
        }
        /// <summary>
        /// Independent of sQuit in cls_StudentsList_H; nothing in this file copies one to the
        /// other.
        /// </summary>
        public string sQUIT
        {
            get { return msQUIT; }
            set { msQUIT = value; }
        }
        /// <summary>
        /// The top and bottom values are separate strings, and both start as "".
        /// </summary>
        public string sBorderNone_T
        {
            get { return msBorderNone_T; }
            set { msBorderNone_T = value; }
        }
        public string sBorderNone_B
        {
            get { return msBorderNone_B; }
            set { msBorderNone_B = value; }
        }
        /// <summary>
        /// Three free-form strings, sHidden00 to sHidden02, that start as "" and are neither read
        /// nor set anywhere else in the class.
        /// </summary>
        public string sHidden00
        {
            get { return msHidden00; }
            set { msHidden00 = value; }
        }
        public string sHidden01
        {
            get { return msHidden01; }
            set { msHidden01 = value; }
        }
        public string sHidden02
        {
            get { return msHidden02; }
            set { msHidden02 = value; }
        }
    }

    /// <summary>
    /// A named List of cls_NamesMarksT_H with no added members.
    /// </summary>
    public class cls_NamesMarksT : List<cls_NamesMarksT_H>
    {
    }

    /// <summary>
    /// One heading row for a group, with a description and 22 column texts, sT_00 to sT_21.
    /// </summary>
    public class cls_NamesMarksT_H
    {
        /// <summary>
        /// The only field that does not start empty; see the constructor.
        /// </summary>
        private string msGroup;
        private string msDesc;
        private string msT_00;
        private string msT_01;
        private string msT_02;
        private string msT_03;
        private string msT_04;
        private string msT_05;
        private string msT_06;
        private string msT_07;
        private string msT_08;
        private string msT_09;
        private string msT_10;
        private string msT_11;
        private string msT_12;
        private string msT_13;
        private string msT_14;
        private string msT_15;
        private string msT_16;
        private string msT_17;
        private string msT_18;
        private string msT_19;
        private string msT_20;
        private string msT_21;

        /// <summary>
        /// Unlike the other records, a new heading row starts with sGroup set to "T" instead of "".
        /// </summary>
        public cls_NamesMarksT_H()
        {
            msGroup = "T";
            // All remaining fields, the description and the 22 column texts, start as "".
            msDesc = msT_00 = msT_01 = msT_02 = msT_03 = msT_04 = msT_05 = msT_06 = msT_07 = msT_08 = msT_09 = msT_10 = msT_11 = msT_12 = msT_13 = msT_14 = msT_15 = msT_16 = msT_17 = msT_18 = msT_19 = msT_20 = msT_21 = "";
        }


        /// <summary>
        /// Any string may replace the "T" default, including "" or null.
        /// </summary>
        public string sGroup
        {
            get { return msGroup; }
            set { msGroup = value; }
        }
        public string sDesc
        {
            get { return msDesc; }
            set { msDesc = value; }
        }
        /// <summary>
        /// Each sT_XX property can be set directly or through Set_TXX with the matching index; both
        /// end in the same field.
        /// </summary>
        public string sT_00
        {
            get { return msT_00; }
            set { msT_00 = value; }
        }

        public string sT_01
        {
            get { return msT_01; }
            set { msT_01 = value; }
        }

        public string sT_02
        {
            get { return msT_02; }
            set { msT_02 = value; }
        }
        public string sT_03
        {
            get { return msT_03; }
            set { msT_03 = value; }
        }
        public string sT_04
        {
            get { return msT_04; }
            set { msT_04 = value; }
        }
        public string sT_05
        {
            get { return msT_05; }
            set { msT_05 = value; }
        }
        public string sT_06
        {
            get { return msT_06; }
            set { msT_06 = value; }
        }
        public string sT_07
        {
            get { return msT_07; }
            set { msT_07 = value; }
        }
        public string sT_08
        {
            get { return msT_08; }
            set { msT_08 = value; }
        }
        public string sT_09
        {
            get { return msT_09; }
            set { msT_09 = value; }
        }
        public string sT_10
        {
            get { return msT_10; }
            set { msT_10 = value; }
        }
        public string sT_11
        {
            get { return msT_11; }
            set { msT_11 = value; }
        }
        public string sT_12
        {
            get { return msT_12; }
            set { msT_12 = value; }
        }
        public string sT_13
        {
            get { return msT_13; }
            set { msT_13 = value; }
        }
        public string sT_14
        {
            get { return msT_14; }
            set { msT_14 = value; }
        }
        public string sT_15
        {
            get { return msT_15; }
            set { msT_15 = value; }
        }
        public string sT_16
        {
            get { return msT_16; }
            set { msT_16 = value; }
        }
        public string sT_17
        {
            get { return msT_17; }
            set { msT_17 = value; }
        }
        public string sT_18
        {
            get { return msT_18; }
            set { msT_18 = value; }
        }
        public string sT_19
        {
            get { return msT_19; }
            set { msT_19 = value; }
        }
        public string sT_20
        {
            get { return msT_20; }
            set { msT_20 = value; }
        }
        public string sT_21
        {
            get { return msT_21; }
            set { msT_21 = value; }
        }

        /// <summary>
        /// Sets heading column piIndx, which must be from 0 to 21. For example, Set_TXX(5, "x")
        /// sets sT_05. An index outside 0 to 21, such as 22 or -1, is ignored without an error, so
        /// a caller looping past 21 loses those values with no warning.
        /// </summary>
        public void Set_TXX(int piIndx, string psT)
        {

            // The if/else chain stops at the first matching index, so index 21 is compared 22
            // times before it is set. Each branch goes through the sT_XX property setter, so it
            // behaves exactly like a direct assignment, and null psT is stored as given.
            if (piIndx == 0) { this.sT_00 = psT; }
            else if (piIndx == 1) { this.sT_01 = psT; }
            else if (piIndx == 2) { this.sT_02 = psT; }
            else if (piIndx == 3) { this.sT_03 = psT; }
            else if (piIndx == 4) { this.sT_04 = psT; }
            else if (piIndx == 5) { this.sT_05 = psT; }
            else if (piIndx == 6) { this.sT_06 = psT; }
            else if (piIndx == 7) { this.sT_07 = psT; }
            else if (piIndx == 8) { this.sT_08 = psT; }
            else if (piIndx == 9) { this.sT_09 = psT; }
            else if (piIndx == 10) { this.sT_10 = psT; }
            else if (piIndx == 11) { this.sT_11 = psT; }
            else if (piIndx == 12) { this.sT_12 = psT; }
            else if (piIndx == 13) { this.sT_13 = psT; }
            else if (piIndx == 14) { this.sT_14 = psT; }
            else if (piIndx == 15) { this.sT_15 = psT; }
            else if (piIndx == 16) { this.sT_16 = psT; }
            else if (piIndx == 17) { this.sT_17 = psT; }
            else if (piIndx == 18) { this.sT_18 = psT; }
            else if (piIndx == 19) { this.sT_19 = psT; }
            else if (piIndx == 20) { this.sT_20 = psT; }
            else if (piIndx == 21) { this.sT_21 = psT; }
        }
    }
    /// <summary>
    /// A named List of cls_Livret_H with no members added in this file.
    /// </summary>
    public class cls_Livret : List<cls_Livret_H>
    {
    }

}
