/*
 * Lets a user enter a completion date, a two-digit academic year and a degree or programme entry,
 * then renders one of nine Crystal Reports reports about graduating students in the embedded
 * viewer. On load, the combo box is filled from the graduated table and the inputs are cleared;
 * the print button then calls the btPrint method that matches the checked radio button. Each
 * btPrint method runs a SQL query (most filter by the date text and the combo's selected id),
 * clears a typed table in myReportDataSet, adds one string-array row per result row, writes
 * heading text into named report text objects and binds the report to the viewer. Static helpers
 * turn status codes, dates, grades and remarks into display text for those rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PRIRINO.rpt;
using PRIRINO.Class;

namespace PRIRINO.Process
{
    /// <summary>
    /// Form whose report methods share the typed tables in myReportDataSet; each run clears its
    /// target table before filling it, so a report only ever shows the rows of the latest run.
    /// </summary>
    public class frmStudentFinish2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// panel1 is docked Fill and hosts everything else; panel6 holds the input group, panel9
        /// holds the report choices and print button, and the remaining numbered panels are 5-pixel
        /// docked spacers.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Button btExit;

        /// <summary>
        /// Masked as ##/##/####. Its text goes, trimmed and quote-escaped, into the tmndate filter
        /// of the queries, and is also parsed with Convert.ToDateTime under the current culture for
        /// the report headings.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtTmnDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// MaxLength is 2; headings append it after the literal "25", so typing 65 prints 2565.
        /// </summary>
        private System.Windows.Forms.TextBox txtYearEdu;
        

        // C# default code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first; it creates the controls and wires Load and the
        /// button click handlers that the rest of the form relies on.
        /// </summary>
        public frmStudentFinish2()
        {
            this.InitializeComponent();      // Start: C# defind control
        }

        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bound at load with DisplayMember GradName and ValueMember id_graduated;
        /// SelectedValue.ToString() is the id that most reports filter on, while the report 8
        /// heading uses the display Text instead.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;

        /// <summary>
        /// Runs once when the form opens. It maximises the window, fills the combo box and then
        /// clears the inputs through the refresh handler.
        /// </summary>
        private void frmStudentFinish2_Load(object sender, System.EventArgs e)
        {
            //Load Configue
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            string strSQL;

           
   
                // Column 0 is the key, and column 1 is a display string built in T-SQL with '+',
                // e.g. id "01" and name "X" give "(01)  X" with two spaces.
                strSQL = "SELECT id_graduated,"; //0
            strSQL = strSQL +
                "'(' + ltrim(rtrim(id_graduated)) + ')  ' + ltrim(rtrim(grad_tname)) AS GradName ";//1

          
            strSQL = strSQL + "FROM graduated ORDER BY id_graduated;";
            //
            DataTable myData1 = new DataTable();
            // The combo is bound only when the query result is not null; otherwise it stays empty.
            myData1 = myDBManager.SelectQuery(strSQL);

            if (myData1 != null)
            {
                // BeginUpdate/EndUpdate suppress repainting while binding, and both member names
                // are set before DataSource so the first bind already uses them.
                comboBox1.BeginUpdate();
                comboBox1.DisplayMember = "GradName";
                comboBox1.ValueMember = "id_graduated";
                comboBox1.DataSource = myData1;
                comboBox1.EndUpdate();
            }

            // Reuses the refresh handler so the date, the year and the viewer start empty; the
            // Load sender and args are passed through but are not read there.
            btRefresh_Click(sender, e);
          
        }

        //New Record ล้างค่าในฟอร์ม
        private void btRefresh_Click(object sender, System.EventArgs e)
        {
            // Clears the two text inputs but leaves the combo selection alone; setting
            // ReportSource to null blanks the viewer.
            txtTmnDate.Text = "";
            txtYearEdu.Text = "";
            cry.ReportSource = null;
        }

       

        private void btExit_Click(object sender, System.EventArgs e)
        {
            this.Close();//return to... 
        }

        //escape quotes for SQL text
        private static string SqlText(string str)
        {
            // Doubles every single quote so the value stays inside the quoted SQL literals built
            // by the report queries, e.g. O'Neil becomes O''Neil; null becomes "".
            if (str == null) { return ""; }
            return str.Replace("'", "''");
        }
        
        //เรียกสถานะ
        private static string ShowGradueate(string str)
        {
            // Looks up the grad_tname for one id and returns it trimmed from the first row, or ""
            // when the query returns null.
            string strSQL;
            strSQL = "SELECT grad_tname ";
            strSQL = strSQL + "FROM graduated WHERE id_graduated ='" + SqlText(str.ToString().Trim()) + "'";
            DataTable myData = new DataTable();
            myData = myDBManager.SelectQuery(strSQL);

            if (myData != null)
            {
                str = myData.Rows[0]["grad_tname"].ToString().Trim();
            }
            else
            {
                str = "";
            }
            return str;
        }
        //เรียกสถานะ
        private static string ShowStatus(string str, string strOValue, string strEValue)
        {
            int iOValue = 0;
            int iEValue = 0;

            // Convert.ToInt32 throws on empty or non-numeric text, and the empty catch keeps the
            // count at 0, e.g. "" gives 0 and "6" gives 6.
            try
            {
                iOValue = Convert.ToInt32(strOValue);
            }
            catch { }
            try
            {
                iEValue = Convert.ToInt32(strEValue);
            }
            catch { }

            string strTemp1 = "";
            string strTemp2 = "";

            // Transfer suffixes are added only for positive counts, so zero or unparsable values
            // add nothing.
            if (iOValue > 0)
            { strTemp1 = " โอน " + iOValue.ToString() + "นก."; }
            if(iEValue >0 )
            { strTemp2 = " โอนรายวิชา " + iEValue.ToString() + "นก."; }

            // Codes a and b get a fixed prefix plus the suffixes, e.g. "a" with 6 and 3 gives "ได้
            // ก. 1 โอน 6นก. โอนรายวิชา 3นก."; any other code returns only the suffixes, which may
            // be "".
            if (str.ToString().Trim() == "a") { str = "ได้ ก. 1" + strTemp1 + strTemp2; }
            else if (str.ToString().Trim() == "b") { str = "ได้ ก. 2" + strTemp1 + strTemp2; }
            else { str = strTemp1 + strTemp2; }

            return str;
        }
        //เรียกสถานะ
        private static string ShowStatus2(string str, string strOValue, string strEValue)
        {
            int iOValue = 0;
            int iEValue = 0;

            // Same parsing as ShowStatus: an empty or non-numeric count stays 0 and produces no
            // suffix.
            try
            {
                iOValue = Convert.ToInt32(strOValue);
            }
            catch { }
            try
            {
                iEValue = Convert.ToInt32(strEValue);
            }
            catch { }

            string strTemp1 = "";
            string strTemp2 = "";

            if (iOValue > 0)
            { strTemp1 = " โอน " + iOValue.ToString() + "นก."; }
            if (iEValue > 0)
            { strTemp2 = " โอนรายวิชา " + iEValue.ToString() + "นก."; }

            // Codes a to j, compared after trimming, map to fixed labels. Only "d" and unknown
            // codes show the transfer suffixes, e.g. "d" with counts 0 and 4 gives " โอนรายวิชา
            // 4นก." with a leading space.
            if (str.ToString().Trim() == "a") { str = "มี D"; }
            else if (str.ToString().Trim() == "b") { str = "มี E"; }
            else if (str.ToString().Trim() == "c") { str = "อนุไม่ถึงเกณฑ์"; }
            else if (str.ToString().Trim() == "d") { str = strTemp1 + strTemp2; }
            else if (str.ToString().Trim() == "e") { str = "อนุมี D"; }
            else if (str.ToString().Trim() == "f") { str = "ภาคเรียนเกิน"; }
            else if (str.ToString().Trim() == "g") { str = "อนุไม่มีเกณฑ์"; }
            else if (str.ToString().Trim() == "h") { str = "อนุไม่ถึงเกณฑ์ ก.1"; }
            else if (str.ToString().Trim() == "i") { str = "อนุมี E"; }
            else if (str.ToString().Trim() == "j") { str = "เรียนซ้ำ"; }
            else { str = strTemp1 + strTemp2; }

            return str;
        }

        //เรียกสถานะ
        private static string ShowStatusFull(string str)
        {
            // Only "a" and "b" produce honour labels; every other code gives "", so callers that
            // append it after two spaces leave trailing spaces.
            if (str.ToString().Trim() == "a") { str = "เกียรตินิยมอันดับ 1"; }
            else if (str.ToString().Trim() == "b") { str = "เกียรตินิยมอันดับ 2"; }
            else { str = ""; }

            return str;
        }

        //เรียกวันที่
        private static string ChkDateFormat(string str)
        {
            string strTemp = ""; //show default
            try
            {
                // Parses under the current culture and prints the full month name; empty or
                // unparsable text falls to the catch and returns "".
                strTemp = Convert.ToDateTime(str).ToString("d MMMM yyyy");
            }
            catch
            {
                strTemp = "";
            }

            return strTemp;
        }

        //เรียกเกรด
        private static string ChkGradeFormat(string str)
        {
            string strTemp = ""; //show default
            try
            {
                // Pads or cuts to a two-decimal look based on trimmed length: "3.4567" gives
                // "3.45", "3.5" gives "3.50" and "3" gives "3.00". A length of 2 or 0 matches no
                // branch and returns "".
                if (str.ToString().Trim().Length >= 4)
                {
                    strTemp = str.ToString().Substring(0, 4);
                }
                else if (str.ToString().Trim().Length == 3)
                {
                    strTemp = str.ToString().Substring(0, 3) + "0";
                }
                else if (str.ToString().Trim().Length == 1)
                {
                    strTemp = str.ToString().Substring(0, 1) + ".00";
                }
            }
            catch
            {
                // Any exception in the branches yields "0.00" instead of "".
                strTemp = "0.00";
            }


            return strTemp;
        }

        //เรียกหมายเหตุ 
        private static string ShowRemark(string strID)
        {
         
            // Called once per student row by btPrint8, so each row costs one extra query.
            string strSQL = "";
            string strTemp = "";
            //Show
            strSQL = "SELECT remark FROM student_remark ";
            strSQL = strSQL + "WHERE id_no ='" + SqlText(strID) + "' ORDER BY No";

            DataSet myDS = new DataSet();

            myDS = myDBManager.SelectDataSet(strSQL, "tb");

            // Joins the trimmed remarks in No order with commas and no spaces, e.g. rows "A" and
            // "B" give "A,B"; no rows give "", which the caller turns into "-".
            if (myDS.Tables["tb"].Rows.Count > 0)
            {
                for (int i = 0; i <= myDS.Tables["tb"].Rows.Count - 1; i++)
                {
                    // The first remark is taken as is, so the result never starts with a comma.
                    if (i == 0)
                    {
                        strTemp = myDS.Tables["tb"].Rows[i]["remark"].ToString().Trim();

                    }
                    else
                    {
                        strTemp = strTemp + "," + myDS.Tables["tb"].Rows[i]["remark"].ToString().Trim();
                    }

                }
            }
            else
            {
                strTemp = "";
            }
          

            //Return
            return strTemp;
        }

        //แสดงรายงานรายละเอียดผู้สอบติดง่าย
        private void btPrint1()
        {
            // Per-student approval list: one row per student for the chosen date and degree id,
            // ordered by student id, bound to rptStudentFinish.
            string strSQL;

            strSQL = "SELECT id_no";
            strSQL = strSQL + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS stdFullName";
            strSQL = strSQL + ",detail,id_group,SumCredit,FieldAVG,finish_type,status,status2,prg_tname,bdate";
            strSQL = strSQL + ",creditminComplete,grad_tname";
            strSQL = strSQL + ",OValue,EValue,admdate";
            strSQL = strSQL + " FROM Ve_Student_Finish";
            // Both filters compare against the raw input texts; the date is matched as typed in
            // the mask, not as a parsed date.
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY id_no;";
            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            // Rows are built only for a non-null result; a null result blanks the viewer instead.
            if (myData1 != null)
            {

                // Clears both report tables, but only dts.dtsStudentFinish is refilled and bound
                // by this method.
                myReportDataSet.dts.dtsStudentFinish.Rows.Clear();
                myReportDataSet.dtsRpt.dtsStudentFinish2.Rows.Clear();

                // The heading degree name is read from the first result row only.
                string strGradName = myData1.Rows[0]["grad_tname"].ToString().Trim();
                //
                string[] strText = new string[9];

                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    // Values are added by position, so the index order of strText must match the
                    // column order of dtsStudentFinish.
                    strText[0] = myData1.Rows[iRow]["id_no"].ToString().Trim();
                    strText[1] = myData1.Rows[iRow]["stdFullName"].ToString().Trim();
                    strText[2] = Class.CultureInfoFormat.FinanceDateFormatTH(myData1.Rows[iRow]["admdate"].ToString().Trim());
                    strText[3] = myData1.Rows[iRow]["creditminComplete"].ToString().Trim();
                    strText[4] = myData1.Rows[iRow]["SumCredit"].ToString().Trim();
                    // Keeps the first four characters of the average, e.g. "3.4567" shows as
                    // "3.45".
                    strText[5] = myData1.Rows[iRow]["FieldAVG"].ToString().Substring(0, 4);
                    strText[6] = myData1.Rows[iRow]["finish_type"].ToString().Trim();

                    // An empty status leaves column 7 null. Status "c" shows the detailed status2
                    // text through ShowStatus2; any other status goes through ShowStatus.
                    if (myData1.Rows[iRow]["status"].ToString().Trim() != "")
                    {
                        //ถ้ารหัส c ให้ใช้สถานะบ 2
                        if (myData1.Rows[iRow]["status"].ToString().Trim() == "c")
                        {
                            strText[7] = ShowStatus2(myData1.Rows[iRow]["status2"].ToString().Trim(), 
                               myData1.Rows[iRow]["OValue"].ToString().Trim(), myData1.Rows[iRow]["EValue"].ToString().Trim());
                        }
                        else
                        {
                            strText[7] = ShowStatus(myData1.Rows[iRow]["status"].ToString().Trim(), 
                               myData1.Rows[iRow]["OValue"].ToString().Trim(), myData1.Rows[iRow]["EValue"].ToString().Trim());
                        }
                    }
                    // The programme name is prefixed with the fixed Thai label and no separating
                    // space.
                    strText[8] = "สาขาวิชา" + myData1.Rows[iRow]["prg_tname"].ToString().Trim();
                    //
                    myReportDataSet.dts.dtsStudentFinish.Rows.Add(strText);
                    // Rows.Add copies the values into a new row, so the array can be reused;
                    // clearing it to nulls stops a conditionally skipped column 7 from carrying
                    // over the previous student's status.
                    Array.Clear(strText, 0, strText.Length);
                }

                // Headings are written into text objects found by name in Section2, so these names
                // must exist in the report design.
                rptStudentFinish report = new rptStudentFinish();
                //header 0
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text12"];
                // e.g. a year input of "65" ends the heading with " ปีการศึกษา 2565".
                txtObj1.Text = myName.strMyName + " " + myName.strMyProvince + " ปีการศึกษา 25" + txtYearEdu.Text;

                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text13"];
                // The approval date is the typed date parsed under the current culture and printed
                // as "d MMMM yyyy".
                txtObj2.Text = "อนุมัติผลการศึกษาเมื่อวันที่ " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy");
               
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text14"];
                txtObj3.Text = strGradName.ToString();

                // Binds the whole dts dataset; the report reads dtsStudentFinish from it.
                report.SetDataSource(myReportDataSet.dts);
                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }

        //แสดงรายงานสำนักส่งเสริมฯ
        private void btPrint2()
        {
            // Approval list in its second layout: same filters as btPrint1, but rows arrive
            // ordered by status, then id_program, then id_no, and go into dtsRpt.dtsStudentFinish2
            // for rptStudentFinish2.
            string strSQL;

            strSQL = "SELECT id_no";
            strSQL = strSQL + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS stdFullName";
            strSQL = strSQL + ",detail,id_group,SumCredit,FieldAVG,finish_type,status,status2,prg_tname,bdate,grad_tname";
            strSQL = strSQL + ",OValue,EValue,admdate";
            strSQL = strSQL + " FROM Ve_Student_Finish";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY status,id_program,id_no;";
            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            //
            if (myData1 != null)
            {
                // Only the table this report binds is cleared here.
                myReportDataSet.dtsRpt.dtsStudentFinish2.Rows.Clear();

                string strGradName = myData1.Rows[0]["grad_tname"].ToString().Trim();

                string[] strText = new string[9];
                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    strText[0] = myData1.Rows[iRow]["id_no"].ToString().Trim();
                    strText[1] = myData1.Rows[iRow]["stdFullName"].ToString().Trim();
                    strText[2] = myData1.Rows[iRow]["SumCredit"].ToString().Trim();
                    // First four characters of the average, as in btPrint1.
                    strText[3] = myData1.Rows[iRow]["FieldAVG"].ToString().Substring(0, 4);

                    string strTemp2 = "";
                    // First tries a full parse with the short month name. If that fails,
                    // characters 6 to 9 are taken as the year, e.g. "00/00/2540" gives "ปี
                    // พ.ศ.2540"; text shorter than 10 characters gives "-".
                    try { strTemp2 = Convert.ToDateTime(myData1.Rows[iRow]["admdate"].ToString().Trim()).ToString("d MMM yyyy"); }
                    catch
                    {
                        try { strTemp2 = "ปี พ.ศ." + myData1.Rows[iRow]["admdate"].ToString().Substring(6, 4); }
                        catch { strTemp2 = "-"; }
                    }
                    strText[4] = strTemp2;

                    strText[5] = "สาขาวิชา" + myData1.Rows[iRow]["prg_tname"].ToString().Trim();
                    strText[6] = myData1.Rows[iRow]["finish_type"].ToString().Trim(); //ไม่ระบุ

                    // Degree name, two spaces, then the honour label; a non-honour status leaves
                    // only the name and two trailing spaces.
                    strText[7] = strGradName + "  " + ShowStatusFull(myData1.Rows[iRow]["status"].ToString().Trim());
                    // Unlike btPrint1, status2 always goes through ShowStatus2 here, whatever the
                    // value of status.
                    strText[8] = ShowStatus2(myData1.Rows[iRow]["status2"].ToString().Trim(), 
                               myData1.Rows[iRow]["OValue"].ToString().Trim(), myData1.Rows[iRow]["EValue"].ToString().Trim());
                    //
                    myReportDataSet.dtsRpt.dtsStudentFinish2.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);
                }

                rptStudentFinish2 report = new rptStudentFinish2();
                //header 1
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
                txtObj1.Text = myName.strMyName + " " + myName.strMyProvince + " ปีการศึกษา 25" + txtYearEdu.Text;

                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text3"];
                txtObj2.Text = "อนุมัติผลการศึกษาเมื่อวันที่ " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy");
                
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text4"];
                txtObj3.Text = strGradName.ToString();
               


                // Binds dtsRpt, whose dtsStudentFinish2 table was just filled.
                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }

        //แสดงรายงานประวัติผู้สำเร็จ
        private void btPrint3()
        {
            // Builds the same query, rows and headings as btPrint2 and binds the same
            // rptStudentFinish2 class; only the radio choice that reaches it differs.
            string strSQL;

            strSQL = "SELECT id_no";
            strSQL = strSQL + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS stdFullName";
            strSQL = strSQL + ",detail,id_group,SumCredit,FieldAVG,finish_type,status,status2,prg_tname,bdate,grad_tname";
            strSQL = strSQL + ",OValue,EValue,admdate";
            strSQL = strSQL + " FROM Ve_Student_Finish";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY status,id_program,id_no;";
            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            //
            if (myData1 != null)
            {
                myReportDataSet.dtsRpt.dtsStudentFinish2.Rows.Clear();

                string strGradName = myData1.Rows[0]["grad_tname"].ToString().Trim();

                string[] strText = new string[9];
                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    strText[0] = myData1.Rows[iRow]["id_no"].ToString().Trim();
                    strText[1] = myData1.Rows[iRow]["stdFullName"].ToString().Trim();
                    strText[2] = myData1.Rows[iRow]["SumCredit"].ToString().Trim();
                    strText[3] = myData1.Rows[iRow]["FieldAVG"].ToString().Substring(0, 4);
                   
                    string strTemp2 = "";
                    // Same admission-date fallback as btPrint2: full parse, then a year-only cut
                    // at characters 6 to 9, then "-".
                    try { strTemp2 = Convert.ToDateTime(myData1.Rows[iRow]["admdate"].ToString().Trim()).ToString("d MMM yyyy"); }
                    catch
                    {
                        try { strTemp2 = "ปี พ.ศ." + myData1.Rows[iRow]["admdate"].ToString().Substring(6, 4); }
                        catch { strTemp2 = "-"; }
                    }
                    strText[4] = strTemp2;


                    strText[5] = "สาขาวิชา" + myData1.Rows[iRow]["prg_tname"].ToString().Trim();
                    strText[6] = myData1.Rows[iRow]["finish_type"].ToString().Trim(); //ไม่ระบุ
                    // Degree name plus honour label, then the detailed status2 text for column 8,
                    // as in btPrint2.
                    strText[7] = strGradName + "  " + ShowStatusFull(myData1.Rows[iRow]["status"].ToString().Trim());
                    strText[8] = ShowStatus2(myData1.Rows[iRow]["status2"].ToString().Trim(), 
                      myData1.Rows[iRow]["OValue"].ToString().Trim(), myData1.Rows[iRow]["EValue"].ToString().Trim());
                    //
                    myReportDataSet.dtsRpt.dtsStudentFinish2.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);
                }

                rptStudentFinish2 report = new rptStudentFinish2();
                //header 1
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
                txtObj1.Text = myName.strMyName + " " + myName.strMyProvince + " ปีการศึกษา 25" + txtYearEdu.Text;
               
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text3"];
                txtObj2.Text = "อนุมัติผลการศึกษาเมื่อวันที่ " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy");
                
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text4"];
                txtObj3.Text = strGradName.ToString();

                

                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }

        //สรุปสำนักส่งเสริม
        private void btPrint4()
        {
            // Cover summary across every graduated row whose finish is not '0', ordered by finish.
            // Unlike the other reports, it ignores the combo selection and filters only on the
            // typed date.
            string strSQL;


            // Each correlated subquery counts students joined to stu_group for the outer graduated
            // row and the typed date, split by status a, b or c and by sex 1 or 2, giving nine
            // counts per row.
            strSQL = "SELECT sgrad_tname,grad_tname";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "') as allGra";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'a') as allA";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'a' AND sex=1) as NumAM";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'a' AND sex=2) as NumAF";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'b') as allB";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'b' AND sex=1) as NumBM";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'b' AND sex=2) as NumBF";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'c') as allC";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'c' AND sex=1) as NumCM";
            strSQL = strSQL +
                ",(SELECT COUNT(*) FROM student,stu_group WHERE student.id_group = stu_group.id_group AND stu_group.id_graduated = graduated.id_graduated AND tmndate='" + SqlText(txtTmnDate.Text.Trim()) + "' AND status = 'c' AND sex=2) as NumCF";
            strSQL = strSQL + " FROM graduated WHERE finish <> '0' ORDER BY finish;";
            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            
            if (myData1 != null)
            {
                // Each graduated row becomes three report rows in dtsStudentFinish4: honour 1,
                // honour 2 and status c.
                myReportDataSet.dtsRpt.dtsStudentFinish4.Rows.Clear();

                string[] strText = new string[5];
                // iCount numbers the graduated rows, and all three report rows of one graduated
                // row share its number, e.g. the second row gives "2.<sgrad_tname>" three times.
                int iCount = 0;
                //สรุปทั้งหมด
                int iAllA = 0;
                // iAllA, iAllAM and iAllAF are the grand, male and female totals printed in the
                // footer text objects.
                int iAllAM = 0;
                int iAllAF = 0;

                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    iCount ++;

                    //Fac
                    strText[0] = iCount.ToString() + "." + myData1.Rows[iRow]["sgrad_tname"].ToString().Trim();
                    strText[1] = "เกียรตินิยมอันดับ 1";
                    strText[2] = myData1.Rows[iRow]["allA"].ToString().Trim();
                    strText[3] = myData1.Rows[iRow]["NumAM"].ToString().Trim();
                    strText[4] = myData1.Rows[iRow]["NumAF"].ToString().Trim();

                    // All three categories feed the same totals: a row with allA 2, allB 3 and
                    // allC 10 adds 15 to iAllA. The COUNT subqueries always yield a number, so
                    // these conversions receive numeric text.
                    iAllA += Convert.ToInt32(myData1.Rows[iRow]["allA"].ToString().Trim());
                    iAllAM += Convert.ToInt32(myData1.Rows[iRow]["NumAM"].ToString().Trim());
                    iAllAF += Convert.ToInt32(myData1.Rows[iRow]["NumAF"].ToString().Trim());
                    //
                    myReportDataSet.dtsRpt.dtsStudentFinish4.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);



                    //Yes
                    strText[0] = iCount.ToString() + "." + myData1.Rows[iRow]["sgrad_tname"].ToString().Trim();
                    // Second report row: the honour 2 label with the status b counts.
                    strText[1] = "เกียรตินิยมอันดับ 2";
                    strText[2] = myData1.Rows[iRow]["allB"].ToString().Trim();
                    strText[3] = myData1.Rows[iRow]["NumBM"].ToString().Trim();
                    strText[4] = myData1.Rows[iRow]["NumBF"].ToString().Trim();

                    iAllA += Convert.ToInt32(myData1.Rows[iRow]["allB"].ToString().Trim());
                    iAllAM += Convert.ToInt32(myData1.Rows[iRow]["NumBM"].ToString().Trim());
                    iAllAF += Convert.ToInt32(myData1.Rows[iRow]["NumBF"].ToString().Trim());
                    //
                    myReportDataSet.dtsRpt.dtsStudentFinish4.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                    //No
                    strText[0] = iCount.ToString() + "." + myData1.Rows[iRow]["sgrad_tname"].ToString().Trim();
                    // The third row is labelled with the graduated row's own grad_tname instead of
                    // an honour label and carries the status c counts.
                    strText[1] = myData1.Rows[iRow]["grad_tname"].ToString().Trim();
                    strText[2] = myData1.Rows[iRow]["allC"].ToString().Trim();
                    strText[3] = myData1.Rows[iRow]["NumCM"].ToString().Trim();
                    strText[4] = myData1.Rows[iRow]["NumCF"].ToString().Trim();

                    iAllA += Convert.ToInt32(myData1.Rows[iRow]["allC"].ToString().Trim());
                    iAllAM += Convert.ToInt32(myData1.Rows[iRow]["NumCM"].ToString().Trim());
                    iAllAF += Convert.ToInt32(myData1.Rows[iRow]["NumCF"].ToString().Trim());
                    //
                    myReportDataSet.dtsRpt.dtsStudentFinish4.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                }


               
                
                
                rptStudentFinish4 report = new rptStudentFinish4();
                //SumAll
                CrystalDecisions.CrystalReports.Engine.TextObject Obj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["txtMyName"];
                // Only the typed date appears in this heading; there is no year or degree name.
                Obj1.Text = "จำนวนผู้สำเร็จการศึกษา วันที่ " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy");
                //SumAll
                CrystalDecisions.CrystalReports.Engine.TextObject Obj2 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text7"];
                // "#,##0" adds group separators, e.g. 1234 prints as "1,234" and 0 as "0".
                Obj2.Text = iAllA.ToString("#,##0");
                //SumAllM
                CrystalDecisions.CrystalReports.Engine.TextObject Obj3 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text9"];
                Obj3.Text = iAllAM.ToString("#,##0");
                //SumAllF
                CrystalDecisions.CrystalReports.Engine.TextObject Obj35 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text10"];
                Obj35.Text = iAllAF.ToString("#,##0");

                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
            
        }

        ///สรุปจำนวนผู้สำเร็จการศึกษาทั้งหมด
        private void btPrint5()
        {
            // Counts per status and programme for the chosen date and degree, ordered by status
            // and then id_program, bound to rptStudentFinish3.
            string strSQL;



            // GROUP BY includes grad_tname, so each output row is one status and programme pair
            // with its student count in Num.
            strSQL = "SELECT status,prg_tname,id_program,COUNT(*) AS Num,grad_tname";
            strSQL = strSQL + " FROM Ve_Student_Finish";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " GROUP BY status,prg_tname,id_program,grad_tname";
            strSQL = strSQL + " ORDER BY status,id_program;";

            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            //
            if (myData1 != null)
            {
                myReportDataSet.dtsRpt.dtsStudentFinish3.Rows.Clear();

                // Each row becomes three strings: the degree name plus two spaces plus the honour
                // label, the programme name, and the count text.
                string[] strText = new string[3];

                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    //Text1
                    strText[0] = myData1.Rows[iRow]["grad_tname"].ToString().Trim() + "  " +
                         ShowStatusFull(myData1.Rows[iRow]["status"].ToString().Trim());  //status
                  

                    //Text2
                    strText[1] = myData1.Rows[iRow]["prg_tname"].ToString().Trim();

                    //Text3
                    strText[2] = myData1.Rows[iRow]["Num"].ToString().Trim();
                   
                    //
                    myReportDataSet.dtsRpt.dtsStudentFinish3.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                }

                rptStudentFinish3 report = new rptStudentFinish3();
                //header 1
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["txtMyName"];
                // Fixed title text; the other headings reuse the institution name, the year and
                // the typed date as in btPrint1.
                txtObj1.Text = "สาขาวิชาและจำนวนผู้สำเร็จการศึกษา";
                //
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text12"];
                txtObj2.Text = myName.strMyName + "  " + myName.strMyProvince + "  ปีการศึกษา 25" + txtYearEdu.Text;
               
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text13"];
                txtObj3.Text = "อนุมัติผลการศึกษาเมื่อวันที่ " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy");
                
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj4 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text14"];
                // The degree name comes from the first grouped row.
                txtObj4.Text = myData1.Rows[0]["grad_tname"].ToString().Trim();

                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }

        //พิมพ์ชั่วคราว
        private void btPrint6()
        {
            // Check list from Ve_Graduated_Input_Number_Print_Complete for the chosen date and
            // degree, ordered by stts, bound to rptStudentComplete.
            string strSQL;

            strSQL = "SELECT id_no";
            strSQL = strSQL + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS FullName";
            strSQL = strSQL + ",bdate,GPA,stts,prg_tname,tmndate,dateComplete";
            strSQL = strSQL + ",ltrim(rtrim(add1)) + ' ' + ltrim(rtrim(zip))+ ' ' + ltrim(rtrim(tel)) AS StdAddress";
            strSQL = strSQL + ",CreditTotal,status";
            strSQL = strSQL + ",ltrim(rtrim(id_group)) + ' (' + ltrim(rtrim(detail))+')' AS StdGroupFull,idcard,grad_tname";
            strSQL = strSQL + " FROM Ve_Graduated_Input_Number_Print_Complete";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY stts;";

            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            //
            if (myData1 != null)
            {
                myReportDataSet.dtsRpt.dtsStudentComplete.Rows.Clear();

                string[] strText = new string[8];

                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    string strYear2 = "";
                    string strTemp = "";
                    // Year of dateComplete for the stts label; "-" when it does not parse.
                    try { strYear2 = Convert.ToDateTime(myData1.Rows[iRow]["dateComplete"].ToString().Trim()).ToString("yyyy"); }
                    catch { strYear2 = "-"; }
                    // Birth date uses the same fallback as the admission date in btPrint2 (full
                    // parse, then characters 6 to 9 as the year, then "-"), but trims before
                    // cutting.
                    try { strTemp = Convert.ToDateTime(myData1.Rows[iRow]["bdate"].ToString().Trim()).ToString("d MMM yyyy"); }
                    catch
                    {
                        try { strTemp = "ปี พ.ศ." + myData1.Rows[iRow]["bdate"].ToString().Trim().Substring(6, 4); }
                        catch { strTemp = "-"; }
                    }


                    strText[0] = myData1.Rows[iRow]["id_no"].ToString().Trim();
                    strText[1] = myData1.Rows[iRow]["FullName"].ToString().Trim();
                    strText[2] = strTemp;
                    // First four characters of GPA, e.g. "3.4567" shows as "3.45".
                    strText[3] = myData1.Rows[iRow]["GPA"].ToString().Substring(0, 4);
                    // e.g. stts "12" with a completion year of 2565 gives "อบ.12/2565"; an
                    // unparsable date gives "อบ.12/-".
                    strText[4] = "อบ." + myData1.Rows[iRow]["stts"].ToString().Trim() + "/" + strYear2;
                    strText[5] = myData1.Rows[iRow]["prg_tname"].ToString().Trim();
                    strText[6] = myData1.Rows[iRow]["CreditTotal"].ToString().Trim();
                    // Short honour mark: status a gives "ก1.", b gives "ก2." and anything else is
                    // blank.
                    if (myData1.Rows[iRow]["status"].ToString().Trim() == "a")
                    {
                        strText[7] = "ก1.";
                    }
                    else if (myData1.Rows[iRow]["status"].ToString().Trim() == "b")
                    {
                        strText[7] = "ก2.";
                    }
                    else
                    {
                        strText[7] = "";
                    }

                    //
                    myReportDataSet.dtsRpt.dtsStudentComplete.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                }

                rptStudentComplete report = new rptStudentComplete();
                //header 1
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["txtMyName"];
                txtObj1.Text = myName.strMyName;

                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
                // The degree name in the heading comes from the first row.
                txtObj2.Text = "ในปริญญาบัตร  สาขาวิชา" + myData1.Rows[0]["grad_tname"].ToString().Trim();

                string strTemp2 = "";
                // The council approval date is taken from the first row's dateComplete only; it
                // shows "-" when it does not parse.
                try { strTemp2 = Convert.ToDateTime(myData1.Rows[0]["dateComplete"].ToString().Trim()).ToString("d MMM yyyy"); }
                catch { strTemp2 = "-"; }
                
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text3"];
                // Puts both dates on one heading line: the typed approval date in "d MMMM yyyy"
                // and the first row's completion date in "d MMM yyyy".
                txtObj3.Text = "วันที่ กว.อนุมัติ  " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy") + "    วันที่สภาฯอนุมัติ  " + strTemp2;


                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }

        //พิมพ์ชั่วคราว
        private void btPrint7()
        {
            // Address list: runs the same query as btPrint6 but keeps six columns and binds
            // rptStudentCompleteAddress.
            string strSQL;

            strSQL = "SELECT id_no";
            strSQL = strSQL + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS FullName";
            strSQL = strSQL + ",bdate,GPA,stts,prg_tname,tmndate,dateComplete";
            // The address joins add1, zip and tel with single spaces after trimming each part.
            strSQL = strSQL + ",ltrim(rtrim(add1)) + ' ' + ltrim(rtrim(zip))+ ' ' + ltrim(rtrim(tel)) AS StdAddress";
            strSQL = strSQL + ",CreditTotal,status";
            // The group text is id and detail in brackets, e.g. id_group "G1" and detail "X" give
            // "G1 (X)".
            strSQL = strSQL + ",ltrim(rtrim(id_group)) + ' (' + ltrim(rtrim(detail))+')' AS StdGroupFull,idcard,grad_tname";
            strSQL = strSQL + " FROM Ve_Graduated_Input_Number_Print_Complete";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY stts;";

            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            //
            if (myData1 != null)
            {
                // dtsStudentCompleteAddress is also the table used by btPrint9, and each run
                // clears it first.
                myReportDataSet.dtsRpt.dtsStudentCompleteAddress.Rows.Clear();

                string[] strText = new string[6];

                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    strText[0] = myData1.Rows[iRow]["id_no"].ToString().Trim();
                    strText[1] = myData1.Rows[iRow]["FullName"].ToString().Trim();
                    strText[2] = myData1.Rows[iRow]["prg_tname"].ToString().Trim();
                    // Column positions must match dtsStudentCompleteAddress: id, name, programme,
                    // address, group, ID card number.
                    strText[3] = myData1.Rows[iRow]["StdAddress"].ToString().Trim();
                    strText[4] = myData1.Rows[iRow]["StdGroupFull"].ToString().Trim();
                    strText[5] = myData1.Rows[iRow]["idcard"].ToString().Trim();

                    //
                    myReportDataSet.dtsRpt.dtsStudentCompleteAddress.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                }

                rptStudentCompleteAddress report = new rptStudentCompleteAddress();
                //header 1
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["txtMyName"];
                txtObj1.Text = myName.strMyName;
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
                // The headings follow btPrint6: institution name, the first row's degree name, and
                // the approval and completion dates.
                txtObj2.Text = "ในปริญญาบัตร  สาขาวิชา" + myData1.Rows[0]["grad_tname"].ToString().Trim();

                string strTemp2 = "";
                try { strTemp2 = Convert.ToDateTime(myData1.Rows[0]["dateComplete"].ToString().Trim()).ToString("d MMM yyyy"); }
                catch { strTemp2 = "-"; }

                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text3"];
                txtObj3.Text = "วันที่ กว.อนุมัติ  " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy") + "    วันที่สภาฯอนุมัติ  " + strTemp2;


                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }


        //print ที่อยู่ผู้สำเร็จ
        private void btPrint8()
        {
            // Profile list from Ve_Report_Finish_Profile for the chosen date and degree, ordered
            // by id_no, bound to rptStdFinishAddress.
            string strSQL;
            
            strSQL = "SELECT id_no,StdName,Address,olded_tname,School,bdate";
            strSQL = strSQL + ",admdate,tel,status_name,prg_tname,TotCredit,GPA,detail,status_name2";
            strSQL = strSQL + " FROM Ve_Report_Finish_Profile";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY id_no;";

            DataSet myDS = new DataSet();
            // Loaded as a DataSet table named "tb", and unlike the other reports this one is gated
            // on a row count greater than 0 instead of a null check.
            myDS = myDBManager.SelectDataSet(strSQL, "tb");

            if (myDS.Tables["tb"].Rows.Count > 0)
            {

                myReportDataSet.dtsRpt.dtsStdFinishAddress.Rows.Clear();

                // Fourteen columns, filled in the order dtsStdFinishAddress expects.
                string[] strText = new string[14];

                //go....
                for (int i  = 0; i <= myDS.Tables["tb"].Rows.Count - 1; i++)
                {
                    strText[0] = myDS.Tables["tb"].Rows[i]["id_no"].ToString().Trim();

                    strText[1] = myDS.Tables["tb"].Rows[i]["StdName"].ToString().Trim();
                    strText[2] = myDS.Tables["tb"].Rows[i]["Address"].ToString().Trim();

                    //เรียกคำนำหน้า
                    strText[3] = myDS.Tables["tb"].Rows[i]["olded_tname"].ToString().Trim();

                    strText[4] = myDS.Tables["tb"].Rows[i]["School"].ToString().Trim();

                    // Birth and admission dates go through ChkDateFormat, so unparsable values
                    // print as "" rather than "-".
                    strText[5] = ChkDateFormat(myDS.Tables["tb"].Rows[i]["bdate"].ToString().Trim());
                    strText[6] = ChkDateFormat(myDS.Tables["tb"].Rows[i]["admdate"].ToString().Trim());

                    strText[7] = myDS.Tables["tb"].Rows[i]["tel"].ToString().Trim();

                    strText[8] = myDS.Tables["tb"].Rows[i]["status_name"].ToString().Trim();

                    strText[9] = myDS.Tables["tb"].Rows[i]["prg_tname"].ToString().Trim();
                    // e.g. GPA "3.5" and TotCredit "130" give "ผลการเรียน  3.50  หน่วยกิต 130".
                    strText[10] = "ผลการเรียน  " +
                         ChkGradeFormat(myDS.Tables["tb"].Rows[i]["GPA"].ToString().Trim()) +
                         "  หน่วยกิต " + myDS.Tables["tb"].Rows[i]["TotCredit"].ToString().Trim();

                    strText[11] = myDS.Tables["tb"].Rows[i]["detail"].ToString().Trim();

                    //เรียกหมายเหตุ
                    strText[12] = ShowRemark(myDS.Tables["tb"].Rows[i]["id_no"].ToString().Trim());
                    // A student with no remark rows shows "-".
                    if (strText[12] == "") { strText[12] = "-"; }

                    strText[13] = myDS.Tables["tb"].Rows[i]["status_name2"].ToString().Trim();

                    //
                    myReportDataSet.dtsRpt.dtsStdFinishAddress.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                }

                rptStdFinishAddress report = new rptStdFinishAddress();
                //header 1
                string strTemp = "บัญชีรายชื่อผู้สำเร็จการศึกษา " + comboBox1.Text.Trim() +
                        "  ประจำปีการศึกษา 25" + txtYearEdu.Text.Trim() +
                         "  ผู้สำเร็จการศึกษาวันที่ " + Convert.ToDateTime(txtTmnDate.Text.Trim()).ToString("d MMMM yyyy");
                // The heading uses comboBox1.Text, the "(id)  name" display string, rather than
                // the selected id.
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text1"];
                txtObj1.Text = strTemp;

                // The print-time stamp is whatever RequestSystem.RequestGetDate() returns,
                // converted with ToString().
                string strTemp1 = "พิมพ์เมื่อวันที่ " + RequestSystem.RequestGetDate().ToString().Trim();
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
                txtObj2.Text = strTemp1;

                
                
                // Binds dtsRpt, whose dtsStdFinishAddress table was just filled.
                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }//print ที่อยู่ผู้สำเร็จ


        //พิมพ์เลขบัตรประชาชน
        private void btPrint9()
        {
            // ID card list: runs the same query and fills the same six-column table as btPrint7,
            // but binds rptStudentCompleteIdCard.
            string strSQL;


            strSQL = "SELECT id_no";
            strSQL = strSQL + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS FullName";
            strSQL = strSQL + ",bdate,GPA,stts,prg_tname,tmndate,dateComplete";
            strSQL = strSQL + ",ltrim(rtrim(add1)) + ' ' + ltrim(rtrim(zip))+ ' ' + ltrim(rtrim(tel)) AS StdAddress";
            strSQL = strSQL + ",CreditTotal,status";
            strSQL = strSQL + ",ltrim(rtrim(id_group)) + ' (' + ltrim(rtrim(detail))+')' AS StdGroupFull,idcard,grad_tname";
            strSQL = strSQL + " FROM Ve_Graduated_Input_Number_Print_Complete";
            strSQL = strSQL + " WHERE tmndate = '" + SqlText(txtTmnDate.Text.Trim()) + "'";
            strSQL = strSQL + " AND id_graduated = '" + SqlText(comboBox1.SelectedValue.ToString()) + "'";
            strSQL = strSQL + " ORDER BY stts;";

            //
            DataTable myData1 = new DataTable();
            myData1 = myDBManager.SelectQuery(strSQL);

            //
            if (myData1 != null)
            {
                myReportDataSet.dtsRpt.dtsStudentCompleteAddress.Rows.Clear();

                string[] strText = new string[6];

                //go....
                for (int iRow = 0; iRow <= myData1.Rows.Count - 1; iRow++)
                {
                    // The column order matches btPrint7 because both fill
                    // dtsStudentCompleteAddress.
                    strText[0] = myData1.Rows[iRow]["id_no"].ToString().Trim();
                    strText[1] = myData1.Rows[iRow]["FullName"].ToString().Trim();
                    strText[2] = myData1.Rows[iRow]["prg_tname"].ToString().Trim();
                    strText[3] = myData1.Rows[iRow]["StdAddress"].ToString().Trim();
                    strText[4] = myData1.Rows[iRow]["StdGroupFull"].ToString().Trim();
                    strText[5] = myData1.Rows[iRow]["idcard"].ToString().Trim();

                    //
                    myReportDataSet.dtsRpt.dtsStudentCompleteAddress.Rows.Add(strText);
                    Array.Clear(strText, 0, strText.Length);


                }

                rptStudentCompleteIdCard report = new rptStudentCompleteIdCard();
                //header 1
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["txtMyName"];
                txtObj1.Text = myName.strMyName;
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text2"];
                txtObj2.Text = "ในปริญญาบัตร  สาขาวิชา" + myData1.Rows[0]["grad_tname"].ToString().Trim();

                string strTemp2 = "";
                try { strTemp2 = Convert.ToDateTime(myData1.Rows[0]["dateComplete"].ToString().Trim()).ToString("d MMM yyyy"); }
                catch { strTemp2 = "-"; }

                CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 =
                   (CrystalDecisions.CrystalReports.Engine.TextObject)report.Section2.ReportObjects["Text3"];
                txtObj3.Text = "วันที่ กว.อนุมัติ  " + Convert.ToDateTime(txtTmnDate.Text).ToString("d MMMM yyyy") + "    วันที่สภาฯอนุมัติ  " + strTemp2;


                report.SetDataSource(myReportDataSet.dtsRpt);

                cry.ReportSource = report;
            }
            else
            {
                cry.ReportSource = null;
            }
        }

        //Show Sel Print
        private void button1_Click(object sender, EventArgs e)
        {
            // The radio buttons share groupBox2, so checking one unchecks the others and at most
            // one report runs; with none checked, nothing happens and the viewer keeps its current
            // report.
            if (radioButton1.Checked == true) { btPrint1(); }
            if (radioButton2.Checked == true) { btPrint2(); } ;
            if (radioButton3.Checked == true) { btPrint3(); };
            if (radioButton4.Checked == true) { btPrint4(); }
            if (radioButton5.Checked == true) { btPrint5(); ; }

            if (radioButton6.Checked == true) { btPrint6(); };
            if (radioButton7.Checked == true) { btPrint7(); };
            if (radioButton8.Checked == true) { btPrint8(); }
            if (radioButton9.Checked == true) { btPrint9(); }
          

        }

        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel12;
        /// <summary>
        /// Shows the last report built; every btPrint method sets ReportSource to a new report
        /// object, or to null when its query gives nothing.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer cry;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// radioButtonN selects btPrintN in button1_Click; the numbers in their captions follow the
        /// same order.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;


        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// lets the base form release its controls.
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
        /// Designer layout. cry is added to panel1 first and docked Fill, so it takes the area left
        /// by the Top, Bottom, Left and Right docked panels. This method also sets the date mask
        /// and the two-character year limit, and wires the Load, print, refresh and exit handlers.
        /// </summary>
        private void InitializeComponent()
        {
          
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentFinish2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cry = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btRefresh = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btExit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtYearEdu = new System.Windows.Forms.TextBox();
            this.txtTmnDate = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cry);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(903, 474);
            this.panel1.TabIndex = 0;
            // 
            // cry
            // 
            this.cry.ActiveViewIndex = -1;
            this.cry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cry.DisplayGroupTree = false;
            this.cry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cry.Location = new System.Drawing.Point(5, 151);
            this.cry.Name = "cry";
            this.cry.SelectionFormula = "";
            this.cry.Size = new System.Drawing.Size(893, 318);
            this.cry.TabIndex = 12;
            this.cry.ViewTimeSelectionFormula = "";
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(5, 146);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(893, 5);
            this.panel12.TabIndex = 7;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button1);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.groupBox2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(5, 74);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(893, 72);
            this.panel9.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(714, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 72);
            this.button1.TabIndex = 6;
            this.button1.Text = "สรุปรายงาน";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(709, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(5, 72);
            this.panel10.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton9);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.75F);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(709, 72);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton9.Location = new System.Drawing.Point(487, 47);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(206, 20);
            this.radioButton9.TabIndex = 9;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "9.พิมพ์ข้อมูลบัตรประชาชนผู้สำเร็จ";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton8.Location = new System.Drawing.Point(487, 27);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(136, 20);
            this.radioButton8.TabIndex = 8;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "8.พิมพ์ประวัติผู้สำเร็จ";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton7.Location = new System.Drawing.Point(487, 8);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(127, 20);
            this.radioButton7.TabIndex = 7;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "7.พิมพ์ที่ีอยู่ผู้สำเร็จ";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton6.Location = new System.Drawing.Point(269, 47);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(138, 20);
            this.radioButton6.TabIndex = 6;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "6.พิมพ์ตรวจสอบ อบ.";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton5.Location = new System.Drawing.Point(269, 27);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(195, 20);
            this.radioButton5.TabIndex = 5;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "5.ใบปะหน้าสรุปยอด(แยกสาขา)";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton4.Location = new System.Drawing.Point(269, 8);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(133, 20);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "4.ใบปะหน้าสรุปยอด";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton3.Location = new System.Drawing.Point(7, 47);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(223, 20);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "3.อนุมัติ สภาฯมหาวิทยาลัย ม.ตัวอย่าง";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton2.Location = new System.Drawing.Point(7, 27);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(185, 20);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "2.อนุมัติสภาวิชาการ ม.ตัวอย่าง";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radioButton1.Location = new System.Drawing.Point(7, 8);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(246, 20);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "1.อนุมัติ คณะกรรมการอนุมัติผลการศึกษา";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(5, 69);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(893, 5);
            this.panel8.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btRefresh);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.btExit);
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(893, 64);
            this.panel6.TabIndex = 4;
            // 
            // btRefresh
            // 
            this.btRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.btRefresh.FlatAppearance.BorderSize = 0;
            this.btRefresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btRefresh.Image")));
            this.btRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRefresh.Location = new System.Drawing.Point(431, 0);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(135, 64);
            this.btRefresh.TabIndex = 17;
            this.btRefresh.Text = "ทำรายการใหม่";
            this.btRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(426, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(5, 64);
            this.panel7.TabIndex = 16;
            // 
            // btExit
            // 
            this.btExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btExit.FlatAppearance.BorderSize = 0;
            this.btExit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            this.btExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExit.Location = new System.Drawing.Point(786, 0);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(107, 64);
            this.btExit.TabIndex = 9;
            this.btExit.Text = "ปิดหน้านี้";
            this.btExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtYearEdu);
            this.groupBox1.Controls.Add(this.txtTmnDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.75F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(426, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label3.Location = new System.Drawing.Point(41, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 16);
            this.label3.TabIndex = 28;
            this.label3.Text = "ระดับ/สาขาวิชา :";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(145, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(264, 24);
            this.comboBox1.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.Location = new System.Drawing.Point(243, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 16);
            this.label2.TabIndex = 26;
            this.label2.Text = "ระบุปีการศึกษาที่จบ :";
            // 
            // txtYearEdu
            // 
            this.txtYearEdu.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtYearEdu.Location = new System.Drawing.Point(370, 7);
            this.txtYearEdu.MaxLength = 2;
            this.txtYearEdu.Name = "txtYearEdu";
            this.txtYearEdu.Size = new System.Drawing.Size(39, 23);
            this.txtYearEdu.TabIndex = 25;
            // 
            // txtTmnDate
            // 
            this.txtTmnDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtTmnDate.Location = new System.Drawing.Point(145, 7);
            this.txtTmnDate.Mask = "##/##/####";
            this.txtTmnDate.Name = "txtTmnDate";
            this.txtTmnDate.Size = new System.Drawing.Size(92, 23);
            this.txtTmnDate.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.Location = new System.Drawing.Point(25, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "วันสำเร็จการศึกษา :";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(5, 469);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(893, 5);
            this.panel4.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(5, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(893, 5);
            this.panel5.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(898, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 474);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 474);
            this.panel2.TabIndex = 0;
            // 
            // frmStudentFinish2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 474);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStudentFinish2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์อนุมัติผลการศึกษา";
            this.Load += new System.EventHandler(this.frmStudentFinish2_Load);
            this.panel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
