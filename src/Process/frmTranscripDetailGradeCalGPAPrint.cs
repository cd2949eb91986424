/*
 * Previews a class group's GPA summary report. The constructor only stores the group's descriptive
 * strings. Load writes them, with Thai labels, into named text objects of Section2 of
 * rptTranscripDetailGradeCalGPA. It then binds the report to the shared myReportDataSet.dts, so
 * the caller must fill that dataset before the form loads. The report is shown only in the viewer,
 * which fills the form.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.Process
{
    /// <summary>
    /// Print-preview form for a class group's GPA summary. The caller fills
    /// dts.dtsTranscrip_Detail_GradeCal_GPA_Print (one row per student) and passes the group's
    /// details, the print date and the text of the confirmation filter.
    /// </summary>
    public class frmTranscripDetailGradeCalGPAPrint : Form
    {
        /// <summary>
        /// Held from construction until Load puts them into the report; none of them is changed
        /// afterwards.
        /// </summary>
        private string strStdGroup, strStdType, strStdLevel, strStdGadueate, strTeacher, strStdPrograme, strStdGroup_Detail, strPrintDate, strRemark;

        /// <summary>
        /// Every argument is used with .ToString() in Load, so a null string would fail there
        /// rather than here.
        /// </summary>
        public frmTranscripDetailGradeCalGPAPrint(string StdGroup, string StdType, string StdLevel, string StdGadueate, string Teacher, string StdPrograme, string StdGroup_Detail, string PrintDate, string Remark)
        {
            InitializeComponent();
            strStdGroup = StdGroup;
            strStdType = StdType;
            strStdLevel = StdLevel;
            strStdGadueate = StdGadueate;
            strTeacher = Teacher;
            strStdPrograme = StdPrograme;
            strStdGroup_Detail = StdGroup_Detail;
            strPrintDate = PrintDate;
            strRemark = Remark;
        }

        /// <summary>
        /// Each ReportObjects lookup uses a name that has to match a text object in the report
        /// layout, or the cast and the assignment fail.
        /// </summary>
        private void frmTranscripDetailGradeCalGPAPrint_Load(object sender, EventArgs e)
        {
            // Maximizing overrides the small designer size, so the report viewer gets the whole
            // screen.
            this.WindowState = FormWindowState.Maximized;
            PRIRINO.rpt.rptTranscripDetailGradeCalGPA crpt = new PRIRINO.rpt.rptTranscripDetailGradeCalGPA();

            TextObject txtMyName = (TextObject)crpt.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = Class.myName.strMyName;
            TextObject txtStdGroup = (TextObject)crpt.Section2.ReportObjects["txtStdGroup"];
            // The group code and its detail share one line; for example, group "641" with detail
            // "A" prints as "หมู่เรียน : 641 (A)".
            txtStdGroup.Text = "หมู่เรียน : " + strStdGroup.ToString().Trim() + " (" + strStdGroup_Detail.ToString().Trim() + ")";
            TextObject txtStdType = (TextObject)crpt.Section2.ReportObjects["txtStdType"];
            txtStdType.Text = "ประเภทนักศึกษา : " + strStdType.ToString().Trim();
            TextObject txtStdLevel = (TextObject)crpt.Section2.ReportObjects["txtStdLevel"];
            txtStdLevel.Text = "ระดับ : " + strStdLevel.ToString().Trim();
            TextObject txtStdGadueate = (TextObject)crpt.Section2.ReportObjects["txtStdGadueate"];
            txtStdGadueate.Text = "ปริญญา : " + strStdGadueate.ToString().Trim();
            TextObject txtStdPrograme = (TextObject)crpt.Section2.ReportObjects["txtStdPrograme"];
            txtStdPrograme.Text = "สาขาวิชา : " + strStdPrograme.ToString().Trim();
            TextObject txtTeacher = (TextObject)crpt.Section2.ReportObjects["txtTeacher"];
            txtTeacher.Text = "อ.ที่ปรึกษา " + strTeacher.ToString().Trim();
            TextObject txtRemark = (TextObject)crpt.Section2.ReportObjects["txtRemark"];
            // The remark is printed without any label, as the caller's filter text.
            txtRemark.Text = strRemark.ToString().Trim();
            TextObject txtDate = (TextObject)crpt.Section2.ReportObjects["txtDate"];
            txtDate.Text = "วันที่พิมพ์ " + strPrintDate.ToString().Trim();

            // The rows come from the dataset at this moment, so later changes to dts do not reach
            // this preview.
            crpt.SetDataSource(myReportDataSet.dts);
            frmcrystalReportViewer1.ReportSource = crpt;
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the report object is held only
            // by the viewer.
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
            // frmTranscripDetailGradeCalGPAPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Name = "frmTranscripDetailGradeCalGPAPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmTranscripDetailGradeCalGPAPrint_Load);
            this.ResumeLayout(false);
        }
    }
}
