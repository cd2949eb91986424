/*
 * Wraps the rptFinanReportWithDraw Crystal report layout as a typed ReportClass with a fixed
 * embedded-resource name and five positional section accessors. A cache component implements
 * ICachedReport, and each request for a report gives a new instance tied to the component's Site.
 */
#pragma warning disable 1591

namespace PRIRINO.rpt {
    
    
    /// <summary>
    /// Summary description for rptFinanReportWithDraw.
    /// </summary>
    public class rptFinanReportWithDraw : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rptFinanReportWithDraw() {
        }
        
        /// <summary>
        /// Returns the layout's file name as a fixed string. The setter drops every value passed to
        /// it.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptFinanReportWithDraw.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        /// <summary>
        /// Fixed at true. Setting it does nothing.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        /// <summary>
        /// This full name must match the embedded resource path (namespace plus file name) for the
        /// layout to load. Moving the .rpt file to another folder or namespace means this string
        /// has to follow.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PRIRINO.rpt.rptFinanReportWithDraw.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Section1 through Section5 map to indexes 0 through 4 of
                // ReportDefinition.Sections. If the layout has fewer sections, reading a higher
                // one fails with an index error from the collection.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Summary description for CachedrptFinanReportWithDraw.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptFinanReportWithDraw : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// This component is what a cache-aware report source holds on to. It builds
        /// rptFinanReportWithDraw reports only when CreateReport is called.
        /// </summary>
        public CachedrptFinanReportWithDraw() {
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Caching is always enabled, whatever value is assigned.
            get {
                return true;
            }
            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Logon details are never shared between cached instances, because the getter is fixed
            // at false.
            get {
                return false;
            }
            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout constant. The setter ignores any new
                // TimeSpan.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call returns a separate report object, with this component's Site assigned so it
        /// shares the component's container.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rptFinanReportWithDraw rpt = new rptFinanReportWithDraw();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always returns null, which means no custom key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
