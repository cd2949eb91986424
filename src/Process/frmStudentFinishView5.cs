/*
 * Shows a Crystal Reports preview of rptStdFinishAddress. The caption given to the constructor and
 * a print-date line go into the report's two header text objects, and the report is bound to
 * myReportDataSet.dtsRpt. The caption is stored at construction and read only in the Load handler,
 * so it is in place before the report is built.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using PRIRINO.Class;
using PRIRINO.rpt;

#endregion

namespace PRIRINO.Process
{
    public class frmStudentFinishView5 : Form
    {
        private CrystalReportViewer frmcrystalReportViewer1;
        private string strHeader = "";
        private IContainer components = null;

        public frmStudentFinishView5(string header)
        {
            InitializeComponent();
            strHeader = header;
        }

        private void frmStudentFinishView_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            rptStdFinishAddress report = new rptStdFinishAddress();

            //:: รายงาน ::
            CrystalDecisions.CrystalReports.Engine.TextObject txtTtile =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                    report.Section2.ReportObjects["Text1"];
            // The cast fails if Section2 has no "Text1" text object, so the report layout must
            // keep this name, and "Text2" below.
            txtTtile.Text = strHeader;

            // The date comes from RequestSystem.RequestGetDate, turned to text with its default
            // ToString and trimmed.
            string pdate = "พิมพ์เมื่อวันที่ " + RequestSystem.RequestGetDate().ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject txtDate =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                    report.Section2.ReportObjects["Text2"];
            txtDate.Text = pdate;


            // The data source and the viewer are set last, so the viewer renders the report with
            // its header texts already filled.
            report.SetDataSource(myReportDataSet.dtsRpt);
            frmcrystalReportViewer1.ReportSource = report;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStudentFinishView5));
            frmcrystalReportViewer1 = new CrystalReportViewer();
            SuspendLayout();

            frmcrystalReportViewer1.ActiveViewIndex = -1;
            frmcrystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            frmcrystalReportViewer1.DisplayGroupTree = false;
            frmcrystalReportViewer1.Dock = DockStyle.Fill;
            frmcrystalReportViewer1.Location = new Point(0, 0);
            frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            frmcrystalReportViewer1.SelectionFormula = "";
            frmcrystalReportViewer1.Size = new Size(313, 262);
            frmcrystalReportViewer1.TabIndex = 7;
            frmcrystalReportViewer1.ViewTimeSelectionFormula = "";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(313, 262);
            Controls.Add(frmcrystalReportViewer1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmStudentFinishView5";
            Text = "ตัวอย่างก่อนพิมพ์";
            Load += new EventHandler(frmStudentFinishView_Load);
            ResumeLayout(false);
        }
    }
}
