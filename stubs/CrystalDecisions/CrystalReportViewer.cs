// Stands in for the Crystal Reports runtime's Windows Forms viewer
// (CrystalDecisions.Windows.Forms.CrystalReportViewer). It does not lay out pages: it shows the
// report's content as plain text in a read-only TextBox ("txtReport"), and PrintReport (also its
// print button, "btnPrintReport") writes that content to the folder "printed" beside the program,
// as ReportDocument.PrintToPrinter does.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private readonly TextBox txtReport = new TextBox();
        private readonly Button btnPrintReport = new Button();
        private object reportSource;
        private ReportDocument report;

        public CrystalReportViewer()
        {
            txtReport.Name = "txtReport";
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.WordWrap = false;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(txtReport);
            btnPrintReport.Name = "btnPrintReport";
            btnPrintReport.Text = "พิมพ์";
            btnPrintReport.Click += (sender, e) => PrintReport();
            Controls.Add(btnPrintReport);
        }

        // A ReportDocument, or an ICachedReport whose CreateReport gives it; null clears the view.
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ICachedReport cached = value as ICachedReport;
                report = cached != null ? cached.CreateReport() : value as ReportDocument;
                ShowReport();
            }
        }

        // The text the viewer shows.
        public string ReportText
        {
            get { return txtReport.Text; }
        }

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public BorderStyle BorderStyle
        {
            get { return txtReport.BorderStyle; }
            set { txtReport.BorderStyle = value; }
        }

        public void PrintReport()
        {
            if (report != null)
                ReportDocument.WritePrinted(report);
        }

        // The print button on top, the TextBox fills the rest (Mono's plain Control does not size a
        // docked child's height).
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            btnPrintReport.SetBounds(0, 0, 80, 24);
            txtReport.SetBounds(0, 24, ClientSize.Width, Math.Max(0, ClientSize.Height - 24));
        }

        // Shown again when the viewer appears, so text set after ReportSource is seen too.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                ShowReport();
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        private void ShowReport()
        {
            txtReport.Text = report == null ? "" : report.ContentText();
        }
    }
}
