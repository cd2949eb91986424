/*
 * Shows a print preview of a subject reservation slip in a Crystal Reports viewer. The constructor
 * only stores student details and already-formatted amount strings from the caller, and the work
 * happens when the form loads. On load it looks up the payment deadline for the term and id type
 * in config_datecash. It then fills named text objects in the Section2 header and the Section5
 * payment part of rptReservSubjectPrintView, binds myReportDataSet.dts and shows the report
 * maximized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;

using PRIRINO.Class;

using CrystalDecisions.Windows.Forms;
using DSBarCode;

namespace PRIRINO
{
	public class frmReservSubjectOldPrintView : Form
	{
		/// <summary>
		/// Student identity and enrolment fields shown in the report header and repeated on the
		/// payment part; each is trimmed when written, so none may be null.
		/// </summary>
		private string imStd_id;
		private string imStdGroup_id;
		private string imTerm;
		private string imLevel;
		private string imStd_name;
		private string imProgram;
		private string imStd_type;
		private string imMajor;
		/// <summary>
		/// Pre-formatted amount strings for the payment part; the load handler maps each one to a
		/// Section5 text object, and an exact 0 or 0.00 is printed as a dash.
		/// </summary>
		private string itext21;
		private string itext16;
		private string itext19;
		private string itext17;
		private string itext20;
		private string itext22;
		private string itext23;
		private string itext24;
		private string itext25;
		private string itext26;
		private string itext27;
		private string itext28;
		private string itext29;
		private string itext30;
		private string itext31;
		private string itext32;
		private string itext18;
		/// <summary>
		/// Label text written unchanged to both Text55 and Text104.
		/// </summary>
		private string ilbl19;

		/// <summary>
		/// National id number, appended after a caption on Text73.
		/// </summary>
		private string strIDCard;

		/// <summary>
		/// Fills the form; its report is closed through myReportManager in Dispose.
		/// </summary>
		private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
		private DataGridView dataGridView1;
		private BarCodeCtrl barCodeCtrl1;

		/// <summary>
		/// Id type used with the term to choose the config_datecash row; empty unless the
		/// constructor sets it.
		/// </summary>
		private string strID_Type = "";

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Arguments are stored without checks; text21 through text18 arrive in the order 21, 16,
		/// 19, 17, 20, 22 to 32, 18, and each fills the field with the same suffix.
		/// </summary>
		public frmReservSubjectOldPrintView(
			string Std_id, string StdGroup_id, string level, 
			string term, string std_name, string programe,
			string std_type, string major, string text21, 
			string text16, string text19, string text17, string text20,
			string text22, string text23, string text24, string text25,
			string text26, string text27, string text28, string text29,
			string text30, string text31, string text32, string text18,
			string lbl19, string idcard,
			string ID_Type
			)
		{
			InitializeComponent();
			this.imStd_id = Std_id;
			this.imStdGroup_id = StdGroup_id;
			this.imLevel = level;
			this.imTerm = term;
			this.imStd_name = std_name;
			this.imProgram = programe;
			this.imStd_type = std_type;
			this.imMajor = major;

			this.itext21 = text21;
			this.itext16 = text16;
			this.itext19 = text19;
			this.itext17 = text17;
			this.itext20 = text20;
			this.itext22 = text22;
			this.itext23 = text23;
			this.itext24 = text24;
			this.itext25 = text25;
			this.itext26 = text26;
			this.itext27 = text27;
			this.itext28 = text28;
			this.itext29 = text29;
			this.itext30 = text30;
			this.itext31 = text31;
			this.itext32 = text32;
			this.itext18 = text18;
			this.ilbl19 = lbl19;

			this.strIDCard = idcard;
			this.strID_Type = ID_Type;

		}

		private void frmReportRegisterView_Load(object sender, EventArgs e)
		{
			// A wait cursor is shown for the whole load and is restored only at the last step.
			myCursur.Wait(this);

			string strDate = "";

			// Single quotes in the term and id type are doubled before being placed in the SQL
			// text; only the first returned row is read.
			string sql = "SELECT datecash FROM config_datecash";
			sql += " WHERE term ='" + imTerm.ToString().Trim().Replace("'", "''") + "'";
			sql += " AND id_type ='" + strID_Type.ToString().Trim().Replace("'", "''") + "'";
			System.Data.DataTable dtCashdate = myDBManager.SelectQuery(sql);
			if (dtCashdate != null && dtCashdate.Rows.Count > 0)
			{
				// The stored value is parsed with Convert.ToDateTime under the current culture and
				// reformatted as day, full month name and four-digit year; day 5 prints as 5 with
				// no leading zero.
				strDate = Convert.ToDateTime(dtCashdate.Rows[0]["datecash"].ToString().Trim()).ToString("d MMMM yyyy");
			}
			else
			{
				// With no matching row, a fixed message takes the place of the date in the
				// deadline sentence.
				strDate = "ไม่มีข้อมูลเวลาชำระเงิน";
			}

			WindowState = FormWindowState.Maximized;
			// Each name used below must exist in the given report section as a text object,
			// because every lookup is cast to TextObject before its Text is set.
			PRIRINO.rpt.rptReservSubjectPrintView cr = new PRIRINO.rpt.rptReservSubjectPrintView();
			//---------------------------------text Editting--------

			CrystalDecisions.CrystalReports.Engine.TextObject txtMyName;
			// Section2 receives the institution name and short address from myName, followed by
			// the student header fields.
			txtMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["txtMyName"];
			txtMyName.Text = PRIRINO.Class.myName.strMyName;

			CrystalDecisions.CrystalReports.Engine.TextObject txtMyAddShort;
			txtMyAddShort = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["txtMyAddShort"];
			txtMyAddShort.Text = PRIRINO.Class.myName.strMyAddShort;

			CrystalDecisions.CrystalReports.Engine.TextObject lblStd_id;
			lblStd_id = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["toStd_id"];
			lblStd_id.Text = imStd_id.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lblStdgroup_id;
			lblStdgroup_id = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["toStdgroup_id"];
			lblStdgroup_id.Text = imStdGroup_id.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lbllevel;
			lbllevel = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["tolevel"];
			lbllevel.Text = imLevel.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lblTerm;
			lblTerm = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["toTerm"];
			lblTerm.Text = imTerm.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lblstd_name;
			lblstd_name = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["tostd_name"];
			lblstd_name.Text = imStd_name.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lblprograme;
			lblprograme = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["toprograme"];
			lblprograme.Text = imProgram.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lblstd_type;
			lblstd_type = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["tostd_type"];
			lblstd_type.Text = imStd_type.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject lblmajor;
			lblmajor = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section2.ReportObjects["tomajor"];
			lblmajor.Text = imMajor.ToString().Trim();


			CrystalDecisions.CrystalReports.Engine.TextObject txt21;
			// Section5 object names do not follow the field numbers: itext21 goes to Text86,
			// itext16 to Text87, and so on. ConvertDash turns a bare 0 or 0.00 into a dash.
			txt21 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text86"];
			txt21.Text = ConvertDash(itext21.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt16;
			txt16 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text87"];
			txt16.Text = ConvertDash(itext16.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt19;
			txt19 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text89"];
			txt19.Text = ConvertDash(itext19.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt17;
			txt17 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text90"];
			txt17.Text = ConvertDash(itext17.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt20;
			txt20 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text91"];
			txt20.Text = ConvertDash(itext20.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt22;
			txt22 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text92"];
			txt22.Text = ConvertDash(itext22.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt23;
			txt23 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text93"];
			txt23.Text = ConvertDash(itext23.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt24;
			txt24 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text94"];
			txt24.Text = ConvertDash(itext24.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt25;
			txt25 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text95"];
			txt25.Text = ConvertDash(itext25.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt26;
			txt26 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text96"];
			txt26.Text = ConvertDash(itext26.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt27;
			txt27 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text97"];
			txt27.Text = ConvertDash(itext27.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt28;
			txt28 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text98"];
			txt28.Text = ConvertDash(itext28.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt29;
			txt29 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text99"];
			txt29.Text = ConvertDash(itext29.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt30;
			txt30 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text100"];
			txt30.Text = ConvertDash(itext30.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt31;
			txt31 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text101"];
			txt31.Text = ConvertDash(itext31.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt32;
			txt32 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text102"];
			txt32.Text = ConvertDash(itext32.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject txt18;
			txt18 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text103"];
			txt18.Text = ConvertDash(itext18.ToString().Trim());

			CrystalDecisions.CrystalReports.Engine.TextObject lbl19;
			lbl19 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text55"];
			// The label is written without ConvertDash, so a value of 0 stays 0.
			lbl19.Text = ilbl19.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txtcname;
			txtcname = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text104"];
			txtcname.Text = ilbl19.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txtsum;
			txtsum = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text105"];
			// Text105 repeats itext18, the same value already written to Text103, also passed
			// through ConvertDash.
			txtsum.Text = ConvertDash(itext18.ToString().Trim());


			CrystalDecisions.CrystalReports.Engine.TextObject txtName;
			txtName = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text70"];
			// The payer lines put a fixed bilingual caption before each value; the term and the
			// student id are both tagged as reference 1.
			txtName.Text = "ชื่อ-สกุลนักศึกษา(Name) " + imStd_name.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txtTerm;
			txtTerm = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text71"];
			txtTerm.Text = "ภาคเรียน/Term(Ref.1) " + imTerm.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txtIDNO;
			txtIDNO = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text72"];
			txtIDNO.Text = "รหัสประจำตัว/ID_NO(Ref.1) " + imStd_id.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txtIDCARD;
			txtIDCARD = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text73"];
			txtIDCARD.Text = "รหัสประจำตัวประชาชน " + strIDCard.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txtDateCash;
			txtDateCash = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text80"];
			// strDate holds either the formatted deadline from config_datecash or the fallback
			// message.
			txtDateCash.Text = "ชำระเงินได้ทุกสาขาทั่วประเทศ กำหนดชำระเงินภายในวันที่ " + strDate;

			CrystalDecisions.CrystalReports.Engine.TextObject txt64;
			txt64 = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text64"];
			// The student id is also written bare, with no caption, to Text64 and Text76.
			txt64.Text = imStd_id.ToString().Trim();

			CrystalDecisions.CrystalReports.Engine.TextObject txt64t;
			txt64t = (CrystalDecisions.CrystalReports.Engine.TextObject)cr.Section5.ReportObjects["Text76"];
			txt64t.Text = imStd_id.ToString().Trim();
			
			// The data source is bound after every text object is set, and only then is the report
			// handed to the viewer.
			cr.SetDataSource(myReportDataSet.dts);
			frmcrystalReportViewer1.ReportSource = cr;
		
			myCursur.Default(this);
		
		}

		/// <summary>
		/// Only the exact strings 0 and 0.00 become a dash; values such as 0.0 or 00 are returned
		/// unchanged.
		/// </summary>
		private static string ConvertDash(string str)
		{
			if (str == "0")
			{
				str = "-";
			}
			else if (str == "0.00")
			{
				str = "-";
			}
			return str;
		}//ConvertDash

		protected override void Dispose(bool disposing)
		{
			// The viewer is released through myReportManager.UseReportManager.reportClose before
			// the components container is disposed, and only when called with disposing true.
			if (disposing && this.frmcrystalReportViewer1 != null)
				myReportManager.UseReportManager.reportClose(this.frmcrystalReportViewer1);
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReservSubjectOldPrintView));
			this.frmcrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.barCodeCtrl1 = new DSBarCode.BarCodeCtrl();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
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
			this.frmcrystalReportViewer1.TabIndex = 1;
			this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(37, 40);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(547, 57);
			this.dataGridView1.TabIndex = 2;
			this.dataGridView1.Visible = false;
			// 
			// barCodeCtrl1
			// 
			this.barCodeCtrl1.BarCode = "1234567890";
			this.barCodeCtrl1.BarCodeHeight = 50;
			this.barCodeCtrl1.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.barCodeCtrl1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.barCodeCtrl1.HeaderText = "BarCode Demo";
			this.barCodeCtrl1.LeftMargin = 10;
			this.barCodeCtrl1.Location = new System.Drawing.Point(132, 153);
			this.barCodeCtrl1.Name = "barCodeCtrl1";
			this.barCodeCtrl1.ShowFooter = false;
			this.barCodeCtrl1.ShowHeader = false;
			this.barCodeCtrl1.Size = new System.Drawing.Size(424, 49);
			this.barCodeCtrl1.TabIndex = 3;
			this.barCodeCtrl1.TopMargin = 10;
			this.barCodeCtrl1.VertAlign = DSBarCode.BarCodeCtrl.AlignType.Center;
			this.barCodeCtrl1.Visible = false;
			this.barCodeCtrl1.Weight = DSBarCode.BarCodeCtrl.BarCodeWeight.Small;
			// 
			// frmReservSubjectOldPrintView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(620, 295);
			this.Controls.Add(this.barCodeCtrl1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.frmcrystalReportViewer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmReservSubjectOldPrintView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ตัวอย่างก่อนพิมพ์";
			this.Load += new System.EventHandler(this.frmReportRegisterView_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
