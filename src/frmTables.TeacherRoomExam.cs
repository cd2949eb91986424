/*
 * Event handlers on the timetable form that move a scheduled class to another teacher or room,
 * save and check final-exam room and times, and store a teacher ID. The teacher and room handlers
 * compare the edited text boxes against the values kept when the row was loaded (ResetTextBox,
 * strTeacherED, strRoomED) and refuse any change of day or time. They then check the new teacher's
 * or room's per-day schedule string for periods iX1 to iX2. After the user confirms, they free the
 * old owner's periods, mark the new owner's and rewrite the timetable rows. Most SQL is built as
 * text from values passed through SqlText; the exam-time save uses a parameterized command inside
 * a transaction.
 */
using System.Data.SqlClient;
using System.Data;
using PRIRINO.Class;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmTables : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL string literal, e.g.
        /// O'Neil becomes O''Neil; a null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Moves one timetable entry to the teacher typed in textBox6. The checks run in order and
        /// only the first that fails shows a message, so the write happens only when the name
        /// differs, label21 is not "-", and the day and both time boxes still equal entries 9, 10
        /// and 11 of ResetTextBox.
        /// </summary>
        private void btnUpdateTeacher1_Click(object sender, EventArgs e)
        {
            // strTeacherED holds the teacher the row had when it was loaded, so an unedited name
            // is rejected here.
            if (this.textBox6.Text.Trim() == this.strTeacherED.ToString().Trim())
            {
                MessageBox.Show("ไม่พบการเปลี่ยนแปลง ชื่ออาจารย์ผู้สอน...", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.label21.Text.Trim() == "-")
            {
                MessageBox.Show("ไม่พบชื่ออาจารย์ผู้สอน", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox10.Text.Trim() != this.ResetTextBox[9].ToString().Trim())
            {
                // The availability check and the updates below take the day and periods from
                // strDay, iX1 and iX2 rather than from these boxes, so an edit here is rejected
                // instead of saved.
                MessageBox.Show("ตรวจสอบพบการเปลียนแปลงวันสอน ไม่อนุญาตให้เปลี่ยนแปลง ...." + "\n" + this.ResetTextBox[9].ToString().Trim(), "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox11.Text.Trim() != this.ResetTextBox[10].ToString().Trim())
            {
                MessageBox.Show("ตรวจสอบพบการเปลียนแปลงเวลาสอน ไม่อนุญาตให้เปลี่ยนแปลง ....", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox12.Text.Trim() != this.ResetTextBox[11].ToString().Trim())
            {
                MessageBox.Show("ตรวจสอบพบการเปลียนแปลงเวลาสอน ไม่อนุญาตให้เปลี่ยนแปลง ....", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox6.Text.Trim() != this.strTeacherED.ToString().Trim())
            {
                // Inclusive count of periods: iX1 = 3 and iX2 = 5 give 3.
                int iPeriods = (this.iX2 - this.iX1) + 1;
                // Weekday column name (mon to sun) chosen below; if strDay matches none of the
                // seven day abbreviations it stays empty and bFree stays false, so the busy
                // message is shown.
                string collection = "";
                string strChange = "ผู้สอนเดิมชื่อ   : " + this.strTeacherED + "\nผู้สอนใหม่ชื่อ   : " + this.textBox6.Text.Trim() + "\nวันสอน : " + this.strDay + "\nเริ่มคาบ " + this.iX1.ToString() + " - " + this.iX2.ToString() + "\n     " + this.textBox11.Text + " - " + this.textBox12.Text + "\nจำนวนคาบ " + iPeriods.ToString() + " คาบ";
                // The same summary appears again inside the confirmation prompt.
                MessageBox.Show(strChange);
                bool bFree = false;
                // Fetches the new teacher's seven per-day schedule strings, matched on the trimmed
                // short name.
                string query = "select mon,tue,wed,thr,fri,sat,sun from teacher where ltrim(rtrim(sname))='" + SqlText(this.textBox6.Text.Trim()) + "'";
                DataTable dT = new DataTable();
                dT = myDBManager.SelectQuery(query);
                // Only a null result is handled; the branches below read Rows[0], the first
                // matching teacher.
                if (dT != null)
                {
                    // Each branch maps the Thai day abbreviation in strDay to its column and asks
                    // CheckTeacherTime whether the periods are free, passing a zero-based start
                    // (iX1 - 1) and the period count; iX1 = 3, iX2 = 5 checks start 2 for 3
                    // periods.
                    if (this.strDay == "จ")
                    {
                        collection = "mon";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["mon"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                    if (this.strDay == "อ")
                    {
                        collection = "tue";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["tue"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                    if (this.strDay == "พ")
                    {
                        collection = "wed";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["wed"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                    if (this.strDay == "พฤ")
                    {
                        collection = "thr";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["thr"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                    if (this.strDay == "ศ")
                    {
                        collection = "fri";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["fri"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                    if (this.strDay == "ส")
                    {
                        collection = "sat";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["sat"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                    if (this.strDay == "อา")
                    {
                        collection = "sun";
                        bFree = myTableManageTeacher.CheckTeacherTime(dT.Rows[0]["sun"].ToString().Trim(), iX1 - 1, iPeriods);
                    }
                }
                else
                {
                    MessageBox.Show("ไม่ พบข้อมูลอาจารย์ กรุณาตรวจสอบว่าห้องที่ท่านระบุมีในฐานข้อมูลหรือไม่", "ผลการตรวจสอบห้อง", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A busy teacher means nothing is written; otherwise the Yes/No prompt defaults to
                // No (Button2), so pressing Enter cancels.
                if (!bFree)
                {
                    MessageBox.Show("อาจารย์ท่านนี้ไม่ว่างในช่วงเวลา ที่ท่านเลือก", "ผลการตรวจสอบห้อง", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else if (MessageBox.Show("คุณต้องการเปลี่ยนแปลง รายการข้อมูล \n " + strChange + "\n\n ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Order of the writes: free the old teacher's periods for this day, mark them
                    // for the new teacher, then set teacher1 on the timetable row and teacher on
                    // the matching tables_manage row. That last update finds its row by the old
                    // name in strTeacherED, so it must keep using that value.
                    myTableManageTeacher.UpdateTeacherDayReset(collection, iX1, iX2, this.strTeacherED);
                    myTableManageTeacher.UpdateTeacherDayX(collection, iX1, iX2, this.textBox6.Text.Trim());
                    // COLLATE Latin1_General_CS_AS makes the tb_id match case- and
                    // accent-sensitive.
                    myDBManager.UpdateNoMsg("tables", "teacher1", this.textBox6.Text.Trim(), " WHERE tb_id COLLATE Latin1_General_CS_AS ='" + SqlText(this.textBox1.Text) + "'");
                    // The planning row is found by term, subject code, section and the trimmed old
                    // teacher name.
                    myDBManager.UpdateNoMsg("tables_manage", "teacher", this.textBox6.Text.Trim(), " WHERE  planTerm='" + SqlText(this.textBox2.Text.Trim()) + "' and subjcode='" + SqlText(this.textBox3.Text.Trim()) + "' and section='" + SqlText(this.textBox5.Text.Trim()) + "' and ltrim(rtrim(teacher))='" + SqlText(this.strTeacherED) + "'");
                    MessageBox.Show("การบันทึก การเปลี่ยนแปลงข้อมูลเรียบร้อย ", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("ไม่พบการเปลี่ยนแปลง.....");
            }
        }
        /// <summary>
        /// Moves one timetable entry to the room typed in textBox19, with the same guards as the
        /// teacher change except the label check: the room must differ from strRoomED and the day
        /// and time boxes must still match ResetTextBox.
        /// </summary>
        private void btnUpdateRoom_Click(object sender, EventArgs e)
        {
            if (this.textBox19.Text.Trim() == this.strRoomED.ToString().Trim())
            {
                MessageBox.Show("ไม่พบการเปลี่ยนแปลง ห้องเรียน...", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox10.Text.Trim() != this.ResetTextBox[9].ToString().Trim())
            {
                MessageBox.Show("ตรวจสอบพบการเปลียนแปลงวันสอน ไม่อนุญาตให้เปลี่ยนแปลง ...." + "\n" + this.ResetTextBox[9].ToString().Trim(), "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox11.Text.Trim() != this.ResetTextBox[10].ToString().Trim())
            {
                MessageBox.Show("ตรวจสอบพบการเปลียนแปลงเวลาสอน ไม่อนุญาตให้เปลี่ยนแปลง ....", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox12.Text.Trim() != this.ResetTextBox[11].ToString().Trim())
            {
                MessageBox.Show("ตรวจสอบพบการเปลียนแปลงเวลาสอน ไม่อนุญาตให้เปลี่ยนแปลง ....", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else if (this.textBox19.Text.Trim() != this.strRoomED.ToString().Trim())
            {
                string collection = "";
                // Same summary layout as the teacher change, with the period count computed
                // inline, e.g. periods 4 to 6 give 3.
                string strChange = " ห้องเรียนเดิม    : " + this.strRoomED.ToString().Trim() + "\nห้องเรียนใหม่   : " + this.textBox19.Text.Trim() + "\nวันสอน : " + this.strDay + "\nเริ่มคาบ " + this.iX1.ToString() + " - " + this.iX2.ToString() + "\n     " + this.textBox11.Text + " - " + this.textBox12.Text + "\nจำนวนคาบ " + (((this.iX2 - this.iX1) + 1)).ToString() + " คาบ";
                bool bFree = false;
                // Matches the stored room value exactly, without the ltrim(rtrim(room)) used by
                // the later queries on the same table.
                string query = "select mon,tue,wed,thr,fri,sat,sun from room where room='" + SqlText(this.textBox19.Text.Trim()) + "'";
                DataTable dT = new DataTable();
                dT = myDBManager.SelectQuery(query);
                if (dT != null)
                {
                    // CheckRoom receives iX1 itself as the start, together with the inclusive
                    // period count.
                    if (this.strDay == "จ")
                    {
                        collection = "mon";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["mon"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                    if (this.strDay == "อ")
                    {
                        collection = "tue";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["tue"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                    if (this.strDay == "พ")
                    {
                        collection = "wed";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["wed"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                    if (this.strDay == "พฤ")
                    {
                        collection = "thr";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["thr"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                    if (this.strDay == "ศ")
                    {
                        collection = "fri";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["fri"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                    if (this.strDay == "ส")
                    {
                        collection = "sat";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["sat"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                    if (this.strDay == "อา")
                    {
                        collection = "sun";
                        bFree = myCheckRoomTables.CheckRoom(dT.Rows[0]["sun"].ToString().Trim(), this.iX1, (this.iX2 - this.iX1) + 1);
                    }
                }
                else
                {
                    MessageBox.Show("ไม่ พบข้อมูลห้อง กรุณาตรวจสอบว่าห้องที่ท่านระบุมีในฐานข้อมูลหรือไม่", "ผลการตรวจสอบห้อง", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (!bFree)
                {
                    MessageBox.Show("ห้องนี้ได้ถูกจองในเวลาดังกล่าวแล้ว", "ผลการตรวจสอบห้อง", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else if (MessageBox.Show("คุณต้องการเปลี่ยนแปลง รายการข้อมูล \n " + strChange + "\n\n ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The new room's day string is rebuilt as 18 characters: its first iX1 - 1
                    // characters, then one digit per booked period, then its characters from index
                    // iX2 through 17.
                    string strBefore = "";
                    string strPeriods = "";
                    string strAfter = "";
                    // Re-reads the chosen day column for the new room, this time matching the
                    // trimmed room name.
                    string roomDay = myDBManager.serachOneStringByQuery("select " + collection + " from room where ltrim(rtrim(room))='" + SqlText(this.textBox19.Text.Trim()) + "'");
                    // If the lookup gives an empty string the new room's periods are not written,
                    // but the old room is still reset and the timetable row still changed below.
                    if (roomDay.Length > 0)
                    {
                        // With iX1 = 1 nothing comes before the booking, so strBefore stays empty.
                        if (iX1 > 1)
                        {
                            strBefore = roomDay.Substring(0, iX1 - 1);
                        }
                        // 0x12 is 18; when iX2 is 18 the booking reaches the end and strAfter
                        // stays empty. Substring(iX2, 18 - iX2) needs roomDay to be at least 18
                        // characters long.
                        if (iX2 < 0x12)
                        {
                            strAfter = roomDay.Substring(iX2, 0x12 - iX2);
                        }
                        // Periods 1 to 9 write their digit; periods 10 and up write only their
                        // second digit, so period 10 gives "0" and 12 gives "2". Example: iX1 = 9,
                        // iX2 = 11 gives "901".
                        for (int i = iX1; i <= iX2; i++)
                        {
                            if (i < 10)
                            {
                                strPeriods = strPeriods + i.ToString();
                            }
                            if (i > 9)
                            {
                                strPeriods = strPeriods + i.ToString().Substring(1, 1);
                            }
                        }
                        // Example: iX1 = 3, iX2 = 5 joins roomDay's first 2 characters, "345" and
                        // roomDay's characters 5 to 17, 18 characters in all.
                        string txtData = strBefore + strPeriods + strAfter;
                        myDBManager.UpdateNoMsg("room", collection, txtData, " where ltrim(rtrim(room))='" + SqlText(this.textBox19.Text.Trim()) + "'");
                    }
                    // Frees the old room's periods for this day, then points the timetable row at
                    // the new room; tables_manage is not changed here, unlike in the teacher
                    // change.
                    myCheckRoomTables.UpdateRoomReset(collection, iX1, iX2, this.strRoomED.ToString().Trim());
                    myDBManager.UpdateNoMsg("tables", "room", this.textBox19.Text.Trim(), " WHERE tb_id COLLATE Latin1_General_CS_AS ='" + SqlText(this.textBox1.Text) + "'");
                    MessageBox.Show("การบันทึก การเปลี่ยนแปลงข้อมูลเรียบร้อย ", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("ไม่พบการเปลี่ยนแปลง.....");
            }
        }
        /// <summary>
        /// Saves exam room, day, start and end from textBox34, 31, 32 and 33 to the row whose tb_id
        /// is in textBox1, using one parameterized UPDATE in a transaction, then reloads the grid
        /// and returns to the same row.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("คุณต้องการ เปลี่ยนเวลาสอบ Final เทอม1/53 ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // A transaction can only begin on an open SqlConnection, so Connect comes first. The
            // Close at the end runs after both success and failure because the catch does not
            // rethrow.
            myConnect.Connect();
            SqlTransaction transaction = myConnect.Conn.BeginTransaction();
            StringBuilder builder = new StringBuilder();
            SqlCommand command = new SqlCommand();
            try
            {
                // Empties the builder so the command text holds only this statement.
                builder.Remove(0, builder.Length);
                builder.Append("UPDATE tables");
                builder.Append(" SET test_room=@test_room");
                builder.Append(" , test_day=@test_day");
                builder.Append(" , test_timestart=@test_timestart");
                builder.Append(" , test_timeend=@test_timeend");
                builder.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS =@tb_id)");
                string cmdText = builder.ToString();
                command.CommandText = cmdText;
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@test_room", this.textBox34.Text.Trim());
                command.Parameters.AddWithValue("@test_day", this.textBox31.Text.Trim());
                command.Parameters.AddWithValue("@test_timestart", this.textBox32.Text.Trim());
                command.Parameters.AddWithValue("@test_timeend", this.textBox33.Text.Trim());
                // tb_id is trimmed here, while the string-built updates in this file send
                // textBox1.Text untrimmed.
                command.Parameters.AddWithValue("@tb_id", this.textBox1.Text.Trim());
                command.Connection = myConnect.Conn;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                transaction.Commit();
                MessageBox.Show("บันทึกเรียบร้อย ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // The current row index is kept across ShowDgvData; ShowPosition then gets the
                // index plus one, while BindingDataToTextBox and ShowDataOn_gBox get the saved
                // index again.
                int iRow = this.currRow;
                this.ShowDgvData(sender, e);
                this.currRow = iRow;
                this.currRow++;
                this.ShowPosition(this.currRow);
                this.currRow--;
                this.BindingDataToTextBox(this.currRow);
                this.ShowDataOn_gBox(sender, e);
            }
            catch (Exception exception)
            {
                // Rollback undoes the UPDATE; the full exception text is then shown.
                transaction.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!" + "\n" + "\n" + "เนื่องจาก..." + "\n" + "\n" + exception.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            myConnect.Close();
        }
        /// <summary>
        /// Writes textBox6 and label54 to teacher1 and teacher_idcard of the timetable row, passed
        /// as one comma-joined column list and one comma-joined value string. It then copies
        /// label54 into teacher_idcard of the register rows with the same tb_id, with no check or
        /// confirmation first.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            myDBManager.Update("tables", "teacher1,teacher_idcard", this.textBox6.Text.Trim() + "," + this.label54.Text.Trim(), " WHERE tb_id COLLATE Latin1_General_CS_AS ='" + SqlText(this.textBox1.Text) + "'");
            myDBManager.Update("register", "teacher_idcard", this.label54.Text.Trim(), " WHERE tb_id COLLATE Latin1_General_CS_AS ='" + SqlText(this.textBox1.Text) + "'");
        }
        /// <summary>
        /// Checks whether exam room textBox27 is free on day textBox28 between textBox29 and
        /// textBox30, against exam times already stored in tables; it only reports the result and
        /// writes nothing.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts as free, so a null result or no matching rows reports the room as
                // available.
                bool bFree = true;
                string query = "select room,test_timestart,test_timeend from tables where test_room='" + SqlText(this.textBox27.Text.Trim()) + "'";
                query = query + " and test_idday ='" + SqlText(this.textBox28.Text.Trim()) + "'";
                DataTable dT = new DataTable();
                dT = myDBManager.SelectQuery(query);
                if (dT != null)
                {
                    // Times are parsed as numbers; text that is not a number throws
                    // FormatException, which the catch below displays.
                    double dStart = Convert.ToDouble(this.textBox29.Text.Trim());
                    double dEnd = Convert.ToDouble(this.textBox30.Text.Trim());
                    for (int i = 0; i <= (dT.Rows.Count - 1); i++)
                    {
                        double dBookedStart = Convert.ToDouble(dT.Rows[i]["test_timestart"].ToString().Trim());
                        double dBookedEnd = Convert.ToDouble(dT.Rows[i]["test_timeend"].ToString().Trim());
                        // Three overlap rules mark the room busy: the new end falls strictly
                        // inside a booking, the new start falls strictly inside one, or the new
                        // slot covers a booking entirely. With a booking from 9 to 12, a request
                        // for 11 to 13 is busy by the second rule. A request for 9 to 12 is busy
                        // by the third. A request for 12 to 14 is free, because touching ends do
                        // not count.
                        if ((dEnd > dBookedStart) && (dEnd < dBookedEnd))
                        {
                            bFree = false;
                        }
                        if ((dStart > dBookedStart) && (dStart < dBookedEnd))
                        {
                            bFree = false;
                        }
                        if ((dStart <= dBookedStart) && (dEnd >= dBookedEnd))
                        {
                            bFree = false;
                        }
                    }
                }
                if (!bFree)
                {
                    MessageBox.Show("ห้องนี้ได้ถูกจองในเวลาดังกล่าวแล้ว", "ผลการตรวจสอบห้อง", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show("จัดได้");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
    }
}
