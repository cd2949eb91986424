/*
 * When it loads, the form maximises itself and reads the current time from the database server
 * with SELECT getdate(). It then fills named text objects in section 2 of an rptFinanCancelBill
 * report with myName.strMyName, the given date, header, type and that server time. Finally it
 * binds the report to the static dataset myReportDataSet.dts and gives it to the viewer that fills
 * the form. The constructor only stores the four strings for Load to use.
 */
namespace PRIRINO
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using PRIRINO.Class;
    using PRIRINO.rpt;

    public class finanReportCancelPrint : Form
    {
        private SqlConnection Conn;
        private SqlCommand com;
        private IContainer components = null;
        private CrystalReportViewer frmcrystalReportViewer1;
        private string iDate;
        private string ia;
        private string strHeader = "";
        private string strType = "";

        /// <summary>
        /// Receives the single-row result of SELECT getdate(); its first cell is shown as the print
        /// time.
        /// </summary>
        private DataTable dt = new DataTable();

        public finanReportCancelPrint(string date, string a, string Header, string Type)
        {
            this.InitializeComponent();
            this.iDate = date;
            this.ia = a;
            this.strHeader = Header;
            this.strType = Type;
        }

        private void finanReport1Print_Load(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Maximized;
            string connectionString = myConnect.ConnString;
            this.Conn = new SqlConnection();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.Conn.ConnectionString = connectionString;
            this.Conn.Open();
            this.com = new SqlCommand();
            string commandText = "SELECT getdate()";
            this.com.CommandType = CommandType.Text;
            this.com.CommandText = commandText;
            this.com.Connection = this.Conn;
            // getdate() returns one row, so dt gets the row that Rows[0][0] reads below; dt is
            // loaded only when the reader has rows.
            SqlDataReader reader = this.com.ExecuteReader();
            if (reader.HasRows)
            {
                this.dt.Load(reader);
            }
            reader.Close();
            // The connection is closed before the report is built, so it is not held open while
            // the viewer renders.
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            rptFinanCancelBill bill = new rptFinanCancelBill();
            // Each lookup uses an object name from the report layout, so these names must match
            // objects that exist in Section2.
            TextObject reportObject = (TextObject) bill.Section2.ReportObjects["txtMyName"];
            reportObject.Text = myName.strMyName;
            TextObject txtDate = (TextObject) bill.Section2.ReportObjects["Text3"];
            txtDate.Text = "ประจำวันที่ " + this.iDate;
            TextObject txtHeader = (TextObject) bill.Section2.ReportObjects["Text2"];
            txtHeader.Text = this.strHeader.ToString();
            TextObject txtPrintTime = (TextObject) bill.Section2.ReportObjects["Text14"];
            txtPrintTime.Text = this.dt.Rows[0][0].ToString().Trim();
            TextObject txtType = (TextObject) bill.Section2.ReportObjects["Text5"];
            txtType.Text = this.strType.ToString();
            // The report's rows come from the static myReportDataSet.dts, which must already hold
            // data when this form loads.
            bill.SetDataSource(myReportDataSet.dts);
            this.frmcrystalReportViewer1.ReportSource = bill;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides laying out the docked viewer, this registers finanReport1Print_Load, so the
        /// report is built only when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(finanReportCancelPrint));
            this.frmcrystalReportViewer1 = new CrystalReportViewer();
            base.SuspendLayout();
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new Size(0x248, 0x10a);
            this.frmcrystalReportViewer1.TabIndex = 4;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x248, 0x10a);
            base.Controls.Add(this.frmcrystalReportViewer1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "finanReportCancelPrint";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            base.Load += new EventHandler(this.finanReport1Print_Load);
            base.ResumeLayout(false);
        }
    }
}
