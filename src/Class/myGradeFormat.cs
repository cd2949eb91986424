using System;

namespace PRIRINO
{
	/// <summary>
	/// myGradeFormat แสดงเกรดเฉลี่ยสองตำแหน่ง (cut, not rounded, as a transcript prints it)
	/// </summary>
	class myGradeFormat
	{
		public static string GradeFormat(string strGrade)
		{
			double d;
			if (!double.TryParse(strGrade, out d))
				return strGrade;
			return (Math.Floor(d * 100 + 1e-9) / 100).ToString("0.00");
		}
	}
}
