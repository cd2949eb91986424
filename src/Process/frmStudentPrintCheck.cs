/*
 * Shows a Crystal preview of a student check report built from the caller's DataTable: the
 * constructor keeps the table, and on Load five columns of each row are copied into the report
 * dataset, a header is set from the first row, and the report is bound to the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PRIRINO.rpt;

namespace PRIRINO.Process
{
    public partial class frmStudentPrintCheck : Form
    {
        DataTable dt = new DataTable();


        public frmStudentPrintCheck(DataTable idt)
        {
            InitializeComponent();
            dt = idt;
        }

        private void frmStudentFinishView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            PRIRINO.rpt.rptStudentPrintCheck crpt = new PRIRINO.rpt.rptStudentPrintCheck();
            // Cleared first so rows from an earlier preview do not stay in the table.
            myReportDataSet.dtsRpt.dtsStudentPrintCheck.Rows.Clear();
            string[] ParData = new string[5];

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                ParData[0] = dt.Rows[i]["id_no"].ToString().Trim();
                ParData[1] = dt.Rows[i]["FullName"].ToString().Trim();
                ParData[2] = dt.Rows[i]["e_name"].ToString().Trim();
                ParData[3] = dt.Rows[i]["olded_tname"].ToString().Trim();
                ParData[4] = dt.Rows[i]["bdate"].ToString().Trim();

                // Rows.Add copies the values into a new row, so the array can be reused.
                myReportDataSet.dtsRpt.dtsStudentPrintCheck.Rows.Add(ParData);
                Array.Clear(ParData, 0, ParData.Length);

            }
            CrystalDecisions.CrystalReports.Engine.TextObject txt = (CrystalDecisions.CrystalReports.Engine.TextObject)crpt.Section2.ReportObjects["Text6"];
            // Group and program are read from the first row only.
            txt.Text = "ตรวจสอบข้อมูลหมู่เรียน : " + dt.Rows[0]["stdgroup"].ToString().Trim() + " สาขาวิชา : " + dt.Rows[0]["prg_tname"].ToString().Trim();
            crpt.SetDataSource(myReportDataSet.dtsRpt);
            frmcrystalReportViewer1.ReportSource = crpt;
        }
    }
}
