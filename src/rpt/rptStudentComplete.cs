/*
 * Typed Crystal Reports wrapper for the embedded report rptStudentComplete.rpt, with a factory
 * class for report caching. The report class names its resource and exposes five sections by
 * position. CachedrptStudentComplete hands out new instances through CreateReport and reports
 * fixed cache settings. All setters ignore assigned values.
 */
namespace PRIRINO.rpt
{
	using System;
	using System.ComponentModel;
	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;


	public class rptStudentComplete : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptStudentComplete()
		{
		}
	
        #region "Report Sections "
		
		/// <summary>
		/// This is the short file name of the embedded report, while FullResourceName below adds
		/// the namespace.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptStudentComplete.rpt";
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
				return "PRIRINO.rpt.rptStudentComplete.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Section1 to Section5 map to indices 0 to 4, so the report must have at least five
		/// sections in this order.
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
	public class CachedrptStudentComplete : System.ComponentModel.Component, ICachedReport
	{
		public CachedrptStudentComplete()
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
		/// Each call creates a fresh report and copies this component's Site onto it.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptStudentComplete rpt = new rptStudentComplete();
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
