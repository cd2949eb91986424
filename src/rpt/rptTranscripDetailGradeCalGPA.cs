using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptTranscripDetailGradeCalGPA.rpt".
	/// A class group's GPA summary over dts.dtsTranscrip_Detail_GradeCal_GPA_Print
	/// (Process.frmTranscripDetailGradeCalGPAPrint).
	/// </summary>
	public class rptTranscripDetailGradeCalGPA : ReportClass
	{
		public rptTranscripDetailGradeCalGPA()
		{
		}

		public override string ResourceName
		{
			get { return "rptTranscripDetailGradeCalGPA.rpt"; }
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
			// one embedded resource, whatever a caller sets.
			get { return "PRIRINO.rpt.rptTranscripDetailGradeCalGPA.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			// Sections are indexed from zero, so index 1 is the report's second section, read
			// afresh on each access.
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
