/*
 * Holds one record as private string fields behind read-write properties, and does nothing besides
 * storing them. The constructor sets every field to an empty string, so a new instance returns ""
 * from every getter instead of null. Values pass through the properties unchanged. Nothing is
 * validated, parsed, trimmed or recomputed, so whoever fills the object must keep any link between
 * fields. The fields come in suffix groups (_TTL, _TTL_C, _20, _20_C, _Result, _Rank, _Level) that
 * repeat the same stem names. Each group is declared, initialised and exposed in the same order.
 */
namespace BelvaVia
{
    public class cls_Livret_H
    {
        /// <summary>
        /// Five text values that sit outside the suffix groups below; the first constructor
        /// statement initialises them together.
        /// </summary>
        private string msADNUMB;
        private string msADCNUM;
        private string msADCNUM_D;
        private string msADNAME;
        private string msADNAME_D;

        /// <summary>
        /// The twelve-member _TTL group holds the eleven stems that repeat in later groups, plus
        /// AFMXMA, which appears only here.
        /// </summary>
        private string msAFMXMA_TTL;
        private string msAGD1AV_TTL;
        private string msAGD2AV_TTL;
        private string msAGD12A_TTL;
        private string msAGS1E1_TTL;
        private string msAGS1AV_TTL;
        private string msAGD3AV_TTL;
        private string msAGD4AV_TTL;
        private string msAGD34A_TTL;
        private string msAGS2E2_TTL;
        private string msAGS2AV_TTL;
        private string msAGS12A_TTL;

        /// <summary>
        /// The same eleven stems as the _TTL group, without AFMXMA; each _C field is separate
        /// storage that this class never derives from its _TTL counterpart.
        /// </summary>
        private string msAGD1AV_TTL_C;
        private string msAGD2AV_TTL_C;
        private string msAGD12A_TTL_C;
        private string msAGS1E1_TTL_C;
        private string msAGS1AV_TTL_C;
        private string msAGD3AV_TTL_C;
        private string msAGD4AV_TTL_C;
        private string msAGD34A_TTL_C;
        private string msAGS2E2_TTL_C;
        private string msAGS2AV_TTL_C;
        private string msAGS12A_TTL_C;

        /// <summary>
        /// An eleven-stem group with the _20 suffix; like every field here, it is plain text whose
        /// content this class never inspects.
        /// </summary>
        private string msAGD1AV_20;
        private string msAGD2AV_20;
        private string msAGD12A_20;
        private string msAGS1E1_20;
        private string msAGS1AV_20;
        private string msAGD3AV_20;
        private string msAGD4AV_20;
        private string msAGD34A_20;
        private string msAGS2E2_20;
        private string msAGS2AV_20;
        private string msAGS12A_20;

        /// <summary>
        /// The _C partners of the _20 group, again without AFMXMA, so _20 and _20_C fields pair one
        /// to one by stem.
        /// </summary>
        private string msAGD1AV_20_C;
        private string msAGD2AV_20_C;
        private string msAGD12A_20_C;
        private string msAGS1E1_20_C;
        private string msAGS1AV_20_C;
        private string msAGD3AV_20_C;
        private string msAGD4AV_20_C;
        private string msAGD34A_20_C;
        private string msAGS2E2_20_C;
        private string msAGS2AV_20_C;
        private string msAGS12A_20_C;

        /// <summary>
        /// Only seven stems carry _Result, _Rank and _Level fields, and AGD2AV, AGS1E1, AGD4AV and
        /// AGS2E2 have none, so code that walks the eleven stems cannot expect these three suffixes
        /// for every stem.
        /// </summary>
        private string msAGD1AV_Result;
        private string msAGD12A_Result;
        private string msAGS1AV_Result;
        private string msAGD3AV_Result;
        private string msAGD34A_Result;
        private string msAGS2AV_Result;
        private string msAGS12A_Result;

        /// <summary>
        /// The same seven stems as the _Result group, in the same order; nothing here ties a _Rank
        /// value to the matching _Result value.
        /// </summary>
        private string msAGD1AV_Rank;
        private string msAGD12A_Rank;
        private string msAGS1AV_Rank;
        private string msAGD3AV_Rank;
        private string msAGD34A_Rank;
        private string msAGS2AV_Rank;
        private string msAGS12A_Rank;

        /// <summary>
        /// The third seven-stem group; callers decide what these strings may hold, and this class
        /// checks nothing.
        /// </summary>
        private string msAGD1AV_Level;
        private string msAGD12A_Level;
        private string msAGS1AV_Level;
        private string msAGD3AV_Level;
        private string msAGD34A_Level;
        private string msAGS2AV_Level;
        private string msAGS12A_Level;

        /// <summary>
        /// A single _TTL value outside the stem groups, initialised on its own.
        /// </summary>
        private string msANNDAY_TTL;

        /// <summary>
        /// The last field, which belongs to no suffix group and also starts empty.
        /// </summary>
        private string msADSHAM;

        /// <summary>
        /// Puts every field into a known empty-string state, so readers can call string methods on
        /// any property without a null check unless a caller later assigns null.
        /// </summary>
        public cls_Livret_H()
        {
            // Chained assignment evaluates right to left, so all five fields receive the same ""
            // reference; sharing it is harmless because strings are immutable.
            msADNUMB = msADCNUM = msADCNUM_D = msADNAME = msADNAME_D = "";

            // Initialises all twelve _TTL fields, AFMXMA_TTL included; a field added to this group
            // must also be added here, or it starts as null.
            msAFMXMA_TTL = msAGD1AV_TTL = msAGD2AV_TTL = msAGD12A_TTL
                = msAGS1E1_TTL = msAGS1AV_TTL
                = msAGD3AV_TTL = msAGD4AV_TTL = msAGD34A_TTL
                = msAGS2E2_TTL = msAGS2AV_TTL = msAGS12A_TTL = "";

            // The eleven _TTL_C fields, matching the declaration list one for one.
            msAGD1AV_TTL_C = msAGD2AV_TTL_C = msAGD12A_TTL_C
                = msAGS1E1_TTL_C = msAGS1AV_TTL_C
                = msAGD3AV_TTL_C = msAGD4AV_TTL_C = msAGD34A_TTL_C
                = msAGS2E2_TTL_C = msAGS2AV_TTL_C = msAGS12A_TTL_C = "";

            // The eleven _20 fields; the chain mirrors the declaration order, which makes a
            // missing member easy to spot.
            msAGD1AV_20 = msAGD2AV_20 = msAGD12A_20
                = msAGS1E1_20 = msAGS1AV_20
                = msAGD3AV_20 = msAGD4AV_20 = msAGD34A_20
                = msAGS2E2_20 = msAGS2AV_20 = msAGS12A_20 = "";

            // The eleven _20_C fields, the last of the four eleven-stem groups.
            msAGD1AV_20_C = msAGD2AV_20_C = msAGD12A_20_C
                = msAGS1E1_20_C = msAGS1AV_20_C
                = msAGD3AV_20_C = msAGD4AV_20_C = msAGD34A_20_C
                = msAGS2E2_20_C = msAGS2AV_20_C = msAGS12A_20_C = "";

            // The seven _Result fields, using the reduced stem set.
            msAGD1AV_Result = msAGD12A_Result
                = msAGS1AV_Result
                = msAGD3AV_Result = msAGD34A_Result
                = msAGS2AV_Result = msAGS12A_Result = "";

            // The seven _Rank fields, with the same stems as _Result.
            msAGD1AV_Rank = msAGD12A_Rank
                = msAGS1AV_Rank
                = msAGD3AV_Rank = msAGD34A_Rank
                = msAGS2AV_Rank = msAGS12A_Rank = "";

            // The seven _Level fields; after this statement, all three seven-stem groups hold
            // empty strings.
            msAGD1AV_Level = msAGD12A_Level
                = msAGS1AV_Level
                = msAGD3AV_Level = msAGD34A_Level
                = msAGS2AV_Level = msAGS12A_Level = "";

            // Assigned on its own because it belongs to no group.
            msANNDAY_TTL = "";

            // The last assignment; after it, no field of the instance is null.
            msADSHAM = "";
        }

        /// <summary>
        /// Each property is a direct get/set pass-through. For example, after new cls_Livret_H()
        /// sADNAME returns "", and after sADNAME = "X" it returns "X" while every other property
        /// still returns "".
        /// </summary>
        public string sADNUMB { get { return msADNUMB; } set { msADNUMB = value; } }
        public string sADCNUM { get { return msADCNUM; } set { msADCNUM = value; } }
        public string sADCNUM_D { get { return msADCNUM_D; } set { msADCNUM_D = value; } }
        public string sADNAME { get { return msADNAME; } set { msADNAME = value; } }
        public string sADNAME_D { get { return msADNAME_D; } set { msADNAME_D = value; } }

        /// <summary>
        /// The properties follow the field declaration order, one per field, so the public members
        /// have the same groups and counts as the private fields.
        /// </summary>
        public string sAFMXMA_TTL { get { return msAFMXMA_TTL; } set { msAFMXMA_TTL = value; } }
        public string sAGD1AV_TTL { get { return msAGD1AV_TTL; } set { msAGD1AV_TTL = value; } }
        public string sAGD2AV_TTL { get { return msAGD2AV_TTL; } set { msAGD2AV_TTL = value; } }
        public string sAGD12A_TTL { get { return msAGD12A_TTL; } set { msAGD12A_TTL = value; } }
        public string sAGS1E1_TTL { get { return msAGS1E1_TTL; } set { msAGS1E1_TTL = value; } }
        public string sAGS1AV_TTL { get { return msAGS1AV_TTL; } set { msAGS1AV_TTL = value; } }
        public string sAGD3AV_TTL { get { return msAGD3AV_TTL; } set { msAGD3AV_TTL = value; } }
        public string sAGD4AV_TTL { get { return msAGD4AV_TTL; } set { msAGD4AV_TTL = value; } }
        public string sAGD34A_TTL { get { return msAGD34A_TTL; } set { msAGD34A_TTL = value; } }
        public string sAGS2E2_TTL { get { return msAGS2E2_TTL; } set { msAGS2E2_TTL = value; } }
        public string sAGS2AV_TTL { get { return msAGS2AV_TTL; } set { msAGS2AV_TTL = value; } }
        public string sAGS12A_TTL { get { return msAGS12A_TTL; } set { msAGS12A_TTL = value; } }

        /// <summary>
        /// Setting a _TTL_C property leaves the matching _TTL property untouched, and the reverse
        /// is also true; the two are independent.
        /// </summary>
        public string sAGD1AV_TTL_C { get { return msAGD1AV_TTL_C; } set { msAGD1AV_TTL_C = value; } }
        public string sAGD2AV_TTL_C { get { return msAGD2AV_TTL_C; } set { msAGD2AV_TTL_C = value; } }
        public string sAGD12A_TTL_C { get { return msAGD12A_TTL_C; } set { msAGD12A_TTL_C = value; } }
        public string sAGS1E1_TTL_C { get { return msAGS1E1_TTL_C; } set { msAGS1E1_TTL_C = value; } }
        public string sAGS1AV_TTL_C { get { return msAGS1AV_TTL_C; } set { msAGS1AV_TTL_C = value; } }
        public string sAGD3AV_TTL_C { get { return msAGD3AV_TTL_C; } set { msAGD3AV_TTL_C = value; } }
        public string sAGD4AV_TTL_C { get { return msAGD4AV_TTL_C; } set { msAGD4AV_TTL_C = value; } }
        public string sAGD34A_TTL_C { get { return msAGD34A_TTL_C; } set { msAGD34A_TTL_C = value; } }
        public string sAGS2E2_TTL_C { get { return msAGS2E2_TTL_C; } set { msAGS2E2_TTL_C = value; } }
        public string sAGS2AV_TTL_C { get { return msAGS2AV_TTL_C; } set { msAGS2AV_TTL_C = value; } }
        public string sAGS12A_TTL_C { get { return msAGS12A_TTL_C; } set { msAGS12A_TTL_C = value; } }

        /// <summary>
        /// The _20 group accessors convert nothing on set, so a value comes back exactly as stored,
        /// including null if a caller assigns it.
        /// </summary>
        public string sAGD1AV_20 { get { return msAGD1AV_20; } set { msAGD1AV_20 = value; } }
        public string sAGD2AV_20 { get { return msAGD2AV_20; } set { msAGD2AV_20 = value; } }
        public string sAGD12A_20 { get { return msAGD12A_20; } set { msAGD12A_20 = value; } }
        public string sAGS1E1_20 { get { return msAGS1E1_20; } set { msAGS1E1_20 = value; } }
        public string sAGS1AV_20 { get { return msAGS1AV_20; } set { msAGS1AV_20 = value; } }
        public string sAGD3AV_20 { get { return msAGD3AV_20; } set { msAGD3AV_20 = value; } }
        public string sAGD4AV_20 { get { return msAGD4AV_20; } set { msAGD4AV_20 = value; } }
        public string sAGD34A_20 { get { return msAGD34A_20; } set { msAGD34A_20 = value; } }
        public string sAGS2E2_20 { get { return msAGS2E2_20; } set { msAGS2E2_20 = value; } }
        public string sAGS2AV_20 { get { return msAGS2AV_20; } set { msAGS2AV_20 = value; } }
        public string sAGS12A_20 { get { return msAGS12A_20; } set { msAGS12A_20 = value; } }

        /// <summary>
        /// The _20_C group accessors, eleven in all, one per stem.
        /// </summary>
        public string sAGD1AV_20_C { get { return msAGD1AV_20_C; } set { msAGD1AV_20_C = value; } }
        public string sAGD2AV_20_C { get { return msAGD2AV_20_C; } set { msAGD2AV_20_C = value; } }
        public string sAGD12A_20_C { get { return msAGD12A_20_C; } set { msAGD12A_20_C = value; } }
        public string sAGS1E1_20_C { get { return msAGS1E1_20_C; } set { msAGS1E1_20_C = value; } }
        public string sAGS1AV_20_C { get { return msAGS1AV_20_C; } set { msAGS1AV_20_C = value; } }
        public string sAGD3AV_20_C { get { return msAGD3AV_20_C; } set { msAGD3AV_20_C = value; } }
        public string sAGD4AV_20_C { get { return msAGD4AV_20_C; } set { msAGD4AV_20_C = value; } }
        public string sAGD34A_20_C { get { return msAGD34A_20_C; } set { msAGD34A_20_C = value; } }
        public string sAGS2E2_20_C { get { return msAGS2E2_20_C; } set { msAGS2E2_20_C = value; } }
        public string sAGS2AV_20_C { get { return msAGS2AV_20_C; } set { msAGS2AV_20_C = value; } }
        public string sAGS12A_20_C { get { return msAGS12A_20_C; } set { msAGS12A_20_C = value; } }
        
        /// <summary>
        /// _Result accessors exist only for the seven stems declared with that suffix, so there is
        /// no sAGD2AV_Result or similar property.
        /// </summary>
        public string sAGD1AV_Result { get { return msAGD1AV_Result; } set { msAGD1AV_Result = value; } }
        public string sAGD12A_Result { get { return msAGD12A_Result; } set { msAGD12A_Result = value; } }
        public string sAGS1AV_Result { get { return msAGS1AV_Result; } set { msAGS1AV_Result = value; } }
        public string sAGD3AV_Result { get { return msAGD3AV_Result; } set { msAGD3AV_Result = value; } }
        public string sAGD34A_Result { get { return msAGD34A_Result; } set { msAGD34A_Result = value; } }
        public string sAGS2AV_Result { get { return msAGS2AV_Result; } set { msAGS2AV_Result = value; } }
        public string sAGS12A_Result { get { return msAGS12A_Result; } set { msAGS12A_Result = value; } }

        /// <summary>
        /// The _Rank values are stored as text; if they hold digits, string ordering places "10"
        /// before "9", so a numeric order needs a conversion by the caller.
        /// </summary>
        public string sAGD1AV_Rank { get { return msAGD1AV_Rank; } set { msAGD1AV_Rank = value; } }
        public string sAGD12A_Rank { get { return msAGD12A_Rank; } set { msAGD12A_Rank = value; } }
        public string sAGS1AV_Rank { get { return msAGS1AV_Rank; } set { msAGS1AV_Rank = value; } }
        public string sAGD3AV_Rank { get { return msAGD3AV_Rank; } set { msAGD3AV_Rank = value; } }
        public string sAGD34A_Rank { get { return msAGD34A_Rank; } set { msAGD34A_Rank = value; } }
        public string sAGS2AV_Rank { get { return msAGS2AV_Rank; } set { msAGS2AV_Rank = value; } }
        public string sAGS12A_Rank { get { return msAGS12A_Rank; } set { msAGS12A_Rank = value; } }

        /// <summary>
        /// The _Level accessors, the last of the seven-stem groups.
        /// </summary>
        public string sAGD1AV_Level { get { return msAGD1AV_Level; } set { msAGD1AV_Level = value; } }
        public string sAGD12A_Level { get { return msAGD12A_Level; } set { msAGD12A_Level = value; } }
        public string sAGS1AV_Level { get { return msAGS1AV_Level; } set { msAGS1AV_Level = value; } }
        public string sAGD3AV_Level { get { return msAGD3AV_Level; } set { msAGD3AV_Level = value; } }
        public string sAGD34A_Level { get { return msAGD34A_Level; } set { msAGD34A_Level = value; } }
        public string sAGS2AV_Level { get { return msAGS2AV_Level; } set { msAGS2AV_Level = value; } }
        public string sAGS12A_Level { get { return msAGS12A_Level; } set { msAGS12A_Level = value; } }

        /// <summary>
        /// The accessor for the _TTL field that belongs to no group.
        /// </summary>
        public string sANNDAY_TTL { get { return msANNDAY_TTL; } set { msANNDAY_TTL = value; } }

        /// <summary>
        /// The final accessor, which, like the rest, performs no validation.
        /// </summary>
        public string sADSHAM { get { return msADSHAM; } set { msADSHAM = value; } }
    }
}
