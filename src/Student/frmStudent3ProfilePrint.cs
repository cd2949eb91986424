/*
 * Fills a Crystal Reports student profile layout from the first row of the DataTable passed in by
 * the caller, then shows it in a full-window viewer. The constructor only stores the table and a
 * remark string. All the work happens in the Load handler. It creates the report and looks up text
 * objects in the report's second section by name. It writes a column value, the remark or the
 * print date into each one, and hands the finished report to the viewer last. Dates are
 * reformatted and the GPA is padded to two decimals, with fallback text when a value cannot be
 * converted.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using PRIRINO.rpt;
using PRIRINO.Class;


namespace PRIRINO.Student
{
    public partial class frmStudent3ProfilePrint : Form
    {
        /// <summary>
        /// Replaced by the caller's table in the constructor. Only Rows[0] is ever read, so the
        /// table must hold at least one row by the time the form loads, or the first Rows[0] access
        /// throws.
        /// </summary>
        DataTable dt = new DataTable();
        String strRemark = "";
        /// <summary>
        /// The form keeps the caller's DataTable object itself, so changes the caller makes to it
        /// before Load are what gets printed. Remark ends up unchanged in the Text75 object.
        /// </summary>
        public frmStudent3ProfilePrint(DataTable idt, String Remark)
        {
            InitializeComponent();
            dt = idt;
            strRemark = Remark;
        }

        private void frmStudent3ProfilePrint_Load(object sender, EventArgs e)
        {
            // Maximised on load so the viewer, which the layout docks to fill the form, gets the
            // whole screen.
            this.WindowState = FormWindowState.Maximized;
            // Every TextObject below is fetched by object name from Section2 of this report. The
            // names must match text objects in the report layout, and the cast requires each one
            // to be a text object.
            rptStudent3ProfilePrint hrpt = new rptStudent3ProfilePrint();

            //ทะเบียน
            TextObject tid = (TextObject)hrpt.Section2.ReportObjects["Text3"];
            // Cell values go through ToString and Trim, so a DBNull cell prints as an empty string
            // instead of failing.
            tid.Text = "เลขประจำตัว  " + dt.Rows[0]["id_no"].ToString().Trim();
            //บัตร
            TextObject tidc = (TextObject)hrpt.Section2.ReportObjects["Text4"];
            tidc.Text = "เลขประจำตัวประชาชน  " + dt.Rows[0]["idcard"].ToString().Trim();
            //กลุ่มเรียน
            TextObject tgcode = (TextObject)hrpt.Section2.ReportObjects["Text5"];
            tgcode.Text = "รหัสหมู่เรียน  " + dt.Rows[0]["StdGroup"].ToString().Trim();
            //ชื่อ
            TextObject tname = (TextObject)hrpt.Section2.ReportObjects["Text8"];
            tname.Text = dt.Rows[0]["FullName"].ToString().Trim();
            //ชื่อภาษาอังกฤษ
            TextObject tenam = (TextObject)hrpt.Section2.ReportObjects["Text9"];
            tenam.Text = dt.Rows[0]["e_name"].ToString().Trim();
            //สถานภาพ
            TextObject tstti = (TextObject)hrpt.Section2.ReportObjects["Text11"];
            tstti.Text = dt.Rows[0]["olded_tname"].ToString().Trim();
            //หมู่เลือด
            TextObject tblood = (TextObject)hrpt.Section2.ReportObjects["Text13"];
            tblood.Text = dt.Rows[0]["blood"].ToString().Trim();
            //โรงเรียนเดิม
            TextObject tsch = (TextObject)hrpt.Section2.ReportObjects["Text15"];
            // Two columns share one field, joined by two spaces. Each column is trimmed
            // separately, so if both are empty the field holds just those two spaces.
            tsch.Text = dt.Rows[0]["SchoolName"].ToString().Trim() + "  " + dt.Rows[0]["SchoolAddress"].ToString().Trim();
            //วันที่จบเดิม
            TextObject tscend = (TextObject)hrpt.Section2.ReportObjects["Text17"];
            try
            {
                // Convert.ToDateTime parses with the current culture, and the result prints as
                // day, full month name and four-digit year in that same culture. For example, a
                // stored 2001-03-05 prints as 5 March 2001 under an English culture.
                tscend.Text = Convert.ToDateTime(dt.Rows[0]["oldend"].ToString().Trim()).ToString("d MMMM yyyy");
            }
            catch
            {
                // An empty or DBNull value becomes an empty string, which Convert.ToDateTime
                // rejects. So missing and unparsable dates both print as a dash. The bdate,
                // admdate and tmndate fields below use the same pattern.
                tscend.Text = "-";
            }
            //เกรดเดิม
            TextObject tscgr = (TextObject)hrpt.Section2.ReportObjects["Text19"];
            tscgr.Text = dt.Rows[0]["grade"].ToString().Trim();
            //วุฒิเดิม
            TextObject tscwi = (TextObject)hrpt.Section2.ReportObjects["Text21"];
            tscwi.Text = dt.Rows[0]["idend"].ToString().Trim();
            //ที่อยู่
            TextObject tad = (TextObject)hrpt.Section2.ReportObjects["Text23"];
            tad.Text = dt.Rows[0]["StdAddress"].ToString().Trim();
            //สถานภาพย่อ
            TextObject tstt = (TextObject)hrpt.Section2.ReportObjects["Text25"];
            tstt.Text = dt.Rows[0]["grad_tname"].ToString().Trim();
            //วันที่เกิด
            TextObject tbd = (TextObject)hrpt.Section2.ReportObjects["Text27"];
            try
            {
                tbd.Text = Convert.ToDateTime(dt.Rows[0]["bdate"].ToString().Trim()).ToString("d MMMM yyyy");
            }
            catch
            {
                tbd.Text = "-";
            }
            //หลักสูตร
            TextObject tprg = (TextObject)hrpt.Section2.ReportObjects["Text29"];
            tprg.Text = dt.Rows[0]["prg_tname"].ToString().Trim();
            //วิชาเอก
            TextObject tspm = (TextObject)hrpt.Section2.ReportObjects["Text31"];
            tspm.Text = dt.Rows[0]["MinorPrograme"].ToString().Trim();
            //กลุ่ม
            TextObject tgrp = (TextObject)hrpt.Section2.ReportObjects["Text33"];
            tgrp.Text = dt.Rows[0]["TeacherGroup"].ToString().Trim();
            //หน่วยกิต
            TextObject ttcr = (TextObject)hrpt.Section2.ReportObjects["Text35"];
            ttcr.Text = dt.Rows[0]["TotCredit"].ToString().Trim();
            //เกรดเฉลี่ย
            TextObject tgpa = (TextObject)hrpt.Section2.ReportObjects["Text36"];
            try
            {
                // The GPA is cut or padded to two decimals by string length alone, with no
                // rounding. A value of four or more characters keeps its first four, so 3.456
                // prints as 3.45.
                if (dt.Rows[0]["GPA"].ToString().Trim().Length >= 4)
                {
                    tgpa.Text = dt.Rows[0]["GPA"].ToString().Substring(0, 4);
                }
                else
                {
                    if (dt.Rows[0]["GPA"].ToString().Trim().Length == 3)
                    {
                        // Three characters are taken as one decimal place, so 3.5 becomes 3.50.
                        tgpa.Text = dt.Rows[0]["GPA"].ToString().Substring(0, 3) + "0";
                    }
                    else if (dt.Rows[0]["GPA"].ToString().Trim().Length == 1)
                    {
                        // A single character is taken as a whole number, so 3 becomes 3.00. Other
                        // lengths, such as two or zero, assign nothing, and the object keeps
                        // whatever text the layout already holds.
                        tgpa.Text = dt.Rows[0]["GPA"].ToString().Substring(0, 1) + ".00";
                    }
                }
            }
            catch
            {
                // Reached only if something in the block above throws; the field then shows 0.00.
                tgpa.Text = "0.00";
            }
            TextObject tspgw = (TextObject)hrpt.Section2.ReportObjects["Text39"];
            tspgw.Text = dt.Rows[0]["status_name"].ToString().Trim();
            //เข้าศึกษาโครงการ
            TextObject tprg2 = (TextObject)hrpt.Section2.ReportObjects["Text41"];
            try
            {
                tprg2.Text = Convert.ToDateTime(dt.Rows[0]["admdate"].ToString().Trim()).ToString("d MMMM yyyy");
            }
            catch
            {
                tprg2.Text = "-";
            }
            //สำเร็จการศึกษา
            TextObject ttmn = (TextObject)hrpt.Section2.ReportObjects["Text43"];
            try
            {
                ttmn.Text = Convert.ToDateTime(dt.Rows[0]["tmndate"].ToString().Trim()).ToString("d MMMM yyyy");
            }
            catch
            {
                ttmn.Text = "-";
            }
            //เงินกู้
            TextObject tcr = (TextObject)hrpt.Section2.ReportObjects["Text45"];
            tcr.Text = dt.Rows[0]["StdLoan"].ToString().Trim();
            //สถานะ
            TextObject ttel = (TextObject)hrpt.Section2.ReportObjects["Text81"];
            ttel.Text = dt.Rows[0]["stts"].ToString().Trim();
            //ความสามารถพิเศษ
            TextObject tspd = (TextObject)hrpt.Section2.ReportObjects["Text47"];
            tspd.Text = dt.Rows[0]["talent"].ToString().Trim();
            //จำนวนลูก
            TextObject tson = (TextObject)hrpt.Section2.ReportObjects["Text49"];
            tson.Text = dt.Rows[0]["son_num"].ToString().Trim();
            //ลูกที่
            TextObject tsond = (TextObject)hrpt.Section2.ReportObjects["Text51"];
            tsond.Text = dt.Rows[0]["son_stdnum"].ToString().Trim();
            //ข้อมูลบิดา

            TextObject tfat = (TextObject)hrpt.Section2.ReportObjects["Text53"];
            // The father, mother and guardian blocks each pair a full-name field with fields that
            // put a fixed label in front of the raw value of an _id column, with no lookup to a
            // description. The guardian block has revenue and occupation fields but no status
            // field.
            tfat.Text = dt.Rows[0]["FatFullName"].ToString().Trim();
            TextObject tfaid = (TextObject)hrpt.Section2.ReportObjects["Text58"];
            tfaid.Text = "สถานภาพ " + dt.Rows[0]["fat_status_id"].ToString().Trim();
            TextObject tfrev = (TextObject)hrpt.Section2.ReportObjects["Text59"];
            tfrev.Text = "รายได้บิดา " + dt.Rows[0]["fat_revenue_id"].ToString().Trim();
            TextObject tfoid = (TextObject)hrpt.Section2.ReportObjects["Text60"];
            tfoid.Text = "อาชีพบิดา " + dt.Rows[0]["fat_occup_id"].ToString().Trim();
            //ข้อมูลมารดา

            TextObject tmot = (TextObject)hrpt.Section2.ReportObjects["Text54"];
            tmot.Text = dt.Rows[0]["MotFullName"].ToString().Trim();
            TextObject tmoid = (TextObject)hrpt.Section2.ReportObjects["Text61"];
            tmoid.Text = "สถานภาพ " + dt.Rows[0]["mot_status_id"].ToString().Trim();
            TextObject tmrev = (TextObject)hrpt.Section2.ReportObjects["Text62"];
            tmrev.Text = "รายได้มารดา " + dt.Rows[0]["mot_revenue_id"].ToString().Trim();
            TextObject tmoid2 = (TextObject)hrpt.Section2.ReportObjects["Text63"];
            tmoid2.Text = "อาชีพมารดา " + dt.Rows[0]["mot_occup_id"].ToString().Trim();
            //ข้อมูลผู้ปกครอง

            TextObject tpar = (TextObject)hrpt.Section2.ReportObjects["Text57"];
            tpar.Text = dt.Rows[0]["ParFullName"].ToString().Trim();
            TextObject tprev = (TextObject)hrpt.Section2.ReportObjects["Text65"];
            tprev.Text = "รายได้ผู้ปกครอง " + dt.Rows[0]["par_revenue_id"].ToString().Trim();
            TextObject tpoid = (TextObject)hrpt.Section2.ReportObjects["Text66"];
            tpoid.Text = "อาชีพผู้ปกครอง " + dt.Rows[0]["par_occup_id"].ToString().Trim();
            // These three fields take olded, olded2 and Deform as stored, with no label added.
            TextObject t1 = (TextObject)hrpt.Section2.ReportObjects["Text69"];
            t1.Text = dt.Rows[0]["olded"].ToString().Trim();
            TextObject t2 = (TextObject)hrpt.Section2.ReportObjects["Text71"];
            t2.Text = dt.Rows[0]["olded2"].ToString().Trim();

            TextObject t3 = (TextObject)hrpt.Section2.ReportObjects["Text73"];
            t3.Text = dt.Rows[0]["Deform"].ToString().Trim();

            TextObject t4 = (TextObject)hrpt.Section2.ReportObjects["Text75"];
            // The remark is the only field not taken from the table; it prints exactly as passed
            // to the constructor, without trimming.
            t4.Text = strRemark;           
            TextObject t5 = (TextObject)hrpt.Section2.ReportObjects["Text1"];
            // The print date comes from RequestSystem.RequestGetDate at load time. It uses that
            // value's default ToString format, not the d MMMM yyyy format used for the other
            // dates.
            t5.Text = "วันที่พิมพ์ " + RequestSystem.RequestGetDate().ToString().Trim();    

            // The source is assigned last so the viewer gets the report only after all the text
            // objects above have been set.
            crystalReportViewer1.ReportSource = hrpt;
        }
    }
}
