/*
 * Shows a maximized print preview of a Crystal report. The constructor keeps a date string. On
 * form load, the report's header text objects are filled with a name, that date and a print
 * timestamp, then the report is bound to a shared data set and given to the viewer.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace PRIRINO
{
    public partial class frmInsureOutToStudentView : Form
    {
        SqlConnection Conn;
        SqlCommand com;

        string iDate;
        DataTable dt = new DataTable();

        public frmInsureOutToStudentView(String date)
        {
            InitializeComponent();
            // Kept until load, when it is written into the header text object Text12 after a fixed
            // label.
            iDate = date;
        }

        private void finanReport1Print_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            string connection = myConnect.ConnString;
            this.Conn = new SqlConnection();
            if (this.Conn.State == ConnectionState.Open) { this.Conn.Close(); }
            this.Conn.ConnectionString = connection;
            this.Conn.Open();
            com = new SqlCommand();
            string sqlStr2 = "SELECT getdate()";
            com.CommandType = System.Data.CommandType.Text;
            com.CommandText = sqlStr2;
            com.Connection = Conn;
            SqlDataReader dr2 = com.ExecuteReader();
            if (dr2.HasRows) { dt.Load(dr2); }
            dr2.Close();
            if (this.Conn.State == ConnectionState.Open) { this.Conn.Close(); }

            #region Report
            // Header text objects are looked up by name in Section2, and each cast throws if a
            // name is missing or is not a text object.
            PRIRINO.rpt.rptInsureOutToStudent myReport = new PRIRINO.rpt.rptInsureOutToStudent();
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = PRIRINO.Class.myName.strMyName;
            CrystalDecisions.CrystalReports.Engine.TextObject txtDate = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text12"];
            txtDate.Text = "ประจำวันที่ " + iDate;
            CrystalDecisions.CrystalReports.Engine.TextObject txtPrintDate = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text15"];
            txtPrintDate.Text = "พิมพ์รายงานวันที่ " + Class.RequestSystem.RequestGetDate().ToString();

            // The report reads its rows from myReportDataSet.dts as it stands when the form loads.
            myReport.SetDataSource((DataSet)myReportDataSet.dts);

            this.frmcrystalReportViewer1.ReportSource = myReport;
            #endregion

        }
    }
}
