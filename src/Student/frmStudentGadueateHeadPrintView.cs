/*
 * Fills a Crystal Reports letter with values given to the form's constructor and with shared name
 * and address fields, then shows it in a maximized viewer and starts printing as soon as the form
 * loads. The constructor only stores its nine strings. The Load handler finds each text object in
 * Section2 by name, sets its text, and passes the two year values through NumberToThaiWord.
 */
using System;
using System.Windows.Forms;
using PRIRINO;

namespace PRIRINO.Student
{
    public partial class frmStudentGadueateHeadPrintView : Form
    {
        /// <summary>
        /// These fields keep the constructor arguments until Load runs. Load calls
        /// ToString().Trim() on most of them, so those arguments must not be null.
        /// </summary>
        string strEduYear;
        string strSchool;
        string strSchoolID;
        string strLicen1;
        string strLicen2;
        string strLicen3;
        string strMonth;
        string strYear;
        /// <summary>
        /// The constructor always overwrites this empty default with its Master argument.
        /// </summary>
        string strMaster = "";


        /// <summary>
        /// Only stores the arguments. The report is built later, in the Load handler.
        /// </summary>
        public frmStudentGadueateHeadPrintView(string EduYear, string School, string SchoolID, string licen1,string licen2,string licen3,string Month, string Year,string Master)
        {
            InitializeComponent();
            strEduYear = EduYear; strSchool = School; strSchoolID = SchoolID;
            strLicen1 = licen1; strLicen2 = licen2; strLicen3 = licen3;
            strMonth = Month; strYear = Year;strMaster = Master;
        }

        private void frmStudentGadueatePrintView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The converter is shared by the calendar year and the education year below.
            myNumberConvertThai objnum = new myNumberConvertThai();
            PRIRINO.rpt.rptStudentGadueateHeadPrint myReport = new PRIRINO.rpt.rptStudentGadueateHeadPrint();

            // The object is looked up by its name in the report, and the cast needs it to be a
            // TextObject. Name and address come from static fields on Class.myName rather than
            // from the constructor.
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = Class.myName.strMyName;

            CrystalDecisions.CrystalReports.Engine.TextObject txtAdd1_TH = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["txtAdd1_TH"];
            txtAdd1_TH.Text = Class.myName.strMyAdd1_TH; 
            
             CrystalDecisions.CrystalReports.Engine.TextObject txtAdd2_TH = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["txtAdd2_TH"];
             txtAdd2_TH.Text = Class.myName.strMyAdd2_TH;


             // The month is shown as given, without trimming or conversion.
             CrystalDecisions.CrystalReports.Engine.TextObject txtMonth = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text6"];
             txtMonth.Text = strMonth.ToString();

             CrystalDecisions.CrystalReports.Engine.TextObject txtYear = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text36"];
             // Convert.ToInt32 needs a numeric string: "2560" becomes 2560 before conversion, a
             // non-numeric value throws FormatException, and null gives 0.
             txtYear.Text = objnum.NumberToThaiWord(Convert.ToInt32(strYear));

             CrystalDecisions.CrystalReports.Engine.TextObject txtEduYear = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text13"];
             txtEduYear.Text = objnum.NumberToThaiWord(Convert.ToInt32(strEduYear));

             CrystalDecisions.CrystalReports.Engine.TextObject txtD = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text7"];
             txtD.Text = "เรื่อง  ขอความร่วมมือตรวจสอบคุณวุฒิ";

             CrystalDecisions.CrystalReports.Engine.TextObject txtG = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text8"];
             txtG.Text = strMaster.ToString().Trim();


             CrystalDecisions.CrystalReports.Engine.TextObject txtLicen1 = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text28"];
             // The first licence value is trimmed and wrapped in parentheses, so " abc " prints as
             // "(abc)".
             txtLicen1.Text = "(" + strLicen1.ToString().Trim() + ")";

             CrystalDecisions.CrystalReports.Engine.TextObject txtLicen2 = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text29"];
             txtLicen2.Text = strLicen2.ToString().Trim();

             CrystalDecisions.CrystalReports.Engine.TextObject txtLicen3 = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text30"];
             txtLicen3.Text = strLicen3.ToString().Trim();

             CrystalDecisions.CrystalReports.Engine.TextObject txtSchoolID = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text35"];
             // A fixed label is put before the trimmed school ID.
             txtSchoolID.Text = "รหัสสถานศึกษา " + strSchoolID.ToString().Trim();

             CrystalDecisions.CrystalReports.Engine.TextObject txtSchoolName = (CrystalDecisions.CrystalReports.Engine.TextObject)myReport.Section2.ReportObjects["Text15"];
             txtSchoolName.Text = strSchool.ToString().Trim();


             // ReportSource must be set before PrintReport so that the filled report is the one
             // printed.
             frmcrystalReportViewer1.ReportSource = myReport;
             frmcrystalReportViewer1.PrintReport();
        }

    }
}
