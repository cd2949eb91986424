/*
 * Typed Crystal Reports wrapper for the embedded report rptStudentPerYear.rpt, with a factory
 * class for report caching. This report has seven sections, including one group header and one
 * group footer, and the properties expose each section by its position in
 * ReportDefinition.Sections. CachedrptStudentPerYear hands out new instances through CreateReport
 * and fixes its cache settings as constants whose setters ignore values.
 */
namespace PRIRINO.rpt
{
	using System;
	using System.ComponentModel;
	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;


	public class rptStudentPerYear : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptStudentPerYear()
		{
		}
	
        #region "Report Sections "
		
		public override string ResourceName
		{
			get
			{
				return "rptStudentPerYear.rpt";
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
				// This must equal the namespace plus the file name of the embedded .rpt resource.
				return "PRIRINO.rpt.rptStudentPerYear.rpt";
			}
			set
			{
				// do nothing
			}
		}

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

		/// <summary>
		/// The group header sits at index 2, which pushes later sections up by one, so Section3
		/// reads index 3 rather than 2.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2 
		{
			get	
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 
		{
			get	
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		/// <summary>
		/// With the group footer at index 4, Section4 and Section5 read indices 5 and 6, so the
		/// report must keep all seven sections in this order.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 
		{
			get	
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 
		{
			get	
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 
		{
			get	
			{
				return this.ReportDefinition.Sections[6];
			}
		}
 

            #endregion
    }
}

namespace PRIRINO.rpt
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;

	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptStudentPerYear : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptStudentPerYear()
		{
		}
		
        /// <summary>
        /// This and the two properties below return constants for the cache: cacheable, no shared
        /// database logon, and the default timeout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual bool IsCacheable 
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual bool ShareDBLogonInfo 
		{
			get
			{
				return false;
			}
			set
			{
				// do nothing
			}
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut 
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing
			}
		}
				
		/// <summary>
		/// Each call builds a new report and copies this component's Site onto it.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptStudentPerYear rpt = new rptStudentPerYear();
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null, so no customized cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
