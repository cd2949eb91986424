namespace PRIRINO.Class
{
	/// <summary>
	/// myUserStatus ผู้ใช้ที่เข้าสู่ระบบ (filled by the login from userlogin)
	/// </summary>
	class myUserStatus
	{
		public static string strUserName = "";
		public static string strPass = "";
		public static string strUserFullName = "";
		public static string strUserLevel = "";
		public static string strUserFinance = "";
		public static string strDepID = "";
	}
}
