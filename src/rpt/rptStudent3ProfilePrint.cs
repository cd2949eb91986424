using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptStudent3ProfilePrint.rpt".
	/// </summary>
	public class rptStudent3ProfilePrint : ReportClass
	{
		public rptStudent3ProfilePrint()
		{
		}

		public override string ResourceName
		{
			get { return "rptStudent3ProfilePrint.rpt"; }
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
			get { return "PRIRINO.rpt.rptStudent3ProfilePrint.rpt"; }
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
