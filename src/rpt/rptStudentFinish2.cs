using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptStudentFinish2.rpt".
	/// </summary>
	public class rptStudentFinish2 : ReportClass
	{
		public rptStudentFinish2()
		{
		}

		public override string ResourceName
		{
			get { return "rptStudentFinish2.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			// The setter ignores assignments, so this wrapper always loads the layout from this
			// one embedded resource.
			get { return "PRIRINO.rpt.rptStudentFinish2.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			// Sections are indexed from zero, so index 1 is the report's second section.
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
