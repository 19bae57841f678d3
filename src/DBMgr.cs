using System.Configuration;
using System.Data;
using System.Reflection;
using MySqlConnector;

namespace IDCardScanner
{
    public static class DBMgr
    {
        /// <summary>
        /// An open connection to the database that App.config names.
        /// </summary>
        public static MySqlConnection Open()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["IDCardScanner"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Runs sql and returns the rows it selects. Each public field or property of values is
        /// passed as a parameter of its own name, @CCCD for CCCD.
        /// </summary>
        public static DataTable Query(string sql, object values = null)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = CreateCommand(conn, sql, values))
            {
                DataTable dtb = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dtb);
                return dtb;
            }
        }

        /// <summary>
        /// Runs sql as Query does and returns the id that an insert gave its row.
        /// </summary>
        public static long Execute(string sql, object values)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = CreateCommand(conn, sql, values))
            {
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        private static MySqlCommand CreateCommand(MySqlConnection conn, string sql, object values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            if (values != null)
            {
                foreach (FieldInfo field in values.GetType().GetFields())
                {
                    cmd.Parameters.AddWithValue("@" + field.Name, field.GetValue(values));
                }
                foreach (PropertyInfo property in values.GetType().GetProperties())
                {
                    cmd.Parameters.AddWithValue("@" + property.Name, property.GetValue(values));
                }
            }
            return cmd;
        }
    }
}
