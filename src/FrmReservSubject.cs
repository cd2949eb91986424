/*
 * A Windows Forms screen that finds one student and works out which payment code and fee apply for
 * the selected term. On load it opens a SQL connection, copies term, budget, reservation-window
 * and credit-limit settings from myConfigSystem, fills the search and term combo boxes, then runs
 * the register summaries and clears the form. A search queries the student table. A single match
 * fills the student fields and hands off to ShowStudentGroup and the registration views. Several
 * matches open a pick-list grid instead. ShowStudentGroup loads the student's group row and, for
 * group types 1 and 3, FuncIdCashStdType1_3 chooses one of three payment-code/fee pairs from the
 * first character of the term text, with a per-student override for term 3.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CrystalDecisions.Shared;

namespace PRIRINO
{
	public partial class frmReservSubject : System.Windows.Forms.Form
	{
		/// <summary>
		/// Overall credit limit from configuration, copied once in the Load handler; zero is shown
		/// on lblLimitCredit as a text label instead of a number.
		/// </summary>
		private int iCredit_Max;
		/// <summary>
		/// Second credit limit from configuration, shown on lblLimitGE with the same
		/// zero-means-text rule as iCredit_Max.
		/// </summary>
		private int iCredit_GE;
        /// <summary>
        /// Term, budget and reservation start/stop values copied from myConfigSystem in the Load
        /// handler; iTerm also becomes the initial text of the term combo.
        /// </summary>
        private string iTerm, iBudget, iReservStart, iReservStop;
		/// <summary>
		/// Holds the student's own addyear column after a single-match search; the same value is
		/// also put in textBox9.
		/// </summary>
		private string addyeartype = "";
		private double iCost_t = 0, iCost_p = 0;
		private string itbIDReserv = "", itbSubjCode = "";
		private DataTable dtIsRegisterAll;
		private DataTable dtOnline;
		private double CalSumAllRegis = 0, CalSumCredit_t = 0, CalSumCredit_p = 0;
		/// <summary>
		/// Student ID card value taken from the idcard column on a single-match search and reset to
		/// empty by ClearTextStudent.
		/// </summary>
		private string IDCard = "";

		/// <summary>
		/// Created and opened in the Load handler, so every method that uses it depends on Load
		/// having run first.
		/// </summary>
		private SqlConnection Conn;
        private SqlCommand com;
        private SqlTransaction tr;
        /// <summary>
        /// Created in the Load handler; it is null before the form has loaded.
        /// </summary>
        private System.Text.StringBuilder sb;
        private string statConfirm = "n";
		/// <summary>
		/// Admission ID from the stdid_admission column, set together with IDCard and cleared with
		/// it in ClearTextStudent.
		/// </summary>
		private string strStdAdmis = "";
		
        #region section component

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
		private System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label1;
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
		private System.Windows.Forms.CheckBox chkOther;
		internal System.Windows.Forms.TextBox txtUOC;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label69;
		internal System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.ComboBox txtTerm;
		private System.Windows.Forms.CheckBox chkNullTables;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Panel panel16;

        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#endregion

        /// <summary>
        /// Only builds the controls; the connection, configuration values and combo contents are
        /// set up later in the Load handler.
        /// </summary>
        public frmReservSubject()
		{
			InitializeComponent();
		}

		#region Function

        /// <summary>
        /// Prepares the form once: opens the connection, reads configuration, fills the combos and
        /// runs the initial summaries. Search and payment selection rely on the fields set here.
        /// </summary>
        private void frmReservSubject_Load(object sender, System.EventArgs e)
        {
            string connStr = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connStr;
            Conn.Open();
            sb = new StringBuilder();

            com = new SqlCommand();
            this.WindowState = FormWindowState.Maximized;

            // An alpha of 0 makes these panels and buttons fully transparent, so whatever lies
            // behind them shows through.
            gBoxSearch.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel7.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel8.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel6.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel16.BackColor = Color.FromArgb(0, 0, 0, 0);
            btnSearch.BackColor = Color.FromArgb(0, 0, 0, 0);
            btnPrint.BackColor = Color.FromArgb(0, 0, 0, 0);
            btnRefresh.BackColor = Color.FromArgb(0, 0, 0, 0);
            btnExit.BackColor = Color.FromArgb(0, 0, 0, 0);
            button2.BackColor = Color.FromArgb(0, 0, 0, 0);

            // These are copies taken at load time, so configuration changes made while the form is
            // open are not seen until it is opened again.
            iTerm = myConfigSystem.sysTerm;
            iBudget = myConfigSystem.sysBudget;
            iReservStart = myConfigSystem.sysReservStart;
            iReservStop = myConfigSystem.sysReservStop;
            iCredit_Max = myConfigSystem.sysCreditLimit;
            iCredit_GE = myConfigSystem.sysCredit_GE;

            // A limit of 0 gets a text label; any other value is formatted with thousands
            // separators, so 1500 shows as "1,500" and 22 as "22".
            if (iCredit_Max == 0)
            {
                lblLimitCredit.Text = "ไม่กำหนด";
            }
            else
            {
                lblLimitCredit.Text = iCredit_Max.ToString("#,##0");
            }
            if (iCredit_GE == 0)
            {
                lblLimitGE.Text = "ไม่กำหนด";
            }
            else
            {
                lblLimitGE.Text = iCredit_GE.ToString("#,##0");
            }

            // The order of these five entries must match the SelectedIndex branches in
            // btnSearch_Click: 0 searches id_no exactly, 1 name, 2 lname, 3 e_name and 4 id_group.
            cboSearch.Items.Add("รหัสนักศึกษา");
            cboSearch.Items.Add("ชื่อ นักศึกษา");
            cboSearch.Items.Add("สกุล นักศึกษา");
            cboSearch.Items.Add("ชื่อ - สกุล(Eng) นักศึกษา");
            cboSearch.Items.Add("รหัสหมู่เรียน");
            cboSearch.SelectedIndex = 0;

            // Builds a blank first entry followed by "term/year" strings for years 45 to 80 and
            // terms 1 to 3, giving "1/45", "2/45", "3/45", "1/46" and so on: 108 term entries plus
            // the blank.
            txtTerm.Items.Clear();
            txtTerm.Items.Add("");

            for (int i = 45; i <= 80; i++)
            {
                string strYear = Convert.ToString(i);
                for (int n = 1; n <= 3; n++)
                {
                    string strTerm = Convert.ToString(n);
                    string strTermYear = strTerm + "/" + strYear;
                    txtTerm.Items.Add(strTermYear);
                }
            }
            // FuncIdCashStdType1_3 later reads only the first character of this text to choose
            // payment pair 1, 2 or 3.
            txtTerm.Text = iTerm;

            // Runs after both combos are filled; ClearForm comes last so the form starts with
            // empty student fields.
            SumAllRegister();
            SumSubjGroupBasic();
            ClearForm();
        }

        /// <summary>
        /// Runs a student search from the selected combo index and the search text. One match fills
        /// the form and drives the payment-code selection; several matches show a grid to choose
        /// from; a null result reports nothing found and resets the form.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // A blank or whitespace-only search is refused before any query runs.
            if (txtSearch.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาระบุคำค้นหา");
                txtSearch.Focus();
                return;
            }
            myCursur.Wait(this);
            SqlCommand comd = new SqlCommand();

            string strsql = "SELECT id_no,id_group,status,pname,name,lname,e_name,idcard,stdid_admission,addyear,cashspecperson FROM student";
            // Doubles single quotes so the text stays inside the SQL string literal, for example
            // O'Neil becomes O''Neil.
            string searchText = txtSearch.Text.Replace("'", "''");

            // Only the student-ID search is an exact match; the other four use LIKE with % on both
            // sides, so "som" finds every value that contains "som".
            if (cboSearch.SelectedIndex == 0)
            {
                strsql += " WHERE id_no ='" + searchText + "'";
            }
            else if (cboSearch.SelectedIndex == 1)
            {
                strsql += " WHERE name LIKE '%" + searchText + "%'";
            }
            else if (cboSearch.SelectedIndex == 2)
            {
                strsql += " WHERE lname LIKE '%" + searchText + "%'";
            }
            else if (cboSearch.SelectedIndex == 3)
            {
                strsql += " WHERE e_name LIKE '%" + searchText + "%'";
            }
            else if (cboSearch.SelectedIndex == 4)
            {
                strsql += " WHERE id_group LIKE '%" + searchText + "%'";
            }
            DataTable dt = new DataTable();
            // The code treats a null table from SelectQuery as "no match" and goes to the
            // not-found message.
            dt = myDBManager.SelectQuery(strsql);

            if (dt != null)
            {
                // The search group is disabled as soon as a result table comes back, whether it
                // holds one row or several.
                gBoxSearch.Enabled = false;
                if (dt.Rows.Count == 1)
                {
                    int i = 0;
                    // Statuses "a", "b" and "c" all give the same error and reset the form through
                    // btnRefresh_Click, so only students with some other status reach the fields
                    // below.
                    if (dt.Rows[i]["status"].ToString().Trim() == "a")
                    {
                        MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        btnRefresh_Click(sender, e);
                        return;
                    }
                    else if (dt.Rows[i]["status"].ToString().Trim() == "b")
                    {
                        MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        btnRefresh_Click(sender, e);
                        return;
                    }
                    else if (dt.Rows[i]["status"].ToString().Trim() == "c")
                    {
                        MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        btnRefresh_Click(sender, e);
                        return;
                    }
                    // textBox9 and textBox10 are filled before ShowStudentGroup is called because
                    // FuncIdCashStdType1_3 reads them for the term-3 personal payment code and
                    // amount.
                    textBox1.Text = dt.Rows[i]["id_no"].ToString().Trim();
                    textBox2.Text = dt.Rows[i]["pname"].ToString().Trim() + " " + dt.Rows[i]["name"].ToString().Trim() + " " + dt.Rows[i]["lname"].ToString().Trim();
                    textBox3.Text = dt.Rows[i]["id_group"].ToString().Trim();
                    textBox7.Text = dt.Rows[i]["status"].ToString().Trim();
                    textBox10.Text = dt.Rows[i]["cashspecperson"].ToString().Trim();
                    this.IDCard = dt.Rows[i]["idcard"].ToString().Trim();
                    this.strStdAdmis = dt.Rows[i]["stdid_admission"].ToString().Trim();
                    this.addyeartype = dt.Rows[i]["addyear"].ToString().Trim();
                    textBox9.Text = dt.Rows[i]["addyear"].ToString().Trim();
                    // The group is loaded first so the payment code and fee are set before the
                    // registration lists are shown.
                    ShowStudentGroup(textBox3.Text.ToString().Trim());
                    ShowIsRegisterAll();
                    ShowDataIsRegister();
                }
                else if (dt.Rows.Count > 1)
                {
                    // Several matches are listed in a pop-up panel placed 6 pixels right and 71
                    // pixels below the top-left corner of the search panel, sized 600 by 200.
                    this.dgvStudent.DataSource = dt;
                    System.Drawing.Point pt;
                    pt = new System.Drawing.Point();
                    pt.X = (panelSearch.Left) + 6;
                    pt.Y = (panelSearch.Top) + 71;
                    panelStudent.Width = 600;
                    panelStudent.Height = 200;
                    panelStudent.Location = pt;
                    panelStudent.Visible = true;

                    // Column indexes follow the SELECT order: 0 id_no, 1 id_group, 2 status, 3
                    // pname, 4 name, 5 lname, 6 e_name. Columns 7 to 10 (idcard, stdid_admission,
                    // addyear, cashspecperson) keep their default headers and visibility.
                    dgvStudent.Columns[0].HeaderText = "รหัสนักศึกษา";
                    dgvStudent.Columns[1].HeaderText = "กลุ่มเรียน";
                    dgvStudent.Columns[4].HeaderText = "ชื่อนักศึกษา";
                    dgvStudent.Columns[5].HeaderText = "นามสกุล";

                    dgvStudent.Columns[0].Width = 120;
                    dgvStudent.Columns[1].Width = 100;
                    dgvStudent.Columns[2].Visible = false;
                    dgvStudent.Columns[3].Visible = false;
                    dgvStudent.Columns[4].Width = 150;
                    dgvStudent.Columns[5].Width = 150;
                    dgvStudent.Columns[6].Visible = false;
                }
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล...!!!");
                btnRefresh_Click(sender, e);
            }
            myCursur.Default(this);
        }

        /// <summary>
        /// Empties the eight student and group text boxes and the two identity fields. It does not
        /// touch addyeartype, textBox9, textBox10 or the payment-code boxes.
        /// </summary>
        private void ClearTextStudent()
        {
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            IDCard = "";
            strStdAdmis = "";
        }

        /// <summary>
        /// Loads the student's group row from stu_group by group ID and copies its three
        /// addyear/cashspec pairs and its type, level, program and graduation codes into the form.
        /// Then it sends the payment selection to the routine that matches the group type.
        /// </summary>
        private void ShowStudentGroup(string ID)
        {
            DataTable dt = new DataTable();

            string strsql = "SELECT detail,addyear,id_type,id_level,id_program,id_graduated,curr,cashspec";
            strsql += ",addyear2,addyear3,cashspec2,cashspec3";
            strsql += " FROM stu_group";
            // The ID is trimmed and its quotes doubled before it is placed in the literal, the
            // same as in the main search.
            strsql += " WHERE id_group ='" + ID.ToString().Trim().Replace("'", "''") + "'";
            dt = myDBManager.SelectQuery(strsql);

            if (dt != null)
            {
                // Only the first returned row is used; any further rows with the same id_group are
                // ignored.
                label18.Text = dt.Rows[0]["detail"].ToString();
                txtAddYear1.Text = dt.Rows[0]["addyear"].ToString().Trim();
                txtCashSpec1.Text = dt.Rows[0]["cashspec"].ToString().Trim();
                txtAddYear2.Text = dt.Rows[0]["addyear2"].ToString().Trim();
                txtCashSpec2.Text = dt.Rows[0]["cashspec2"].ToString().Trim();
                txtAddYear3.Text = dt.Rows[0]["addyear3"].ToString().Trim();
                txtCashSpec3.Text = dt.Rows[0]["cashspec3"].ToString().Trim();
                textBox8.Text = dt.Rows[0]["id_type"].ToString();
                textBox5.Text = dt.Rows[0]["id_level"].ToString();
                textBox4.Text = dt.Rows[0]["id_program"].ToString();
                textBox6.Text = dt.Rows[0]["id_graduated"].ToString();

                // Group types "1" and "3" share the term-based selection below; any other type,
                // including an empty one, goes to FuncIdCashStdType_AllType.
                if (textBox8.Text.Trim() == "1")
                {
                    FuncIdCashStdType1_3();
                }
                else if (textBox8.Text.Trim() == "3")
                {
                    FuncIdCashStdType1_3();
                }
                else
                {
                    FuncIdCashStdType_AllType();
                }
            }
            else
            {
                // With no group row the fee box is set to "0" before the error and ClearForm, and
                // the caller still goes on to load the registration views.
                label18.Text = "-";
                textBox25.Text = "0";
                MessageBox.Show("ผิดพลาดข้อมูลหมู่เรียนนักศึกษารายนี้ กรุณาตรวจสอบข้อมูลของนักศึกษาใหม่", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                ClearForm();
                return;
            }
        }

        /// <summary>
        /// Chooses the payment code and fee from the term's first character. "1" uses pair 1, "2"
        /// uses pair 2, and "3" uses pair 3 or the student's own code. The chosen pair is marked
        /// pink, ShowAllCash is given its code and textBox25 gets its fee. For example "2/66" gives
        /// ShowAllCash(txtAddYear2) and textBox25 = txtCashSpec2.
        /// </summary>
        private void FuncIdCashStdType1_3()
        {
            // An ordinal prefix test: "1/45" matches here, but the blank first combo entry matches
            // no branch and ends in the term error below.
            if (txtTerm.Text.StartsWith("1", StringComparison.Ordinal))
            {
                ShowAllCash(txtAddYear1.Text.Trim());
                label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                textBox25.Text = txtCashSpec1.Text.Trim();

                txtAddYear1.BackColor = Color.Pink;
                txtCashSpec1.BackColor = Color.Pink;
                txtAddYear2.BackColor = Color.White;
                txtCashSpec2.BackColor = Color.White;
                txtAddYear3.BackColor = Color.White;
                txtCashSpec3.BackColor = Color.White;

                label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 1";
            }
            else if (txtTerm.Text.StartsWith("2", StringComparison.Ordinal))
            {
                ShowAllCash(txtAddYear2.Text.Trim());
                label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                textBox25.Text = txtCashSpec2.Text.Trim();

                txtAddYear1.BackColor = Color.White;
                txtCashSpec1.BackColor = Color.White;
                txtAddYear2.BackColor = Color.Pink;
                txtCashSpec2.BackColor = Color.Pink;
                txtAddYear3.BackColor = Color.White;
                txtCashSpec3.BackColor = Color.White;

                label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 2";
            }
            else if (txtTerm.Text.StartsWith("3", StringComparison.Ordinal))
            {
                // In term 3 the student's own code in textBox9 is used only if it is exactly three
                // characters long and exists as an id_cashterm in accterm.
                string sqlBy;
                DataTable dtBy;
                if (textBox9.Text.Trim().Length == 3)
                {
                    sqlBy = "SELECT id_cashterm FROM accterm WHERE id_cashterm ='" + textBox9.Text.Trim().Replace("'", "''") + "'";
                    dtBy = myDBManager.SelectQuery(sqlBy);

                    if (dtBy != null)
                    {
                        // ShowAllCash receives the student's own code rather than txtAddYear3,
                        // although pair 3 is still the one marked pink.
                        ShowAllCash(textBox9.Text.Trim());
                        label53.Text = "ใช้รหัสการชำระเงินรายบุคคล";

                        txtAddYear1.BackColor = Color.White;
                        txtCashSpec1.BackColor = Color.White;
                        txtAddYear2.BackColor = Color.White;
                        txtCashSpec2.BackColor = Color.White;
                        txtAddYear3.BackColor = Color.Pink;
                        txtCashSpec3.BackColor = Color.Pink;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงินรายบุคคล";

                        // Fee rule: "0" falls back to the group's cashspec3. Any other text that
                        // parses as a double is copied as typed, so "1500" stays "1500". Text that
                        // fails to parse, such as an empty string, falls back to cashspec3.
                        if (textBox10.Text.Trim() == "0")
                        {
                            textBox25.Text = txtCashSpec3.Text.Trim();
                        }
                        else
                        {
                            try
                            {
                                // The parsed value is not kept; the conversion only tests whether
                                // the text is numeric before textBox25 receives it unchanged.
                                double m = Convert.ToDouble(textBox10.Text.Trim());
                                textBox25.Text = textBox10.Text.Trim();
                            }
                            catch
                            {
                                textBox25.Text = txtCashSpec3.Text.Trim();
                            }
                        }
                    }
                    else
                    {
                        // Code not found in accterm: the group's pair 3 is used with no personal
                        // fee check, unlike the branch below.
                        ShowAllCash(txtAddYear3.Text.Trim());
                        label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 3";
                        textBox25.Text = txtCashSpec3.Text.Trim();
                        txtAddYear1.BackColor = Color.White;
                        txtCashSpec1.BackColor = Color.White;
                        txtAddYear2.BackColor = Color.White;
                        txtCashSpec2.BackColor = Color.White;
                        txtAddYear3.BackColor = Color.Pink;
                        txtCashSpec3.BackColor = Color.Pink;
                    }
                }
                else
                {
                    // Code not three characters long: the group's code 3 is used, but the personal
                    // fee in textBox10 can still replace cashspec3 by the same rule as above.
                    ShowAllCash(txtAddYear3.Text.Trim());
                    label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                    textBox25.Text = txtCashSpec3.Text.Trim();

                    txtAddYear1.BackColor = Color.White;
                    txtCashSpec1.BackColor = Color.White;
                    txtAddYear2.BackColor = Color.White;
                    txtCashSpec2.BackColor = Color.White;
                    txtAddYear3.BackColor = Color.Pink;
                    txtCashSpec3.BackColor = Color.Pink;
                    label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 3";

                    if (textBox10.Text.Trim() == "0")
                    {
                        textBox25.Text = txtCashSpec3.Text.Trim();
                    }
                    else
                    {
                        try
                        {
                            double m = Convert.ToDouble(textBox10.Text.Trim());
                            textBox25.Text = textBox10.Text.Trim();
                        }
                        catch
                        {
                            textBox25.Text = txtCashSpec3.Text.Trim();
                        }
                    }
                }
            }
            else
            {
                // Any term text that does not start with 1, 2 or 3 stops the selection with an
                // error and clears the form.
                MessageBox.Show("ผิดพลาดข้อมูลเทอม กรุณาตรวจสอบข้อมูลของนักศึกษาใหม่", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                ClearForm();
            }
        }
        #endregion
    }
}
