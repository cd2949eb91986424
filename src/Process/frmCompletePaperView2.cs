/*
 * Shows a completion report in a maximized, docked Crystal Reports viewer. The constructor stores
 * three caller strings. The Load handler builds an rptStudentComplete report and writes those
 * strings, plus myName.strMyName, into named text objects in Section2. It then binds
 * myReportDataSet.dtsRpt and hands the report to the viewer.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using PRIRINO.Class;
using PRIRINO.rpt;

namespace PRIRINO.Process
{
    public class frmCompletePaperView2 : Form
    {
        private string strGradField;
        private string strTmnDate;
        private CrystalReportViewer frmcrystalReportViewer1;
        private string strCompleteDate = "";

        /// <summary>
        /// The values are only stored here and are first read in the Load handler. GradField and
        /// TmnDate are dereferenced there with ToString(), so null for either throws when the form
        /// loads. A null CompleteDate just concatenates as empty text.
        /// </summary>
        public frmCompletePaperView2(string GradField, string TmnDate, string CompleteDate)
        {
            InitializeComponent();

            strGradField = GradField;
            strTmnDate = TmnDate;
            strCompleteDate = CompleteDate;
        }

        private void frmStudentFinishView_Load(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            rptStudentComplete rpt = new rptStudentComplete();

            TextObject txtMyNames = (TextObject)rpt.Section2.ReportObjects["txtMyName"];
            txtMyNames.Text = myName.strMyName;

            TextObject txtGradField = (TextObject)rpt.Section2.ReportObjects["Text2"];
            txtGradField.Text = "ในปริญญาบัตร  สาขาวิชา" + strGradField.ToString();

            TextObject txtTmnDate = (TextObject)rpt.Section2.ReportObjects["Text3"];
            txtTmnDate.Text = "วันที่ กว.อนุมัติ  " + strTmnDate.ToString() + "    วันที่สภาฯอนุมัติ  " + strCompleteDate;


            // The data source is bound after the text objects are filled and before the viewer
            // receives the report, so the first render already shows both.
            rpt.SetDataSource(myReportDataSet.dtsRpt);
            frmcrystalReportViewer1.ReportSource = rpt;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompletePaperView2));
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
            // frmCompletePaperView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCompletePaperView2";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmStudentFinishView_Load);
            this.ResumeLayout(false);
        }
    }
}
