/*
 * Typed Crystal Reports wrapper that loads the embedded resource rptReportMajorRegister.rpt and
 * exposes its first five sections by position. Its property setters ignore their values, and no
 * cached factory class is defined for this report.
 */
namespace PRIRINO.rpt
{
	using System.ComponentModel;
	using CrystalDecisions.CrystalReports.Engine;


	public class rptReportMajorRegister : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptReportMajorRegister()
		{
		}
	
        #region "Report Sections "
		
		public override string ResourceName
		{
			get
			{
				return "rptReportMajorRegister.rpt";
			}
			set
			{
				// do nothing
			}
		}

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
				// This must match the embedded resource's namespace and file name for the report
				// definition to be found.
				return "PRIRINO.rpt.rptReportMajorRegister.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Section1 to Section5 read indices 0 to 4, so the report needs at least five sections.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 
		{
			get	
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 
		{
			get	
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 
		{
			get	
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 
		{
			get	
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 
		{
			get	
			{
				return this.ReportDefinition.Sections[4];
			}
		}
 

            #endregion
    }
}
