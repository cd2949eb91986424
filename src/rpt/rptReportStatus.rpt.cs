/*
 * Wraps the rptReportStatus Crystal report layout as a typed ReportClass. It fixes the resource
 * names so the layout is loaded from the assembly, and exposes its five sections by index. Unlike
 * the other report wrappers here, it has no cache component, so callers construct it directly.
 */
#pragma warning disable 1591

namespace PRIRINO.rpt {
    
    
    /// <summary>
    /// Summary description for rptReportStatus.
    /// </summary>
    public class rptReportStatus : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public rptReportStatus() {
        }
        
        /// <summary>
        /// The layout's file name. The setter has no effect, so this value cannot be replaced.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptReportStatus.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        /// <summary>
        /// Constant true. Assigning it is ignored.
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
        /// The resource the engine reads the layout from, made of the namespace plus the file name.
        /// It has to stay in step with where the .rpt file is embedded.
        /// </summary>
        public override string FullResourceName {
            get {
                return "PRIRINO.rpt.rptReportStatus.rpt";
            }
            set {
                // do nothing, report name is fixed
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Index 0 of the layout's sections. Section2 through Section5 follow in order at
                // indexes 1 through 4, so they depend on the layout keeping that order.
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
}

#pragma warning restore 1591
