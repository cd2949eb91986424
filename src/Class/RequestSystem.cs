using System;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;

namespace PRIRINO.Class
{
	/// <summary>
	/// RequestSystem ข้อมูลเครื่องที่ใช้งานและวันเวลาของเครื่องแม่ข่าย
	/// </summary>
	class RequestSystem
	{
		public static string RequestGetHost()
		{
			return Dns.GetHostName();
		}

		public static string RequestGetIP()
		{
			try
			{
				foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
				{
					if (ip.AddressFamily == AddressFamily.InterNetwork)
						return ip.ToString();
				}
			}
			catch
			{
			}
			return IPAddress.Loopback.ToString();
		}

		/// <summary>
		/// The database server's date and time (SELECT GETDATE()), on a connection of its own.
		/// </summary>
		public static DateTime RequestGetDate()
		{
			using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
			{
				conn.Open();
				return Convert.ToDateTime(new SqlCommand("SELECT GETDATE()", conn).ExecuteScalar());
			}
		}

		public static string UserINFO()
		{
			return myUserStatus.strUserName + "[" + RequestGetIP() + "][" + RequestGetHost() + "]";
		}
	}
}
