/*
 * Holds rows of string values in plain record classes, each paired with a collection class that
 * derives from List<T> of that record type and adds nothing but a parameterless constructor. The
 * record classes do no work of their own: every private string field is set to the empty string in
 * the constructor and exposed through a property whose getter and setter read and write it
 * directly. No value is parsed, checked, trimmed or derived from another, so numbers, dates and
 * names stay exactly the text a caller stores. Fields that share a stem, such as a value and its
 * _C, _P1, _P2 or _FS form, are separate and must each be set. There is no required call order and
 * no state shared between instances; a new record reads as all empty strings until its setters are
 * called.
 */
using System.Collections.Generic;

namespace BelvaVia
{
    // Grades
    public class cls_Records : List<cls_Records_H>
    {
        /// <summary>
        /// Starts as an empty list. Deriving from List&lt;cls_Records_H&gt; gives it Add, the
        /// indexer, Count and enumeration in insertion order, and lets it be passed wherever a
        /// List&lt;cls_Records_H&gt; is expected.
        /// </summary>
        public cls_Records() { }
    }

    /// <summary>
    /// Record with a single text value, sADNUMB. It has the same property name as
    /// cls_Records_H_Sub, but the two types share no base class, so neither can be cast to the
    /// other.
    /// </summary>
    public class cls_Records_H
    {
        /// <summary>
        /// Sets the field to the empty string, so a new record returns "" rather than null from
        /// sADNUMB. The setter stores whatever it is given, so null can still be stored later.
        /// </summary>
        public cls_Records_H() { msADNUMB = ""; }
        //----
        private string msADNUMB;

        public string sADNUMB
        {
            get { return msADNUMB; }
            set { msADNUMB = value; }
        }
    }

    // Marks
    public class cls_Records_Sub : List<cls_Records_H_Sub>
    {
        /// <summary>
        /// Starts empty; items are cls_Records_H_Sub rows kept in the order they are added, and the
        /// list accepts null entries like any List&lt;T&gt;.
        /// </summary>
        public cls_Records_Sub() { }
    }

    /// <summary>
    /// Wide record of 61 string fields: five AD values, two H values, three C values, twenty-two M
    /// values numbered 00 to 21, a matching _C value for each M, three R values named Hidden,
    /// sAvr20, sRank, sResult and sR01_H00.
    /// </summary>
    public class cls_Records_H_Sub
    {
        public cls_Records_H_Sub()
        {
            // One chained assignment, evaluated right to left, gives all 61 fields the same empty
            // string; sharing that one instance is harmless because strings are immutable. A field
            // added to the class but not to this chain would start as null instead of "".
            msADBDATE = msADBNUM = msADNAME = msADCNUM = msADNUMB = msH_00 = msH_01 = msC_00 = msC_01 = msC_02 = msM_04 =
            msM_03 = msM_02 = msM_01 = msM_00 = msM_09 = msM_08 = msM_07 = msM_06 = msM_05 = msM_14 = msM_13 = msM_12 =
            msM_11 = msM_10 = msM_19 = msM_18 = msM_17 = msM_16 = msM_15 = msM_21 = msM_20 = msM_04_C = msM_03_C = msM_02_C =
            msM_01_C = msM_00_C = msM_09_C = msM_08_C = msM_07_C = msM_06_C = msM_05_C = msM_14_C = msM_13_C = msM_12_C =
            msM_11_C = msM_10_C = msM_19_C = msM_18_C = msM_17_C = msM_16_C = msM_15_C = msM_21_C = msM_20_C = 
            msR02_Hidden = msR01_Hidden = msR00_Hidden = msR01_H00 = msResult = msRank = msAvr20 = "";
        }
        //----
        private string msADNUMB;
        /// <summary>
        /// The five AD values are independent text slots; none is derived from or checked against
        /// another.
        /// </summary>
        private string msADCNUM;
        private string msADNAME;
        private string msADBNUM;
        private string msADBDATE;

        private string msH_00;
        private string msH_01;

        private string msC_00;
        private string msC_01;
        private string msC_02;

        /// <summary>
        /// The class has no indexer or array over the M slots, so each of the twenty-two is read
        /// and written through its own named property.
        /// </summary>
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

        /// <summary>
        /// Each _C slot matches an M slot by number but is a separate field. For example, writing
        /// sM_07 leaves sM_07_C unchanged, and the reverse is also true.
        /// </summary>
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

        /// <summary>
        /// These three are ordinary public slots like the rest. Nothing in the class hides or
        /// guards them; Hidden is only part of their names.
        /// </summary>
        private string msR00_Hidden;
        private string msR01_Hidden;
        private string msR02_Hidden;

        /// <summary>
        /// sAvr20, sRank and sResult are stored, not computed. Nothing here derives them from the M
        /// values, so each holds the text last assigned, or "" on a new record.
        /// </summary>
        private string msAvr20;
        private string msRank;
        private string msResult;

        /// <summary>
        /// This slot is separate both from the R..._Hidden group and from sH_00.
        /// </summary>
        private string msR01_H00;

        //----

        public string sADNUMB
        {
            get { return msADNUMB; }
            set { msADNUMB = value; }
        }
        /// <summary>
        /// Like every property in this file, this is a plain pass-through. Setting sADCNUM to "abc"
        /// stores "abc", and reading it returns "abc" with no trimming or validation.
        /// </summary>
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
        /// The M properties are listed in numeric order, while the constructor chain lists them in
        /// a different order. Assignment order has no effect because every field receives the same
        /// "".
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
        /// The _C properties mirror the M properties one to one, sM_00_C through sM_21_C, each
        /// backed by its own field.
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

        /// <summary>
        /// These properties write straight to their fields, so any code holding the record can read
        /// or change them.
        /// </summary>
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

        /// <summary>
        /// A caller that changes M values has to set sAvr20 separately, because it is not
        /// recomputed here.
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

        /// <summary>
        /// Independent of sH_00 and the Hidden slots; assigning any of those leaves it as it was.
        /// </summary>
        public string sR01_H00
        {
            get { return msR01_H00; }
            set { msR01_H00 = value; }
        }
    }

    // file IfaAllDegrees
    public class cls_Ifadat07s : List<cls_Ifadat07>
    {
        /// <summary>
        /// Empty collection of cls_Ifadat07 rows; order and duplicates are kept exactly as added,
        /// since List&lt;T&gt; does neither sorting nor de-duplication.
        /// </summary>
        public cls_Ifadat07s() { }
    }

    /// <summary>
    /// Record of four text values: sAENAME, sAFMXMA, sAGS12A and sAGS12A_Tifkit.
    /// </summary>
    public class cls_Ifadat07
    {
        public cls_Ifadat07()
        {
            // All four fields start as the same empty string, so a new row never returns null from
            // a getter unless null is assigned.
            msAENAME = msAFMXMA = msAGS12A = msAGS12A_Tifkit = ""; 
        }
        //----

        private string msAENAME;
        private string msAFMXMA;
        private string msAGS12A;
        /// <summary>
        /// A separate field. Setting sAGS12A does not fill sAGS12A_Tifkit, and the two can hold
        /// unrelated text.
        /// </summary>
        private string msAGS12A_Tifkit;

        //----

        public string sAENAME
        {
            get { return msAENAME; }
            set { msAENAME = value; }
        }
        public string sAFMXMA
        {
            get { return msAFMXMA; }
            set { msAFMXMA = value; }
        }
        public string sAGS12A
        {
            get { return msAGS12A; }
            set { msAGS12A = value; }
        }
        public string sAGS12A_Tifkit
        {
            get { return msAGS12A_Tifkit; }
            set { msAGS12A_Tifkit = value; }
        }
    }

    // file IfaAllDegrees
    public class cls_Ifadat08s : List<cls_Ifadat08>
    {
        /// <summary>
        /// Empty collection of cls_Ifadat08 rows, with the same List&lt;T&gt; behaviour as the
        /// other collection classes here.
        /// </summary>
        public cls_Ifadat08s() { }
    }

    /// <summary>
    /// Holds the four values of cls_Ifadat07 plus two more groups of three, marked _P1 and _P2. The
    /// two classes share no base type, so a cls_Ifadat07 cannot be stored in a cls_Ifadat08s list
    /// or cast to cls_Ifadat08.
    /// </summary>
    public class cls_Ifadat08
    {
        public cls_Ifadat08()
        {
            // All ten fields, including both suffixed groups, start as "".
            msAENAME = msAFMXMA = msAGS12A = msAGS12A_Tifkit = msAFMXMA_P1 = msAGS12A_P1 = msAGS12A_Tifkit_P1 =
                msAFMXMA_P2 = msAGS12A_P2 = msAGS12A_Tifkit_P2 = "";
        }
        //----

        private string msAENAME;
        private string msAFMXMA;
        private string msAGS12A;
        private string msAGS12A_Tifkit;

        /// <summary>
        /// The _P1 group copies nothing from the unsuffixed values. Each of its three fields is set
        /// on its own.
        /// </summary>
        private string msAFMXMA_P1;
        private string msAGS12A_P1;
        private string msAGS12A_Tifkit_P1;

        /// <summary>
        /// Likewise independent of both the unsuffixed group and _P1. Setting sAFMXMA, for example,
        /// leaves sAFMXMA_P1 and sAFMXMA_P2 as "".
        /// </summary>
        private string msAFMXMA_P2;
        private string msAGS12A_P2;
        private string msAGS12A_Tifkit_P2;

        //----

        public string sAENAME
        {
            get { return msAENAME; }
            set { msAENAME = value; }
        }
        public string sAFMXMA
        {
            get { return msAFMXMA; }
            set { msAFMXMA = value; }
        }
        public string sAGS12A
        {
            get { return msAGS12A; }
            set { msAGS12A = value; }
        }
        public string sAGS12A_Tifkit
        {
            get { return msAGS12A_Tifkit; }
            set { msAGS12A_Tifkit = value; }
        }

        public string sAFMXMA_P1
        {
            get { return msAFMXMA_P1; }
            set { msAFMXMA_P1 = value; }
        }
        public string sAGS12A_P1
        {
            get { return msAGS12A_P1; }
            set { msAGS12A_P1 = value; }
        }
        public string sAGS12A_Tifkit_P1
        {
            get { return msAGS12A_Tifkit_P1; }
            set { msAGS12A_Tifkit_P1 = value; }
        }

        public string sAFMXMA_P2
        {
            get { return msAFMXMA_P2; }
            set { msAFMXMA_P2 = value; }
        }
        public string sAGS12A_P2
        {
            get { return msAGS12A_P2; }
            set { msAGS12A_P2 = value; }
        }
        public string sAGS12A_Tifkit_P2
        {
            get { return msAGS12A_Tifkit_P2; }
            set { msAGS12A_Tifkit_P2 = value; }
        }
    }

    // Lawayeh
    public class cls_Lawayeh : List<cls_Lawayeh_H>
    {
        /// <summary>
        /// Empty collection of cls_Lawayeh_H rows, kept in insertion order.
        /// </summary>
        public cls_Lawayeh() { }
    }

    /// <summary>
    /// Record of 38 text fields. Twelve carry an _FS suffix; eleven of those pair with a base field
    /// of the same stem, while sPlace_FS has no unsuffixed partner.
    /// </summary>
    public class cls_Lawayeh_H
    {
        public cls_Lawayeh_H()
        {
            // This chain covers 37 of the 38 fields; the remaining one is set in the next
            // statement.
            msADBNUM = msStudName = msADGEND = msADBDAT = msADBPLA = msADLNUM = msADLSNM = msADLSNU = msADLCLS = msADIFAN = msADIFAY =
            msADTNUM = msADCENU = msADCEYR = msADCEDA = msADCETA = msADCEY2 = msADCEY3 = msADLFAV = msADLRES = msS1AV_Over20 =
            msS2AV_Over20 = msADNPAS = msADQUIT = msADQDAT = msStudName_FS = msADBPLA_FS = msADLSNM_FS = msADLSNU_FS = msADLCLS_FS =
            msADIFAN_FS = msADIFAY_FS = msADLRES_FS = msADNPAS_FS = msADCENU_FS = msADTNUM_FS = msPlace_FS = "";

            // Setting this field on its own has the same effect as adding it to the chain, so all
            // 38 fields start as "".
            msPageNumb = ""; // For grades.
        }

        private string msADBNUM;
        private string msStudName;

        private string msADGEND;

        /// <summary>
        /// Held as text rather than DateTime, so no date format is enforced. Whatever string is
        /// assigned is returned unchanged.
        /// </summary>
        private string msADBDAT; // Date of Birth
        private string msADBPLA; // Place of Birth

        private string msADLNUM; // Number of lawayeh
        private string msADLSNM; // Local school name
        private string msADLSNU; // Local School Number
        private string msADLCLS;
        private string msADIFAN; // To obay devision

        private string msADIFAY; // Year of Ifai

        private string msADTNUM; // Telephone number

        private string msADCENU; // Number of certificate
        /// <summary>
        /// The certificate year and date are also plain strings, with no check that they agree with
        /// each other or with sADCETA.
        /// </summary>
        private string msADCEYR; // Year of certificate
        private string msADCEDA; // Date in year of certificate
        private string msADCETA; // Text in year of certificate
        private string msADCEY2; // Taken from
        private string msADCEY3; // Marks

        private string msADLFAV;

        private string msADLRES;

        /// <summary>
        /// Both fields are stored, not computed. Nothing here derives them from sADLFAV or any
        /// other field.
        /// </summary>
        private string msS1AV_Over20;
        private string msS2AV_Over20;

        private string msADNPAS; // succes message number

        /// <summary>
        /// These two are independent: setting sADQUIT does not fill sADQDAT, and neither setter
        /// looks at the other value.
        /// </summary>
        private string msADQUIT; // Quit
        private string msADQDAT; // Quit Date

        /// <summary>
        /// Each _FS field is separate from its base value. Setting sStudName, for example, leaves
        /// sStudName_FS as "" until it is set too.
        /// </summary>
        private string msStudName_FS;
        private string msADBPLA_FS;
        private string msADLSNM_FS;
        private string msADLSNU_FS;
        private string msADLCLS_FS;
        private string msADIFAN_FS;

        private string msADIFAY_FS;

        private string msADLRES_FS;

        private string msADNPAS_FS;

        private string msADCENU_FS;

        private string msADTNUM_FS;

        private string msPlace_FS;

        private string msPageNumb; // For grades.

        //----

        public string sADBNUM
        {
            get { return msADBNUM; }
            set { msADBNUM = value; }
        }
        public string sStudName
        {
            get { return msStudName; }
            set { msStudName = value; }
        }
        public string sADGEND
        {
            get { return msADGEND; }
            set { msADGEND = value; }
        }
        public string sADBDAT
        {
            get { return msADBDAT; }
            set { msADBDAT = value; }
        }
        public string sADBPLA
        {
            get { return msADBPLA; }
            set { msADBPLA = value; }
        }
        public string sADLNUM
        {
            get { return msADLNUM; }
            set { msADLNUM = value; }
        }
        public string sADLSNM
        {
            get { return msADLSNM; }
            set { msADLSNM = value; }
        }
        public string sADLSNU
        {
            get { return msADLSNU; }
            set { msADLSNU = value; }
        }
        public string sADLCLS
        {
            get { return msADLCLS; }
            set { msADLCLS = value; }
        }
        public string sADIFAN
        {
            get { return msADIFAN; }
            set { msADIFAN = value; }
        }
        public string sADIFAY
        {
            get { return msADIFAY; }
            set { msADIFAY = value; }
        }
        public string sADTNUM
        {
            get { return msADTNUM; }
            set { msADTNUM = value; }
        }
        public string sADLFAV
        {
            get { return msADLFAV; }
            set { msADLFAV = value; }
        }
        /// <summary>
        /// This _FS property appears among the base properties rather than with the others. Where
        /// it sits has no effect on how it behaves.
        /// </summary>
        public string sADIFAY_FS
        {
            get { return msADIFAY_FS; }
            set { msADIFAY_FS = value; }
        }
        public string sADLRES
        {
            get { return msADLRES; }
            set { msADLRES = value; }
        }
        public string sS1AV_Over20
        {
            get { return msS1AV_Over20; }
            set { msS1AV_Over20 = value; }
        }
        public string sS2AV_Over20
        {
            get { return msS2AV_Over20; }
            set { msS2AV_Over20 = value; }
        }
        public string sADNPAS
        {
            get { return msADNPAS; }
            set { msADNPAS = value; }
        }
        public string sADQUIT
        {
            get { return msADQUIT; }
            set { msADQUIT = value; }
        }
        public string sADQDAT
        {
            get { return msADQDAT; }
            set { msADQDAT = value; }
        }

        /// <summary>
        /// The six certificate properties are independent pass-throughs. Setting one never clears
        /// or updates another.
        /// </summary>
        public string sADCENU
        {
            get { return msADCENU; }
            set { msADCENU = value; }
        }
        public string sADCEYR
        {
            get { return msADCEYR; }
            set { msADCEYR = value; }
        }
        public string sADCEDA
        {
            get { return msADCEDA; }
            set { msADCEDA = value; }
        }
        public string sADCETA
        {
            get { return msADCETA; }
            set { msADCETA = value; }
        }
        public string sADCEY2
        {
            get { return msADCEY2; }
            set { msADCEY2 = value; }
        }
        public string sADCEY3
        {
            get { return msADCEY3; }
            set { msADCEY3 = value; }
        }

        public string sStudName_FS
        {
            get { return msStudName_FS; }
            set { msStudName_FS = value; }
        }
        public string sADBPLA_FS
        {
            get { return msADBPLA_FS; }
            set { msADBPLA_FS = value; }
        }
        public string sADLSNM_FS
        {
            get { return msADLSNM_FS; }
            set { msADLSNM_FS = value; }
        }
        public string sADLSNU_FS
        {
            get { return msADLSNU_FS; }
            set { msADLSNU_FS = value; }
        }
        public string sADLCLS_FS
        {
            get { return msADLCLS_FS; }
            set { msADLCLS_FS = value; }
        }
        public string sADIFAN_FS
        {
            get { return msADIFAN_FS; }
            set { msADIFAN_FS = value; }
        }
        public string sADLRES_FS
        {
            get { return msADLRES_FS; }
            set { msADLRES_FS = value; }
        }
        public string sADNPAS_FS
        {
            get { return msADNPAS_FS; }
            set { msADNPAS_FS = value; }
        }
        public string sADCENU_FS
        {
            get { return msADCENU_FS; }
            set { msADCENU_FS = value; }
        }
        public string sADTNUM_FS
        {
            get { return msADTNUM_FS; }
            set { msADTNUM_FS = value; }
        }
        public string sPlace_FS
        {
            get { return msPlace_FS; }
            set { msPlace_FS = value; }
        }
        /// <summary>
        /// Initialised to "" like the rest, so reading it before assignment gives "" and not null.
        /// </summary>
        public string sPageNumb
        {
            get { return msPageNumb; }
            set { msPageNumb = value; }
        }
    }

    // Statistic
    public class cls_Statistic : List<cls_Statistic_H>
    {
        /// <summary>
        /// Empty collection of cls_Statistic_H rows, kept in the order they are added.
        /// </summary>
        public cls_Statistic() { }
    }

    /// <summary>
    /// Record of 14 text fields: a number, a name and its _FS form, two mark values, three S12
    /// values, three P values, alignment values for P02 and P03, and sABNAME.
    /// </summary>
    public class cls_Statistic_H
    {
        public cls_Statistic_H()
        {
            // All 14 fields start as the shared empty string.
            msADCNUM = msStudName = msMark = msMark20 = msStudName_FS = msS12Result = msS12TTL = msS12TTLOver20 =
            msP01 = msP02 = msP03 = msP02_Allign = msP03_Allign = msABNAME = "";
        }
        //----
        private string msADCNUM;
        private string msStudName;
        /// <summary>
        /// sMark and sMark20 are stored separately. Nothing converts one into the other, so each
        /// holds exactly what was assigned.
        /// </summary>
        private string msMark;
        private string msMark20;
        private string msStudName_FS;
        private string msS12Result;
        /// <summary>
        /// sS12TTL and sS12TTLOver20 are likewise independent. Neither is computed from the other
        /// or from sS12Result.
        /// </summary>
        private string msS12TTL;
        private string msS12TTLOver20;
        private string msP01;
        private string msP02;
        private string msP03;
        /// <summary>
        /// Only P02 and P03 have an _Allign partner; P01 has none. Each partner is plain text, set
        /// separately from its P value.
        /// </summary>
        private string msP02_Allign;
        private string msP03_Allign;
        /// <summary>
        /// An independent text slot with no link to the name fields above.
        /// </summary>
        private string msABNAME;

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
        public string sMark
        {
            get { return msMark; }
            set { msMark = value; }
        }
        public string sMark20
        {
            get { return msMark20; }
            set { msMark20 = value; }
        }
        public string sStudName_FS
        {
            get { return msStudName_FS; }
            set { msStudName_FS = value; }
        }
        public string sS12Result
        {
            get { return msS12Result; }
            set { msS12Result = value; }
        }
        public string sS12TTL
        {
            get { return msS12TTL; }
            set { msS12TTL = value; }
        }
        public string sS12TTLOver20
        {
            get { return msS12TTLOver20; }
            set { msS12TTLOver20 = value; }
        }
        public string sP01
        {
            get { return msP01; }
            set { msP01 = value; }
        }
        public string sP02
        {
            get { return msP02; }
            set { msP02 = value; }
        }
        public string sP03
        {
            get { return msP03; }
            set { msP03 = value; }
        }
        public string sP02_Allign
        {
            get { return msP02_Allign; }
            set { msP02_Allign = value; }
        }
        public string sP03_Allign
        {
            get { return msP03_Allign; }
            set { msP03_Allign = value; }
        }
        public string sABNAME
        {
            get { return msABNAME; }
            set { msABNAME = value; }
        }
    }

    // Stude names and phone numbers
    public class cls_StudPhoneNumbs : List<cls_StudPhoneNumbs_H>
    {
        /// <summary>
        /// Empty collection of cls_StudPhoneNumbs_H rows; it neither sorts nor removes duplicates.
        /// </summary>
        public cls_StudPhoneNumbs() { }
    }

    /// <summary>
    /// Record of six text values: a number, a student name, a class name, a phone value, sADDEAD
    /// and sADMOTE.
    /// </summary>
    public class cls_StudPhoneNumbs_H
    {
        public cls_StudPhoneNumbs_H() 
        { 
            // All six fields start as "", so an unfilled row reads as empty text in every
            // property.
            msNumb = msStudName = msClasName = msPhone = msADDEAD = msADMOTE = ""; 
        }
        //----

        private string msNumb;
        private string msStudName;
        private string msClasName;
        /// <summary>
        /// Kept as a string, so characters such as leading zeros or a plus sign stay exactly as
        /// assigned.
        /// </summary>
        private string msPhone;
        /// <summary>
        /// Two further independent slots. Neither affects nor is derived from the phone or name
        /// values.
        /// </summary>
        private string msADDEAD;
        private string msADMOTE;

        //----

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
        public string sClasName
        {
            get { return msClasName; }
            set { msClasName = value; }
        }
        public string sPhone
        {
            get { return msPhone; }
            set { msPhone = value; }
        }
        public string sADDEAD
        {
            get { return msADDEAD; }
            set { msADDEAD = value; }
        }
        public string sADMOTE
        {
            get { return msADMOTE; }
            set { msADMOTE = value; }
        }
    }

    /// <summary>
    /// Derives from List&lt;cls_Registeration_H&gt; and adds no members of its own. It behaves like
    /// the other collection classes here.
    /// </summary>
    public class cls_Registeration : List<cls_Registeration_H>
    {
        /// <summary>
        /// Starts as an empty list.
        /// </summary>
        public cls_Registeration() { }
    }
}
