/*
 * Institution name and address values, read once from appSettings when the class is first used. A
 * missing key leaves the field null, and later changes to the config file are not seen.
 */
using System.Configuration;

namespace PRIRINO.Class
{
	/// <summary>
	/// myName ชื่อและที่อยู่ของสถาบัน (appSettings of the program's config file)
	/// </summary>
	class myName
	{
		public static string strMyName = ConfigurationManager.AppSettings["MyName"];
		public static string strMyProvince = ConfigurationManager.AppSettings["MyProvince"];
		public static string strMyAddShort = ConfigurationManager.AppSettings["MyAddShort"];
		public static string strMyAdd1_TH = ConfigurationManager.AppSettings["MyAdd1_TH"];
		public static string strMyAdd2_TH = ConfigurationManager.AppSettings["MyAdd2_TH"];
		public static string strMyName_EN = ConfigurationManager.AppSettings["MyName_EN"];
		public static string strMyAdd1_EN = ConfigurationManager.AppSettings["MyAdd1_EN"];
	}
}
