/*
 * Previews the faculty timetable report: the constructor stores the three values, and on Load they
 * fill two header text objects before the report is bound to data and shown.
 */
using System;
using System.Windows.Forms;

namespace PRIRINO.CurriCulum
{
    public partial class frmTablesPrintToFacultyView : Form
    {
        /// <summary>
        /// Only strFaculty has an initial value, and the constructor then sets all three fields.
        /// </summary>
        string strStdType, strTerm, strFaculty="";
        public frmTablesPrintToFacultyView(string stdtype,string term,string faculty)
        {
            InitializeComponent();
            strStdType = stdtype;
            strTerm = term;
            strFaculty = faculty;
        }

        private void frmTablesPrintToFacultyView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            PRIRINO.rpt.rptTablesPrintToFaculty cryRpt = new PRIRINO.rpt.rptTablesPrintToFaculty();

            global::CrystalDecisions.CrystalReports.Engine.TextObject text;
            text = (global::CrystalDecisions.CrystalReports.Engine.TextObject)
                cryRpt.Section2.ReportObjects["Text9"];
            // strTerm needs at least four characters; for example "0167" yields "01", then "25",
            // then "67", giving "012567".
            text.Text = "ตารางสอนภาค " + strStdType.ToString().Trim() + 
            " ภาคเรียนที่ " + strTerm.ToString().Substring(0, 2) + 
            "25" + strTerm.ToString().Substring(2, 2);

            text = (global::CrystalDecisions.CrystalReports.Engine.TextObject)
                cryRpt.Section2.ReportObjects["Text10"];
            text.Text = "คณะ " + strFaculty.ToString().Trim();

            // The data comes from the shared myReportDataSet.dts, so the preview shows whatever it
            // holds when the form loads.
            cryRpt.SetDataSource(myReportDataSet.dts);
            frmcrystalReportViewer1.ReportSource = cryRpt;
        }
    }
}
