/*
 * Lists the rows of the userlogin table in a grid and shows the current row in edit fields. The
 * grid and the fields share one BindingSource. Each of the eight menu groups is stored as a "1"
 * flag plus a text column holding one '0'/'1' character per checkbox. StringConvertCheckBox
 * decodes that text and CheckBoxConvertString gives the character for one box. Add and Edit set
 * strOperate, unlock the fields through LockText(false) and enable Save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmUser : Form
    {
        // "ADD" or "EDIT" as btSave_Click compares it; "" when neither was chosen.
        private string strOperate = "";
        // Row of dgv last loaded (0-based).
        private int iRow = 0;
        /// <summary>
        /// Sits between the DataTable filled by ShowData and dgv. Its Position is the current
        /// record that ShowDataOnTextBox reads, and Count feeds the position label.
        /// </summary>
        private BindingSource bs = new BindingSource();

        public frmUser()
        {
            InitializeComponent();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // User levels the program tests (myUserStatus.strUserLevel).
            DataTable dtLevel = new DataTable();
            // Columns added without a type hold strings, so the trimmed string that
            // ShowDataOnTextBox assigns to SelectedValue matches "1" to "7".
            dtLevel.Columns.Add("user_level");
            dtLevel.Columns.Add("level_name");
            dtLevel.Rows.Add("1", "1 ผู้ดูแลระบบ");
            dtLevel.Rows.Add("2", "2 เจ้าหน้าที่");
            dtLevel.Rows.Add("3", "3 เจ้าหน้าที่งานทะเบียนนักศึกษา");
            dtLevel.Rows.Add("4", "4 เจ้าหน้าที่");
            dtLevel.Rows.Add("5", "5 เจ้าหน้าที่");
            dtLevel.Rows.Add("6", "6 อาจารย์/คณะ (ยืนยันผลการเรียน)");
            dtLevel.Rows.Add("7", "7 เจ้าหน้าที่การเงิน (จำกัดสิทธิ)");
            comboBox1.DisplayMember = "level_name";
            comboBox1.ValueMember = "user_level";
            comboBox1.DataSource = dtLevel;

            // If the query returns null, comboBox2 stays unbound, and ShowDataOnTextBox then skips
            // setting its value.
            DataTable dtCash = myDBManager.SelectQuery("SELECT code, name FROM cash_person ORDER BY code");
            if (dtCash != null)
            {
                comboBox2.DisplayMember = "name";
                comboBox2.ValueMember = "code";
                comboBox2.DataSource = dtCash;
            }
            // Runs only after both combo boxes have their data sources.
            btRefresh_Click(sender, e);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            this.strOperate = "ADD";
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            // New users start active, because radioButton2 is the only other choice.
            radioButton1.Checked = true;
            // Clears only checkboxes that are direct children of a tab page; controls nested
            // inside another container on a page are not reached.
            foreach (TabPage page in tabControl1.TabPages)
            {
                foreach (Control c in page.Controls)
                {
                    if (c is CheckBox)
                    {
                        ((CheckBox)c).Checked = false;
                    }
                }
            }
            // Every menu group starts disabled, the same as the designer's initial state.
            rdFinanFalse.Checked = true;
            rdCurrFalse.Checked = true;
            rdStudentFalse.Checked = true;
            rdTableFalse.Checked = true;
            rdProcessFalse.Checked = true;
            rdRegistraFalse.Checked = true;
            rdNewFalse.Checked = true;
            rdLoanFalse.Checked = true;
            LockText(false);
            btAdd.Enabled = false;
            btEdit.Enabled = false;
            btSave.Enabled = true;
            textBox1.Focus();
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            // textBox1 is blank until ShowDataOnTextBox fills it from user_name, so a blank value
            // means no row has been shown.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาเลือกผู้ใช้ที่ต้องการแก้ไขจากตารางก่อน ...!!!",
                            "ผลการทำงาน", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            this.strOperate = "EDIT";
            LockText(false);
            // user_name is the key of the UPDATE; a blank password keeps the old one.
            textBox1.ReadOnly = true;
            btAdd.Enabled = false;
            btEdit.Enabled = false;
            btSave.Enabled = true;
            // Focus goes to the full name because the user name is read-only during an edit.
            textBox3.Focus();
        }

        private void ShowData()
        {
            DataTable dt = new DataTable();
            try
            {
                // The column names selected here must match the names ShowDataOnTextBox reads and
                // the grid columns' DataPropertyName values.
                SqlDataAdapter da = new SqlDataAdapter("SELECT user_name, user_fullname, user_level, flag, remark, cash_person," +
                    " mnuFinan, mnuFinan_Child, mnuCurr, mnuCurr_Child, mnuStd, mnuStd_Child, mnuReg, mnuReg_Child," +
                    " mnuProcess, mnuProcess_Child, mnuRegistra, mnuRegistra_Child, mnuNew, mnuNew_Child, mnuLoan, mnuLoan_Child" +
                    " FROM userlogin ORDER BY user_name", myConnect.connect());
                da.Fill(dt);
                myConnect.close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ไม่สามารถอ่านข้อมูลผู้ใช้ได้ ...!!!" + "\n\n" + ex.Message,
                            "ผลการทำงาน", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // If the query fails, dt is still empty, so the grid shows no rows and bs.Count is 0.
            // With AutoGenerateColumns off, only the designer's columns appear, while the menu
            // columns stay reachable through bs.
            dgv.AutoGenerateColumns = false;
            bs.DataSource = dt;
            dgv.DataSource = bs;
            // Shows "0 of N" until a row is chosen.
            ShowPosition(0);
        }

        private void BindingData(int iRow)
        {
            // Any index below 0 or at or past bs.Count is ignored, so the previous Position stays.
            if (iRow >= 0 && iRow < bs.Count)
            {
                bs.Position = iRow;
            }
        }

        private void ShowDataOnTextBox()
        {
            // Current is null when bs is empty, and in that case every field keeps its old
            // contents.
            DataRowView dr = bs.Current as DataRowView;
            if (dr == null)
            {
                return;
            }
            textBox1.Text = dr["user_name"].ToString().Trim();
            // The stored password is never loaded, so the password box always starts empty.
            textBox2.Text = "";
            textBox3.Text = dr["user_fullname"].ToString().Trim();
            comboBox1.SelectedValue = dr["user_level"].ToString().Trim();
            // Only a flag of "1" selects active. Any other value, including DBNull (whose ToString
            // is ""), selects the suspended radio.
            radioButton1.Checked = dr["flag"].ToString().Trim() == "1";
            radioButton2.Checked = !radioButton1.Checked;
            textBox4.Text = dr["remark"].ToString().Trim();
            if (comboBox2.DataSource != null)
            {
                comboBox2.SelectedValue = dr["cash_person"].ToString().Trim();
            }

            rdFinanTrue.Checked = dr["mnuFinan"].ToString().Trim() == "1";
            rdFinanFalse.Checked = !rdFinanTrue.Checked;
            // The argument order is the layout of the stored text: chkFinan1 reads character 0 and
            // chkFinan7 reads character 6.
            StringConvertCheckBox(dr["mnuFinan_Child"].ToString().Trim(), chkFinan1, chkFinan2, chkFinan3, chkFinan4, chkFinan5, chkFinan6, chkFinan7);

            rdCurrTrue.Checked = dr["mnuCurr"].ToString().Trim() == "1";
            rdCurrFalse.Checked = !rdCurrTrue.Checked;
            StringConvertCheckBox(dr["mnuCurr_Child"].ToString().Trim(), chk2_1, chk2_1_1, chk2_1_2, chk2_1_3, chk2_2, chk2_2_1, chk2_2_2, chk2_2_3,
                chk2_3, chk2_3_1, chk2_3_2, chk2_3_3, chk2_4, chk2_4_1, chk2_4_2, chk2_4_3, chk2_5, chk2_5_1, chk2_5_2, chk2_5_3,
                chk2_6, chk2_6_1, chk2_6_2, chk2_6_3, chk2_7, chk2_7_1, chk2_7_2, chk2_7_3, chk2_8, chk2_8_1, chk2_8_2, chk2_8_3,
                chk2_9, chk2_10, chk2_11, chk2_12, chk2_13, chk2_14, chk2_14_1, chk2_14_2, chk2_14_3, chk2_15);

            rdStudentTrue.Checked = dr["mnuStd"].ToString().Trim() == "1";
            rdStudentFalse.Checked = !rdStudentTrue.Checked;
            StringConvertCheckBox(dr["mnuStd_Child"].ToString().Trim(), chk3_1, chk3_1_1, chk3_1_2, chk3_1_3, chk3_2, chk3_2_1, chk3_2_2, chk3_2_3,
                chk3_3, chk3_3_1, chk3_3_2, chk3_3_3, chk3_4, chk3_4_1, chk3_4_2, chk3_4_3, chk3_5, chk3_5_1, chk3_5_2, chk3_5_3,
                chk3_6, chk3_6_1, chk3_6_2, chk3_6_3, chk3_7, chk3_8, chk3_9, chk3_10, chk3_11, chk3_12);

            rdTableTrue.Checked = dr["mnuReg"].ToString().Trim() == "1";
            rdTableFalse.Checked = !rdTableTrue.Checked;
            StringConvertCheckBox(dr["mnuReg_Child"].ToString().Trim(), chk4_1, chk4_1_1, chk4_1_2, chk4_1_3, chk4_2, chk4_3, chk4_4, chk4_5,
                chk4_6, chk4_7, chk4_8, chk4_9, chk4_10, chk4_11, chk4_12, chk4_13, chk4_14, chk4_15);

            rdProcessTrue.Checked = dr["mnuProcess"].ToString().Trim() == "1";
            rdProcessFalse.Checked = !rdProcessTrue.Checked;
            // chk5_3_9 and chk5_3_10 are passed last, at positions 25 and 26, after chk5_13, not
            // after chk5_3_8. Moving them would change which character each box reads.
            StringConvertCheckBox(dr["mnuProcess_Child"].ToString().Trim(), chk5_1, chk5_1_1, chk5_1_2, chk5_2, chk5_2_1, chk5_2_2, chk5_3,
                chk5_3_1, chk5_3_2, chk5_3_3, chk5_3_4, chk5_3_5, chk5_3_6, chk5_3_7, chk5_3_8, chk5_4, chk5_5, chk5_6, chk5_7, chk5_8,
                chk5_9, chk5_10, chk5_11, chk5_12, chk5_13, chk5_3_9, chk5_3_10);

            rdRegistraTrue.Checked = dr["mnuRegistra"].ToString().Trim() == "1";
            rdRegistraFalse.Checked = !rdRegistraTrue.Checked;
            StringConvertCheckBox(dr["mnuRegistra_Child"].ToString().Trim(), chk6_1, chk6_2, chk6_3);

            rdNewTrue.Checked = dr["mnuNew"].ToString().Trim() == "1";
            rdNewFalse.Checked = !rdNewTrue.Checked;
            StringConvertCheckBox(dr["mnuNew_Child"].ToString().Trim(), chk7_1, chk7_1_1, chk7_1_2);

            rdLoanTrue.Checked = dr["mnuLoan"].ToString().Trim() == "1";
            rdLoanFalse.Checked = !rdLoanTrue.Checked;
            StringConvertCheckBox(dr["mnuLoan_Child"].ToString().Trim(), chk8_1, chk8_2, chk8_3, chk8_4);
        }

        // One '0'/'1' a box, in the order the boxes are given (the order btSave_Click writes).
        private void StringConvertCheckBox(string str, params CheckBox[] chk)
        {
            // Example: "101" with four boxes gives checked, unchecked, checked, unchecked. Boxes
            // past the end of the text are cleared, and extra characters are ignored.
            for (int i = 0; i < chk.Length; i++)
            {
                chk[i].Checked = i < str.Length && str[i] == '1';
            }
        }

        private string CheckBoxConvertString(CheckBox chk)
        {
            // Gives exactly one character per box, so joining the results in the same order gives
            // text that StringConvertCheckBox can read back.
            if (chk.Checked == true)
            {
                return "1";
            }
            return "0";
        }

        // iRow is 1-based here, as dgv_CellClick passes it; 0 when no row is loaded.
        private void ShowPosition(int iRow)
        {
            // Example: with iRow 3 and 12 rows, the label reads "รายการที่ 3 จาก 12 รายการ".
            lblPosition.Text = "รายการที่ " + iRow.ToString() + " จาก " + bs.Count.ToString() + " รายการ";
        }

        private void LockText()
        {
            // Locks every field, which is the browsing state.
            LockText(true);
        }

        private void LockText(bool bLock)
        {
            textBox1.ReadOnly = bLock;
            textBox2.ReadOnly = bLock;
            textBox3.ReadOnly = bLock;
            textBox4.ReadOnly = bLock;
            comboBox1.Enabled = !bLock;
            // panel1 holds the active/suspended radios, so the status can change only while the
            // fields are unlocked.
            panel1.Enabled = !bLock;
            foreach (TabPage page in tabControl1.TabPages)
            {
                foreach (Control c in page.Controls)
                {
                    // Toggles every direct child of each tab page, including the select-all
                    // buttons, the group radios, and comboBox2 and its label on the first page.
                    c.Enabled = !bLock;
                }
            }
        }
    }
}
