/*
 * Holds one report row as string properties, plus two read-only keys made by joining stored
 * values. Every field starts as an empty string, and C# concatenation treats null as empty, so
 * both joined keys never return null.
 */
namespace BelvaVia
{
    public class cls_rpt_StudentsList
    {
        private string msAANUMB;
        private string msABNUMB;

        private string msAA_ABNAME;

        private string msADCNUM;
        private string msADNAME;

        private string msAAPRIO;
        public cls_rpt_StudentsList()
        {
            msADNAME = msADCNUM = msAA_ABNAME = msABNUMB = msAANUMB = "";
            msAAPRIO = "";
        }

        public string sAANUMB
        {
            get { return msAANUMB; }
            set { msAANUMB = value; }
        }
        public string sABNUMB
        {
            get { return msABNUMB; }
            set { msABNUMB = value; }
        }

        public string sAA_ABNUMB
        {
            // The two values are joined with no separator. For example, "12" + "3" and "1" + "23"
            // both give "123", so different pairs can produce the same key.
            get { return msAANUMB + msABNUMB; }
        }
        public string sAA_ABNAME
        {
            get { return msAA_ABNAME; }
            set { msAA_ABNAME = value; }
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

        public string sAAPRIO
        {
            get { return msAAPRIO; }
            set { msAAPRIO = value; }
        }
        public string sAAPRIO_ABNUMB
        {
            // Uses the same unseparated join as sAA_ABNUMB, with sAAPRIO placed in front of
            // sABNUMB.
            get { return msAAPRIO + msABNUMB; }
        }
    }
}
