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

		/// <summary>
		/// Clears the viewer, then closes and disposes the report it showed, so the report's engine
		/// job is let go when a preview form is disposed.
		/// </summary>
		public void reportClose(CrystalReportViewer viewer)
		{
			CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
			if (report != null)
			{
				viewer.ReportSource = null;
				report.Close();
				report.Dispose();
			}
		}
	}
}
