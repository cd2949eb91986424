/*
 * Handles the transcript form's actions: deleting a registered course, printing a group GPA
 * summary, reloading a student's grades, and printing Thai or English transcripts. A course delete
 * takes two steps. button6_Click checks the student status, the term and the permission flags,
 * then shows panel29. button3_Click then checks the typed password, writes an audit row and
 * deletes the register row in one transaction, and reloads the grades. Each permission check reads
 * one character of myMenu.strMenuProcess_Child, and "1" allows the action. The print handlers
 * gather text from form controls, reformat dates and pass them to separate viewer forms, each
 * shown modally.
 */
namespace PRIRINO
{
    using PRIRINO.Class;
    using PRIRINO.Process;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Net;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmTranscrip : Form
    {
        /// <summary>
        /// Confirms and runs the course delete from panel29, using the strSave fields and lblNo of
        /// the currently selected course.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The typed password is hashed with myMD5Convert.myMD5 and compared with the stored
            // myUserStatus.strPass. On a mismatch the handler does nothing: no message, and the
            // panel stays open.
            if (myMD5Convert.myMD5(this.textBox13.Text.Trim()) == myUserStatus.strPass.ToString().Trim())
            {
                // Answering No returns before any connection is opened, so nothing needs closing.
                if (MessageBox.Show("คุณต้องการลบรายวิชาออกหรือไม่ ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                string hostName = Dns.GetHostName();
                // The client IP is stored in the audit row's user_remote column.
                string machineIP = RequestSystem.RequestGetIP().ToString().Trim();
                // Both SQL statements below run on myConnect.Conn under this one transaction, so
                // the audit insert and the delete commit or roll back together.
                myConnect.Connect();
                SqlTransaction myTran = myConnect.Conn.BeginTransaction();
                StringBuilder myStr = new StringBuilder();
                this.com = new SqlCommand();
                try
                {
                    // Builds an integer from characters 3–4 of strSaveTerm followed by character
                    // 1. For "1/53" that is "53" + "1" = 531, which equals 0x213, so that value
                    // and anything higher is refused. This check only applies when radioButton1 is
                    // checked. A strSaveTerm shorter than four characters throws here, and the
                    // catch rolls back.
                    if (this.radioButton1.Checked && (Convert.ToInt32(this.strSaveTerm.ToString().Substring(2, 2) + this.strSaveTerm.ToString().Substring(0, 1)) >= 0x213))
                    {
                        MessageBox.Show("ไม่อนุญาติให้ทำรายการตั้งแต่ 1/53 เป็นต้นไป ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // Rolls back and closes before returning. The return also skips the close,
                        // grade reload and panel hide at the end of the method.
                        myTran.Rollback();
                        myConnect.Close();
                        return;
                    }
                    // One StringBuilder is cleared and reused for each statement.
                    myStr.Remove(0, myStr.Length);
                    // Writes the audit copy of the course row before deleting it, so the deleted
                    // grade stays on record.
                    myStr.Append("INSERT INTO register_del_grade_entries(std_id,term,subjcode,subjgroup,grade,user_del,user_remote)");
                    myStr.Append(" VALUES (@std_id,@term,@subjcode,@subjgroup,@grade,@user_del,@user_remote)");
                    string insertNormal = myStr.ToString();
                    this.com.CommandText = insertNormal;
                    this.com.CommandType = CommandType.Text;
                    this.com.Connection = myConnect.Conn;
                    this.com.Transaction = myTran;
                    this.com.Parameters.Clear();
                    // Values come from textBox1 and the strSave fields, trimmed, and bound as Char
                    // parameters.
                    this.com.Parameters.Add("@std_id", SqlDbType.Char).Value = this.textBox1.Text.Trim();
                    this.com.Parameters.Add("@term", SqlDbType.Char).Value = this.strSaveTerm.ToString().Trim();
                    this.com.Parameters.Add("@subjcode", SqlDbType.Char).Value = this.strSaveSubjCode1.ToString().Trim();
                    this.com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = this.strSaveSubjGroup.ToString().Trim();
                    this.com.Parameters.Add("@grade", SqlDbType.Char).Value = this.strSaveGrade.ToString().Trim();
                    // Records the logged-in user name and the client IP as the deleter.
                    this.com.Parameters.Add("@user_del", SqlDbType.Char).Value = myUserStatus.strUserName.ToString();
                    this.com.Parameters.Add("@user_remote", SqlDbType.Char).Value = machineIP.ToString();
                    this.com.ExecuteNonQuery();
                    myStr.Remove(0, myStr.Length);
                    // The statement references only @No, so the row removed is chosen by lblNo
                    // alone. The other bound parameters do not affect which row is deleted.
                    myStr.Append("DELETE FROM register");
                    myStr.Append(" WHERE (No = @No)");
                    insertNormal = myStr.ToString();
                    this.com.CommandText = insertNormal;
                    this.com.CommandType = CommandType.Text;
                    this.com.Connection = myConnect.Conn;
                    this.com.Transaction = myTran;
                    this.com.Parameters.Clear();
                    this.com.Parameters.Add("@std_id", SqlDbType.Char).Value = this.textBox1.Text.Trim();
                    this.com.Parameters.Add("@tb_term", SqlDbType.Char).Value = this.strSaveTerm.ToString().Trim();
                    this.com.Parameters.Add("@subjcode", SqlDbType.Char).Value = this.strSaveSubjCode1.ToString().Trim();
                    this.com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = this.strSaveSubjGroup.ToString().Trim();
                    this.com.Parameters.Add("@grade", SqlDbType.Char).Value = this.strSaveGrade.ToString().Trim();
                    this.com.Parameters.Add("@user_del", SqlDbType.Char).Value = myUserStatus.strUserName.ToString();
                    this.com.Parameters.Add("@user_remote", SqlDbType.Char).Value = machineIP.ToString();
                    this.com.Parameters.Add("@No", SqlDbType.VarChar).Value = this.lblNo.Text.Trim();
                    this.com.ExecuteNonQuery();
                    // Commits only after both statements succeed. An exception in either goes to
                    // the catch and rolls back.
                    myTran.Commit();
                    MessageBox.Show("ลบรายวิชาออก เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // Clears the course fields on the form after a successful delete.
                    this.ClearTextSubject();
                }
                catch (Exception exp)
                {
                    // Any failure, including a bad term string, rolls back both statements and
                    // shows the full exception text.
                    myTran.Rollback();
                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + exp.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                // Runs after both success and failure: closes the connection, reloads the
                // student's grade list and hides the password panel.
                myConnect.Close();
                this.ShowGradeCalculateNoFilter(this.textBox1.Text.Trim());
                this.panel29.Visible = false;
            }
        }

        /// <summary>
        /// Prints a GPA summary for every student in the group typed into txtSearch, filtered by
        /// which confirmation radio button is checked.
        /// </summary>
        private void btPrint3_Click(object sender, EventArgs e)
        {
            // Permission flag at index 10 of strMenuProcess_Child must be "1".
            if (myMenu.strMenuProcess_Child.ToString().Substring(10, 1) != "1")
            {
                MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                string sqlConnection = myConnect.ConnString;
                this.Conn = new SqlConnection();
                if (this.Conn.State == ConnectionState.Open)
                {
                    this.Conn.Close();
                }
                // Uses a separate SqlConnection on myConnect.ConnString rather than the shared
                // myConnect.Conn.
                this.Conn.ConnectionString = sqlConnection;
                this.Conn.Open();
                // GETDATE() is selected as column 0, so the print date comes from the database
                // server clock.
                string StrQuery = "SELECT GETDATE(),id_no";
                // pname and name are joined without a space, then two spaces and lname follow.
                StrQuery = StrQuery + ",ltrim(rtrim(pname))+ltrim(rtrim(name))+'  ' + ltrim(rtrim(lname)) AS stdFullName";
                StrQuery = StrQuery + ",olded_tname,bdate,TotCredit AS sumcredit,SumCalGrade AS sumgradecal,GPA,status,IorNullGrade AS GradeNull,tmndate,TransFlag";
                // Each radio button selects a view filtered by who confirmed the grades. rdAll, or
                // no radio button checked, falls through to the unfiltered view.
                if (this.rdFaculty.Checked)
                {
                    StrQuery = StrQuery + " FROM Ve_Transcript_Grade_Summary_FacultyConfirm";
                }
                else if (this.rdTeacher.Checked)
                {
                    StrQuery = StrQuery + " FROM Ve_Transcript_Grade_Summary_TeacherConfirm";
                }
                else if (this.rdTables.Checked)
                {
                    StrQuery = StrQuery + " FROM Ve_Transcript_Grade_Summary_TableConfirm";
                }
                else
                {
                    StrQuery = StrQuery + " FROM Ve_Transcript_Grade_Summary";
                }
                StrQuery = StrQuery + " WHERE id_group = @id_group";
                StrQuery = StrQuery + " ORDER BY id_no";
                this.com = new SqlCommand();
                this.com.CommandType = CommandType.Text;
                this.com.CommandText = StrQuery;
                this.com.Connection = this.Conn;
                this.com.Parameters.Add("@id_group", SqlDbType.VarChar).Value = this.txtSearch.Text.Trim();
                // With no rows the user gets a no-data message and no report is built.
                SqlDataReader myReader = this.com.ExecuteReader();
                if (myReader.HasRows)
                {
                    DataTable dtb = new DataTable();
                    dtb.Load(myReader);
                    // The print date is taken from the first row's GETDATE value and formatted as
                    // "d MMMM yyyy" in the current culture.
                    this.strPrintDate = Convert.ToDateTime(dtb.Rows[0][0].ToString()).ToString("d MMMM yyyy");
                    // The shared report table is cleared first, so the viewer shows only this
                    // group's rows.
                    myReportDataSet.dts.dtsTranscrip_Detail_GradeCal_GPA_Print.Rows.Clear();
                    // Rows.Add with an array fills columns by position, so each index here must
                    // match the column order of dtsTranscrip_Detail_GradeCal_GPA_Print.
                    string[] strq = new string[12];
                    for (int i = 0; i <= (dtb.Rows.Count - 1); i++)
                    {
                        strq[0] = dtb.Rows[i]["id_no"].ToString().Trim();
                        strq[1] = dtb.Rows[i]["stdFullName"].ToString().Trim();
                        try
                        {
                            // GradeNull counts missing grades. 0 gives the "grades complete" text,
                            // and 2 gives "missing 2 subjects". A null or non-numeric value also
                            // counts as complete.
                            int iNull = Convert.ToInt32(dtb.Rows[i]["GradeNull"].ToString().Trim());
                            strq[2] = iNull == 0 ? "เกรดครบ" : "ขาด " + iNull.ToString() + " วิชา";
                        }
                        catch
                        {
                            strq[2] = "เกรดครบ";
                        }
                        strq[3] = dtb.Rows[i]["olded_tname"].ToString().Trim();
                        try
                        {
                            // An unparsable birth date leaves the birth date cell empty rather
                            // than stopping the report.
                            strq[4] = Convert.ToDateTime(dtb.Rows[i]["bdate"].ToString().Trim()).ToString("d MMM yyyy");
                        }
                        catch
                        {
                            strq[4] = "";
                        }
                        strq[5] = dtb.Rows[i]["sumcredit"].ToString().Trim();
                        strq[6] = dtb.Rows[i]["sumgradecal"].ToString().Trim();
                        double gpa = 0.0;
                        try
                        {
                            // Only the first four characters are parsed: "3.4567" becomes "3.45",
                            // then 3.45.
                            gpa = Convert.ToDouble(dtb.Rows[i]["GPA"].ToString().Substring(0, 4));
                        }
                        catch
                        {
                            MessageBox.Show(i.ToString());
                        }
                        // Splits GPAs into two columns. 3.25 goes to slot 9 and 3.24 goes to slot
                        // 7, and the other slot stays empty.
                        if (gpa >= 3.25)
                        {
                            strq[9] = dtb.Rows[i]["GPA"].ToString().Substring(0, 4);
                        }
                        else
                        {
                            strq[7] = dtb.Rows[i]["GPA"].ToString().Substring(0, 4);
                        }
                        // A status of "9" prints blank. Any other status prints in parentheses, so
                        // "a" becomes "(a)".
                        string slabel = dtb.Rows[i]["status"].ToString().Trim();
                        if (slabel.ToString().Trim() == "9")
                        {
                            strq[8] = "";
                        }
                        else
                        {
                            strq[8] = "(" + slabel.ToString().Trim() + ")";
                        }
                        string stmndate = "";
                        try
                        {
                            // The tmndate value prints as dd/MM/yy, or empty if it cannot be
                            // parsed.
                            stmndate = Convert.ToDateTime(dtb.Rows[i]["tmndate"].ToString().Trim()).ToString("dd/MM/yy");
                        }
                        catch
                        {
                            stmndate = "";
                        }
                        strq[10] = stmndate;

                        // Only "1" gives "(1)". Null, empty or any other value gives "(0)".
                        if (dtb.Rows[i]["TransFlag"].ToString().Trim() == "1")
                            strq[11] = "(1)";
                        else
                            strq[11] = "(0)";

                        myReportDataSet.dts.dtsTranscrip_Detail_GradeCal_GPA_Print.Rows.Add(strq);
                        // Clearing the array stops slot 7 or 9 from one row carrying into the next
                        // row, where the other slot is set instead.
                        Array.Clear(strq, 0, strq.Length);
                    }
                    // The remark text shown on the report follows the same radio buttons that
                    // chose the view above.
                    string strRemarkFilterSearch = "";
                    if (this.rdAll.Checked)
                    {
                        strRemarkFilterSearch = "(พิมพ์ทั้งหมด)";
                    }
                    if (this.rdFaculty.Checked)
                    {
                        strRemarkFilterSearch = "(พิมพ์เฉพาะคณะยืนยัน)";
                    }
                    if (this.rdTeacher.Checked)
                    {
                        strRemarkFilterSearch = "(พิมพ์เฉพาะอาจารย์ยืนยัน)";
                    }
                    if (this.rdTables.Checked)
                    {
                        strRemarkFilterSearch = "(พิมพ์เฉพาะฝ่ายประมวลผลยืนยัน)";
                    }
                    // Opens the report viewer modally with the group header fields, the print date
                    // and the remark. The reader stays open until the dialog closes.
                    frmTranscripDetailGradeCalGPAPrint frm = new frmTranscripDetailGradeCalGPAPrint(this.strStdGroup, this.strStdType, this.strStdLevel, this.strStdGadueate, this.strTeacher, this.strStdPrograme, this.strStdGroup_Detail, this.strPrintDate, strRemarkFilterSearch);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("ไม่สามารถพิมพ์รายงานได้เนื่องจากไม่พบข้อมูล");
                }
                // The reader and the connection are closed after the report dialog returns.
                myReader.Close();
                if (this.Conn.State == ConnectionState.Open)
                {
                    this.Conn.Close();
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The raw text length must be exactly 11 before grades are reloaded. Surrounding
            // spaces count toward the length here but are trimmed before the call.
            if (this.textBox1.Text.Length == 11)
            {
                this.ShowGradeCalculateNoFilter(this.textBox1.Text.Trim());
            }
            else
            {
                MessageBox.Show("รหัสนักศึกษาไม่ถูกต้อง ...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgvReg_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string strline = e.RowIndex.ToString();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.panel29.Visible = false;
        }

        /// <summary>
        /// Opens the password panel for a course delete, after the status, term and permission
        /// checks pass.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Statuses "a", "b" and "c" all block changes with the same "already graduated"
            // message.
            if (this.lblStatus.Text.Trim() == "a")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.lblStatus.Text.Trim() == "b")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.lblStatus.Text.Trim() == "c")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.bEnabled)
            {
                // Under radioButton1, the term value picks which permission is needed. Below 531
                // (0x213), for example "2/52" → 522, the flag at index 25 (0x19) must be "1". At
                // 531 or above, the flag at index 26 (0x1a) must be "1".
                if (this.radioButton1.Checked)
                {
                    if (Convert.ToInt32(this.strSaveTerm.ToString().Substring(2, 2) + this.strSaveTerm.ToString().Substring(0, 1)) < 0x213)
                    {
                        if (myMenu.strMenuProcess_Child.ToString().Substring(0x19, 1) != "1")
                        {
                            MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    if (Convert.ToInt32(this.strSaveTerm.ToString().Substring(2, 2) + this.strSaveTerm.ToString().Substring(0, 1)) >= 0x213)
                    {
                        if (myMenu.strMenuProcess_Child.ToString().Substring(0x1a, 1) != "1")
                        {
                            MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                // Showing panel29 only starts the delete. The actual delete happens in
                // button3_Click once the password is entered.
                this.panel29.Visible = true;
                this.textBox13.Text = "";
                this.textBox13.Focus();
            }
        }

        /// <summary>
        /// Prints an in-progress transcript (radioButton4) or a graduation transcript
        /// (radioButton5), in Thai and/or English.
        /// </summary>
        private void btPrint2_Click(object sender, EventArgs e)
        {
            // radioButton4 needs the flag at index 13 and radioButton5 the flag at index 14. With
            // neither checked, the handler returns silently.
            if (this.radioButton4.Checked)
            {
                if (myMenu.strMenuProcess_Child.ToString().Substring(13, 1) != "1")
                {
                    MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else if (this.radioButton5.Checked)
            {
                if (myMenu.strMenuProcess_Child.ToString().Substring(14, 1) != "1")
                {
                    MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                return;
            }
            if (this.radioButton5.Checked)
            {
                // A graduation print requires label62 to be "1". Otherwise the user is told the
                // graduation check has not been passed.
                if (this.label62.Text != "1")
                {
                    MessageBox.Show("ไม่สามารถพิมพ์ใบแสดงผลการเรียนแบบจบได้เนื่องจากยังไม่ผ่านการตรวจจบ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                DateTime graduateDate;
                try
                {
                    graduateDate = Convert.ToDateTime(this.textBox5.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("นักศึกษารายนี้ไม่ได้ระบุวันที่สำเร็จการศึกษา...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                DateTime endPrintDate;
                try
                {
                    endPrintDate = Convert.ToDateTime(this.txtDate.Text);
                }
                catch
                {
                    MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.txtDate.Focus();
                    return;
                }
                // Dates are compared as yyyyMMdd integers, for example 20240315. The print date
                // must be strictly after the graduation date, so printing on the graduation day
                // itself is refused.
                if (Convert.ToInt32(endPrintDate.ToString("yyyyMMdd")) <= Convert.ToInt32(graduateDate.ToString("yyyyMMdd")))
                {
                    MessageBox.Show("วันที่พิมพ์ไม่ถูกต้องเนื่องจากคุณเลือกวันที่ก่อนวันสำเร็จการศึกษา...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.txtDate.Focus();
                    return;
                }
                // The first two digits of the student ID are read as an integer and compared with
                // 0x2f (47), so "48…" passes and "47…" does not. If the ID passes and label68 is
                // not "0", the print needs chkNoErr, a Yes confirmation, and an audit log entry.
                if ((Convert.ToInt32(this.textBox1.Text.Substring(0, 2)) > 0x2f) && (this.label68.Text.Trim() != "0"))
                {
                    if (!this.chkNoErr.Checked)
                    {
                        MessageBox.Show("ไม่สามารถพิมพ์ใบแสดงผลการเรียนแบบจบได้เนื่องจากนักศึกษายังมีเกรดที่ยังไม่สมบูรณ์กรุณาพิมพ์ตรวจสอบอีกครั้ง ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (MessageBox.Show("นักศึกษารายนี้มีบางรายวิชาที่ผลการเรียนไม่สมบูรณ์ เช่นได้ E\n ระบบจะบันทึกข้อมูลผู้ทำการร้องขอพิมพ์ Transcript ฉบับจบ\n คุณยังต้องการพิมพ์ใบ Transcript ฉบับจบ ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    // Writes the student ID, user name, user info and IP as one comma-joined value
                    // string for the four listed columns.
                    myDBManager.InsertNoMsg("log_printtranscript_err_ok", "stdid,userprint,print_log,print_ip", this.textBox1.Text.Trim() + "," + myUserStatus.strUserName.ToString().Trim() + "," + RequestSystem.UserINFO().ToString().Trim() + "," + RequestSystem.RequestGetIP().ToString().Trim());
                }
            }
            // The empty-ID check only runs after the graduation checks above.
            if (this.textBox1.Text == "")
            {
                MessageBox.Show("กรุณาระบุนักศึกษาก่อนทำรายการพิมพ์ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                try
                {
                    // Validates the print date again, which covers the radioButton4 path since it
                    // skips the graduation checks.
                    Convert.ToDateTime(this.txtDate.Text);
                }
                catch
                {
                    MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.txtDate.Focus();
                    return;
                }
                // Refreshes the form fields for this student before they are read as print
                // arguments.
                this.ShowTranscript(this.textBox1.Text.Trim(), "0");
                bool autoPrint = false;
                if (this.chkAutoPrint.Checked)
                {
                    autoPrint = true;
                }
                // Credit totals that fail to parse count as 0. The sum is formatted "#,##0", so
                // 1200 + 3 gives "1,203", and a zero total becomes "-".
                int totalCreditO = 0;
                int totalCreditE = 0;
                try
                {
                    totalCreditO = Convert.ToInt32(this.txtTotalCredit_O.Text);
                }
                catch
                {
                    totalCreditO = 0;
                }
                try
                {
                    totalCreditE = Convert.ToInt32(this.txtTotalCredit_E.Text);
                }
                catch
                {
                    totalCreditE = 0;
                }
                string totalCredit = (totalCreditO + totalCreditE).ToString("#,##0");
                if (totalCredit == "0")
                {
                    totalCredit = "-";
                }
                // The en-US long date pattern "D" gives text such as "Tuesday, March 15, 2024".
                // Splitting on commas and keeping elements 1 and 2 drops the weekday.
                DateTimeFormatInfo usDtfi = new CultureInfo("en-US", false).DateTimeFormat;
                if (this.radioButton4.Checked)
                {
                    if (this.chkThai.Checked)
                    {
                        // Thai in-progress viewer. The using block disposes it after the dialog
                        // closes.
                        using (frmTranscripFullPrintThaiView viewFrm = new frmTranscripFullPrintThaiView(this.label19.Text.Trim(), this.textBox1.Text.Trim(), this.txtStdName.Text.Trim(), this.textBox3.Text.Trim(), this.textBox4.Text.Trim(), this.textBox5.Text.Trim(), this.textBox11.Text.Trim(), this.textBox6.Text.Trim(), this.textBox7.Text.Trim(), this.label64.Text.Trim(), this.textBox9.Text.Trim(), this.txtTotalCredit_O.Text.Trim(), this.lblCredit.Text.Trim(), this.lblLevel.Text.Trim(), this.lblAvg.Text.Trim(), this.textBox10.Text.Trim(), Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("d MMMM yyyy").Trim(), this.strOled.ToString().Trim(), autoPrint, this.lblRenark.Text.Trim(), this.txtTotalCredit_E.Text.Trim())) viewFrm.ShowDialog();
                    }
                    if (this.chkEng.Checked)
                    {
                        DateTime objDateBirth;
                        string strDateBirth;
                        try
                        {
                            // Example: the birth date gives " March 15" and " 2024", which rejoin
                            // as " March 15, 2024" with the leading space kept.
                            objDateBirth = Convert.ToDateTime(this.textBox3.Text.Trim());
                            strDateBirth = objDateBirth.ToString("D", usDtfi);
                            char[] chrSpletr = new char[] { ',' };
                            string[] strArrBirth = strDateBirth.Split(chrSpletr);
                            strDateBirth = strArrBirth[1] + "," + strArrBirth[2];
                        }
                        catch
                        {
                            try
                            {
                                // If the birth text is not a date but a bare integer, it is
                                // printed as that integer minus 0x21f, so "2530" gives "1987".
                                // Anything else shows a format message and stops.
                                strDateBirth = (Convert.ToInt32(this.textBox3.Text.Trim()) - 0x21f).ToString();
                            }
                            catch
                            {
                                strDateBirth = "-";
                                MessageBox.Show("รูปแบบวันเดือนปีเกิดไม่ถูกต้อง", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        DateTime objDateRegis = Convert.ToDateTime(this.textBox4.Text.Trim());
                        string engStrDateFrom = "-";
                        DateTime objDatePrint = Convert.ToDateTime(this.txtDate.Text.Trim());
                        // An in-progress English transcript prints "No Complete" in the honor slot
                        // and "-" as the completion date.
                        string engStrDateHonor = engStrDateHonor = "No Complete";
                        string strDateRegis = objDateRegis.ToString("D", usDtfi);
                        char[] chrSpletr1 = new char[] { ',' };
                        string[] strArrRegis = strDateRegis.Split(chrSpletr1);
                        strDateRegis = strArrRegis[1] + ", " + strArrRegis[2];
                        string strDatePrint = objDatePrint.ToString("D", usDtfi);
                        char[] chrSpletr2 = new char[] { ',' };
                        string[] strArrPrint = strDatePrint.Split(chrSpletr2);
                        strDatePrint = strArrPrint[1] + ", " + strArrPrint[2];
                        // The English viewer takes the txt2, txt6, txt7 and txt9 fields and
                        // label65 in place of the Thai text boxes.
                        new frmTranscripFullPrintEngView(this.label19.Text.Trim(), this.textBox1.Text.Trim(), this.txt2.ToString().Trim(), strDateBirth.ToString(), strDateRegis.ToString(), engStrDateFrom.ToString(), this.textBox11.Text.Trim(), this.txt6.ToString().Trim(), this.txt7.ToString().Trim(), this.label65.Text.Trim(), this.txt9.ToString().Trim(), this.txtTotalCredit_O.Text.Trim(), this.lblCredit.Text.Trim(), this.lblLevel.Text.Trim(), this.lblAvg.Text.Trim(), engStrDateHonor.ToString().Trim(), strDatePrint.ToString(), this.strOled.ToString().Trim(), autoPrint, this.lblRenark.Text.Trim(), this.txtTotalCredit_E.Text.Trim(), "").ShowDialog();
                    }
                }
                else if (this.radioButton5.Checked)
                {
                    // The signer title depends on rd1, rd2 or rd3: assistant president, vice
                    // president or president. With none checked it is an empty string.
                    string mySigner = "";
                    if (this.rd1.Checked)
                    {
                        mySigner = "ผู้ช่วยอธิการบดี";
                    }
                    else if (this.rd2.Checked)
                    {
                        mySigner = "รองอธิการบดี";
                    }
                    else if (this.rd3.Checked)
                    {
                        mySigner = "อธิการบดี";
                    }
                    if (this.chkThai.Checked)
                    {
                        string engStrDateHonor = this.label40.Text.Trim();
                        // label40 must be "a", "b" or "c", otherwise the print stops with a "not
                        // yet graduated" message. The mapped honor text is not passed to the Thai
                        // viewer, so here the check only decides whether printing goes ahead.
                        if (this.label40.Text.Trim() == "a")
                        {
                            engStrDateHonor = "1   Class Honors";
                        }
                        else if (this.label40.Text.Trim() == "b")
                        {
                            engStrDateHonor = "2   Class Honors";
                        }
                        else if (this.label40.Text.Trim() == "c")
                        {
                            engStrDateHonor = "Completed";
                        }
                        else
                        {
                            MessageBox.Show("นักศึกษารายนี้สถานะยังไม่สำเร็จการศึกษา...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        string labelWithRemark = "";
                        // With chkMark checked, the remark becomes label19 followed by textBox7 in
                        // parentheses. Otherwise it is empty.
                        if (this.chkMark.Checked)
                        {
                            labelWithRemark = this.label19.Text.Trim() + " (" + this.textBox7.Text.Trim() + ")";
                        }
                        new frmTranscripFullSussThaiPrintView(this.label19.Text.Trim(), this.textBox1.Text.Trim(), this.txtStdName.Text.Trim(), this.textBox3.Text.Trim(), this.textBox4.Text.Trim(), this.textBox5.Text.Trim(), this.textBox11.Text.Trim(), this.textBox6.Text.Trim(), this.textBox7.Text.Trim(), this.label64.Text.Trim(), this.textBox9.Text.Trim(), this.txtTotalCredit_O.Text.Trim(), this.lblCredit.Text.Trim(), this.lblLevel.Text.Trim(), this.lblAvg.Text.Trim(), this.textBox10.Text.Trim(), Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("d MMMM yyyy").Trim(), this.strOled.ToString().Trim(), autoPrint, this.lblRenark.Text.Trim(), mySigner, this.txtTotalCredit_E.Text.Trim(), labelWithRemark.ToString().Trim()).ShowDialog();
                    }
                    if (this.chkEng.Checked)
                    {
                        DateTime objDateBirth;
                        try
                        {
                            // The graduation date must parse before any English graduation print.
                            // The variable is then reused for the birth date.
                            objDateBirth = Convert.ToDateTime(this.textBox5.Text.Trim());
                        }
                        catch
                        {
                            MessageBox.Show("นักศึกษารายนี้ไม่ได้ระบุวันที่สำเร็จการศึกษา...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        string strDateBirth;
                        try
                        {
                            objDateBirth = Convert.ToDateTime(this.textBox3.Text.Trim());
                            strDateBirth = objDateBirth.ToString("D", usDtfi);
                            char[] chrSpletr = new char[] { ',' };
                            string[] strArrBirth = strDateBirth.Split(chrSpletr);
                            strDateBirth = strArrBirth[1] + "," + strArrBirth[2];
                        }
                        catch
                        {
                            try
                            {
                                strDateBirth = (Convert.ToInt32(this.textBox3.Text.Trim()) - 0x21f).ToString();
                            }
                            catch
                            {
                                strDateBirth = "-";
                                MessageBox.Show("รูปแบบวันเดือนปีเกิดไม่ถูกต้อง", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        DateTime objDateRegis = Convert.ToDateTime(this.textBox4.Text.Trim());
                        // The graduation date from textBox5 is printed as the English completion
                        // date, with the weekday removed in the same way.
                        DateTime objDateFrom = Convert.ToDateTime(this.textBox5.Text.Trim());
                        DateTime objDatePrint = Convert.ToDateTime(this.txtDate.Text.Trim());
                        string engStrDateHonor = engStrDateHonor = "No Complete";
                        string strDateRegis = objDateRegis.ToString("D", usDtfi);
                        char[] chrSpletr1 = new char[] { ',' };
                        string[] strArrRegis = strDateRegis.Split(chrSpletr1);
                        strDateRegis = strArrRegis[1] + ", " + strArrRegis[2];
                        string strDateFrom = objDateFrom.ToString("D", usDtfi);
                        char[] chrSpletr2 = new char[] { ',' };
                        string[] strArrFrom = strDateFrom.Split(chrSpletr2);
                        strDateFrom = strArrFrom[1] + ", " + strArrFrom[2];
                        string strDatePrint = objDatePrint.ToString("D", usDtfi);
                        char[] chrSpletr3 = new char[] { ',' };
                        string[] strArrPrint = strDatePrint.Split(chrSpletr3);
                        strDatePrint = strArrPrint[1] + ", " + strArrPrint[2];
                        // Maps label40 to the honor text plus a separate ordinal suffix: "a" →
                        // "st", "b" → "nd", "c" → "Completed" with no suffix. Any other value
                        // stops the print.
                        engStrDateHonor = this.label40.Text.Trim();
                        string engStrDateHonor_St = "";
                        if (this.label40.Text.Trim() == "a")
                        {
                            engStrDateHonor = "1   Class Honors";
                            engStrDateHonor_St = "st";
                        }
                        else if (this.label40.Text.Trim() == "b")
                        {
                            engStrDateHonor = "2    Class Honors";
                            engStrDateHonor_St = "nd";
                        }
                        else if (this.label40.Text.Trim() == "c")
                        {
                            engStrDateHonor = "Completed";
                            engStrDateHonor_St = "";
                        }
                        else
                        {
                            MessageBox.Show("นักศึกษารายนี้สถานะยังไม่สำเร็จการศึกษา...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The suffix is passed as its own argument, so the viewer receives the
                        // honor text and the ordinal separately.
                        new frmTranscripFullSussEngPrintView(this.label19.Text.Trim(), this.textBox1.Text.Trim(), this.txt2.ToString().Trim(), strDateBirth.ToString(), strDateRegis.ToString(), strDateFrom.ToString(), this.textBox11.Text.Trim(), this.txt6.ToString().Trim(), this.txt7.ToString().Trim(), this.label65.Text.Trim(), this.txt9.ToString().Trim(), this.txtTotalCredit_O.Text.Trim(), this.lblCredit.Text.Trim(), this.lblLevel.Text.Trim(), this.lblAvg.Text.Trim(), engStrDateHonor.ToString().Trim(), strDatePrint.ToString(), this.strOled.ToString().Trim(), autoPrint, this.lblRenark.Text.Trim(), this.txtTotalCredit_E.Text.Trim(), engStrDateHonor_St.ToString().Trim()).ShowDialog();
                    }
                }
            }
        }
    }
}
