using System;

namespace PRIRINO.Class
{
	/// <summary>
	/// myFormatStr ใช้ในการ format ตัว string
	/// </summary>
	
	class myFormatStr
	{
		/// <summary>
		/// strToInt
		/// </summary>
		public static string strToInt(string str)
		{
			// Any parse failure, including a null input, yields 0, so the caller always gets a
			// string; for example " 1234567 " gives "1,234,567" and "abc" gives "0".
			int i = 0;
			try
			{
				i = Convert.ToInt32(str.ToString().Trim());
			}
			catch
			{
				i = 0;
			}
			return i.ToString("#,##0");
		}

		/// <summary>
		/// strToDouble
		/// </summary>
		public static string strToDouble(string str)
		{
			// Same fallback to 0 as strToInt; for example "1234.5" gives "1,234.50". Separators
			// follow the current culture.
			double i = 0;
			try
			{
				i = Convert.ToDouble(str.ToString().Trim());
			}
			catch
			{
				i = 0;
			}
			return i.ToString("#,##0.00");
		}
	}
}
