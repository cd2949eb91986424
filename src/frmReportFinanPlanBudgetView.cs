/*
 * Displays a budget plan report in a full-window Crystal Reports viewer from values the caller has
 * already formatted. The constructor only stores its arguments: three parallel groups of fourteen
 * strings (labels, values and sums), two totals, and program, term and header text. The Load
 * handler trims each stored string and writes it into a fixed text object of the report's
 * Section2. It then builds two captions from the program, term and header, binds the report to a
 * dataset and hands it to the viewer. No value is parsed or computed here; every figure arrives as
 * text.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace PRIRINO {
	public class frmReportFinanPlanBudgetView : System.Windows.Forms.Form {
		private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The first group of fourteen strings, written to Text33 through Text46 in order. lbl14
		/// starts empty, but the constructor always replaces it.
		/// </summary>
		private string lbl1;
		private string lbl2;
		private string lbl3;
		private string lbl4;
		private string lbl5;
		private string lbl6;
		private string lbl7;
		private string lbl8;
		private string lbl9;
		private string lbl10;
		private string lbl11;
		private string lbl12;
		private string lbl13;
		private string lbl14 = "";

		/// <summary>
		/// The second group of fourteen, written to Text47 through Text60 in order.
		/// </summary>
		private string txt1;
		private string txt2;
		private string txt3;
		private string txt4;
		private string txt5;
		private string txt6;
		private string txt7;
		private string txt8;
		private string txt9;
		private string txt10;
		private string txt11;
		private string txt12;
		private string txt13;
		private string txt14 = "";

		/// <summary>
		/// The third group of fourteen, written to Text89 through Text102 in order.
		/// </summary>
		private string lsum1;
		private string lsum2;
		private string lsum3;
		private string lsum4;
		private string lsum5;
		private string lsum6;
		private string lsum7;
		private string lsum8;
		private string lsum9;
		private string lsum10;
		private string lsum11;
		private string lsum12;
		private string lsum13;
		private string lsum14 = "";

		/// <summary>
		/// The two totals go to Text105 and Text106. strTerm must hold at least four characters,
		/// because the Load handler cuts two two-character pieces from it.
		/// </summary>
		private string txtsumtotal;
		private string txtsumtotalavg = "";
		private string strPrograme;
		private string strTerm;
		private string strHeader = "";

		/// <summary>
		/// Argument order matters. The nth argument of each group lands in the nth field and so in
		/// the nth object of that group. Since every parameter is a string, a shifted argument
		/// prints in the wrong cell without any error. Nothing is checked here; a null argument
		/// fails only later, in Load, when ToString is called on it.
		/// </summary>
		public frmReportFinanPlanBudgetView(string l1,
											string l2,
											string l3,
											string l4,
											string l5,
											string l6,
											string l7,
											string l8,
											string l9,
											string l10,
											string l11,
											string l12,
											string l13,
											string l14,

											string t1,
											string t2,
											string t3,
											string t4,
											string t5,
											string t6,
											string t7,
											string t8,
											string t9,
											string t10,
											string t11,
											string t12,
											string t13,
											string t14,

											string sum1,
											string sum2,
											string sum3,
											string sum4,
											string sum5,
											string sum6,
											string sum7,
											string sum8,
											string sum9,
											string sum10,
											string sum11,
											string sum12,
											string sum13,
											string sum14,

											string sumtotal,
											string sumtotalavg,
											string programe,
											string term,
											string header) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			lbl1 = l1;
			lbl2 = l2;
			lbl3 = l3;
			lbl4 = l4;
			lbl5 = l5;
			lbl6 = l6;
			lbl7 = l7;
			lbl8 = l8;
			lbl9 = l9;
			lbl10 = l10;
			lbl11 = l11;
			lbl12 = l12;
			lbl13 = l13;
			lbl14 = l14;

			txt1 = t1;
			txt2 = t2;
			txt3 = t3;
			txt4 = t4;
			txt5 = t5;
			txt6 = t6;
			txt7 = t7;
			txt8 = t8;
			txt9 = t9;
			txt10 = t10;
			txt11 = t11;
			txt12 = t12;
			txt13 = t13;
			txt14 = t14;

			lsum1 = sum1;
			lsum2 = sum2;
			lsum3 = sum3;
			lsum4 = sum4;
			lsum5 = sum5;
			lsum6 = sum6;
			lsum7 = sum7;
			lsum8 = sum8;
			lsum9 = sum9;
			lsum10 = sum10;
			lsum11 = sum11;
			lsum12 = sum12;
			lsum13 = sum13;
			lsum14 = sum14;

			txtsumtotal = sumtotal;
			txtsumtotalavg = sumtotalavg;

			strPrograme = programe;
			strTerm = term;
			strHeader = header;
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
		/// Sets up the viewer docked to fill the form with the group tree hidden. It loads the form
		/// icon from the "$this.Icon" resource of this type and subscribes the Load handler that
		/// fills the report.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportFinanPlanBudgetView));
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
			this.frmcrystalReportViewer1.Size = new System.Drawing.Size(603, 262);
			this.frmcrystalReportViewer1.TabIndex = 5;
			this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// frmReportFinanPlanBudgetView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(603, 262);
			this.Controls.Add(this.frmcrystalReportViewer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmReportFinanPlanBudgetView";
			this.Text = "ตัวอย่างก่อนพิมพ์";
			this.Load += new System.EventHandler(this.frmReportStudentView_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Fills rptReportFinanPlanBudget when the form loads. Each lookup by name must return a
		/// TextObject in Section2 or the cast throws, so renaming an object in the report means
		/// changing its key here.
		/// </summary>
		private void frmReportStudentView_Load(object sender, System.EventArgs e) {
			WindowState = FormWindowState.Maximized;

			//' Create a new report document.     
			rpt.rptReportFinanPlanBudget myReport = new rpt.rptReportFinanPlanBudget();

			// One variable is reused for every lookup; each pair of lines looks up one object and
			// sets its text from a trimmed field.
			CrystalDecisions.CrystalReports.Engine.TextObject myTextObject;

			// Labels map one to one: lbl1 through lbl14 fill Text33 through Text46. Trim removes
			// leading and trailing white space, so padded input prints without extra spaces.
			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text33"];
			myTextObject.Text = lbl1.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text34"];
			myTextObject.Text = lbl2.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text35"];
			myTextObject.Text = lbl3.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text36"];
			myTextObject.Text = lbl4.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text37"];
			myTextObject.Text = lbl5.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text38"];
			myTextObject.Text = lbl6.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text39"];
			myTextObject.Text = lbl7.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text40"];
			myTextObject.Text = lbl8.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text41"];
			myTextObject.Text = lbl9.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text42"];
			myTextObject.Text = lbl10.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text43"];
			myTextObject.Text = lbl11.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text44"];
			myTextObject.Text = lbl12.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text45"];
			myTextObject.Text = lbl13.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text46"];
			myTextObject.Text = lbl14.ToString().Trim();

			// Values txt1 through txt14 fill Text47 through Text60 in the same order.
			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text47"];
			myTextObject.Text = txt1.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text48"];
			myTextObject.Text = txt2.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text49"];
			myTextObject.Text = txt3.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text50"];
			myTextObject.Text = txt4.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text51"];
			myTextObject.Text = txt5.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text52"];
			myTextObject.Text = txt6.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text53"];
			myTextObject.Text = txt7.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text54"];
			myTextObject.Text = txt8.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text55"];
			myTextObject.Text = txt9.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text56"];
			myTextObject.Text = txt10.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text57"];
			myTextObject.Text = txt11.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text58"];
			myTextObject.Text = txt12.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text59"];
			myTextObject.Text = txt13.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text60"];
			myTextObject.Text = txt14.ToString().Trim();

			// Sums lsum1 through lsum14 fill Text89 through Text102. The object numbers jump
			// between groups, so each key must be kept exactly as written rather than derived from
			// the previous group.
			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text89"];
			myTextObject.Text = lsum1.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text90"];
			myTextObject.Text = lsum2.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text91"];
			myTextObject.Text = lsum3.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text92"];
			myTextObject.Text = lsum4.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text93"];
			myTextObject.Text = lsum5.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text94"];
			myTextObject.Text = lsum6.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text95"];
			myTextObject.Text = lsum7.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text96"];
			myTextObject.Text = lsum8.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text97"];
			myTextObject.Text = lsum9.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text98"];
			myTextObject.Text = lsum10.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text99"];
			myTextObject.Text = lsum11.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text100"];
			myTextObject.Text = lsum12.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text101"];
			myTextObject.Text = lsum13.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text102"];
			myTextObject.Text = lsum14.ToString().Trim();

			// The two totals use Text105 and Text106, which lie outside the three runs above.
			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text105"];
			myTextObject.Text = txtsumtotal.ToString().Trim();
			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text106"];
			myTextObject.Text = txtsumtotalavg.ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text123"];
			// The term is cut into two two-character pieces with "25" between them, so a term of
			// "1/57" makes the caption end in "1/2557". Only the first four characters are used,
			// and a term shorter than four characters makes Substring throw
			// ArgumentOutOfRangeException.
			myTextObject.Text = strPrograme.ToString().Trim() + " ภาคเรียนที่ " + strTerm.Substring(0, 2).ToString().Trim() + "25" + strTerm.Substring(2, 2).ToString().Trim();

			myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text104"];
			// The trimmed header is placed between two fixed Thai words to form the caption for
			// the overall total.
			myTextObject.Text = "รวมยอด" + strHeader.ToString().Trim() + "ทั้งหมด";

			// The report is bound to the dataset held in myReportDataSet.dts before the viewer
			// receives it, so the viewer gets the report with that data already attached.
			myReport.SetDataSource(myReportDataSet.dts);
			frmcrystalReportViewer1.ReportSource = myReport;
		}
	}
}
