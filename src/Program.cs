/*
 * Starts the Windows Forms application and holds process-wide settings. Main sets up visual
 * styles, text rendering and CultureInfoFormat.ThaiDateNames before it runs frmMainMenu2, so all
 * of that is in place before the first form exists. myConfigSystem keeps its settings in public
 * static fields. ShowConfigSystem fills them from the first row of the configsystem table, and
 * until it runs they hold their initial values.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace PRIRINO
{
	internal static class Program
	{
		#region Start
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
		/// such as the clipboard and common dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// This must run before any window is created, or it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Class.CultureInfoFormat.ThaiDateNames();
			Application.Run(new frmMainMenu2());
		}
		#endregion
	}
	/// <summary>
	/// myConfigSystem ค่าการกำหนดของระบบ
	/// </summary>
	class myConfigSystem
	{
		public static string sysTerm = "";
		public static string sysBudget = "";
		/// <summary>
		/// These two have no initializer, so they stay null until ShowConfigSystem sets them. The
		/// int fields below start at 0 and the DateTime fields at DateTime.MinValue.
		/// </summary>
		public static string sysReservStart;
		public static string sysReservStop;
		public static int sysCreditLimit;
		public static int sysCreditLimit2;
		public static int sysCredit_GE;
		public static string sysEduYear = "";
		public static string sysLicenName = "";
		public static string sysLicenPos1 = "";
		public static string sysLicenPos2 = "";
		public static string sysIFine = "";
		/// <summary>
		/// ShowConfigSystem never assigns this field, so it keeps this literal unless other code
		/// changes it.
		/// </summary>
		public static string sysAdDate = "01/06/2553";
		public static string sysDefaultTerm = "";
		public static DateTime sysDateLimitCash; // วันที่ครบกำหนดชำระค่าธรรมเนียม
		public static string sysDefaultTermFinance = "";
		public static DateTime sysDateFundStart;
		public static DateTime sysDateFundEnd;
		public static DateTime sysDateCashStart;
		public static DateTime sysDateCashEnd;
		public static DateTime sysDateFundStart1;
		public static DateTime sysDateFundEnd1;
		public static DateTime sysDateCashStart1;
		public static DateTime sysDateCashEnd1;

		#region แสดงค่า systemconfig เมื่อเปิดโปรแกรม
		public static void ShowConfigSystem()
		{
			try
			{
				SqlConnection conn = new SqlConnection();
				conn.ConnectionString = myConnect.ConnString;
				if (conn.State == ConnectionState.Open)
				{
					MessageBox.Show("connection open");
					conn.Close();
				}
				conn.Open();
				SqlCommand cmd = new SqlCommand();
				string sql = "SELECT * FROM configsystem";
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = sql;
				cmd.Connection = conn;
				SqlDataReader dr = cmd.ExecuteReader();
				// If the table has no rows, every field keeps its previous value.
				if (dr.HasRows)
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					// Only the first row is read, and any further rows in configsystem are
					// ignored.
					int i = 0;
					sysTerm = dt.Rows[i]["term"].ToString();
					sysBudget = dt.Rows[i]["budget"].ToString();
					sysReservStart = dt.Rows[i]["reservstart"].ToString();
					sysReservStop = dt.Rows[i]["reservstop"].ToString();
					// Convert.ToInt32 throws on an empty or non-numeric column, which ends the
					// block at that point. Fields assigned earlier keep their new values and the
					// rest keep their old ones. For example, an empty creditlimit1 leaves sysTerm
					// through sysCreditLimit loaded and everything from sysCreditLimit2 onward
					// unchanged.
					sysCreditLimit = Convert.ToInt32(dt.Rows[i]["creditlimit"].ToString());
					sysCreditLimit2 = Convert.ToInt32(dt.Rows[i]["creditlimit1"].ToString());
					sysCredit_GE = Convert.ToInt32(dt.Rows[i]["credit_ge"].ToString());
					sysEduYear = dt.Rows[i]["yearterm"].ToString();
					sysLicenName = dt.Rows[i]["licenname"].ToString();
					sysLicenPos1 = dt.Rows[i]["licenpos1"].ToString();
					sysLicenPos2 = dt.Rows[i]["licenpos2"].ToString();
					sysIFine = dt.Rows[i]["fine"].ToString();
					sysDefaultTerm = dt.Rows[0]["termregdefault"].ToString().Trim();
					// Convert.ToDateTime parses with the current thread culture, so the stored
					// text must match that culture's date format.
					sysDateLimitCash = Convert.ToDateTime(dt.Rows[0]["datelimitcash"].ToString()); // วันที่ครบกำหนดชำระค่าธรรมเนียม
					sysDefaultTermFinance = dt.Rows[0]["termfinance"].ToString().Trim();
					sysDateFundStart = Convert.ToDateTime(dt.Rows[0]["fundstart"].ToString().Trim());
					sysDateFundEnd = Convert.ToDateTime(dt.Rows[0]["fundend"].ToString().Trim());
					sysDateCashStart = Convert.ToDateTime(dt.Rows[0]["cashstart"].ToString().Trim());
					sysDateCashEnd = Convert.ToDateTime(dt.Rows[0]["cashend"].ToString().Trim());
					sysDateFundStart1 = Convert.ToDateTime(dt.Rows[0]["fundstart1"].ToString().Trim());
					sysDateFundEnd1 = Convert.ToDateTime(dt.Rows[0]["fundend1"].ToString().Trim());
					sysDateCashStart1 = Convert.ToDateTime(dt.Rows[0]["cashstart1"].ToString().Trim());
					sysDateCashEnd1 = Convert.ToDateTime(dt.Rows[0]["cashend1"].ToString().Trim());
				}
			}
			catch (Exception ex)
			{
				// The error is shown and not rethrown, so the program carries on with whatever
				// values were already set.
				MessageBox.Show("Sql Command ไม่ถูกต้อง  " + ex.Message.ToString());
			}
		}
		#endregion
	}

}
