/*
 * Shows a print preview of a report whose headings come from the constructor's strings and whose
 * rows come from the shared dataset. When the form loads it fetches the current time from the
 * database server. It then writes that time, the user's name and the four constructor values into
 * text objects of the report header section. Finally it binds the dataset and hands the report to
 * the viewer. The constructor must store its values before Load fires, because the handler only
 * reads the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using PRIRINO.Class;
using PRIRINO.rpt;

namespace PRIRINO
{
    /// <summary>
    /// ตัวอย่างก่อนพิมพ์รายงานรับเงินทุนตามประเภททุน (rptFinanPayType) จาก myReportDataSet.dts
    /// (dtsRptFinanPayType ที่ finanReportPayType2 / finanReportPayTypePerson เติมไว้)
    /// </summary>
    public class finanReportPayTypePrint : Form
    {
        /// <summary>
        /// iDate and ia are printed as given, without parsing, so ia goes into the total line
        /// between fixed words and should already be formatted.
        /// </summary>
        private string iDate;
        private string ia;
        private string strHeader1 = "";
        private string strHeader2 = "";

        public finanReportPayTypePrint(string date, string a, string Header1, string Header2)
        {
            InitializeComponent();
            this.iDate = date;
            this.ia = a;
            this.strHeader1 = Header1;
            this.strHeader2 = Header2;
        }

        private void finanReportPayTypePrint_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
            {
                conn.Open();
                // SELECT getdate() always returns one row with one column, so Rows[0][0] below
                // exists, and the printed time follows the database server's clock.
                dt.Load(new SqlCommand("SELECT getdate()", conn).ExecuteReader());
            }
            rptFinanPayType rptPayType = new rptFinanPayType();
            ((TextObject)rptPayType.Section2.ReportObjects["txtMyName"]).Text = myName.strMyName;
            ((TextObject)rptPayType.Section2.ReportObjects["Text2"]).Text = this.strHeader1;
            ((TextObject)rptPayType.Section2.ReportObjects["Text5"]).Text = this.strHeader2;
            ((TextObject)rptPayType.Section2.ReportObjects["Text3"]).Text = "ประจำวันที่ " + this.iDate;
            ((TextObject)rptPayType.Section2.ReportObjects["txtTotal"]).Text = "รวมเงินทั้งสิ้น " + this.ia + " บาท";
            ((TextObject)rptPayType.Section2.ReportObjects["Text4"]).Text = dt.Rows[0][0].ToString().Trim();
            // The report takes whatever the shared dataset holds at load time, so it prints what
            // the calling form last filled in.
            rptPayType.SetDataSource(myReportDataSet.dts);
            this.frmcrystalReportViewer1.ReportSource = rptPayType;
        }

        private void InitializeComponent()
        {
            this.frmcrystalReportViewer1 = new CrystalReportViewer();
            this.SuspendLayout();
            // 
            // frmcrystalReportViewer1
            // 
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new Size(584, 266);
            this.frmcrystalReportViewer1.TabIndex = 4;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // finanReportPayTypePrint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 266);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Name = "finanReportPayTypePrint";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new EventHandler(this.finanReportPayTypePrint_Load);
            this.ResumeLayout(false);
        }

        private CrystalReportViewer frmcrystalReportViewer1;
    }
}
