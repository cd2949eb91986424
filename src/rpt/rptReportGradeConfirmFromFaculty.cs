using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptReportGradeConfirmFromFaculty.rpt".
	/// Grade-submission confirmation report over dtsRpt.dtsRptGradeConfrinByRegistra
	/// (Class.frmReportGradeConfirmFromFacultyPrint).
	/// </summary>
	public class rptReportGradeConfirmFromFaculty : ReportClass
	{
		public rptReportGradeConfirmFromFaculty()
		{
		}

		public override string ResourceName
		{
			get { return "rptReportGradeConfirmFromFaculty.rpt"; }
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
			get { return "PRIRINO.rpt.rptReportGradeConfirmFromFaculty.rpt"; }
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
