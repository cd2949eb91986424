/*
 * Shows a print preview of a report filled from the static myReportDataSet.dts with a
 * caller-supplied header. The constructor only stores the header; the Load handler builds the
 * report, writes the header into its Text1 object and binds it to the viewer.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace PRIRINO
{
    public partial class frmReportStudent2View : Form
    {
        string strHeader;
        public frmReportStudent2View(string header)
        {
            InitializeComponent();
            strHeader = header;
        }

        private void frmReportStudentView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
          PRIRINO.rpt.rptReportStudent2 rpt = new PRIRINO.rpt.rptReportStudent2();

          TextObject txtSearchBy = (TextObject)rpt.Section2.ReportObjects["Text1"];
          // A null header throws here at Load time, not in the constructor.
          txtSearchBy.Text = strHeader.ToString().Trim();

          
          rpt.SetDataSource(myReportDataSet.dts);
          frmcrystalReportViewer1.ReportSource = rpt;
        }
    }
}
