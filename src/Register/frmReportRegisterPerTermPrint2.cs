/*
 * Shows a print preview of a report for one student group in one term. The constructor only stores
 * the twelve strings it receives. The Load handler creates the report, then writes those values, a
 * user name from myUserStatus, a date and a term heading into named text objects of the report's
 * Section2. It then attaches the shared report data set and hands the report to the viewer.
 * ToString is called on every stored string at load time, so none of them may be null.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Data.SqlClient;

namespace PRIRINO.Register
{
    public class frmReportRegisterPerTermPrint2 : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Viewer docked to fill the maximized form; it shows whatever report Load assigns to
        /// ReportSource.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;

        private string strTerm;
        private string strStd_GroupDetail;
        private string strStd_Group;
        private string strStd_Type;
        private string strStd_Level;
        private string strStd_Gadueate;
        private string strStd_Tearchr;
        private string strStd_Programe;
        private string strStd_Count;
        private string strStd_Cost;
        /// <summary>
        /// Printed after strStd_Count in Text5, while strStd_Cost is the amount printed in Text6
        /// and Text28.
        /// </summary>
        private string txtCost;

        /// <summary>
        /// Placed in brackets after the amount in Text28; it is the only value printed without
        /// trimming.
        /// </summary>
        private string strText = "";

        public frmReportRegisterPerTermPrint2(
           string term,
           string std_groupdetail, string std_group, string std_type, string std_level, string std_gadeate, string std_teacher, string std_programe, string std_count,
           string std_cost, string txt_cost, string txt_money)
        {
            InitializeComponent();

            // Values are only stored here; nothing is formatted or checked until the form loads.
            strTerm = term;
            strStd_GroupDetail = std_groupdetail;
            strStd_Group = std_group;
            strStd_Type = std_type;
            strStd_Level = std_level;
            strStd_Gadueate = std_gadeate;
            strStd_Tearchr = std_teacher;
            strStd_Programe = std_programe;
            strStd_Count = std_count;
            strStd_Cost = std_cost;
            txtCost = txt_cost;
            strText = txt_money;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportRegisterPerTermPrint2));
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
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(468, 273);
            this.frmcrystalReportViewer1.TabIndex = 7;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmReportRegisterPerTermPrint2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 273);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportRegisterPerTermPrint2";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportRegisterPerTermPrint_Load);
            this.ResumeLayout(false);
        }

        private void frmReportRegisterPerTermPrint_Load(object sender, EventArgs e)
        {
            // เรียก report ของ PRIRINO
            PRIRINO.rpt.rptfrmReportRegisterPerTerm2 report = new PRIRINO.rpt.rptfrmReportRegisterPerTerm2();

            CrystalDecisions.CrystalReports.Engine.TextObject txtMyName;
            // Each object is looked up by name in Section2 and cast to TextObject, so these names
            // must match the objects defined in the report.
            txtMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = PRIRINO.Class.myName.strMyName;

            CrystalDecisions.CrystalReports.Engine.TextObject Text4;
            Text4 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text4"];
            // strStd_Tearchr appears here and again in brackets in Text10 and Text27, so all three
            // show the same name.
            Text4.Text = "ข้าพเจ้า " + strStd_Tearchr.ToString().Trim()
            + " อาจารย์ที่ปรึกษา หมู่เรียน " + strStd_GroupDetail.ToString().Trim() + " โปรแกรมวิชา " + strStd_Programe.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject Text8;
            Text8 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text8"];
            Text8.Text = "ภาค " + strStd_Type.ToString().Trim() + " ระดับ " + strStd_Level.ToString().Trim()
            + " สาขาวิชา " + strStd_Gadueate.ToString().Trim() + ") รหัสหมู่เรียน " + strStd_Group.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject Text5;
            Text5 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text5"];
            Text5.Text = "ข้าพเจ้าขอเบิกเงินค่าตอบแทนอาจารย์ที่ปรึกษาจากผู้ลงทะเบียนเรียนจำนวน " + strStd_Count.ToString().Trim()
               + " คน  ในอัตราคนละ " + txtCost.ToString().Trim() + " บาท";

            CrystalDecisions.CrystalReports.Engine.TextObject Text6;
            Text6 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text6"];
            Text6.Text = "รวมเป็นเงิน " + strStd_Cost.ToString().Trim() + " บาท";

            CrystalDecisions.CrystalReports.Engine.TextObject Text10;
            Text10 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text10"];
            Text10.Text = "(" + strStd_Tearchr.ToString().Trim() + ")";

            CrystalDecisions.CrystalReports.Engine.TextObject Text15;
            Text15 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text15"];
            Text15.Text = "ได้ตรวจสอบหลักฐานการเบิกข้างต้นแล้วจำนวน " + strStd_Count.ToString().Trim() + " คน";

            CrystalDecisions.CrystalReports.Engine.TextObject Text18;
            Text18 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text18"];
            // This signature line takes its name from myUserStatus.strUserFullName rather than
            // from the constructor arguments.
            Text18.Text = "(" + myUserStatus.strUserFullName.ToString().Trim() + ")";

            CrystalDecisions.CrystalReports.Engine.TextObject Text24;
            Text24 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text24"];
            Text24.Text = "ข้าพเจ้าได้รับเงินค่าตอบแทนอาจารย์ที่ปรึกษาหมู่เรียน "
            + strStd_GroupDetail.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject Text28;
            Text28 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text28"];
            Text28.Text = "แล้ว รวมเป็นเงิน " + strStd_Cost.ToString().Trim() + " บาท (" + strText.ToString() + ")";

            CrystalDecisions.CrystalReports.Engine.TextObject Text27;
            Text27 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text27"];
            Text27.Text = "(" + strStd_Tearchr.ToString().Trim() + ")";

            CrystalDecisions.CrystalReports.Engine.TextObject Text23;
            Text23 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text23"];
            // The date comes from RequestSystem.RequestGetDate. It is formatted as day, full month
            // name and four-digit year using the current culture's month names.
            Text23.Text = "รายงาน ณ วันที่  " + PRIRINO.Class.RequestSystem.RequestGetDate().ToString("d MMMM yyyy");

            CrystalDecisions.CrystalReports.Engine.TextObject Text2;
            Text2 = (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
            // strTerm must have at least four characters, or Substring throws. The literal "25" is
            // inserted after the first two characters, so "1256" becomes "122556".
            Text2.Text = "รายชื่อนักศึกษาที่ลงทะเบียนภาคเรียนที่ "
            + strTerm.Substring(0, 2) + "25" + strTerm.Substring(2, 2);

            // ส่ง DataSet ไปรายงาน
            report.SetDataSource((System.Data.DataSet)myReportDataSet.dtsRpt);

            // แสดงรายงาน
            frmcrystalReportViewer1.ReportSource = report;
        }
    }
}
