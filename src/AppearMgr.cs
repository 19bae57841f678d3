using System;
using System.Data;
using Newtonsoft.Json.Linq;

namespace IDCardScanner
{
    public static class AppearMgr
    {
        public static int CountTotalAppear()
        {
            return Convert.ToInt32(DBMgr.Query("SELECT COUNT(*) FROM appear").Rows[0][0]);
        }

        /// <summary>
        /// The newest visit of this CCCD, or null.
        /// </summary>
        public static Appear GetLastAppear(string cccd)
        {
            DataTable dtb = DBMgr.Query("SELECT * FROM appear WHERE CCCD = @CCCD ORDER BY id DESC LIMIT 1", new { CCCD = cccd });
            if (dtb.Rows.Count == 0)
            {
                return null;
            }
            return JArray.FromObject(dtb)[0].ToObject<Appear>();
        }
    }
}
