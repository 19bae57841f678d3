using System.Data;
using Newtonsoft.Json.Linq;

namespace IDCardScanner
{
    public static class PersonMgr
    {
        /// <summary>
        /// The person with this CCCD and the name of their group, or null.
        /// </summary>
        public static Person FindPerson(string cccd)
        {
            DataTable dtb = DBMgr.Query(@"SELECT p.*, g.name AS personGroup FROM person p
                LEFT JOIN person_group g ON g.id = p.personGroup_id WHERE p.CCCD = @CCCD", new { CCCD = cccd });
            if (dtb.Rows.Count == 0)
            {
                return null;
            }
            return new Person((JObject)JArray.FromObject(dtb)[0]);
        }
    }
}
