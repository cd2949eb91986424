/*
 * Typed Crystal Reports wrapper for the embedded report rptReportLicensed.rpt, plus a cache-aware
 * factory for it. rptReportLicensed names the resource to load and exposes five report sections by
 * position. CachedrptReportLicensed implements ICachedReport so a report cache can build instances
 * through CreateReport. Every property setter here ignores its value, so the returned constants
 * cannot be changed at run time.
 */
namespace PRIRINO.rpt
{
	using System;
	using System.ComponentModel;
	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;


	public class rptReportLicensed : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptReportLicensed()
		{
		}
	
        #region "Report Sections "
		
		public override string ResourceName
		{
			get
			{
				return "rptReportLicensed.rpt";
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

		/// <summary>
		/// This must equal the namespace plus the file name of the embedded .rpt resource that
		/// holds the report definition.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "PRIRINO.rpt.rptReportLicensed.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Section1 to Section5 map to indices 0 to 4 of ReportDefinition.Sections, so the report
		/// must define at least five sections.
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

namespace PRIRINO.rpt
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;

	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptReportLicensed : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptReportLicensed()
		{
		}
		
        /// <summary>
        /// This and the two properties below return constants read by the cache: cacheable, no
        /// shared database logon, and the default timeout.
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
			rptReportLicensed rpt = new rptReportLicensed();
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
