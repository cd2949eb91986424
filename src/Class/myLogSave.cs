namespace PRIRINO
{
	/// <summary>
	/// myLogSave บันทึกประวัติการเปลี่ยนแปลง
	/// </summary>
	class myLogSave
	{
		/// <summary>
		/// Runs the INSERT INTO log_tables_change_time ... SELECT that the caller built.
		/// </summary>
		public static void log_tables_change_time(string sql)
		{
			myDBManager.InsertLog(sql);
		}
	}
}
