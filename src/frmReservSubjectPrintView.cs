/*
 * Builds and shows a Crystal Reports print preview of a student slip, filling it from values
 * handed to the constructor plus a payment deadline read from the database. The constructor only
 * stores those strings in fields. The Load handler then looks up the deadline in config_datecash
 * by term and ID type, writes each stored value into named text objects in Section2 and Section5
 * of rptReservSubjectPrintView, binds the shared dataset myReportDataSet.dts, and hands the report
 * to the viewer. ConvertDash turns zero amounts into a dash, and Dispose passes the viewer to the
 * report manager for closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PRIRINO.Class;
using CrystalDecisions.CrystalReports.Engine;
using PRIRINO.rpt;

namespace PRIRINO
{
    /// <summary>
    /// Holds the caller's values until Load, when they are copied into the report, so nothing is
    /// rendered before the form is shown.
    /// </summary>
    public class frmReservSubjectPrintView : Form
    {
        /// <summary>
        /// Fills the form through DockStyle.Fill; its report is set in Load and released through
        /// the report manager in Dispose.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
        private DataGridView dataGridView1;
        private DSBarCode.BarCodeCtrl barCodeCtrl1;
        /// <summary>
        /// Header values for Section2. Load calls Trim on each one, so the caller must not pass
        /// null.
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
        /// Values shown in Section5. Most of them go through ConvertDash, so a zero prints as a
        /// dash.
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
        /// Written unchanged to two report objects, Text55 and Text104, without going through
        /// ConvertDash.
        /// </summary>
        private string ilbl19;
        private string strIDCard;
        private string itext11;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as an empty string, but the constructor always overwrites it. Together with the
        /// term, it picks the deadline row in Load.
        /// </summary>
        private string strID_Type = "";

        /// <summary>
        /// Frees the designer components first. It then hands the viewer to reportClose so the
        /// loaded report is closed along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && frmcrystalReportViewer1 != null)
                myReportManager.UseReportManager.reportClose(frmcrystalReportViewer1);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Its key effect is wiring Load to frmReportRegisterView_Load, which
        /// postpones the database query and report building until the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReservSubjectPrintView));
            this.frmcrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dataGridView1 = new DataGridView();
            this.barCodeCtrl1 = new DSBarCode.BarCodeCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // frmcrystalReportViewer1
            // 
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(620, 295);
            this.frmcrystalReportViewer1.TabIndex = 1;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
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
            // frmReservSubjectPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 295);
            this.Controls.Add(this.barCodeCtrl1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReservSubjectPrintView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new EventHandler(this.frmReportRegisterView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stores its arguments without checking them. text18 later feeds two report objects, and
        /// ID_Type is used only in the deadline query.
        /// </summary>
        public frmReservSubjectPrintView(string Std_id, string StdGroup_id, string level, string term, string std_name,
            string programe, string std_type, string major, string text21, string text16, string text19, string text17, string text20,
            string text22, string text23, string text24, string text25, string text26, string text27, string text28, string text29,
            string text30, string text31, string text32, string text18, string lbl19, string idcard, string ID_Type, string text11)
        {
            // Runs first so the viewer and the Load wiring exist before any field is set.
            InitializeComponent();

            imStd_id = Std_id;
            imStdGroup_id = StdGroup_id;
            imLevel = level;
            imTerm = term;
            imStd_name = std_name;
            imProgram = programe;
            imStd_type = std_type;
            imMajor = major;

            itext21 = text21;
            itext16 = text16;
            itext19 = text19;
            itext17 = text17;
            itext20 = text20;
            itext22 = text22;
            itext23 = text23;
            itext24 = text24;
            itext25 = text25;
            itext26 = text26;
            itext27 = text27;
            itext28 = text28;
            itext29 = text29;
            itext30 = text30;
            itext31 = text31;
            itext32 = text32;
            itext18 = text18;
            ilbl19 = lbl19;
            strIDCard = idcard;
            strID_Type = ID_Type;

            itext11 = text11;

        }

        private void frmReportRegisterView_Load(object sender, EventArgs e)
        {
            // Shows the wait cursor while the query runs and the report is built. It is reset at
            // the end of this method.
            myCursur.Wait(this);
            string strLastDateSendMoney = "";
            string sqlStr18_1 = "SELECT datecash FROM config_datecash";
            // Single quotes in the term and ID type are doubled so each value stays inside its SQL
            // string literal.
            sqlStr18_1 = sqlStr18_1 + " WHERE term ='" + imTerm.Trim().Replace("'", "''") + "'";
            sqlStr18_1 = sqlStr18_1 + " AND id_type ='" + strID_Type.Trim().Replace("'", "''") + "'";
            DataTable newdtNewGrp18_1 = myDBManager.SelectQuery(sqlStr18_1);
            // A null table or zero rows leads to a fixed fallback message in place of a date.
            if (newdtNewGrp18_1 != null && newdtNewGrp18_1.Rows.Count > 0)
            {
                // Reads only the first row. The text is parsed as a DateTime and formatted as "d
                // MMMM yyyy": the day without a leading zero, the full month name in the current
                // culture, and a four-digit year.
                strLastDateSendMoney = Convert.ToDateTime(newdtNewGrp18_1.Rows[0]["datecash"].ToString().Trim()).ToString("d MMMM yyyy");
            }
            else
            {
                strLastDateSendMoney = "ไม่มีข้อมูลเวลาชำระเงิน";
            }


            // Maximizes the form before the report is attached, so the preview fills the screen.
            this.WindowState = FormWindowState.Maximized;
            // ประกาศตัวแปร Report
            rptReservSubjectPrintView myReport1 = new rptReservSubjectPrintView();


            // Both Text24 and Text82 show the logged-in user's name from myUserStatus.
            TextObject txtteacher_name1 = (TextObject)myReport1.Section2.ReportObjects["Text24"];
            txtteacher_name1.Text = myUserStatus.strUserName.Trim();

            TextObject txtteacher_name2 = (TextObject)myReport1.Section2.ReportObjects["Text82"];
            txtteacher_name2.Text = myUserStatus.strUserName.Trim();




            // Writes the student header fields into Section2, trimming each value.
            TextObject txtTotal444 = (TextObject)myReport1.Section2.ReportObjects["toStd_id"];
            txtTotal444.Text = imStd_id.Trim();

            TextObject txtAssCtrID555 = (TextObject)myReport1.Section2.ReportObjects["toStdgroup_id"];
            txtAssCtrID555.Text = imStdGroup_id.Trim();

            TextObject txtAssCtrID66 = (TextObject)myReport1.Section2.ReportObjects["tolevel"];
            txtAssCtrID66.Text = imLevel.Trim();

            TextObject txtAssCtrID88 = (TextObject)myReport1.Section2.ReportObjects["toTerm"];
            txtAssCtrID88.Text = imTerm.Trim();




            TextObject txtAssCtrName77 = (TextObject)myReport1.Section2.ReportObjects["tostd_name"];
            txtAssCtrName77.Text = imStd_name.Trim();


            TextObject txtAssCtrName881 = (TextObject)myReport1.Section2.ReportObjects["toprograme"];
            txtAssCtrName881.Text = imProgram.Trim();

            TextObject txtAssCtrName771 = (TextObject)myReport1.Section2.ReportObjects["tostd_type"];
            txtAssCtrName771.Text = imStd_type.Trim();

            TextObject txtAssCtrName883 = (TextObject)myReport1.Section2.ReportObjects["tomajor"];
            txtAssCtrName883.Text = imMajor.Trim();


            // The Section5 values pass through ConvertDash after trimming. For example, an input
            // of " 0.00 " is trimmed to "0.00" and printed as "-".
            TextObject tText21 = (TextObject)myReport1.Section5.ReportObjects["Text86"];
            tText21.Text = ConvertDash(itext21.Trim());

            TextObject tText16 = (TextObject)myReport1.Section5.ReportObjects["Text87"];
            tText16.Text = ConvertDash(itext16.Trim());

            TextObject tText19 = (TextObject)myReport1.Section5.ReportObjects["Text89"];
            tText19.Text = ConvertDash(itext19.Trim());

            TextObject tText17 = (TextObject)myReport1.Section5.ReportObjects["Text90"];
            tText17.Text = ConvertDash(itext17.Trim());

            TextObject tText20 = (TextObject)myReport1.Section5.ReportObjects["Text91"];
            tText20.Text = ConvertDash(itext20.Trim());

            TextObject tText22 = (TextObject)myReport1.Section5.ReportObjects["Text92"];
            tText22.Text = ConvertDash(itext22.Trim());

            TextObject tText23 = (TextObject)myReport1.Section5.ReportObjects["Text93"];
            tText23.Text = ConvertDash(itext23.Trim());

            TextObject tText24 = (TextObject)myReport1.Section5.ReportObjects["Text94"];
            tText24.Text = ConvertDash(itext24.Trim());

            TextObject tText25 = (TextObject)myReport1.Section5.ReportObjects["Text95"];
            tText25.Text = ConvertDash(itext25.Trim());

            TextObject tText26 = (TextObject)myReport1.Section5.ReportObjects["Text96"];
            tText26.Text = ConvertDash(itext26.Trim());

            TextObject tText27 = (TextObject)myReport1.Section5.ReportObjects["Text97"];
            tText27.Text = ConvertDash(itext27.Trim());

            TextObject tText28 = (TextObject)myReport1.Section5.ReportObjects["Text98"];
            tText28.Text = ConvertDash(itext28.Trim());

            TextObject tText29 = (TextObject)myReport1.Section5.ReportObjects["Text99"];
            tText29.Text = ConvertDash(itext29.Trim());

            TextObject tText30 = (TextObject)myReport1.Section5.ReportObjects["Text100"];
            tText30.Text = ConvertDash(itext30.Trim());

            TextObject tText31 = (TextObject)myReport1.Section5.ReportObjects["Text101"];
            tText31.Text = ConvertDash(itext31.Trim());

            TextObject tText32 = (TextObject)myReport1.Section5.ReportObjects["Text102"];
            tText32.Text = ConvertDash(itext32.Trim());

            // itext18 fills both Text103 and Text105, so the two always show the same value.
            TextObject tText33 = (TextObject)myReport1.Section5.ReportObjects["Text103"];
            tText33.Text = ConvertDash(itext18.Trim());

            TextObject tText34 = (TextObject)myReport1.Section5.ReportObjects["Text55"];
            tText34.Text = ilbl19.Trim();

            TextObject tText35 = (TextObject)myReport1.Section5.ReportObjects["Text104"];
            tText35.Text = ilbl19.Trim();

            TextObject tText36 = (TextObject)myReport1.Section5.ReportObjects["Text105"];
            tText36.Text = ConvertDash(itext18.Trim());

            // text11 goes to Text2 with the same zero-to-dash rule.
            TextObject tText37 = (TextObject)myReport1.Section5.ReportObjects["Text2"];
            tText37.Text = ConvertDash(itext11.Trim());





            // These lines add fixed Thai labels in front of the student values, so each field
            // reads as a label followed by its value.
            TextObject tStd_name = (TextObject)myReport1.Section5.ReportObjects["Text70"];
            tStd_name.Text = "ชื่อ-สกุลนักศึกษา(Name) " + imStd_name.Trim();

            TextObject txtterm = (TextObject)myReport1.Section5.ReportObjects["Text71"];
            txtterm.Text = "ภาคเรียน/Term(Ref.1) " + imTerm.Trim();

            TextObject tstd_id = (TextObject)myReport1.Section5.ReportObjects["Text72"];
            tstd_id.Text = "รหัสประจำตัว/ID_NO(Ref.1) " + imStd_id.Trim();

            TextObject tstr_id_card = (TextObject)myReport1.Section5.ReportObjects["Text73"];
            tstr_id_card.Text = "รหัสประจำตัวประชาชน " + strIDCard.Trim();

            TextObject tsySchoolName = (TextObject)myReport1.Section5.ReportObjects["Text80"];
            // Adds the deadline from the query, or the fallback message when no row was found.
            tsySchoolName.Text = "ชำระเงินได้ทุกสาขาทั่วประเทศ กำหนดชำระเงินภายในวันที่ " + strLastDateSendMoney;

            // The student ID is printed again in Text64 and Text76, apart from the labelled
            // Text72.
            TextObject txtforder1 = (TextObject)myReport1.Section5.ReportObjects["Text64"];
            txtforder1.Text = imStd_id.Trim();

            TextObject txtspeciality1 = (TextObject)myReport1.Section5.ReportObjects["Text76"];
            txtspeciality1.Text = imStd_id.Trim();








            // Binds the shared dataset before the report is given to the viewer, so the viewer
            // renders with its data in place.
            myReport1.SetDataSource(myReportDataSet.dts);

            // Assigning ReportSource is what makes the viewer display the report.
            frmcrystalReportViewer1.ReportSource = myReport1;


            myCursur.Default(this);
        }

        /// <summary>
        /// Matches exactly "0" or "0.00" and returns "-". Any other text, such as "0.0", "00" or
        /// "-0", comes back unchanged. Callers trim first, because the match is exact and padding
        /// would stop it.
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
        }
    }
}
