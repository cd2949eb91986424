/*
 * Typed wrapper around the report layout embedded as PRIRINO.rpt.rptStudentPrintCheck.rpt.
 * rptStudentPrintCheck loads that resource and exposes its five sections by position, so callers
 * can reach report objects inside them. CachedrptStudentPrintCheck is a component that gives a
 * Crystal report cache a way to create fresh instances of the report, along with fixed caching
 * settings.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;
using System.ComponentModel;

namespace PRIRINO.rpt
{
    /// <summary>
    /// Summary description for rptStudentPrintCheck.
    /// </summary>
    public class rptStudentPrintCheck : ReportClass
    {
        public rptStudentPrintCheck()
        {
        }
        /// <summary>
        /// ResourceName and FullResourceName name the embedded layout. Their setters discard any
        /// value, so the report always loads this same resource.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptStudentPrintCheck.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Always reports true; assignments are ignored.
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
                return "PRIRINO.rpt.rptStudentPrintCheck.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Each Section property indexes ReportDefinition.Sections by position, from Section1 at
        /// index 0 to Section5 at index 4. If the sections in the layout are reordered, these
        /// properties return different sections without any error.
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
    }

    /// <summary>
    /// All getters here return fixed values and all setters discard theirs: the report is
    /// cacheable, does not share database logon info, and uses the library's default cache timeout.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptStudentPrintCheck : Component, ICachedReport
    {
        public CachedrptStudentPrintCheck()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Each call builds a new rptStudentPrintCheck and passes on this component's Site, so the
        /// cache gets a separate report object each time it asks.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptStudentPrintCheck rpt = new rptStudentPrintCheck();
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // Default key will be used
            return key;
        }
    }
}
