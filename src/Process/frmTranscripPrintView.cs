/*
 * A Windows form that shows or prints a student transcript report. The constructor stores about
 * two dozen caller-supplied strings and an auto-print flag in private fields. When the form loads,
 * it creates the transcript report and copies each field into a named text object in the report's
 * Section2. It then binds the report to a shared static dataset. Depending on the flag, it either
 * prints page one and closes, or leaves the report on screen in the maximized viewer.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

using PRIRINO.Class;
using PRIRINO.rpt;

namespace PRIRINO.Process
{
    /// <summary>
    /// Each value arrives once through the constructor and is read only in the Load handler, so the
    /// form cannot be refreshed with new data after it opens.
    /// </summary>
    public class frmTranscripPrintView : System.Windows.Forms.Form
    {
        /// <summary>
        /// The viewer fills the whole client area and hides the group tree, so the transcript page
        /// is the only thing the user sees.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These fields carry values from the constructor to the Load handler. Most are trimmed
        /// before display; the date, header and credit-all strings are written as given.
        /// </summary>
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
        private string strHead;
        private string strCreditAllShow;
        private string strEValue;
        private string strRemarkTranscript;
        private string strCashStatus;
        private string strRemarkRegister = "";
        /// <summary>
        /// When true, Load sends the report to the printer and closes the form; when false, the
        /// report is only displayed.
        /// </summary>
        private bool AutoPrint = false;
        

        /// <summary>
        /// Every string argument must be non-null, because Load calls ToString() on each one, and
        /// calling a method on a null reference throws. Arguments are stored in the same order they
        /// are declared.
        /// </summary>
        public frmTranscripPrintView(string Std_Group, string Std_ID, string Std_Name, string Std_BDate, string Std_Admit, string Std_Suss, string Std_Type,
            string Std_Gadu, string Std_Programe, string Std_Programe_2, string Std_Edu_Ed,
            string SumTotalCredit_OE, string Credit, string Level, string Avg, string Status, string iDate, string Oled, bool autoprint, string remark, string Head, string CreditAllShow, string EValue,
            string RemarkTranscript, string CashStatus, string RemarkRegister
            )
        {
           
            // Creates the viewer and hooks the Load event before any fields are set. This is
            // harmless because nothing reads the fields until Load runs.
            InitializeComponent();
            
            this.strStd_Group = Std_Group;
            this.strStd_ID = Std_ID;
            this.strStd_Name = Std_Name;
            this.strStd_BDate = Std_BDate;
            this.strStd_Admit = Std_Admit;
            this.strStd_Suss = Std_Suss;
            this.strStd_Type = Std_Type;
            this.strStd_Gadu = Std_Gadu;
            this.strStd_Programe = Std_Programe;
            this.strStd_Programe_2 = Std_Programe_2;
            this.strStd_Edu_Ed = Std_Edu_Ed;
            this.strSumTotalCredit_OE = SumTotalCredit_OE;
            this.strCredit = Credit;
            this.strLevel = Level;
            this.strAvg = Avg;
            this.strStatus = Status;
            this.strDate = iDate;
            this.strOled = Oled;
            this.AutoPrint = autoprint;
            this.strRemark = remark;
            this.strHead = Head;
            this.strCreditAllShow = CreditAllShow;
            this.strEValue = EValue;
            this.strRemarkTranscript = RemarkTranscript;
            this.strCashStatus = CashStatus;
            this.strRemarkRegister = RemarkRegister;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranscripPrintView));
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
            // frmTranscripPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTranscripPrintView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmTranscripPrintView_Load);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Fills the report's text objects from the stored fields and decides whether to print or
        /// display. It runs once, when the form is first shown.
        /// </summary>
        private void frmTranscripPrintView_Load(object sender, System.EventArgs e)
        {
            // Maximizes the form so the docked viewer shows the page at full screen size rather
            // than the designer's 284 by 262 size.
            this.WindowState = FormWindowState.Maximized;

            // Each Load builds a new report instance, so text written into it never carries over
            // to another transcript.
            rptTranscript1 crt = new rptTranscript1();
            // Text objects are looked up by name in Section2 and cast to TextObject. If a named
            // object is not a TextObject, the cast throws InvalidCastException. The institution
            // name and short address come from static members of myName rather than from
            // constructor arguments.
            CrystalDecisions.CrystalReports.Engine.TextObject objMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["txtMyName"];
            objMyName.Text = PRIRINO.Class.myName.strMyName;

            CrystalDecisions.CrystalReports.Engine.TextObject objMyAddShort = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["txtMyAddShort"];
            objMyAddShort.Text = PRIRINO.Class.myName.strMyAddShort;

            // Text23 through Text34 receive student details and the credit total, trimmed and with
            // no label prefix, so any label for them must live in the report layout.
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Group = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text23"];
            objStd_Group.Text = strStd_Group.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objStd_ID = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text24"];
            objStd_ID.Text = strStd_ID.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Name = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text25"];
            objStd_Name.Text = strStd_Name.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_BDate = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text26"];
            objStd_BDate.Text = strStd_BDate.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Admit = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text27"];
            objStd_Admit.Text = strStd_Admit.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Suss = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text28"];
            objStd_Suss.Text = strStd_Suss.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Type = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text29"];
            objStd_Type.Text = strStd_Type.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Gadu = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text30"];
            objStd_Gadu.Text = strStd_Gadu.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Programe = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text31"];
            objStd_Programe.Text = strStd_Programe.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Programe_2 = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text32"];
            objStd_Programe_2.Text = strStd_Programe_2.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Edu_Ed = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text33"];
            objStd_Edu_Ed.Text = strStd_Edu_Ed.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject objStrSumTotalCredit_OE = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text34"];
            objStrSumTotalCredit_OE.Text = strSumTotalCredit_OE.ToString().Trim();


            // These three objects get a fixed label, the separator "  =  ", and the trimmed value.
            // For example, a Credit argument of " 120 " becomes the label followed by "  =  120".
            CrystalDecisions.CrystalReports.Engine.TextObject objCredit = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text50"];
            objCredit.Text = "จำนวนหน่วยกิต  =  " + strCredit.ToString().Trim();


            CrystalDecisions.CrystalReports.Engine.TextObject objLevel = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text51"];
            objLevel.Text = "จำนวนค่าระดับ  =  " + strLevel.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objAvg = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text52"];
            objAvg.Text = "ค่าคะแนนเฉลี่ย  =  " + strAvg.ToString().Trim();
                      

            // The same student name shown in Text25 is repeated here in parentheses, for example
            // "(Name)", in a second place on the page.
            CrystalDecisions.CrystalReports.Engine.TextObject objStd_Name_2 = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text56"];
            objStd_Name_2.Text = "(" + strStd_Name.ToString().Trim() + ")";

            // The date is written without Trim, so any leading or trailing spaces the caller
            // passes will show on the page.
            CrystalDecisions.CrystalReports.Engine.TextObject obiDate = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text63"];
            obiDate.Text = strDate.ToString();

            CrystalDecisions.CrystalReports.Engine.TextObject obiOlert = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text38"];
            obiOlert.Text = "หนังสือตรวจสอบวุฒิเดิม " + strOled.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objiRemark = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text39"];
            objiRemark.Text = "หมายเหตุทะเบียนนักศึกษา : " + strRemark.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objiHead = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text40"];
            // The header and credit-all strings are also untrimmed, so the caller controls their
            // exact spacing.
            objiHead.Text = this.strHead.ToString();

            CrystalDecisions.CrystalReports.Engine.TextObject objiCreditAll = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text41"];
            objiCreditAll.Text = this.strCreditAllShow.ToString();

            CrystalDecisions.CrystalReports.Engine.TextObject objiEValue = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text43"];
            objiEValue.Text = this.strEValue.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objiRemarkTranscript = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text45"];
            objiRemarkTranscript.Text = this.strRemarkTranscript.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objiCashStatus = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text46"];
            objiCashStatus.Text = this.strCashStatus.ToString().Trim();

            // The registration remark gets its own label, separate from the student-record remark
            // written to Text39.
            CrystalDecisions.CrystalReports.Engine.TextObject objiRemarkRegister = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text1"];
            objiRemarkRegister.Text = "หมายเหตุทะเบียนเรียน : " + strRemarkRegister.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject objiDate2 = (CrystalDecisions.CrystalReports.Engine.TextObject)crt.Section2.ReportObjects["Text2"];
            // Unlike the caller's date in Text63, this date is fetched from RequestSystem at load
            // time.
            objiDate2.Text = RequestSystem.RequestGetDate().ToString();

            // The report's detail rows come from the static myReportDataSet.dts. Whatever that
            // dataset holds when Load runs becomes the transcript body, so it must be filled
            // before this form is shown.
            crt.SetDataSource(myReportDataSet.dts);
 
            // The text objects are all filled before this branch, so both the printed copy and the
            // on-screen view carry the same values.
            if(AutoPrint)
            {                
                // Uses the Crystal Reports arguments for one copy, collated, from page 1 to page
                // 1. Only the first page is printed, to the report's default printer.
                crt.PrintToPrinter(1, true, 1, 1);
                frmcrystalReportViewer1.ReportSource = crt;
                // Close runs inside the Load handler, so in auto-print mode the form is dismissed
                // right after printing.
                this.Close();
            }
            else
            {                               
                // Manual mode only assigns the report to the viewer; printing is left to the user
                // through the viewer's own controls.
                frmcrystalReportViewer1.ReportSource = crt;
            }
        }
    }
}
