

/*
 * Defines plain data holders whose values are all strings. cls_LivretN_H is one record of string
 * properties, each a get/set pass-through to its own private field, with constructor defaults
 * filled in. cls_Livret_FP is a list of cls_Livret_FP_H items, which hold a single name string.
 * cls_Livret_O is a list typed to cls_Livret_O_H. No type here validates, converts or links its
 * values. Callers build and fill the objects, then read the properties back.
 */
namespace BelvaVia
{
	public class cls_LivretN_H
    {
        /// <summary>
        /// Sets every field to a known string, so a fresh instance returns no null from any getter
        /// until a caller assigns null.
        /// </summary>
        public cls_LivretN_H()
        {
            // Chained assignment runs right to left and gives each field the same empty string.
            // Sharing it is harmless because strings are immutable.
            msADNAME_D = msADNAME = msADCNUM_D = msADCNUM = msADNUMB = "";
            msAENAME = msAFMXMA = "";
            msAGS1AV = msAGS1E1 = msAGD12A = msAGD2AV = msAGD1AV = "";
            msAGS12A = msAGS2AV = msAGS2E2 = msAGD34A = msAGD4AV = msAGD3AV = "";
            // The _C fields get their own defaults, separate from the same-named fields without
            // the suffix, so the two sets start equal but are independent.
            msAGS1AV_C = msAGS1E1_C = msAGD12A_C = msAGD2AV_C = msAGD1AV_C = "";
            msAGS12A_C = msAGS2AV_C = msAGS2E2_C = msAGD34A_C = msAGD4AV_C = msAGD3AV_C = "";
            msADSHAM = msANNDAY_TTL = "";
            msR01_FontColor = msR01_FontBold = "";
            msHidden_R01 = msHidden_R00 = "";
            // Unlike msHidden_R00 and msHidden_R01, which start empty, this field defaults to "Y".
            // Code reading it gets "Y" unless a caller overwrites it.
            msHidden_R02 = "Y";
            msHidden_Sign = "";
            msAENAME_FS = "";
            // Text color starts as "Black" rather than empty, so a reader gets a concrete value
            // even if the caller never sets one.
            mstxtColor = "Black";
        }

        /// <summary>
        /// Backing storage for the properties below. Each field is reached only through its
        /// matching property.
        /// </summary>
        private string msADNUMB;
        private string msADCNUM;
        private string msADCNUM_D;
        private string msADNAME;
        private string msADNAME_D;
        private string msAENAME;
        private string msAFMXMA;
        private string msAGD1AV;
        private string msAGD2AV;
        private string msAGD12A;
        private string msAGS1E1;
        private string msAGS1AV;
        private string msAGD3AV;
        private string msAGD4AV;
        private string msAGD34A;
        private string msAGS2E2;
        private string msAGS2AV;
        private string msAGS12A;
        private string msAGD1AV_C;
        private string msAGD2AV_C;
        private string msAGD12A_C;
        private string msAGS1E1_C;
        private string msAGS1AV_C;
        private string msAGD3AV_C;
        private string msAGD4AV_C;
        private string msAGD34A_C;
        private string msAGS2E2_C;
        private string msAGS2AV_C;
        private string msAGS12A_C;

        private string msANNDAY_TTL;

        private string msADSHAM;
        private string msR01_FontBold;
        private string msR01_FontColor;

        private string msHidden_R00;
        private string msHidden_R01;
        private string msHidden_R02;
        private string msHidden_Sign;
        private string msAENAME_FS;
        private string mstxtColor;

        /// <summary>
        /// Every property stores and returns the value exactly as given, with no trimming,
        /// validation or change notification. Setting null stores null.
        /// </summary>
        public string sADNUMB { get { return msADNUMB; } set { msADNUMB = value; } }
        public string sADCNUM { get { return msADCNUM; } set { msADCNUM = value; } }
        public string sADCNUM_D { get { return msADCNUM_D; } set { msADCNUM_D = value; } }
        public string sADNAME { get { return msADNAME; } set { msADNAME = value; } }
        public string sADNAME_D { get { return msADNAME_D; } set { msADNAME_D = value; } }
        public string sAENAME { get { return msAENAME; } set { msAENAME = value; } }
        public string sAFMXMA { get { return msAFMXMA; } set { msAFMXMA = value; } }
        public string sAGD1AV { get { return msAGD1AV; } set { msAGD1AV = value; } }
        public string sAGD2AV { get { return msAGD2AV; } set { msAGD2AV = value; } }
        public string sAGD12A { get { return msAGD12A; } set { msAGD12A = value; } }
        public string sAGS1E1 { get { return msAGS1E1; } set { msAGS1E1 = value; } }
        public string sAGS1AV { get { return msAGS1AV; } set { msAGS1AV = value; } }
        public string sAGD3AV { get { return msAGD3AV; } set { msAGD3AV = value; } }
        public string sAGD4AV { get { return msAGD4AV; } set { msAGD4AV = value; } }
        public string sAGD34A { get { return msAGD34A; } set { msAGD34A = value; } }
        public string sAGS2E2 { get { return msAGS2E2; } set { msAGS2E2 = value; } }
        public string sAGS2AV { get { return msAGS2AV; } set { msAGS2AV = value; } }
        public string sAGS12A { get { return msAGS12A; } set { msAGS12A = value; } }

        /// <summary>
        /// These properties are separate storage. For example, setting sAGD1AV leaves sAGD1AV_C
        /// unchanged, so callers must set both if they need both.
        /// </summary>
        public string sAGD1AV_C { get { return msAGD1AV_C; } set { msAGD1AV_C = value; } }
        public string sAGD2AV_C { get { return msAGD2AV_C; } set { msAGD2AV_C = value; } }
        public string sAGD12A_C { get { return msAGD12A_C; } set { msAGD12A_C = value; } }
        public string sAGS1E1_C { get { return msAGS1E1_C; } set { msAGS1E1_C = value; } }
        public string sAGS1AV_C { get { return msAGS1AV_C; } set { msAGS1AV_C = value; } }
        public string sAGD3AV_C { get { return msAGD3AV_C; } set { msAGD3AV_C = value; } }
        public string sAGD4AV_C { get { return msAGD4AV_C; } set { msAGD4AV_C = value; } }
        public string sAGD34A_C { get { return msAGD34A_C; } set { msAGD34A_C = value; } }
        public string sAGS2E2_C { get { return msAGS2E2_C; } set { msAGS2E2_C = value; } }
        public string sAGS2AV_C { get { return msAGS2AV_C; } set { msAGS2AV_C = value; } }
        public string sAGS12A_C { get { return msAGS12A_C; } set { msAGS12A_C = value; } }

        public string sANNDAY_TTL { get { return msANNDAY_TTL; } set { msANNDAY_TTL = value; } }

        public string sADSHAM { get { return msADSHAM; } set { msADSHAM = value; } }
        public string sR01_FontBold { get { return msR01_FontBold; } set { msR01_FontBold = value; } }
        public string sR01_FontColor { get { return msR01_FontColor; } set { msR01_FontColor = value; } }

        /// <summary>
        /// sHidden_R02 starts as "Y" and the other three start empty, so code that compares these
        /// values sees different defaults.
        /// </summary>
        public string sHidden_R00 { get { return msHidden_R00; } set { msHidden_R00 = value; } }
        public string sHidden_R01 { get { return msHidden_R01; } set { msHidden_R01 = value; } }
        public string sHidden_R02 { get { return msHidden_R02; } set { msHidden_R02 = value; } }
        public string sHidden_Sign { get { return msHidden_Sign; } set { msHidden_Sign = value; } }
        public string sAENAME_FS { get { return msAENAME_FS; } set { msAENAME_FS = value; } }
        /// <summary>
        /// Reads and writes mstxtColor, which is "Black" until it is assigned.
        /// </summary>
        public string stxtColor { get { return mstxtColor; } set { mstxtColor = value; } }
    }
    /// <summary>
    /// Adds no members to List&lt;cls_Livret_FP_H&gt;. Add, the indexer and Count come from the
    /// base list, and a new instance is empty.
    /// </summary>
    public class cls_Livret_FP : System.Collections.Generic.List<cls_Livret_FP_H> { }
    public class cls_Livret_FP_H
    {
        /// <summary>
        /// Defaults the name to empty so sStudName is never null on a fresh item.
        /// </summary>
        public cls_Livret_FP_H()
        {
            msStudName = "";
        }

        private string msStudName;
        /// <summary>
        /// Pass-through property with no checks. Any string, including null, is stored as given.
        /// </summary>
        public string sStudName { get { return msStudName; } set { msStudName = value; } }

    }
    /// <summary>
    /// Adds no members to List&lt;cls_Livret_O_H&gt;. It behaves as that generic list and starts
    /// empty.
    /// </summary>
    public class cls_Livret_O : System.Collections.Generic.List<cls_Livret_O_H> { }

}
