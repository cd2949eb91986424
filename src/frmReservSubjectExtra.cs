/*
 * Implements a Windows Forms screen for finding a student, showing their study group and fee
 * details for the chosen term, and looking up the class timetable for a subject. A search, or a
 * pick from the grid of several matches, fills the student fields and the addyeartype, IDCard and
 * strStdAdmis fields. ShowStudentGroup then loads the group and picks a fee code, which
 * ShowAllCash and ShowAllCash2 resolve into fee values and paid amounts. Timetable lookups read
 * the student type that ShowStudentGroup leaves in textBox8, so a student must be loaded first.
 * Every query is built as text, with user values passed through SqlText.
 */
namespace PRIRINO
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmReservSubjectExtra : Form
    {
        /// <summary>
        /// The student's own addyear value, set by a search or a grid pick. When it is not empty,
        /// ShowStudentGroup uses it as a personal fee code instead of the group's three codes.
        /// </summary>
        private string addyeartype = "";
        /// <summary>
        /// Read from myConfigSystem.sysCredit_GE on load and shown in lblLimitGE.
        /// </summary>
        private int iCredit_GE;
        /// <summary>
        /// Read from myConfigSystem.sysCreditLimit on load. Zero makes the limit label show a text
        /// instead of a number.
        /// </summary>
        private int iCredit_Max;
        private int iCreditTerm = 0;
        private System.Data.SqlClient.SqlCommand com;
        private IContainer components = null;
        private int iGeTerm = 0;
        /// <summary>
        /// The configured current term, which the load handler copies into cboTerm as its starting
        /// text.
        /// </summary>
        private string iTerm;
        private string iBudget;
        private string iReservStart;
        private string iReservStop;
        private System.Data.SqlClient.SqlConnection Conn;
        /// <summary>
        /// Set by ShowAllCash from the t_crd and p_crd columns of the fee code's accterm row. Both
        /// fall back to 0.0 when that row is not found.
        /// </summary>
        private double iCost_t = 0.0;
        private double iCost_p = 0.0;
        private string itbIDReserv = "";
        private string itbSubjCode = "";
        private double CalSumAllRegis = 0.0;
        private double CalSumCredit_t = 0.0;
        private double CalSumCredit_p = 0.0;
        /// <summary>
        /// Set together with strStdAdmis from the idcard and stdid_admission columns, by either
        /// search path, and cleared by ClearTextStudent.
        /// </summary>
        private string IDCard = "";
        private string statConfirm = "n";
        private DataTable dtIsRegisterAll = new DataTable();
        private DataTable dtOnline = new DataTable();
        private string strStdAdmis = "";
        private System.Text.StringBuilder sb;
        private System.Data.SqlClient.SqlTransaction tr;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.GroupBox gBoxSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ComboBox cboSearch;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label56;
        internal System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label48;
        internal System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.TextBox textBox7;
        internal System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox gBoxTables;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSection;
        private System.Windows.Forms.TextBox txtSubjCode;
        private System.Windows.Forms.Button btnSearchTables;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panelStudent;
        private System.Windows.Forms.DataGridView dgvStudent;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button btnExitPanel;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.DataGridView DGVIsRegister;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.DataGridView DGVTables;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.DataGridView dgvRegAll;
        private System.Windows.Forms.Label lblWarn;
        internal System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label59;
        internal System.Windows.Forms.TextBox txtCashSpec3;
        private System.Windows.Forms.Label label65;
        internal System.Windows.Forms.TextBox txtCashSpec2;
        private System.Windows.Forms.Label label64;
        internal System.Windows.Forms.TextBox txtCashSpec1;
        private System.Windows.Forms.Label label63;
        internal System.Windows.Forms.TextBox txtAddYear3;
        private System.Windows.Forms.Label label62;
        internal System.Windows.Forms.TextBox txtAddYear2;
        private System.Windows.Forms.Label label61;
        internal System.Windows.Forms.TextBox txtAddYear1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cboTerm;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblSumGE;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblSumCredit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblLimitGE;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblLimitCredit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label textBox18;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblThaiMoney;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label lblRegNo;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label lblGeTerm;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label lblCreditTerm;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox chkOther;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel16;
        public frmReservSubjectExtra()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each single quote.
        /// For example, O'Neil becomes O''Neil, so the literal stays closed in the right place. A
        /// null input returns null, and concatenating null adds nothing to the query text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Hides the panel that holds the grid of several matching students, without loading any of
        /// them.
        /// </summary>
        private void btnExitPanel_Click(object sender, EventArgs e)
        {
            this.panelStudent.Visible = false;
        }

        /// <summary>
        /// Runs a student search from the chosen field and the typed text. Exactly one match loads
        /// that student. Several matches open a grid for the user to pick from. A null result shows
        /// a message and resets the form through btnRefresh_Click.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty or blank search term is refused before any query runs, so the search box
            // gets focus and the cursor is never switched to wait.
            if (this.txtSearch.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาระบุคำค้นหา");
                this.txtSearch.Focus();
            }
            else
            {
                myCursur.Wait(this);
                SqlCommand command = new SqlCommand();
                // The column order here fixes the grid column indexes that
                // dgvStudent_RowHeaderMouseClick reads. id_no is column 0, status is 2, pname is
                // 3, idcard is 7 and addyear is 9, so a change here has to be matched there.
                string strSQL = "SELECT id_no,id_group,status,pname,name,lname,e_name,idcard,stdid_admission,addyear FROM student";
                // Index 0 matches id_no exactly. Indexes 1 to 4 match name, lname, e_name or
                // id_group as substrings via LIKE '%text%'. Any other index adds no WHERE clause
                // at all, so the query reads every student.
                if (this.cboSearch.SelectedIndex == 0)
                {
                    strSQL = strSQL + " WHERE id_no ='" + SqlText(this.txtSearch.Text) + "'";
                }
                else if (this.cboSearch.SelectedIndex == 1)
                {
                    strSQL = strSQL + " WHERE name LIKE '%" + SqlText(this.txtSearch.Text) + "%'";
                }
                else if (this.cboSearch.SelectedIndex == 2)
                {
                    strSQL = strSQL + " WHERE lname LIKE '%" + SqlText(this.txtSearch.Text) + "%'";
                }
                else if (this.cboSearch.SelectedIndex == 3)
                {
                    strSQL = strSQL + " WHERE e_name LIKE '%" + SqlText(this.txtSearch.Text) + "%'";
                }
                else if (this.cboSearch.SelectedIndex == 4)
                {
                    strSQL = strSQL + " WHERE id_group LIKE '%" + SqlText(this.txtSearch.Text) + "%'";
                }
                DataTable dt = new DataTable();
                dt = myDBManager.SelectQuery(strSQL);
                // A null result counts as no match. A non-null result with zero rows fits neither
                // branch below, so nothing is loaded, yet the search box stays disabled.
                if (dt != null)
                {
                    this.gBoxSearch.Enabled = false;
                    if (dt.Rows.Count == 1)
                    {
                        // Statuses a, b and c each stop the load with a warning and reset the
                        // form, and the method returns early. In that case the cursor reset at the
                        // end of this method is skipped.
                        if (dt.Rows[0]["status"].ToString().Trim() == "a")
                        {
                            MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                        if (dt.Rows[0]["status"].ToString().Trim() == "b")
                        {
                            MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                        if (dt.Rows[0]["status"].ToString().Trim() == "c")
                        {
                            MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                        this.gBoxSearch.Enabled = false;
                        int i = 0;
                        this.textBox1.Text = dt.Rows[i]["id_no"].ToString().Trim();
                        this.textBox2.Text = dt.Rows[i]["pname"].ToString().Trim() + " " + dt.Rows[i]["name"].ToString().Trim() + " " + dt.Rows[i]["lname"].ToString().Trim();
                        this.textBox3.Text = dt.Rows[i]["id_group"].ToString().Trim();
                        this.textBox7.Text = dt.Rows[i]["status"].ToString().Trim();
                        this.IDCard = dt.Rows[i]["idcard"].ToString().Trim();
                        this.strStdAdmis = dt.Rows[i]["stdid_admission"].ToString().Trim();

                        // Must be set before ShowStudentGroup runs, because that method chooses
                        // between a personal fee code and the group's codes from this value.
                        this.addyeartype = dt.Rows[i]["addyear"].ToString().Trim();

                        // The order matters. ShowStudentGroup fills textBox8 and the fee boxes
                        // before the registration views are refreshed.
                        this.ShowStudentGroup(this.textBox3.Text.ToString().Trim());
                        this.ShowDataIsRegister();
                        this.ShowIsRegisterAll();

                    }
                    else if (dt.Rows.Count > 1)
                    {
                        // The grid binds straight to the search result, so its columns follow the
                        // SELECT column order above.
                        this.dgvStudent.DataSource = dt;
                        Point localLocation = new Point
                        {
                            X = this.panelSearch.Left + 6,
                            Y = this.panelSearch.Top + 0x47
                        };
                        this.panelStudent.Width = 600;
                        this.panelStudent.Height = 200;
                        this.panelStudent.Location = localLocation;
                        this.panelStudent.Visible = true;
                        // Only columns 0, 1, 4 and 5 get headers and widths. Columns 2, 3 and 6
                        // are hidden, but their values stay in the grid, and the row pick still
                        // reads status from column 2 and pname from column 3.
                        this.dgvStudent.Columns[0].HeaderText = "รหัสนักศึกษา";
                        this.dgvStudent.Columns[1].HeaderText = "กลุ่มเรียน";
                        this.dgvStudent.Columns[4].HeaderText = "ชื่อนักศึกษา";
                        this.dgvStudent.Columns[5].HeaderText = "นามสกุล";
                        this.dgvStudent.Columns[0].Width = 120;
                        this.dgvStudent.Columns[1].Width = 100;
                        this.dgvStudent.Columns[2].Visible = false;
                        this.dgvStudent.Columns[3].Visible = false;
                        this.dgvStudent.Columns[4].Width = 150;
                        this.dgvStudent.Columns[5].Width = 150;
                        this.dgvStudent.Columns[6].Visible = false;
                    }
                }
                else
                {
                    // Shown only when the query result is null. btnRefresh_Click then resets the
                    // screen.
                    MessageBox.Show("ไม่พบข้อมูล...!!!");
                    this.btnRefresh_Click(sender, e);
                }
                myCursur.Default(this);
            }
        }

        /// <summary>
        /// Blanks the student and group text boxes and the IDCard and strStdAdmis fields.
        /// </summary>
        private void ClearTextStudent()
        {
            this.textBox1.Text = "";
            this.textBox2.Text = "";
            this.textBox3.Text = "";
            this.textBox4.Text = "";
            this.textBox5.Text = "";
            this.textBox6.Text = "";
            this.textBox7.Text = "";
            this.textBox8.Text = "";
            this.IDCard = "";
            this.strStdAdmis = "";
        }

        /// <summary>
        /// Loads the study group given by ID into the group fields and picks the fee code used for
        /// the fee boxes. A personal addyeartype takes priority. Otherwise the term text chooses
        /// one of the group's three codes. Both a term in the wrong form and a missing group clear
        /// the form through ClearForm.
        /// </summary>
        private void ShowStudentGroup(string ID)
        {
            string Cash_accterm = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            string strSQL = "SELECT detail,addyear,id_type,id_level,id_program,id_graduated,curr,cashspec";
            strSQL = strSQL + ",addyear2,addyear3,cashspec2,cashspec3";
            strSQL = strSQL + " FROM " + "stu_group";
            // The group id is trimmed and escaped before it is placed in the literal, so a stray
            // space copied from the student record does not stop the match.
            strSQL = strSQL + " WHERE id_group ='" + SqlText(ID.ToString().Trim()) + "'";
            dt = myDBManager.SelectQuery(strSQL);
            if (dt != null)
            {
                int i = 0;
                // Reads row 0 only, on the premise that id_group identifies one group row.
                this.label18.Text = dt.Rows[i]["detail"].ToString();
                // A student with their own fee code skips the group's three codes entirely. Those
                // three text boxes and their highlight colours are then left as they were.
                if (addyeartype != "")
                {
                    this.textBox9.Text = addyeartype.ToString().Trim();
                    this.label53.Text = "ใช้รหัสการชำระเงินแบบแยกบุคคล";
                    this.label67.Text = "ระบบถูกใช้เป็นรหัสชำระเงินรายบุคคล";
                    this.ShowAllCash(this.addyeartype.ToString());
                }
                else
                {
                    // Cash_accterm is still empty here, so textBox9 is cleared when group codes
                    // are used.
                    this.textBox9.Text = Cash_accterm.ToString().Trim();
                    this.label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";

                    txtAddYear1.Text = dt.Rows[i]["addyear"].ToString().Trim();
                    txtCashSpec1.Text = dt.Rows[i]["cashspec"].ToString().Trim();
                    txtAddYear2.Text = dt.Rows[i]["addyear2"].ToString().Trim();
                    txtCashSpec2.Text = dt.Rows[i]["cashspec2"].ToString().Trim();
                    txtAddYear3.Text = dt.Rows[i]["addyear3"].ToString().Trim();
                    txtCashSpec3.Text = dt.Rows[i]["cashspec3"].ToString().Trim();

                    // The first character of the term text ("1/56" gives "1") picks which of the
                    // group's three fee codes applies. Terms 1, 2 and 3 map to addyear, addyear2
                    // and addyear3. Any other first character, such as a term typed as "56/1",
                    // shows the error and clears the form, as does an empty term text.
                    if (cboTerm.Text.StartsWith("1", StringComparison.Ordinal))
                    {
                        ShowAllCash(dt.Rows[i]["addyear"].ToString().Trim());
                        textBox25.Text = "0";
                        txtAddYear1.BackColor = Color.Pink;
                        txtCashSpec1.BackColor = Color.Pink;

                        txtAddYear2.BackColor = Color.White;
                        txtCashSpec2.BackColor = Color.White;
                        txtAddYear3.BackColor = Color.White;
                        txtCashSpec3.BackColor = Color.White;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 1";
                    }
                    else if (cboTerm.Text.StartsWith("2", StringComparison.Ordinal))
                    {
                        ShowAllCash(dt.Rows[i]["addyear2"].ToString().Trim());
                        textBox25.Text = "0";
                        txtAddYear2.BackColor = Color.Pink;
                        txtCashSpec2.BackColor = Color.Pink;

                        txtAddYear1.BackColor = Color.White;
                        txtCashSpec1.BackColor = Color.White;
                        txtAddYear3.BackColor = Color.White;
                        txtCashSpec3.BackColor = Color.White;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 2";
                    }
                    else if (cboTerm.Text.StartsWith("3", StringComparison.Ordinal))
                    {
                        ShowAllCash(dt.Rows[i]["addyear3"].ToString().Trim());
                        textBox25.Text = "0";
                        txtAddYear3.BackColor = Color.Pink;
                        txtCashSpec3.BackColor = Color.Pink;

                        txtAddYear1.BackColor = Color.White;
                        txtCashSpec1.BackColor = Color.White;
                        txtAddYear2.BackColor = Color.White;
                        txtCashSpec2.BackColor = Color.White;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 3";
                    }
                    else
                    {
                        label67.Text = "ระบบผิดพลาดการเลือกรหัสชำระเงิน";
                        MessageBox.Show("รูปแบบของเทอมที่คุณระบุไม่ถูกต้อง กรุณาลองใหม่อีกครั้ง", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        this.ClearForm();
                        return;
                    }

                }
                // These group fields, including the student type in textBox8 that the timetable
                // filter reads, are filled on both fee paths. The term-format error path returns
                // before reaching them.
                this.textBox8.Text = dt.Rows[i]["id_type"].ToString();
                this.textBox5.Text = dt.Rows[i]["id_level"].ToString();
                this.textBox4.Text = dt.Rows[i]["id_program"].ToString();
                this.textBox6.Text = dt.Rows[i]["id_graduated"].ToString();
            }
            else
            {
                // This value is never read after this point in the method.
                Cash_accterm = "-";
                this.label18.Text = "-";
                this.textBox25.Text = "0";
                MessageBox.Show("ผิดพลาดข้อมูลหมู่เรียนนักศึกษารายนี้ กรุณาตรวจสอบข้อมูลของนักศึกษาใหม่", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.ClearForm();
            }
        }

        /// <summary>
        /// Looks up fee code IDCash in accterm and stores its t_crd and p_crd values in iCost_t and
        /// iCost_p. It zeroes the twelve fee boxes on both outcomes, then always calls ShowAllCash2
        /// to fill in amounts already recorded.
        /// </summary>
        private void ShowAllCash(string IDCash)
        {
            string strSQL = "SELECT * FROM accterm";
            strSQL = strSQL + " WHERE id_cashterm = '" + SqlText(IDCash) + "'";
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = myDBManager.SelectQuery(strSQL);
            if (dt != null)
            {
                this.iCost_t = Convert.ToDouble(dt.Rows[0]["t_crd"].ToString());
                this.iCost_p = Convert.ToDouble(dt.Rows[0]["p_crd"].ToString());
                this.textBox21.Text = "0";
                this.textBox22.Text = "0";
                this.textBox23.Text = "0";
                this.textBox24.Text = "0";
                this.textBox25.Text = "0";
                this.textBox26.Text = "0";
                this.textBox27.Text = "0";
                this.textBox28.Text = "0";
                this.textBox29.Text = "0";
                this.textBox30.Text = "0";
                this.textBox31.Text = "0";
                this.textBox32.Text = "0";
            }
            else
            {
                // When no accterm row matches, both costs fall back to zero.
                this.iCost_t = 0.0;
                this.iCost_p = 0.0;
                this.textBox21.Text = "0";
                this.textBox22.Text = "0";
                this.textBox23.Text = "0";
                this.textBox24.Text = "0";
                this.textBox25.Text = "0";
                this.textBox26.Text = "0";
                this.textBox27.Text = "0";
                this.textBox28.Text = "0";
                this.textBox29.Text = "0";
                this.textBox30.Text = "0";
                this.textBox31.Text = "0";
                this.textBox32.Text = "0";
            }
            // Runs on every path, so recorded amounts are overlaid on the zeroed boxes whether or
            // not the fee code was found.
            this.ShowAllCash2();
        }
        private void ShowAllCash2()
        {
            // Only records with reg_stat '2' for this term, student and registration number are
            // read. The student is taken from the loaded student id, which both a single-match
            // search and a pick from the multi-row grid set.
            string strSQL = "SELECT f12,sumtotal FROM registercash";
            // The term literal is the raw cboTerm text, so it has to match the stored term
            // exactly, as in 1/56.
            strSQL = strSQL + " WHERE term = '" + SqlText(cboTerm.Text.Trim()) + "'";
            strSQL = strSQL + " AND std_id = '" + SqlText(this.textBox1.Text.Trim()) + "'";
            strSQL = strSQL + " AND reg_no = '" + SqlText(this.lblRegNo.Text.Trim()) + "'";
            strSQL = strSQL + " AND reg_stat = '2'";
            System.Data.DataTable dt = myDBManager.SelectQuery(strSQL);
            // On a null result nothing in this method changes. The fee boxes keep the zeros from
            // ShowAllCash, and textBox18 keeps whatever it showed before.
            if (dt != null)
            {
                this.textBox21.Text = "0";
                this.textBox22.Text = "0";
                this.textBox23.Text = "0";
                this.textBox24.Text = "0";
                this.textBox25.Text = "0";
                this.textBox26.Text = "0";
                this.textBox27.Text = "0";
                this.textBox28.Text = "0";
                this.textBox29.Text = "0";
                // Only f12 is shown, in textBox30. Every other fee box is set to 0, and row 0 is
                // the only row read.
                this.textBox30.Text = dt.Rows[0]["f12"].ToString().Trim();
                this.textBox31.Text = "0";
                this.textBox32.Text = "0";
                // textBox18 is a Label despite its name. It shows the sumtotal of row 0.
                this.textBox18.Text = dt.Rows[0]["sumtotal"].ToString().Trim();
            }
        }

        /// <summary>
        /// Passes the key to FunctionKeyForm first, and then Enter moves focus on to the search
        /// text.
        /// </summary>
        private void cboSearch_KeyDown(object sender, KeyEventArgs e)
        {
            this.FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Return)
            {
                this.txtSearch.Focus();
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the button. The KeyEventArgs is passed
        /// on as the EventArgs parameter.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            this.FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Guards the timetable lookup. A student must be loaded, because the type filter reads
        /// textBox8 from the loaded group, and a subject code is required even though
        /// ShowDataTablesSumject itself accepts an empty one.
        /// </summary>
        private void btnSearchTables_Click(object sender, EventArgs e)
        {
            if (this.textBox1.Text.Trim() == "")
            {
                MessageBox.Show("คุณต้องทำการเลือกนักศึกษาเพื่อทำรายการก่อน");
                this.txtSearch.Focus();
            }
            else if (this.txtSubjCode.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาระบุรายวิชาก่อนทำการค้นหาตารางเรียน");
                this.txtSubjCode.Focus();
            }
            else
            {
                this.ShowDataTablesSumject();
            }
        }

        /// <summary>
        /// Loads the student in the clicked grid row. The checks and loading steps match those of a
        /// single-match search, with SumAllRegister added and the match panel hidden afterwards.
        /// </summary>
        private void dgvStudent_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int index = e.RowIndex;
            // Column 2 is status in the search SELECT. Statuses a, b and c are refused with the
            // same warning and reset as in btnSearch_Click.
            if (this.dgvStudent[2, index].Value.ToString().Trim() == "a")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.btnRefresh_Click(sender, e);
            }
            else if (this.dgvStudent[2, index].Value.ToString().Trim() == "b")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.btnRefresh_Click(sender, e);
            }
            else if (this.dgvStudent[2, index].Value.ToString().Trim() == "c")
            {
                MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.btnRefresh_Click(sender, e);
            }
            else
            {
                // A pick from the grid sets IDCard, strStdAdmis and addyeartype from the hidden
                // columns before the group lookup reads addyeartype.
                this.IDCard = this.dgvStudent[7, index].Value.ToString().Trim();
                this.strStdAdmis = this.dgvStudent[8, index].Value.ToString().Trim();
                this.addyeartype = this.dgvStudent[9, index].Value.ToString().Trim();
                // Columns 0, 1, 2, 3, 4 and 5 are id_no, id_group, status, pname, name and lname,
                // in the order of the search query.
                this.textBox1.Text = this.dgvStudent[0, index].Value.ToString().Trim();
                this.textBox3.Text = this.dgvStudent[1, index].Value.ToString().Trim();
                this.textBox7.Text = this.dgvStudent[2, index].Value.ToString().Trim();
                this.textBox2.Text = this.dgvStudent[3, index].Value.ToString().Trim() + " " + this.dgvStudent[4, index].Value.ToString().Trim() + " " + this.dgvStudent[5, index].Value.ToString().Trim();
                this.ShowStudentGroup(this.textBox3.Text.ToString().Trim());
                this.ShowDataIsRegister();
                this.ShowIsRegisterAll();
                this.SumAllRegister();
                this.panelStudent.Visible = false;
            }
        }

        /// <summary>
        /// Opens the form's SqlConnection from myConnect.ConnString, makes the shared StringBuilder
        /// and SqlCommand, and copies the term, budget, booking dates and credit limits from
        /// myConfigSystem. It then fills the search-field and term lists. It finishes by calling
        /// SumAllRegister, SumSubjGroupBasic and ClearForm, in that order.
        /// </summary>
        private void frmReservSubject_Load(object sender, EventArgs e)
        {
            string constring = myConnect.ConnString;
            this.Conn = new System.Data.SqlClient.SqlConnection();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.Conn.ConnectionString = constring;
            this.Conn.Open();
            this.sb = new System.Text.StringBuilder();
            this.com = new SqlCommand();
            base.WindowState = FormWindowState.Maximized;
            // An ARGB value of (0, 0, 0, 0) has zero alpha. That makes these panels and buttons
            // transparent, so the form's background shows through them.
            this.gBoxSearch.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.panel7.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.panel8.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnSearch.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnPrint.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnRefresh.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.btnExit.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.button2.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.panel6.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.panel16.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.iTerm = myConfigSystem.sysTerm;
            this.iBudget = myConfigSystem.sysBudget;
            this.iReservStart = myConfigSystem.sysReservStart;
            this.iReservStop = myConfigSystem.sysReservStop;
            this.iCredit_Max = myConfigSystem.sysCreditLimit;
            this.iCredit_GE = myConfigSystem.sysCredit_GE;
            
            if (this.iCredit_Max == 0)
            {
                this.lblLimitCredit.Text = "ไม่กำหนด";
            }
            else
            {
                this.lblLimitCredit.Text = this.iCredit_Max.ToString("#,##0");
            }
            if (this.iCredit_Max == 0)
            {
                this.lblLimitGE.Text = "ไม่กำหนด";
            }
            else
            {
                this.lblLimitGE.Text = this.iCredit_GE.ToString("#,##0");
            }
            // The order of these items sets the SelectedIndex values that btnSearch_Click checks,
            // from 0 for student id to 4 for group id.
            this.cboSearch.Items.Add("รหัสนักศึกษา");
            this.cboSearch.Items.Add("ชื่อ นักศึกษา");
            this.cboSearch.Items.Add("สกุล นักศึกษา");
            this.cboSearch.Items.Add("ชื่อ - สกุล(Eng) นักศึกษา");
            this.cboSearch.Items.Add("รหัสหมู่เรียน");
            this.cboSearch.SelectedIndex = 0;
            this.cboTerm.Items.Clear();
            this.cboTerm.Items.Add("");
            // Adds a blank entry and then three terms for each year from 0x2d (45) to 80: 1/45,
            // 2/45, 3/45, and so on up to 3/80. That gives 108 terms plus the blank entry.
            for (int iYear = 0x2d; iYear <= 80; iYear++)
            {
                string strDec = Convert.ToString(iYear);
                for (int iInt = 1; iInt <= 3; iInt++)
                {
                    string strInt = Convert.ToString(iInt);
                    string terms = strInt + "/" + strDec;
                    this.cboTerm.Items.Add(terms);
                }
            }
            // Setting Text rather than SelectedItem lets the configured term show even when it is
            // not one of the listed entries.
            this.cboTerm.Text = this.iTerm;
            this.SumAllRegister();
            this.SumSubjGroupBasic();
            this.ClearForm();
        }

        /// <summary>
        /// Fills DGVTables with the timetable rows for the current term from Ve_tables. It filters
        /// by subject code prefix, by exact section and, unless chkOther is ticked, by the
        /// student's type. It then labels and sizes the columns by position.
        /// </summary>
        private void ShowDataTablesSumject()
        {
            // The header list and the width list each have 27 entries, one for each field in
            // strField, in the same order. A width of 0 hides that column. Adding or moving a
            // field needs the matching edit in both strings.
            string HeaderText_DGTables = "-,เทอม,รหัสวิชา,ประเภท,S,ผู้สอน 1,-,-,-,วัน1,เริ่ม1,เลิก1,เรียน2,เริ่ม2,เลิก2,เรียน3,เริ่ม3,เลิก3,นก.,นก.(ท),นก.(ป),นก.(อ),นก.เต็ม,นศ.สูงสุด,จอง,รายละเอียดติดต่อ,ห้องเรียน";
            string Width_DGTables = "0,50,60,60,30,80,0,0,0,50,50,50,50,50,50,50,50,50,50,0,0,0,60,75,50,0,0";
            string strTable = "Ve_tables";
            string strField = "DISTINCT tb_id,tb_term,subjcode,id_type,section,teacher1,teacher2,teacher3,teacher4,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2,date_start3,time_start3,time_end3,credit_limit,credit_t,credit_p,credit_o,crhr,std_max,std_curr,tb_contact,room";
            string strSQL = "SELECT " + strField + " FROM " + strTable;
            strSQL = strSQL + " WHERE tb_term = '" + SqlText(this.cboTerm.Text.Trim()) + "'";
            if (this.txtSubjCode.Text.Trim() != "")
            {
                // A prefix match, so a subject code of 4000 also finds 4000123.
                strSQL = strSQL + " AND subjcode LIKE '" + SqlText(this.txtSubjCode.Text.Trim()) + "%'";
            }
            if (this.txtSection.Text.Trim() != "")
            {
                // The case-sensitive collation makes a section of a different case fail to match,
                // so a section written A does not match a.
                strSQL = strSQL + " AND section COLLATE Latin1_General_CS_AS ='" + SqlText(this.txtSection.Text.Trim()) + "'";
            }
            // With chkOther ticked, no type filter is added and tables of every type are listed.
            // Otherwise a student of type 2 sees type 1 tables, and any other type sees only its
            // own, so type 3 adds id_type = '3'.
            if (!this.chkOther.Checked)
            {
                if (this.textBox8.Text.Trim() == "2")
                {
                    strSQL = strSQL + " AND id_type ='1'";
                }
                else
                {
                    strSQL = strSQL + " AND id_type ='" + SqlText(this.textBox8.Text.Trim()) + "'";
                }
            }
            strSQL = strSQL + " ORDER BY tb_id";
            DataTable dt = new DataTable();
            dt = myDBManager.SelectQuery(strSQL);
            if (dt != null)
            {
                this.DGVTables.DataSource = dt;
                char[] delimiter = new char[] { ',' };
                // RemoveEmptyEntries drops only empty pieces, so a "-" header is kept as an entry
                // and the positions stay aligned with the columns.
                string[] Field = HeaderText_DGTables.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Field.Length; i++)
                {
                    this.DGVTables.Columns[i].HeaderText = Field[i];
                }
                string[] Width = Width_DGTables.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                // Hidden by width 0 are tb_id, teacher2 to teacher4, credit_t, credit_p, credit_o,
                // tb_contact and room. All other columns get the listed pixel width.
                for (int i = 0; i < Width.Length; i++)
                {
                    int iWidth = Convert.ToInt32(Width[i]);
                    if (iWidth == 0)
                    {
                        this.DGVTables.Columns[i].Visible = false;
                    }
                    else
                    {
                        this.DGVTables.Columns[i].Width = iWidth;
                    }
                }
            }
            else
            {
                // A null result shows a message, puts the same text in the group box title and
                // unbinds the grid, which clears any earlier results.
                MessageBox.Show("ไม่พบข้อมูลตารางเรียน");
                this.gBoxTables.Text = "ไม่พบข้อมูลตารางเรียน";
                this.DGVTables.DataSource = null;
            }
        }
    }


}
