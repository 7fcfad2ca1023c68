
/*
 * Holds one record of text values behind public get/set properties, and does no calculation or
 * validation of its own. The constructor sets every private field to the empty string, so a new
 * instance returns "" from each property rather than null. Each property reads and writes only its
 * own field, so properties share no state and can be called in any order. Every value keeps
 * exactly the text the caller stores, null included, and any parsing, totalling or comparison
 * happens outside this class.
 */
namespace BelvaVia
{
    /// <summary>
    /// A plain container: apart from the constructor, every member is a get/set pair over one
    /// private string. Nothing links one field to another, so filling one property never changes,
    /// checks or recomputes any other.
    /// </summary>
    public class cls_Livret_O_H
    {
        /// <summary>
        /// Three fields declared ahead of the grouped ones. Like every field here, each starts as
        /// "" and can be reached only through the property with the same name minus the leading
        /// "m".
        /// </summary>
        private string msADCNUM;
        private string msStudName;
        private string msADNUMB;
        /// <summary>
        /// This block runs through every suffix from _01 to _19 with no gaps. Any loop or lookup
        /// that builds member names from a number can rely on all nineteen existing here, which is
        /// not true of several later blocks.
        /// </summary>
        private string msAGD1P1_01;
        private string msAGD1P1_02;
        private string msAGD1P1_03;
        private string msAGD1P1_04;
        private string msAGD1P1_05;
        private string msAGD1P1_06;
        private string msAGD1P1_07;
        private string msAGD1P1_08;
        private string msAGD1P1_09;
        private string msAGD1P1_10;
        private string msAGD1P1_11;
        private string msAGD1P1_12;
        private string msAGD1P1_13;
        private string msAGD1P1_14;
        private string msAGD1P1_15;
        private string msAGD1P1_16;
        private string msAGD1P1_17;
        private string msAGD1P1_18;
        private string msAGD1P1_19;

        /// <summary>
        /// This block stops at _18, one suffix short of the block above. Code that walks both
        /// blocks with one index from 1 to 19 finds no _19 member here.
        /// </summary>
        private string msAGD1P2_01;
        private string msAGD1P2_02;
        private string msAGD1P2_03;
        private string msAGD1P2_04;
        private string msAGD1P2_05;
        private string msAGD1P2_06;
        private string msAGD1P2_07;
        private string msAGD1P2_08;
        private string msAGD1P2_09;
        private string msAGD1P2_10;
        private string msAGD1P2_11;
        private string msAGD1P2_12;
        private string msAGD1P2_13;
        private string msAGD1P2_14;
        private string msAGD1P2_15;
        private string msAGD1P2_16;
        private string msAGD1P2_17;
        private string msAGD1P2_18;

        /// <summary>
        /// This block starts at _03, with no _01 or _02 field. It runs without gaps from there to
        /// _18, so code indexing from 1 must skip the first two numbers for this block.
        /// </summary>
        private string msAGD1P3_03;
        private string msAGD1P3_04;
        private string msAGD1P3_05;
        private string msAGD1P3_06;
        private string msAGD1P3_07;
        private string msAGD1P3_08;
        private string msAGD1P3_09;
        private string msAGD1P3_10;
        private string msAGD1P3_11;
        private string msAGD1P3_12;
        private string msAGD1P3_13;
        private string msAGD1P3_14;
        private string msAGD1P3_15;
        private string msAGD1P3_16;
        private string msAGD1P3_17;
        private string msAGD1P3_18;

        /// <summary>
        /// This block has gaps: only _03, _04, _05, _08, _09, _10, _14, _16 and _17 exist. A name
        /// built from any other number in that range matches no member here.
        /// </summary>
        private string msAGD1P4_03;
        private string msAGD1P4_04;
        private string msAGD1P4_05;
        private string msAGD1P4_08;
        private string msAGD1P4_09;
        private string msAGD1P4_10;
        private string msAGD1P4_14;
        private string msAGD1P4_16;
        private string msAGD1P4_17;

        /// <summary>
        /// The six x-suffixed fields, _05x through _10x, are declared before the plain _01 to _19
        /// run. Each is a separate field with its own property, so _05x and _05 can hold different
        /// text, and setting one leaves the other as it was.
        /// </summary>
        private string msAGDsAV_05x;
        private string msAGDsAV_06x;
        private string msAGDsAV_07x;
        private string msAGDsAV_08x;
        private string msAGDsAV_09x;
        private string msAGDsAV_10x;
        private string msAGDsAV_01;
        private string msAGDsAV_02;
        private string msAGDsAV_03;
        private string msAGDsAV_04;
        private string msAGDsAV_05;
        private string msAGDsAV_06;
        private string msAGDsAV_07;
        private string msAGDsAV_08;
        private string msAGDsAV_09;
        private string msAGDsAV_10;
        private string msAGDsAV_11;
        private string msAGDsAV_12;
        private string msAGDsAV_13;
        private string msAGDsAV_14;
        private string msAGDsAV_15;
        private string msAGDsAV_16;
        private string msAGDsAV_17;
        private string msAGDsAV_18;
        private string msAGDsAV_19;

        /// <summary>
        /// This block runs _01 to _19 without gaps and adds only _05x and _08x at the end. It has
        /// no _06x, _07x, _09x or _10x, unlike the neighbouring blocks.
        /// </summary>
        private string msAGSxEx_01;
        private string msAGSxEx_02;
        private string msAGSxEx_03;
        private string msAGSxEx_04;
        private string msAGSxEx_05;
        private string msAGSxEx_06;
        private string msAGSxEx_07;
        private string msAGSxEx_08;
        private string msAGSxEx_09;
        private string msAGSxEx_10;
        private string msAGSxEx_11;
        private string msAGSxEx_12;
        private string msAGSxEx_13;
        private string msAGSxEx_14;
        private string msAGSxEx_15;
        private string msAGSxEx_16;
        private string msAGSxEx_17;
        private string msAGSxEx_18;
        private string msAGSxEx_19;
        private string msAGSxEx_05x;
        private string msAGSxEx_08x;

        /// <summary>
        /// Same layout as the block at the top of the earlier x group: _05x to _10x first, then _01
        /// to _19. Corresponding suffixes in the two blocks are still independent fields.
        /// </summary>
        private string msAGSxAV_05x;
        private string msAGSxAV_06x;
        private string msAGSxAV_07x;
        private string msAGSxAV_08x;
        private string msAGSxAV_09x;
        private string msAGSxAV_10x;
        private string msAGSxAV_01;
        private string msAGSxAV_02;
        private string msAGSxAV_03;
        private string msAGSxAV_04;
        private string msAGSxAV_05;
        private string msAGSxAV_06;
        private string msAGSxAV_07;
        private string msAGSxAV_08;
        private string msAGSxAV_09;
        private string msAGSxAV_10;
        private string msAGSxAV_11;
        private string msAGSxAV_12;
        private string msAGSxAV_13;
        private string msAGSxAV_14;
        private string msAGSxAV_15;
        private string msAGSxAV_16;
        private string msAGSxAV_17;
        private string msAGSxAV_18;
        private string msAGSxAV_19;

        /// <summary>
        /// A run from _01 to _12 with no gaps, shorter than the nineteen-wide blocks above. An
        /// index past 12 has no match here.
        /// </summary>
        private string msAGD3P1_01;
        private string msAGD3P1_02;
        private string msAGD3P1_03;
        private string msAGD3P1_04;
        private string msAGD3P1_05;
        private string msAGD3P1_06;
        private string msAGD3P1_07;
        private string msAGD3P1_08;
        private string msAGD3P1_09;
        private string msAGD3P1_10;
        private string msAGD3P1_11;
        private string msAGD3P1_12;

        /// <summary>
        /// _07 is missing from this block: it holds _01 to _06 and then _08 to _11. A value meant
        /// for suffix _07 has no field in this group.
        /// </summary>
        private string msAGD3P2_01;
        private string msAGD3P2_02;
        private string msAGD3P2_03;
        private string msAGD3P2_04;
        private string msAGD3P2_05;
        private string msAGD3P2_06;
        private string msAGD3P2_08;
        private string msAGD3P2_09;
        private string msAGD3P2_10;
        private string msAGD3P2_11;

        /// <summary>
        /// Starts at _03 and also skips _07, holding _03 to _06 and _08 to _11.
        /// </summary>
        private string msAGD3P3_03;
        private string msAGD3P3_04;
        private string msAGD3P3_05;
        private string msAGD3P3_06;
        private string msAGD3P3_08;
        private string msAGD3P3_09;
        private string msAGD3P3_10;
        private string msAGD3P3_11;

        /// <summary>
        /// Only _03, _04, _08, _09 and _10 exist in this block, the smallest of the numbered
        /// groups.
        /// </summary>
        private string msAGD3P4_03;
        private string msAGD3P4_04;
        private string msAGD3P4_08;
        private string msAGD3P4_09;
        private string msAGD3P4_10;

        /// <summary>
        /// Same x-first layout as the earlier averaged blocks, _05x to _10x, but the plain run ends
        /// at _12 instead of _19.
        /// </summary>
        private string msAGDsS2AV_05x;
        private string msAGDsS2AV_06x;
        private string msAGDsS2AV_07x;
        private string msAGDsS2AV_08x;
        private string msAGDsS2AV_09x;
        private string msAGDsS2AV_10x;
        private string msAGDsS2AV_01;
        private string msAGDsS2AV_02;
        private string msAGDsS2AV_03;
        private string msAGDsS2AV_04;
        private string msAGDsS2AV_05;
        private string msAGDsS2AV_06;
        private string msAGDsS2AV_07;
        private string msAGDsS2AV_08;
        private string msAGDsS2AV_09;
        private string msAGDsS2AV_10;
        private string msAGDsS2AV_11;
        private string msAGDsS2AV_12;

        /// <summary>
        /// _01 to _12 followed by the two extra fields _05x and _08x, the same pair of extras as
        /// the _19-wide block further up.
        /// </summary>
        private string msAGS2Ex_01;
        private string msAGS2Ex_02;
        private string msAGS2Ex_03;
        private string msAGS2Ex_04;
        private string msAGS2Ex_05;
        private string msAGS2Ex_06;
        private string msAGS2Ex_07;
        private string msAGS2Ex_08;
        private string msAGS2Ex_09;
        private string msAGS2Ex_10;
        private string msAGS2Ex_11;
        private string msAGS2Ex_12;
        private string msAGS2Ex_05x;
        private string msAGS2Ex_08x;

        /// <summary>
        /// Same shape as the block two groups above: six x-suffixed fields, then _01 to _12.
        /// </summary>
        private string msAGS2AV_05x;
        private string msAGS2AV_06x;
        private string msAGS2AV_07x;
        private string msAGS2AV_08x;
        private string msAGS2AV_09x;
        private string msAGS2AV_10x;
        private string msAGS2AV_01;
        private string msAGS2AV_02;
        private string msAGS2AV_03;
        private string msAGS2AV_04;
        private string msAGS2AV_05;
        private string msAGS2AV_06;
        private string msAGS2AV_07;
        private string msAGS2AV_08;
        private string msAGS2AV_09;
        private string msAGS2AV_10;
        private string msAGS2AV_11;
        private string msAGS2AV_12;

        /// <summary>
        /// Same suffix set as the earlier Ex block, _01 to _19 plus _05x and _08x. _Top, the one
        /// other member with this prefix, is declared separately at the end of the class.
        /// </summary>
        private string msAGS12A_01;
        private string msAGS12A_02;
        private string msAGS12A_03;
        private string msAGS12A_04;
        private string msAGS12A_05;
        private string msAGS12A_06;
        private string msAGS12A_07;
        private string msAGS12A_08;
        private string msAGS12A_09;
        private string msAGS12A_10;
        private string msAGS12A_11;
        private string msAGS12A_12;
        private string msAGS12A_13;
        private string msAGS12A_14;
        private string msAGS12A_15;
        private string msAGS12A_16;
        private string msAGS12A_17;
        private string msAGS12A_18;
        private string msAGS12A_19;
        private string msAGS12A_05x;
        private string msAGS12A_08x;

        /// <summary>
        /// Totals stored as text. Nothing in this class adds them up from the numbered fields, so
        /// they match those fields only if the caller keeps them in step. Changing a numbered value
        /// later does not update these.
        /// </summary>
        private string msTTLSemx;
        private string msTTLSem12;
        private string msTTLMax;
        private string msTTLAV20;

        /// <summary>
        /// Result and summary values, also plain strings with no link to the numbered fields or to
        /// each other. For example, setting sTTLS1Avr to "14" leaves sTTLS1AvrMax, sTTLS1Avr20 and
        /// sRsltS1Avr unchanged.
        /// </summary>
        private string msResult;
        private string msTTLS1DsAvr;
        private string msTTLS1Avr;
        private string msTTLS2DsAvr;
        private string msTTLS2Avr;
        private string msTTLS1DsAvrMax;
        private string msTTLS1AvrMax;
        private string msTTLS2DsAvrMax;
        private string msTTLS2AvrMax;
        private string msTTLS1DsAvr20;
        private string msTTLS1Avr20;
        private string msTTLS2DsAvr20;
        private string msTTLS2Avr20;
        private string msRsltS1DsAvr;
        private string msRsltS1Avr;
        private string msRsltS2DsAvr;
        private string msRsltS2Avr;

        /// <summary>
        /// Declared on its own after all the grouped fields. It has its own line in the constructor
        /// and its own property like the rest, and it is not one of the numbered entries of its
        /// prefix.
        /// </summary>
        private string msAGS12A_Top;


        /// <summary>
        /// Sets all fields to "" in declaration order. Without this, every field would start as
        /// null, since reference-type fields default to null. A getter called before its setter
        /// would then return null, and callers that concatenate, compare or call methods on the
        /// result would behave differently. A field added later needs its own line here, or it
        /// alone will start as null.
        /// </summary>
        public cls_Livret_O_H()
        {



             // One assignment per field, in the same order as the declarations, so a missing line
             // is easy to spot by comparing the two lists block by block.
             this.msADCNUM = "";
            this.msStudName = "";
            this.msADNUMB = "";
            this.msAGD1P1_01 = "";
            this.msAGD1P1_02 = "";
            this.msAGD1P1_03 = "";
            this.msAGD1P1_04 = "";
            this.msAGD1P1_05 = "";
            this.msAGD1P1_06 = "";
            this.msAGD1P1_07 = "";
            this.msAGD1P1_08 = "";
            this.msAGD1P1_09 = "";
            this.msAGD1P1_10 = "";
            this.msAGD1P1_11 = "";
            this.msAGD1P1_12 = "";
            this.msAGD1P1_13 = "";
            this.msAGD1P1_14 = "";
            this.msAGD1P1_15 = "";
            this.msAGD1P1_16 = "";
            this.msAGD1P1_17 = "";
            this.msAGD1P1_18 = "";
            this.msAGD1P1_19 = "";
            this.msAGD1P2_01 = "";
            this.msAGD1P2_02 = "";
            this.msAGD1P2_03 = "";
            this.msAGD1P2_04 = "";
            this.msAGD1P2_05 = "";
            this.msAGD1P2_06 = "";
            this.msAGD1P2_07 = "";
            this.msAGD1P2_08 = "";
            this.msAGD1P2_09 = "";
            this.msAGD1P2_10 = "";
            this.msAGD1P2_11 = "";
            this.msAGD1P2_12 = "";
            this.msAGD1P2_13 = "";
            this.msAGD1P2_14 = "";
            this.msAGD1P2_15 = "";
            this.msAGD1P2_16 = "";
            this.msAGD1P2_17 = "";
            this.msAGD1P2_18 = "";
            this.msAGD1P3_03 = "";
            this.msAGD1P3_04 = "";
            this.msAGD1P3_05 = "";
            this.msAGD1P3_06 = "";
            this.msAGD1P3_07 = "";
            this.msAGD1P3_08 = "";
            this.msAGD1P3_09 = "";
            this.msAGD1P3_10 = "";
            this.msAGD1P3_11 = "";
            this.msAGD1P3_12 = "";
            this.msAGD1P3_13 = "";
            this.msAGD1P3_14 = "";
            this.msAGD1P3_15 = "";
            this.msAGD1P3_16 = "";
            this.msAGD1P3_17 = "";
            this.msAGD1P3_18 = "";
            this.msAGD1P4_03 = "";
            this.msAGD1P4_04 = "";
            this.msAGD1P4_05 = "";
            this.msAGD1P4_08 = "";
            this.msAGD1P4_09 = "";
            this.msAGD1P4_10 = "";
            this.msAGD1P4_14 = "";
            this.msAGD1P4_16 = "";
            this.msAGD1P4_17 = "";
            this.msAGDsAV_05x = "";
            this.msAGDsAV_06x = "";
            this.msAGDsAV_07x = "";
            this.msAGDsAV_08x = "";
            this.msAGDsAV_09x = "";
            this.msAGDsAV_10x = "";
            this.msAGDsAV_01 = "";
            this.msAGDsAV_02 = "";
            this.msAGDsAV_03 = "";
            this.msAGDsAV_04 = "";
            this.msAGDsAV_05 = "";
            this.msAGDsAV_06 = "";
            this.msAGDsAV_07 = "";
            this.msAGDsAV_08 = "";
            this.msAGDsAV_09 = "";
            this.msAGDsAV_10 = "";
            this.msAGDsAV_11 = "";
            this.msAGDsAV_12 = "";
            this.msAGDsAV_13 = "";
            this.msAGDsAV_14 = "";
            this.msAGDsAV_15 = "";
            this.msAGDsAV_16 = "";
            this.msAGDsAV_17 = "";
            this.msAGDsAV_18 = "";
            this.msAGDsAV_19 = "";
            this.msAGSxEx_01 = "";
            this.msAGSxEx_02 = "";
            this.msAGSxEx_03 = "";
            this.msAGSxEx_04 = "";
            this.msAGSxEx_05 = "";
            this.msAGSxEx_06 = "";
            this.msAGSxEx_07 = "";
            this.msAGSxEx_08 = "";
            this.msAGSxEx_09 = "";
            this.msAGSxEx_10 = "";
            this.msAGSxEx_11 = "";
            this.msAGSxEx_12 = "";
            this.msAGSxEx_13 = "";
            this.msAGSxEx_14 = "";
            this.msAGSxEx_15 = "";
            this.msAGSxEx_16 = "";
            this.msAGSxEx_17 = "";
            this.msAGSxEx_18 = "";
            this.msAGSxEx_19 = "";
            this.msAGSxEx_05x = "";
            this.msAGSxEx_08x = "";
            this.msAGSxAV_05x = "";
            this.msAGSxAV_06x = "";
            this.msAGSxAV_07x = "";
            this.msAGSxAV_08x = "";
            this.msAGSxAV_09x = "";
            this.msAGSxAV_10x = "";
            this.msAGSxAV_01 = "";
            this.msAGSxAV_02 = "";
            this.msAGSxAV_03 = "";
            this.msAGSxAV_04 = "";
            this.msAGSxAV_05 = "";
            this.msAGSxAV_06 = "";
            this.msAGSxAV_07 = "";
            this.msAGSxAV_08 = "";
            this.msAGSxAV_09 = "";
            this.msAGSxAV_10 = "";
            this.msAGSxAV_11 = "";
            this.msAGSxAV_12 = "";
            this.msAGSxAV_13 = "";
            this.msAGSxAV_14 = "";
            this.msAGSxAV_15 = "";
            this.msAGSxAV_16 = "";
            this.msAGSxAV_17 = "";
            this.msAGSxAV_18 = "";
            this.msAGSxAV_19 = "";
            this.msAGD3P1_01 = "";
            this.msAGD3P1_02 = "";
            this.msAGD3P1_03 = "";
            this.msAGD3P1_04 = "";
            this.msAGD3P1_05 = "";
            this.msAGD3P1_06 = "";
            this.msAGD3P1_07 = "";
            this.msAGD3P1_08 = "";
            this.msAGD3P1_09 = "";
            this.msAGD3P1_10 = "";
            this.msAGD3P1_11 = "";
            this.msAGD3P1_12 = "";
            this.msAGD3P2_01 = "";
            this.msAGD3P2_02 = "";
            this.msAGD3P2_03 = "";
            this.msAGD3P2_04 = "";
            this.msAGD3P2_05 = "";
            this.msAGD3P2_06 = "";
            this.msAGD3P2_08 = "";
            this.msAGD3P2_09 = "";
            this.msAGD3P2_10 = "";
            this.msAGD3P2_11 = "";
            this.msAGD3P3_03 = "";
            this.msAGD3P3_04 = "";
            this.msAGD3P3_05 = "";
            this.msAGD3P3_06 = "";
            this.msAGD3P3_08 = "";
            this.msAGD3P3_09 = "";
            this.msAGD3P3_10 = "";
            this.msAGD3P3_11 = "";
            this.msAGD3P4_03 = "";
            this.msAGD3P4_04 = "";
            this.msAGD3P4_08 = "";
            this.msAGD3P4_09 = "";
            this.msAGD3P4_10 = "";
            this.msAGDsS2AV_05x = "";
            this.msAGDsS2AV_06x = "";
            this.msAGDsS2AV_07x = "";
            this.msAGDsS2AV_08x = "";
            this.msAGDsS2AV_09x = "";
            this.msAGDsS2AV_10x = "";
            this.msAGDsS2AV_01 = "";
            this.msAGDsS2AV_02 = "";
            this.msAGDsS2AV_03 = "";
            this.msAGDsS2AV_04 = "";
            this.msAGDsS2AV_05 = "";
            this.msAGDsS2AV_06 = "";
            this.msAGDsS2AV_07 = "";
            this.msAGDsS2AV_08 = "";
            this.msAGDsS2AV_09 = "";
            this.msAGDsS2AV_10 = "";
            this.msAGDsS2AV_11 = "";
            this.msAGDsS2AV_12 = "";
            this.msAGS2Ex_01 = "";
            this.msAGS2Ex_02 = "";
            this.msAGS2Ex_03 = "";
            this.msAGS2Ex_04 = "";
            this.msAGS2Ex_05 = "";
            this.msAGS2Ex_06 = "";
            this.msAGS2Ex_07 = "";
            this.msAGS2Ex_08 = "";
            this.msAGS2Ex_09 = "";
            this.msAGS2Ex_10 = "";
            this.msAGS2Ex_11 = "";
            this.msAGS2Ex_12 = "";
            this.msAGS2Ex_05x = "";
            this.msAGS2Ex_08x = "";
            this.msAGS2AV_05x = "";
            this.msAGS2AV_06x = "";
            this.msAGS2AV_07x = "";
            this.msAGS2AV_08x = "";
            this.msAGS2AV_09x = "";
            this.msAGS2AV_10x = "";
            this.msAGS2AV_01 = "";
            this.msAGS2AV_02 = "";
            this.msAGS2AV_03 = "";
            this.msAGS2AV_04 = "";
            this.msAGS2AV_05 = "";
            this.msAGS2AV_06 = "";
            this.msAGS2AV_07 = "";
            this.msAGS2AV_08 = "";
            this.msAGS2AV_09 = "";
            this.msAGS2AV_10 = "";
            this.msAGS2AV_11 = "";
            this.msAGS2AV_12 = "";
            this.msAGS12A_01 = "";
            this.msAGS12A_02 = "";
            this.msAGS12A_03 = "";
            this.msAGS12A_04 = "";
            this.msAGS12A_05 = "";
            this.msAGS12A_06 = "";
            this.msAGS12A_07 = "";
            this.msAGS12A_08 = "";
            this.msAGS12A_09 = "";
            this.msAGS12A_10 = "";
            this.msAGS12A_11 = "";
            this.msAGS12A_12 = "";
            this.msAGS12A_13 = "";
            this.msAGS12A_14 = "";
            this.msAGS12A_15 = "";
            this.msAGS12A_16 = "";
            this.msAGS12A_17 = "";
            this.msAGS12A_18 = "";
            this.msAGS12A_19 = "";
            this.msAGS12A_05x = "";
            this.msAGS12A_08x = "";
            this.msTTLSemx = "";
            this.msTTLSem12 = "";
            this.msTTLMax = "";
            this.msTTLAV20 = "";
            this.msResult = "";
            this.msTTLS1DsAvr = "";
            this.msTTLS1Avr = "";
            this.msTTLS2DsAvr = "";
            this.msTTLS2Avr = "";
            this.msTTLS1DsAvrMax = "";
            this.msTTLS1AvrMax = "";
            this.msTTLS2DsAvrMax = "";
            this.msTTLS2AvrMax = "";
            this.msTTLS1DsAvr20 = "";
            this.msTTLS1Avr20 = "";
            this.msTTLS2DsAvr20 = "";
            this.msTTLS2Avr20 = "";
            this.msRsltS1DsAvr = "";
            this.msRsltS1Avr = "";
            this.msRsltS2DsAvr = "";
            this.msRsltS2Avr = "";
            this.msAGS12A_Top = "";
        }

        /// <summary>
        /// Every property below follows this pattern: the setter stores value as given, and the
        /// getter returns the stored reference. There is no trimming, parsing or range check. For
        /// example, setting "12.50" returns "12.50", not "12.5". Setting null makes the getter
        /// return null from then on, replacing the constructor's "".
        /// </summary>
        public string sADCNUM
        {
            set { msADCNUM = value; }
            get { return msADCNUM; }
        }
        /// <summary>
        /// Stores any text, including "" or whitespace, and returns it unchanged.
        /// </summary>
        public string sStudName
        {
            set { msStudName = value; }
            get { return msStudName; }
        }
        /// <summary>
        /// Independent of the two properties above; none of the three is checked against the
        /// others.
        /// </summary>
        public string sADNUMB
        {
            set { msADNUMB = value; }
            get { return msADNUMB; }
        }
        /// <summary>
        /// The properties from here through _19 map one to one onto the gap-free block of fields
        /// with the same names. A fresh instance returns "" from each of them until it is set.
        /// </summary>
        public string sAGD1P1_01
        {
            set { msAGD1P1_01 = value; }
            get { return msAGD1P1_01; }
        }
        public string sAGD1P1_02
        {
            set { msAGD1P1_02 = value; }
            get { return msAGD1P1_02; }
        }
        public string sAGD1P1_03
        {
            set { msAGD1P1_03 = value; }
            get { return msAGD1P1_03; }
        }
        public string sAGD1P1_04
        {
            set { msAGD1P1_04 = value; }
            get { return msAGD1P1_04; }
        }
        public string sAGD1P1_05
        {
            set { msAGD1P1_05 = value; }
            get { return msAGD1P1_05; }
        }
        public string sAGD1P1_06
        {
            set { msAGD1P1_06 = value; }
            get { return msAGD1P1_06; }
        }
        public string sAGD1P1_07
        {
            set { msAGD1P1_07 = value; }
            get { return msAGD1P1_07; }
        }
        public string sAGD1P1_08
        {
            set { msAGD1P1_08 = value; }
            get { return msAGD1P1_08; }
        }
        public string sAGD1P1_09
        {
            set { msAGD1P1_09 = value; }
            get { return msAGD1P1_09; }
        }
        public string sAGD1P1_10
        {
            set { msAGD1P1_10 = value; }
            get { return msAGD1P1_10; }
        }
        public string sAGD1P1_11
        {
            set { msAGD1P1_11 = value; }
            get { return msAGD1P1_11; }
        }
        public string sAGD1P1_12
        {
            set { msAGD1P1_12 = value; }
            get { return msAGD1P1_12; }
        }
        public string sAGD1P1_13
        {
            set { msAGD1P1_13 = value; }
            get { return msAGD1P1_13; }
        }
        public string sAGD1P1_14
        {
            set { msAGD1P1_14 = value; }
            get { return msAGD1P1_14; }
        }
        public string sAGD1P1_15
        {
            set { msAGD1P1_15 = value; }
            get { return msAGD1P1_15; }
        }
        public string sAGD1P1_16
        {
            set { msAGD1P1_16 = value; }
            get { return msAGD1P1_16; }
        }

        public string sAGD1P1_17
        {
            set { msAGD1P1_17 = value; }
            get { return msAGD1P1_17; }
        }
        public string sAGD1P1_18
        {
            set { msAGD1P1_18 = value; }
            get { return msAGD1P1_18; }
        }
        /// <summary>
        /// Last of the _01 to _19 run for this group. The next group stops at _18, so this suffix
        /// has no partner there.
        /// </summary>
        public string sAGD1P1_19
        {
            set { msAGD1P1_19 = value; }
            get { return msAGD1P1_19; }
        }
        /// <summary>
        /// Properties over the _01 to _18 fields. Setting sAGD1P2_05 does not affect sAGD1P1_05,
        /// even though the two share a suffix.
        /// </summary>
        public string sAGD1P2_01
        {
            set { msAGD1P2_01 = value; }
            get { return msAGD1P2_01; }
        }
        public string sAGD1P2_02
        {
            set { msAGD1P2_02 = value; }
            get { return msAGD1P2_02; }
        }
        public string sAGD1P2_03
        {
            set { msAGD1P2_03 = value; }
            get { return msAGD1P2_03; }
        }
        public string sAGD1P2_04
        {
            set { msAGD1P2_04 = value; }
            get { return msAGD1P2_04; }
        }
        public string sAGD1P2_05
        {
            set { msAGD1P2_05 = value; }
            get { return msAGD1P2_05; }
        }
        public string sAGD1P2_06
        {
            set { msAGD1P2_06 = value; }
            get { return msAGD1P2_06; }
        }
        public string sAGD1P2_07
        {
            set { msAGD1P2_07 = value; }
            get { return msAGD1P2_07; }
        }
        public string sAGD1P2_08
        {
            set { msAGD1P2_08 = value; }
            get { return msAGD1P2_08; }
        }
        public string sAGD1P2_09
        {
            set { msAGD1P2_09 = value; }
            get { return msAGD1P2_09; }
        }
        public string sAGD1P2_10
        {
            set { msAGD1P2_10 = value; }
            get { return msAGD1P2_10; }
        }
        public string sAGD1P2_11
        {
            set { msAGD1P2_11 = value; }
            get { return msAGD1P2_11; }
        }
        public string sAGD1P2_12
        {
            set { msAGD1P2_12 = value; }
            get { return msAGD1P2_12; }
        }
        public string sAGD1P2_13
        {
            set { msAGD1P2_13 = value; }
            get { return msAGD1P2_13; }
        }
        public string sAGD1P2_14
        {
            set { msAGD1P2_14 = value; }
            get { return msAGD1P2_14; }
        }
        public string sAGD1P2_15
        {
            set { msAGD1P2_15 = value; }
            get { return msAGD1P2_15; }
        }

        public string sAGD1P2_16
        {
            set { msAGD1P2_16 = value; }
            get { return msAGD1P2_16; }
        }
        public string sAGD1P2_17
        {
            set { msAGD1P2_17 = value; }
            get { return msAGD1P2_17; }
        }
        public string sAGD1P2_18
        {
            set { msAGD1P2_18 = value; }
            get { return msAGD1P2_18; }
        }
        /// <summary>
        /// The first property in this group is _03, matching the fields: there is no sAGD1P3_01 or
        /// sAGD1P3_02 to read or write.
        /// </summary>
        public string sAGD1P3_03
        {
            set { msAGD1P3_03 = value; }
            get { return msAGD1P3_03; }
        }
        public string sAGD1P3_04
        {
            set { msAGD1P3_04 = value; }
            get { return msAGD1P3_04; }
        }
        public string sAGD1P3_05
        {
            set { msAGD1P3_05 = value; }
            get { return msAGD1P3_05; }
        }
        public string sAGD1P3_06
        {
            set { msAGD1P3_06 = value; }
            get { return msAGD1P3_06; }
        }
        public string sAGD1P3_07
        {
            set { msAGD1P3_07 = value; }
            get { return msAGD1P3_07; }
        }
        public string sAGD1P3_08
        {
            set { msAGD1P3_08 = value; }
            get { return msAGD1P3_08; }
        }
        public string sAGD1P3_09
        {
            set { msAGD1P3_09 = value; }
            get { return msAGD1P3_09; }
        }
        public string sAGD1P3_10
        {
            set { msAGD1P3_10 = value; }
            get { return msAGD1P3_10; }
        }
        public string sAGD1P3_11
        {
            set { msAGD1P3_11 = value; }
            get { return msAGD1P3_11; }
        }
        public string sAGD1P3_12
        {
            set { msAGD1P3_12 = value; }
            get { return msAGD1P3_12; }
        }
        public string sAGD1P3_13
        {
            set { msAGD1P3_13 = value; }
            get { return msAGD1P3_13; }
        }
        public string sAGD1P3_14
        {
            set { msAGD1P3_14 = value; }
            get { return msAGD1P3_14; }
        }
        public string sAGD1P3_15
        {
            set { msAGD1P3_15 = value; }
            get { return msAGD1P3_15; }
        }

        public string sAGD1P3_16
        {
            set { msAGD1P3_16 = value; }
            get { return msAGD1P3_16; }
        }
        public string sAGD1P3_17
        {
            set { msAGD1P3_17 = value; }
            get { return msAGD1P3_17; }
        }
        public string sAGD1P3_18
        {
            set { msAGD1P3_18 = value; }
            get { return msAGD1P3_18; }
        }
        /// <summary>
        /// Only the nine sparse suffixes have properties here. Code that sets members by building
        /// their names needs to stay within _03, _04, _05, _08, _09, _10, _14, _16 and _17.
        /// </summary>
        public string sAGD1P4_03
        {
            set { msAGD1P4_03 = value; }
            get { return msAGD1P4_03; }
        }
        public string sAGD1P4_04
        {
            set { msAGD1P4_04 = value; }
            get { return msAGD1P4_04; }
        }
        public string sAGD1P4_05
        {
            set { msAGD1P4_05 = value; }
            get { return msAGD1P4_05; }
        }
        public string sAGD1P4_08
        {
            set { msAGD1P4_08 = value; }
            get { return msAGD1P4_08; }
        }
        public string sAGD1P4_09
        {
            set { msAGD1P4_09 = value; }
            get { return msAGD1P4_09; }
        }
        public string sAGD1P4_10
        {
            set { msAGD1P4_10 = value; }
            get { return msAGD1P4_10; }
        }
        public string sAGD1P4_14
        {
            set { msAGD1P4_14 = value; }
            get { return msAGD1P4_14; }
        }
        public string sAGD1P4_16
        {
            set { msAGD1P4_16 = value; }
            get { return msAGD1P4_16; }
        }
        public string sAGD1P4_17
        {
            set { msAGD1P4_17 = value; }
            get { return msAGD1P4_17; }
        }

        /// <summary>
        /// The x-suffixed properties come first, matching the field order. Each stores its own
        /// string, separate from the plain-numbered property with the same digits.
        /// </summary>
        public string sAGDsAV_05x
        {
            set { msAGDsAV_05x = value; }
            get { return msAGDsAV_05x; }
        }
        public string sAGDsAV_06x
        {
            set { msAGDsAV_06x = value; }
            get { return msAGDsAV_06x; }
        }
        public string sAGDsAV_07x
        {
            set { msAGDsAV_07x = value; }
            get { return msAGDsAV_07x; }
        }
        public string sAGDsAV_08x
        {
            set { msAGDsAV_08x = value; }
            get { return msAGDsAV_08x; }
        }
        public string sAGDsAV_09x
        {
            set { msAGDsAV_09x = value; }
            get { return msAGDsAV_09x; }
        }
        public string sAGDsAV_10x
        {
            set { msAGDsAV_10x = value; }
            get { return msAGDsAV_10x; }
        }
        /// <summary>
        /// The plain-numbered run starts here and goes on to _19 without gaps.
        /// </summary>
        public string sAGDsAV_01
        {
            set { msAGDsAV_01 = value; }
            get { return msAGDsAV_01; }
        }
        public string sAGDsAV_02
        {
            set { msAGDsAV_02 = value; }
            get { return msAGDsAV_02; }
        }
        public string sAGDsAV_03
        {
            set { msAGDsAV_03 = value; }
            get { return msAGDsAV_03; }
        }
        public string sAGDsAV_04
        {
            set { msAGDsAV_04 = value; }
            get { return msAGDsAV_04; }
        }
        public string sAGDsAV_05
        {
            set { msAGDsAV_05 = value; }
            get { return msAGDsAV_05; }
        }

        public string sAGDsAV_06
        {
            set { msAGDsAV_06 = value; }
            get { return msAGDsAV_06; }
        }
        public string sAGDsAV_07
        {
            set { msAGDsAV_07 = value; }
            get { return msAGDsAV_07; }
        }
        public string sAGDsAV_08
        {
            set { msAGDsAV_08 = value; }
            get { return msAGDsAV_08; }
        }
        public string sAGDsAV_09
        {
            set { msAGDsAV_09 = value; }
            get { return msAGDsAV_09; }
        }
        public string sAGDsAV_10
        {
            set { msAGDsAV_10 = value; }
            get { return msAGDsAV_10; }
        }
        public string sAGDsAV_11
        {
            set { msAGDsAV_11 = value; }
            get { return msAGDsAV_11; }
        }
        public string sAGDsAV_12
        {
            set { msAGDsAV_12 = value; }
            get { return msAGDsAV_12; }
        }
        public string sAGDsAV_13
        {
            set { msAGDsAV_13 = value; }
            get { return msAGDsAV_13; }
        }

        public string sAGDsAV_14
        {
            set { msAGDsAV_14 = value; }
            get { return msAGDsAV_14; }
        }
        public string sAGDsAV_15
        {
            set { msAGDsAV_15 = value; }
            get { return msAGDsAV_15; }
        }
        public string sAGDsAV_16
        {
            set { msAGDsAV_16 = value; }
            get { return msAGDsAV_16; }
        }
        public string sAGDsAV_17
        {
            set { msAGDsAV_17 = value; }
            get { return msAGDsAV_17; }
        }
        public string sAGDsAV_18
        {
            set { msAGDsAV_18 = value; }
            get { return msAGDsAV_18; }
        }
        /// <summary>
        /// Last property of this group. The next group begins a different prefix at _01.
        /// </summary>
        public string sAGDsAV_19
        {
            set { msAGDsAV_19 = value; }
            get { return msAGDsAV_19; }
        }
        /// <summary>
        /// Properties over the _01 to _19 fields. Like every property in the class, each only reads
        /// or writes its own field.
        /// </summary>
        public string sAGSxEx_01
        {
            set { msAGSxEx_01 = value; }
            get { return msAGSxEx_01; }
        }
        public string sAGSxEx_02
        {
            set { msAGSxEx_02 = value; }
            get { return msAGSxEx_02; }
        }
        public string sAGSxEx_03
        {
            set { msAGSxEx_03 = value; }
            get { return msAGSxEx_03; }
        }
        public string sAGSxEx_04
        {
            set { msAGSxEx_04 = value; }
            get { return msAGSxEx_04; }
        }
        public string sAGSxEx_05
        {
            set { msAGSxEx_05 = value; }
            get { return msAGSxEx_05; }
        }
        public string sAGSxEx_06
        {
            set { msAGSxEx_06 = value; }
            get { return msAGSxEx_06; }
        }
        public string sAGSxEx_07
        {
            set { msAGSxEx_07 = value; }
            get { return msAGSxEx_07; }
        }
        public string sAGSxEx_08
        {
            set { msAGSxEx_08 = value; }
            get { return msAGSxEx_08; }
        }
        public string sAGSxEx_09
        {
            set { msAGSxEx_09 = value; }
            get { return msAGSxEx_09; }
        }
        public string sAGSxEx_10
        {
            set { msAGSxEx_10 = value; }
            get { return msAGSxEx_10; }
        }
        public string sAGSxEx_11
        {
            set { msAGSxEx_11 = value; }
            get { return msAGSxEx_11; }
        }
        public string sAGSxEx_12
        {
            set { msAGSxEx_12 = value; }
            get { return msAGSxEx_12; }
        }

        public string sAGSxEx_13
        {
            set { msAGSxEx_13 = value; }
            get { return msAGSxEx_13; }
        }
        public string sAGSxEx_14
        {
            set { msAGSxEx_14 = value; }
            get { return msAGSxEx_14; }
        }
        public string sAGSxEx_15
        {
            set { msAGSxEx_15 = value; }
            get { return msAGSxEx_15; }
        }
        public string sAGSxEx_16
        {
            set { msAGSxEx_16 = value; }
            get { return msAGSxEx_16; }
        }
        public string sAGSxEx_17
        {
            set { msAGSxEx_17 = value; }
            get { return msAGSxEx_17; }
        }
        public string sAGSxEx_18
        {
            set { msAGSxEx_18 = value; }
            get { return msAGSxEx_18; }
        }
        public string sAGSxEx_19
        {
            set { msAGSxEx_19 = value; }
            get { return msAGSxEx_19; }
        }
        /// <summary>
        /// One of only two x-suffixed properties for this prefix; the other is _08x just below.
        /// </summary>
        public string sAGSxEx_05x
        {
            set { msAGSxEx_05x = value; }
            get { return msAGSxEx_05x; }
        }
        /// <summary>
        /// The second and last x-suffixed property for this prefix. _06x, _07x, _09x and _10x do
        /// not exist here.
        /// </summary>
        public string sAGSxEx_08x
        {
            set { msAGSxEx_08x = value; }
            get { return msAGSxEx_08x; }
        }
        /// <summary>
        /// Six x-suffixed properties, then _01 to _19, in the same shape as the earlier averaged
        /// group.
        /// </summary>
        public string sAGSxAV_05x
        {
            set { msAGSxAV_05x = value; }
            get { return msAGSxAV_05x; }
        }
        public string sAGSxAV_06x
        {
            set { msAGSxAV_06x = value; }
            get { return msAGSxAV_06x; }
        }
        public string sAGSxAV_07x
        {
            set { msAGSxAV_07x = value; }
            get { return msAGSxAV_07x; }
        }
        public string sAGSxAV_08x
        {
            set { msAGSxAV_08x = value; }
            get { return msAGSxAV_08x; }
        }
        public string sAGSxAV_09x
        {
            set { msAGSxAV_09x = value; }
            get { return msAGSxAV_09x; }
        }

        public string sAGSxAV_10x
        {
            set { msAGSxAV_10x = value; }
            get { return msAGSxAV_10x; }
        }
        /// <summary>
        /// The plain-numbered run for this group; each property is separate from the x-suffixed one
        /// with the same digits.
        /// </summary>
        public string sAGSxAV_01
        {
            set { msAGSxAV_01 = value; }
            get { return msAGSxAV_01; }
        }
        public string sAGSxAV_02
        {
            set { msAGSxAV_02 = value; }
            get { return msAGSxAV_02; }
        }
        public string sAGSxAV_03
        {
            set { msAGSxAV_03 = value; }
            get { return msAGSxAV_03; }
        }
        public string sAGSxAV_04
        {
            set { msAGSxAV_04 = value; }
            get { return msAGSxAV_04; }
        }
        public string sAGSxAV_05
        {
            set { msAGSxAV_05 = value; }
            get { return msAGSxAV_05; }
        }
        public string sAGSxAV_06
        {
            set { msAGSxAV_06 = value; }
            get { return msAGSxAV_06; }
        }

        public string sAGSxAV_07
        {
            set { msAGSxAV_07 = value; }
            get { return msAGSxAV_07; }
        }
        public string sAGSxAV_08
        {
            set { msAGSxAV_08 = value; }
            get { return msAGSxAV_08; }
        }
        public string sAGSxAV_09
        {
            set { msAGSxAV_09 = value; }
            get { return msAGSxAV_09; }
        }
        public string sAGSxAV_10
        {
            set { msAGSxAV_10 = value; }
            get { return msAGSxAV_10; }
        }
        public string sAGSxAV_11
        {
            set { msAGSxAV_11 = value; }
            get { return msAGSxAV_11; }
        }
        public string sAGSxAV_12
        {
            set { msAGSxAV_12 = value; }
            get { return msAGSxAV_12; }
        }
        public string sAGSxAV_13
        {
            set { msAGSxAV_13 = value; }
            get { return msAGSxAV_13; }
        }
        public string sAGSxAV_14
        {
            set { msAGSxAV_14 = value; }
            get { return msAGSxAV_14; }
        }

        public string sAGSxAV_15
        {
            set { msAGSxAV_15 = value; }
            get { return msAGSxAV_15; }
        }
        public string sAGSxAV_16
        {
            set { msAGSxAV_16 = value; }
            get { return msAGSxAV_16; }
        }
        public string sAGSxAV_17
        {
            set { msAGSxAV_17 = value; }
            get { return msAGSxAV_17; }
        }
        public string sAGSxAV_18
        {
            set { msAGSxAV_18 = value; }
            get { return msAGSxAV_18; }
        }
        public string sAGSxAV_19
        {
            set { msAGSxAV_19 = value; }
            get { return msAGSxAV_19; }
        }
        /// <summary>
        /// Properties over _01 to _12. An index above 12 has no member in this group.
        /// </summary>
        public string sAGD3P1_01
        {
            set { msAGD3P1_01 = value; }
            get { return msAGD3P1_01; }
        }
        public string sAGD3P1_02
        {
            set { msAGD3P1_02 = value; }
            get { return msAGD3P1_02; }
        }
        public string sAGD3P1_03
        {
            set { msAGD3P1_03 = value; }
            get { return msAGD3P1_03; }
        }
        public string sAGD3P1_04
        {
            set { msAGD3P1_04 = value; }
            get { return msAGD3P1_04; }
        }
        public string sAGD3P1_05
        {
            set { msAGD3P1_05 = value; }
            get { return msAGD3P1_05; }
        }
        public string sAGD3P1_06
        {
            set { msAGD3P1_06 = value; }
            get { return msAGD3P1_06; }
        }

        public string sAGD3P1_07
        {
            set { msAGD3P1_07 = value; }
            get { return msAGD3P1_07; }
        }
        public string sAGD3P1_08
        {
            set { msAGD3P1_08 = value; }
            get { return msAGD3P1_08; }
        }
        public string sAGD3P1_09
        {
            set { msAGD3P1_09 = value; }
            get { return msAGD3P1_09; }
        }
        public string sAGD3P1_10
        {
            set { msAGD3P1_10 = value; }
            get { return msAGD3P1_10; }
        }
        public string sAGD3P1_11
        {
            set { msAGD3P1_11 = value; }
            get { return msAGD3P1_11; }
        }
        public string sAGD3P1_12
        {
            set { msAGD3P1_12 = value; }
            get { return msAGD3P1_12; }
        }
        /// <summary>
        /// The properties skip _07 here: after _06 the next is _08, matching the missing field.
        /// </summary>
        public string sAGD3P2_01
        {
            set { msAGD3P2_01 = value; }
            get { return msAGD3P2_01; }
        }
        public string sAGD3P2_02
        {
            set { msAGD3P2_02 = value; }
            get { return msAGD3P2_02; }
        }
        public string sAGD3P2_03
        {
            set { msAGD3P2_03 = value; }
            get { return msAGD3P2_03; }
        }
        public string sAGD3P2_04
        {
            set { msAGD3P2_04 = value; }
            get { return msAGD3P2_04; }
        }
        public string sAGD3P2_05
        {
            set { msAGD3P2_05 = value; }
            get { return msAGD3P2_05; }
        }
        public string sAGD3P2_06
        {
            set { msAGD3P2_06 = value; }
            get { return msAGD3P2_06; }
        }

        /// <summary>
        /// Resumes at _08 after the missing _07 and runs to _11.
        /// </summary>
        public string sAGD3P2_08
        {
            set { msAGD3P2_08 = value; }
            get { return msAGD3P2_08; }
        }
        public string sAGD3P2_09
        {
            set { msAGD3P2_09 = value; }
            get { return msAGD3P2_09; }
        }
        public string sAGD3P2_10
        {
            set { msAGD3P2_10 = value; }
            get { return msAGD3P2_10; }
        }
        public string sAGD3P2_11
        {
            set { msAGD3P2_11 = value; }
            get { return msAGD3P2_11; }
        }
        /// <summary>
        /// Starts at _03 and skips _07, mirroring the fields: _03 to _06, then _08 to _11.
        /// </summary>
        public string sAGD3P3_03
        {
            set { msAGD3P3_03 = value; }
            get { return msAGD3P3_03; }
        }
        public string sAGD3P3_04
        {
            set { msAGD3P3_04 = value; }
            get { return msAGD3P3_04; }
        }
        public string sAGD3P3_05
        {
            set { msAGD3P3_05 = value; }
            get { return msAGD3P3_05; }
        }
        public string sAGD3P3_06
        {
            set { msAGD3P3_06 = value; }
            get { return msAGD3P3_06; }
        }
        public string sAGD3P3_08
        {
            set { msAGD3P3_08 = value; }
            get { return msAGD3P3_08; }
        }

        public string sAGD3P3_09
        {
            set { msAGD3P3_09 = value; }
            get { return msAGD3P3_09; }
        }
        public string sAGD3P3_10
        {
            set { msAGD3P3_10 = value; }
            get { return msAGD3P3_10; }
        }
        public string sAGD3P3_11
        {
            set { msAGD3P3_11 = value; }
            get { return msAGD3P3_11; }
        }
        /// <summary>
        /// Only five properties, for _03, _04, _08, _09 and _10.
        /// </summary>
        public string sAGD3P4_03
        {
            set { msAGD3P4_03 = value; }
            get { return msAGD3P4_03; }
        }
        public string sAGD3P4_04
        {
            set { msAGD3P4_04 = value; }
            get { return msAGD3P4_04; }
        }
        public string sAGD3P4_08
        {
            set { msAGD3P4_08 = value; }
            get { return msAGD3P4_08; }
        }
        public string sAGD3P4_09
        {
            set { msAGD3P4_09 = value; }
            get { return msAGD3P4_09; }
        }
        public string sAGD3P4_10
        {
            set { msAGD3P4_10 = value; }
            get { return msAGD3P4_10; }
        }
        /// <summary>
        /// x-suffixed properties first, as in the other averaged groups, followed by _01 to _12.
        /// </summary>
        public string sAGDsS2AV_05x
        {
            set { msAGDsS2AV_05x = value; }
            get { return msAGDsS2AV_05x; }
        }
        public string sAGDsS2AV_06x
        {
            set { msAGDsS2AV_06x = value; }
            get { return msAGDsS2AV_06x; }
        }
        public string sAGDsS2AV_07x
        {
            set { msAGDsS2AV_07x = value; }
            get { return msAGDsS2AV_07x; }
        }
        public string sAGDsS2AV_08x
        {
            set { msAGDsS2AV_08x = value; }
            get { return msAGDsS2AV_08x; }
        }
        public string sAGDsS2AV_09x
        {
            set { msAGDsS2AV_09x = value; }
            get { return msAGDsS2AV_09x; }
        }
        public string sAGDsS2AV_10x
        {
            set { msAGDsS2AV_10x = value; }
            get { return msAGDsS2AV_10x; }
        }

        /// <summary>
        /// The plain run here ends at _12. The similar earlier group goes on to _19, so loops
        /// shared between the two need different upper bounds.
        /// </summary>
        public string sAGDsS2AV_01
        {
            set { msAGDsS2AV_01 = value; }
            get { return msAGDsS2AV_01; }
        }
        public string sAGDsS2AV_02
        {
            set { msAGDsS2AV_02 = value; }
            get { return msAGDsS2AV_02; }
        }
        public string sAGDsS2AV_03
        {
            set { msAGDsS2AV_03 = value; }
            get { return msAGDsS2AV_03; }
        }
        public string sAGDsS2AV_04
        {
            set { msAGDsS2AV_04 = value; }
            get { return msAGDsS2AV_04; }
        }
        public string sAGDsS2AV_05
        {
            set { msAGDsS2AV_05 = value; }
            get { return msAGDsS2AV_05; }
        }
        public string sAGDsS2AV_06
        {
            set { msAGDsS2AV_06 = value; }
            get { return msAGDsS2AV_06; }
        }
        public string sAGDsS2AV_07
        {
            set { msAGDsS2AV_07 = value; }
            get { return msAGDsS2AV_07; }
        }
        public string sAGDsS2AV_08
        {
            set { msAGDsS2AV_08 = value; }
            get { return msAGDsS2AV_08; }
        }
        public string sAGDsS2AV_09
        {
            set { msAGDsS2AV_09 = value; }
            get { return msAGDsS2AV_09; }
        }
        public string sAGDsS2AV_10
        {
            set { msAGDsS2AV_10 = value; }
            get { return msAGDsS2AV_10; }
        }
        public string sAGDsS2AV_11
        {
            set { msAGDsS2AV_11 = value; }
            get { return msAGDsS2AV_11; }
        }
        public string sAGDsS2AV_12
        {
            set { msAGDsS2AV_12 = value; }
            get { return msAGDsS2AV_12; }
        }
        /// <summary>
        /// Properties over _01 to _12, with the _05x and _08x extras following.
        /// </summary>
        public string sAGS2Ex_01
        {
            set { msAGS2Ex_01 = value; }
            get { return msAGS2Ex_01; }
        }
        public string sAGS2Ex_02
        {
            set { msAGS2Ex_02 = value; }
            get { return msAGS2Ex_02; }
        }
        public string sAGS2Ex_03
        {
            set { msAGS2Ex_03 = value; }
            get { return msAGS2Ex_03; }
        }
        public string sAGS2Ex_04
        {
            set { msAGS2Ex_04 = value; }
            get { return msAGS2Ex_04; }
        }
        public string sAGS2Ex_05
        {
            set { msAGS2Ex_05 = value; }
            get { return msAGS2Ex_05; }
        }
        public string sAGS2Ex_06
        {
            set { msAGS2Ex_06 = value; }
            get { return msAGS2Ex_06; }
        }

        public string sAGS2Ex_07
        {
            set { msAGS2Ex_07 = value; }
            get { return msAGS2Ex_07; }
        }
        public string sAGS2Ex_08
        {
            set { msAGS2Ex_08 = value; }
            get { return msAGS2Ex_08; }
        }
        public string sAGS2Ex_09
        {
            set { msAGS2Ex_09 = value; }
            get { return msAGS2Ex_09; }
        }
        public string sAGS2Ex_10
        {
            set { msAGS2Ex_10 = value; }
            get { return msAGS2Ex_10; }
        }
        public string sAGS2Ex_11
        {
            set { msAGS2Ex_11 = value; }
            get { return msAGS2Ex_11; }
        }
        public string sAGS2Ex_12
        {
            set { msAGS2Ex_12 = value; }
            get { return msAGS2Ex_12; }
        }
        /// <summary>
        /// Extra properties that sit after the numbered run, as in the _19-wide version of this
        /// group.
        /// </summary>
        public string sAGS2Ex_05x
        {
            set { msAGS2Ex_05x = value; }
            get { return msAGS2Ex_05x; }
        }
        public string sAGS2Ex_08x
        {
            set { msAGS2Ex_08x = value; }
            get { return msAGS2Ex_08x; }
        }
        /// <summary>
        /// Six x-suffixed properties, then _01 to _12, the same shape as the group at 1429 and
        /// independent of it.
        /// </summary>
        public string sAGS2AV_05x
        {
            set { msAGS2AV_05x = value; }
            get { return msAGS2AV_05x; }
        }
        public string sAGS2AV_06x
        {
            set { msAGS2AV_06x = value; }
            get { return msAGS2AV_06x; }
        }
        public string sAGS2AV_07x
        {
            set { msAGS2AV_07x = value; }
            get { return msAGS2AV_07x; }
        }

        public string sAGS2AV_08x
        {
            set { msAGS2AV_08x = value; }
            get { return msAGS2AV_08x; }
        }
        public string sAGS2AV_09x
        {
            set { msAGS2AV_09x = value; }
            get { return msAGS2AV_09x; }
        }
        public string sAGS2AV_10x
        {
            set { msAGS2AV_10x = value; }
            get { return msAGS2AV_10x; }
        }
        /// <summary>
        /// Plain-numbered properties for this group, separate from the x-suffixed ones above with
        /// the same digits.
        /// </summary>
        public string sAGS2AV_01
        {
            set { msAGS2AV_01 = value; }
            get { return msAGS2AV_01; }
        }
        public string sAGS2AV_02
        {
            set { msAGS2AV_02 = value; }
            get { return msAGS2AV_02; }
        }
        public string sAGS2AV_03
        {
            set { msAGS2AV_03 = value; }
            get { return msAGS2AV_03; }
        }
        public string sAGS2AV_04
        {
            set { msAGS2AV_04 = value; }
            get { return msAGS2AV_04; }
        }
        public string sAGS2AV_05
        {
            set { msAGS2AV_05 = value; }
            get { return msAGS2AV_05; }
        }
        public string sAGS2AV_06
        {
            set { msAGS2AV_06 = value; }
            get { return msAGS2AV_06; }
        }
        public string sAGS2AV_07
        {
            set { msAGS2AV_07 = value; }
            get { return msAGS2AV_07; }
        }
        public string sAGS2AV_08
        {
            set { msAGS2AV_08 = value; }
            get { return msAGS2AV_08; }
        }
        public string sAGS2AV_09
        {
            set { msAGS2AV_09 = value; }
            get { return msAGS2AV_09; }
        }

        public string sAGS2AV_10
        {
            set { msAGS2AV_10 = value; }
            get { return msAGS2AV_10; }
        }
        public string sAGS2AV_11
        {
            set { msAGS2AV_11 = value; }
            get { return msAGS2AV_11; }
        }
        public string sAGS2AV_12
        {
            set { msAGS2AV_12 = value; }
            get { return msAGS2AV_12; }
        }
        /// <summary>
        /// Properties over _01 to _19, with _05x and _08x after them. They use the same suffix set
        /// as the group at 1017, but the values are stored separately.
        /// </summary>
        public string sAGS12A_01
        {
            set { msAGS12A_01 = value; }
            get { return msAGS12A_01; }
        }
        public string sAGS12A_02
        {
            set { msAGS12A_02 = value; }
            get { return msAGS12A_02; }
        }
        public string sAGS12A_03
        {
            set { msAGS12A_03 = value; }
            get { return msAGS12A_03; }
        }
        public string sAGS12A_04
        {
            set { msAGS12A_04 = value; }
            get { return msAGS12A_04; }
        }
        public string sAGS12A_05
        {
            set { msAGS12A_05 = value; }
            get { return msAGS12A_05; }
        }
        public string sAGS12A_06
        {
            set { msAGS12A_06 = value; }
            get { return msAGS12A_06; }
        }
        public string sAGS12A_07
        {
            set { msAGS12A_07 = value; }
            get { return msAGS12A_07; }
        }
        public string sAGS12A_08
        {
            set { msAGS12A_08 = value; }
            get { return msAGS12A_08; }
        }
        public string sAGS12A_09
        {
            set { msAGS12A_09 = value; }
            get { return msAGS12A_09; }
        }
        public string sAGS12A_10
        {
            set { msAGS12A_10 = value; }
            get { return msAGS12A_10; }
        }
        public string sAGS12A_11
        {
            set { msAGS12A_11 = value; }
            get { return msAGS12A_11; }
        }

        public string sAGS12A_12
        {
            set { msAGS12A_12 = value; }
            get { return msAGS12A_12; }
        }
        public string sAGS12A_13
        {
            set { msAGS12A_13 = value; }
            get { return msAGS12A_13; }
        }
        public string sAGS12A_14
        {
            set { msAGS12A_14 = value; }
            get { return msAGS12A_14; }
        }
        public string sAGS12A_15
        {
            set { msAGS12A_15 = value; }
            get { return msAGS12A_15; }
        }
        public string sAGS12A_16
        {
            set { msAGS12A_16 = value; }
            get { return msAGS12A_16; }
        }
        public string sAGS12A_17
        {
            set { msAGS12A_17 = value; }
            get { return msAGS12A_17; }
        }
        public string sAGS12A_18
        {
            set { msAGS12A_18 = value; }
            get { return msAGS12A_18; }
        }
        public string sAGS12A_19
        {
            set { msAGS12A_19 = value; }
            get { return msAGS12A_19; }
        }
        /// <summary>
        /// Extra properties with no counterpart for _06x, _07x, _09x or _10x under this prefix.
        /// </summary>
        public string sAGS12A_05x
        {
            set { msAGS12A_05x = value; }
            get { return msAGS12A_05x; }
        }
        public string sAGS12A_08x
        {
            set { msAGS12A_08x = value; }
            get { return msAGS12A_08x; }
        }
       
        /// <summary>
        /// Total properties. Reading them returns only what was last stored; nothing here sums or
        /// recalculates from the numbered properties.
        /// </summary>
        public string sTTLSemx
        {
            set { msTTLSemx = value; }
            get { return msTTLSemx; }
        }
        public string sTTLSem12
        {
            set { msTTLSem12 = value; }
            get { return msTTLSem12; }
        }
        /// <summary>
        /// Holds its own text. Nothing keeps it tied to any of the other totals, or checks that it
        /// is at least as large as they are.
        /// </summary>
        public string sTTLMax
        {
            set { msTTLMax = value; }
            get { return msTTLMax; }
        }
        public string sTTLAV20
        {
            set { msTTLAV20 = value; }
            get { return msTTLAV20; }
        }
        /// <summary>
        /// Result text as stored by the caller. The class never fills it in from the averages or
        /// totals below.
        /// </summary>
        public string sResult
        {
            set { msResult = value; }
            get { return msResult; }
        }
        /// <summary>
        /// The first of the per-group summary properties. Each base value, its Max and its 20
        /// variant are separate fields, so updating one does not change the other two.
        /// </summary>
        public string sTTLS1DsAvr
        {
            set { msTTLS1DsAvr = value; }
            get { return msTTLS1DsAvr; }
        }
        public string sTTLS1Avr
        {
            set { msTTLS1Avr = value; }
            get { return msTTLS1Avr; }
        }
        public string sTTLS2DsAvr
        {
            set { msTTLS2DsAvr = value; }
            get { return msTTLS2DsAvr; }
        }
        public string sTTLS2Avr
        {
            set { msTTLS2Avr = value; }
            get { return msTTLS2Avr; }
        }
        /// <summary>
        /// Max variants, stored as given and never derived from the base values above.
        /// </summary>
        public string sTTLS1DsAvrMax
        {
            set { msTTLS1DsAvrMax = value; }
            get { return msTTLS1DsAvrMax; }
        }
        public string sTTLS1AvrMax
        {
            set { msTTLS1AvrMax = value; }
            get { return msTTLS1AvrMax; }
        }
        public string sTTLS2DsAvrMax
        {
            set { msTTLS2DsAvrMax = value; }
            get { return msTTLS2DsAvrMax; }
        }
        public string sTTLS2AvrMax
        {
            set { msTTLS2AvrMax = value; }
            get { return msTTLS2AvrMax; }
        }
        /// <summary>
        /// The 20 variants, likewise plain stored strings with no conversion from the base or Max
        /// values.
        /// </summary>
        public string sTTLS1DsAvr20
        {
            set { msTTLS1DsAvr20 = value; }
            get { return msTTLS1DsAvr20; }
        }
        public string sTTLS1Avr20
        {
            set { msTTLS1Avr20 = value; }
            get { return msTTLS1Avr20; }
        }
        public string sTTLS2DsAvr20
        {
            set { msTTLS2DsAvr20 = value; }
            get { return msTTLS2DsAvr20; }
        }
        public string sTTLS2Avr20
        {
            set { msTTLS2Avr20 = value; }
            get { return msTTLS2Avr20; }
        }
        /// <summary>
        /// Result properties for the summary values, kept apart from sResult and from each other.
        /// </summary>
        public string sRsltS1DsAvr
        {
            set { msRsltS1DsAvr = value; }
            get { return msRsltS1DsAvr; }
        }
        public string sRsltS1Avr
        {
            set { msRsltS1Avr = value; }
            get { return msRsltS1Avr; }
        }
        public string sRsltS2DsAvr
        {
            set { msRsltS2DsAvr = value; }
            get { return msRsltS2DsAvr; }
        }

        public string sRsltS2Avr
        {
            set { msRsltS2Avr = value; }
            get { return msRsltS2Avr; }
        }

        /// <summary>
        /// Separate from the _01 to _19 properties with the same prefix. It holds whatever text is
        /// assigned and is not computed from them.
        /// </summary>
        public string sAGS12A_Top
        {
            set { msAGS12A_Top = value; }
            get { return msAGS12A_Top; }
        }

    }


}
