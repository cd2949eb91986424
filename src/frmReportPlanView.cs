/*
 * Shows the rptPlan Crystal report in a viewer that fills a maximized window. The constructor only
 * stores a header string and 26 integer counts in fields. The Load handler writes each of them
 * into a named text object in the report's Section2, binds the report to the shared
 * myReportDataSet.dts and hands it to the viewer. That dataset is read at Load time, not at
 * construction, so callers must fill it before the form is shown.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace PRIRINO
{
	public class frmReportPlanView : System.Windows.Forms.Form
	{
		#region ตัวแปร
		/// <summary>
		/// Created in InitializeComponent and docked to fill the form. It receives the report once
		/// Load has filled it.
		/// </summary>
		CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;

		string strHeader = "";
		/// <summary>
		/// Each count is set once by the constructor and read only by the Load handler.
		/// </summary>
		int i0 = 0;
		int i1 = 0;
		int i3 = 0;
		int i4 = 0;
		int i9 = 0;
		int ip = 0;
		int ia = 0;
		int ib = 0;
		int ic = 0;
		int id = 0;
		int ie = 0;
		int iif = 0;
		int ih = 0;
		int ii = 0;
		int ik = 0;
		int il = 0;
		int ix = 0;
		int ij = 0;
		int ig = 0;
		int iu = 0;
		int igo = 0;
		int ikor = 0;
		int iko = 0;
		int ighor = 0;
		int iv = 0;
		int iy = 0;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region home (Initial)
		/// <summary>
		/// Arguments are positional. The 23rd and 24th integers are ii0 and ii9, placed after
		/// iighor rather than at the start, so callers must follow this order exactly.
		/// </summary>
		public frmReportPlanView(string header, int ii1, int ii3, int ii4, int iip, int iia, int iib, int iic, int iid, int iie, int iiif, int iih, int iii, int iik, int iil, int iix, int iij, int iig, int iiu, int iigo, int iikor, int iiko, int iighor, int ii0, int ii9, int iiv, int iiy)
		{
			// This runs first so that the viewer exists and the Load handler is attached. The
			// stored values are read only later, when Load fires.
			InitializeComponent();
			strHeader = header;
			i1 = ii1;
			i3 = ii3;
			i4 = ii4;
			ip = iip;
			ia = iia;
			ib = iib;
			ic = iic;
			id = iid;
			ie = iie;
			iif = iiif;
			ih = iih;
			ii = iii;
			ik = iik;
			il = iil;
			ix = iix;
			ij = iij;
			ig = iig;
			iu = iiu;
			igo = iigo;
			ikor = iikor;
			iko = iiko;
			ighor = iighor;
			i0 = ii0;
			i9 = ii9;
			iv = iiv;
			iy = iiy;
		}
		#endregion

		#region ฟอร์ม Load การพิมพ์ตัวอย่าง
		/// <summary>
		/// Despite its name, this is wired to Load in InitializeComponent, so it runs once before
		/// the form is first shown.
		/// </summary>
		private void frmReservCheckPrintView_Load(object sender, System.EventArgs e)
		{
			// The wait cursor covers the report build and is set back by myCursur.Default at the
			// end.
			myCursur.Wait(this);
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			PRIRINO.rpt.rptPlan rptPlan1 = new PRIRINO.rpt.rptPlan();

			// Text objects are found by their design-time names in Section2, so renaming one in
			// rptPlan breaks the matching line here.
			CrystalDecisions.CrystalReports.Engine.TextObject jhd1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text1"];
			jhd1.Text = strHeader.ToString().Trim();

			// The object names do not follow the field order. Text66 to Text85 take i3 through iko
			// in constructor order, Text61 and Text62 take i1 and iy, and Text23, Text25, Text26
			// and Text58 take ighor, i0, i9 and iv.
			CrystalDecisions.CrystalReports.Engine.TextObject jhd2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text61"];
			// int.ToString gives plain digits with no grouping, so 1234 becomes "1234", and Trim
			// has nothing to remove.
			jhd2.Text = i1.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text66"];
			jhd4.Text = i3.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd5 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text67"];
			jhd5.Text = i4.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd7 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text68"];
			jhd7.Text = ip.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd8 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text69"];
			jhd8.Text = ia.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd9 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text70"];
			jhd9.Text = ib.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd10 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text71"];
			jhd10.Text = ic.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd11 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text72"];
			jhd11.Text = id.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd12 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text73"];
			jhd12.Text = ie.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd13 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text74"];
			jhd13.Text = iif.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd14 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text75"];
			jhd14.Text = ih.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd15 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text76"];
			jhd15.Text = ii.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd16 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text77"];
			jhd16.Text = ik.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd17 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text78"];
			jhd17.Text = il.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd18 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text79"];
			jhd18.Text = ix.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd19 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text80"];
			jhd19.Text = ij.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd20 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text81"];
			jhd20.Text = ig.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd21 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text82"];
			jhd21.Text = iu.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd22 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text83"];
			jhd22.Text = igo.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd23 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text84"];
			jhd23.Text = ikor.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd24 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text85"];
			jhd24.Text = iko.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd25 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text23"];
			jhd25.Text = ighor.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd26 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text25"];
			jhd26.Text = i0.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd27 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text26"];
			jhd27.Text = i9.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd28 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text58"];
			jhd28.Text = iv.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject jhd29 = (CrystalDecisions.CrystalReports.Engine.TextObject)rptPlan1.Section2.ReportObjects["Text62"];
			jhd29.Text = iy.ToString().Trim();

			// The report binds to the shared static dataset, so it shows whatever the dataset
			// holds at Load time.
			rptPlan1.SetDataSource(myReportDataSet.dts);
			// Assigning the source is what makes the viewer render the report.
			frmcrystalReportViewer1.ReportSource = rptPlan1;
			myCursur.Default(this);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Managed components are released only when disposing is true, and then the base form
		/// cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// Builds the viewer with no active view and the group tree hidden, sizes the form, and
		/// attaches the Load handler that fills the report.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportPlanView));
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
			this.frmcrystalReportViewer1.Size = new System.Drawing.Size(606, 262);
			this.frmcrystalReportViewer1.TabIndex = 4;
			this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// frmReportPlanView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(606, 262);
			this.Controls.Add(this.frmcrystalReportViewer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmReportPlanView";
			this.Text = "ตัวอย่างก่อนพิมพ์";
			this.Load += new System.EventHandler(this.frmReservCheckPrintView_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
