/*
 * Shows one day's active bills (billstat '1') from a table chosen at construction, read-only,
 * joined to student names and payment type names, with a row count and a money total underneath.
 * On Load the date picker is set to the date from RequestSystem.RequestGetDate, and then the same
 * query as the Show button runs. A blank myUserStatus.strUserFinance means every receiver is
 * listed; otherwise only that receiver's bills appear. The date range and the receiver go in as
 * parameters, while the table name is written into the SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO.FINANCE
{
    /// <summary>
    /// สรุปรายการรับชำระเงินประจำวันของผู้รับเงิน (acconut ที่ใช้งานอยู่ billstat '1' ของวันที่เลือก,
    /// เฉพาะผู้รับเงิน myUserStatus.strUserFinance เมื่อมีรหัส) พร้อมจำนวนรายการและยอดรวม แสดงอย่างเดียว
    /// </summary>
    public class frmRegisterFinanResume : Form
    {
        /// <summary>
        /// Source table for btnShow_Click, fixed by the constructor; the public constructor uses
        /// acconut and subclasses pass their own.
        /// </summary>
        private string strTable;

        public frmRegisterFinanResume() : this("acconut", "สรุปรายการรับชำระเงินประจำวัน")
        {
        }

        /// <summary>
        /// Subclasses choose the table and caption here; the controls exist before Text is set, and
        /// the query waits for Load.
        /// </summary>
        protected frmRegisterFinanResume(string Table, string Title)
        {
            InitializeComponent();
            strTable = Table;
            this.Text = Title;
        }

        private void frmRegisterFinanResume_Load(object sender, EventArgs e)
        {
            string strPerson = myUserStatus.strUserFinance.ToString().Trim();
            // A blank receiver is shown as "all", which matches the query skipping the person
            // filter in btnShow_Click.
            lblPerson.Text = strPerson == "" ? "ผู้รับเงิน : ทั้งหมด" : "ผู้รับเงิน : " + strPerson;
            try
            {
                // If the server date cannot be read, a message is shown and the picker keeps its
                // default value; the query at the end still runs.
                dtpDate.Value = RequestSystem.RequestGetDate().Date;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
            }
            btnShow_Click(sender, e);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            string strPerson = myUserStatus.strUserFinance.ToString().Trim();
            string strSql = "SELECT a.accno,a.id_no,s.pname,s.name,s.lname,a.term,t.typename,a.toted_cost,a.cdate,a.person";
            strSql += " FROM " + strTable + " a LEFT JOIN student s ON s.id_no = a.id_no";
            strSql += " LEFT JOIN typecash t ON t.code_type = a.regcode";
            // The range is half-open: picking the 15th sends 15th 00:00 and 16th 00:00, so every
            // time on the 15th matches, including 23:59:59, and midnight of the 16th does not.
            strSql += " WHERE a.billstat = '1' AND a.cdate >= @DateFrom AND a.cdate < @DateTo";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = dtpDate.Value.Date;
            cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = dtpDate.Value.Date.AddDays(1);
            // The same blank test as Load, so the label and the filter always agree.
            if (strPerson != "")
            {
                strSql += " AND a.person = @person";
                cmd.Parameters.Add("@person", SqlDbType.VarChar).Value = strPerson;
            }
            cmd.CommandText = strSql + " ORDER BY a.accno";
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
                {
                    conn.Open();
                    cmd.Connection = conn;
                    // If the command fails, dt stays empty, so the grid is cleared and the summary
                    // reads 0 rows and 0.00.
                    dt.Load(cmd.ExecuteReader());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
            }
            dgvData.Rows.Clear();
            decimal dTotal = 0;
            foreach (DataRow row in dt.Rows)
            {
                // A NULL cost counts as 0 in both the cell and the total; for example, costs 1500,
                // NULL and 250.5 give a total of 1,750.50.
                decimal dCost = row["toted_cost"] == DBNull.Value ? 0m : Convert.ToDecimal(row["toted_cost"]);
                dTotal += dCost;
                dgvData.Rows.Add(row["accno"].ToString(), row["id_no"].ToString().Trim(),
                    frmRegisterFinanAlert.FullName(row),
                    row["term"].ToString().Trim(), row["typename"].ToString().Trim(), dCost.ToString("#,##0.00"),
                    row["cdate"] == DBNull.Value ? "" : Convert.ToDateTime(row["cdate"]).ToString("HH:mm"), row["person"].ToString().Trim());
            }
            // The count covers every loaded row, including rows whose cost was NULL.
            lblSum.Text = "จำนวน " + dt.Rows.Count + " รายการ   รวมเงินทั้งสิ้น " + dTotal.ToString("#,##0.00") + " บาท";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            dtpDate = new DateTimePicker();
            btnShow = new Button();
            lblPerson = new Label();
            dgvData = new DataGridView();
            lblSum = new Label();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Text = "วันที่";
            // 
            // dtpDate
            // 
            dtpDate.CustomFormat = "dd/MM/yyyy";
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.Location = new Point(60, 12);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new Size(120, 23);
            dtpDate.TabIndex = 0;
            // 
            // btnShow
            // 
            btnShow.Location = new Point(190, 10);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(110, 27);
            btnShow.TabIndex = 1;
            btnShow.Text = "แสดงข้อมูล";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // lblPerson
            // 
            lblPerson.AutoSize = true;
            lblPerson.Location = new Point(320, 15);
            lblPerson.Name = "lblPerson";
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvData.ColumnCount = 8;
            dgvData.Location = new Point(12, 46);
            dgvData.Name = "dgvData";
            dgvData.ReadOnly = true;
            dgvData.RowHeadersVisible = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new Size(860, 340);
            dgvData.TabIndex = 2;
            dgvData.Columns[0].HeaderText = "เลขที่";
            dgvData.Columns[1].HeaderText = "รหัสนักศึกษา";
            dgvData.Columns[2].HeaderText = "ชื่อ - สกุล";
            dgvData.Columns[2].Width = 200;
            dgvData.Columns[3].HeaderText = "ภาคเรียน";
            dgvData.Columns[3].Width = 70;
            dgvData.Columns[4].HeaderText = "รายการชำระ";
            dgvData.Columns[4].Width = 150;
            dgvData.Columns[5].HeaderText = "จำนวนเงิน";
            dgvData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns[6].HeaderText = "เวลา";
            dgvData.Columns[6].Width = 60;
            dgvData.Columns[7].HeaderText = "ผู้รับเงิน";
            dgvData.Columns[7].Width = 70;
            // 
            // lblSum
            // 
            lblSum.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblSum.AutoSize = true;
            lblSum.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            lblSum.Location = new Point(12, 400);
            lblSum.Name = "lblSum";
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(772, 394);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 30);
            btnClose.TabIndex = 3;
            btnClose.Text = "ปิด";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmRegisterFinanResume
            // 
            this.AcceptButton = btnShow;
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(884, 436);
            this.Controls.Add(btnClose);
            this.Controls.Add(lblSum);
            this.Controls.Add(dgvData);
            this.Controls.Add(lblPerson);
            this.Controls.Add(btnShow);
            this.Controls.Add(dtpDate);
            this.Controls.Add(label1);
            this.Font = new Font("Tahoma", 9.75F);
            this.Name = "frmRegisterFinanResume";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(frmRegisterFinanResume_Load);
            ((System.ComponentModel.ISupportInitialize)(dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private DateTimePicker dtpDate;
        private Button btnShow;
        private Label lblPerson;
        private DataGridView dgvData;
        private Label lblSum;
        private Button btnClose;
    }
}
