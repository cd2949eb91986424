/*
 * Handles the results side of the transcript form: it clears the student and subject fields,
 * reacts to the search box, sends the shown student data to a print preview form, looks up a
 * course, and adds or edits a register row with an audit row, all in one database transaction. The
 * shared field strOperate decides what btSave_Click does. btSearchSubj_Click sets it to "New" and
 * stores the course code in strSaveSubjCode. A row-header double-click on dgvReg sets it to "Edit"
 * and stores the row key in lblNo and the prior grade in lblGradeBF. ClearTextSubject empties it,
 * so a save only works after one of those two steps. FunctionGetDate reads server date and time on
 * its own connection before the insert uses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
    public partial class frmTranscrip : Form
    {
        /// <summary>
        /// Resets every student display field so nothing from the previous student stays on screen.
        /// Summary fields get zero-looking text ("0", "0.00/0", "0.00") rather than empty text, and
        /// every other field gets "". It is called whenever the search text changes.
        /// </summary>
        private void ClearText()
        {
            textBox1.Text = ("");
            txtStdName.Text = ("");
            textBox3.Text = ("");
            textBox4.Text = ("");
            textBox5.Text = ("");
            textBox6.Text = ("");
            textBox7.Text = ("");
            textBox8.Text = ("");
            label64.Text = ("");
            textBox9.Text = ("");
            textBox10.Text = ("");
            textBox11.Text = ("");
            label54.Text = ("");
            label19.Text = ("");
            label46.Text = ("");
            label48.Text = ("");
            label50.Text = ("");
            label52.Text = ("");
            lblCredit.Text = ("0");
            lblLevel.Text = ("0.00/0");
            lblAvg.Text = ("0.00");
            txtTotalCredit_O.Text = ("0");
            txtTotalCredit_E.Text = ("0");
            lblStts.Text = ("");
            lblSttsTH.Text = ("");
            lblTmnDate.Text = ("");
            lblCompleteDate.Text = ("");
            lblStatus.Text = ("");
            lblStatusName.Text = ("");
            label56.Text = ("");
            label62.Text = ("");
            label68.Text = ("0");
            label69.Text = ("");
            lblRemarkTranscript.Text = ("");
            lblRemarkRegister.Text = ("");
            lblRenark.Text = ("");
            label44.Text = ("");
            label71.Text = ("");
        }
        /// <summary>
        /// Resets the subject entry area to its defaults: subject group "e", grade "-", and the
        /// first registration-type radio button. Emptying strOperate makes btSave_Click refuse to
        /// save until a course lookup or a row selection sets it again. bEnabled false turns off
        /// the delete action that a row selection turns on.
        /// </summary>
        private void ClearTextSubject()
        {
            txtTerm.Text = ("");
            textBox12.Text = ("");
            label31.Text = ("");
            label33.Text = ("");
            cboSubjGroup.SelectedValue = "e";
            cboGrade.SelectedValue = "-";
            radioButton1.Checked = true;
            strOperate = "";
            bEnabled = false;
            txtTerm.Focus();
        }

        /// <summary>
        /// Lets the Return key run the same search as the search button, passing the key event's
        /// sender and arguments straight through.
        /// </summary>
        void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSerch_Click(sender, e);
            }
        }
        /// <summary>
        /// Any edit to the search text unbinds all three grids and clears every field. This means
        /// the data shown never belongs to a different student ID than the one now typed.
        /// </summary>
        void txtSearch_TextChanged(object sender, EventArgs e)
        {
            dgvData.DataSource = (null);
            dgvSubjGroup.DataSource = (null);
            dgvReg.DataSource = (null);
            ClearText();
            ClearTextSubject();
            lblCreditAllShow.Text = ("");
        }
        /// <summary>
        /// Fills the print date box with the date from RequestSystem in dd/MM/yy form. The print
        /// handler later parses that text back with Convert.ToDateTime.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txtDate.Text = RequestSystem.RequestGetDate().ToString("dd/MM/yy");
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The numeric-input helper decides whether the key is rejected. Setting Handled to true
        /// stops the character from reaching the box.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
        }

        /// <summary>
        /// Prints the transcript of the loaded student. It checks the permission flag, the student
        /// ID and the date, then refreshes the grade data. It builds the filter and status texts
        /// and opens the print preview form with the on-screen values for the chosen paper size.
        /// </summary>
        private void btPrint1_Click(object sender, EventArgs e)
        {
            // The character at index 7 of the user's menu permission string must be "1" to print;
            // any other character stops here.
            if (myMenu.strMenuProcess_Child.ToString().Substring(7, 1) != "1")
            {
                MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // textBox1 holds the student ID; empty means no student is loaded.
            if (textBox1.Text == "")
            {
                MessageBox.Show("กรุณาระบุนักศึกษาก่อนทำรายการพิมพ์ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                // Only checks that the date text parses under the current culture; the parsed
                // value is discarded. The same text is parsed again when the preview form is
                // built, so this check keeps that later call from throwing.
                Convert.ToDateTime(txtDate.Text);
            }
            catch
            {
                MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                txtDate.Focus();
                return;
            }

            // Runs with the trimmed student ID before any display field is read below, so the
            // values passed to the preview are the ones present after this call.
            ShowGradeCalculate(textBox1.Text.Trim());

            {
                // Copies the auto-print checkbox into a plain bool for the preview form's
                // constructor.
                bool bChkAuto = false;
                if (chkAutoPrint.Checked == true)
                {
                    bChkAuto = true;
                }
                else
                {
                    bChkAuto = false;
                }
                // Credit texts that are empty or not whole numbers count as 0 instead of throwing.
                int iCr_O = 0;
                int iCr_E = 0;
                try
                {
                    iCr_O = Convert.ToInt32(txtTotalCredit_O.Text);
                }
                catch
                {
                    iCr_O = 0;
                }
                try
                {
                    iCr_E = Convert.ToInt32(txtTotalCredit_E.Text);
                }
                catch
                {
                    iCr_E = 0;
                }

                // Formats the summed credits with thousands separators. For example, 120 + 6 gives
                // "126" and 1200 + 0 gives "1,200". A total of 0 is shown as "-".
                string iCr_Sum = (iCr_O + iCr_E).ToString("#,##0");
                if (iCr_Sum == "0")
                {
                    iCr_Sum = "-";
                }
                // Turns the chosen confirmation filter into the bracketed remark passed to the
                // preview. If no filter button is checked, the remark stays empty.
                string strShowTextRemarkTranscript = "";
                if (rdAll.Checked == true)
                {
                    strShowTextRemarkTranscript = "(พิมพ์ทั้งหมด)";
                }
                if (rdFaculty.Checked == true)
                {
                    strShowTextRemarkTranscript = "(พิมพ์เฉพาะคณะยืนยัน)";
                }
                if (rdTeacher.Checked == true)
                {
                    strShowTextRemarkTranscript = "(พิมพ์เฉพาะอาจารย์ยืนยัน)";
                }
                if (rdTables.Checked == true)
                {
                    strShowTextRemarkTranscript = "(พิมพ์เฉพาะฝ่ายประมวลผลยืนยัน)";
                }
                string strShowTextStatus = "";
                // With no data bound to dgvStatus the text says there is no status keeping.
                // Otherwise one "term(note);" entry is appended per row, taken from cells 1 and 3.
                // A row with "3/55" and "X" adds "3/55(X);". A bound grid with zero rows leaves
                // only the prefix.
                if (dgvStatus.DataSource == null)
                {
                    strShowTextStatus = "ไม่มีการรักษาสภาพ";
                }
                else
                {
                    strShowTextStatus = "มีการรักษาสภาพเทอม : ";
                    for (int i = 0; i <= dgvStatus.Rows.Count - 1; i++)
                    {
                        strShowTextStatus = strShowTextStatus + dgvStatus.Rows[i].Cells[1].Value.ToString()
                                                     + "(" + dgvStatus.Rows[i].Cells[3].Value.ToString() + ");";
                    }
                }
                // Legal and A4 open the same preview form with the same argument list (the paper is
                // chosen at the printer); if neither is checked, nothing prints.
                if (rdPaperLegal.Checked == true)
                {
                    // Arguments are read by position, so their order must match the preview form's
                    // constructor. The date is re-parsed and written with the full month name
                    // under the current culture. ShowDialog blocks this form until the preview
                    // closes.
                    PRIRINO.Process.frmTranscripPrintView frm = new Process.frmTranscripPrintView
                                            (label19.Text.Trim(),//รหัสหลักสูตร
                                            textBox1.Text.Trim(),//รหัสนักศึกษา
                                            txtStdName.Text.Trim(),//ชื่อ-สกุลนักศึกษา
                                            textBox3.Text.Trim(),//คณะ
                                            textBox4.Text.Trim(),//สาขา
                                            textBox5.Text.Trim(),//วิชาเอก
                                            textBox11.Text.Trim(),//ระบบการเรียน
                                            textBox6.Text.Trim(),//วัน/เดือน/ปีเกิด
                                            textBox7.Text.Trim(),//สัญชาติ/เชื้อชาติ
                                            label64.Text.Trim(),//ชื่อบิดา
                                            textBox9.Text.Trim(),//ชื่อมารดา
                                            txtTotalCredit_O.Text.Trim(),//หน่วยกิตสมบูรณ์
                                            lblCredit.Text.Trim(),//หน่วยกิตเอก
                                            lblLevel.Text.Trim(),//ระดับคะแนน
                                            lblAvg.Text.Trim(),//เกรดเฉลี่ย
                                            textBox10.Text.Trim(),//ระดับหลักสูตร
                                            Convert.ToDateTime(txtDate.Text.Trim()).ToString("d MMMM yyyy").Trim(),//วันที่ปัจจุบัน
                                            strOled.ToString().Trim(),//สถานะเปิด-ปิดสำเนา

                                            bChkAuto,//เลือกพิมพ์อัตโนมัติ

                                            lblRenark.Text.Trim(),//Comment คณะ

                                            strShowTextRemarkTranscript,//ค่าในเงื่อนในการ Filter

                                            lblCreditAllShow.Text.Trim(),//ระดับหลักสูตรและหน่วยกิต

                                            txtTotalCredit_E.Text.Trim(),//หน่วยกิต สมบูรณ์แต่ไม่นับคำนวณเกรดเฉลี่ย

                                            lblRemarkTranscript.Text.Trim(),//ข้อมูลในตารางผลการเรียน

                                            strShowTextStatus.ToString(),//ข้อความรักษาสภาพ เช่น มีการรักษาสภาพเทอม : 3/55(ต้นฉบับหาย) ,1/56(ปกติ)

                                            lblRemarkRegister.Text.Trim()//Comment ฝ่ายทะเบียน

                                            );
                    frm.ShowDialog();
                }
                else if (rdPaperA4.Checked == true)
                {
                    // Same arguments in the same order as the Legal branch.
                    PRIRINO.Process.frmTranscripPrintView frm = new Process.frmTranscripPrintView
                                            (label19.Text.Trim(),//รหัสหลักสูตร
                                            textBox1.Text.Trim(),//รหัสนักศึกษา
                                            txtStdName.Text.Trim(),//ชื่อ-สกุลนักศึกษา
                                            textBox3.Text.Trim(),//คณะ
                                            textBox4.Text.Trim(),//สาขา
                                            textBox5.Text.Trim(),//วิชาเอก
                                            textBox11.Text.Trim(),//ระบบการเรียน
                                            textBox6.Text.Trim(),//วัน/เดือน/ปีเกิด
                                            textBox7.Text.Trim(),//สัญชาติ/เชื้อชาติ
                                            label64.Text.Trim(),//ชื่อบิดา
                                            textBox9.Text.Trim(),//ชื่อมารดา
                                            txtTotalCredit_O.Text.Trim(),//หน่วยกิตสมบูรณ์
                                            lblCredit.Text.Trim(),//หน่วยกิตเอก
                                            lblLevel.Text.Trim(),//ระดับคะแนน
                                            lblAvg.Text.Trim(),//เกรดเฉลี่ย
                                            textBox10.Text.Trim(),//ระดับหลักสูตร
                                            Convert.ToDateTime(txtDate.Text.Trim()).ToString("d MMMM yyyy").Trim(),//วันที่ปัจจุบัน
                                            strOled.ToString().Trim(),//สถานะเปิด-ปิดสำเนา

                                            bChkAuto,//เลือกพิมพ์อัตโนมัติ

                                            lblRenark.Text.Trim(),//Comment คณะ

                                            strShowTextRemarkTranscript,//ค่าในเงื่อนในการ Filter

                                            lblCreditAllShow.Text.Trim(),//ระดับหลักสูตรและหน่วยกิต

                                            txtTotalCredit_E.Text.Trim(),//หน่วยกิต สมบูรณ์แต่ไม่นับคำนวณเกรดเฉลี่ย

                                            lblRemarkTranscript.Text.Trim(),//ข้อมูลในตารางผลการเรียน

                                            strShowTextStatus.ToString(),//ข้อความรักษาสภาพ เช่น มีการรักษาสภาพเทอม : 3/55(ต้นฉบับหาย) ,1/56(ปกติ)

                                            lblRemarkRegister.Text.Trim()//Comment ฝ่ายทะเบียน
                                            );
                    frm.ShowDialog();
                }
                else
                {
                }

            }




        }

        /// <summary>
        /// Looks up the course whose code is typed in textBox12 and, when found, prepares a "New"
        /// save. The found code goes into strSaveSubjCode, the name and hours into label31, and the
        /// credit into label33; btSave_Click reads the code and the credit.
        /// </summary>
        private void btSearchSubj_Click(object sender, EventArgs e)
        {
            // A term needs at least four characters, because the checks here and in btSave_Click
            // read characters 2–3 (and 0) by Substring.
            if (txtTerm.Text.Trim().Length < 4)
            {
                MessageBox.Show("กรุณาระบุเทอมก่อน...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Users whose department ID is not "1" may not add subjects when characters 2–3 of the
            // term, read as a number, exceed 52. For example, "1/53" gives 53 and is refused,
            // while "2/52" gives 52 and passes.
            if (myUserStatus.strDepID.ToString().Trim() != "1")
            {
                if (Convert.ToInt32(txtTerm.Text.Substring(2, 2)) > 52)
                {
                    MessageBox.Show("ไม่อนุญาติทำการเพิ่มรายวิชาตั้งแต่ปีการศึกษา 2553 เป็นต้นไป...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // Opens the shared connection that com uses below. Both the found and not-found
            // branches close the reader and then the connection.
            myConnect.Connect();

            com = new SqlCommand();

            string strSQL = "SELECT subjcode,subjname1,credit,crhr";
            strSQL += " FROM course";
            strSQL += " WHERE subjcode = @subjcode";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            // The code is passed as a parameter, not joined into the SQL text.
            com.Parameters.Add("@subjcode", SqlDbType.VarChar).Value = textBox12.Text.Trim();
            SqlDataReader Read = com.ExecuteReader();
            // Only the first returned row is used.
            if (Read.HasRows)
            {
                DataTable TB = new DataTable();
                TB.Load(Read);
                // The code stored for saving comes from the database row, not from the typed text.
                // Setting strOperate to "New" makes the next save insert a register row.
                strSaveSubjCode = TB.Rows[0]["subjcode"].ToString().Trim();
                label31.Text = TB.Rows[0]["subjcode"].ToString().Trim() + " ชื่อวิชา : " + TB.Rows[0]["subjname1"].ToString().Trim() + " นก : " + TB.Rows[0]["crhr"].ToString().Trim();
                label33.Text = TB.Rows[0]["credit"].ToString().Trim();
                strOperate = "New";

            }
            else
            {
                // On no match the shown course and the stored code are cleared, so the code from
                // an earlier lookup is not shown as current.
                MessageBox.Show("ไม่พบข้อมูลรายวิชา...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                label31.Text = ("");
                label33.Text = ("");
                strSaveSubjCode = "";
                Read.Close();
                myConnect.Close();
                return;
            }
            Read.Close();
            myConnect.Close();
        }

        /// <summary>
        /// Loads the double-clicked register row into the subject entry area and switches the save
        /// to "Edit". Columns are read by index: 0 term, 1 code, 2 name, 3 credit, 4 grade, 5
        /// group, 8 registration type, 9 the row key No.
        /// </summary>
        private void dgvReg_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string rIndex;
            rIndex = e.RowIndex.ToString();
            // The term is rebuilt from characters 0–1 and 4–5 of column 0. For example, "1/2555"
            // becomes "1/55", the same shape the save code expects in txtTerm.
            strSaveTerm = dgvReg[0, Convert.ToInt16(rIndex)].Value.ToString().Substring(0, 2) + dgvReg[0, Convert.ToInt16(rIndex)].Value.ToString().Substring(4, 2);
            // strSaveSubjCode1 is the subject code written to the audit row when this row's grade
            // is changed.
            strSaveSubjCode1 = dgvReg[1, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            strSaveSubjGroup = dgvReg[5, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            strSaveGrade = dgvReg[4, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            // lblNo keeps column 9, the No value that the UPDATE in btSave_Click uses as its WHERE
            // key.
            lblNo.Text = dgvReg[9, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            strOperate = "Edit";
            // A chosen row also enables its delete (button6); its term goes to txtTerm, which the
            // edit's permission check and audit row read.
            bEnabled = true;
            txtTerm.Text = strSaveTerm;
            textBox12.Text = ("");
            label31.Text = dgvReg[1, Convert.ToInt16(rIndex)].Value.ToString().Trim() + "  " + dgvReg[2, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            label33.Text = dgvReg[3, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            cboGrade.SelectedValue = dgvReg[4, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            // lblGradeBF keeps the grade as loaded. btSave_Click compares the combo's grade to it
            // to decide whether the grade changed, which controls the permission check, the grade
            // columns and the audit row.
            lblGradeBF.Text = dgvReg[4, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            cboSubjGroup.SelectedValue = dgvReg[5, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            lblNo.Text = dgvReg[9, Convert.ToInt16(rIndex)].Value.ToString().Trim();
            // Registration types "1", "o" and "e" select the matching radio button; any other
            // value leaves the current choice as it is.
            if (dgvReg[8, Convert.ToInt16(rIndex)].Value.ToString().Trim() == "1")
            {
                radioButton1.Checked = true;
            }
            if (dgvReg[8, Convert.ToInt16(rIndex)].Value.ToString().Trim() == "o")
            {
                radioButton2.Checked = true;
            }
            if (dgvReg[8, Convert.ToInt16(rIndex)].Value.ToString().Trim() == "e")
            {
                radioButton3.Checked = true;
            }
            // The raw type is kept because btSave_Click checks permissions only for grade changes
            // on rows whose type is "1".
            lblRegType.Text = dgvReg[8, Convert.ToInt16(rIndex)].Value.ToString().Trim();
        }

        /// <summary>
        /// Saves the subject entry: it inserts a new register row for "New" or updates the selected
        /// row for "Edit". Each inserted row and each grade change also writes a row to
        /// register_del_grade_entries, flagged 'I' or 'E'. All writes share one transaction, so
        /// either all of them commit or all roll back.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            // A student must be loaded, and strOperate must have been set by a course lookup or a
            // row selection.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("คุณยังไม่ได้เลือกรายการนักศึกษา ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            if (strOperate == "")
            {
                MessageBox.Show("ระบบไม่สามารถบันทึกได้ ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Status codes "a", "b" and "c" each block any change for this student with the same
            // message.
            if (lblStatus.Text.Trim() == "a")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (lblStatus.Text.Trim() == "b")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (lblStatus.Text.Trim() == "c")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Answering No leaves everything untouched; no connection has been opened yet.
            if (MessageBox.Show("คุณต้องการบันทึก รายวิชาเพิ่มเติม ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Fills iDateServer and iTimeServer from the database server, and the "New" insert
            // writes them as grade_date and grade_time. The "Edit" path uses GETDATE() in SQL
            // instead.
            FunctionGetDate();

            string strPC_Name = "";
            strPC_Name = System.Net.Dns.GetHostName();//ชื่อเครื่อง
            // The machine's IP from RequestSystem is recorded as remote_reg and grade_remote on
            // insert and as user_remote in the "Edit" audit row.
            string strRec_In = RequestSystem.RequestGetIP().ToString().Trim();

            myConnect.Connect();

            SqlTransaction TX;
            StringBuilder D = new StringBuilder();
            com = new SqlCommand();

            // The transaction opens before the permission checks below, so a refusal rolls it
            // back and closes the connection before any INSERT or UPDATE runs.
            TX = myConnect.Conn.BeginTransaction();
            try
            {
                if (strOperate == "New")
                {
                    // Builds a number from the two year digits followed by the first term
                    // character. For example, "1/53" gives "53" + "1" = "531" and "2/52" gives
                    // "522". Terms below 531 need permission index 25, and 531 and above need
                    // index 26, so exactly one check applies.
                    string WhichTerm = txtTerm.Text.Substring(2, 2) + txtTerm.Text.Substring(0, 1);
                    if (Convert.ToInt32(WhichTerm.ToString()) < 531)
                    {
                        if (myMenu.strMenuProcess_Child.ToString().Substring(25, 1) != "1")
                        {
                            MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            TX.Rollback();
                            myConnect.Close();
                            return;
                        }
                    }
                    if (Convert.ToInt32(WhichTerm.ToString()) >= 531)
                    {
                        if (myMenu.strMenuProcess_Child.ToString().Substring(26, 1) != "1")
                        {
                            MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            TX.Rollback();
                            myConnect.Close();
                            return;
                        }
                    }
                    D.Remove(0, D.Length);
                    // Besides the parameters, the row gets fixed values: tb_id '-', statadd '2',
                    // and the status and confirmation columns set to '1'. Each confirmation date
                    // is set by GETDATE() on the server.
                    D.Append("INSERT INTO register(tb_id,tb_term,std_id,regis_credit,subjgroup,cash_stat,reg_stat,reserv_stat,grade,subjcode,online_stat,termyear,remote_reg,user_reg,grade_user,grade_time,grade_date,grade_remote,statadd,reg_type,isConfirmByRegistra,isConfirmByFaculty,DateConfirmByRegister,DateConfirmByFaculty,isConfirmByHeaderTables,DateConfirmByHeaderTables)");
                    D.Append(" VALUES ('-',@tb_term,@std_id,@regis_credit,@subjgroup,'1','1','1',@grade,@subjcode,'1',@termyear,@remote_reg,@user_reg,@grade_user,@grade_time,@grade_date,@grade_remote,'2',@reg_type,'1','1',GETDATE(),GETDATE(),'1',GETDATE())");
                    string iBooking = D.ToString();
                    com.CommandText = iBooking;
                    com.CommandType = CommandType.Text;
                    com.Connection = myConnect.Conn;
                    com.Transaction = TX;
                    com.Parameters.Clear();

                    com.Parameters.Add("@tb_term", SqlDbType.Char).Value = txtTerm.Text.Trim();
                    com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                    com.Parameters.Add("@regis_credit", SqlDbType.Char).Value = label33.Text.Trim();
                    // SelectedValue is read from both combo boxes, so each must have a selected
                    // item when saving.
                    com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = cboSubjGroup.SelectedValue.ToString().Trim();
                    com.Parameters.Add("@grade", SqlDbType.Char).Value = cboGrade.SelectedValue.ToString().Trim();
                    com.Parameters.Add("@subjcode", SqlDbType.Char).Value = strSaveSubjCode.ToString();
                    // termyear joins "25" with the two year digits of the term; for example,
                    // "1/55" gives "2555".
                    com.Parameters.Add("@termyear", SqlDbType.Char).Value = "25" + txtTerm.Text.Substring(2, 2);
                    com.Parameters.Add("@remote_reg", SqlDbType.Char).Value = strRec_In.ToString();
                    com.Parameters.Add("@user_reg", SqlDbType.Char).Value = PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
                    com.Parameters.Add("@grade_user", SqlDbType.Char).Value = PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
                    com.Parameters.Add("@grade_time", SqlDbType.Char).Value = iTimeServer.ToString("HH:mm:ss");
                    com.Parameters.Add("@grade_date", SqlDbType.Char).Value = Convert.ToDateTime(iDateServer).ToString("yyyy-MM-dd");
                    com.Parameters.Add("@grade_remote", SqlDbType.Char).Value = strRec_In.ToString();
                    // The registration type comes from the radio buttons: the first gives '1', the
                    // second 'o' and the third 'e'.
                    if (radioButton1.Checked == true)
                    {
                        com.Parameters.Add("@reg_type", SqlDbType.Char).Value = '1';
                    }
                    else if (radioButton2.Checked == true)
                    {
                        com.Parameters.Add("@reg_type", SqlDbType.Char).Value = 'o';
                    }
                    else if (radioButton3.Checked == true)
                    {
                        com.Parameters.Add("@reg_type", SqlDbType.Char).Value = 'e';
                    }
                    com.ExecuteNonQuery();

                    // The audit row for an insert carries flag 'I' and the same student, term,
                    // code, group and grade. It runs in the same transaction, so a failure here
                    // also undoes the register insert.
                    D.Remove(0, D.Length);
                    D.Append("INSERT INTO register_del_grade_entries(std_id,term,subjcode,subjgroup,grade,user_del,user_remote,flag)");
                    D.Append(" VALUES (@std_id,@term,@subjcode,@subjgroup,@grade,@user_del,@user_remote,'I')");
                    iBooking = D.ToString();
                    com.CommandText = iBooking;
                    com.CommandType = CommandType.Text;
                    com.Connection = myConnect.Conn;
                    com.Transaction = TX;
                    com.Parameters.Clear();
                    com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                    com.Parameters.Add("@term", SqlDbType.Char).Value = txtTerm.Text.Trim();
                    com.Parameters.Add("@subjcode", SqlDbType.Char).Value = strSaveSubjCode.ToString();
                    com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = cboSubjGroup.SelectedValue.ToString().Trim();
                    com.Parameters.Add("@grade", SqlDbType.Char).Value = cboGrade.SelectedValue.ToString().Trim();
                    com.Parameters.Add("@user_del", SqlDbType.Char).Value = PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
                    com.Parameters.Add("@user_remote", SqlDbType.Char).Value = RequestSystem.RequestGetIP().ToString().Trim();
                    com.ExecuteNonQuery();
                }

                // In "Edit", the permission check applies only when the grade differs from
                // lblGradeBF and the row's type is "1". A change of subject group alone, or a
                // grade change on an "o" or "e" row, needs no extra permission.
                if (strOperate == "Edit")
                {
                    if (cboGrade.SelectedValue.ToString().Trim() != lblGradeBF.Text.Trim())
                    {
                        if (lblRegType.Text.Trim() == "1")
                        {
                            // Uses the same term number and permission indices as the "New" path.
                            // The term is the one the row selection put in txtTerm.
                            string WhichTerm = txtTerm.Text.Substring(2, 2) + txtTerm.Text.Substring(0, 1);
                            if (Convert.ToInt32(WhichTerm.ToString()) < 531)
                            {
                                if (myMenu.strMenuProcess_Child.ToString().Substring(25, 1) != "1")
                                {
                                    MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    TX.Rollback();
                                    myConnect.Close();
                                    return;
                                }
                            }
                            if (Convert.ToInt32(WhichTerm.ToString()) >= 531)
                            {
                                if (myMenu.strMenuProcess_Child.ToString().Substring(26, 1) != "1")
                                {
                                    MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    TX.Rollback();
                                    myConnect.Close();
                                    return;
                                }
                            }
                        }
                    }

                    // The UPDATE text is built piece by piece: subjgroup is always set, and the
                    // grade columns are added only when the grade changed. Parameters are cleared
                    // first so none from an earlier command remain.
                    D.Remove(0, D.Length);
                    com.Parameters.Clear();

                    D.Append("UPDATE register");
                    D.Append(" SET subjgroup=@subjgroup");
                    com.Parameters.Add("@subjgroup", SqlDbType.VarChar).Value = cboSubjGroup.SelectedValue.ToString().Trim();
                    if (cboGrade.SelectedValue.ToString().Trim() != lblGradeBF.Text.Trim())
                    {
                        D.Append(" ,grade=@grade");
                        D.Append(" ,grade_user=@grade_user");
                        D.Append(" ,grade_time=GETDATE()");
                        D.Append(" ,grade_date=GETDATE()");
                        D.Append(" ,grade_remote=@grade_remote");
                        com.Parameters.Add("@grade", SqlDbType.VarChar).Value = cboGrade.SelectedValue.ToString().Trim();
                        com.Parameters.Add("@grade_user", SqlDbType.VarChar).Value = PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
                        com.Parameters.Add("@grade_remote", SqlDbType.VarChar).Value = RequestSystem.RequestGetIP().ToString().Trim();
                    }
                    // The row is found by No, the key taken from the selected grid row, so exactly
                    // that register row is changed.
                    D.Append(" WHERE (No=@No)");
                    com.Parameters.Add("@No", SqlDbType.VarChar).Value = lblNo.Text.Trim();

                    string iBooking = D.ToString();
                    com.CommandText = iBooking;
                    com.CommandType = CommandType.Text;
                    com.Connection = myConnect.Conn;
                    com.Transaction = TX;
                    com.ExecuteNonQuery();

                    // An audit row with flag 'E' is written only for grade changes, and it uses
                    // the selected row's own subject code, strSaveSubjCode1.
                    if (cboGrade.SelectedValue.ToString().Trim() != lblGradeBF.Text.Trim())
                    {
                        D.Remove(0, D.Length);
                        D.Append("INSERT INTO register_del_grade_entries(std_id,term,subjcode,subjgroup,grade,user_del,user_remote,flag)");
                        D.Append(" VALUES (@std_id,@term,@subjcode,@subjgroup,@grade,@user_del,@user_remote,'E')");
                        iBooking = D.ToString();
                        com.CommandText = iBooking;
                        com.CommandType = CommandType.Text;
                        com.Connection = myConnect.Conn;
                        com.Transaction = TX;
                        com.Parameters.Clear();
                        com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                        com.Parameters.Add("@term", SqlDbType.Char).Value = txtTerm.Text.Trim();
                        com.Parameters.Add("@subjcode", SqlDbType.Char).Value = strSaveSubjCode1.ToString();
                        com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = cboSubjGroup.SelectedValue.ToString().Trim();
                        com.Parameters.Add("@grade", SqlDbType.Char).Value = cboGrade.SelectedValue.ToString().Trim();
                        com.Parameters.Add("@user_del", SqlDbType.Char).Value = PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
                        com.Parameters.Add("@user_remote", SqlDbType.Char).Value = strRec_In.ToString();
                        com.ExecuteNonQuery();
                    }

                }

                // Committing before the message means the success text only appears once the
                // writes are permanent. ClearTextSubject then empties strOperate, so the next save
                // needs a fresh lookup or selection.
                TX.Commit();
                MessageBox.Show("บันทึกข้อมูลรายวิชา เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                ClearTextSubject();
            }
            catch (Exception EX)
            {
                // Any exception from the commands undoes every write of this save, and the full
                // exception text is shown.
                TX.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + EX.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // Reached after both commit and rollback, but not after the permission refusals, which
            // close the connection and return earlier.
            myConnect.Close();

            // The grade view is reloaded after success or failure so the grid shows what is
            // actually stored.
            ShowGradeCalculateNoFilter(textBox1.Text.Trim());


        }

        //-------------Process-----------------//
        private void FunctionGetDate()
        {
            // Reads the database server's current date and time into iDateServer and iTimeServer.
            // It uses its own connection built from myConnect.ConnString, separate from the shared
            // connection that btSave_Click opens with its transaction.
            try
            {
                SqlConnection connDate = new SqlConnection();
                connDate.ConnectionString = myConnect.ConnString;
                if (connDate.State == ConnectionState.Open)
                {
                    // หาก Connection กำลังทำงานอยู่
                    MessageBox.Show("Connection Open ");
                    connDate.Close();
                }
                connDate.Open();

                SqlCommand comDate = new SqlCommand();
                // Returns one row with two columns: the server's date and its time of day.
                string strSQL = "SELECT convert([date],getdate(),0),convert([time], GETDATE())";
                comDate.CommandType = CommandType.Text;
                comDate.CommandText = strSQL;
                comDate.Connection = connDate;
                SqlDataReader GetID = comDate.ExecuteReader();

                // Both values are parsed back from their text forms. If no row comes back, the two
                // fields keep whatever they held before.
                if (GetID.HasRows)
                {
                    DataTable TB = new DataTable();
                    TB.Load(GetID);
                    iDateServer = Convert.ToDateTime(TB.Rows[0][0].ToString().Trim());
                    iTimeServer = Convert.ToDateTime(TB.Rows[0][1].ToString().Trim());
                }
                GetID.Close();
                connDate.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, so the caller continues with the old date and
                // time values.
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex);
            }
        }


    }

}
