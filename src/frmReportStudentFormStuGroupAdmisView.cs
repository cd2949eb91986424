/*
 * Shows a student-group report in a window that fills the screen. The constructor stores ten
 * caller-supplied strings in fields. When the form loads, it builds the report, writes the trimmed
 * strings into named text objects in the report's Section2, binds the shared dataset
 * myReportDataSet.dts, and hands the report to a viewer that fills the form. Whatever rows that
 * dataset holds at load time are the rows that get rendered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using PRIRINO.Class;
using PRIRINO.rpt;

namespace PRIRINO
{
    public class frmReportStudentFormStuGroupAdmisView : Form
    {
        /// <summary>
        /// Each of these fields is written once by the constructor and read later by the Load
        /// handler; they are not read anywhere else in this class.
        /// </summary>
        private string strID_Group;
        private string strDetail;
        private string strStu_Type;
        private string strStu_Level;
        private string strGadueate;
        private string strPrograme;
        private string strTeacher;
        private string sqlSearch;
        private string strStuEnd;
        private string strSingleGadueate;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer frmcrystalReportViewer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the viewer control and the Load wiring exist before
        /// the fields are set. A null argument is accepted here, but Load then throws a
        /// NullReferenceException when it calls ToString on that field.
        /// </summary>
        public frmReportStudentFormStuGroupAdmisView(
                                                       string id_group, 
                                                       string detail, 
                                                       string stutype, 
                                                       string stulevel, 
                                                       string gadueate, 
                                                       string program, 
                                                       string teacher,
                                                       string sql,
                                                       string stuend,
                                                       string singlegaduete
                                                     
            )
        {
            InitializeComponent();
            this.strID_Group  = id_group;
            this.strDetail    = detail;
            this.strStu_Type  = stutype;
            this.strStu_Level = stulevel;
            this.strGadueate  = gadueate;
            this.strPrograme  = program;
            this.strTeacher   = teacher;
            this.sqlSearch    = sql;
            this.strStuEnd    = stuend;
            this.strSingleGadueate = singlegaduete;
        }

        /// <summary>
        /// This runs through the Load event hooked up in InitializeComponent, so the report is
        /// built once, just before the form first appears.
        /// </summary>
        private void frmReportStudentFormStuGroupView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            rptStudentFromStuGroupAdmis rpt = new rptStudentFromStuGroupAdmis();

            // Each text object is found by its name in Section2 and cast to TextObject. The name
            // must match an object in that section of the report layout.
            CrystalDecisions.CrystalReports.Engine.TextObject txtMyName = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtMyName"];
            txtMyName.Text = myName.strMyName;

            CrystalDecisions.CrystalReports.Engine.TextObject txtStdGroup = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtStdGroup"];
            txtStdGroup.Text = this.strID_Group.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject txtDetail = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtDetail"];
            // The detail is wrapped in spaced parentheses, so " abc " becomes "( abc )".
            txtDetail.Text = "( " + this.strDetail.ToString().Trim() + " )";

            CrystalDecisions.CrystalReports.Engine.TextObject txtStdType = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtStdType"];
            txtStdType.Text = this.strStu_Type.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject txtLevel = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtLevel"];
            txtLevel.Text = this.strStu_Level.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject txtGadueate = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtGadueate"];
            // This joins two values: a gadueate of "X" and a singlegaduete of "Y" give "X (Y)".
            txtGadueate.Text = this.strGadueate.ToString().Trim() + " (" + this.strSingleGadueate.ToString().Trim() + ")";

            CrystalDecisions.CrystalReports.Engine.TextObject txtPrograme = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtPrograme"];
            txtPrograme.Text = this.strPrograme.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject txtTerm = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtTerm"];
            // A fixed Thai label is placed before the trimmed term value.
            txtTerm.Text = "สำเร็จการศึกษาภาคเรียนที่ " + this.strStuEnd.ToString().Trim();

            CrystalDecisions.CrystalReports.Engine.TextObject txtTeacher = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.Section2.ReportObjects["txtTeacher"];
            txtTeacher.Text = "อาจารย์ที่ปรึกษา " + this.strTeacher.ToString().Trim();

            // The data source is bound before ReportSource is assigned, so the viewer receives a
            // report that already has its data.
            rpt.SetDataSource(myReportDataSet.dts);
            frmcrystalReportViewer1.ReportSource = rpt;
           

        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base Form
        /// release the viewer and its other resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer to fill the form and hides its group tree. An ActiveViewIndex of -1
        /// means no view is preselected. This method also attaches the Load handler that builds the
        /// report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportStudentFormStuGroupAdmisView));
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
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(655, 262);
            this.frmcrystalReportViewer1.TabIndex = 4;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmReportStudentFormStuGroupAdmisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportStudentFormStuGroupAdmisView";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmReportStudentFormStuGroupView_Load);
            this.ResumeLayout(false);
        }
    }
}
