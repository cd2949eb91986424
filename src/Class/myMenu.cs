/*
 * Shared static menu-right strings, each empty until the login sets them. Every form reads the
 * same values.
 */
namespace PRIRINO.Class
{
	/// <summary>
	/// myMenu สิทธิการใช้เมนูของผู้ใช้ (userlogin.mnuX / mnuX_Child, one '0'/'1' a right)
	/// </summary>
	class myMenu
	{
		public static string strMenuFinan = "";
		public static string strMenuCurr = "";
		public static string strMenuCurr_Child = "";
		public static string strMenuStd = "";
		public static string strMenuReg = "";
		public static string strMenuProcess = "";
		public static string strMenuProcess_Child = "";
		public static string strMenuRegistra = "";
		public static string strMenuLoan = "";
	}
}
