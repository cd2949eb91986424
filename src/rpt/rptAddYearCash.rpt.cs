/*
 * Wraps the rptAddYearCash Crystal report layout as a typed ReportClass that names its embedded
 * resource and exposes its five sections by position. A companion component implements
 * ICachedReport so the report engine can cache instances. Its CreateReport hands out a fresh
 * report carrying the component's Site.
 */
#pragma warning disable 1591

namespace PRIRINO.rpt {
    
    
    /// <summary>
    /// Summary description for rptAddYearCash.
    /// </summary>
    public class rptAddYearCash : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rptAddYearCash() {
        }
        
        /// <summary>
        /// Short name of the report layout. The setter discards any value, so the name cannot be
        /// changed at runtime.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptAddYearCash.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        /// <summary>
        /// Always reports true. The setter ignores any assignment.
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
        /// Namespace-qualified name of the embedded resource the layout is loaded from. Renaming
        /// the namespace or the .rpt file means this string must change with it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PRIRINO.rpt.rptAddYearCash.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            // Sections are looked up by position in the layout, so Section1 is index 0. If the
            // layout's sections are reordered, these properties return different sections.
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
    /// Summary description for CachedrptAddYearCash.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptAddYearCash : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Lets the report engine create and cache rptAddYearCash instances on request.
        /// </summary>
        public CachedrptAddYearCash() {
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always cacheable. The setter is empty, so this cannot be turned off through the
            // property.
            get {
                return true;
            }
            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always false, so cached instances do not share database logon details. Assignments
            // have no effect.
            get {
                return false;
            }
            set {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            // Uses the library's default cache timeout. The empty setter means a custom timeout
            // cannot be set here.
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call builds a new report and copies this component's Site onto it, so the report
        /// sits in the same container context.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rptAddYearCash rpt = new rptAddYearCash();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no custom cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
