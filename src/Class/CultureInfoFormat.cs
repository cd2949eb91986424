using System;
using System.Globalization;
using System.Threading;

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
		/// Thai date text 'dd/MM/yyyy' (Buddhist era, the current culture) → "d MMMM yyyy" in Thai.
		/// </summary>
		public static string FinanceDateFormatTH(string strDate)
		{
			return Convert.ToDateTime(strDate).ToString("d MMMM yyyy");
		}

		/// <summary>
		/// Mono's th-TH culture has no month or day names ("d MMMM yyyy" prints "8  2553"):
		/// gives the current culture the Thai names, so printed dates read as in Windows.
		/// </summary>
		public static void ThaiDateNames()
		{
			CultureInfo th = (CultureInfo)CultureInfo.CurrentCulture.Clone();
			if (th.Name != "th-TH" || th.DateTimeFormat.DayNames[0] != "")
				return;
			th.DateTimeFormat.MonthNames = th.DateTimeFormat.MonthGenitiveNames = new string[] { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน", "กรกฎาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม", "" };
			th.DateTimeFormat.AbbreviatedMonthNames = th.DateTimeFormat.AbbreviatedMonthGenitiveNames = new string[] { "ม.ค.", "ก.พ.", "มี.ค.", "เม.ย.", "พ.ค.", "มิ.ย.", "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค.", "" };
			th.DateTimeFormat.DayNames = new string[] { "อาทิตย์", "จันทร์", "อังคาร", "พุธ", "พฤหัสบดี", "ศุกร์", "เสาร์" };
			th.DateTimeFormat.AbbreviatedDayNames = new string[] { "อา.", "จ.", "อ.", "พ.", "พฤ.", "ศ.", "ส." };
			Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = th;
		}
	}
}
