/*
 * Lists every student in one term whose register rows are reserved but not yet paid, with a count
 * of those rows and their summed credits, shown read-only. The load event fills in the term from
 * system config and runs the same path as the Show button: LoadData builds the rows through the
 * shared Query helper. The receipt search form also calls Query and FullName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO.FINANCE
{
    /// <summary>
    /// ตรวจสอบนักศึกษาที่จองรายวิชาในภาคเรียนแล้วแต่ยังไม่ได้ชำระเงินค่าลงทะเบียน (Ve_Register:
    /// reserv_stat '1', reg_stat '1' หรือ '2', cash_stat '0', accno '0') แสดงอย่างเดียว
    /// </summary>
    public class frmRegisterFinanAlert : Form
    {
        public frmRegisterFinanAlert()
        {
            InitializeComponent();
            this.Text = "ตรวจสอบนักศึกษาค้างชำระค่าลงทะเบียน";
        }

        /// <summary>
        /// Opens a new connection for each call and runs the SQL with the given parameters, reading
        /// every row into a new table. The using block closes the connection, and any error goes to
        /// the caller.
        /// </summary>
        internal static DataTable Query(string strSql, params SqlParameter[] pars)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddRange(pars);
                dt.Load(cmd.ExecuteReader());
            }
            return dt;
        }

        /// <summary>
        /// Joins pname, name and lname with single spaces and trims the ends, so a blank pname with
        /// name "A" and lname "B" gives "A B".
        /// </summary>
        internal static string FullName(DataRow row)
        {
            return (row["pname"].ToString().Trim() + " " + row["name"].ToString().Trim() + " " + row["lname"].ToString().Trim()).Trim();
        }

        /// <summary>
        /// The rows shown for the term, already with Thai column names.
        /// </summary>
        protected virtual DataTable LoadData(string strTerm)
        {
            // Each result row is one student: COUNT(*) counts their unpaid register rows and
            // credit_sum adds up their credits. The LEFT JOIN keeps students who have no student
            // record, with a blank name.
            string strSql = "SELECT r.std_id,s.pname,s.name,s.lname,COUNT(*) AS subj_count,SUM(r.credit) AS credit_sum";
            strSql += " FROM Ve_Register r LEFT JOIN student s ON s.id_no = r.std_id";
            strSql += " WHERE r.tb_term = @term AND r.reserv_stat = '1' AND r.reg_stat IN ('1','2')";
            strSql += " AND r.cash_stat = '0' AND r.accno = '0'";
            strSql += " GROUP BY r.std_id,s.pname,s.name,s.lname ORDER BY r.std_id";
            DataTable dt = Query(strSql, new SqlParameter("@term", SqlDbType.VarChar) { Value = strTerm });
            DataTable dtShow = new DataTable();
            dtShow.Columns.Add("รหัสนักศึกษา");
            dtShow.Columns.Add("ชื่อ - สกุล");
            dtShow.Columns.Add("จำนวนวิชาที่ยังไม่ชำระ");
            dtShow.Columns.Add("หน่วยกิต");
            foreach (DataRow row in dt.Rows)
            {
                dtShow.Rows.Add(row["std_id"].ToString().Trim(), FullName(row), row["subj_count"].ToString(), row["credit_sum"].ToString());
            }
            return dtShow;
        }

        private void frmRegisterFinanAlert_Load(object sender, EventArgs e)
        {
            // The term is filled in before the first load, so the list opens on the configured
            // term.
            txtTerm.Text = myConfigSystem.sysTerm.ToString().Trim();
            btnShow_Click(sender, e);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // If the query fails, a message box shows, and the grid and count keep their
                // earlier values.
                DataTable dt = LoadData(txtTerm.Text.Trim());
                dgvData.DataSource = dt;
                lblCount.Text = "จำนวนทั้งหมด " + dt.Rows.Count + " รายการ";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter reloads the list (AcceptButton) and Esc closes the form (CancelButton); the term
        /// box takes at most 5 characters.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            txtTerm = new TextBox();
            btnShow = new Button();
            dgvData = new DataGridView();
            lblCount = new Label();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Text = "ภาคเรียน";
            // 
            // txtTerm
            // 
            txtTerm.Location = new Point(80, 12);
            txtTerm.MaxLength = 5;
            txtTerm.Name = "txtTerm";
            txtTerm.Size = new Size(70, 23);
            txtTerm.TabIndex = 0;
            // 
            // btnShow
            // 
            btnShow.Location = new Point(160, 10);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(110, 27);
            btnShow.TabIndex = 1;
            btnShow.Text = "แสดงข้อมูล";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvData.Location = new Point(12, 46);
            dgvData.Name = "dgvData";
            dgvData.ReadOnly = true;
            dgvData.RowHeadersVisible = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new Size(760, 340);
            dgvData.TabIndex = 2;
            // 
            // lblCount
            // 
            lblCount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblCount.AutoSize = true;
            lblCount.Location = new Point(12, 400);
            lblCount.Name = "lblCount";
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(672, 394);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 30);
            btnClose.TabIndex = 3;
            btnClose.Text = "ปิด";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmRegisterFinanAlert
            // 
            this.AcceptButton = btnShow;
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(784, 436);
            this.Controls.Add(btnClose);
            this.Controls.Add(lblCount);
            this.Controls.Add(dgvData);
            this.Controls.Add(btnShow);
            this.Controls.Add(txtTerm);
            this.Controls.Add(label1);
            this.Font = new Font("Tahoma", 9.75F);
            this.Name = "frmRegisterFinanAlert";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(frmRegisterFinanAlert_Load);
            ((System.ComponentModel.ISupportInitialize)(dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtTerm;
        private Button btnShow;
        private DataGridView dgvData;
        private Label lblCount;
        private Button btnClose;
    }
}
