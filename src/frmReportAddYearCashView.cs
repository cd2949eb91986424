/*
 * Shows an rptAddYearCash Crystal report in a maximized viewer. The caller-supplied header text
 * goes into the report's Text6 object, and the data comes from the shared myReportDataSet.dts.
 */
namespace PRIRINO
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using PRIRINO.rpt;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmReportAddYearCashView : Form
    {
        private CrystalReportViewer frmcrystalReportViewer1;
        private IContainer components = null;
        private string strHeader;

        public frmReportAddYearCashView(string header)
        {
            this.InitializeComponent();
            this.strHeader = header;
        }

        /// <summary>
        /// Builds the report on load. The trimmed header goes into Text6 of Section2, then the data
        /// source is set and the report is handed to the viewer, so myReportDataSet.dts must
        /// already hold the data when the form opens.
        /// </summary>
        private void frmReportAddYearCashView_Load(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Maximized;
            rptAddYearCash report = new rptAddYearCash();
            ((TextObject) report.Section2.ReportObjects["Text6"]).Text = this.strHeader.ToString().Trim();
            report.SetDataSource(myReportDataSet.dts);
            this.frmcrystalReportViewer1.ReportSource = report;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The viewer is passed to myReportManager.UseReportManager.reportClose only on an
            // explicit dispose, before the base form disposes its controls.
            if (disposing && (this.frmcrystalReportViewer1 != null))
                myReportManager.UseReportManager.reportClose(this.frmcrystalReportViewer1);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReportAddYearCashView));
            this.frmcrystalReportViewer1 = new CrystalReportViewer();
            base.SuspendLayout();
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new Size(0x232, 0x106);
            this.frmcrystalReportViewer1.TabIndex = 6;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x232, 0x106);
            base.Controls.Add(this.frmcrystalReportViewer1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmReportAddYearCashView";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            base.Load += new EventHandler(this.frmReportAddYearCashView_Load);
            base.ResumeLayout(false);
        }
    }
}
