/*
 * Holds one string per setting and fills them by name: Fill takes a name already split from its
 * value and stores the value in the field whose key matches.
 */
namespace BelvaVia
{
    /// <summary>
    /// The settings of the settings file (frmPass.Ini_Read / Ini_Write): one field per "CS_Name=value" entry.
    /// </summary>
    public class cls_Ini
    {
        /// <summary>
        /// Every field starts as an empty string, so a setting that never reaches Fill reads as ""
        /// rather than null.
        /// </summary>
        public string sCS_Version = "", sCS_HDN = "", sCS_LSN = "", sCS_ConStr = "", sCS_Active = "", sCS_Expired = "";
        public string sCS_DBSHARED = "", sCS_DBTeachers = "", sCS_DeanName = "", sCS_DeanGend = "", sCS_InternetBackup = "";
        public string sCS_BANBDS = "", sCS_SchoolName = "", sCS_SchoolShortName = "", sCS_SchoolNumber = "";
        public string sCS_MarkazTarbawiNumb = "", sCS_SchoolTarkhissNb = "", sCS_SchoolTarkhissDate = "";

        /// <summary>
        /// Matching is exact and case-sensitive, so a name with no matching case, such as
        /// "cs_version", is ignored and changes nothing. A repeated name overwrites the earlier
        /// value, so the last one wins.
        /// </summary>
        public void Fill(string psName, string psValue)
        {
            switch (psName)
            {
                case "CS_Version": sCS_Version = psValue; break;
                case "CS_HDN": sCS_HDN = psValue; break;
                case "CS_LSN": sCS_LSN = psValue; break;
                case "CS_ConStr": sCS_ConStr = psValue; break;
                case "CS_Active": sCS_Active = psValue; break;
                case "CS_Expired": sCS_Expired = psValue; break;
                case "CS_DBSHARED": sCS_DBSHARED = psValue; break;
                // This key is all capitals while the field uses mixed case, so the entry must
                // arrive as CS_DBTEACHERS to be stored in sCS_DBTeachers.
                case "CS_DBTEACHERS": sCS_DBTeachers = psValue; break;
                case "CS_DeanName": sCS_DeanName = psValue; break;
                case "CS_DeanGend": sCS_DeanGend = psValue; break;
                case "CS_InternetBackup": sCS_InternetBackup = psValue; break;
                case "CS_BANBDS": sCS_BANBDS = psValue; break;
                case "CS_SchoolName": sCS_SchoolName = psValue; break;
                case "CS_SchoolShortName": sCS_SchoolShortName = psValue; break;
                case "CS_SchoolNumber": sCS_SchoolNumber = psValue; break;
                case "CS_MarkazTarbawiNumb": sCS_MarkazTarbawiNumb = psValue; break;
                case "CS_SchoolTarkhissNb": sCS_SchoolTarkhissNb = psValue; break;
                case "CS_SchoolTarkhissDate": sCS_SchoolTarkhissDate = psValue; break;
            }
        }
    }
}
