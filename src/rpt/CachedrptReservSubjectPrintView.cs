/*
 * Implements Crystal Reports' ICachedReport for rptReservSubjectPrintView. CreateReport builds a
 * fresh report instance and passes it this component's Site. The properties report that the report
 * is cacheable, uses the default timeout and does not share database logon info. Every setter
 * discards its value, so these settings are fixed.
 */
namespace PRIRINO.rpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptReservSubjectPrintView : Component, ICachedReport
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Assignments are ignored; the getter always returns the default timeout.
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call builds a new report object rather than reusing one.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            return new rptReservSubjectPrintView {
                Site = base.Site
            };
        }

        /// <summary>
        /// Returning null supplies no custom cache key for the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
