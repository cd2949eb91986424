using System;
using System.Globalization;

namespace PRIRINO.Class
{
	/// <summary>
	/// CultureInfoFormat แปลงวันที่ที่ผู้ใช้ป้อน (current culture, Buddhist era) เป็นรูปแบบที่ใช้ค้นหาและพิมพ์
	/// </summary>
	class CultureInfoFormat
	{
		/// <summary>
		/// Date text of the current culture → "yyyy-MM-dd" (Christian era), the form the SQL
		/// parameters of the finance reports compare with.
		/// </summary>
		public static string FinanceDateFormatEng(string strDate)
		{
			return Convert.ToDateTime(strDate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Thai date text 'dd/MM/yyyy' (Buddhist era) → "d MMMM yyyy" in Thai.
		/// </summary>
		public static string FinanceDateFormatTH(string strDate)
		{
			CultureInfo th = new CultureInfo("th-TH");
			return Convert.ToDateTime(strDate, th).ToString("d MMMM yyyy", th);
		}
	}
}
