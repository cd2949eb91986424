/*
 * Builds and shows or prints a Crystal report from values handed to the constructor. The
 * constructor only stores the strings and the auto-print flag; the work happens in the Load
 * handler, which InitializeComponent wires up. That handler turns four numeric strings into word
 * form with myNumberConvertThai, writes every value into named text objects of the report's
 * Section2, and then either prints and closes the form or leaves the report open in the docked
 * viewer.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PRIRINO.rpt;

namespace PRIRINO.Process
{
    public class frmCompletePaperView : Form
    {

        #region Local variable
        private CrystalReportViewer frmcrystalReportViewer1;
        private IContainer components = null;

        private string strStts;
        private string strStdName;
        private string strGardueateFull;
        private string strGradField;
        private string strMajor;
        private string strDate1;
        private string strMont1;
        private string strDate2;
        private string strMont2;
        private string strPresident;
        private string strPosition = "";
        /// <summary>
        /// When true, the Load handler prints the report and closes the form instead of leaving it
        /// open for viewing.
        /// </summary>
        private bool AutoPrint = false;
        
        private string strMajor2 = "";
        private string strYear1 = "";
        private string strYear2 = "";

        #endregion Local variable

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompletePaperView));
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
            // frmCompletePaperView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 262);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCompletePaperView";
            this.Text = "ตัวอย่างก่อนพิมพ์";
            this.Load += new System.EventHandler(this.frmStudentFinishView_Load);
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent
       
        #region Constructor
        public frmCompletePaperView(bool autoprint ,string Stts, string StdName, string GardueateFull, string GradField, string Major,
            string Major2, string Date1, string Mont1, string Year1, string Date2, string Mont2, string Year2, string President , string Position)
        {
            // Must run first, because it creates the viewer and attaches the Load handler that
            // reads the fields set below.
            InitializeComponent();

            // Arguments are stored without checks; a null string argument makes the later ToString
            // call in the Load handler throw.
            AutoPrint = autoprint;

            strStts = Stts;
            strStdName = StdName;
            strGardueateFull = GardueateFull;
            strGradField = GradField;
            strMajor = Major;
            strMajor2 = Major2;
            strDate1 = Date1;
            strMont1 = Mont1;
            strYear1 = Year1;
            strDate2 = Date2;
            strMont2 = Mont2;
            strYear2 = Year2;
            strPresident = President;
            strPosition = Position;

        }
        #endregion Constructor

        private void frmStudentFinishView_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            PRIRINO.rpt.rptCompletePaper report = new PRIRINO.rpt.rptCompletePaper()
            {
            };
            myNumberConvertThai NumbThai = new myNumberConvertThai();

            // Convert.ToInt32 turns a null string into 0 and throws FormatException on non-numeric
            // text, so Date1, Year1, Date2 and Year2 must hold whole numbers. For example, "15"
            // becomes 15 and then goes to NumberToThaiWord.
            int doc1 = Convert.ToInt32(strDate1);
            int doc2 = Convert.ToInt32(strYear1);
            int doc3 = Convert.ToInt32(strDate2);
            int doc4 = Convert.ToInt32(strYear2);

            string doc11 = NumbThai.NumberToThaiWord(doc1);
            string doc22 = NumbThai.NumberToThaiWord(doc2);
            string doc33 = NumbThai.NumberToThaiWord(doc3);
            string doc44 = NumbThai.NumberToThaiWord(doc4);

            // Each lookup must name an object in Section2 that really is a TextObject, or the cast
            // or the lookup fails. The names jump by two from Text2 to Text22, so the objects in
            // between keep their designed text.
            TextObject txtTitle1 = (TextObject)report.Section2.ReportObjects["Text1"];
            // Puts a fixed prefix in front of the Stts value.
            txtTitle1.Text = "เลขที่ " + "อบ." + " " + strStts.ToString();

            TextObject txtTitle2 = (TextObject)report.Section2.ReportObjects["Text2"];
            txtTitle2.Text = strStdName.ToString();

            TextObject txtTitle3 = (TextObject)report.Section2.ReportObjects["Text4"];
            txtTitle3.Text = strGardueateFull.ToString();

            TextObject txtTitle4 = (TextObject)report.Section2.ReportObjects["Text6"];
            txtTitle4.Text = strGradField.ToString();

            TextObject txtTitle5 = (TextObject)report.Section2.ReportObjects["Text8"];
            txtTitle5.Text = strMajor.ToString();

            TextObject txtTitle6 = (TextObject)report.Section2.ReportObjects["Text10"];
            txtTitle6.Text = strMajor2.ToString();

            TextObject txtTitle7 = (TextObject)report.Section2.ReportObjects["Text12"];
            // Each date is split across three objects: the day in words, the month string as
            // given, then the year in words.
            txtTitle7.Text = doc11.ToString();

            TextObject txtTitle8 = (TextObject)report.Section2.ReportObjects["Text14"];
            txtTitle8.Text = strMont1.ToString();

            TextObject txtTitle9 = (TextObject)report.Section2.ReportObjects["Text16"];
            txtTitle9.Text = doc22.ToString();

            TextObject txtTitle10 = (TextObject)report.Section2.ReportObjects["Text18"];
            txtTitle10.Text = doc33.ToString();

            TextObject txtTitle11 = (TextObject)report.Section2.ReportObjects["Text20"];
            txtTitle11.Text = strMont2.ToString();

            TextObject txtTitle12 = (TextObject)report.Section2.ReportObjects["Text22"];
            txtTitle12.Text = doc44.ToString();

            TextObject txtTitle13 = (TextObject)report.Section2.ReportObjects["Text23"];
            // The president's name is put inside parentheses.
            txtTitle13.Text = "(" + strPresident.ToString() + ")";

            TextObject txtTitle14 = (TextObject)report.Section2.ReportObjects["Text24"];
            txtTitle14.Text = strPosition.ToString();

           
            if (AutoPrint)
            {
                // Prints one collated copy of page 1 only, from start page 1 to end page 1.
                // Closing inside Load then ends the form without any user action.
                report.PrintToPrinter(1, true, 1, 1);
                frmcrystalReportViewer1.ReportSource = report;
                Close();
            }
            else
            {
                frmcrystalReportViewer1.ReportSource = report;
            }

            
        }

        }
    }
