/*
 * Shows rptTablesReportTest in a maximised viewer. The constructor stores the student type, term,
 * faculty and header text. The Load handler writes them into three text objects of the report's
 * second section, binds the report to the shared myReportDataSet.dts data and shows it. The wait
 * cursor is set while this runs.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using PRIRINO.rpt;
using PRIRINO.Class;

namespace PRIRINO
{
    public partial class frmReportTablesTestView : Form
    {
        private string strStdType;
        private string strTerm;
        private string strFaculty;
        string strHeader = "";

        public frmReportTablesTestView(string stdtype, string term, string faculty, string header)
        {
            InitializeComponent();
            strStdType = stdtype;
            strTerm = term;
            strFaculty = faculty;
            strHeader = header;
        }

        private void frmReservCheckPrintView_Load(object sender, EventArgs e)
        {
            myCursur.Wait(this);
            this.WindowState = FormWindowState.Maximized;
            rptTablesReportTest hrpt = new rptTablesReportTest();
            TextObject t1 = (TextObject)hrpt.Section2.ReportObjects["Text17"];
            // All four constructor arguments must be non-null, because ToString is called on each
            // one.
            t1.Text = strStdType.ToString().Trim()+" ภาคเรียนที่ "+strTerm.ToString().Trim();

            TextObject t2 = (TextObject)hrpt.Section2.ReportObjects["Text15"];
            t2.Text = "คณะ " + strFaculty.ToString().Trim();

            TextObject t3 = (TextObject)hrpt.Section2.ReportObjects["Text10"];
            t3.Text = strHeader.ToString().Trim();
            // The rows come from the static myReportDataSet.dts, so the report lists whatever it
            // holds when the form loads.
            hrpt.SetDataSource(myReportDataSet.dts);
            frmcrystalReportViewer1.ReportSource = hrpt;
                        
            myCursur.Default(this);
        }

    }
}
