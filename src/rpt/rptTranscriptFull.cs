/*
 * Typed wrapper around the report layout embedded as PRIRINO.rpt.rptTranscriptFull.rpt.
 * rptTranscriptFull loads that resource and exposes its seven sections, including a group header
 * and group footer, by position. CachedrptTranscriptFull is a component that a Crystal report
 * cache can call to create new instances of the report, with fixed caching settings.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;
using System.ComponentModel;

namespace PRIRINO.rpt
{
    /// <summary>
    /// Summary description for rptTranscriptFull.
    /// </summary>
    public class rptTranscriptFull : ReportClass
    {
        public rptTranscriptFull()
        {
        }

        /// <summary>
        /// Both resource-name properties return constants, and their setters discard any value, so
        /// this class is always bound to the same embedded layout.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptTranscriptFull.rpt";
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
                return "PRIRINO.rpt.rptTranscriptFull.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sections are fetched by position in layout order: Section1 is 0, Section2 is 1,
        /// GroupHeaderSection3 is 2, Section3 is 3, GroupFooterSection3 is 4, Section4 is 5 and
        /// Section5 is 6. Because the group header sits between them, Section3 is index 3, not 2.
        /// Adding or removing a group in the layout shifts every later index, so these properties
        /// would then return different sections.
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
        public Section GroupHeaderSection3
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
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
    }

    /// <summary>
    /// All getters here return fixed values and all setters discard theirs: the report is
    /// cacheable, does not share database logon info, and uses the library's default cache timeout.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptTranscriptFull : Component, ICachedReport
    {
        public CachedrptTranscriptFull()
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
        /// Each call builds a new rptTranscriptFull and passes on this component's Site, so the
        /// cache gets a separate report object each time it asks.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptTranscriptFull rpt = new rptTranscriptFull();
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
