using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report "PRIRINO.rpt.rptFinanPayType.rpt" (fund receipts by fund type,
	/// rows of dts.dtsRptFinanPayType), printed through finanReportPayTypePrint.
	/// </summary>
	public class rptFinanPayType : ReportClass
	{
		public rptFinanPayType()
		{
		}

		public override string ResourceName
		{
			get { return "rptFinanPayType.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			get { return "PRIRINO.rpt.rptFinanPayType.rpt"; }
			set { }
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}
	}
}
