/*
 * Builds and shows a Crystal Reports print preview of the licence-exam certificate from course
 * rows and header strings the caller passes in. The constructor calls InitializeComponent and then
 * only stores its arguments. The Load handler does the work: it filters the rows into
 * dts.dtsTranscriptLicence, sums the earned credits, fills the report's header text objects, and
 * binds the dataset to the viewer that InitializeComponent created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.Process
{
    /// <summary>
    /// Print-preview form for the major-subject certificate for the teacher-licence exam
    /// (ใบรับรองวิชาเอก สอบครู). The caller hands in the student's course rows from
    /// Ve_Transcrip_Detail_Full (term order); the rows whose subject group carries a licence mark
    /// (translicence) go into dts.dtsTranscriptLicence.
    /// </summary>
    public class frmTranscriptLicence : Form
    {
        DataTable dt = new DataTable();
        /// <summary>
        /// Header values kept from the constructor until the Load handler writes them into the
        /// report, trimmed.
        /// </summary>
        private string strDate, strStd_Name, strStd_ID, strStd_Gadu, strStd_Programe, strFaculty, strTmnDate;

        public frmTranscriptLicence(DataTable dtGrade, string iDate, string Std_Name, string Std_ID, string Std_Gadu, string Std_Programe, string Faculty, string TmnDate)
        {
            InitializeComponent();
            dt = dtGrade;
            strDate = iDate;
            strStd_Name = Std_Name;
            strStd_ID = Std_ID;
            strStd_Gadu = Std_Gadu;
            strStd_Programe = Std_Programe;
            strFaculty = Faculty;
            strTmnDate = TmnDate;
        }

        private void frmTranscriptLicence_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            PRIRINO.rpt.rptReportLicensed crpt = new PRIRINO.rpt.rptReportLicensed();

            // A blank, "0" or "-" licence mark means the subject group does not count for the
            // certificate. subjname2 ("-" when none) continues the Thai subject name.
            myReportDataSet.dts.dtsTranscriptLicence.Rows.Clear();
            string[] ParData = new string[5];
            int iTotalCredit = 0;
            // Example: a row with mark "1", regis_credit "3" and grade "B" is listed and adds 3 to
            // the total. The same row with grade "W" is still listed but adds nothing. A credit of
            // "3.0" fails int.TryParse, so that row is listed but adds no credit.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                string strMark = dt.Rows[i]["translicence"].ToString().Trim();
                if (strMark == "" || strMark == "0" || strMark == "-")
                {
                    continue;
                }
                ParData[0] = dt.Rows[i]["FullTerm"].ToString().Trim();
                ParData[1] = dt.Rows[i]["subjcode"].ToString().Trim();
                ParData[2] = dt.Rows[i]["subjname"].ToString().Trim();
                // The second name part is appended directly, with no separator, unless it is "-".
                if (dt.Rows[i]["subjname2"].ToString().Trim() != "-")
                {
                    ParData[2] = ParData[2] + dt.Rows[i]["subjname2"].ToString().Trim();
                }
                ParData[3] = dt.Rows[i]["regis_credit"].ToString().Trim();
                ParData[4] = dt.Rows[i]["grade"].ToString().Trim();
                int iCredit;
                // A withdrawn (W) or failed (E, U) course earns no credit.
                if (int.TryParse(ParData[3], out iCredit) && ParData[4] != "W" && ParData[4] != "E" && ParData[4] != "U")
                {
                    iTotalCredit = iTotalCredit + iCredit;
                }
                // Column order of the report table: term, subject code, subject name, credit, grade.
                myReportDataSet.dts.dtsTranscriptLicence.Rows.Add(ParData);
                // Clears the buffer that the next kept row will refill.
                Array.Clear(ParData, 0, ParData.Length);
            }

            // Each report object is looked up by name in Section2; if a name is missing, the
            // lookup or cast fails before the viewer gets a report.
            TextObject txtMyName = (TextObject)crpt.Section2.ReportObjects["txtMyName"];
            // This is the only header text that comes from outside the constructor's arguments.
            txtMyName.Text = Class.myName.strMyName;
            TextObject txtStdID = (TextObject)crpt.Section2.ReportObjects["txtStdID"];
            txtStdID.Text = strStd_ID.ToString().Trim();
            TextObject txtStdName = (TextObject)crpt.Section2.ReportObjects["txtStdName"];
            txtStdName.Text = strStd_Name.ToString().Trim();
            TextObject txtGadu = (TextObject)crpt.Section2.ReportObjects["txtGadu"];
            txtGadu.Text = strStd_Gadu.ToString().Trim();
            TextObject txtPrograme = (TextObject)crpt.Section2.ReportObjects["txtPrograme"];
            txtPrograme.Text = strStd_Programe.ToString().Trim();
            TextObject txtFaculty = (TextObject)crpt.Section2.ReportObjects["txtFaculty"];
            txtFaculty.Text = strFaculty.ToString().Trim();
            TextObject txtTmnDate = (TextObject)crpt.Section2.ReportObjects["txtTmnDate"];
            txtTmnDate.Text = "สำเร็จการศึกษาเมื่อวันที่ " + strTmnDate.ToString().Trim();
            TextObject txtTotalCredit = (TextObject)crpt.Section2.ReportObjects["txtTotalCredit"];
            // The total counts only listed rows with an integer credit and an earning grade. For
            // example, 3 + 3 + 3 gives "รวม 9 หน่วยกิต".
            txtTotalCredit.Text = "รวม " + iTotalCredit.ToString() + " หน่วยกิต";
            // The caller passes the date as typed (dd/MM/yy, checked by the caller).
            TextObject txtDate = (TextObject)crpt.Section2.ReportObjects["txtDate"];
            // Both parsing and formatting use the thread's current culture, which supplies the
            // month name and the year. If strDate cannot be parsed, Convert.ToDateTime throws and
            // the rest of Load does not run.
            txtDate.Text = "ให้ไว้ ณ วันที่ " + Convert.ToDateTime(strDate.ToString().Trim()).ToString("d MMMM yyyy");

            // The data source is bound only after all rows are added and every text object is set;
            // the viewer gets the report last.
            crpt.SetDataSource(myReportDataSet.dts);
            frmcrystalReportViewer1.ReportSource = crpt;
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so
            // normally only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(313, 262);
            this.frmcrystalReportViewer1.TabIndex = 7;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmTranscriptLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Name = "frmTranscriptLicence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmTranscriptLicence_Load);
            this.ResumeLayout(false);
        }
    }
}
