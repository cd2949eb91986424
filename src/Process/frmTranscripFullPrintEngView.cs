/*
 * Shows one student's English transcript (rpt.rptTranscriptFullEng) in a maximized Crystal Reports
 * viewer, or prints its first page and closes. The constructor only stores the caller's strings.
 * All the work happens in the Load handler. It fills named text objects in the report's Section2
 * from those strings and from static school fields in PRIRINO.Class.myName. It then binds the
 * report to the shared myReportDataSet.dts and either prints or displays it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO.Process
{
    public partial class frmTranscripFullPrintEngView : Form
    {
        /// <summary>
        /// The constructor sets these per-student values and the Load handler reads them. Every
        /// field the handler reads goes through ToString(), so it must be non-null or a
        /// NullReferenceException is thrown.
        /// </summary>
        private string strStd_Group, strStd_ID, strStd_Name, strStd_BDate, strStd_Admit, strStd_Suss, strStd_Type, strStd_Gadu, strStd_Programe, strStd_Programe_2, strStd_Edu_Ed, strSumTotalCredit_OE, strCredit, strLevel, strAvg, strStatus, strDate, strOled,strRemark,strEValue;
        /// <summary>
        /// Starts empty, but the constructor always overwrites it with the Ad argument, so a null
        /// Ad still reaches Text36.
        /// </summary>
        private string strAd = "";
        /// <summary>
        /// When true, Load prints without user interaction and then closes the form instead of
        /// leaving the preview open.
        /// </summary>
        private bool AutoPrint = false;
        /// <summary>
        /// Arguments map one-to-one onto fields by position. Every parameter except autoprint is a
        /// string, so a shifted argument still compiles and lands in the wrong report field.
        /// </summary>
        public frmTranscripFullPrintEngView(string Std_Group, string Std_ID, string Std_Name, string Std_BDate, string Std_Admit, string Std_Suss, string Std_Type, string Std_Gadu, string Std_Programe, string Std_Programe_2, string Std_Edu_Ed, string SumTotalCredit_OE, string Credit, string Level, string Avg, string Status, string iDate, string Oled, bool autoprint,string remark,string EValue,string Ad)
        {
            // Creates the viewer control first; nothing reads the stored fields until Load fires.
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
            this.strEValue = EValue;
            this.strAd = Ad;
        }

        private void frmTranscripPrintView_Load(object sender, EventArgs e)
        {
            // Maximized at load time, because the designer size is only 284 by 262.
            this.WindowState = FormWindowState.Maximized;
            // A new report instance is created on each load, and the viewer then holds it as its
            // ReportSource.
            rpt.rptTranscriptFullEng myreport = new rpt.rptTranscriptFullEng();

            // Each lookup name must match a text object in Section2, or the lookup or cast fails.
            // The school name and address come from static fields, so they show whatever myName
            // holds when the form loads.
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyName_EN = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["txtMyName_EN"];
            txtMyName_EN.Text = PRIRINO.Class.myName.strMyName_EN;
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyAdd1_EN = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["txtMyAdd1_EN"];
            txtMyAdd1_EN.Text = PRIRINO.Class.myName.strMyAdd1_EN;

            // Text23 gets a fixed literal rather than a stored field; the student values below are
            // trimmed of surrounding whitespace.
            CrystalDecisions.CrystalReports.Engine.TextObject Text23 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text23"];
            Text23.Text = "No Complete";
            CrystalDecisions.CrystalReports.Engine.TextObject Text24 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text24"];
            Text24.Text = strStd_ID.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text25 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text25"];
            Text25.Text = strStd_Name.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text26 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text26"];
            Text26.Text = strStd_BDate.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text27 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text27"];
            Text27.Text = strStd_Admit.ToString().Trim();

            // Text28 is always a dash, and Text29 is filled later from EValue.
            CrystalDecisions.CrystalReports.Engine.TextObject Text28 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text28"];
            Text28.Text = "-";
            CrystalDecisions.CrystalReports.Engine.TextObject Text30 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text30"];
            Text30.Text = strStd_Gadu.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text31 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text31"];
            Text31.Text = strStd_Programe.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text32 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text32"];
            Text32.Text = strStd_Programe_2.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text33 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text33"];
            Text33.Text = strStd_Edu_Ed.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text34 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text34"];
            Text34.Text = strSumTotalCredit_OE.ToString().Trim();


            // Totals become labelled strings: Credit "140" gives "Total No. of Credits  =  140".
            // Level "520" and Avg "3.71" give "Grade Point Average.  =  520     =  3.71". Text51
            // is blanked.
            CrystalDecisions.CrystalReports.Engine.TextObject Text50 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text50"];
            Text50.Text = "Total No. of Credits  =  " + strCredit.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text51 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text51"];
            Text51.Text = "";
            CrystalDecisions.CrystalReports.Engine.TextObject Text52 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text52"];
            Text52.Text = "Grade Point Average.  =  "+strLevel.ToString().Trim()+"     =  "+ strAvg.ToString().Trim();

            // The date is placed exactly as given, without trimming.
            CrystalDecisions.CrystalReports.Engine.TextObject Text63 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text63"];
            Text63.Text = strDate.ToString();

            CrystalDecisions.CrystalReports.Engine.TextObject Text29 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text29"];
            Text29.Text = strEValue.ToString().Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject Text36 = (CrystalDecisions.CrystalReports.Engine.TextObject)myreport.Section2.ReportObjects["Text36"];
            Text36.Text = strAd.ToString().Trim();

            // The handler loads no data itself; the report shows whatever myReportDataSet.dts
            // holds at this moment.
            myreport.SetDataSource(myReportDataSet.dts);
            if (AutoPrint == true)
            {
                // PrintToPrinter(1, true, 1, 1) prints one collated copy of page 1 only, so later
                // pages are not printed in this mode.
                myreport.PrintToPrinter(1, true, 1, 1);
                // The report is assigned before Close. Closing inside Load dismisses the form
                // right after printing.
                this.frmcrystalReportViewer1.ReportSource = myreport;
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
