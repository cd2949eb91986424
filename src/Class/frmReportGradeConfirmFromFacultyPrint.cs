/*
 * Shows the grade-submission confirmation report in a maximized Crystal Reports viewer. The
 * constructor only keeps the three caption values. The Load handler builds the report, writes the
 * institution name and the captions into its header text objects, and binds the shared report
 * dataset.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.Class
{
    /// <summary>
    /// Print-preview form for the grade-submission confirmation report. The caller,
    /// Process.frmReportGradeConfirmFromFaculty, fills dtsRpt.dtsRptGradeConfrinByRegistra with the
    /// sections of its last search and passes the term, the report title of its condition and the
    /// student type shown.
    /// </summary>
    public class frmReportGradeConfirmFromFacultyPrint : Form
    {
        private string strTerm, strHead, strStdType;

        /// <summary>
        /// Runs InitializeComponent first, so the Load handler is wired before the fields are set.
        /// Load fires only when the form is shown, by which time all three values are in place.
        /// </summary>
        public frmReportGradeConfirmFromFacultyPrint(string Term, string Head, string StdType)
        {
            InitializeComponent();
            strTerm = Term;
            strHead = Head;
            strStdType = StdType;
        }

        private void frmReportGradeConfirmFromFacultyPrint_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            PRIRINO.rpt.rptReportGradeConfirmFromFaculty crpt = new PRIRINO.rpt.rptReportGradeConfirmFromFaculty();

            // Each header object is looked up by name in Section2. If the report design lacks that
            // name, the cast yields null and setting Text throws.
            TextObject txtMyName = (TextObject)crpt.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = myName.strMyName;
            TextObject txtHead = (TextObject)crpt.Section2.ReportObjects["txtHead"];
            txtHead.Text = strHead.ToString().Trim();
            TextObject txtTerm = (TextObject)crpt.Section2.ReportObjects["txtTerm"];
            // Term, head and student type must not be null, since Trim is called on each.
            txtTerm.Text = "ภาคเรียนที่ " + strTerm.ToString().Trim();
            TextObject txtStdType = (TextObject)crpt.Section2.ReportObjects["txtStdType"];
            txtStdType.Text = "ประเภทนักศึกษา : " + strStdType.ToString().Trim();

            // Binds the whole shared dataset, which the caller must have filled before showing
            // this form. The header texts above are set first, on the same report object.
            crpt.SetDataSource(myReportDataSet.dtsRpt);
            // Giving the report to the viewer is what makes it render. Nothing is drawn before
            // this line runs.
            frmcrystalReportViewer1.ReportSource = crpt;
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.frmcrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // frmcrystalReportViewer1
            // 
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(313, 262);
            this.frmcrystalReportViewer1.TabIndex = 7;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmReportGradeConfirmFromFacultyPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Name = "frmReportGradeConfirmFromFacultyPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmReportGradeConfirmFromFacultyPrint_Load);
            this.ResumeLayout(false);
        }
    }
}
