/*
 * Adds or edits one row of the userlogin table from this form: login name, password, full name,
 * level, active flag, remark and, for each of eight menu sections, an on/off flag plus a string
 * built from that section's checkboxes. The strOperate field decides whether Save builds an INSERT
 * or an UPDATE, Refresh clears it, and Save refuses to run while it holds anything else. Save
 * connects through the shared myConnect object, runs its single statement inside one
 * SqlTransaction, and on success reloads the grid through ShowData; on failure it rolls back and
 * shows the exception. Clicking the first grid column loads that row into the controls and keeps
 * its index in iRow, while the numbered buttons switch a section on and tick its boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmUser : System.Windows.Forms.Form
    {
        //-----------------------------------------> SAVE <-----------------------------
        private void btSave_Click(object sender, EventArgs e)
        {
            // Holds the verb that goes into both the confirmation prompt and the success message,
            // so it must be set before either is shown.
            string strMsg = "";
            // Only the exact strings "ADD" and "EDIT" are accepted; the comparison is
            // case-sensitive, so any other value, including the empty string that Refresh sets,
            // falls through to the error branch.
            if (strOperate == "ADD")
            {
                strMsg = "เพิ่ม";
            }
            else if (strOperate == "EDIT")
            {
                strMsg = "แก้ไข";
            }
            else
            {
                // With no mode chosen the handler warns and returns before any connection or
                // transaction exists, so there is nothing to clean up.
                MessageBox.Show("กรุณาระบุรายการว่าจะแก้ไขหรือเพิ่มข้อมูลาก่อน ...!!!",
                            "ผลการทำงาน", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Answering No also returns before touching the database, leaving the form's controls
            // exactly as they were.
            if (MessageBox.Show("คุณต้องการ " + strMsg + " ข้อมูลรายการนี้ ใช่หรือไม่?", "คำยืนยัน",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Connect runs before BeginTransaction because SqlConnection.BeginTransaction throws
            // on a closed connection; these lines sit outside the try, so a failure here leaves
            // the handler without the rollback and error box below.
            myConnect.Connect();
            string STR;
            SqlTransaction tran;
            // One command and one builder serve both branches; SqlClient binds parameters by name,
            // so every @name written into the text needs a matching AddWithValue in the same
            // branch, and the order of adding does not matter.
            SqlCommand Cmd = new SqlCommand();
            StringBuilder Str = new StringBuilder();
            // Every statement this handler runs is enlisted in this transaction: it is committed
            // after a successful execute and rolled back in the catch block.
            tran = myConnect.Conn.BeginTransaction();
            try
            {
                // INSERT path: the VALUES list is positional, so the appends below must supply
                // exactly 23 values in the order of the 23 columns named in the column list; each
                // section block therefore appends the same number of values in both of its
                // branches.
                if (strOperate == "ADD")
                {
                    // Empties the builder so the text starts from the column list.
                    Str.Remove(0, Str.Length);
                    Str.Append("INSERT INTO userlogin (user_name,user_pass,user_fullname,user_level,flag,remark,cash_person,mnuFinan,mnuFinan_Child,mnuCurr,mnuCurr_Child,mnuStd,mnuStd_Child,mnuReg,mnuReg_Child,mnuProcess,mnuProcess_Child,mnuRegistra,mnuRegistra_Child,mnuNew,mnuNew_Child,mnuLoan,mnuLoan_Child)");
                    Str.Append(" VALUES (@user_name");
                    Cmd.Parameters.AddWithValue("@user_name", textBox1.Text.Trim());
                    Str.Append(",@user_pass");
                    // The stored password is what myMD5Convert.myMD5 returns for the trimmed text,
                    // not the text itself; because of Trim, leading or trailing spaces typed by
                    // the user never reach the stored value.
                    Cmd.Parameters.AddWithValue("@user_pass", myMD5Convert.myMD5(textBox2.Text.Trim()));
                    Str.Append(",@user_fullname");
                    Cmd.Parameters.AddWithValue("@user_fullname", textBox3.Text.Trim());
                    Str.Append(",@user_level");
                    // SelectedValue is null when comboBox1 has no selection, and calling ToString
                    // on it then throws; this happens inside the try, so the transaction is rolled
                    // back and the error box is shown.
                    Cmd.Parameters.AddWithValue("@user_level", comboBox1.SelectedValue.ToString().Trim());
                    // The flag column gets one of two fixed literals, '1' when radioButton1 is
                    // checked and '0' otherwise, so no typed text enters the SQL at this point.
                    if (radioButton1.Checked == true)
                    {
                        Str.Append(",'1'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                    }
                    Str.Append(",@remark");
                    Cmd.Parameters.AddWithValue("@remark", textBox4.Text.Trim());

                    //-------->หน้า 1 การเงิน
                    if (rdFinanTrue.Checked == true)
                    {
                        // The finance section fills three columns, cash_person, mnuFinan and
                        // mnuFinan_Child, and both branches append exactly three values to keep
                        // the positional list aligned.
                        Str.Append(",@cash_person");
                        // Read only when finance is switched on, so comboBox2 needs a selection
                        // only in that case; a null selection throws and rolls back like
                        // comboBox1.
                        Cmd.Parameters.AddWithValue("@cash_person", comboBox2.SelectedValue.ToString().Trim());
                        Str.Append(",'1'");

                        STR = "";
                        // The child string is the CheckBoxConvertString results concatenated in
                        // this fixed order, so a box's position in the string is its position in
                        // this expression; reordering or inserting a box shifts every later box,
                        // and the copy in the EDIT branch must keep the same order.
                        STR = CheckBoxConvertString(chkFinan1) + CheckBoxConvertString(chkFinan2) + CheckBoxConvertString(chkFinan3) +
                                CheckBoxConvertString(chkFinan4) + CheckBoxConvertString(chkFinan5) + CheckBoxConvertString(chkFinan6) + CheckBoxConvertString(chkFinan7);
                        // The concatenated string is placed between quotes directly in the SQL
                        // text rather than passed as a parameter; it is built only from
                        // CheckBoxConvertString results.
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        // Finance off: cash_person and mnuFinan both get '0' and the child column
                        // gets an all-zero string, still three values in total.
                        Str.Append(",'0'");
                        Str.Append(",'0'");
                        Str.Append(",'0000000'");
                    }
                    //<-------

                    //------->หน้า 2 การอนุมัติ
                    if (rdCurrTrue.Checked == true)
                    {
                        // Each remaining section follows one pattern: '1' for the section column
                        // followed by its checkbox string, or '0' followed by a string of zeros
                        // when the section is off.
                        Str.Append(",'1'");
                        STR = "";
                        // Forty-two boxes: chk2_1 to chk2_8 each followed by their three
                        // sub-boxes, then chk2_9 to chk2_13, chk2_14 with its three sub-boxes, and
                        // finally chk2_15.
                        STR = CheckBoxConvertString(chk2_1) + CheckBoxConvertString(chk2_1_1) + CheckBoxConvertString(chk2_1_2) + CheckBoxConvertString(chk2_1_3) + CheckBoxConvertString(chk2_2) +
                                CheckBoxConvertString(chk2_2_1) + CheckBoxConvertString(chk2_2_2) + CheckBoxConvertString(chk2_2_3) + CheckBoxConvertString(chk2_3) + CheckBoxConvertString(chk2_3_1) +
                                CheckBoxConvertString(chk2_3_2) + CheckBoxConvertString(chk2_3_3) + CheckBoxConvertString(chk2_4) + CheckBoxConvertString(chk2_4_1) + CheckBoxConvertString(chk2_4_2) +
                                CheckBoxConvertString(chk2_4_3) + CheckBoxConvertString(chk2_5) + CheckBoxConvertString(chk2_5_1) + CheckBoxConvertString(chk2_5_2) + CheckBoxConvertString(chk2_5_3) +
                                CheckBoxConvertString(chk2_6) + CheckBoxConvertString(chk2_6_1) + CheckBoxConvertString(chk2_6_2) + CheckBoxConvertString(chk2_6_3) + CheckBoxConvertString(chk2_7) +
                                CheckBoxConvertString(chk2_7_1) + CheckBoxConvertString(chk2_7_2) + CheckBoxConvertString(chk2_7_3) + CheckBoxConvertString(chk2_8) + CheckBoxConvertString(chk2_8_1) +
                                CheckBoxConvertString(chk2_8_2) + CheckBoxConvertString(chk2_8_3) + CheckBoxConvertString(chk2_9) + CheckBoxConvertString(chk2_10) + CheckBoxConvertString(chk2_11) +
                                CheckBoxConvertString(chk2_12) + CheckBoxConvertString(chk2_13) + CheckBoxConvertString(chk2_14) + CheckBoxConvertString(chk2_14_1) + CheckBoxConvertString(chk2_14_2) +
                                CheckBoxConvertString(chk2_14_3) + CheckBoxConvertString(chk2_15);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'000000000000000000000000000000000000000000'");
                    }
                    //<-------

                    //------->หน้า3 งานทะเบียน(นักศึกษา)
                    if (rdStudentTrue.Checked == true)
                    {
                        Str.Append(",'1'");
                        STR = "";
                        // Thirty boxes: chk3_1 to chk3_6 each followed by three sub-boxes, giving
                        // the first 24 characters, then chk3_7 to chk3_12 for the last six.
                        STR = CheckBoxConvertString(chk3_1) + CheckBoxConvertString(chk3_1_1) + CheckBoxConvertString(chk3_1_2) + CheckBoxConvertString(chk3_1_3) +
                                CheckBoxConvertString(chk3_2) + CheckBoxConvertString(chk3_2_1) + CheckBoxConvertString(chk3_2_2) + CheckBoxConvertString(chk3_2_3) +
                                CheckBoxConvertString(chk3_3) + CheckBoxConvertString(chk3_3_1) + CheckBoxConvertString(chk3_3_2) + CheckBoxConvertString(chk3_3_3) +
                                CheckBoxConvertString(chk3_4) + CheckBoxConvertString(chk3_4_1) + CheckBoxConvertString(chk3_4_2) + CheckBoxConvertString(chk3_4_3) +
                                CheckBoxConvertString(chk3_5) + CheckBoxConvertString(chk3_5_1) + CheckBoxConvertString(chk3_5_2) + CheckBoxConvertString(chk3_5_3) +
                                CheckBoxConvertString(chk3_6) + CheckBoxConvertString(chk3_6_1) + CheckBoxConvertString(chk3_6_2) + CheckBoxConvertString(chk3_6_3) +
                                CheckBoxConvertString(chk3_7) + CheckBoxConvertString(chk3_8) + CheckBoxConvertString(chk3_9) + CheckBoxConvertString(chk3_10) +
                                CheckBoxConvertString(chk3_11) + CheckBoxConvertString(chk3_12);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'000000000000000000000000000000'");
                    }
                    //<-------

                    //------->หน้า 4 งานทะเบียน (ตารางเรียน/สอน)
                    if (rdTableTrue.Checked == true)
                    {
                        Str.Append(",'1'");
                        STR = "";
                        // Eighteen boxes: chk4_1 with its three sub-boxes, then chk4_2 to chk4_15
                        // in numeric order.
                        STR = CheckBoxConvertString(chk4_1) + CheckBoxConvertString(chk4_1_1) + CheckBoxConvertString(chk4_1_2) + CheckBoxConvertString(chk4_1_3) +
                                CheckBoxConvertString(chk4_2) + CheckBoxConvertString(chk4_3) + CheckBoxConvertString(chk4_4) + CheckBoxConvertString(chk4_5) +
                                CheckBoxConvertString(chk4_6) + CheckBoxConvertString(chk4_7) + CheckBoxConvertString(chk4_8) + CheckBoxConvertString(chk4_9) +
                                CheckBoxConvertString(chk4_10) + CheckBoxConvertString(chk4_11) + CheckBoxConvertString(chk4_12) + CheckBoxConvertString(chk4_13) +
                                CheckBoxConvertString(chk4_14) + CheckBoxConvertString(chk4_15);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'000000000000000000'");
                    }
                    //<-------

                    //------->หน้า 5 งานทะเบียน (ประมวลผล)
                    if (rdProcessTrue.Checked == true)
                    {
                        Str.Append(",'1'");
                        STR = "";
                        // Twenty-seven boxes; chk5_3_9 and chk5_3_10 are appended at the very end
                        // after chk5_13 rather than after chk5_3_8, so they supply the last two
                        // characters and the boxes in between keep their positions.
                        STR = CheckBoxConvertString(chk5_1) + CheckBoxConvertString(chk5_1_1) + CheckBoxConvertString(chk5_1_2) + CheckBoxConvertString(chk5_2) +
                                CheckBoxConvertString(chk5_2_1) + CheckBoxConvertString(chk5_2_2) + CheckBoxConvertString(chk5_3) + CheckBoxConvertString(chk5_3_1) +
                                CheckBoxConvertString(chk5_3_2) + CheckBoxConvertString(chk5_3_3) + CheckBoxConvertString(chk5_3_4) + CheckBoxConvertString(chk5_3_5) +
                                CheckBoxConvertString(chk5_3_6) + CheckBoxConvertString(chk5_3_7) + CheckBoxConvertString(chk5_3_8) + CheckBoxConvertString(chk5_4) +
                                CheckBoxConvertString(chk5_5) + CheckBoxConvertString(chk5_6) + CheckBoxConvertString(chk5_7) + CheckBoxConvertString(chk5_8) +
                                CheckBoxConvertString(chk5_9) + CheckBoxConvertString(chk5_10) + CheckBoxConvertString(chk5_11) + CheckBoxConvertString(chk5_12) +
                                CheckBoxConvertString(chk5_13) + CheckBoxConvertString(chk5_3_9) + CheckBoxConvertString(chk5_3_10);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'000000000000000000000000000'");
                    }
                    //<-------

                    //------->หน้า6 งานทะเบียน (ระเบียน)
                    if (rdRegistraTrue.Checked == true)
                    {
                        Str.Append(",'1'");
                        STR = "";
                        // Three boxes, chk6_1 to chk6_3, and the '000' written when the section is
                        // off has the same length.
                        STR = CheckBoxConvertString(chk6_1) + CheckBoxConvertString(chk6_2) + CheckBoxConvertString(chk6_3);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'000'");
                    }
                    //<-------

                    //------->หน้าที่ 7 งานรับสมัครนักศึกษาใหม่
                    if (rdNewTrue.Checked == true)
                    {
                        Str.Append(",'1'");
                        STR = "";
                        // Three boxes here: chk7_1 followed by its two sub-boxes.
                        STR = CheckBoxConvertString(chk7_1) + CheckBoxConvertString(chk7_1_1) + CheckBoxConvertString(chk7_1_2);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'0000'");
                    }
                    //<-------

                    //------->หน้าที่ 8 กองทุนกู้ยืม
                    if (rdLoanTrue.Checked == true)
                    {
                        Str.Append(",'1'");
                        STR = "";
                        // Four boxes, chk8_1 to chk8_4, matching the four-character zero string
                        // used when the section is off.
                        STR = CheckBoxConvertString(chk8_1) + CheckBoxConvertString(chk8_2) + CheckBoxConvertString(chk8_3) + CheckBoxConvertString(chk8_4);
                        Str.Append(",'" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",'0'");
                        Str.Append(",'0000'");
                    }
                    //<-------                  
                    Str.Append(")");
                }
                else if (strOperate == "EDIT")
                {
                    // EDIT path: the SET clause names every column, so unlike the INSERT the order
                    // of assignments here is free, but each @name still needs its parameter.
                    Str.Remove(0, Str.Length);
                    Str.Append("UPDATE userlogin");
                    Str.Append(" SET user_fullname = @user_fullname");
                    Cmd.Parameters.AddWithValue("@user_fullname", textBox3.Text.Trim());
                    // A blank password box means keep the stored password: both the user_pass
                    // assignment and its parameter are omitted. Example: changing only the full
                    // name with textBox2 left empty produces an UPDATE that never mentions
                    // user_pass.
                    if (textBox2.Text.Trim() != "")
                    {
                        Str.Append(",user_pass = @user_pass");
                        Cmd.Parameters.AddWithValue("@user_pass", myMD5Convert.myMD5(textBox2.Text.Trim()));
                    }
                    Str.Append(",user_level = @user_level");
                    Cmd.Parameters.AddWithValue("@user_level", comboBox1.SelectedValue.ToString().Trim());
                    Str.Append(",remark = @remark");
                    Cmd.Parameters.AddWithValue("@remark", textBox4.Text.Trim());
                    if (radioButton1.Checked == true)
                    {
                        Str.Append(",flag = '1'");
                    }
                    else
                    {
                        Str.Append(",flag = '0'");
                    }

                    //-------->หน้า 1 การเงิน
                    if (rdFinanTrue.Checked == true)
                    {
                        // cash_person is written only from comboBox2 when finance is on, so the
                        // same null-selection failure applies here.
                        Str.Append(",cash_person = @cash_person");
                        Cmd.Parameters.AddWithValue("@cash_person", comboBox2.SelectedValue.ToString().Trim());
                        Str.Append(",mnuFinan = '1'");

                        STR = "";
                        STR = CheckBoxConvertString(chkFinan1) + CheckBoxConvertString(chkFinan2) + CheckBoxConvertString(chkFinan3) +
                                CheckBoxConvertString(chkFinan4) + CheckBoxConvertString(chkFinan5) + CheckBoxConvertString(chkFinan6) + CheckBoxConvertString(chkFinan7);
                        Str.Append(",mnuFinan_Child = '" + STR + "'");
                    }
                    else
                    {
                        // Turning finance off also resets cash_person to '0'; turning it on again
                        // later writes whatever comboBox2 then holds.
                        Str.Append(",cash_person = '0'");
                        Str.Append(",mnuFinan = '0'");
                        Str.Append(",mnuFinan_Child = '0000000'");
                    }
                    //<-------

                    //------->หน้า 2 การอนุมัติ
                    if (rdCurrTrue.Checked == true)
                    {
                        Str.Append(",mnuCurr = '1'");
                        STR = "";
                        // Same box order as in the INSERT branch, so a row written by either path
                        // encodes each box at the same position.
                        STR = CheckBoxConvertString(chk2_1) + CheckBoxConvertString(chk2_1_1) + CheckBoxConvertString(chk2_1_2) + CheckBoxConvertString(chk2_1_3) + CheckBoxConvertString(chk2_2) +
                                CheckBoxConvertString(chk2_2_1) + CheckBoxConvertString(chk2_2_2) + CheckBoxConvertString(chk2_2_3) + CheckBoxConvertString(chk2_3) + CheckBoxConvertString(chk2_3_1) +
                                CheckBoxConvertString(chk2_3_2) + CheckBoxConvertString(chk2_3_3) + CheckBoxConvertString(chk2_4) + CheckBoxConvertString(chk2_4_1) + CheckBoxConvertString(chk2_4_2) +
                                CheckBoxConvertString(chk2_4_3) + CheckBoxConvertString(chk2_5) + CheckBoxConvertString(chk2_5_1) + CheckBoxConvertString(chk2_5_2) + CheckBoxConvertString(chk2_5_3) +
                                CheckBoxConvertString(chk2_6) + CheckBoxConvertString(chk2_6_1) + CheckBoxConvertString(chk2_6_2) + CheckBoxConvertString(chk2_6_3) + CheckBoxConvertString(chk2_7) +
                                CheckBoxConvertString(chk2_7_1) + CheckBoxConvertString(chk2_7_2) + CheckBoxConvertString(chk2_7_3) + CheckBoxConvertString(chk2_8) + CheckBoxConvertString(chk2_8_1) +
                                CheckBoxConvertString(chk2_8_2) + CheckBoxConvertString(chk2_8_3) + CheckBoxConvertString(chk2_9) + CheckBoxConvertString(chk2_10) + CheckBoxConvertString(chk2_11) +
                                CheckBoxConvertString(chk2_12) + CheckBoxConvertString(chk2_13) + CheckBoxConvertString(chk2_14) + CheckBoxConvertString(chk2_14_1) + CheckBoxConvertString(chk2_14_2) +
                                CheckBoxConvertString(chk2_14_3) + CheckBoxConvertString(chk2_15);
                        // The other section blocks below repeat this shape with the column names
                        // spelled out: section flag, then its child string, or zeros when the
                        // section is off.
                        Str.Append(",mnuCurr_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuCurr = '0'");
                        Str.Append(",mnuCurr_Child = '000000000000000000000000000000000000000000'");
                    }
                    //<-------

                    //------->หน้า3 งานทะเบียน(นักศึกษา)
                    if (rdStudentTrue.Checked == true)
                    {
                        Str.Append(",mnuStd = '1'");
                        STR = "";
                        STR = CheckBoxConvertString(chk3_1) + CheckBoxConvertString(chk3_1_1) + CheckBoxConvertString(chk3_1_2) + CheckBoxConvertString(chk3_1_3) +
                                CheckBoxConvertString(chk3_2) + CheckBoxConvertString(chk3_2_1) + CheckBoxConvertString(chk3_2_2) + CheckBoxConvertString(chk3_2_3) +
                                CheckBoxConvertString(chk3_3) + CheckBoxConvertString(chk3_3_1) + CheckBoxConvertString(chk3_3_2) + CheckBoxConvertString(chk3_3_3) +
                                CheckBoxConvertString(chk3_4) + CheckBoxConvertString(chk3_4_1) + CheckBoxConvertString(chk3_4_2) + CheckBoxConvertString(chk3_4_3) +
                                CheckBoxConvertString(chk3_5) + CheckBoxConvertString(chk3_5_1) + CheckBoxConvertString(chk3_5_2) + CheckBoxConvertString(chk3_5_3) +
                                CheckBoxConvertString(chk3_6) + CheckBoxConvertString(chk3_6_1) + CheckBoxConvertString(chk3_6_2) + CheckBoxConvertString(chk3_6_3) +
                                CheckBoxConvertString(chk3_7) + CheckBoxConvertString(chk3_8) + CheckBoxConvertString(chk3_9) + CheckBoxConvertString(chk3_10) +
                                CheckBoxConvertString(chk3_11) + CheckBoxConvertString(chk3_12);
                        Str.Append(",mnuStd_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuStd = '0'");
                        Str.Append(",mnuStd_Child = '000000000000000000000000000000'");
                    }
                    //<-------

                    //------->หน้า 4 งานทะเบียน (ตารางเรียน/สอน)
                    if (rdTableTrue.Checked == true)
                    {
                        Str.Append(",mnuReg = '1'");
                        STR = "";
                        STR = CheckBoxConvertString(chk4_1) + CheckBoxConvertString(chk4_1_1) + CheckBoxConvertString(chk4_1_2) + CheckBoxConvertString(chk4_1_3) +
                                CheckBoxConvertString(chk4_2) + CheckBoxConvertString(chk4_3) + CheckBoxConvertString(chk4_4) + CheckBoxConvertString(chk4_5) +
                                CheckBoxConvertString(chk4_6) + CheckBoxConvertString(chk4_7) + CheckBoxConvertString(chk4_8) + CheckBoxConvertString(chk4_9) +
                                CheckBoxConvertString(chk4_10) + CheckBoxConvertString(chk4_11) + CheckBoxConvertString(chk4_12) + CheckBoxConvertString(chk4_13) +
                                CheckBoxConvertString(chk4_14) + CheckBoxConvertString(chk4_15);
                        Str.Append(",mnuReg_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuReg = '0'");
                        Str.Append(",mnuReg_Child = '000000000000000000'");
                    }
                    //<-------

                    //------->หน้า 5 งานทะเบียน (ประมวลผล)
                    if (rdProcessTrue.Checked == true)
                    {
                        Str.Append(",mnuProcess = '1'");
                        STR = "";
                        STR = CheckBoxConvertString(chk5_1) + CheckBoxConvertString(chk5_1_1) + CheckBoxConvertString(chk5_1_2) + CheckBoxConvertString(chk5_2) +
                                CheckBoxConvertString(chk5_2_1) + CheckBoxConvertString(chk5_2_2) + CheckBoxConvertString(chk5_3) + CheckBoxConvertString(chk5_3_1) +
                                CheckBoxConvertString(chk5_3_2) + CheckBoxConvertString(chk5_3_3) + CheckBoxConvertString(chk5_3_4) + CheckBoxConvertString(chk5_3_5) +
                                CheckBoxConvertString(chk5_3_6) + CheckBoxConvertString(chk5_3_7) + CheckBoxConvertString(chk5_3_8) + CheckBoxConvertString(chk5_4) +
                                CheckBoxConvertString(chk5_5) + CheckBoxConvertString(chk5_6) + CheckBoxConvertString(chk5_7) + CheckBoxConvertString(chk5_8) +
                                CheckBoxConvertString(chk5_9) + CheckBoxConvertString(chk5_10) + CheckBoxConvertString(chk5_11) + CheckBoxConvertString(chk5_12) +
                                CheckBoxConvertString(chk5_13) + CheckBoxConvertString(chk5_3_9) + CheckBoxConvertString(chk5_3_10);
                        Str.Append(",mnuProcess_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuProcess = '0'");
                        Str.Append(", mnuProcess_Child = '000000000000000000000000000'");
                    }
                    //<-------

                    //------->หน้า6 งานทะเบียน (ระเบียน)
                    if (rdRegistraTrue.Checked == true)
                    {
                        Str.Append(",mnuRegistra = '1'");
                        STR = "";
                        STR = CheckBoxConvertString(chk6_1) + CheckBoxConvertString(chk6_2) + CheckBoxConvertString(chk6_3);
                        Str.Append(",mnuRegistra_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuRegistra = '0'");
                        Str.Append(",mnuRegistra_Child = '000'");
                    }
                    //<-------

                    //------->หน้าที่ 7 งานรับสมัครนักศึกษาใหม่
                    if (rdNewTrue.Checked == true)
                    {
                        Str.Append(",mnuNew = '1'");
                        STR = "";
                        STR = CheckBoxConvertString(chk7_1) + CheckBoxConvertString(chk7_1_1) + CheckBoxConvertString(chk7_1_2);
                        Str.Append(",mnuNew_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuNew = '0'");
                        Str.Append(",mnuNew_Child = '000'");
                    }
                    //<-------

                    //------->หน้าที่ 8 กองทุนกู้ยืม
                    if (rdLoanTrue.Checked == true)
                    {
                        Str.Append(",mnuLoan = '1'");
                        STR = "";
                        STR = CheckBoxConvertString(chk8_1) + CheckBoxConvertString(chk8_2) + CheckBoxConvertString(chk8_3) + CheckBoxConvertString(chk8_4);
                        Str.Append(",mnuLoan_Child = '" + STR + "'");
                    }
                    else
                    {
                        Str.Append(",mnuLoan = '0'");
                        Str.Append(",mnuLoan_Child = '0000'");
                    }
                    //<-------                 

                    Str.Append(" WHERE user_name = @user_name");
                    // If no row has this name, ExecuteNonQuery simply affects zero rows and raises
                    // no exception, and the handler goes on to commit and show its success
                    // message.
                    Cmd.Parameters.AddWithValue("@user_name", textBox1.Text.Trim());
                }
                // From here both branches finish the same way: the built text becomes a plain-text
                // command on the shared connection.
                Cmd.CommandText = Str.ToString();
                Cmd.CommandType = CommandType.Text;
                Cmd.Connection = myConnect.Conn;
                // SqlClient throws InvalidOperationException when a command runs on a connection
                // that has a pending local transaction without being enlisted in it, so this
                // assignment is required.
                Cmd.Transaction = tran;
                // The return value, the number of affected rows, is not used.
                Cmd.ExecuteNonQuery();
                // Commit happens only after the single statement has run without an exception;
                // anything thrown before this line ends up in the catch block.
                tran.Commit();
                // Reuses strMsg, so the message names the same operation the user confirmed
                // earlier.
                MessageBox.Show("บันทึกการ " + strMsg.ToString() + " ข้อมูลนักศึกษารายการนี้ เรียบร้อยแล้ว ...!!!",
                           "ผลการทำงาน", MessageBoxButtons.OK,
                           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Reloads the grid so an inserted or edited row appears with its stored values.
                ShowData();
                btCancel_Click(sender, e);
            }
            catch (Exception r)
            {
                // Covers every failure inside the try, from a null combo selection while building
                // the text to SQL errors such as a duplicate key on INSERT; nothing from this
                // attempt stays in the table.
                tran.Rollback();
                // Exception.ToString includes the type, message and stack trace, so the box shows
                // the full error text.
                MessageBox.Show("การทำงานผิดพลาด ...!!!" + "\n\n" + "เนื่องจาก..." + "\n\n" + r.ToString(),
                           "ผลการทำงาน", MessageBoxButtons.OK,
                           MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // Reached after both a success and a handled failure, so the connection is closed on
            // both of those paths.
            myConnect.Close();
        }
        //-----------------------------------------> End SAVE <-----------------------------
        private void btRefresh_Click(object sender, EventArgs e)
        {
            // Refresh returns the form to browse mode: LockText runs first, then the cleared
            // strOperate makes Save refuse to run until a mode is chosen again.
            LockText();
            this.strOperate = "";
            // Reloads the grid data from the database.
            ShowData();

            btAdd.Enabled = true;
            btEdit.Enabled = true;
            // Save stays disabled while Add and Edit are available again.
            btSave.Enabled = false;
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            // Closes this form.
            Close();
        }

        //-----------------------------------------> CANCEL <-----------------------------
        private void btCancel_Click(object sender, EventArgs e)
        {
        }
        //-----------------------------------------> END CANCEL <-----------------------------

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from loading the clicked row is shown in a message box instead of
            // escaping the grid event.
            try
            {
                //--------------------> มีการคลิ๊กที่รายการเพื่อแสดงข้อมูล
                if (e.ColumnIndex == 0)
                {
                    //---> BINDING DATA
                    BindingData(e.RowIndex);
                    // Runs after BindingData, which receives the clicked row index first.
                    ShowDataOnTextBox();

                    //  Set Row
                    iRow = e.RowIndex;
                    // ShowPosition receives a one-based number. Example: clicking the row with
                    // RowIndex 4 makes iRow 5, ShowPosition(5) runs, and the decrement below
                    // returns iRow to 4.
                    iRow++;
                    //  Set ว่าตำแหน่งข้อมูลอยู่แถวไหน
                    ShowPosition(iRow);

                    // Restores iRow to the zero-based grid index, so it ends up equal to
                    // e.RowIndex.
                    this.iRow--;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Select-all for the finance section: it switches the section on and ticks its seven
        /// boxes; nothing is written until Save runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            rdFinanTrue.Checked = true;
            this.chkFinan1.Checked = true;
            this.chkFinan2.Checked = true;
            this.chkFinan3.Checked = true;
            this.chkFinan4.Checked = true;
            this.chkFinan5.Checked = true;
            this.chkFinan6.Checked = true;
            this.chkFinan7.Checked = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Switches section 2 on and ticks its 42 boxes, the same set that Save reads for this
            // section.
            rdCurrTrue.Checked = true;
            this.chk2_1.Checked = true;
            this.chk2_1_1.Checked = true;
            this.chk2_1_2.Checked = true;
            this.chk2_1_3.Checked = true;
            this.chk2_2.Checked = true;
            this.chk2_2_1.Checked = true;
            this.chk2_2_2.Checked = true;
            this.chk2_2_3.Checked = true;
            this.chk2_3.Checked = true;
            this.chk2_3_1.Checked = true;
            this.chk2_3_2.Checked = true;
            this.chk2_3_3.Checked = true;
            this.chk2_4.Checked = true;
            this.chk2_4_1.Checked = true;
            this.chk2_4_2.Checked = true;
            this.chk2_4_3.Checked = true;
            this.chk2_5.Checked = true;
            this.chk2_5_1.Checked = true;
            this.chk2_5_2.Checked = true;
            this.chk2_5_3.Checked = true;
            this.chk2_6.Checked = true;
            this.chk2_6_1.Checked = true;
            this.chk2_6_2.Checked = true;
            this.chk2_6_3.Checked = true;
            this.chk2_7.Checked = true;
            this.chk2_7_1.Checked = true;
            this.chk2_7_2.Checked = true;
            this.chk2_7_3.Checked = true;
            this.chk2_8.Checked = true;
            this.chk2_8_1.Checked = true;
            this.chk2_8_2.Checked = true;
            this.chk2_8_3.Checked = true;
            this.chk2_9.Checked = true;
            this.chk2_10.Checked = true;
            this.chk2_11.Checked = true;
            this.chk2_12.Checked = true;
            this.chk2_13.Checked = true;
            this.chk2_14.Checked = true;
            this.chk2_14_1.Checked = true;
            this.chk2_14_2.Checked = true;
            this.chk2_14_3.Checked = true;
            this.chk2_15.Checked = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Switches section 3 on and ticks its 30 boxes.
            rdStudentTrue.Checked = true;
            this.chk3_1.Checked = true;
            this.chk3_1_1.Checked = true;
            this.chk3_1_2.Checked = true;
            this.chk3_1_3.Checked = true;
            this.chk3_2.Checked = true;
            this.chk3_2_1.Checked = true;
            this.chk3_2_2.Checked = true;
            this.chk3_2_3.Checked = true;
            this.chk3_3.Checked = true;
            this.chk3_3_1.Checked = true;
            this.chk3_3_2.Checked = true;
            this.chk3_3_3.Checked = true;
            this.chk3_4.Checked = true;
            this.chk3_4_1.Checked = true;
            this.chk3_4_2.Checked = true;
            this.chk3_4_3.Checked = true;
            this.chk3_5.Checked = true;
            this.chk3_5_1.Checked = true;
            this.chk3_5_2.Checked = true;
            this.chk3_5_3.Checked = true;
            this.chk3_6.Checked = true;
            this.chk3_6_1.Checked = true;
            this.chk3_6_2.Checked = true;
            this.chk3_6_3.Checked = true;
            this.chk3_7.Checked = true;
            this.chk3_8.Checked = true;
            this.chk3_9.Checked = true;
            this.chk3_10.Checked = true;
            this.chk3_11.Checked = true;
            this.chk3_12.Checked = true;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Switches section 4 on and ticks its 18 boxes.
            rdTableTrue.Checked = true;
            this.chk4_1.Checked = true;
            this.chk4_1_1.Checked = true;
            this.chk4_1_2.Checked = true;
            this.chk4_1_3.Checked = true;
            this.chk4_2.Checked = true;
            this.chk4_3.Checked = true;
            this.chk4_4.Checked = true;
            this.chk4_5.Checked = true;
            this.chk4_6.Checked = true;
            this.chk4_7.Checked = true;
            this.chk4_8.Checked = true;
            this.chk4_9.Checked = true;
            this.chk4_10.Checked = true;
            this.chk4_11.Checked = true;
            this.chk4_12.Checked = true;
            this.chk4_13.Checked = true;
            this.chk4_14.Checked = true;
            this.chk4_15.Checked = true;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Switches section 5 on and ticks the boxes set below.
            rdProcessTrue.Checked = true;
            this.chk5_1.Checked = true;
            this.chk5_1_1.Checked = true;
            this.chk5_1_2.Checked = true;
            this.chk5_2.Checked = true;
            this.chk5_2_1.Checked = true;
            this.chk5_2_2.Checked = true;
            this.chk5_3.Checked = true;
            this.chk5_3_1.Checked = true;
            this.chk5_3_2.Checked = true;
            this.chk5_3_3.Checked = true;
            this.chk5_3_4.Checked = true;
            this.chk5_3_5.Checked = true;
            this.chk5_3_6.Checked = true;
            this.chk5_3_7.Checked = true;
            this.chk5_3_8.Checked = true;
            this.chk5_4.Checked = true;
            this.chk5_5.Checked = true;
            this.chk5_6.Checked = true;
            this.chk5_7.Checked = true;
            this.chk5_8.Checked = true;
            this.chk5_9.Checked = true;
            this.chk5_10.Checked = true;
            this.chk5_11.Checked = true;
            this.chk5_12.Checked = true;
            this.chk5_13.Checked = true;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Switches section 6 on and ticks its three boxes.
            rdRegistraTrue.Checked = true;
            this.chk6_1.Checked = true;
            this.chk6_2.Checked = true;
            this.chk6_3.Checked = true;
        }
    }
}
