/*
 * Shows a printable registration finance slip by passing seventeen string values from the caller
 * into a Crystal Reports report shown in a full-window viewer. The constructor copies the values
 * into fields and parses cash and total to double at once. The Load handler later writes each
 * field into named text objects of the report's Section2, then attaches the report to the viewer.
 * Because parsing happens in the constructor, a non-numeric cash or total fails when the form is
 * created, while a bad date or a null string fails only when the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace PRIRINO {
	public class frmRegisterFinanPrintView2 : System.Windows.Forms.Form {
		private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The constructor fills these and only the Load handler reads them. Load calls ToString on
		/// every string here, so none may be null by the time the form is shown.
		/// </summary>
		private string strDeatil;
		private string iAccNo;
		private string iDate;
		private string strTerm;
		private string strBudget;
		private string strName;
		private string strStdID;
		private string strStdType;
		private string strStdGroup;
		private string strLevel;
		private string strGadueate;
		private string strPrograme;
		/// <summary>
		/// Both amounts are parsed once in the constructor, which always overwrites the initializer
		/// of dTotal.
		/// </summary>
		private double dCash;
		private double dTotal = 0;
		private string strThai;
		private string strPerson = "";
		private string strEd_Cost = "";

		public frmRegisterFinanPrintView2(string detail,
									  string iaccno,
									  string idate,
									  string term,
									  string budget,
									  string name,
									  string stdid,
									  string stdtype,
									  string stdgroup,
									  string level,
									  string gadueate,
									  string programe,
									  string cash,
									  string total,
									  string strthai,
									  string person, 
									  string Ed_Cost) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			strDeatil = detail;
			iAccNo = iaccno;
			iDate = idate;
			strTerm = term;
			strBudget = budget;
			strName = name;
			strStdID = stdid;
			strStdType = stdtype;
			strStdGroup = stdgroup;
			strLevel = level;
			strGadueate = gadueate;
			strPrograme = programe;
			dCash = System.Convert.ToDouble(cash);
			dTotal = System.Convert.ToDouble(total);
			strThai = strthai;
			strPerson = person;
			strEd_Cost = Ed_Cost;
		}

		/// <summary>
		/// Disposes the designer container when managed resources are being released, then lets the
		/// base Form finish its own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a viewer docked to fill the form with its group tree hidden, and subscribes the
		/// Load handler; without that subscription the report would never be filled.
		/// </summary>
		private void InitializeComponent() {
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
			this.frmcrystalReportViewer1.Size = new System.Drawing.Size(620, 295);
			this.frmcrystalReportViewer1.TabIndex = 3;
			this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// frmRegisterFinanPrintView2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(620, 295);
			this.Controls.Add(this.frmcrystalReportViewer1);
			this.Name = "frmRegisterFinanPrintView2";
			this.Text = "frmPrintSlipRegisFinanView";
			this.Load += new System.EventHandler(this.frmPrintSlipRegisFinanView_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Fills rptRegisterFinan2 when the form loads. Each value goes into two text objects of
		/// Section2, looked up by fixed keys, so renaming an object in the report means changing
		/// its key here. Each object found must be a TextObject or the cast throws.
		/// </summary>
		private void frmPrintSlipRegisFinanView_Load(object sender, System.EventArgs e) {
			// The form is maximized before the report is built so the docked viewer takes the
			// whole screen.
			WindowState = FormWindowState.Maximized;

			rpt.rptRegisterFinan2 myReport = new rpt.rptRegisterFinan2();

			CrystalDecisions.CrystalReports.Engine.TextObject myTextObject;
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt38"]));
			myTextObject.Text = strDeatil.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt76"]));
			myTextObject.Text = strDeatil.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt1"]));
			myTextObject.Text = iAccNo.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt39"]));
			myTextObject.Text = iAccNo.ToString();

			// Parses the stored date string with the current culture and prints it with the long
			// date pattern "D". Text that does not parse throws FormatException here, during Load.
			DateTime aDate = System.Convert.ToDateTime(iDate.ToString());
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt2"]));
			myTextObject.Text = aDate.ToString("D");
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt40"]));
			myTextObject.Text = aDate.ToString("D");

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt3"]));
			myTextObject.Text = strTerm.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt41"]));
			myTextObject.Text = strTerm.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt4"]));
			myTextObject.Text = strBudget.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt42"]));
			myTextObject.Text = strBudget.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt5"]));
			myTextObject.Text = strName.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt43"]));
			myTextObject.Text = strName.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt6"]));
			myTextObject.Text = strStdID.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt44"]));
			myTextObject.Text = strStdID.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt7"]));
			myTextObject.Text = strStdType.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt45"]));
			myTextObject.Text = strStdType.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt8"]));
			myTextObject.Text = strStdGroup.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt46"]));
			myTextObject.Text = strStdGroup.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt9"]));
			myTextObject.Text = strLevel.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt47"]));
			myTextObject.Text = strLevel.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt10"]));
			myTextObject.Text = strGadueate.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt48"]));
			myTextObject.Text = strGadueate.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt11"]));
			myTextObject.Text = strPrograme.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt49"]));
			myTextObject.Text = strPrograme.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt13"]));
			// The format "#,##0.00" adds group separators and exactly two decimals, so 1234.5
			// prints as 1,234.50 under a culture that groups with a comma and uses a point for
			// decimals.
			myTextObject.Text = dCash.ToString("#,##0.00");
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["Text32"]));
			myTextObject.Text = dCash.ToString("#,##0.00");

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt34"]));
			myTextObject.Text = dTotal.ToString("#,##0.00");
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["Text34"]));
			myTextObject.Text = dTotal.ToString("#,##0.00");

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt35"]));
			myTextObject.Text = strThai.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["Text36"]));
			myTextObject.Text = strThai.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt37"]));
			myTextObject.Text = strPerson.ToString();
			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["txt75"]));
			myTextObject.Text = strPerson.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["Text35"]));
			// Both captions join the same fixed Thai text to the term, with one space between
			// them.
			myTextObject.Text = "ค่าลงทะเบียนประจำเทอมแบบเหมาจ่ายประจำเทอม " + strTerm.ToString();

			myTextObject = ((CrystalDecisions.CrystalReports.Engine.TextObject)(myReport.Section2.ReportObjects["Text31"]));
			myTextObject.Text = "ค่าลงทะเบียนประจำเทอมแบบเหมาจ่ายประจำเทอม " + strTerm.ToString();

			// The report becomes the viewer's source before the viewer is passed to reportConnect,
			// so that call already receives a viewer holding the filled report.
			frmcrystalReportViewer1.ReportSource = myReport;
			myReportManager.UseReportManager.reportConnect(frmcrystalReportViewer1);
		}
	}
}
