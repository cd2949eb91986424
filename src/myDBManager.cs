/*
 * Static helpers that run SQL Server commands for the WinForms screens. The read methods turn a
 * SQL string into a DataTable, a DataSet or one string. The write methods build INSERT, UPDATE and
 * DELETE text from comma-separated field and value lists. Those builders number their value
 * placeholders @p0, @p1 and so on, and AddValueParameters binds the split values to the same names
 * in the same order. Most methods get a connection from myConnect and call its matching close
 * method on their normal path. Caught errors are shown in a MessageBox instead of being rethrown,
 * so callers see failure as null, empty or false results, or not at all for the void writers.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using PRIRINO.Class;

namespace PRIRINO
{
    /// <summary>
    /// Has no fields and only static methods, so it keeps no state between calls; the shared
    /// connection handling sits in myConnect.
    /// </summary>
    class myDBManager
    {
        /// <summary>
        /// Runs queryString as plain text and returns every row as a DataTable. It returns null
        /// both when the query yields no rows and after an SqlException, so callers must null-check
        /// before reading Rows. Other exception types are not caught here and reach the caller.
        /// </summary>
        public static DataTable SelectQuery(string queryString)
        {
            DataTable dt = new DataTable();            
            System.Data.SqlClient.SqlCommand cmd;

            try
            {
                SqlConnection conn = myConnect.connect();
                cmd = new SqlCommand();

                cmd.Connection = conn;

                string sql = queryString;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Connection = conn;

                // HasRows is checked before Load so that an empty result goes to the null return
                // instead of an empty table.
                SqlDataReader sqldataReader = cmd.ExecuteReader();

                if (sqldataReader.HasRows)
                {
                    dt.Load(sqldataReader);
                    sqldataReader.Close();
                    myConnect.close();
                    return dt;
                }
                else
                {
                    sqldataReader.Close();
                    myConnect.close();
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // Only SqlException is caught; the full exception text, including the stack trace,
                // is added after the fixed message.
                MessageBox.Show("Sql Command ไม่ถูกต้อง" + e.ToString());
            }
            // Reached on the no-rows path and after a caught SqlException; both give null.
            dt = null;
            return null;
        }
        /// <summary>
        /// Returns the first column of the first row as a string, for example "42" from SELECT
        /// COUNT(*). It returns "" when there are no rows or after an SqlException. A database NULL
        /// in that cell also becomes "" through DBNull.ToString.
        /// </summary>
        public static string SelectOneQuery(string queryString)
        {
            string result = "";
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlCommand cmd;

            try
            {
                SqlConnection conn = myConnect.connect();
                cmd = new SqlCommand();

                cmd.Connection = conn;

                string sql = queryString;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Connection = conn;

                SqlDataReader sqldataReader = cmd.ExecuteReader();

                if (sqldataReader.HasRows)
                {
                    // The whole result is loaded even though only the cell at Rows[0][0] is read.
                    dt.Load(sqldataReader);
                    result = dt.Rows[0][0].ToString();
                    sqldataReader.Close();
                    myConnect.close();
                    return result;
                }
                else
                {
                    sqldataReader.Close();
                    myConnect.close();
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง" + e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Fills a DataSet table named by the table argument, using a new SqlConnection built from
        /// myConnect.ConnString instead of myConnect.connect(). SqlDataAdapter.Fill opens a closed
        /// connection itself and closes it again when done.
        /// </summary>
        public static DataSet SelectDataSet(string sql, string table)
        {
            DataSet ds = new DataSet();
            try
            {

                SqlCommand cmd = new SqlCommand(sql, new SqlConnection(myConnect.ConnString));

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.SelectCommand = cmd;
                adapter.Fill(ds, table);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString().Trim());
                // On any failure the named table is created if it is missing and then emptied.
                // This means the returned DataSet always contains ds.Tables[table], with zero rows
                // after an error, and callers can bind to it without checking.
                if (!ds.Tables.Contains(table)) ds.Tables.Add(table);
                ds.Tables[table].Rows.Clear();
            }

            return ds;
        }
        /// <summary>
        /// Reads every row and keeps the first column of the last one, so for rows "A","B","C" the
        /// result is "C". It returns "" when there are no rows.
        /// </summary>
        public static String serachOneStringByQuery(string queryString)
        {
            string result = "";		
            SqlDataReader dr;
            System.Data.SqlClient.SqlCommand cmd;
            try
            {
                SqlConnection conn = myConnect.connect();
                cmd = new SqlCommand();

                cmd.Connection = conn;

                string sql = queryString;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Connection = conn;
                dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // GetString requires the column to be a non-null string. An int column or
                        // a NULL value throws, and the catch below turns that into "".
                        result = dr.GetString(0);
                    }
                    dr.Close();
                    myConnect.close();
                    return result;
                }
                else
                {
                    dr.Close();
                    myConnect.close();
                    return "";
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง" + e.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// Inserts one row. fieldName and value are parallel comma-separated lists, and each value
        /// is sent as a parameter. A value that itself holds a comma splits into two values and
        /// shifts every later one.
        /// </summary>
        public static void Insert(string tbName, string fieldName, string value)
        {
            


            try
            {
                ArrayList arr1 = new ArrayList();
                ArrayList arr2 = new ArrayList();

                // Each piece is kept exactly as written, spaces included. "a, b" gives the column
                // text " b", which SQL Server accepts as a name.
                foreach (string s in fieldName.Split(new Char[] { ',' }))
                {
                    arr1.Add(s);
                }
                
                foreach (string s in value.Split(new Char[] { ',' }))
                {
                    arr2.Add(s);
                }

                // Tracing fields "a,b" with values "1,2" gives "INSERT INTO t ( a,b ) VALUES(
                // @p0,@p1 ) ". The table name and the column names are placed into the text
                // directly; only the values become parameters.
                string sql = "INSERT INTO " + tbName + " ( ";
                for (int i = 0; i < arr1.Count; i++)
                {
                    sql += arr1[i];
                    if (!i.Equals(arr2.Count - 1)) sql += ",";
                }
                sql += " ) VALUES( ";
                // Placeholders @p0..@pN-1 are built from arr2's count so they match the names
                // AddValueParameters creates from the same list.
                for (int i = 0; i < arr2.Count; i++)
                {
                    sql += "@p" + i;
                    if (!i.Equals(arr2.Count - 1)) sql += ",";
                }
                sql += " ) ";

                SqlConnection conn = myConnect.connect();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;               
                AddValueParameters(cmd, arr2);

                int v = cmd.ExecuteNonQuery();
                // The information message appears only when exactly one row was affected. Any
                // other count returns silently.
                if (v == 1)
                {
                    MessageBox.Show("บันทึกเพิ่มข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                }
                myConnect.close();
                
            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.ToString());
            }
        }
        /// <summary>
        /// Runs a full SQL statement given by the caller, with no parameters and no message on
        /// success. Only errors are reported.
        /// </summary>
        public static void InsertLog(string sql)
        {
            try
            {
                SqlConnection conn = myConnect.connect();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;

                int v = cmd.ExecuteNonQuery();
                if (v == 1)
                {
      


                }
                myConnect.close();
            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.ToString());
            }
        }
        /// <summary>
        /// Same statement building and parameter binding as Insert, but nothing is shown after a
        /// successful insert.
        /// </summary>
        public static void InsertNoMsg(string tbName, string fieldName, string value)
        {
            try
            {
                ArrayList arr1 = new ArrayList();
                ArrayList arr2 = new ArrayList();

                foreach (string s in fieldName.Split(new Char[] { ',' }))
                {
                    arr1.Add(s);
                }

                foreach (string s in value.Split(new Char[] { ',' }))
                {
                    arr2.Add(s);
                }

                string sql = "INSERT INTO " + tbName + " ( ";
                for (int i = 0; i < arr1.Count; i++)
                {
                    sql += arr1[i];
                    if (!i.Equals(arr2.Count - 1)) sql += ",";
                }
                sql += " ) VALUES( ";
                for (int i = 0; i < arr2.Count; i++)
                {
                    sql += "@p" + i;
                    if (!i.Equals(arr2.Count - 1)) sql += ",";
                }
                sql += " ) ";

                SqlConnection conn = myConnect.connect();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                AddValueParameters(cmd, arr2);

                int v = cmd.ExecuteNonQuery();
                if (v == 1)
                {             

                }
                myConnect.close();

            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.ToString());
            }
        }


        /// <summary>
        /// Works like Insert, except that the values are split on '#', so each value may contain
        /// commas: "x,y#z" gives two values. It shows the generated SQL before running it. It
        /// returns true only when exactly one row is affected, and false for any other count or any
        /// exception.
        /// </summary>
        public static bool InsertTest(string tbName, string fieldName, string value)
        {
            string sql = "";
            try
            {
                ArrayList arr1 = new ArrayList();
                ArrayList arr2 = new ArrayList();

                foreach (string s in fieldName.Split(new Char[] { ',' }))
                {
                    arr1.Add(s);
                }

                foreach (string s in value.Split(new Char[] { '#' }))
                {
                    arr2.Add(s);
                }

                sql = "INSERT INTO " + tbName + " ( ";
                for (int i = 0; i < arr1.Count; i++)
                {
                    sql += arr1[i];
                    if (!i.Equals(arr2.Count - 1)) sql += ",";
                }
                sql += " ) VALUES( ";
                for (int i = 0; i < arr2.Count; i++)
                {
                    sql += "@p" + i;
                    if (!i.Equals(arr2.Count - 1)) sql += ",";
                }
                sql += " ) ";

                // Shows the INSERT text with its @p placeholders, not the bound values.
                MessageBox.Show(sql.ToString());


                SqlConnection conn = myConnect.connect();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;

                AddValueParameters(cmd, arr2);

                int v = cmd.ExecuteNonQuery();
                if (v == 1)
                {
                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return true;
                }
                else
                {
                    MessageBox.Show("ผิดพลาดการบันทึกข้อมูล InsertTest");     
                }

                myConnect.close();

            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.ToString());
                return false;
            }
            return false;
        }
        /// <summary>
        /// Runs the caller's statement inside a transaction on myConnect.Conn, opened through
        /// myConnect.Connect(). It commits and returns true only when exactly one row is affected,
        /// and rolls back if the command throws.
        /// </summary>
        public static bool InsertTBManage(String sqlTB)
        {  
            myConnect.Connect();
            SqlTransaction sqldbTran;
            StringBuilder sqlbuilder = new StringBuilder();            
            SqlCommand cmd = new SqlCommand();

            // The transaction is started before the try block. If BeginTransaction throws, the
            // exception reaches the caller and the catch below, which uses sqldbTran, is never
            // entered.
            sqldbTran = myConnect.Conn.BeginTransaction();
            try
            {                
                cmd.CommandText = sqlTB;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = myConnect.Conn;
                // SqlCommand requires its Transaction to be set when the connection has a pending
                // local transaction, so this assignment must come before ExecuteNonQuery.
                cmd.Transaction = sqldbTran;

                int v = cmd.ExecuteNonQuery();

                if (v == 1)
                {
                    sqldbTran.Commit();
                    MessageBox.Show("บันทึก การจัดตาราง เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
       
                    return true;
                }
                else
                {
                    MessageBox.Show("การบันทึกข้อมูลตารางเรียนผิดพลาด...!!!\n\n", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception es)
            {
                sqldbTran.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + es.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            myConnect.Close();
            return false;
        }
        public static void Update(string tbName, string fieldName, string value, string whereCause)
        {
            try
            {
                ArrayList arr1 = new ArrayList();
                ArrayList arr2 = new ArrayList();

                foreach (string s in fieldName.Split(new Char[] { ',' }))
                {
                    arr1.Add(s);
                }

                foreach (string s in value.Split(new Char[] { ',' }))
                {
                    arr2.Add(s);
                }
                

                // Each column gets its own placeholder in order, so column i always receives value
                // i.
                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE " + tbName + " SET  ");
                for (int i = 0; i < arr1.Count; i++)
                {
                    sql.Append(arr1[i]);
                    sql.Append("=@p" + i);
                    if (!i.Equals(arr2.Count - 1)) sql.Append(",");
                }
                sql.Append(whereCause);

                SqlConnection conn = myConnect.connect();

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql.ToString();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                AddValueParameters(cmd, arr2);

                int v = cmd.ExecuteNonQuery();
                // The confirmation is shown only when exactly one row changed. An update that
                // matches zero rows, or several rows, shows nothing.
                if (v == 1)
                {
                    MessageBox.Show("บันทึกแก้ไขข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                myConnect.close();
            }
            catch (Exception e)
            {
                // Only e.Message is shown here, while the insert methods show the full exception
                // text.
                MessageBox.Show("error" + e.Message);
            }

        }
        /// <summary>
        /// Same as Update, but no message is shown when the update succeeds.
        /// </summary>
        public static void UpdateNoMsg(string tbName, string fieldName, string value, string whereCause)
        {
            try
            {
                ArrayList arr1 = new ArrayList();
                ArrayList arr2 = new ArrayList();

                foreach (string s in fieldName.Split(new Char[] { ',' }))
                {
                    arr1.Add(s);
                }

                foreach (string s in value.Split(new Char[] { ',' }))
                {
                    arr2.Add(s);
                }


                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE " + tbName + " SET  ");
                for (int i = 0; i < arr1.Count; i++)
                {
                    sql.Append(arr1[i]);
                    sql.Append("=@p" + i);
                    if (!i.Equals(arr2.Count - 1)) sql.Append(",");
                }
                sql.Append(whereCause);

                SqlConnection conn = myConnect.connect();

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql.ToString();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                AddValueParameters(cmd, arr2);

                int v = cmd.ExecuteNonQuery();
                if (v == 1)
                {
                    
                }
                myConnect.close();
            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.Message);
            }

        }
        /// <summary>
        /// Builds the same SET list as Update but adds no WHERE text, so the statement applies to
        /// every row in tbName.
        /// </summary>
        public static void Update2(string tbName, string fieldName, string value)
        {
            try
            {
                ArrayList arr1 = new ArrayList();
                ArrayList arr2 = new ArrayList();

                foreach (string s in fieldName.Split(new Char[] { ',' }))
                {
                    arr1.Add(s);
                }

                foreach (string s in value.Split(new Char[] { ',' }))
                {
                    arr2.Add(s);
                }


                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE " + tbName + " SET  ");
                for (int i = 0; i < arr1.Count; i++)
                {
                    sql.Append(arr1[i]);
                    sql.Append("=@p" + i);
                    if (!i.Equals(arr2.Count - 1)) sql.Append(",");
                }

                SqlConnection conn = myConnect.connect();

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql.ToString();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                AddValueParameters(cmd, arr2);

                int v = cmd.ExecuteNonQuery();
                if (v == 1)
                {
                }
                myConnect.close();
            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.Message);
            }

        }

        /// <summary>
        /// Joins the table name and whereCause with nothing between them, so whereCause must begin
        /// with a space, e.g. " WHERE id=5". An empty whereCause deletes every row in the table.
        /// </summary>
        public static void Delete(string tbName, string whereCause)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("DELETE FROM " + tbName + whereCause);

                SqlConnection conn = myConnect.connect();

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql.ToString();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;

                int v = cmd.ExecuteNonQuery();
                // The success message is shown only when exactly one row was deleted.
                if (v == 1)
                {
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                myConnect.close();
            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.Message);
            }

        }
        private static void AddValueParameters(SqlCommand cmd, ArrayList values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
        }
        /// <summary>
        /// Asks the server for its clock with SELECT GETDATE(), so all workstations share one time
        /// source. If anything fails, it returns DateTime's default value, DateTime.MinValue.
        /// </summary>
        public static DateTime SelectGetDate()
        {
            DateTime getDate;
            getDate = new DateTime();
            try
            {
                // Uses myConnect.Connect() and myConnect.Conn, the same pair as InsertTBManage,
                // not the connect() method used by the other methods.
                myConnect.Connect();
                System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
                cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT GETDATE()";
                cmd.Connection = myConnect.Conn;
                SqlDataReader sqldataReader = cmd.ExecuteReader();                               
                DataTable dtb = new DataTable();                
                dtb.Load(sqldataReader);                                
                // The date goes through a string and is parsed back with the current culture. The
                // ToString and Convert.ToDateTime calls use the same culture, so the value parses
                // back, though any fraction of a second below what the string shows is dropped.
                getDate  = Convert.ToDateTime(dtb.Rows[0][0].ToString());
                sqldataReader.Close();
                myConnect.Close();
            }
            catch (Exception es)
            {                
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + es.ToString(), "รายงานความผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return getDate;
        }

        /// <summary>
        /// Writes one row to acconut_print_log using a fixed column list and named parameters, not
        /// the comma-split helpers. It shows nothing on success.
        /// </summary>
        public static void InsertPrintLog(string strAccNo,string strStdID,string strTotal,string strPerson,string strBillType)
        {
            try
            {             
                string sql = "INSERT INTO acconut_print_log (";

                sql += "accno,std_id,total,person,log_host_ip,billtype) VALUES(";
                sql += "@accno,@std_id,@total,@person,@log_host_ip,@billtype";
                sql += ")";

                SqlConnection conn = myConnect.connect();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@accno", strAccNo.ToString());
                cmd.Parameters.AddWithValue("@std_id", strStdID.ToString());
                cmd.Parameters.AddWithValue("@total", strTotal.ToString());
                cmd.Parameters.AddWithValue("@person", strPerson.ToString());
                // Stores the workstation address and name together in one column as "ip[host]",
                // using the values returned by RequestSystem.
                cmd.Parameters.AddWithValue("@log_host_ip", RequestSystem.RequestGetIP().ToString() + "[" + RequestSystem.RequestGetHost().ToString() + "]");
                cmd.Parameters.AddWithValue("@billtype", strBillType.ToString());

                int v = cmd.ExecuteNonQuery();
                if (v == 1)
                {


                }
                myConnect.close();
            }
            catch (Exception e)
            {
                MessageBox.Show("error" + e.ToString());
            }
        }

    }
}
