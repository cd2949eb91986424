using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptCompletePaper.rpt".
	/// </summary>
	public class rptCompletePaper : ReportClass
	{
		public rptCompletePaper()
		{
		}

		public override string ResourceName
		{
			get { return "rptCompletePaper.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			get { return "PRIRINO.rpt.rptCompletePaper.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
