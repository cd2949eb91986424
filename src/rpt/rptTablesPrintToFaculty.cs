/*
 * Typed Crystal Reports class for one embedded report. It names the resource to load and exposes
 * the report's first five sections as properties. The resource-name setters discard any assigned
 * value, so the names returned by the getters always apply.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.rpt
{
	/// <summary>
	/// Typed wrapper for the report embedded as "PRIRINO.rpt.rptTablesPrintToFaculty.rpt".
	/// FullResourceName must match the embedded resource name exactly, or the report cannot be
	/// loaded.
	/// </summary>
	public class rptTablesPrintToFaculty : ReportClass
	{
		public rptTablesPrintToFaculty()
		{
		}
		
		public override string ResourceName
		{
			get
			{
				return "rptTablesPrintToFaculty.rpt";
			}
			set
			{
				// do nothing
			}
		}
				
		/// <summary>
		/// NewGenerator always returns true, and assignments to it are ignored, like those to the
		/// name properties.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				return "PRIRINO.rpt.rptTablesPrintToFaculty.rpt";
			}
			set
			{
				// do nothing
			}
		}
		

		/// <summary>
		/// Section1 to Section5 return ReportDefinition.Sections at positions 0 to 4, so each
		/// property depends on section order in the report, not on section names. The attributes
		/// keep these properties out of the designer's property grid and its serialization.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
	}
}
