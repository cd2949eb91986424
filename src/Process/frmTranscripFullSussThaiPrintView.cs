/*
 * Previews or prints a graduate's Thai full transcript with rptTranscriptFull. The constructor
 * only stores the strings. Load writes most of them into named text objects of Section2, binds the
 * report to myReportDataSet.dts, and then either shows it in the viewer or, when autoprint is set,
 * prints it and closes the form. The caller must fill dts before the form loads, because the data
 * is read then. The printed text is exactly what the caller passed, apart from trimming and the
 * fixed Thai prefixes on the credit, level and average lines.
 */
using System;
using System.Windows.Forms;
using PRIRINO.rpt;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace PRIRINO.Process
{
    /// <summary>
    /// Print-preview form for the Thai full transcript of a graduate (ฉบับจบ). It takes the 21
    /// values of frmTranscripFullPrintThaiView with the signer's title inserted before EValue and a
    /// remark label at the end, and prints the rows the caller put into dts.dtsTranscriptFull.
    /// </summary>
    public class frmTranscripFullSussThaiPrintView : Form
    {
        /// <summary>
        /// Only copies arguments into fields; all report work waits for Load, which calls ToString
        /// on most of them, so nulls fail there.
        /// </summary>
        public frmTranscripFullSussThaiPrintView(string Std_Group, string Std_ID, string Std_Name, string Std_BDate, string Std_Admit,
            string Std_Suss, string Std_Type, string Std_Gadu, string Std_Programe, string Std_Programe_2, string Std_Edu_Ed,
            string SumTotalCredit_OE, string Credit, string Level, string Avg, string Status, string iDate,
            string Oled, bool autoprint, string remark, string Signer, string EValue, string LabelRemark)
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
            strSigner = Signer;
            strEValue = EValue;
            strLabelRemark = LabelRemark;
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
        private string strSigner;
        private string strEValue;
        private string strLabelRemark;
        /// <summary>
        /// When true, Load prints and closes instead of leaving a preview open.
        /// </summary>
        private bool AutoPrint = false;
        /// <summary>
        /// The viewer fills the form; it is the only control on it.
        /// </summary>
        private CrystalReportViewer frmcrystalReportViewer1;

        /// <summary>
        /// The same layout and text objects as the not-yet-graduated Thai transcript, with the
        /// graduate's status and graduation date in place of the fixed texts, plus the signer and
        /// the remark label.
        /// </summary>
        private void frmTranscripPrintView_Load(object sender, EventArgs e)
        {
            // Maximizing overrides the small designer size so the viewer gets the whole screen.
            this.WindowState = FormWindowState.Maximized;

            rptTranscriptFull rptTS = new rptTranscriptFull();

            // Each object name must match a text object in the report layout, or the cast and the
            // assignment fail.
            TextObject txtMyNames = (TextObject)rptTS.Section2.ReportObjects["txtMyName"];
            txtMyNames.Text = Class.myName.strMyName;

            // Text23 carries the graduate's status string rather than a fixed text.
            TextObject txtStatus = (TextObject)rptTS.Section2.ReportObjects["Text23"];
            txtStatus.Text = strStatus.ToString().Trim();

            TextObject txtStd_ID = (TextObject)rptTS.Section2.ReportObjects["Text24"];
            txtStd_ID.Text = strStd_ID.ToString().Trim();

            TextObject txtStd_Name = (TextObject)rptTS.Section2.ReportObjects["Text25"];
            txtStd_Name.Text = strStd_Name.ToString().Trim();

            TextObject txtStd_BDate = (TextObject)rptTS.Section2.ReportObjects["Text26"];
            txtStd_BDate.Text = strStd_BDate.ToString().Trim();

            TextObject txtStd_Admit = (TextObject)rptTS.Section2.ReportObjects["Text27"];
            txtStd_Admit.Text = strStd_Admit.ToString().Trim();

            TextObject txtStd_Suss = (TextObject)rptTS.Section2.ReportObjects["Text28"];
            txtStd_Suss.Text = strStd_Suss.ToString().Trim();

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

            // These three totals get a fixed Thai label and "=", so only the value is passed in;
            // for example, Credit "132" prints as "จำนวนหน่วยกิต  =  132".
            TextObject txtCredit = (TextObject)rptTS.Section2.ReportObjects["Text50"];
            txtCredit.Text = "จำนวนหน่วยกิต  =  " + strCredit.ToString().Trim();

            TextObject txtLevel = (TextObject)rptTS.Section2.ReportObjects["Text51"];
            txtLevel.Text = "จำนวนค่าระดับ  =  " + strLevel.ToString().Trim();

            TextObject txtAvg = (TextObject)rptTS.Section2.ReportObjects["Text52"];
            txtAvg.Text = "ค่าคะแนนเฉลี่ย  =  " + strAvg.ToString().Trim();

            // The graduation date is the only value written without Trim, so any spaces the caller
            // passed are kept.
            TextObject txtDate = (TextObject)rptTS.Section2.ReportObjects["Text63"];
            txtDate.Text = strDate.ToString();

            // Text36 receives EValue, not the remark argument.
            TextObject txtREMARK = (TextObject)rptTS.Section2.ReportObjects["Text36"];
            txtREMARK.Text = strEValue.ToString().Trim();

            TextObject txtSigner = (TextObject)rptTS.Section2.ReportObjects["txtSigner"];
            txtSigner.Text = strSigner.ToString().Trim();

            // The remark label comes last, as the caller's own text with no prefix.
            TextObject txtLabelRemark = (TextObject)rptTS.Section2.ReportObjects["txtLabelRemark"];
            txtLabelRemark.Text = strLabelRemark.ToString().Trim();

            // The data is bound after all the text is set, so printing and the preview show the
            // same values.
            rptTS.SetDataSource(myReportDataSet.dts);

            // In autoprint mode the preview is only a step on the way to the printer.
            if (AutoPrint)
            {
                // Arguments are one copy, collated, from page 1 to page 1, so only the first page
                // is printed.
                rptTS.PrintToPrinter(1, true, 1, 1);
                this.frmcrystalReportViewer1.ReportSource = rptTS;
                // Closing here, right after printing, means autoprint leaves no preview window on
                // screen.
                this.Close();
            }
            else
            {
                // Normal mode: the report stays open in the maximized viewer for the user to
                // print.
                this.frmcrystalReportViewer1.ReportSource = rptTS;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the report object is held by the
            // viewer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the docked viewer; the sizes here only apply before Load maximizes the form.
        /// </summary>
        private void InitializeComponent()
        {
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
            // frmTranscripFullSussThaiPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Name = "frmTranscripFullSussThaiPrintView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmTranscripPrintView_Load);
            this.ResumeLayout(false);
        }
    }
}
