/*
 * Displays rptStudentFinish2 in the docked Crystal viewer: the constructor keeps the caller's
 * date, year, heading and fourth text, and the Load handler writes them into four text objects of
 * Section2 before binding the report's data and handing it to the viewer.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using PRIRINO.rpt;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace PRIRINO.Process
{
    public partial class frmStudentFinishView2 : Form
    {
        string strHead = "";
        private string strDate; 
        private string strYear;
        private string strGadu;
        private string strGradField;
        public frmStudentFinishView2(string rdate, string ryear, string rgadu, string gradefield,string Head)
        {
            InitializeComponent();
            strDate = rdate;
            strYear = ryear;
            strGadu = rgadu;
            strGradField = gradefield;
            strHead = Head;
        }
        private void frmStudentFinishView_Load(object sender, EventArgs e)
        {

            this.WindowState = FormWindowState.Maximized;
            rptStudentFinish2 rpt = new rptStudentFinish2();



            // Each cast expects a TextObject with this name in Section2; a missing or renamed
            // object makes Load fail.
            TextObject txt = (TextObject)rpt.Section2.ReportObjects["Text1"];
            txt.Text = strHead.ToString();
            TextObject txt2 = (TextObject)rpt.Section2.ReportObjects["Text2"];
            // A null year or fourth string fails here or at Text4, because ToString is called on
            // it.
            txt2.Text = "ขออนุมัติให้ปริญญาบัณฑิต ปีการศึกษา " + strYear.ToString();


            TextObject txt3 = (TextObject)rpt.Section2.ReportObjects["Text3"];
            txt3.Text = "อนุมัติผลการศึกษาเมื่อวันที่ " + strDate;

            TextObject txt4 = (TextObject)rpt.Section2.ReportObjects["Text4"];
            txt4.Text = strGadu.ToString();

            // This form does not fill dtsRpt, so the report shows whatever rows it already holds.
            rpt.SetDataSource(myReportDataSet.dtsRpt);

            this.frmcrystalReportViewer1.ReportSource = rpt;
        }
    }
}
