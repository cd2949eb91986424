/*
 * Shows a print preview of a Crystal report. On load it opens a SQL connection, reads the server's
 * current time with SELECT getdate(), then fills the report's header text objects with a shared
 * name, the date and header passed to the constructor, and that server time. Finally it binds the
 * report to a shared dataset and hands it to the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Data.SqlClient;
using PRIRINO.rpt;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO
{
    public partial class finanReport1Print : Form
    {
        private SqlConnection Conn;
        private SqlCommand com;
        private string iDate;
        private string ia;
        private string strHeader = "";
        private DataTable dt = new DataTable();

        /// <summary>
        /// Only stores the arguments; they are used when the form loads.
        /// </summary>
        public finanReport1Print(string date,string a,string  Header)
        {
            InitializeComponent();
            this.iDate = date;
            this.ia = a;
            this.strHeader = Header;
        }

        private void finanReport1Print_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            string ConnectionString = myConnect.ConnString;

            Conn = new SqlConnection();
            if (Conn.State == ConnectionState.Open) { Conn.Close(); }
            Conn.ConnectionString = ConnectionString;
            Conn.Open();

            com = new SqlCommand();
            string strCommand = "SELECT getdate()";
            com.CommandType = CommandType.Text;
            com.CommandText = strCommand;
            com.Connection = Conn;
            SqlDataReader dr = com.ExecuteReader();
            // SELECT getdate() yields one row with one column, which is read below as Rows[0][0].
            if (dr.HasRows) { dt.Load(dr); }
            dr.Close();
            if (Conn.State == ConnectionState.Open) { Conn.Close(); }

            rptFianaReport1 rptFinanceReporst = new rptFianaReport1();
            // Header objects are found by name in Section2 and cast to TextObject so their text
            // can be replaced.
            TextObject txtName_Group_Finance = (TextObject)rptFinanceReporst.Section2.ReportObjects["txtMyName"];
            txtName_Group_Finance.Text = myName.strMyName;
            TextObject txtItemDate = (TextObject)rptFinanceReporst.Section2.ReportObjects["Text3"];
            txtItemDate.Text = "ประจำวันที่ " + this.iDate;
            TextObject txtReportHeader = (TextObject)rptFinanceReporst.Section2.ReportObjects["Text2"];
            txtReportHeader.Text = this.strHeader.ToString();
            TextObject txt = (TextObject)rptFinanceReporst.Section2.ReportObjects["Text4"];
            txt.Text = dt.Rows[0][0].ToString().Trim();

            // Report rows come from the shared myReportDataSet.dts, not from this form's query.
            rptFinanceReporst.SetDataSource(myReportDataSet.dts);
            this.frmcrystalReportViewer1.ReportSource = rptFinanceReporst;

        }
    }
}
