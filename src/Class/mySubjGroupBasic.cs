using System;
using System.Data.SqlClient;

namespace PRIRINO
{
	/// <summary>
	/// mySubjGroupBasic นับวิชาพื้นฐาน (GE): "1" when the subject group is one of the groups of the
	/// basic-subject template curricumauto, else "0".
	/// </summary>
	class mySubjGroupBasic
	{
		public static string ChkSubjGroupBasic(string strSubjGroup)
		{
			using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM curricumauto WHERE subjgroup = @subjgroup", conn);
				cmd.Parameters.AddWithValue("@subjgroup", strSubjGroup);
				return Convert.ToInt32(cmd.ExecuteScalar()) > 0 ? "1" : "0";
			}
		}
	}
}
