using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptGradeReportTermAndYear2.rpt".
	/// </summary>
	public class rptGradeReportTermAndYear2 : ReportClass
	{
		public rptGradeReportTermAndYear2()
		{
		}

		public override string ResourceName
		{
			get { return "rptGradeReportTermAndYear2.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			get { return "PRIRINO.rpt.rptGradeReportTermAndYear2.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
