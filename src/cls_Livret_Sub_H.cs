/*
 * Holds one record as private string fields behind plain get/set properties, and does nothing
 * besides storing them. The constructor starts every field as an empty string, so a new instance
 * never returns null unless a caller assigns it. Most fields form parallel groups keyed by the
 * same eleven stems: a bare group, a _C group, and an AP_ group that drops the AG prefix. A few
 * standalone values sit beside these groups.
 */
namespace BelvaVia
{
    public class cls_Livret_Sub_H
    {
        /// <summary>
        /// Two leading text values, initialised in the same statement as AFMXMA.
        /// </summary>
        private string msADNUMB;
        private string msAENAME;

        /// <summary>
        /// AFMXMA heads this twelve-member group and is the only one with no _C partner, so the _C
        /// group below has eleven fields.
        /// </summary>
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

        /// <summary>
        /// The _C counterparts of the eleven stems; this class never derives them from the bare
        /// values.
        /// </summary>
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

        /// <summary>
        /// Three standalone AP values; AP_Max sits beside the AP_ stem group but is initialised
        /// together with APNUMB and APNAME.
        /// </summary>
        private string msAPNUMB;
        private string msAPNAME;
        private string msAP_Max;

        /// <summary>
        /// The same eleven stems as the AG groups, with AG replaced by AP_ and kept in the same
        /// order, so the groups line up by position.
        /// </summary>
        private string msAP_D1AV;
        private string msAP_D2AV;
        private string msAP_D12A;
        private string msAP_S1E1;
        private string msAP_S1AV;
        private string msAP_D3AV;
        private string msAP_D4AV;
        private string msAP_D34A;
        private string msAP_S2E2;
        private string msAP_S2AV;
        private string msAP_S12A;

        /// <summary>
        /// Two more text values, initialised empty like the rest.
        /// </summary>
        private string msHidden_R00;
        private string msHidden_R01;

        /// <summary>
        /// Initialises every field so property reads never return null from the start; a field
        /// added later must join one of these chains, or it starts as null.
        /// </summary>
        public cls_Livret_Sub_H()
        {
            // AFMXMA is set here because the next chain covers only the eleven stems.
            msADNUMB = msAENAME = msAFMXMA = "";

            msAGD1AV = msAGD2AV = msAGD12A
                = msAGS1E1 = msAGS1AV
                = msAGD3AV = msAGD4AV = msAGD34A
                = msAGS2E2 = msAGS2AV = msAGS12A = "";

            // The eleven _C fields, matching their declarations one for one.
            msAGD1AV_C = msAGD2AV_C = msAGD12A_C
                = msAGS1E1_C = msAGS1AV_C
                = msAGD3AV_C = msAGD4AV_C = msAGD34A_C
                = msAGS2E2_C = msAGS2AV_C = msAGS12A_C = "";

            // Chained assignment runs right to left, so each field gets the same immutable ""
            // value.
            msAPNUMB = msAPNAME = msAP_Max = "";
            msAP_D1AV = msAP_D2AV = msAP_D12A
                = msAP_S1E1 = msAP_S1AV
                = msAP_D3AV = msAP_D4AV = msAP_D34A
                = msAP_S2E2 = msAP_S2AV = msAP_S12A = "";

            // The last assignment; after it, no field is null.
            msHidden_R00 = msHidden_R01 = "";
        }

        /// <summary>
        /// Every property is a direct pass-through: after new cls_Livret_Sub_H(), sAENAME returns
        /// "", and after sAENAME = "X" it returns "X" while nothing else changes.
        /// </summary>
        public string sADNUMB { get { return msADNUMB; } set { msADNUMB = value; } }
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
        /// Setting a _C property never changes its bare counterpart.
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

        public string sAPNUMB { get { return msAPNUMB; } set { msAPNUMB = value; } }
        public string sAPNAME { get { return msAPNAME; } set { msAPNAME = value; } }
        public string sAP_Max { get { return msAP_Max; } set { msAP_Max = value; } }

        /// <summary>
        /// The AP_ accessors for the eleven stems, in the same order as the AG groups.
        /// </summary>
        public string sAP_D1AV { get { return msAP_D1AV; } set { msAP_D1AV = value; } }
        public string sAP_D2AV { get { return msAP_D2AV; } set { msAP_D2AV = value; } }
        public string sAP_D12A { get { return msAP_D12A; } set { msAP_D12A = value; } }
        public string sAP_S1E1 { get { return msAP_S1E1; } set { msAP_S1E1 = value; } }
        public string sAP_S1AV { get { return msAP_S1AV; } set { msAP_S1AV = value; } }
        public string sAP_D3AV { get { return msAP_D3AV; } set { msAP_D3AV = value; } }
        public string sAP_D4AV { get { return msAP_D4AV; } set { msAP_D4AV = value; } }
        public string sAP_D34A { get { return msAP_D34A; } set { msAP_D34A = value; } }
        public string sAP_S2E2 { get { return msAP_S2E2; } set { msAP_S2E2 = value; } }
        public string sAP_S2AV { get { return msAP_S2AV; } set { msAP_S2AV = value; } }
        public string sAP_S12A { get { return msAP_S12A; } set { msAP_S12A = value; } }

        /// <summary>
        /// The last two accessors, which behave like all the others and do nothing special.
        /// </summary>
        public string sHidden_R00 { get { return msHidden_R00; } set { msHidden_R00 = value; } }
        public string sHidden_R01 { get { return msHidden_R01; } set { msHidden_R01 = value; } }

    }
}
