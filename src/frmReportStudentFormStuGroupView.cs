/*
 * Previews a student-group report. The constructor only stores the caller's strings. The Load
 * handler writes them, some with fixed Thai prefixes, into named text objects of the report. It
 * then binds the static myReportDataSet.dts, whose contents at that moment are what the report
 * shows, and hands the report to the viewer.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace PRIRINO
{
    public partial class frmReportStudentFormStuGroupView : Form
    {
        string strID_Group;
        string strDetail;
        string strStu_Type;
        string strStu_Level;
        string strGadueate;
        string strPrograme;
        string strTeacher;
        string sqlSearch;
        string strStuEnd;
        string strSingleGadueate;
        
        /// <summary>
        /// InitializeComponent runs first so the viewer control exists before Load fires; the
        /// arguments are then copied to the fields in order.
        /// </summary>
        public frmReportStudentFormStuGroupView(string id_group, string detail, string stutype, string stulevel, string gadueate, string program, string teacher,string sql,string stuend,string singlegaduete)
        {
            InitializeComponent();

            strID_Group = id_group;
            strDetail = detail;
            strStu_Type = stutype;
            strStu_Level = stulevel;
            strGadueate = gadueate;
            strPrograme = program;
            strTeacher = teacher;
            sqlSearch = sql;
            strStuEnd = stuend;
            strSingleGadueate = singlegaduete;
        }

        /// <summary>
        /// Each ReportObjects lookup throws if the report has no object of that name. Each Trim
        /// call throws on a null field, so every string read here must be non-null.
        /// </summary>
        private void frmReportStudentFormStuGroupView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
          PRIRINO.rpt.rptStudentFromStuGroup rpt = new PRIRINO.rpt.rptStudentFromStuGroup();

          TextObject tchMyName = (TextObject)rpt.Section2.ReportObjects["txtMyName"];
          tchMyName.Text = PRIRINO.Class.myName.strMyName;

          TextObject tchGroup = (TextObject)rpt.Section2.ReportObjects["txtStdGroup"];
          tchGroup.Text = strID_Group.ToString().Trim();

          TextObject tchDetail = (TextObject)rpt.Section2.ReportObjects["txtDetail"];
          // The detail is wrapped in spaced parentheses, so "ABC" becomes "( ABC )".
          tchDetail.Text = "( " + strDetail.ToString().Trim() + " )"; 

          TextObject tchStuType = (TextObject)rpt.Section2.ReportObjects["txtStdType"];
          tchStuType.Text = strStu_Type.ToString().Trim(); 

          TextObject tchLevel = (TextObject)rpt.Section2.ReportObjects["txtLevel"];
          tchLevel.Text = strStu_Level.ToString().Trim();

          TextObject tchGadueate = (TextObject)rpt.Section2.ReportObjects["txtGadueate"];
          // Joins two caller values into one field, so gadueate "X" and singlegaduete "Y" give "X
          // (Y)".
          tchGadueate.Text = strGadueate.ToString().Trim() + " (" + strSingleGadueate.ToString().Trim() + ")";

          TextObject tchPrograme = (TextObject)rpt.Section2.ReportObjects["txtPrograme"];
          tchPrograme.Text = strPrograme.ToString().Trim();

          TextObject tchTerm = (TextObject)rpt.Section2.ReportObjects["txtTerm"];
          tchTerm.Text = "สำเร็จการศึกษาภาคเรียนที่ " + strStuEnd.ToString().Trim();

          TextObject tchTeacher = (TextObject)rpt.Section2.ReportObjects["txtTeacher"];
          tchTeacher.Text = "อาจารย์ที่ปรึกษา " + strTeacher.ToString().Trim();

          // Unlike the other fields, this text object is taken from Section5, and its text is
          // fixed rather than supplied by the caller.
          TextObject tchNote = (TextObject)rpt.Section5.ReportObjects["Text172"];
          tchNote.Text = "---- โปรดอย่าเขียนชื่อและผลการเรียนของ นศ.หมู่เรียนอื่นต่อท้าย ";
         
          // The data source is set after all text edits, just before the report is handed to the
          // viewer.
          rpt.SetDataSource(myReportDataSet.dts);
          frmcrystalReportViewer1.ReportSource = rpt;
        }
    }
}
