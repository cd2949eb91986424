/*
 * Builds one student's per-term grade report (rpt.rptGradeReportTermAndYear2) and shows it in a
 * maximized Crystal viewer, or prints its first page and closes. The constructor stores the
 * caller's strings. The Load handler copies them into named text objects in the report's Section2,
 * along with the school name and short address from static PRIRINO.Class.myName fields. Credit,
 * grade-point and GPA lines are composed with fixed Thai labels, and a stamp comes from
 * Class.RequestSystem.RequestGetDate. The report is then bound to the shared
 * myReportDataSet.dtsRpt before it is printed or displayed.
 */
using System;
using System.Windows.Forms;

namespace PRIRINO.Process
{
    public partial class frmTranscripGradeTermPrintView2 : Form
    {
        /// <summary>
        /// Every field that Load reads goes through ToString(), so each of those must be non-null
        /// or a NullReferenceException is thrown.
        /// </summary>
        private string strStd_Group, strStd_ID, strStd_Name, strStd_BDate, strStd_Admit, strStd_Suss, strStd_Type, strStd_Gadu, strStd_Programe, strStd_Programe_2, strStd_Edu_Ed, strSumTotalCredit_OE, strCredit, strLevel, strAvg, strStatus, strDate, strOled, strRemark, strHead, strTotCredit, strSumCalGrade, strGPA, strTotCalCredit, strTeacher,strSend,strHead2;
        /// <summary>
        /// Starts empty and is overwritten in the constructor.
        /// </summary>
        private string strHead3 = "";
        private bool AutoPrint = false;
        /// <summary>
        /// Takes twenty-eight strings and one bool, strictly by position, with autoprint sitting
        /// between Oled and remark. A shifted string argument compiles and fills the wrong report
        /// field.
        /// </summary>
        public frmTranscripGradeTermPrintView2(string Std_Group, string Std_ID, string Std_Name, string Std_BDate, string Std_Admit, string Std_Suss, string Std_Type, string Std_Gadu, string Std_Programe, string Std_Programe_2, string Std_Edu_Ed, string SumTotalCredit_OE, string Credit, string Level, string Avg, string Status, string iDate, string Oled, bool autoprint, string remark, string Head, string TotCredit, string SumCalGrade, string GPA, string TotCalCredit, string Teacher, string Send,string head2,string head3)
        {
            // Creates the viewer control before the fields are stored; nothing reads them until
            // Load fires.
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
            this.strHead2 = head2;
            this.strHead3 = head2;
            this.strTotCredit = TotCredit;
            this.strSumCalGrade = SumCalGrade;
            this.strGPA = GPA;
            this.strTotCalCredit = TotCalCredit;
            this.strTeacher = Teacher;
            this.strSend = Send;
        }

        private void frmTranscripPrintView_Load(object sender, EventArgs e)
        {
            // Maximized at load time, because the designer size is only 284 by 262.
            this.WindowState = FormWindowState.Maximized;
            // A new report instance is created on each load and handed to the viewer at the end.
            rpt.rptGradeReportTermAndYear2 myreport = new rpt.rptGradeReportTermAndYear2();
     

            // Each lookup name must match a text object in Section2, or the lookup or cast fails.
            // The school fields are static, so they reflect myName at load time.
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = PRIRINO.Class.myName.strMyName;
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyAddShort = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["txtMyAddShort"];
            txtMyAddShort.Text = PRIRINO.Class.myName.strMyAddShort;

            // Unlike the English transcript, Text23 here carries the group value and Text29 the
            // type value, all trimmed.
            CrystalDecisions.CrystalReports.Engine.TextObject Text23 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text23"];
            Text23.Text = strStd_Group.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text24 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text24"];
            Text24.Text = strStd_ID.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text25 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text25"];
            Text25.Text  = strStd_Name.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text26 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text26"];
            Text26.Text = strStd_BDate.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text27 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text27"];
            Text27.Text = strStd_Admit.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject Text29 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text29"];
            Text29.Text = strStd_Type.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text30 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text30"];
            Text30.Text = strStd_Gadu.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text31 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text31"];
            Text31.Text = strStd_Programe.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text32 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text32"];
            Text32.Text =strStd_Programe_2.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text33 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text33"];
            Text33.Text = strStd_Edu_Ed.ToString().Trim();
    
            // Each total follows a fixed Thai label. TotCredit "18" ends the line with "=  18".
            // Text51 joins SumCalGrade and TotCalCredit with a slash, so "54.5" and "18" end in "=
            // 54.5/18".
            CrystalDecisions.CrystalReports.Engine.TextObject Text50 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text50"];
            Text50.Text = "จำนวนหน่วยกิต  =  " + strTotCredit.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text51 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text51"];
            Text51.Text = "จำนวนค่าระดับ  =  " + strSumCalGrade.ToString().Trim() +"/"+ strTotCalCredit.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text52 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text52"];
            // Substring(0,4) truncates rather than rounds: "3.027777" becomes "3.02". A GPA
            // shorter than four characters, such as "3.5" or "4", throws
            // ArgumentOutOfRangeException, so the value needs at least four characters.
            Text52.Text = "ค่าคะแนนเฉลี่ย  =  " + strGPA.ToString().Substring(0,4);
            
            // The date is placed untrimmed, while the remark is trimmed into Text39.
            CrystalDecisions.CrystalReports.Engine.TextObject Text63 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text63"];
            Text63.Text = strDate.ToString();
            CrystalDecisions.CrystalReports.Engine.TextObject Text39 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text39"];
            Text39.Text = strRemark.ToString().Trim();

            // The trimmed Teacher value is appended after a fixed Thai prefix.
            CrystalDecisions.CrystalReports.Engine.TextObject Text59 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text59"];
            Text59.Text = "อ.ที่ปรึกษา " + strTeacher.ToString().Trim();

            // The text returned by RequestGetDate is fetched at each load, so reopening the form
            // stamps a fresh value.
            CrystalDecisions.CrystalReports.Engine.TextObject Text45 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text45"];
            Text45.Text = "เวลาพิมพ์ "+Class.RequestSystem.RequestGetDate();

            // Binds to myReportDataSet.dtsRpt, not the dts table set used by the transcript form;
            // the report shows whatever it holds at this moment.
            myreport.SetDataSource(myReportDataSet.dtsRpt);
            if (AutoPrint == true)
            {
                // Prints one collated copy of page 1 only; later pages are not printed in this
                // mode.
                myreport.PrintToPrinter(1, true, 1, 1);
                this.frmcrystalReportViewer1.ReportSource = myreport;
                // Closing inside Load dismisses the form right after printing, with the report
                // already assigned to the viewer.
                this.Close();
            }
            else
            {
                // Preview path: nothing is printed automatically.
                this.frmcrystalReportViewer1.ReportSource = myreport;
            }                    
        }
    }
}
