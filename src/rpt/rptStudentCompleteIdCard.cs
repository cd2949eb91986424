using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptStudentCompleteIdCard.rpt".
	/// </summary>
	public class rptStudentCompleteIdCard : ReportClass
	{
		public rptStudentCompleteIdCard()
		{
		}

		public override string ResourceName
		{
			get { return "rptStudentCompleteIdCard.rpt"; }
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
			get { return "PRIRINO.rpt.rptStudentCompleteIdCard.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			// Sections are indexed from zero, so index 1 is the second section of the report.
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
