/*
 * Typed wrapper for the embedded report rptStudentFromSectionGrade.rpt, plus a component that
 * creates it for cached report hosting. The report class fixes the resource names it loads from
 * and exposes its first five sections by position. The cached class implements ICachedReport and
 * returns a new report instance each time CreateReport is called.
 */
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;

namespace PRIRINO.rpt
{
    public class rptStudentFromSectionGrade : ReportClass
    {
        public rptStudentFromSectionGrade()
        {
        }
        /// <summary>
        /// The engine reads this name to locate the report. The empty setter ignores any
        /// assignment, so it cannot be redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptStudentFromSectionGrade.rpt";
            }
            set
            {
                // do nothing. Overrides the default functionality.
            }
        }
        /// <summary>
        /// Fixed true, and the setter ignores assignments.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                //do nothing
            }
        }
        /// <summary>
        /// Has to match the manifest name of the embedded .rpt (default namespace plus folder). If
        /// the namespace or file location changes without this string, the definition cannot be
        /// found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "PRIRINO.rpt.rptStudentFromSectionGrade.rpt";
            }
            set
            {
                // do nothing. Overrides the default functionality.
            }
        }
        /// <summary>
        /// Section1 to Section5 map to Sections[0] to Sections[4] in layout order. A layout with
        /// fewer sections makes the higher getters throw. The attributes keep these properties out
        /// of designer serialization and the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]

        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]

        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]

        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]

        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]

        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }


    /// <summary>
    /// Gives the component a toolbox icon taken from a "report.bmp" resource next to ExportOptions.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptStudentFromSectionGrade : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrptStudentFromSectionGrade()
        {

        }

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
                //do nothing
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
                //do nothing
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]

        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                //do nothing
            }
        }


        /// <summary>
        /// Creates a fresh report each call and passes on this component's Site, so the report
        /// lives in the same design or hosting container.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {

            rptStudentFromSectionGrade rptStudentFromSectionGrade = new rptStudentFromSectionGrade();
            rptStudentFromSectionGrade.Site = this.Site;
            return rptStudentFromSectionGrade;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            //
            // The default is to return a null which means the URL+parameters 
            // should be used as the key to cache.
            //
            return key;

        }
    }

}
