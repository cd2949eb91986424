/*
 * Lets a finance user cancel either a receipt or a fund bill, chosen by the constructor argument,
 * and print the day's cancellations. Loading fills the date picker and runs a search. The search
 * loads rows that are still active into dtData and copies them in the same order into the grid, so
 * cancelling can map the selected grid row back to its data row by index. Cancelling marks the
 * bill row cancelled, frees the register and registercash rows it had paid, and then searches
 * again. Printing reads cancelled rows back by the text date that cancelling stored.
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
    /// ยกเลิกใบเสร็จรับเงิน ("c": acconut) หรือใบแจ้งหนี้เงินทุน ("f": acconut_loan_fund)
    /// และพิมพ์รายงานรายการที่ถูกยกเลิกประจำวัน (finanReportCancelPrint)
    /// </summary>
    public class frmFinanCancelBill1 : Form
    {
        /// <summary>
        /// Defaults for "c". Any argument other than "f" after trimming keeps the receipt table.
        /// </summary>
        private string strTable = "acconut";
        private string strBillName = "ใบเสร็จรับเงิน";
        /// <summary>
        /// Holds the last search result. Its row order must match dgvBill's rows because
        /// btnCancelBill_Click looks up data rows by grid index.
        /// </summary>
        private DataTable dtData = new DataTable();

        /// <param name="BillType">c คือ ใบเสร็จรับเงิน และ f คือ ใบแจ้งหนี้เงินทุน</param>
        public frmFinanCancelBill1(string BillType)
        {
            InitializeComponent();
            if (BillType.Trim() == "f")
            {
                strTable = "acconut_loan_fund";
                strBillName = "ใบแจ้งหนี้เงินทุน";
            }
            this.Text = "ยกเลิก" + strBillName;
            lblHeader.Text = "ยกเลิก" + strBillName;
            btnCancelBill.Text = "ยกเลิก" + strBillName;
        }

        /// <summary>
        /// Turns a database NULL amount into zero, so totals and formatting never fail on missing
        /// toted_cost.
        /// </summary>
        private static decimal Money(object value)
        {
            return value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        private void frmFinanCancelBill1_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps only the date part of the server-side time. If the call fails, the picker
                // keeps its current value and the search below still runs.
                dtpDate.Value = RequestSystem.RequestGetDate().Date;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
            }
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// แสดงรายการที่ยังใช้งานอยู่ (billstat '1') ของวันที่เลือก หรือของรหัสนักศึกษา / เลขที่ที่ระบุ
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strSql = "SELECT a.accno,a.id_no,s.pname,s.name,s.lname,a.term,a.toted_cost,a.cdate,a.person,a.cashwhere";
            strSql += " FROM " + strTable + " a LEFT JOIN student s ON s.id_no = a.id_no";
            strSql += " WHERE a.billstat = '1'";
            string strKey = txtSearch.Text.Trim();
            SqlParameter[] pars;
            // With no key, the search covers the chosen day as a half-open range from midnight up
            // to, but not including, the next midnight.
            if (strKey == "")
            {
                strSql += " AND a.cdate >= @DateFrom AND a.cdate < @DateTo";
                pars = new SqlParameter[] {
                    new SqlParameter("@DateFrom", SqlDbType.DateTime) { Value = dtpDate.Value.Date },
                    new SqlParameter("@DateTo", SqlDbType.DateTime) { Value = dtpDate.Value.Date.AddDays(1) } };
            }
            else
            {
                long lAccno;
                // A key that is not numeric, such as a student code containing letters, becomes
                // -1, so in practice only the id_no comparison can match.
                if (!long.TryParse(strKey, out lAccno)) lAccno = -1;
                strSql += " AND (a.id_no = @id_no OR a.accno = @accno)";
                pars = new SqlParameter[] {
                    new SqlParameter("@id_no", SqlDbType.Char) { Value = strKey },
                    new SqlParameter("@accno", SqlDbType.BigInt) { Value = lAccno } };
            }
            strSql += " ORDER BY a.accno";
            try
            {
                dtData = frmRegisterFinanAlert.Query(strSql, pars);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
                // On failure an empty table clears the grid and the count shows 0, so no stale
                // rows stay selectable for cancelling.
                dtData = new DataTable();
            }
            // The grid is rebuilt from dtData on each search, which keeps grid indexes aligned
            // with data rows.
            dgvBill.Rows.Clear();
            decimal dTotal = 0;
            foreach (DataRow row in dtData.Rows)
            {
                dTotal += Money(row["toted_cost"]);
                dgvBill.Rows.Add(row["accno"].ToString(), row["id_no"].ToString().Trim(), frmRegisterFinanAlert.FullName(row),
                    row["term"].ToString().Trim(), Money(row["toted_cost"]).ToString("#,##0.00"),
                    row["cdate"] == DBNull.Value ? "" : Convert.ToDateTime(row["cdate"]).ToString("dd/MM/yyyy HH:mm"),
                    row["person"].ToString().Trim(), row["cashwhere"].ToString().Trim());
            }
            lblCount.Text = "จำนวน " + dtData.Rows.Count + " รายการ  รวมเงิน " + dTotal.ToString("#,##0.00") + " บาท";
        }

        /// <summary>
        /// ยกเลิกรายการที่เลือก: billstat '0', canceldate, user_remove, cancel_log และคืนรายการลงทะเบียนที่ใบนี้ชำระ
        /// (register cash_stat/accno, registercash id_cash) เป็นยังไม่ชำระ หรือคืนใบแจ้งหนี้ที่ยังเปิดอยู่ เพื่อให้ชำระใหม่ได้
        /// </summary>
        private void btnCancelBill_Click(object sender, EventArgs e)
        {
            // The index check also covers a grid that is out of step with dtData after a failed or
            // empty search.
            if (dgvBill.CurrentRow == null || dgvBill.CurrentRow.Index >= dtData.Rows.Count)
            {
                MessageBox.Show("กรุณาเลือกรายการที่ต้องการยกเลิก...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataRow row = dtData.Rows[dgvBill.CurrentRow.Index];
            string strAccno = row["accno"].ToString().Trim();
            if (MessageBox.Show("คุณต้องการยกเลิก" + strBillName + "เลขที่ " + strAccno + " ของนักศึกษา " + row["id_no"].ToString().Trim()
                + " จำนวนเงิน " + Money(row["toted_cost"]).ToString("#,##0.00") + " บาท ใช่หรือไม่?",
                "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                DateTime dNow = RequestSystem.RequestGetDate();
                // The log text joins the user, the time, the IP and the host, then is cut to 50
                // characters.
                string strUserInfo = myUserStatus.strUserFinance.ToString().Trim() + "{" + dNow.ToString("HH:mm:ss") + "}"
                    + RequestSystem.RequestGetIP() + RequestSystem.RequestGetHost();
                if (strUserInfo.Length > 50) strUserInfo = strUserInfo.Substring(0, 50);
                int iRows;
                using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
                {
                    conn.Open();
                    // The billstat='1' condition makes a second cancel of the same bill change 0
                    // rows, which leads to the "not found or already cancelled" message instead of
                    // repeating the follow-up updates.
                    SqlCommand cmd = new SqlCommand("UPDATE " + strTable
                        + " SET billstat='0',canceldate=@canceldate,user_remove=@user_remove,cancel_log=@cancel_log"
                        + " WHERE accno=@accno AND billstat='1'", conn);
                    // same text as the payment form's date box (textBox50) writes on an automatic cancellation
                    cmd.Parameters.Add("@canceldate", SqlDbType.Char).Value = dNow.ToString("d/M/yyyy H:mm:ss");
                    cmd.Parameters.Add("@user_remove", SqlDbType.VarChar).Value = myUserStatus.strUserFinance.ToString().Trim();
                    cmd.Parameters.Add("@cancel_log", SqlDbType.VarChar).Value = strUserInfo;
                    cmd.Parameters.Add("@accno", SqlDbType.BigInt).Value = Convert.ToInt64(strAccno);
                    iRows = cmd.ExecuteNonQuery();
                    // Register and registercash are changed only when the bill row itself was
                    // cancelled. Parameters added earlier stay on cmd and are reused by the later
                    // statements.
                    if (iRows > 0)
                    {
                        // the payment set cash_stat '1' (receipt) or '9' (fund bill) and the bill's accno;
                        // a receipt made from a debtor bill (cashwhere '6') gives them back to the student's open bill of the term
                        cmd.Parameters.Add("@std_id", SqlDbType.Char).Value = row["id_no"].ToString().Trim();
                        cmd.Parameters.Add("@term", SqlDbType.VarChar).Value = row["term"].ToString().Trim();
                        object oBill = null;
                        if (strTable == "acconut" && row["cashwhere"].ToString().Trim() == "6")
                        {
                            // MAX returns DBNull when the student has no active fund bill for that
                            // term.
                            cmd.CommandText = "SELECT MAX(accno) FROM acconut_loan_fund WHERE id_no=@std_id AND term=@term AND billstat='1'";
                            oBill = cmd.ExecuteScalar();
                        }
                        // With no open bill found, or when the branch above did not run, strBill
                        // is "0". For example, an open fund bill 1234 gives strBill "1234" and
                        // new_stat "9", while no bill gives "0" for both.
                        string strBill = oBill == null || oBill == DBNull.Value ? "0" : oBill.ToString();
                        cmd.CommandText = "UPDATE register SET cash_stat=@new_stat,accno=@bill WHERE accno=@regaccno AND std_id=@std_id AND cash_stat=@cash_stat";
                        cmd.Parameters.Add("@new_stat", SqlDbType.Char).Value = strBill == "0" ? "0" : "9";
                        cmd.Parameters.Add("@bill", SqlDbType.VarChar).Value = strBill;
                        cmd.Parameters.Add("@regaccno", SqlDbType.VarChar).Value = strAccno;
                        // Only register rows with the status that this bill type's payment wrote
                        // are released: '1' for receipts and '9' for fund bills.
                        cmd.Parameters.Add("@cash_stat", SqlDbType.Char).Value = strTable == "acconut" ? "1" : "9";
                        cmd.ExecuteNonQuery();
                        // Points the cash lines that referenced the cancelled number at the same
                        // target as register, either the open bill or "0".
                        cmd.CommandText = "UPDATE registercash SET id_cash=@bill WHERE id_cash=@regaccno AND std_id=@std_id";
                        cmd.ExecuteNonQuery();
                    }
                }
                if (iRows > 0)
                {
                    MessageBox.Show("ยกเลิก" + strBillName + "เลขที่ " + strAccno + " เรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("ไม่พบรายการ หรือรายการนี้ถูกยกเลิกไปแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sql Error : " + ex.Message);
            }
            // Refreshes even after an error, so the cancelled bill drops out of the list.
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// พิมพ์รายงานรายการที่ถูกยกเลิกในวันที่เลือก (canceldate) ผ่าน dts.dtsRptFinanCancelBill
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strSql = "SELECT a.accno,a.id_no,s.pname,s.name,s.lname,a.toted_cost,a.cashwhere,a.user_remove";
            strSql += " FROM " + strTable + " a LEFT JOIN student s ON s.id_no = a.id_no";
            // canceldate is text written as "d/M/yyyy H:mm:ss" by the cancel step, so the day is
            // matched by prefix with LIKE instead of by a date range.
            strSql += " WHERE a.billstat = '0' AND a.canceldate LIKE @canceldate ORDER BY a.accno";
            DataTable dt;
            try
            {
                // The pattern is the picker's day in the same d/M/yyyy form, followed by a space
                // and a wildcard. It must stay in step with the format used when cancelling, or no
                // rows will match.
                dt = frmRegisterFinanAlert.Query(strSql, new SqlParameter("@canceldate", SqlDbType.VarChar) { Value = dtpDate.Value.ToString("d/M/yyyy") + " %" });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex.Message);
                return;
            }
            // With nothing cancelled that day, no report is opened and the shared report table is
            // left untouched.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบรายการที่ยกเลิกในวันที่ " + dtpDate.Value.ToString("D"), "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The report table is shared through myReportDataSet.dts, so it is cleared before each
            // fill to drop rows from an earlier print.
            myReportDataSet.dts.dtsRptFinanCancelBill.Rows.Clear();
            decimal dTotal = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                dTotal += Money(row["toted_cost"]);
                // The first value is a running number starting at 1, followed by the amount as a
                // decimal, not as formatted text.
                myReportDataSet.dts.dtsRptFinanCancelBill.Rows.Add(new object[] {
                    (i + 1).ToString(), row["accno"].ToString(), row["id_no"].ToString().Trim(), frmRegisterFinanAlert.FullName(row),
                    Money(row["toted_cost"]), row["cashwhere"].ToString().Trim(), row["user_remove"].ToString().Trim() });
            }
            // The report form is disposed once its modal dialog closes.
            using (finanReportCancelPrint frm = new finanReportCancelPrint(dtpDate.Value.ToString("D"), dTotal.ToString("#,##0.00"),
                "รายงานการยกเลิก" + strBillName, "ประเภท : " + strBillName + "  จำนวน " + dt.Rows.Count + " รายการ รวมเงิน " + dTotal.ToString("#,##0.00") + " บาท"))
                frm.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the controls. The grid's eight columns follow the order of values added in
        /// btnSearch_Click. Enter runs the search through AcceptButton, and Esc closes the form
        /// through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeader = new Label();
            label1 = new Label();
            dtpDate = new DateTimePicker();
            label2 = new Label();
            txtSearch = new TextBox();
            btnSearch = new Button();
            dgvBill = new DataGridView();
            lblCount = new Label();
            btnCancelBill = new Button();
            btnPrint = new Button();
            btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvBill)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            lblHeader.BackColor = Color.Maroon;
            lblHeader.Dock = DockStyle.Top;
            lblHeader.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblHeader.ForeColor = Color.White;
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(884, 36);
            lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 51);
            label1.Name = "label1";
            label1.Text = "วันที่";
            // 
            // dtpDate
            // 
            dtpDate.CustomFormat = "dd/MM/yyyy";
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.Location = new Point(60, 48);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new Size(120, 23);
            dtpDate.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(195, 51);
            label2.Name = "label2";
            label2.Text = "รหัสนักศึกษา / เลขที่";
            // 
            // txtSearch
            // 
            txtSearch.Location = new Point(340, 48);
            txtSearch.MaxLength = 11;
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(130, 23);
            txtSearch.TabIndex = 1;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(480, 46);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(90, 27);
            btnSearch.TabIndex = 2;
            btnSearch.Text = "ค้นหา";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // dgvBill
            // 
            dgvBill.AllowUserToAddRows = false;
            dgvBill.AllowUserToDeleteRows = false;
            dgvBill.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvBill.ColumnCount = 8;
            dgvBill.Location = new Point(12, 82);
            dgvBill.MultiSelect = false;
            dgvBill.Name = "dgvBill";
            dgvBill.ReadOnly = true;
            dgvBill.RowHeadersVisible = false;
            dgvBill.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBill.Size = new Size(860, 300);
            dgvBill.TabIndex = 3;
            dgvBill.Columns[0].HeaderText = "เลขที่";
            dgvBill.Columns[1].HeaderText = "รหัสนักศึกษา";
            dgvBill.Columns[2].HeaderText = "ชื่อ - สกุล";
            dgvBill.Columns[2].Width = 200;
            dgvBill.Columns[3].HeaderText = "ภาคเรียน";
            dgvBill.Columns[3].Width = 70;
            dgvBill.Columns[4].HeaderText = "จำนวนเงิน";
            dgvBill.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBill.Columns[5].HeaderText = "วันที่ชำระ";
            dgvBill.Columns[5].Width = 120;
            dgvBill.Columns[6].HeaderText = "ผู้รับเงิน";
            dgvBill.Columns[6].Width = 70;
            dgvBill.Columns[7].HeaderText = "ช่องทาง";
            dgvBill.Columns[7].Width = 60;
            // 
            // lblCount
            // 
            lblCount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblCount.AutoSize = true;
            lblCount.Location = new Point(12, 390);
            lblCount.Name = "lblCount";
            // 
            // btnCancelBill
            // 
            btnCancelBill.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnCancelBill.ForeColor = Color.Maroon;
            btnCancelBill.Location = new Point(12, 416);
            btnCancelBill.Name = "btnCancelBill";
            btnCancelBill.Size = new Size(200, 32);
            btnCancelBill.TabIndex = 4;
            btnCancelBill.UseVisualStyleBackColor = true;
            btnCancelBill.Click += new EventHandler(btnCancelBill_Click);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnPrint.Location = new Point(220, 416);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(260, 32);
            btnPrint.TabIndex = 5;
            btnPrint.Text = "พิมพ์รายงานการยกเลิกประจำวัน";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(772, 416);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 32);
            btnClose.TabIndex = 6;
            btnClose.Text = "ปิด";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmFinanCancelBill1
            // 
            this.AcceptButton = btnSearch;
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(884, 460);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnPrint);
            this.Controls.Add(btnCancelBill);
            this.Controls.Add(lblCount);
            this.Controls.Add(dgvBill);
            this.Controls.Add(btnSearch);
            this.Controls.Add(txtSearch);
            this.Controls.Add(label2);
            this.Controls.Add(dtpDate);
            this.Controls.Add(label1);
            this.Controls.Add(lblHeader);
            this.Font = new Font("Tahoma", 9.75F);
            this.Name = "frmFinanCancelBill1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(frmFinanCancelBill1_Load);
            ((System.ComponentModel.ISupportInitialize)(dgvBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Its text is set from the bill type in the constructor.
        /// </summary>
        private Label lblHeader;
        private Label label1;
        private DateTimePicker dtpDate;
        private Label label2;
        /// <summary>
        /// MaxLength 11 limits the search key, so a numeric key always fits in a long.
        /// </summary>
        private TextBox txtSearch;
        private Button btnSearch;
        /// <summary>
        /// Read-only, single full-row selection, so CurrentRow identifies exactly one bill to
        /// cancel.
        /// </summary>
        private DataGridView dgvBill;
        private Label lblCount;
        private Button btnCancelBill;
        private Button btnPrint;
        private Button btnClose;
    }
}
