using System.Data;
using MySqlConnector;

namespace IDCardScanner
{
    public static class PersonGroupMgr
    {
        /// <summary>
        /// The groups (id, name, warning), or null when the database cannot be read.
        /// </summary>
        public static DataTable LoadPersonGroup()
        {
            try
            {
                return DBMgr.Query("SELECT id, name, warning FROM person_group ORDER BY id");
            }
            catch (MySqlException)
            {
                return null;
            }
        }
    }
}
