using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptPlan.rpt".
	/// </summary>
	public class rptPlan : ReportClass
	{
		public rptPlan()
		{
		}

		public override string ResourceName
		{
			get { return "rptPlan.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			// The setter ignores assignments, so the layout always comes from this embedded
			// resource.
			get { return "PRIRINO.rpt.rptPlan.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			// Sections are indexed from zero; index 1 is the second section.
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
