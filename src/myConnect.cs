/*
 * Opens and closes SQL Server connections from the "Register" connection string through two
 * separate static pairs: connect/close use a private connection and return it, while Connect/Close
 * keep theirs in the public Conn field. Each close must follow its own open call.
 */
using System.Data.SqlClient;

namespace PRIRINO
{
    class myConnect
    {
        /// <summary>
        /// Read once when the class is first used; if the "Register" entry is missing, this throws.
        /// </summary>
        public static string ConnString = System.Configuration.ConfigurationManager.ConnectionStrings["Register"].ConnectionString;
        private static SqlConnection conn ;
       
        
        public static SqlConnection Conn;
       
        public static SqlConnection connect()
        {
            // A new connection is created on every call, so the state check below finds it closed.
            conn = new SqlConnection();
            conn.ConnectionString = ConnString;
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
            conn.Open();

            return conn;
        }

        public static void close()
        {
            // Throws if connect has not run, because conn is still null.
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
        }
        public static void Connect()
        {
            string conn = ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = conn;
            Conn.Open();
        }
        /// <summary>
        /// Needs Connect to have run first, or Conn is null.
        /// </summary>
        public static void Close()
        {
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
        }
    }
}
