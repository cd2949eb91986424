/*
 * Shows or prints a student transcript built from a report template. The constructor only stores
 * the values it is given. The Load handler writes those values, plus institution details from
 * PRIRINO.Class.myName, into named text objects in the report's Section2. It then binds the report
 * to the shared dataset myReportDataSet.dts. Depending on the auto-print flag, it either sends the
 * report to the default printer and closes, or hands it to the viewer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;


namespace PRIRINO.Process
{
	public class frmTranscripFullSussEngPrintView : System.Windows.Forms.Form
	{
        /// <summary>
        /// Docked to fill the form, so it resizes with the window that Load maximizes.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
     
		private string strStd_Group = "";
		private string strStd_ID = "";
		private string strStd_Name = "";
		private string strStd_BDate = "";
		private string strStd_Admit = "";
		private string strStd_Suss = "";
		private string strStd_Type = "";
        private string strStd_Gadu = "";
		private string strStd_Programe = "";
        private string strStd_Programe_2 = "";
		private string strStd_Edu_Ed = "";
		private string strSumTotalCredit_OE = "";
		private string strCredit = "";
        private string strLevel = "";
        private string strAvg = "";
		private string strStatus = "";
		private string strDate = "";
		private string strOled = "";
        private string strRemark = "";
        private string strEValue = "";
        private string strAd = "";
        /// <summary>
        /// Chooses the branch at the end of Load: print and close, or preview only.
        /// </summary>
        private bool AutoPrint = false;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Every string passed in becomes a field that Load reads with ToString, so a null argument
		/// here throws a NullReferenceException once the form loads.
		/// </summary>
		public frmTranscripFullSussEngPrintView(
			string Std_Group,
			string Std_ID,
			string Std_Name,
			string Std_BDate,
			string Std_Admit,
            string Std_Suss,
            string Std_Type,
            string Std_Gadu,
			string Std_Programe ,
			string Std_Programe_2 ,
			string Std_Edu_Ed,
			string SumTotalCredit_OE,
			string Credit,
            string Level,
			string Avg,
			string Status,
            string iDate,
			string Oled,
            bool autoprint,
            string remark,
            string EValue,
            string Ad)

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
			strCredit = Credit ;
			strLevel = Level;
            strAvg = Avg;
			strStatus		= Status;
			strDate			= iDate;
			strOled			= Oled;
            AutoPrint = autoprint;
            strRemark = remark;
            strEValue = EValue;
            strAd = Ad;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranscripFullSussEngPrintView));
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
            // frmTranscripFullSussEngPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTranscripFullSussEngPrintView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmTranscripPrintView_Load);
            this.ResumeLayout(false);
        }
		#endregion

		private void frmTranscripPrintView_Load(object sender, System.EventArgs e)
		{


            this.WindowState = FormWindowState.Maximized;

            PRIRINO.rpt.rptTranscriptFullSussEng ResourceReport = new PRIRINO.rpt.rptTranscriptFullSussEng();
            // The handler captures the report, so it stays alive while the viewer uses it and is
            // closed and disposed only when the form closes, including the immediate close on the
            // auto-print path.
            this.FormClosed += delegate { ResourceReport.Close(); ResourceReport.Dispose(); };

            // Each lookup is cast to TextObject, so every named object must be a text object in
            // Section2 or the cast throws.
            TextObject txtMyName_EN = (TextObject)ResourceReport.Section2.ReportObjects["txtMyName_EN"];
            txtMyName_EN.Text = PRIRINO.Class.myName.strMyName_EN;

            TextObject txtMyAdd1_EN = (TextObject)ResourceReport.Section2.ReportObjects["txtMyAdd1_EN"];
            txtMyAdd1_EN.Text = PRIRINO.Class.myName.strMyAdd1_EN;

            // The student fields are trimmed before display, so padding from the caller never
            // reaches the printout.
            TextObject AA = (TextObject)ResourceReport.Section2.ReportObjects["Text23"];
            AA.Text =  strStatus.ToString().Trim();

            TextObject A = (TextObject)ResourceReport.Section2.ReportObjects["Text24"];
            A.Text = strStd_ID.ToString().Trim();

            TextObject B = (TextObject)ResourceReport.Section2.ReportObjects["Text25"];
            B.Text = strStd_Name.ToString().Trim();

            TextObject C = (TextObject)ResourceReport.Section2.ReportObjects["Text26"];
            C.Text = strStd_BDate.ToString().Trim();

            TextObject D = (TextObject)ResourceReport.Section2.ReportObjects["Text27"];
            D.Text = strStd_Admit.ToString().Trim();

            TextObject E = (TextObject)ResourceReport.Section2.ReportObjects["Text28"];
            E.Text = strStd_Suss.ToString().Trim();

            TextObject GA = (TextObject)ResourceReport.Section2.ReportObjects["Text30"];
            GA.Text = strStd_Gadu.ToString().Trim();

            TextObject H = (TextObject)ResourceReport.Section2.ReportObjects["Text31"];
            H.Text = strStd_Programe.ToString().Trim();

            TextObject HH = (TextObject)ResourceReport.Section2.ReportObjects["Text32"];
            HH.Text = strStd_Programe_2.ToString().Trim();

            TextObject I = (TextObject)ResourceReport.Section2.ReportObjects["Text33"];
            I.Text = strStd_Edu_Ed.ToString().Trim();

            TextObject J = (TextObject)ResourceReport.Section2.ReportObjects["Text34"];
            J.Text = strSumTotalCredit_OE.ToString().Trim();

            TextObject M = (TextObject)ResourceReport.Section2.ReportObjects["Text50"];
            M.Text = "Total No. of Credits  =  " + strCredit.ToString().Trim();
            TextObject MA = (TextObject)ResourceReport.Section2.ReportObjects["Text51"];
            // Cleared so that any placeholder text stored in the template for this object does not
            // print.
            MA.Text = "";
            TextObject MB = (TextObject)ResourceReport.Section2.ReportObjects["Text52"];
            // Joins both values into one line; for example, Level "3.25" and Avg "B+" give "Grade
            // Point Average.  =  3.25     =  B+".
            MB.Text = "Grade Point Average.  =  " + strLevel.ToString().Trim() + "     =  " + strAvg.ToString().Trim();

			TextObject ED = (TextObject)ResourceReport.Section2.ReportObjects["Text63"];
			// The date is copied as given, without the trimming used for the other fields.
			ED.Text = strDate.ToString();

            TextObject HD = (TextObject)ResourceReport.Section2.ReportObjects["Text36"];
            HD.Text = strAd.ToString().Trim();
            

            // Runs after the text objects are set and before printing or viewing, so both paths
            // render the same rows from the shared dataset.
            ResourceReport.SetDataSource(myReportDataSet.dts);

            if (AutoPrint)
                {
                    // Prints one collated copy of page 1 only (start and end page are both 1), so
                    // any further pages are not printed on this path.
                    ResourceReport.PrintToPrinter(1, true , 1, 1);
                    this.frmcrystalReportViewer1.ReportSource = ResourceReport;
                    // Closing from inside Load ends the form as soon as the print job is sent,
                    // which also fires the FormClosed handler that disposes the report.
                    this.Close();
                }
                else
                {
                    this.frmcrystalReportViewer1.ReportSource = ResourceReport;
                }

            
                     
		}
	}
}
