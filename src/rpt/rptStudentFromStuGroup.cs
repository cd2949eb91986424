using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptStudentFromStuGroup.rpt".
	/// </summary>
	public class rptStudentFromStuGroup : ReportClass
	{
		public rptStudentFromStuGroup()
		{
		}

		public override string ResourceName
		{
			get { return "rptStudentFromStuGroup.rpt"; }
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
			get { return "PRIRINO.rpt.rptStudentFromStuGroup.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			// Sections are indexed from zero, so index 1 is the report's second section.
			get { return ReportDefinition.Sections[1]; }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section5
		{
			// Index 4 is the fifth section, so the layout must keep at least five.
			get { return ReportDefinition.Sections[4]; }
		}
	}
}
