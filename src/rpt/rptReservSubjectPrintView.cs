/*
 * Typed Crystal Reports wrapper that ties this class to the embedded layout
 * "PRIRINO.rpt.rptReservSubjectPrintView.rpt" and exposes its sections by position. Its overridden
 * properties return constants, and their setters discard any value.
 */
namespace PRIRINO.rpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rptReservSubjectPrintView : ReportClass
    {
        /// <summary>
        /// Section1 to Section5 read ReportDefinition.Sections at indexes 0 to 4, so the layout
        /// must contain at least five sections in that order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The namespace-qualified name of the embedded .rpt resource; it must match the resource
        /// name in the assembly for the layout to be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "PRIRINO.rpt.rptReservSubjectPrintView.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always returns true; assignments have no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// The short resource name without the namespace prefix, which pairs with FullResourceName
        /// above.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptReservSubjectPrintView.rpt";
            }
            set
            {
            }
        }
    }
}
