/*
 * Previews or prints a full transcript report. The constructor copies its arguments into private
 * fields, and nothing is formatted until the form's Load event. On load the form maximizes, builds
 * an rptTranscriptFull report and fills text objects in Section2 by their layout names with
 * trimmed values and fixed captions. It then binds myReportDataSet.dts. Depending on AutoPrint, it
 * either sends the report to the printer and closes itself, or leaves it in the docked viewer for
 * preview. Dispose passes the viewer to myReportManager.UseReportManager.reportClose before
 * disposing components.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using PRIRINO.Class;
using PRIRINO.rpt;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace PRIRINO.Process
{
    public class frmTranscripFullPrintThaiView : Form
    {

        /// <summary>
        /// Arguments are stored in fields with matching names, and Load reads them later. Most are
        /// dereferenced there with ToString().Trim(), so a null in any of those throws during Load
        /// rather than here.
        /// </summary>
        public frmTranscripFullPrintThaiView(string Std_Group, string Std_ID, string Std_Name, string Std_BDate, string Std_Admit,
            string Std_Suss, string Std_Type, string Std_Gadu, string Std_Programe, string Std_Programe_2, string Std_Edu_Ed,
            string SumTotalCredit_OE, string Credit, string Level, string Avg, string Status, string iDate,
            string Oled, bool autoprint, string remark, string EValue)
        {
            InitializeComponent();

            strStd_Group = Std_Group;
            strStd_ID = Std_ID;
            strStd_Name = Std_Name;
            strStd_BDate = Std_BDate;
            strStd_Admit = Std_Admit;
            strStd_Suss = Std_Suss;
            strStd_Type = Std_Type;
            strStd_Gadu = Std_Gadu;
            strStd_Programe = Std_Programe;
            strStd_Programe_2 = Std_Programe_2;
            strStd_Edu_Ed = Std_Edu_Ed;

            strSumTotalCredit_OE = SumTotalCredit_OE;
            strCredit = Credit;
            strLevel = Level;
            strAvg = Avg;
            strStatus = Status;
            strDate = iDate;
            strOled = Oled;
            AutoPrint = autoprint;
            strRemark = remark;
            strEValue = EValue;
        }
        private string strStd_Group;
        private string strStd_ID;
        private string strStd_Name;
        private string strStd_BDate;
        private string strStd_Admit;
        private string strStd_Suss;
        private string strStd_Type;
        private string strStd_Gadu;
        private string strStd_Programe;
        private string strStd_Programe_2;
        private string strStd_Edu_Ed;
        private string strSumTotalCredit_OE;
        private string strCredit;
        private string strLevel;
        private string strAvg;
        private string strStatus;
        private string strDate;
        private string strOled;
        private string strRemark;
        private CrystalReportViewer frmcrystalReportViewer1;
        private string strEValue = "";

        private void frmTranscripPrintView_Load(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            rptTranscriptFull rptTS = new rptTranscriptFull();

            // Each TextObject is fetched from Section2 by the name it has in the report layout, so
            // renaming an object in the report design also requires changing the string here.
            TextObject txtMyNames = (TextObject)rptTS.Section2.ReportObjects["txtMyName"];
            txtMyNames.Text = Class.myName.strMyName;

            TextObject txtNHEC = (TextObject)rptTS.Section2.ReportObjects["Text23"];
            // Text23 always receives the same fixed caption, whatever the caller passed.
            txtNHEC.Text = "ยังไม่สำเร็จการศึกษา";

            TextObject txtStd_ID = (TextObject)rptTS.Section2.ReportObjects["Text24"];
            txtStd_ID.Text = strStd_ID.ToString().Trim();

            TextObject txtStd_Name = (TextObject)rptTS.Section2.ReportObjects["Text25"];
            txtStd_Name.Text = strStd_Name.ToString().Trim();

            TextObject txtStd_BDate = (TextObject)rptTS.Section2.ReportObjects["Text26"];
            txtStd_BDate.Text = strStd_BDate.ToString().Trim();

            TextObject txtStd_Admit = (TextObject)rptTS.Section2.ReportObjects["Text27"];
            txtStd_Admit.Text = strStd_Admit.ToString().Trim();

            TextObject txtStd_Suss = (TextObject)rptTS.Section2.ReportObjects["Text28"];
            txtStd_Suss.Text = "-";

            TextObject txtStd_Gadu = (TextObject)rptTS.Section2.ReportObjects["Text30"];
            txtStd_Gadu.Text = strStd_Gadu.ToString().Trim();

            TextObject txtStd_Programe = (TextObject)rptTS.Section2.ReportObjects["Text31"];
            txtStd_Programe.Text = strStd_Programe.ToString().Trim();

            TextObject txtStd_Programe_2 = (TextObject)rptTS.Section2.ReportObjects["Text32"];
            txtStd_Programe_2.Text = strStd_Programe_2.ToString().Trim();

            TextObject txtStd_Edu_Ed = (TextObject)rptTS.Section2.ReportObjects["Text33"];
            txtStd_Edu_Ed.Text = strStd_Edu_Ed.ToString().Trim();

            TextObject txtSumTotalCredit_OE = (TextObject)rptTS.Section2.ReportObjects["Text34"];
            txtSumTotalCredit_OE.Text = strSumTotalCredit_OE.ToString().Trim();

            // Text50 to Text52 each put a fixed label and "  =  " before the trimmed value. For
            // example, a Credit of " 120 " becomes the label followed by "  =  120".
            TextObject txtCredit = (TextObject)rptTS.Section2.ReportObjects["Text50"];
            txtCredit.Text = "จำนวนหน่วยกิต  =  " + strCredit.ToString().Trim();

            TextObject txtLevel = (TextObject)rptTS.Section2.ReportObjects["Text51"];
            txtLevel.Text = "จำนวนค่าระดับ  =  " + strLevel.ToString().Trim();

            TextObject txtAvg = (TextObject)rptTS.Section2.ReportObjects["Text52"];
            txtAvg.Text = "ค่าคะแนนเฉลี่ย  =  " + strAvg.ToString().Trim();

            // Unlike the other values, the date is written untrimmed, exactly as the caller passed
            // it.
            TextObject txtDate = (TextObject)rptTS.Section2.ReportObjects["Text63"];
            txtDate.Text = strDate.ToString();

            // The remark slot Text36 is filled from strEValue.
            TextObject txtREMARK = (TextObject)rptTS.Section2.ReportObjects["Text36"];
            txtREMARK.Text = strEValue.ToString().Trim();


            // Binding happens before both branches, so the printed copy and the preview use the
            // same rows.
            rptTS.SetDataSource(myReportDataSet.dts);

            if (AutoPrint)
            {
                // In the Crystal API the arguments mean one copy, collated, start page 1 and end
                // page 1, so only the first page is printed.
                rptTS.PrintToPrinter(1, true, 1, 1);
                this.frmcrystalReportViewer1.ReportSource = rptTS;
                // Closing from inside the Load handler ends the form right after printing. The
                // viewer has already been given the report, so Dispose still finds it populated.
                this.Close();
            }
            else
            {
                this.frmcrystalReportViewer1.ReportSource = rptTS;
            }
        }
        /// <summary>
        /// Set only by the constructor. It chooses between print-and-close and on-screen preview in
        /// the Load handler.
        /// </summary>
        private bool AutoPrint = false;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The viewer goes to reportClose first, while it still exists, before the designer
            // components and the base form are disposed.
            if (disposing && (frmcrystalReportViewer1 != null))
                myReportManager.UseReportManager.reportClose(frmcrystalReportViewer1);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranscripFullPrintThaiView));
            this.frmcrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // frmcrystalReportViewer1
            // 
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(284, 262);
            this.frmcrystalReportViewer1.TabIndex = 6;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmTranscripFullPrintThaiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTranscripFullPrintThaiView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmTranscripPrintView_Load);
            this.ResumeLayout(false);
        }
    }
}
