/*
 * Finds a student's receipts by student ID or by receipt number, then loads the chosen one into
 * the payment form that opened this dialog so a copy can be printed there. btnSearch_Click runs a
 * parameterized query and keeps the rows in dtData, adding them to dgvBill in the same order.
 * btnReprint_Click uses the grid's current row index to pick the matching dtData row and refuses
 * cancelled receipts. It then calls the owner form's methods and writes to its internal controls
 * in a fixed order before closing.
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
    /// ค้นหาใบเสร็จรับเงินของนักศึกษา (รหัสนักศึกษา หรือ เลขที่ใบเสร็จ) แล้วเรียกใบเสร็จที่เลือก
    /// กลับไปที่หน้าบันทึกการชำระเงิน เพื่อพิมพ์ใบแทน (F8 / พิมพ์ใบเสร็จ)
    /// </summary>
    public class frmFindStudent : Form
    {
        /// <summary>
        /// Payment form that btnReprint_Click fills; its dtReg, dgvRegister and text controls must
        /// be reachable from this class.
        /// </summary>
        private frmRegisterFinanFund3 owner;
        /// <summary>
        /// Rows of the last search, in the same order as dgvBill's rows, so a grid row index picks
        /// its receipt row; it is replaced on every search.
        /// </summary>
        private DataTable dtData = new DataTable();

        public frmFindStudent(frmRegisterFinanFund3 owner)
        {
            InitializeComponent();
            this.owner = owner;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strKey = txtSearch.Text.Trim();
            // Input that is empty after trimming stops the search before any query runs.
            if (strKey == "")
            {
                MessageBox.Show("กรุณาระบุรหัสนักศึกษาหรือเลขที่ใบเสร็จ...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtSearch.Focus();
                return;
            }
            // The LEFT JOINs keep a receipt even when the student view or typecash has no match;
            // its name and type then show blank.
            string strSql = "SELECT a.accno,a.id_no,v.pname,v.name,v.lname,v.tel,a.term,a.regcode,t.typename";
            strSql += ",a.toted_cost,a.cdate,a.person,a.billstat,a.id_group";
            strSql += " FROM acconut a LEFT JOIN Ve_RegisterFinan_SearchStd v ON v.id_no = a.id_no";
            strSql += " LEFT JOIN typecash t ON t.code_type = a.regcode";
            SqlCommand cmd = new SqlCommand();
            if (rdAccno.Checked)
            {
                long lAccno;
                // A receipt number must parse as a long, so input such as "12A" is refused before
                // any query is built.
                if (!long.TryParse(strKey, out lAccno))
                {
                    MessageBox.Show("เลขที่ใบเสร็จไม่ถูกต้อง...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                strSql += " WHERE a.accno = @accno";
                cmd.Parameters.Add("@accno", SqlDbType.BigInt).Value = lAccno;
            }
            else
            {
                strSql += " WHERE a.id_no = @id_no";
                cmd.Parameters.Add("@id_no", SqlDbType.Char).Value = strKey;
            }
            strSql += " ORDER BY a.accno DESC";
            cmd.CommandText = strSql;
            // The table is replaced before the query, so a failed query leaves no rows: the grid
            // is cleared and the not-found message follows the error message.
            dtData = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
                {
                    conn.Open();
                    cmd.Connection = conn;
                    dtData.Load(cmd.ExecuteReader());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
            }
            dgvBill.Rows.Clear();
            foreach (DataRow row in dtData.Rows)
            {
                // Values go in the order of dgvBill's nine columns. A null amount shows 0.00 and
                // 1234.5 shows 1,234.50; billstat "0" shows as cancelled and any other value as
                // normal.
                dgvBill.Rows.Add(row["accno"].ToString(), row["id_no"].ToString().Trim(), frmRegisterFinanAlert.FullName(row),
                    row["term"].ToString().Trim(), row["typename"].ToString().Trim(),
                    (row["toted_cost"] == DBNull.Value ? 0m : Convert.ToDecimal(row["toted_cost"])).ToString("#,##0.00"),
                    row["cdate"] == DBNull.Value ? "" : Convert.ToDateTime(row["cdate"]).ToString("dd/MM/yyyy HH:mm"),
                    row["person"].ToString().Trim(), row["billstat"].ToString().Trim() == "0" ? "ยกเลิก" : "ปกติ");
            }
            if (dtData.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบข้อมูลใบเสร็จ...!!!", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            // No current row, or an index past dtData's rows, stops here before any row is read.
            if (dgvBill.CurrentRow == null || dgvBill.CurrentRow.Index >= dtData.Rows.Count)
            {
                MessageBox.Show("กรุณาเลือกใบเสร็จที่ต้องการพิมพ์ใบแทน...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataRow row = dtData.Rows[dgvBill.CurrentRow.Index];
            // A cancelled receipt (billstat "0") cannot be loaded for a copy.
            if (row["billstat"].ToString().Trim() == "0")
            {
                MessageBox.Show("ใบเสร็จรายการนี้ถูกยกเลิกแล้ว ไม่สามารถพิมพ์ใบแทนได้...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            string strAccno = row["accno"].ToString().Trim();
            // The first call sets the pay type and the channel of the receipt; a channel that
            // changes resets the payment form, so the second call fills the amounts again.
            owner.ShowDataAccounutPrint(strAccno);
            // The subjects and credits shown and printed are the register rows this receipt paid.
            owner.dtReg = frmRegisterFinanAlert.Query("SELECT subjcode,section,group_tname,subjname1,credit AS regis_credit,t_hour AS regis_credit_t,p_hour AS regis_credit_p"
                + ",crhr,teacher1,date_start1,time_start1,time_end1,tb_id,tb_term,std_id FROM Ve_Register"
                + " WHERE std_id = @std_id AND accno = @accno AND cash_stat = '1' ORDER BY subjcode",
                new SqlParameter("@std_id", SqlDbType.Char) { Value = row["id_no"].ToString().Trim() },
                new SqlParameter("@accno", SqlDbType.VarChar) { Value = strAccno });
            // The register grid is rebuilt from dtReg; the day and the start time are joined with
            // no separator, then "-" and the end time.
            owner.dgvRegister.Rows.Clear();
            foreach (DataRow r in owner.dtReg.Rows)
                owner.dgvRegister.Rows.Add(r["subjcode"], r["section"], r["group_tname"], r["subjname1"], r["crhr"], r["teacher1"],
                    r["date_start1"].ToString().Trim() + r["time_start1"].ToString().Trim() + "-" + r["time_end1"].ToString().Trim(),
                    r["regis_credit"], r["regis_credit_t"], r["regis_credit_p"], r["tb_id"], r["tb_term"], r["std_id"]);
            owner.SumAllRegister();
            owner.ShowDataAccounutPrint(strAccno);
            // These header fields come from the search row and are written after both loads, so
            // these are the values left on the owner form.
            owner.textBox1.Text = row["id_no"].ToString().Trim();
            owner.textBox2.Text = frmRegisterFinanAlert.FullName(row);
            owner.textBox4.Text = row["id_group"].ToString().Trim();
            owner.textBox33.Text = row["typename"].ToString().Trim();
            owner.textBox43.Text = strAccno;
            owner.textBox51.Text = row["term"].ToString().Trim();
            owner.lblTel.Text = row["tel"].ToString().Trim();
            // The total is written in Thai words inside parentheses; a null amount is read as 0.
            owner.lblThaiMoney.Text = "( " + new myTextThaiConvert().NumberToThaiWord(
                row["toted_cost"] == DBNull.Value ? 0 : Convert.ToDouble(row["toted_cost"])) + " )";
            MessageBox.Show("เรียกข้อมูลใบเสร็จเลขที่ " + strAccno + " เรียบร้อยแล้ว\n\nกด F8 หรือปุ่ม พิมพ์ใบเสร็จ เพื่อพิมพ์ใบแทน",
                "พิมพ์ใบแทน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter runs the search (AcceptButton) and Esc closes the dialog (CancelButton).
        /// Double-clicking the grid does the same as the reprint button, and the search box takes
        /// at most 11 characters.
        /// </summary>
        private void InitializeComponent()
        {
            rdStdID = new RadioButton();
            rdAccno = new RadioButton();
            txtSearch = new TextBox();
            btnSearch = new Button();
            dgvBill = new DataGridView();
            btnReprint = new Button();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvBill)).BeginInit();
            this.SuspendLayout();
            // 
            // rdStdID
            // 
            rdStdID.AutoSize = true;
            rdStdID.Checked = true;
            rdStdID.Location = new Point(12, 14);
            rdStdID.Name = "rdStdID";
            rdStdID.TabIndex = 0;
            rdStdID.TabStop = true;
            rdStdID.Text = "รหัสนักศึกษา";
            // 
            // rdAccno
            // 
            rdAccno.AutoSize = true;
            rdAccno.Location = new Point(130, 14);
            rdAccno.Name = "rdAccno";
            rdAccno.TabIndex = 1;
            rdAccno.Text = "เลขที่ใบเสร็จ";
            // 
            // txtSearch
            // 
            txtSearch.Location = new Point(250, 12);
            txtSearch.MaxLength = 11;
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(150, 23);
            txtSearch.TabIndex = 2;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(410, 10);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(90, 27);
            btnSearch.TabIndex = 3;
            btnSearch.Text = "ค้นหา";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // dgvBill
            // 
            dgvBill.AllowUserToAddRows = false;
            dgvBill.AllowUserToDeleteRows = false;
            dgvBill.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvBill.ColumnCount = 9;
            dgvBill.Location = new Point(12, 46);
            dgvBill.MultiSelect = false;
            dgvBill.Name = "dgvBill";
            dgvBill.ReadOnly = true;
            dgvBill.RowHeadersVisible = false;
            dgvBill.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBill.Size = new Size(936, 330);
            dgvBill.TabIndex = 4;
            dgvBill.Columns[0].HeaderText = "เลขที่ใบเสร็จ";
            dgvBill.Columns[1].HeaderText = "รหัสนักศึกษา";
            dgvBill.Columns[2].HeaderText = "ชื่อ - สกุล";
            dgvBill.Columns[2].Width = 170;
            dgvBill.Columns[3].HeaderText = "ภาคเรียน";
            dgvBill.Columns[3].Width = 70;
            dgvBill.Columns[4].HeaderText = "รายการชำระ";
            dgvBill.Columns[4].Width = 130;
            dgvBill.Columns[5].HeaderText = "จำนวนเงิน";
            dgvBill.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBill.Columns[6].HeaderText = "วันที่ชำระ";
            dgvBill.Columns[6].Width = 120;
            dgvBill.Columns[7].HeaderText = "ผู้รับเงิน";
            dgvBill.Columns[7].Width = 70;
            dgvBill.Columns[8].HeaderText = "สถานะ";
            dgvBill.Columns[8].Width = 60;
            dgvBill.DoubleClick += new EventHandler(btnReprint_Click);
            // 
            // btnReprint
            // 
            btnReprint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnReprint.Location = new Point(12, 386);
            btnReprint.Name = "btnReprint";
            btnReprint.Size = new Size(220, 32);
            btnReprint.TabIndex = 5;
            btnReprint.Text = "เรียกใบเสร็จเพื่อพิมพ์ใบแทน";
            btnReprint.UseVisualStyleBackColor = true;
            btnReprint.Click += new EventHandler(btnReprint_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(848, 386);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 32);
            btnClose.TabIndex = 6;
            btnClose.Text = "ปิด";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmFindStudent
            // 
            this.AcceptButton = btnSearch;
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(960, 430);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnReprint);
            this.Controls.Add(dgvBill);
            this.Controls.Add(btnSearch);
            this.Controls.Add(txtSearch);
            this.Controls.Add(rdAccno);
            this.Controls.Add(rdStdID);
            this.Font = new Font("Tahoma", 9.75F);
            this.Name = "frmFindStudent";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ค้นหาใบเสร็จรับเงิน / พิมพ์ใบแทน";
            ((System.ComponentModel.ISupportInitialize)(dgvBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadioButton rdStdID;
        private RadioButton rdAccno;
        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgvBill;
        private Button btnReprint;
        private Button btnClose;
    }
}
