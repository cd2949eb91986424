/*
 * Wraps the rptTranscriptFullEng Crystal report layout as a typed ReportClass with fixed resource
 * names. It has seven section accessors, including one group header and one group footer. A cache
 * component implements ICachedReport and builds a fresh report, carrying its Site, on each
 * request.
 */
#pragma warning disable 1591

namespace PRIRINO.rpt {
    
    
    /// <summary>
    /// Summary description for rptTranscriptFullEng.
    /// </summary>
    public class rptTranscriptFullEng : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rptTranscriptFullEng() {
        }
        
        /// <summary>
        /// The file name of the embedded layout. Writes to it are thrown away.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptTranscriptFullEng.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        /// <summary>
        /// Always true. The setter does nothing.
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
        /// Full embedded-resource name, made of the namespace and the file name, that the layout is
        /// loaded from.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PRIRINO.rpt.rptTranscriptFullEng.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            // Index 0 of the layout's section list. Section2 follows at index 1.
            get {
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
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            // The group header sits at index 2, between Section2 and Section3. Because of this,
            // the numbered section names do not match their indexes from this point on.
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Section3 reads index 3, not 2, because the group header sits before it.
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            // The group footer is at index 4, just after Section3.
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            // Section4 is at index 5 and Section5 is at index 6, so this layout must have at least
            // seven sections to read the last one.
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
    }

    /// <summary>
    /// Summary description for CachedrptTranscriptFullEng.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptTranscriptFullEng : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Report-source component that builds and caches rptTranscriptFullEng instances on demand.
        /// </summary>
        public CachedrptTranscriptFullEng() {
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always reports that the report can be cached. Assignments are ignored.
            get {
                return true;
            }
            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Fixed at false, so cached instances never share database logon information.
            get {
                return false;
            }
            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            // Returns the library's default timeout. The setter is empty.
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call makes a new transcript report and copies this component's Site onto it.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rptTranscriptFullEng rpt = new rptTranscriptFullEng();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no request gets a custom cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
