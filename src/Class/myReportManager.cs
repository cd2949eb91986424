using CrystalDecisions.Windows.Forms;

namespace PRIRINO
{
	/// <summary>
	/// myReportManager ใช้งานรายงานที่ได้รับข้อมูลแล้ว
	/// </summary>
	class myReportManager
	{
		public static myReportManager UseReportManager = new myReportManager();

		/// <summary>
		/// The report carries its own data (SetDataSource); the viewer is redrawn with it.
		/// </summary>
		public void reportConnect(CrystalReportViewer viewer)
		{
			viewer.Refresh();
		}
	}
}
