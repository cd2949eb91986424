/*
 * Handles the data-entry panel of the form that edits rows of the `tables` database table. It
 * saves a row, picks a row from the grid, fills the day, time and term drop-down lists, and fills
 * labels from related tables whenever a code field changes. The shared string `OperateDataState`
 * steers the work: "Insert" makes `btnPanelSave_Click` check for a duplicate key and insert, and
 * lets `GenerateID` rebuild the key in `textBox1` from the term, course, type and section fields.
 * "Update" makes save log changed schedule fields, update the row and restore the grid position.
 * Search and teacher buttons open modal dialogs under the matching text box and pass this form by
 * `ref`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
    public partial class frmTables : Form
    {
        //------------------------------------------------------------------------
        private void btnPanelSave_Click(object sender, EventArgs e)
        {
            // Called before either state check. The insert and update calls below pass
            // `strValueInsert` and `strValueUpDate`, which this method never assigns itself.
            ShowStringValue(sender, e);//--แสดงค่าใน TextBox ไปเป็น String
            // The two states are tested with separate `if` blocks, not `else if`. Neither branch
            // changes `OperateDataState`, so at most one runs. Any other state value skips both
            // and only `ShowTime` runs.
            if (OperateDataState == "Insert")
            {
                // The stopwatch is restarted only on the insert path. `ShowTime` at the end runs
                // for both paths, but not after the early return for term 2/53.
                sw.Reset();
                sw.Start();

                //--------------------------------
                DataTable tbh = new DataTable();
                String SqlTbName = "SELECT tb_id FROM tables";
                SqlTbName += " WHERE tb_id COLLATE Latin1_General_CS_AS ='" + this.textBox1.Text.Trim().Replace("'", "''") + "'";
                tbh = myDBManager.SelectQuery(SqlTbName);
                // A non-null result is taken to mean the key already exists, and the insert is
                // refused. Every lookup handler below uses the same convention and reads `Rows[0]`
                // whenever the result is non-null.
                if (tbh != null)
                {
                    MessageBox.Show("มีรหัสตารางนี้แล้ว");
                }
                else
                {
                    //---
                    if (textBox2.Text == "2/53")
                    {
                        // An insert with the term set exactly to "2/53" is refused with a message.
                        // The `return` skips the grid refresh and `ShowTime`.
                        MessageBox.Show("เทอม 2/53ให้เพิ่มตารางเรียนที่โปรแกรมจัดตารางสอน");
                        return;
                    }
                    //---
                    myDBManager.Insert(tbName, tbFildsNameInsert, strValueInsert);//--ทำคำสั่ง Insert ข้อมูลลง SQL Database
                    ShowDgvData(sender, e);
                }
            }
            //-------------------------------------
            if (OperateDataState == "Update")
            {
                // Becomes true when any of the nine schedule fields differs from its snapshot. The
                // fields are the three day/start/end groups in `textBox10`–`textBox18`, and each
                // is compared with `ResetTextBox` at its number minus one (`textBox10` ↔ index 9).
                // Only the snapshot is trimmed, so a trailing space in a box counts as a change.
                Boolean Update_test = false;
                if (this.textBox10.Text != ResetTextBox[9].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox11.Text != ResetTextBox[10].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox12.Text != ResetTextBox[11].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox13.Text != ResetTextBox[12].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox14.Text != ResetTextBox[13].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox15.Text != ResetTextBox[14].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox16.Text != ResetTextBox[15].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox17.Text != ResetTextBox[16].Trim())
                {
                    Update_test = true;
                }
                if (this.textBox18.Text != ResetTextBox[17].Trim())
                {
                    Update_test = true;
                }
                if (Update_test)
                {
                    string LogTableValue = "INSERT INTO log_tables_change_time(tb_id,date_start1,time_start1,time_end1";
                    LogTableValue += ",date_start2,time_start2,time_end2,date_start3,time_start3,time_end3"; 
                    LogTableValue += ",test_idday,test_timestart,test_timeend,user_change)";
                    LogTableValue += " SELECT tb_id,date_start1,time_start1,time_end1";//--Group 1
                    LogTableValue += ",date_start2,time_start2,time_end2,date_start3,time_start3,time_end3";//--Group 2
                    // The user name is trimmed and its quotes doubled before it is embedded as the
                    // `user_change` literal.
                    LogTableValue += ",test_idday,test_timestart,test_timeend,'" + myUserStatus.strUserName.ToString().Trim().Replace("'", "''") + "'";//--Group 3
                    LogTableValue += " FROM tables WHERE tb_id COLLATE Latin1_General_CS_AS ='" + this.textBox1.Text.Replace("'", "''") + "'";
                    myLogSave.log_tables_change_time(LogTableValue);//--LogSave
                }
                // Runs on every update save, whether or not the log step ran. Rows are matched on
                // `tbKeyField` with the same case-sensitive collation as the insert check.
                myDBManager.Update(tbName, tbFildsNameUpdate, strValueUpDate, " WHERE " + tbKeyField + " COLLATE Latin1_General_CS_AS ='" + this.textBox1.Text.Replace("'", "''") + "'");

                // `label54` holds the teacher `id_card` set by `textBox6_TextChanged`. When it
                // differs from `label56`, `button10_Click` runs after the row has been saved.
                if (label54.Text.Trim() != label56.Text.Trim())
                {
                    this.button10_Click(sender, e);
                }

                // `ShowDgvData` reloads the grid, so the selected index is saved first and
                // restored afterwards.
                int SwitchPosition = currRow;
                ShowDgvData(sender, e);

                currRow = SwitchPosition;
                // Same ±1 pattern as the row-header handlers: `ShowPosition` gets the index plus
                // one and `BindingDataToTextBox` gets the plain index. For row 4,
                // `ShowPosition(5)` is called, then `BindingDataToTextBox(4)`.
                currRow += 1;
                ShowPosition(currRow);
                currRow -= 1;
                BindingDataToTextBox(currRow);

                // Redisplays the saved row in the group box so the panel matches the reloaded
                // grid.
                ShowDataOn_gBox(sender, e);
            }
            // Reached after both paths and after a refused duplicate insert, but not after the
            // 2/53 return.
            ShowTime();
        }
        //------------------------------------------------------------------------
        private void btnPanelDel_Click(object sender, EventArgs e)
        {
            // Delete on the panel reuses the main delete handler unchanged.
            btnDel_Click(sender, e);
        }
        //------------------------------------------------------------------------
        private void btnPanelReset_Click(object sender, EventArgs e)
        {
            // Reloads the selected row into the panel and forces Update mode, so the next save
            // updates that row instead of inserting.
            ShowDataOn_gBox(sender, e);
            OperateDataState = "Update";
        }
        //------------------------------------------------------------------------
        private void dgvData_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row index goes through a string and back through `Convert.ToInt16`, which
            // accepts indices up to 32767.
            string Sindex = e.RowIndex.ToString(); //-- Row Click e.row.Index
            // With an empty grid there is no row to bind, so nothing changes.
            if (dgvData.Rows.Count < 1)
            {
                return;
            }
            currRow = Convert.ToInt16(Sindex); //-- ให้ตัวแปร R มีค่าเท่ากับแถวที่เลือก
            currRow += 1; //-- ให้ตัวแปร R บวก 1 เพื่อใช้ในการเปลี่ยนค่าตำแหน่งใน Binding Position
            ShowPosition(currRow);// --เอาค่าตัวแปร R ไปเปลี่ยสตำแหน่งด้วยคำสั่ง ShowPosition
            currRow -= 1;// --ให้ตัวแปร R ลบค่า 1 เพื่อนำค่าออกมาใช้ตาม Index เดิม
            BindingDataToTextBox(currRow); //-- นำค่า Index ที่ได้ แสดงในแต่ละช่อง TextBox
            // Column 0 of the grid holds the row key. It is kept in `strPrimaryKey[0]`, and
            // `GenerateID` compares the same column.
            strPrimaryKey[0] = dgvData[0, Convert.ToInt16(Sindex)].Value.ToString();//--Key_Id
        }
        //------------------------------------------------------------------------
        private void dgvData_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string Sindex = e.RowIndex.ToString(); //-- Row Click e.row.Index
            // Unlike the single click, the grid-empty case only skips the row binding. The switch
            // to edit mode below happens anyway.
            if (dgvData.Rows.Count >= 1)
            {
                currRow = Convert.ToInt16(Sindex); //-- ให้ตัวแปร R มีค่าเท่ากับแถวที่เลือก
                currRow += 1; //-- ให้ตัวแปร R บวก 1 เพื่อใช้ในการเปลี่ยนค่าตำแหน่งใน Binding Position
                ShowPosition(currRow);// --เอาค่าตัวแปร R ไปเปลี่ยสตำแหน่งด้วยคำสั่ง ShowPosition
                currRow -= 1;// --ให้ตัวแปร R ลบค่า 1 เพื่อนำค่าออกมาใช้ตาม Index เดิม
                BindingDataToTextBox(currRow); //-- นำค่า Index ที่ได้ แสดงในแต่ละช่อง TextBox
                strPrimaryKey[0] = dgvData[0, Convert.ToInt16(Sindex)].Value.ToString();//--Key_id
            }

            //--------------------
            OperateDataState = "Update";
            // Opens the panel in Update mode. The term box is disabled and the course, type and
            // section boxes are made read-only. These are exactly the fields `GenerateID` combines
            // into the key, so an existing row's key cannot be altered through them.
            gBoxOpen(sender, e);
            label47.Text = "แก้ไขข้อมูล";
            textBox1.BackColor = Color.White;
            textBox2.Enabled = false;
            textBox3.ReadOnly = true;
            textBox4.ReadOnly = true;
            textBox5.ReadOnly = true;
            // The read-only boxes are set back to white so they look like the editable ones.
            textBox3.BackColor = Color.White;
            textBox4.BackColor = Color.White;
            textBox5.BackColor = Color.White;
        }
        //------------------------------------------------------------------------
        private void ShowComboBoxDate()
        {
            //--ComboBox Day
            textBox10.Items.Clear();
            // Each day combo is cleared first so repeated calls do not duplicate items. It then
            // gets "-" at index 0 followed by the seven day entries, so index 0 means no day.
            textBox10.Items.Add("-");
            textBox13.Items.Clear();
            textBox13.Items.Add("-");
            textBox16.Items.Clear();
            textBox16.Items.Add("-");

            // The array has seven entries, matching the loop bound `i <= 6`.
            String[] Dates = { "จ", "อ", "พ", "พฤ", "ศ", "ส", "อา" };
            for (int i = 0; i <= 6; i++)
            {
                textBox10.Items.Add(Dates[i]);
                textBox13.Items.Add(Dates[i]);
                textBox16.Items.Add(Dates[i]);
            }
            textBox10.SelectedIndex = 0;
            textBox13.SelectedIndex = 0;
            textBox16.SelectedIndex = 0;

            //--Time
            textBox11.Items.Clear();
            // All ten time combos are cleared before refilling: the six class-time boxes and the
            // four exam-time boxes.
            textBox12.Items.Clear();
            textBox14.Items.Clear();
            textBox15.Items.Clear();
            textBox17.Items.Clear();
            textBox18.Items.Clear();
            textBox29.Items.Clear();
            textBox30.Items.Clear();
            textBox32.Items.Clear();
            textBox33.Items.Clear();

            // The class-time boxes (`textBox11`, 12, 14, 15, 17, 18) each get "-" and then the
            // same 18 fixed times, 7.10 through 21.20, 50 minutes apart (7.10, 8.00, 8.50, 9.40
            // …). Times are written hour.minute with a dot and no leading zero on the hour.
            textBox11.Items.Add("-");
            textBox12.Items.Add("-");
            textBox14.Items.Add("-");
            textBox15.Items.Add("-");
            textBox17.Items.Add("-");
            textBox18.Items.Add("-");
            textBox11.Items.Add("7.10");
            textBox11.Items.Add("8.00");
            textBox11.Items.Add("8.50");
            textBox11.Items.Add("9.40");
            textBox11.Items.Add("10.30");
            textBox11.Items.Add("11.20");
            textBox11.Items.Add("12.10");
            textBox11.Items.Add("13.00");
            textBox11.Items.Add("13.50");
            textBox11.Items.Add("14.40");
            textBox11.Items.Add("15.30");
            textBox11.Items.Add("16.20");
            textBox11.Items.Add("17.10");
            textBox11.Items.Add("18.00");
            textBox11.Items.Add("18.50");
            textBox11.Items.Add("19.40");
            textBox11.Items.Add("20.30");
            textBox11.Items.Add("21.20");
            textBox12.Items.Add("7.10");
            textBox12.Items.Add("8.00");
            textBox12.Items.Add("8.50");
            textBox12.Items.Add("9.40");
            textBox12.Items.Add("10.30");
            textBox12.Items.Add("11.20");
            textBox12.Items.Add("12.10");
            textBox12.Items.Add("13.00");
            textBox12.Items.Add("13.50");
            textBox12.Items.Add("14.40");
            textBox12.Items.Add("15.30");
            textBox12.Items.Add("16.20");
            textBox12.Items.Add("17.10");
            textBox12.Items.Add("18.00");
            textBox12.Items.Add("18.50");
            textBox12.Items.Add("19.40");
            textBox12.Items.Add("20.30");
            textBox12.Items.Add("21.20");
            textBox14.Items.Add("7.10");
            textBox14.Items.Add("8.00");
            textBox14.Items.Add("8.50");
            textBox14.Items.Add("9.40");
            textBox14.Items.Add("10.30");
            textBox14.Items.Add("11.20");
            textBox14.Items.Add("12.10");
            textBox14.Items.Add("13.00");
            textBox14.Items.Add("13.50");
            textBox14.Items.Add("14.40");
            textBox14.Items.Add("15.30");
            textBox14.Items.Add("16.20");
            textBox14.Items.Add("17.10");
            textBox14.Items.Add("18.00");
            textBox14.Items.Add("18.50");
            textBox14.Items.Add("19.40");
            textBox14.Items.Add("20.30");
            textBox14.Items.Add("21.20");
            textBox15.Items.Add("7.10");
            textBox15.Items.Add("8.00");
            textBox15.Items.Add("8.50");
            textBox15.Items.Add("9.40");
            textBox15.Items.Add("10.30");
            textBox15.Items.Add("11.20");
            textBox15.Items.Add("12.10");
            textBox15.Items.Add("13.00");
            textBox15.Items.Add("13.50");
            textBox15.Items.Add("14.40");
            textBox15.Items.Add("15.30");
            textBox15.Items.Add("16.20");
            textBox15.Items.Add("17.10");
            textBox15.Items.Add("18.00");
            textBox15.Items.Add("18.50");
            textBox15.Items.Add("19.40");
            textBox15.Items.Add("20.30");
            textBox15.Items.Add("21.20");

            // The third group's start and end boxes receive the same 18-entry list as the first
            // two groups.
            textBox17.Items.Add("7.10");
            textBox17.Items.Add("8.00");
            textBox17.Items.Add("8.50");
            textBox17.Items.Add("9.40");
            textBox17.Items.Add("10.30");
            textBox17.Items.Add("11.20");
            textBox17.Items.Add("12.10");
            textBox17.Items.Add("13.00");
            textBox17.Items.Add("13.50");
            textBox17.Items.Add("14.40");
            textBox17.Items.Add("15.30");
            textBox17.Items.Add("16.20");
            textBox17.Items.Add("17.10");
            textBox17.Items.Add("18.00");
            textBox17.Items.Add("18.50");
            textBox17.Items.Add("19.40");
            textBox17.Items.Add("20.30");
            textBox17.Items.Add("21.20");
            textBox18.Items.Add("7.10");
            textBox18.Items.Add("8.00");
            textBox18.Items.Add("8.50");
            textBox18.Items.Add("9.40");
            textBox18.Items.Add("10.30");
            textBox18.Items.Add("11.20");
            textBox18.Items.Add("12.10");
            textBox18.Items.Add("13.00");
            textBox18.Items.Add("13.50");
            textBox18.Items.Add("14.40");
            textBox18.Items.Add("15.30");
            textBox18.Items.Add("16.20");
            textBox18.Items.Add("17.10");
            textBox18.Items.Add("18.00");
            textBox18.Items.Add("18.50");
            textBox18.Items.Add("19.40");
            textBox18.Items.Add("20.30");
            textBox18.Items.Add("21.20");

            //--Time2 สอบกลางภาค
            textBox29.Items.Add("-");
            // The four exam-time boxes get "-" first, then the generated half-hour list below.
            textBox30.Items.Add("-");
            textBox32.Items.Add("-");
            textBox33.Items.Add("-");

            // Hours 8 to 17, with minutes 0 and 30 (stepping by 30 with a bound of 50 yields only
            // those two). That gives 20 entries, "8.00", "8.30" … "17.00", "17.30".
            for (int hour = 8; hour <= 17; hour++)
            {
                string hour_str = Convert.ToString(hour);
                for (int min = 0; min <= 50; min += 30)
                {
                    string min_str = "";
                    // Only the zero minute needs padding; 30 already has two digits.
                    if (min == 0)
                    {
                        min_str = "00";
                    }
                    else
                    {
                        min_str = Convert.ToString(min);
                    }
                    string time = hour_str + "." + min_str;
                    textBox29.Items.Add(time);
                    textBox30.Items.Add(time);
                    textBox32.Items.Add(time);
                    textBox33.Items.Add(time);
                }
            }
            // Every time combo is set to index 0 ("-") only after it has been filled, so the index
            // is always valid.
            textBox11.SelectedIndex = 0;
            textBox12.SelectedIndex = 0;
            textBox14.SelectedIndex = 0;
            textBox15.SelectedIndex = 0;
            textBox17.SelectedIndex = 0;
            textBox18.SelectedIndex = 0;
            textBox29.SelectedIndex = 0;
            textBox30.SelectedIndex = 0;
            textBox32.SelectedIndex = 0;
            textBox33.SelectedIndex = 0;
            
            //--Term
            textBox2.Items.Clear();
            // An empty entry comes first. Then terms 1–3 are added for each two-digit year from 40
            // to 80, ordered by year then term: "1/40", "2/40", "3/40" … "3/80", 123 entries in
            // all. `GenerateID` splits this text on '/'.
            textBox2.Items.Add("");
            for (int year = 40; year <= 80; year++)
            {
                string yr = Convert.ToString(year);
                for (int term = 1; term <= 3; term++)
                {
                    string tm = Convert.ToString(term);
                    string term_yr = tm + "/" + yr;
                    textBox2.Items.Add(term_yr);
                }
            }
            // Index 0 leaves the term empty, so a key built right after this has no term or year
            // part.
            textBox2.SelectedIndex = 0;
        }
        //------------------------------------------------------------------------
        private void LockKeyInput(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled discards all typed characters. A control using
            // this handler can only be changed by selection or from code.
            e.Handled = true;
        }
        //------------------------------------------------------------------------
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            // The key is rebuilt before the course lookup; it only changes in Insert mode. A found
            // course fills the name, credit and hour fields and sets `textBox23` to "0". A missing
            // course shows "-" and clears them. The code is not trimmed before the query.
            this.GenerateID();
            string tb = "course";//--Database table name
            string tk = "subjcode";//--Database primary key
            string tf = "subjname1,credit,t_hour,p_hour";//--Database table fields To Search
            DataTable dtbl1 = new DataTable();
            String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
            // Looks up by `subjcode`, reading only row 0 even if several rows match.
            SqlTxt1 += " WHERE " + tk + " ='" + this.textBox3.Text.Replace("'", "''") + "'";
            dtbl1 = myDBManager.SelectQuery(SqlTxt1);
            if (dtbl1 != null)
            {
                Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
                label20.Text = dtbl1.Rows[dt1]["subjname1"].ToString();
                textBox20.Text = dtbl1.Rows[dt1]["credit"].ToString();
                textBox21.Text = dtbl1.Rows[dt1]["t_hour"].ToString();
                textBox22.Text = dtbl1.Rows[dt1]["p_hour"].ToString();
                textBox23.Text = "0";
            }
            else
            {
                label20.Text = "-";
                textBox20.Text = "";
                textBox21.Text = "";
                textBox22.Text = "";
                textBox23.Text = "";
            }
        }
        //------------------------------------------------------------------------
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // A change to the type code also feeds the key, so `GenerateID` runs before the name
            // lookup in `stu_type`.
            this.GenerateID();
            string tb = "stu_type";//--Database table name
            string tk = "id_type";//--Database primary key
            string tf = "type_name";//--Database table fields To Search
            DataTable dtbl1 = new DataTable();
            String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
            SqlTxt1 += " WHERE " + tk + " ='" + this.textBox4.Text.Replace("'", "''") + "'";
            dtbl1 = myDBManager.SelectQuery(SqlTxt1);
            if (dtbl1 != null)
            {
                Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
                // The field-list variable doubles as the column name, which only works because it
                // holds a single column.
                label39.Text = dtbl1.Rows[dt1][tf].ToString();
            }
            else
            {
                label39.Text = "-";
            }
        }
        //------------------------------------------------------------------------
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other teacher lookups, this one also reads `id_card` into `label54`,
            // which the update save compares with `label56`.
            string tb = "teacher";//--Database table name
            string tk = "sname";//--Database primary key
            string tf = "poname,id_card";//--Database table fields To Search
            DataTable dtbl1 = new DataTable();
            String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
            // The teacher code is trimmed before the lookup, unlike the course and type codes.
            SqlTxt1 += " WHERE " + tk + " ='" + this.textBox6.Text.Trim().Replace("'", "''") + "'";
            dtbl1 = myDBManager.SelectQuery(SqlTxt1);
            if (dtbl1 != null)
            {
                Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
                label21.Text = dtbl1.Rows[dt1]["poname"].ToString();
                label54.Text = dtbl1.Rows[dt1]["id_card"].ToString();
            }
            else
            {
                label21.Text = "-";
                label54.Text = "-";
             }
        }
        //------------------------------------------------------------------------
        private void textBox7_TextChanged(object sender, EventArgs e)
        {
        // Same teacher lookup as `textBox6`, but it fills only the name label `label22`.
        // `textBox8` and `textBox9` repeat this for `label23` and `label24`.
        string tb = "teacher";//--Database table name
        string tk = "sname";//--Database primary key
        string tf = "poname";//--Database table fields To Search
        DataTable dtbl1 = new DataTable();
        String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
        SqlTxt1 += " WHERE " + tk + " ='" + this.textBox7.Text.Trim().Replace("'", "''") + "'";
        dtbl1 = myDBManager.SelectQuery(SqlTxt1);
        if (dtbl1 != null)
        {
            Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
            label22.Text = dtbl1.Rows[dt1][tf].ToString();
        }
        else
        {
            label22.Text = "-";
        }
        }
        //------------------------------------------------------------------------
        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            string tb = "teacher";//--Database table name
            string tk = "sname";//--Database primary key
            string tf = "poname";//--Database table fields To Search
            DataTable dtbl1 = new DataTable();
            String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
            SqlTxt1 += " WHERE " + tk + " ='" + this.textBox8.Text.Trim().Replace("'", "''") + "'";
            dtbl1 = myDBManager.SelectQuery(SqlTxt1);
            if (dtbl1 != null)
            {
                Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
                label23.Text = dtbl1.Rows[dt1][tf].ToString();
            }
            else
            {
                label23.Text = "-";
            }
        }
        //------------------------------------------------------------------------
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            string tb = "teacher";//--Database table name
            string tk = "sname";//--Database primary key
            string tf = "poname";//--Database table fields To Search
            DataTable dtbl1 = new DataTable();
            String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
            SqlTxt1 += " WHERE " + tk + " ='" + this.textBox9.Text.Trim().Replace("'", "''") + "'";
            dtbl1 = myDBManager.SelectQuery(SqlTxt1);
            if (dtbl1 != null)
            {
                Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
                label24.Text = dtbl1.Rows[dt1][tf].ToString();
            }
            else
            {
                label24.Text = "-";
            }
        }
        //------------------------------------------------------------------------
        private void btnWinSerach1_Click(object sender, EventArgs e)
        {
            // Each search button opens `frmWinSerach` modally. Comma-separated strings give the
            // fields to list, the table, the key field, the column captions and the column widths;
            // caption and width entries pair with the field entries. The `txt` token carries the
            // number of the text box the dialog is placed under (`txt3` ↔ `textBox3`), and this
            // form is passed by `ref`.
            string STrSearchListDB = "subjcode,subjname1";// --ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "course"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "subjname1"; //--ค่าเริ่ม
            string FormName = "frmTables";// --โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt3";// --ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "รหัสรายวิชา,ชื่อรายวิชา"; // --headtext Search lbl3,lbl4
            string sPassValue2 = "100,200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox3.Left + 3, (panelData.Top) + gBoxData.Top + textBox3.Top + textBox3.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void btnWinSerach2_Click(object sender, EventArgs e)
        {
            // Same dialog set up for student types, tied to `textBox4`.
            string STrSearchListDB = "id_type,type_name"; //--ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "stu_type"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "type_name"; //--ค่าเริ่ม
            string FormName = "frmTables"; //--โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt4"; //--ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "รหัสประเภท,ชื่อประเภทนักศึกษา"; //--headtext Search lbl3,lbl4
            string sPassValue2 = "100,200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox4.Left + 3, (panelData.Top) + gBoxData.Top + textBox4.Top + textBox4.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void btnWinSerach3_Click(object sender, EventArgs e)
        {
            // The four teacher search buttons (3–6) differ only in the token and anchor box,
            // `textBox6` to `textBox9`.
            string STrSearchListDB = "sname,poname"; //--ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "teacher"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "poname"; //--ค่าเริ่ม
            string FormName = "frmTables"; //--โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt6"; //--ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "รหัสอาจารย์,ชื่อ - สกุล อาจารย์"; //--headtext Search lbl3,lbl4
            string sPassValue2 = "100,200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox6.Left + 3, (panelData.Top) + gBoxData.Top + textBox6.Top + textBox6.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void btnWinSerach4_Click(object sender, EventArgs e)
        {
            string STrSearchListDB = "sname,poname"; //--ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "teacher"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "poname"; //--ค่าเริ่ม
            string FormName = "frmTables"; //--โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt7"; //--ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "รหัสอาจารย์,ชื่อ - สกุล อาจารย์"; //--headtext Search lbl3,lbl4
            string sPassValue2 = "100,200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox7.Left + 3, (panelData.Top) + gBoxData.Top + textBox7.Top + textBox7.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void btnWinSerach5_Click(object sender, EventArgs e)
        {
            string STrSearchListDB = "sname,poname"; //--ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "teacher"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "poname"; //--ค่าเริ่ม
            string FormName = "frmTables"; //--โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt8"; //--ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "รหัสอาจารย์,ชื่อ - สกุล อาจารย์"; //--headtext Search lbl3,lbl4
            string sPassValue2 = "100,200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox8.Left + 3, (panelData.Top) + gBoxData.Top + textBox8.Top + textBox8.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void btnWinSerach6_Click(object sender, EventArgs e)
        {
            string STrSearchListDB = "sname,poname"; //--ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "teacher"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "poname"; //--ค่าเริ่ม
            string FormName = "frmTables"; //--โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt9"; //--ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "รหัสอาจารย์,ชื่อ - สกุล อาจารย์"; //--headtext Search lbl3,lbl4
            string sPassValue2 = "100,200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox9.Left + 3, (panelData.Top) + gBoxData.Top + textBox9.Top + textBox9.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void btnWinSerach7_Click(object sender, EventArgs e)
        {
            // The room search lists a single field, so captions and widths each have one entry and
            // the window is narrower (300).
            string STrSearchListDB = "room"; //--ชื่อ Field (ค่าเริ่ม) ที่ Table DB บนฟอร์ม ,ใช้ , คั่น
            string TbSearchListName = "room"; //--ชื่อ Table ใน DataBase ที่ต้องการ Search
            string TbKeyFieldsName = "room"; //--ค่าเริ่ม
            string FormName = "frmTables"; //--โปรแกรม C# ฟลอร์ม ที่ ต้องการ Search
            string txtCallBack = "txt19"; //--ให้เปลี่ยนชื่อ TextBox ที่ต้องการเรียก Search
            string sPassValue1 = "ห้องเรียน"; //--headtext Search lbl3,lbl4
            string sPassValue2 = "200";//--Width Search
            frmTables frm = this;
            var frmQuery = new frmWinSerach(ref STrSearchListDB, ref TbSearchListName, ref TbKeyFieldsName, ref FormName, ref txtCallBack, ref sPassValue1, ref sPassValue2, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox19.Left + 3, (panelData.Top) + gBoxData.Top + textBox19.Top + textBox19.Height + 50),
                Width = 300
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void GenerateID()
        {
            // Only works in Insert mode. The key is the term's year, then the term number, the
            // 8-character course part, the 2-character type part and the 2-character section part.
            // For term "1/56", course "123", type "2" and section "15" it gives "56" + "1" +
            // "00000123" + "02" + "15" = "561000001230215".
            String[] tID = new String[0];
            string dept = String.Empty;
            string dept2 = String.Empty;
            tID = (textBox2.Text).Split('/');
            if (OperateDataState == "Insert")
            {

                //--รหัส อส. เทอม ปี 00000000 01 001
                if (tID.Length > 1)
                {
                    dept = tID[0];
                    dept2 = tID[1];
                }
                string tb = textBox3.Text.Trim();
                String td = "";
                // Course codes of length 0–6 are left-padded with zeros to 8 characters ("123" →
                // "00000123"). Length 7 gets a "0" appended instead. Codes longer than 8 leave the
                // course part empty.
                if (tb.Length == 0)
                {
                    td = "00000000";
                }
                else if (tb.Length == 1)
                {
                    td = "0000000" + textBox3.Text.Trim();
                }
                else if (tb.Length == 2)
                {
                    td = "000000" + textBox3.Text.Trim();
                }
                else if (tb.Length == 3)
                {
                    td = "00000" + textBox3.Text.Trim();
                }
                else if (tb.Length == 4)
                {
                    td = "0000" + textBox3.Text.Trim();
                }
                else if (tb.Length == 5)
                {
                    td = "000" + textBox3.Text.Trim();
                }
                else if (tb.Length == 6)
                {
                    td = "00" + textBox3.Text.Trim();
                }
                else if (tb.Length == 7)
                {
                    td = textBox3.Text.Trim() + "0";
                }
                else if (tb.Length == 8)
                {
                    // An 8-character code yields a part only if it contains '+', '*' or '-'. The
                    // text before the first such symbol gets a "P", "S" or "D" suffix ("1234+567"
                    // → "1234P"). Later checks overwrite earlier ones, so '-' wins over '*', which
                    // wins over '+'. Without any of them the part stays empty.
                    var intdept3 = "";
                    String td2 = textBox3.Text.Trim();
                    intdept3 = td2;
                    String[] intdept = new String[0];
                    intdept = intdept3.Split('+');

                    if (intdept.Length > 1)
                    {
                        td = intdept[0] + "P";
                    }
                    intdept = intdept3.Split('*');

                    if (intdept.Length > 1)
                    {
                        td = intdept[0] + "S";
                    }
                    intdept = intdept3.Split('-');

                    if (intdept.Length > 1)
                    {
                        td = intdept[0] + "D";
                    }
                }
                string tb2 = textBox5.Text.Trim();
                String td2b = "";
                if (tb2.Length == 0)
                {
                    td2b = "00";
                }
                else
                    if (tb2.Length == 1)
                {
                    td2b = "0" + textBox5.Text.Trim();
                }
                else if (tb2.Length == 2)
                {
                    td2b = textBox5.Text.Trim();
                }

                string tbn = textBox4.Text.Trim();
                String td3 = "";
                if (tbn.Length == 0)
                {
                    td3 = "00";
                }
                else
                    if (tbn.Length == 1)
                {
                    td3 = "0" + textBox4.Text.Trim();
                }
                else if (tbn.Length == 2)
                {
                    td3 = textBox4.Text.Trim();
                }
                String context = dept2 + dept + td + td3 + td2b;

                // Scans column 0 of every grid row. An exact match, compared case-sensitively,
                // clears `textBox1` and stops, so no key is shown for a combination already
                // present in the grid.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    string dataRow = dgvData.Rows[i].Cells[0].Value.ToString().Trim();
                    if (context == dataRow)
                    {

                        MessageBox.Show("หมายเลขตารางเรียน " + dataRow + " นี้มีแล้ว กรุณาตรวจสอบอีกครั้ง");
                        this.textBox1.Text = "";
                        return;

                    }

                }
                // Reached only when no grid row matched.
                this.textBox1.Text = context;
            }
        }
        //------------------------------------------------------------------------
        private void textBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the term rebuilds the key. Together with the handlers for `textBox3`,
            // `textBox4` and `textBox5`, a change in any key component refreshes `textBox1`.
            this.GenerateID();
        }
        //------------------------------------------------------------------------
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // The section is the last key component and also triggers a rebuild.
            this.GenerateID();
        }
        //------------------------------------------------------------------------
        private void button1_Click(object sender, EventArgs e)
        {
            // Buttons 1–4 open `frmtbTeacher` modally for teacher slots 1–4. Each passes the term,
            // that slot's teacher code (`textBox6`–`textBox9`), a slot tag ("teacher1"…"teacher4")
            // by `ref` and this form, and anchors the dialog under the slot's box.
            String dummy = "teacher1";
            frmTables frm = this;
            var frmQuery = new frmtbTeacher(textBox2.Text, textBox6.Text, ref dummy, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox6.Left + 3, (panelData.Top) + gBoxData.Top + textBox6.Top + textBox6.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void button2_Click(object sender, EventArgs e)
        {
            String dummy = "teacher2";
            frmTables frm = this;
            var frmQuery = new frmtbTeacher(textBox2.Text, textBox7.Text, ref dummy, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox7.Left + 3, (panelData.Top) + gBoxData.Top + textBox7.Top + textBox7.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void button3_Click(object sender, EventArgs e)
        {
            String dummy = "teacher3";
            frmTables frm = this;
            var frmQuery = new frmtbTeacher(textBox2.Text, textBox8.Text, ref dummy, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox8.Left + 3, (panelData.Top) + gBoxData.Top + textBox8.Top + textBox8.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------
        private void button4_Click(object sender, EventArgs e)
        {
            String dummy = "teacher4";
            frmTables frm = this;
            var frmQuery = new frmtbTeacher(textBox2.Text, textBox9.Text, ref dummy, ref frm)
            {
                Location = new Point(panelData.Left + gBoxData.Left + textBox9.Left + 3, (panelData.Top) + gBoxData.Top + textBox9.Top + textBox9.Height + 50),
                Width = 433
            };
            frmQuery.ShowDialog();
        }
        //------------------------------------------------------------------------

        private void button7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the exam day by trimmed `mid_idday` and writes the matching `mid_daytest` into
        /// `textBox35`, or "-" when no row is returned.
        /// </summary>
        private void textBox28_TextChanged(object sender, EventArgs e)
        {
            string tb = "day_midtest";//--Database table name
            string tk = "mid_idday";//--Database primary key
            string tf = "mid_daytest";//--Database table fields To Search
            DataTable dtbl1 = new DataTable();
            String SqlTxt1 = "SELECT " + tf + " FROM " + tb;
            SqlTxt1 += " WHERE " + tk + " ='" + this.textBox28.Text.Trim().Replace("'", "''") + "'";
            dtbl1 = myDBManager.SelectQuery(SqlTxt1);
            if (dtbl1 != null)
            {
                Int32 dt1 = 0; //--เลขแถว 0 ใน DataRow
                textBox35.Text = dtbl1.Rows[dt1][tf].ToString();
            }
            else
            {
                textBox35.Text = "-";
            }
        }
    }
}
