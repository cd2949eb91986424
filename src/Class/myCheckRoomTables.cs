using System;
using System.Data.SqlClient;

namespace PRIRINO
{
	/// <summary>
	/// myCheckRoomTables ตรวจสอบและคืนคาบเวลาของห้องเรียน (room.mon..sun: 18 slots, '-' = free),
	/// the room twin of Class.myTableManageTeacher.
	/// </summary>
	class myCheckRoomTables
	{
		/// <summary>
		/// true when the Count slots from Period (1-based) are all free.
		/// </summary>
		public static bool CheckRoom(string strTime, int Period, int Count)
		{
			for (Int32 i = 0; i <= Count - 1; i++)
			{
				if (strTime.Substring(Period - 1 + i, 1) != "-")
					return false;
			}
			return true;
		}

		/// <summary>
		/// Frees the slots Period..PeriodEnd of the room on the day column strField, when the room has a row.
		/// </summary>
		public static void UpdateRoomReset(string strField, int Period, int PeriodEnd, string strRoom)
		{
			using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("select " + strField.Trim() + " from room where ltrim(rtrim(room))=@room", conn);
				cmd.Parameters.AddWithValue("@room", strRoom.Trim());
				string strDay = Convert.ToString(cmd.ExecuteScalar());
				// a section that had no room (no row in room) has no slots to free
				if (strDay.Length == 0)
					return;
				string strCol = strDay.Substring(0, Period - 1) + new string('-', PeriodEnd - Period + 1) + strDay.Substring(PeriodEnd);
				cmd.CommandText = "update room set " + strField.Trim() + "=@col where ltrim(rtrim(room))=@room";
				cmd.Parameters.AddWithValue("@col", strCol);
				cmd.ExecuteNonQuery();
			}
		}
	}
}
