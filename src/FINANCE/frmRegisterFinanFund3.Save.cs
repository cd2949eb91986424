/*
 * Checks the form fields in order (regcode, term fee, total amount, grid rows, receiver), then
 * writes a payment to SQL Server through ADO.NET commands built in one StringBuilder. The refund
 * route and the new-receipt route open a fresh SqlConnection on the form field Conn. The
 * cash-to-loan route instead runs on the shared myConnect connection. A new receipt is committed
 * in its first transaction. Its accno is then read back on a second connection by matching the
 * exact strUserInfo text, and only then does a second transaction on Conn link the register,
 * registercash, student_loan and student rows. The form fields Conn, com, iAccNo, textBox43 and
 * strSaveFail carry state across these steps and into btnPrint_Click.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;
using System.Data.SqlClient;

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3 : Form
    {
        /// <summary>
        /// Saves the payment shown on the form: a credit refund when strRegCode is "3", a
        /// cash-to-loan switch for pay types "2" or "3" with chkCash ticked, or otherwise a new
        /// receipt row followed by the register links. Each path ends in a MessageBox and may
        /// return early.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The server date is read before any check so that textBox50 holds it for cdate and
            // canceldate.
            textBox50.Value = RequestSystem.RequestGetDate();

            // A regcode of "i" (lump-sum payment) is accepted only with pay type "1".
            if (textBox15.Text.Trim() == "i")
            {
                // Only reached when textBox15 holds "i". The trimmed SelectedValue of cboPay_Type
                // is compared as text, so a lump-sum save with pay type "1" goes on to the term
                // and amount checks below, while any other code, for example "3", is refused
                // before any database work starts.
                if (cboPay_Type.SelectedValue.ToString().Trim() != "1")
                {
                    MessageBox.Show("คุณได้เลือกรายการผิด...!!!\n" +
                                    "คำแนะนำ\n\nการทำรายการบันทึกชำระเงินเหมาจ่ายจะทำได้" +
                                    "คุณต้องเลือกชำระด้วยเงินสดเท่านั้น", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // btnRefresh_Click is called with the same sender and event arguments before
                    // the return. No connection or transaction has been opened yet, so nothing
                    // needs undoing when the save stops here.
                    this.btnRefresh_Click(sender, e);
                    return;
                }
            }

            // Term "2/53" does not charge the textBox27 fee to students whose id starts with
            // "531". Any nonzero value blocks the save.
            if (cboTerm.Text.Trim() == "2/53")
            {
                // Only student ids whose first three characters are "531" are checked. Ids with
                // any other prefix, and every id in terms other than "2/53", skip this fee check
                // and go on to the amount test. textBox1 must hold at least three characters,
                // since Substring(0, 3) is taken from it.
                if (textBox1.Text.Substring(0, 3) == "531")
                {
                    // The test compares trimmed text with "0", not a number with zero. A value
                    // such as "0.00", or an empty box, therefore counts as nonzero and blocks the
                    // save just like a real fee. Only the exact text "0" lets the save go on.
                    if (textBox27.Text.Trim() != "0")
                    {
                        // Apart from textBox50, set at the top of the handler, nothing on the form
                        // or in the database has changed when this return is taken.
                        MessageBox.Show("ผิดพลาดในการคำนวณค่าลงทะเบียน" +
                            "\n\n ...!!!เนื่องจากเทอมนี้ไม่ได้เรียกเก็บค่าประกันอุบัติเหตุ" +
                            " ให้นักศึกษาติดต่อเรื่องค่าลงทะเบียนที่ห้องทะเบียนเรียน", "ผลการทำงาน",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            double b;
            b = Convert.ToDouble(this.textBox18.Text.Trim());
            // A total of zero or below, for example "0" or "-50", stops every route, the credit
            // refund included. Only a single message box is shown. Only a positive total reaches
            // the routes below.
            if (b <= 0)
            {
                MessageBox.Show("ยอดเงินไม่ถูกต้อง");
            }
            else
            {
                // One StringBuilder holds the SQL text of each statement in turn. Each route gives
                // it a new instance before use, and between statements it is emptied with
                // Remove(0, Length), so the text of one statement never carries into the next.
                StringBuilder sqlAccount;
                // For strRegCode "1" and "2", an empty dgvRegister grid ends the handler silently,
                // with no message and no route entered. strRegCode "3" makes the same check inside
                // its own block. Any other value goes on without a grid check.
                if (this.strRegCode == "1")
                {
                    if (dgvRegister.RowCount < 1)
                    {
                        return;
                    }
                }
                if (this.strRegCode == "2")
                {
                    if (dgvRegister.RowCount < 1)
                    {
                        return;
                    }
                }

                // The row check reads dgvRegister, while the refund loop below takes its subjects
                // from the dtReg table and writes one withdraw row per dtReg row. Answering No to
                // the confirmation skips all database work, and only the connection close after it
                // runs.
                if (this.strRegCode == "3")
                {
                    if (dgvRegister.RowCount < 1)
                    {
                        return;
                    }
                    if (MessageBox.Show("คุณต้องการบันทึกจ่ายเงินคืนค่าหน่วยกิต ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Save is disabled before the connection opens and is not enabled again
                        // anywhere in this route. After one refund attempt, whether it commits or
                        // rolls back, the button stays off for this form state.
                        this.btnSave.Enabled = false;

                        string strConn= myConnect.ConnString;
                        // Conn is a field of the form, so this assignment replaces whatever
                        // connection it held. The same field is checked and closed after the
                        // transaction, at the end of the refund block.
                        Conn = new SqlConnection();
                        if (Conn.State == ConnectionState.Open)
                        {
                            Conn.Close();
                        }
                        Conn.ConnectionString = strConn;
                        Conn.Open();
                        // com is also a form field. The refund and new-receipt routes give it a
                        // fresh SqlCommand here, while the cash-to-loan routes further down reuse
                        // whatever command com already holds.
                        com = new SqlCommand();
                        // FunctionGetDate is called once, before the loop. The loop then reads
                        // iTimeServer and iDateServer for w_time and w_date and does not change
                        // them, so every withdraw row of this save gets the same stamp.
                        FunctionGetDate();
                        sqlAccount = new StringBuilder();

                        // All withdraw inserts and the flag update commit together, or all are
                        // rolled back.
                        SqlTransaction transactionConn = Conn.BeginTransaction();
                        try
                        {
                            // Each withdrawn subject is refunded at credits × the practical rate
                            // when it has any practical credits, and at the theory rate otherwise.
                            // For example, 3 credits at a rate of 500 gives a refund of 1500.
                            for (int R = 0; R <= dtReg.Rows.Count - 1; R++)
                            {
                                // withdrawtotal is reset for each subject, so every withdraw row
                                // holds the refund for its own subject only, never a running sum
                                // across the loop.
                                double withdrawtotal = 0;
                                // The three credit columns are read as text and parsed with
                                // Convert.ToInt32. A blank or non-integer cell throws and control
                                // jumps to the catch, where the rollback also removes any withdraw
                                // rows already inserted for earlier subjects in this loop.
                                int iCrdAll = Convert.ToInt32(dtReg.Rows[R]["regis_credit"].ToString().Trim());
                                int iTypeT = Convert.ToInt32(dtReg.Rows[R]["regis_credit_t"].ToString().Trim());
                                int iTypeP = Convert.ToInt32(dtReg.Rows[R]["regis_credit_p"].ToString().Trim());
                                // Only regis_credit_p chooses the rate, and the multiplier is the
                                // full regis_credit in both cases. For example, a subject with
                                // regis_credit 3 and regis_credit_p 2 at an iCost_p of 800 is
                                // refunded 3 × 800 = 2400. The same subject with regis_credit_p 0
                                // would use iCost_t instead.
                                if (iTypeP != 0)
                                {
                                    withdrawtotal = iCrdAll * this.iCost_p;
                                }
                                else if (iTypeP == 0)
                                {
                                    withdrawtotal = iCrdAll * this.iCost_t;
                                }
                                // Emptying the builder at the start of each pass keeps the INSERT
                                // text from being appended to the previous subject's text.
                                sqlAccount.Remove(0, sqlAccount.Length);
                                // The column list and the VALUES list hold nine entries in the
                                // same order. Adding a column means adding it to both lists and
                                // adding a matching parameter below.
                                sqlAccount.Append("INSERT INTO registerwithdraw(std_id,term,subjcode,credit,withdrawtotal,w_time,w_date,w_withdraw,creditf)");
                                sqlAccount.Append(" VALUES (@std_id,@term,@subjcode,@credit,@withdrawtotal,@w_time,@w_date,@w_withdraw,@creditf)");
                                string strInsert = sqlAccount.ToString();
                                // The same command object serves every pass. Its text, type,
                                // connection and transaction are set again each time, and
                                // Parameters.Clear() empties the previous subject's values before
                                // the new ones are added.
                                com.CommandText = strInsert;
                                com.CommandType = CommandType.Text;
                                com.Connection = Conn;
                                com.Transaction = transactionConn;
                                com.Parameters.Clear();
                                com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                com.Parameters.Add("@subjcode", System.Data.SqlDbType.Char).Value = this.dtReg.Rows[R]["subjcode"].ToString().Trim();
                                // credit stores the regis_credit text exactly as read from dtReg,
                                // not the parsed iCrdAll. creditf is filled from the crhr column
                                // of the same row.
                                com.Parameters.Add("@credit", System.Data.SqlDbType.Char).Value = this.dtReg.Rows[R]["regis_credit"].ToString().Trim();
                                com.Parameters.Add("@withdrawtotal", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(withdrawtotal);
                                // w_time is sent as an HH:mm:ss string into a Time parameter, so
                                // only the clock part of iTimeServer reaches the row. w_date gets
                                // its date from iDateServer through Convert.ToDateTime.
                                com.Parameters.Add("@w_time", System.Data.SqlDbType.Time).Value = iTimeServer.ToString("HH:mm:ss");
                                com.Parameters.Add("@w_date", System.Data.SqlDbType.Date).Value = Convert.ToDateTime(iDateServer);
                                // w_withdraw stores the trimmed text of textBox45, the same box
                                // the other routes write to person.
                                com.Parameters.Add("@w_withdraw", System.Data.SqlDbType.Char).Value = this.textBox45.Text.Trim();
                                com.Parameters.Add("@creditf", System.Data.SqlDbType.Char).Value = this.dtReg.Rows[R]["crhr"].ToString().Trim();
                                // There is one ExecuteNonQuery per dtReg row. With an empty dtReg
                                // the loop body never runs and no withdraw row is written, but the
                                // flag update below still runs and commits.
                                com.ExecuteNonQuery();

                            }
                            // After the withdraw rows are written, the paid register rows for this
                            // term that have no refund yet are flagged cashremove '1' in the same
                            // transaction.
                            sqlAccount.Remove(0, sqlAccount.Length);
                            sqlAccount.Append("UPDATE register");
                            sqlAccount.Append(" SET cashremove='1'");
                            // The filter picks the student's rows for the term in cboTerm that
                            // have reg_stat '0', cash_stat '1' and still cashremove '0'. Once
                            // flagged they no longer match. Repeating the refund later inserts new
                            // withdraw rows but flags no further register rows.
                            sqlAccount.Append(" WHERE (reg_stat='0')");
                            sqlAccount.Append(" AND (cash_stat='1')");
                            sqlAccount.Append(" AND (cashremove='0')");
                            // @tb_term and @std_id take the same cboTerm and textBox1 values as
                            // the withdraw rows, so only the student and term just refunded are
                            // flagged.
                            sqlAccount.Append(" AND (tb_term=@tb_term)");
                            sqlAccount.Append(" AND (std_id=@std_id)");
                            string sqlOK = sqlAccount.ToString();
                            com.CommandText = sqlOK;
                            com.Parameters.Clear();
                            com.Parameters.Add("@tb_term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                            com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                            com.ExecuteNonQuery();
                            // Commit runs only after every withdraw INSERT and the flag UPDATE
                            // have succeeded. The success message follows it, so that message is
                            // never shown for a partial refund.
                            transactionConn.Commit();
                            MessageBox.Show("บันทึกการถอนเรียบร้อย ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                        }
                        catch (Exception ex)
                        {
                            // The full exception text is shown first, and Rollback runs only after
                            // the user closes that message box. Until then the inserted rows stay
                            // uncommitted inside the open transaction.
                            MessageBox.Show("sql Error : " + ex);
                            transactionConn.Rollback();
                        }

                    }

                    // This close follows the confirmation whichever way it was answered, and
                    // follows either commit or rollback.
                    if (Conn.State == ConnectionState.Open)
                    {
                        Conn.Close();
                    }
                }
                else if (this.textBox15.Text == "")
                {
                    // From here the handler serves every strRegCode other than "3". The checks
                    // form an else-if chain, so only the first failing check shows its message.
                    // Nothing follows the chain, so that message also ends the handler.
                    MessageBox.Show("คุณยังไม่ได้ระบุประเภทการชำระเงิน ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.textBox15.Text = "";
                    this.textBox15.Focus();
                }
                else if (this.textBox33.Text == "-")
                {
                    // textBox33 holding "-" is handled the same way as an empty textBox15: the
                    // same message is shown, and textBox15 is cleared and focused so the regcode
                    // can be entered again.
                    MessageBox.Show("คุณยังไม่ได้ระบุประเภทการชำระเงิน ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.textBox15.Text = "";
                    this.textBox15.Focus();
                }
                else if (this.textBox45.Text == "")
                {
                    MessageBox.Show("คุณยังไม่ได้ระบุผู้รับเงิน ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.textBox45.Text = "";
                    this.textBox45.Focus();
                }
                else if (this.textBox47.Text == "-")
                {
                    // textBox47 holding "-" or nothing is handled like an empty receiver. In each
                    // of these three receiver checks it is textBox45, not textBox47, that is
                    // cleared and given focus.
                    MessageBox.Show("คุณยังไม่ได้ระบุผู้รับเงิน ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.textBox45.Text = "";
                    this.textBox45.Focus();
                }
                else if (this.textBox47.Text == "")
                {
                    MessageBox.Show("คุณยังไม่ได้ระบุผู้รับเงิน ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.textBox45.Text = "";
                    this.textBox45.Focus();
                }
                else
                {
                    if (this.chkNormal.Checked)
                    {
                        // An 8-character value in textBox43 means a receipt has already been saved
                        // for the student now loaded. Saving again is refused until a new student
                        // is searched.
                        if (this.textBox43.Text.Length == 8)
                        {
                            MessageBox.Show("คุณยังไม่ได้ ค้นหานักศึกษารายใหม่ .... ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    // For pay type "1" the same length check also disables the Save button before
                    // returning, so the refused save cannot be clicked again on this form state.
                    if (cboPay_Type.SelectedValue.ToString().Trim() == "1")
                    {
                        if (this.textBox43.Text.Length == 8)
                        {
                            MessageBox.Show("คุณบันทึกใบเสร็จไปแล้ว");
                            this.btnSave.Enabled = false;
                            return;
                        }
                    }
                    // For pay types "2" and "3" the check applies only when chkNormal or chkLoan
                    // is ticked. With only chkCash ticked, an 8-character textBox43 passes, and
                    // the cash-to-loan routes below then use that text as the accno of the receipt
                    // they rewrite. Pay types "4" and "6" are stopped only by the chkNormal check
                    // above.
                    if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
                    {
                        if (this.chkNormal.Checked)
                        {
                            if (this.textBox43.Text.Length == 8)
                            {
                                MessageBox.Show("คุณบันทึกใบเสร็จไปแล้ว");
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                        if (this.chkLoan.Checked)
                        {
                            if (this.textBox43.Text.Length == 8)
                            {
                                MessageBox.Show("คุณบันทึกใบเสร็จไปแล้ว");
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
                    {
                        if (this.chkNormal.Checked)
                        {
                            if (this.textBox43.Text.Length == 8)
                            {
                                MessageBox.Show("คุณบันทึกใบเสร็จไปแล้ว");
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                        if (this.chkLoan.Checked)
                        {
                            if (this.textBox43.Text.Length == 8)
                            {
                                MessageBox.Show("คุณบันทึกใบเสร็จไปแล้ว");
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    
                    // Changing cash to loan funding does not create a new receipt. It rewrites the
                    // existing acconut row named in textBox43. cashwhere becomes '7' and the
                    // earlier cdate is kept in cdate_bf_change. Both updates share one
                    // transaction.
                    if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                    {
                        // Answering No skips only this route. No return is reached, so the handler
                        // falls through to the budget check and the ordinary new-receipt save
                        // below, which asks its own confirmation.
                        if (this.chkCash.Checked)
                        {
                            if (MessageBox.Show("คุณต้องการบันทึกการคืนเงิน(เปลี่ยนจากเงินสดเป็นทุน กยศ.) ใช่หรือไม่?", 
                                "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                sqlAccount = new StringBuilder();

                                FunctionGetDate();

                                string iNodeName;
                                iNodeName = "";
                                // strUserInfo joins the receiver from textBox45, the server time
                                // in braces, the client IP and the host name, with nothing between
                                // the IP and the host name. The result is written to UserInfo2 of
                                // the rewritten receipt.
                                iNodeName = System.Net.Dns.GetHostName();
                                string strClientIP;
                                strClientIP = RequestSystem.RequestGetIP().ToString().Trim();
                                string strUserInfo;
                                strUserInfo = this.textBox45.Text + "{" + iTimeServer.ToString() + "}" + strClientIP + iNodeName;
                                if (strUserInfo.Length > 50) strUserInfo = strUserInfo.Substring(1, 50);

                                // This route works through the shared myConnect connection rather
                                // than the form's Conn, and points the existing com command at it
                                // for both updates.
                                myConnect.Connect();
                                // Both updates run in this transaction. On an exception the catch
                                // shows the exception text. The route then closes myConnect,
                                // disables Save and returns, the same as after a commit.
                                SqlTransaction transactionConn = myConnect.Conn.BeginTransaction();
                                try
                                {
                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    // The loan row is matched by term, student id and a loan_type
                                    // equal to the selected pay type code. This block therefore
                                    // touches only loan_type "3" rows, and the pay-type-2 block
                                    // only loan_type "2" rows.
                                    sqlAccount.Append("UPDATE student_loan_fund");
                                    sqlAccount.Append(" SET isConfirm='1'");
                                    sqlAccount.Append(" ,register_cash=@register_cash");
                                    sqlAccount.Append(" WHERE (term=@term)");
                                    sqlAccount.Append(" AND (std_id=@std_id)");
                                    sqlAccount.Append(" AND (loan_type=@loan_type)");
                                    string strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = myConnect.Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                    com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                    // register_cash, and fundbath further down, receive trimmed
                                    // text in Decimal parameters. The text is converted when the
                                    // command runs, so non-numeric text throws at ExecuteNonQuery
                                    // and lands in the catch.
                                    com.Parameters.Add("@register_cash", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                                    com.Parameters.Add("@loan_type", System.Data.SqlDbType.Char).Value = this.cboPay_Type.SelectedValue.ToString().Trim();
                                    com.ExecuteNonQuery();

                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    sqlAccount.Append("UPDATE acconut");
                                    sqlAccount.Append(" SET cashwhere='7'");
                                    // In an SQL Server UPDATE every right-hand side reads the row
                                    // as it was before the statement. cdate_bf_change therefore
                                    // receives the old cdate even though cdate is overwritten in
                                    // the same SET list.
                                    sqlAccount.Append(",cdate_bf_change = cdate");
                                    sqlAccount.Append(",cdate =@cdate");
                                    sqlAccount.Append(",person =@person");
                                    sqlAccount.Append(",payment_type=@payment_type");
                                    // dBalaceTotal is concatenated into the SQL text rather than
                                    // passed as a parameter, so its string form must be a valid
                                    // SQL number.
                                    sqlAccount.Append(",dr_cr=" + this.dBalaceTotal);
                                    sqlAccount.Append(",UserInfo2 =@UserInfo2");
                                    sqlAccount.Append(",fundbath =@fundbath");//เงินทุน กยศ.
                                    // Only the row whose accno matches is changed. If textBox43
                                    // names no existing row, the UPDATE changes nothing and raises
                                    // no error, and the success message is still shown after the
                                    // commit.
                                    sqlAccount.Append(" WHERE (accno=@accno)");
                                    strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = myConnect.Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    // cdate takes textBox50.Value, the server date stored at the
                                    // very start of the handler, not a date read again here.
                                    com.Parameters.Add("@cdate", System.Data.SqlDbType.DateTime).Value = this.textBox50.Value;
                                    com.Parameters.Add("@person", System.Data.SqlDbType.VarChar).Value = this.textBox45.Text.Trim();
                                    com.Parameters.Add("@payment_type", System.Data.SqlDbType.VarChar).Value = this.cboPay_Type.SelectedValue.ToString().Trim();
                                    com.Parameters.Add("@UserInfo2", System.Data.SqlDbType.VarChar).Value = strUserInfo;
                                    com.Parameters.Add("@fundbath", System.Data.SqlDbType.Decimal).Value = this.txtFund.Text.Trim();
                                    com.Parameters.Add("@accno", System.Data.SqlDbType.VarChar).Value = this.textBox43.Text.Trim();
                                    com.ExecuteNonQuery();
                                    transactionConn.Commit();
                                    MessageBox.Show("ทำรายการบันทึกการคืนเงิน(เปลี่ยนเงินสดเป็นทุน)ให้นักศึกษาเรียบร้อยแล้ว ...!!!",
                                        "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                                }
                                catch (Exception e1)
                                {
                                    MessageBox.Show(e1.ToString());
                                }
                                // The close, the disable and the return run after a commit and
                                // after a caught exception alike. This route therefore never goes
                                // on to the budget check or the new-receipt insert below.
                                myConnect.Close();
                                this.btnSave.Enabled = false;

                                return;
                            }
                        }
                    }
                    // These are the same two updates as in the pay-type-3 block above, for
                    // loan_type "2". The two blocks differ only in the confirmation text and the
                    // inline comment, so a change to one route needs the same change in the other.
                    if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                    {
                        if (this.chkCash.Checked)
                        {
                            if (MessageBox.Show("คุณต้องการบันทึกการคืนเงิน(เปลี่ยนจากเงินสดเป็นทุน กรอ.) ใช่หรือไม่?",
                                "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                sqlAccount = new StringBuilder();

                                FunctionGetDate();

                                string iNodeName;
                                iNodeName = "";
                                iNodeName = System.Net.Dns.GetHostName();
                                string strClientIP;
                                strClientIP = RequestSystem.RequestGetIP().ToString().Trim();
                                string strUserInfo;
                                strUserInfo = this.textBox45.Text + "{" + iTimeServer.ToString() + "}" + strClientIP + iNodeName;
                                if (strUserInfo.Length > 50) strUserInfo = strUserInfo.Substring(1, 50);

                                myConnect.Connect();
                                SqlTransaction transactionConn = myConnect.Conn.BeginTransaction();
                                try
                                {
                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    sqlAccount.Append("UPDATE student_loan_fund");
                                    sqlAccount.Append(" SET isConfirm='1'");
                                    sqlAccount.Append(" ,register_cash=@register_cash");
                                    sqlAccount.Append(" WHERE (term=@term)");
                                    sqlAccount.Append(" AND (std_id=@std_id)");
                                    sqlAccount.Append(" AND (loan_type=@loan_type)");
                                    string strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = myConnect.Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                    com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                    com.Parameters.Add("@register_cash", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                                    com.Parameters.Add("@loan_type", System.Data.SqlDbType.Char).Value = this.cboPay_Type.SelectedValue.ToString().Trim();
                                    com.ExecuteNonQuery();

                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    sqlAccount.Append("UPDATE acconut");
                                    sqlAccount.Append(" SET cashwhere='7'");
                                    sqlAccount.Append(",cdate_bf_change = cdate");
                                    sqlAccount.Append(",cdate =@cdate");
                                    sqlAccount.Append(",person =@person");
                                    sqlAccount.Append(",payment_type=@payment_type");
                                    sqlAccount.Append(",dr_cr=" + this.dBalaceTotal);
                                    sqlAccount.Append(",UserInfo2 =@UserInfo2");
                                    sqlAccount.Append(",fundbath =@fundbath");//เงินทุนกรอ.
                                    sqlAccount.Append(" WHERE (accno=@accno)");
                                    strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = myConnect.Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    com.Parameters.Add("@cdate", System.Data.SqlDbType.DateTime).Value = this.textBox50.Value;
                                    com.Parameters.Add("@person", System.Data.SqlDbType.VarChar).Value = this.textBox45.Text.Trim();
                                    com.Parameters.Add("@payment_type", System.Data.SqlDbType.VarChar).Value = this.cboPay_Type.SelectedValue.ToString().Trim();
                                    com.Parameters.Add("@UserInfo2", System.Data.SqlDbType.VarChar).Value = strUserInfo;
                                    com.Parameters.Add("@fundbath", System.Data.SqlDbType.Decimal).Value = this.txtFund.Text.Trim();
                                    com.Parameters.Add("@accno", System.Data.SqlDbType.VarChar).Value = this.textBox43.Text.Trim();
                                    com.ExecuteNonQuery();
                                    transactionConn.Commit();
                                    MessageBox.Show("ทำรายการบันทึกการคืนเงิน(เปลี่ยนเงินสดเป็นทุน)ให้นักศึกษาเรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                                }
                                catch (Exception e1)
                                {
                                    MessageBox.Show(e1.ToString());
                                }
                                myConnect.Close();
                                this.btnSave.Enabled = false;

                                return;
                            }
                        }
                    }
                    // bOkSaveBudget is reset here. For pay type "4", chkAccountBudget may clear it
                    // to stop the save.
                    bOkSaveBudget = true;
                    // chkAccountBudget receives the year from textBox48 and the student id from
                    // textBox1. After the call the handler reads only bOkSaveBudget.
                    if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                    {
                        //ตรวจสอบงบประมาณรายสำนัก
                        chkAccountBudget(this.textBox48.Text.Trim(), this.textBox1.Text.Trim());
                        if (!bOkSaveBudget)
                        {
                            // This return shows no message of its own.
                            return;
                        }
                    }

                    // Answering No ends the handler with nothing written and no connection opened,
                    // since the connection is made inside this block.
                    if (MessageBox.Show("คุณต้องการบันทึกการชำระเงิน ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string strInsert;
                        string strConn= myConnect.ConnString;
                        // As in the refund route, Conn and com are replaced with a fresh
                        // SqlConnection and SqlCommand. Both fields are used again by the second
                        // transaction further down, so Conn stays open across the accno lookup.
                        Conn = new SqlConnection();
                        if (Conn.State == ConnectionState.Open)
                        {
                            Conn.Close();
                        }
                        Conn.ConnectionString = strConn;
                        Conn.Open();
                        com = new SqlCommand();
                        sqlAccount = new StringBuilder();
                        // isRecord1 becomes true once the new accno is read back. isRecord2
                        // becomes true once the register links commit.
                        bool isRecord1 = false, isRecord2 = false;
                        // iTimeServer, read after this call, becomes part of strUserInfo. The
                        // lookup later matches on that exact string, so the text must not be
                        // rebuilt between the insert and the lookup.
                        FunctionGetDate();

                        string iNodeName;
                        iNodeName = "";
                        iNodeName = System.Net.Dns.GetHostName();
                        string strClientIP;
                        strClientIP = RequestSystem.RequestGetIP().ToString().Trim();
                        string strUserInfo;
                        // The same strUserInfo is used four times: written to UserInfo on insert,
                        // used as the lookup key for the new accno, stored in acconut_log if the
                        // insert fails, and stored as cancel_log with a "System-" prefix if the
                        // links fail.
                        strUserInfo = this.textBox45.Text + "{" + iTimeServer.ToString() + "}" + strClientIP + iNodeName;

                        if (strUserInfo.Length > 50) strUserInfo = strUserInfo.Substring(1, 50);

                        // The first transaction holds the receipt insert and, for strRegCode "1"
                        // on loan pay types, the student_loan_fund flag update. Both commit
                        // together, or both are rolled back in the catch.
                        SqlTransaction transactionConn = Conn.BeginTransaction();
                        try
                        {
                            sqlAccount.Remove(0, sqlAccount.Length);
                            // The target table depends on the pay type and checkbox. chkNormal
                            // writes to acconut_loan_fund, and chkLoan or pay types 1 and 4 write
                            // to acconut. The same choice is repeated in the failure log, the
                            // accno lookup and the cancellation, so all of them must be kept in
                            // step.
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                            {
                                sqlAccount.Append("INSERT INTO acconut");
                            }
                            // For loan pay types the table name comes from chkNormal or chkLoan
                            // only. If neither box is ticked, no INSERT INTO text is added, the
                            // command begins with the column list, and ExecuteNonQuery throws into
                            // the catch below.
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    sqlAccount.Append("INSERT INTO acconut_loan_fund");
                                }
                                if (this.chkLoan.Checked)
                                {
                                    sqlAccount.Append("INSERT INTO acconut");
                                }
                            }
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    sqlAccount.Append("INSERT INTO acconut_loan_fund");
                                }
                                if (this.chkLoan.Checked)
                                {
                                    sqlAccount.Append("INSERT INTO acconut");
                                }
                            }
                            if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    sqlAccount.Append("INSERT INTO acconut_loan_fund");
                                }
                                if (this.chkLoan.Checked)
                                {
                                    sqlAccount.Append("INSERT INTO acconut");
                                }
                            }
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                            {
                                sqlAccount.Append("INSERT INTO acconut");
                            }

                            // Column and value lists must stay in the same order and count.
                            // Several columns are written as constant 0 on every save.
                            sqlAccount.Append("(id_no,myear,term,ed_cost,t_crd,p_crd,hp_cost,sport_cost,lib_cost,fee_cost,act_cost,new_std,std_card,insure,gen,agent,ctran,total,person,faculty,id_group,regcode,stu_type,yearadd,toted_cost,fine,sheet,own,expect,status,dorm,tmn_cost,cash,etc,cdate2,cdatepay,fail,name_etc,[group],icl,regis_amount,payment_type_id,std_pay_amount,std_real_pay,discount_amount,sumcredit,payment_type,feeregistercash,UserInfo,fundbath,dr_cr,cashwhere,newstudent)");
                            sqlAccount.Append(" VALUES (@id_no,@myear,@term,@ed_cost,@t_crd,@p_crd,@hp_cost,@sport_cost,@lib_cost,@fee_cost,@act_cost,@new_std,@std_card,@insure,@gen,@agent,@ctran,@total,@person,@faculty,@id_group,@regcode,@stu_type,@yearadd,@toted_cost,@fine,@sheet,@own,@expect,@status,@dorm,@tmn_cost,@cash,@etc,@cdate2,@cdatepay,@fail,@name_etc,@group,@icl,@regis_amount,@payment_type_id,@std_pay_amount,@std_real_pay,@discount_amount,@sumcredit,@payment_type,@feeregistercash,@UserInfo,@fundbath,@dr_cr,@cashwhere,@newstudent)");
                            strInsert = sqlAccount.ToString();
                            com.CommandText = strInsert;
                            com.CommandType = CommandType.Text;
                            com.Connection = Conn;
                            com.Transaction = transactionConn;
                            com.Parameters.Clear();
                            // The receipt's term is taken from textBox51. The register,
                            // registercash and loan updates later use the text of cboTerm instead.
                            com.Parameters.Add("@id_no", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                            com.Parameters.Add("@myear", System.Data.SqlDbType.Char).Value = this.textBox48.Text.Trim();
                            com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.textBox51.Text.Trim();
                            // For regcode "i", ed_cost takes the lump-sum amount from textBox42
                            // instead of textBox21.
                            if (this.textBox15.Text.Trim() == "i")
                            {
                                // textBox42 feeds ed_cost only for regcode "i". It feeds
                                // feeregistercash further down for every regcode.
                                com.Parameters.Add("@ed_cost", System.Data.SqlDbType.Decimal).Value = this.textBox42.Text.Trim();
                            }
                            else
                            {
                                com.Parameters.Add("@ed_cost", System.Data.SqlDbType.Decimal).Value = this.textBox21.Text.Trim();
                            }
                            com.Parameters.Add("@t_crd", System.Data.SqlDbType.Decimal).Value = this.textBox19.Text.Trim();
                            com.Parameters.Add("@p_crd", System.Data.SqlDbType.Decimal).Value = this.textBox20.Text.Trim();
                            com.Parameters.Add("@hp_cost", System.Data.SqlDbType.Decimal).Value = this.textBox22.Text.Trim();
                            com.Parameters.Add("@sport_cost", System.Data.SqlDbType.Decimal).Value = this.textBox23.Text.Trim();
                            com.Parameters.Add("@lib_cost", System.Data.SqlDbType.Decimal).Value = this.textBox24.Text.Trim();
                            com.Parameters.Add("@fee_cost", System.Data.SqlDbType.Decimal).Value = this.textBox25.Text.Trim();
                            com.Parameters.Add("@act_cost", System.Data.SqlDbType.Decimal).Value = this.textBox26.Text.Trim();
                            com.Parameters.Add("@new_std", System.Data.SqlDbType.Decimal).Value = this.textBox27.Text.Trim();
                            com.Parameters.Add("@std_card", System.Data.SqlDbType.Decimal).Value = this.textBox28.Text.Trim();
                            com.Parameters.Add("@insure", System.Data.SqlDbType.Decimal).Value = this.textBox29.Text.Trim();
                            com.Parameters.Add("@gen", System.Data.SqlDbType.Decimal).Value = this.textBox30.Text.Trim();
                            com.Parameters.Add("@agent", System.Data.SqlDbType.Decimal).Value = this.textBox31.Text.Trim();
                            com.Parameters.Add("@ctran", System.Data.SqlDbType.Decimal).Value = this.textBox32.Text.Trim();
                            // total and toted_cost both take textBox18, the amount checked to be
                            // above zero at the start. Every cost parameter here receives trimmed
                            // text that is converted to decimal only when the command runs.
                            com.Parameters.Add("@total", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                            // person receives the receiver text from textBox45, which the checks
                            // above require to be non-empty.
                            com.Parameters.Add("@person", System.Data.SqlDbType.Char).Value = this.textBox45.Text.Trim();
                            // faculty and yearadd come from the form fields iFacID and iYearAdd,
                            // converted to text, rather than from text boxes.
                            com.Parameters.Add("@faculty", System.Data.SqlDbType.Char).Value = this.iFacID.ToString().Trim();
                            com.Parameters.Add("@id_group", System.Data.SqlDbType.Char).Value = this.textBox4.Text.Trim();
                            // regcode stores textBox15 trimmed, including the values "i", "4" and
                            // "l" that this handler treats specially.
                            com.Parameters.Add("@regcode", System.Data.SqlDbType.Char).Value = this.textBox15.Text.Trim();
                            com.Parameters.Add("@stu_type", System.Data.SqlDbType.Char).Value = this.textBox3.Text.Trim();
                            com.Parameters.Add("@yearadd", System.Data.SqlDbType.Char).Value = this.iYearAdd.ToString().Trim();
                            com.Parameters.Add("@toted_cost", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                            com.Parameters.Add("@fine", System.Data.SqlDbType.Decimal).Value = this.textBox14.Text.Trim();
                            com.Parameters.Add("@sheet", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@own", System.Data.SqlDbType.Decimal).Value = this.textBox34.Text.Trim();
                            com.Parameters.Add("@expect", System.Data.SqlDbType.Decimal).Value = this.textBox35.Text.Trim();
                            com.Parameters.Add("@status", System.Data.SqlDbType.Decimal).Value = this.textBox36.Text.Trim();
                            com.Parameters.Add("@dorm", System.Data.SqlDbType.Decimal).Value = this.textBox39.Text.Trim();
                            com.Parameters.Add("@tmn_cost", System.Data.SqlDbType.Decimal).Value = this.textBox40.Text.Trim();
                            com.Parameters.Add("@cash", System.Data.SqlDbType.Char).Value = 0;
                            com.Parameters.Add("@etc", System.Data.SqlDbType.Decimal).Value = this.textBox37.Text.Trim();
                            com.Parameters.Add("@cdate2", System.Data.SqlDbType.Char).Value = 0;
                            com.Parameters.Add("@cdatepay", System.Data.SqlDbType.Char).Value = 0;
                            com.Parameters.Add("@fail", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@name_etc", System.Data.SqlDbType.Char).Value = this.textBox38.Text.Trim();
                            com.Parameters.Add("@group", System.Data.SqlDbType.Char).Value = 0;
                            com.Parameters.Add("@icl", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@regis_amount", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@payment_type_id", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@std_pay_amount", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@std_real_pay", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@discount_amount", System.Data.SqlDbType.Decimal).Value = 0;
                            com.Parameters.Add("@sumcredit", System.Data.SqlDbType.Decimal).Value = 0;
                            // payment_type stores the pay type code through a Decimal parameter,
                            // so the code must be numeric text such as "1" or "6". The
                            // cash-to-loan routes store the same code as VarChar.
                            com.Parameters.Add("@payment_type", System.Data.SqlDbType.Decimal).Value = this.cboPay_Type.SelectedValue.ToString().Trim();
                            com.Parameters.Add("@feeregistercash", System.Data.SqlDbType.Decimal).Value = this.textBox42.Text.Trim();
                            com.Parameters.Add("@UserInfo", System.Data.SqlDbType.VarChar).Value = strUserInfo;
                            // Unlike the other amounts, fundbath is converted with
                            // Convert.ToDecimal before the command runs. Bad text in txtFund
                            // throws here, inside the try, and the catch rolls back and writes the
                            // log.
                            com.Parameters.Add("@fundbath", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(this.txtFund.Text.Trim());
                            // Here dBalaceTotal is passed as a parameter, not written as text
                            // inside the SQL as in the cash-to-loan routes.
                            com.Parameters.Add("@dr_cr", System.Data.SqlDbType.Decimal).Value = this.dBalaceTotal;

                            // cashwhere records where the money came from: 1, 2 or 3 from the
                            // radio buttons for pay types 1 and 4, and 8, 6 or 7 for chkNormal,
                            // chkLoan or chkCash on loan types. If none of the matching options is
                            // ticked, @cashwhere is never added and the insert fails.
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                            {
                                if (this.rdFinance.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "1";
                                }
                                if (this.rdBank.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "2";
                                }
                                if (this.rdPost.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "3";
                                }
                            }
                            else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "8";
                                }
                                if (this.chkLoan.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "6";
                                }
                                // chkCash gives cashwhere "7", the same code the cash-to-loan
                                // routes set on an existing receipt.
                                if (this.chkCash.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "7";
                                }
                            }
                            else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "8";
                                }
                                if (this.chkLoan.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "6";
                                }
                                if (this.chkCash.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "7";
                                }
                            }
                            else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                            {
                                if (this.rdFinance.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "1";
                                }
                                if (this.rdBank.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "2";
                                }
                                if (this.rdPost.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "3";
                                }
                            }
                            else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "6")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "8";
                                }
                                if (this.chkLoan.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "6";
                                }
                                if (this.chkCash.Checked)
                                {
                                    com.Parameters.Add("@cashwhere", System.Data.SqlDbType.Char).Value = "7";
                                }
                            }
                            // นักศึกษารายใหม่
                            com.Parameters.Add("@newstudent", System.Data.SqlDbType.Decimal).Value = this.textBox54.Text.Trim();

                            // newstudent, added just above from textBox54, is a Decimal parameter,
                            // so that box must hold numeric text. The receipt row inserted here
                            // stays uncommitted until the loan flag updates below have also
                            // succeeded.
                            com.ExecuteNonQuery();

                        #region sss
                            // For a normal registration on a loan pay type, the student_loan_fund
                            // row for that loan type is flagged in the same transaction as the
                            // receipt. chkNormal sets isRegister. chkLoan or chkCash sets
                            // isConfirm and register_cash.
                            if (this.strRegCode == "1")
                            {
                                // The three loan blocks differ only in the loan_type literal.
                                // Inside each, the SET clause is chosen by checkbox, and chkLoan
                                // and chkCash produce the same text.
                                if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                                {
                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    sqlAccount.Append("UPDATE student_loan_fund");
                                    if (this.chkNormal.Checked)
                                    {
                                        sqlAccount.Append(" SET isRegister='1'");
                                    }
                                    if (this.chkLoan.Checked)
                                    {
                                        sqlAccount.Append(" SET isConfirm='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                    }
                                    if (this.chkCash.Checked)
                                    {
                                        sqlAccount.Append(" SET isConfirm='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                    }
                                    sqlAccount.Append(" WHERE (term=@term)");
                                    sqlAccount.Append(" AND (std_id=@std_id)");
                                    // loan_type is a literal in each block rather than the combo
                                    // box value, so each block updates only the loan row that
                                    // matches its own pay type code.
                                    sqlAccount.Append(" AND (loan_type='3')");
                                    strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                    com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                    com.Parameters.Add("@register_cash", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                                    com.ExecuteNonQuery();
                                }
                                if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                                {
                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    sqlAccount.Append("UPDATE student_loan_fund");
                                    if (this.chkNormal.Checked)
                                    {
                                        sqlAccount.Append(" SET isRegister='1'");
                                    }
                                    if (this.chkLoan.Checked)
                                    {
                                        sqlAccount.Append(" SET isConfirm='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                    }
                                    if (this.chkCash.Checked)
                                    {
                                        sqlAccount.Append(" SET isConfirm='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                    }
                                    sqlAccount.Append(" WHERE (term=@term)");
                                    sqlAccount.Append(" AND (std_id=@std_id)");
                                    sqlAccount.Append(" AND (loan_type='2')");
                                    strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                    com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                    com.Parameters.Add("@register_cash", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                                    com.ExecuteNonQuery();
                                }
                                if (this.cboPay_Type.SelectedValue.ToString().Trim() == "6")
                                {
                                    sqlAccount.Remove(0, sqlAccount.Length);
                                    sqlAccount.Append("UPDATE student_loan_fund");
                                    if (this.chkNormal.Checked)
                                    {
                                        sqlAccount.Append(" SET isRegister='1'");
                                    }
                                    if (this.chkLoan.Checked)
                                    {
                                        sqlAccount.Append(" SET isConfirm='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                    }
                                    if (this.chkCash.Checked)
                                    {
                                        sqlAccount.Append(" SET isConfirm='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                    }
                                    sqlAccount.Append(" WHERE (term=@term)");
                                    sqlAccount.Append(" AND (std_id=@std_id)");
                                    sqlAccount.Append(" AND (loan_type='6')");
                                    strInsert = sqlAccount.ToString();
                                    com.CommandText = strInsert;
                                    com.CommandType = CommandType.Text;
                                    com.Connection = Conn;
                                    com.Transaction = transactionConn;
                                    com.Parameters.Clear();
                                    com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                    com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                    com.Parameters.Add("@register_cash", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                                    com.ExecuteNonQuery();
                                }
                            }
                            // The commit makes the receipt visible to other connections. The accno
                            // lookup below reads through the connection from myConnect.connect(),
                            // not Conn, so it can find the row only after this commit.
                            transactionConn.Commit();
                #endregion
                        }
                        catch (Exception SQLException)
                        {
                            // When the receipt insert fails, the highest accno in the target table
                            // is logged with this user's info in acconut_log. This runs on a
                            // separate connection, outside the rolled-back transaction.
                            transactionConn.Rollback();
                            MessageBox.Show("Insert  Acconut Table Error\n" + SQLException.ToString());
                            long lastAccno = 0;

                            SqlConnection myInsertConn = myConnect.connect();
                            SqlCommand myCommand = new SqlCommand();

                            myCommand.Connection = myInsertConn;

                            // The table named here follows the pay type and checkbox choice of the
                            // failed insert. chkCash on a loan type maps to acconut.
                            string strSqlLoad = "select max(accno) as LastAccno from ";
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                            {
                                strSqlLoad = strSqlLoad + "acconut ";
                            }
                            if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut_loan_fund ";
                                }
                                if (this.chkLoan.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut ";
                                }
                                if (this.chkCash.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut ";
                                }
                            }
                            if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut_loan_fund ";
                                }
                                if (this.chkLoan.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut ";
                                }
                                if (this.chkCash.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut ";
                                }
                            }
                            if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
                            {
                                if (this.chkNormal.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut_loan_fund ";
                                }
                                if (this.chkLoan.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut ";
                                }
                                if (this.chkCash.Checked)
                                {
                                    strSqlLoad = strSqlLoad + "acconut ";
                                }
                            }
                            if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                            {
                                strSqlLoad = strSqlLoad + "acconut ";
                            }
                            myCommand.CommandType = CommandType.Text;
                            myCommand.CommandText = strSqlLoad;
                            myCommand.Connection = myInsertConn;
                            SqlDataReader myReader = myCommand.ExecuteReader();
                            // lastAccno stays 0 when the table returns no row.
                            if (myReader.HasRows)
                            {
                                myReader.Read();
                                lastAccno = myReader.GetInt64(0);
                            }
                            myReader.Close();


                            myCommand.Connection = myInsertConn;
                            strSqlLoad = " INSERT INTO acconut_log(LastAccno,UserInfo)  values(@LastAccno,@UserInfo)";
                            myCommand.CommandType = CommandType.Text;
                            myCommand.CommandText = strSqlLoad;
                            myCommand.Connection = myInsertConn;
                            myCommand.Parameters.Clear();
                            // The log row pairs the highest accno found at the moment of failure
                            // with this attempt's strUserInfo. It is written without a transaction
                            // on its own connection, which is closed right after.
                            myCommand.Parameters.Add("@LastAccno", System.Data.SqlDbType.BigInt).Value = lastAccno;
                            myCommand.Parameters.Add("@UserInfo", System.Data.SqlDbType.VarChar).Value = strUserInfo;
                            myCommand.ExecuteNonQuery();
                            myInsertConn.Close();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลใบเสร็จได้ \n : " + SQLException.ToString());
                            // After the log the handler returns. No lookup, link, cancellation or
                            // print step runs for a failed insert.
                            return;
                        }

                        //ตรวจสอบรหัสใบเสร็จ หาก ป้อนใบเสร็จไม่ถูกต้อง ให้ยกเลิกใบเสร็จอัตโนมัติ
                        //เขียนข้อความแจ้งเจ้าหน้าที่
                        SqlConnection myConn1 = myConnect.connect();
                        SqlCommand myCommand2 = new SqlCommand();
                        myCommand2.Connection = myConn1;

                        // The lookup table is chosen by the same pay type and checkbox rules as
                        // the failed-insert log, and chkCash on a loan type again maps to acconut.
                        string strSql = "select accno from ";
                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                        {
                            strSql = strSql + "acconut ";
                        }
                        if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
                        {
                            if (this.chkNormal.Checked)
                            {
                                strSql = strSql + "acconut_loan_fund ";
                            }
                            if (this.chkLoan.Checked)
                            {
                                strSql = strSql + "acconut ";
                            }
                            if (this.chkCash.Checked)
                            {
                                strSql = strSql + "acconut ";
                            }
                        }
                        if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
                        {
                            if (this.chkNormal.Checked)
                            {
                                strSql = strSql + "acconut_loan_fund ";
                            }
                            if (this.chkLoan.Checked)
                            {
                                strSql = strSql + "acconut ";
                            }
                            if (this.chkCash.Checked)
                            {
                                strSql = strSql + "acconut ";
                            }
                        }
                        if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
                        {
                            if (this.chkNormal.Checked)
                            {
                                strSql = strSql + "acconut_loan_fund ";
                            }
                            if (this.chkLoan.Checked)
                            {
                                strSql = strSql + "acconut ";
                            }
                            if (this.chkCash.Checked)
                            {
                                strSql = strSql + "acconut ";
                            }
                        }
                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                        {
                            strSql = strSql + "acconut ";
                        }
                        // The receipt is found again by the UserInfo string built for this save
                        // plus the student id. That string carries the receiver, the server time,
                        // the client IP and the host name, so it should match only the row
                        // inserted above. If the format of strUserInfo changes, this lookup and
                        // the insert must change together.
                        strSql = strSql + " where UserInfo=@UserInfo and id_no=@id_no";

                        myCommand2.CommandType = CommandType.Text;
                        myCommand2.CommandText = strSql;
                        myCommand2.Connection = myConn1;
                        // The two parameters are added once, and any later read through myCommand2
                        // reuses the same text and values.
                        myCommand2.Parameters.Add("@UserInfo", System.Data.SqlDbType.VarChar).Value = strUserInfo;
                        myCommand2.Parameters.Add("@id_no", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                        SqlDataReader myReader2 = myCommand2.ExecuteReader();
                        if (myReader2.HasRows)
                        {
                            // If more than one row matches, the loop keeps the last accno read,
                            // and that number is used for the register links and for any
                            // cancellation.
                            while (myReader2.Read())
                            {
                                // iAccNo keeps the number as text, and textBox43 shows it.
                                // textBox43 is the box the length-8 checks near the top of this
                                // route read on the next click.
                                this.iAccNo = myReader2.GetInt64(0).ToString();
                                this.textBox43.Text = this.iAccNo.ToString().Trim();
                                isRecord1 = true;

                            }
                        }
                        else
                        {
                            // When no matching receipt is found, the method returns without
                            // reaching the closing or printing steps.
                            MessageBox.Show("Can not find accno.. please Contact Preecha ด่วน...."+strUserInfo.ToString());
                            return;
                        }
                        myConn1.Close();
                        myReader2.Close();
                        // The lookup is retried in case the new row has not shown up yet.
                        if (!isRecord1)
                        {
                            //ลองหาซ้ำ เพราะพบว่าต้องรอรีไฟ page UI กว่าจะดึงมา
                            //ถ้าพบให้เสียบไป แต่ถ้าไม่พบให้แจ้งผู้ดูแลระบบมาเก็บข้อมูลทันที
                            myCommand2.CommandType = CommandType.Text;
                            myCommand2.CommandText = strSql;
                            myCommand2.Connection = myConn1;
                            myReader2 = myCommand2.ExecuteReader();
                            if (myReader2.HasRows)
                            {
                                while (myReader2.Read())
                                {
                                    this.iAccNo = myReader2.GetInt64(0).ToString();
                                    this.textBox43.Text = this.iAccNo.ToString().Trim();
                                    isRecord1 = true;

                                }
                            }
                            else
                            {
                                MessageBox.Show("Can not find accno.. please Contact Preecha ด่วน...."+strUserInfo.ToString());
                                return;
                            }
                            myConn1.Close();
                            myReader2.Close();
                        }
                        //ลองหาซ้ำ ครั้งที่ 2
                        if (!isRecord1)
                        {
                            myCommand2.CommandType = CommandType.Text;
                            myCommand2.CommandText = strSql;
                            myCommand2.Connection = myConn1;
                            myReader2 = myCommand2.ExecuteReader();
                            if (myReader2.HasRows)
                            {
                                while (myReader2.Read())
                                {
                                    this.iAccNo = myReader2.GetInt64(0).ToString();
                                    this.textBox43.Text = this.iAccNo.ToString().Trim();
                                    isRecord1 = true;

                                }
                            }
                            else
                            {
                                MessageBox.Show("Can not find accno.. please Contact Preecha ด่วน...." + strUserInfo.ToString());
                                return;
                            }
                            myConn1.Close();
                            myReader2.Close();
                        }
                        // This point is reached only if no lookup found a row. Staff are told to
                        // check the receipt report and cancel the receipt by hand.
                        if (!isRecord1)
                        {
                            MessageBox.Show("ไม่สามารถอ่านเลขที่ใบเสร็จของการบันทึกล่าสุดได้  \nโปรดตรวจสอบรายการใบเสร็จจากรายงานใบเสร็จ\nถ้าจำเป็นต้องยกเลิกรายการใบเสร็จ ของรายการนักศึกษารายนี้ ให้ยกเลิกใบเสร็จและรายงาน ผอ.กองคลัง \n เนื่องจากเป็นความผิดพลาดของระบบ......", "โปรดอ่าน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            MessageBox.Show("ไม่สามารถอ่านเลขที่ใบเสร็จของการบันทึกล่าสุดได้  \nโปรดตรวจสอบรายการใบเสร็จจากรายงานใบเสร็จ\nถ้าจำเป็นต้องยกเลิกรายการใบเสร็จ ของรายการนักศึกษารายนี้ ให้ยกเลิกใบเสร็จและรายงาน ผอ.กองคลัง \n เนื่องจากเป็นความผิดพลาดของระบบ......", "โปรดอ่าน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        }
                        else
                        {

                            if (isRecord1)
                            {
                                // The second transaction opens only after the receipt row is
                                // committed and its accno is read back. If anything below fails,
                                // the receipt itself is not rolled back. It is marked cancelled in
                                // the catch block instead.
                                transactionConn = Conn.BeginTransaction();
                                try
                                {
                                    // For strRegCode "1" both the SET text and the WHERE text
                                    // below are picked from the same pay type and checkbox
                                    // combinations, so the two lists must stay matched.
                                    if (this.strRegCode == "1")
                                    {
                                        sqlAccount.Remove(0, sqlAccount.Length);
                                        sqlAccount.Append("UPDATE register");
                                        sqlAccount.Append(" SET accno=@accno");
                                        // cash_stat becomes '1' for pay types "1" and "4" and for
                                        // chkLoan or chkCash, and '9' for chkNormal on a loan
                                        // type. Those '9' rows are the ones a later chkLoan or
                                        // chkCash save finds by the old receipt number in
                                        // textBox52.
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                                        {
                                            sqlAccount.Append(",cash_stat='1'");
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                                        {
                                            sqlAccount.Append(",cash_stat='1'");
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='9'");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='1'");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='1'");
                                            }
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='9'");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='1'");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='1'");
                                            }
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "6")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='9'");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='1'");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(",cash_stat='1'");
                                            }
                                        }
                                        // Pay types 1 and 4, and loan types with chkNormal, claim
                                        // register rows that have no receipt yet (cash_stat '0',
                                        // accno '0'). chkLoan and chkCash instead move rows
                                        // already tagged cash_stat '9' from the old receipt in
                                        // textBox52 to the new accno.
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                                        {
                                            sqlAccount.Append(" WHERE (cash_stat='0')");
                                            sqlAccount.Append(" AND (accno='0')");
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='0')");
                                                sqlAccount.Append(" AND (accno='0')");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='9')");
                                                sqlAccount.Append(" AND (accno=@oldaccno)");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='9')");
                                                sqlAccount.Append(" AND (accno=@oldaccno)");
                                            }
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='0')");
                                                sqlAccount.Append(" AND (accno='0')");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='9')");
                                                sqlAccount.Append(" AND (accno=@oldaccno)");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='9')");
                                                sqlAccount.Append(" AND (accno=@oldaccno)");
                                            }
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "6")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='0')");
                                                sqlAccount.Append(" AND (accno='0')");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='9')");
                                                sqlAccount.Append(" AND (accno=@oldaccno)");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (cash_stat='9')");
                                                sqlAccount.Append(" AND (accno=@oldaccno)");
                                            }
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                                        {
                                            sqlAccount.Append(" WHERE (cash_stat='0')");
                                            sqlAccount.Append(" AND (accno='0')");
                                        }
                                        // Every variant is limited to the student in textBox1 and
                                        // the term in cboTerm, so rows of other terms keep their
                                        // accno.
                                        sqlAccount.Append(" AND (tb_term=@tb_term)");
                                        sqlAccount.Append(" AND (std_id=@std_id)");
                                        string sqlOK = sqlAccount.ToString();
                                        com.CommandText = sqlOK;
                                        com.CommandType = CommandType.Text;
                                        com.Connection = Conn;
                                        com.Transaction = transactionConn;
                                        com.Parameters.Clear();
                                        com.Parameters.Add("@tb_term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                        com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                        // @oldaccno is always added. SQL Server ignores a
                                        // parameter that the chosen WHERE text does not use.
                                        com.Parameters.Add("@accno", System.Data.SqlDbType.Char).Value = this.iAccNo.ToString().Trim();
                                        // textBox52 holds the earlier receipt number. Only the
                                        // chkLoan and chkCash WHERE texts refer to it.
                                        com.Parameters.Add("@oldaccno", System.Data.SqlDbType.Char).Value = this.textBox52.Text.Trim();
                                        com.ExecuteNonQuery();
                                        sqlAccount.Remove(0, sqlAccount.Length);
                                        sqlAccount.Append("UPDATE registercash");
                                        sqlAccount.Append(" SET id_cash=@id_cash");
                                        // registercash is relinked by the same rule as register:
                                        // id_cash '0' for a fresh payment, or the old receipt
                                        // number for a loan or cash change.
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                                        {
                                            sqlAccount.Append(" WHERE (id_cash='0')");
                                        }
                                        else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash='0')");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash=@oldaccno)");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash=@oldaccno)");
                                            }
                                        }
                                        else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash='0')");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash=@oldaccno)");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash=@oldaccno)");
                                            }
                                        }
                                        else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "6")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash='0')");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash=@oldaccno)");
                                            }
                                            if (this.chkCash.Checked)
                                            {
                                                sqlAccount.Append(" WHERE (id_cash=@oldaccno)");
                                            }
                                        }
                                        else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                                        {
                                            sqlAccount.Append(" WHERE (id_cash='0')");
                                        }
                                        // registercash filters on a column named term, where
                                        // register uses tb_term. Both take the text of cboTerm.
                                        sqlAccount.Append(" AND (term=@term)");
                                        sqlAccount.Append(" AND (std_id=@std_id)");
                                        sqlOK = sqlAccount.ToString();
                                        com.CommandText = sqlOK;
                                        com.CommandType = CommandType.Text;
                                        com.Connection = Conn;
                                        com.Transaction = transactionConn;
                                        com.Parameters.Clear();
                                        com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                        com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                        com.Parameters.Add("@id_cash", System.Data.SqlDbType.Char).Value = this.iAccNo.ToString().Trim();
                                        com.Parameters.Add("@oldaccno", System.Data.SqlDbType.Char).Value = this.textBox52.Text.Trim();
                                        com.ExecuteNonQuery();
                                    }
                                    // For strRegCode "2", only rows with reg_stat '2' that have no
                                    // receipt yet are tied to the new accno.
                                    if (this.strRegCode == "2")
                                    {
                                        sqlAccount.Remove(0, sqlAccount.Length);
                                        sqlAccount.Append("UPDATE register");
                                        sqlAccount.Append(" SET accno=@accno");
                                        // Here cash_stat is always set to '1', whatever the pay
                                        // type or checkbox.
                                        sqlAccount.Append(",cash_stat='1'");
                                        sqlAccount.Append(" WHERE (cash_stat='0')");
                                        sqlAccount.Append(" AND (reg_stat='2')");
                                        sqlAccount.Append(" AND (accno='0')");
                                        sqlAccount.Append(" AND (tb_term=@tb_term)");
                                        sqlAccount.Append(" AND (std_id=@std_id)");
                                        string sqlOK = sqlAccount.ToString();
                                        com.CommandText = sqlOK;
                                        com.CommandType = CommandType.Text;
                                        com.Connection = Conn;
                                        com.Transaction = transactionConn;
                                        com.Parameters.Clear();
                                        com.Parameters.Add("@tb_term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                        com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                        com.Parameters.Add("@accno", System.Data.SqlDbType.Char).Value = this.iAccNo.ToString().Trim();
                                        com.ExecuteNonQuery();
                                        sqlAccount.Remove(0, sqlAccount.Length);
                                        sqlAccount.Append("UPDATE registercash");
                                        sqlAccount.Append(" SET id_cash=@id_cash");
                                        // The registercash update also requires reg_stat '2',
                                        // matching the register rows just linked.
                                        sqlAccount.Append(" WHERE (id_cash='0')");
                                        sqlAccount.Append(" AND (reg_stat='2')");
                                        sqlAccount.Append(" AND (term=@term)");
                                        sqlAccount.Append(" AND (std_id=@std_id)");
                                        sqlOK = sqlAccount.ToString();
                                        com.CommandText = sqlOK;
                                        com.CommandType = CommandType.Text;
                                        com.Connection = Conn;
                                        com.Transaction = transactionConn;
                                        com.Parameters.Clear();
                                        com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                        com.Parameters.Add("@std_id", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                        com.Parameters.Add("@id_cash", System.Data.SqlDbType.Char).Value = this.iAccNo.ToString().Trim();
                                        com.ExecuteNonQuery();
                                    }
                                    // Every pay type other than cash also marks the student_loan
                                    // row for this term as registered, matched by the id card
                                    // number rather than the student id.
                                    if (this.cboPay_Type.SelectedValue.ToString().Trim() != "1")
                                    {
                                        sqlAccount.Remove(0, sqlAccount.Length);
                                        sqlAccount.Append("UPDATE student_loan");
                                        sqlAccount.Append(" SET isRegister='1'");
                                        sqlAccount.Append(" ,register_cash=@register_cash");
                                        sqlAccount.Append(" WHERE (term=@term)");
                                        sqlAccount.Append(" AND (idcard=@idcard)");
                                        string sqlOK = sqlAccount.ToString();
                                        com.CommandText = sqlOK;
                                        com.CommandType = CommandType.Text;
                                        com.Connection = Conn;
                                        com.Transaction = transactionConn;
                                        com.Parameters.Clear();
                                        com.Parameters.Add("@term", System.Data.SqlDbType.Char).Value = this.cboTerm.Text.Trim();
                                        com.Parameters.Add("@idcard", System.Data.SqlDbType.Char).Value = this.strIDCrad.ToString().Trim();
                                        // register_cash again takes the textBox18 total, the same
                                        // amount the receipt stored as total.
                                        com.Parameters.Add("@register_cash", System.Data.SqlDbType.Decimal).Value = this.textBox18.Text.Trim();
                                        com.ExecuteNonQuery();
                                    }
                                    // For cash payments, a regcode of "4" or "l" also changes
                                    // student.status. Each change is logged with the previous
                                    // status from lblStatus and the receipt number as book_no.
                                    if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                                    {
                                        // Regcode "4" sets student.status to '1'. The log row
                                        // records '1' as status_af and the new receipt number as
                                        // book_no.
                                        if (this.textBox15.Text.Trim() == "4")
                                        {
                                            sqlAccount.Remove(0, sqlAccount.Length);
                                            sqlAccount.Append("UPDATE student");
                                            sqlAccount.Append(" SET status='1'");
                                            sqlAccount.Append(" WHERE id_no =@id_no");
                                            // CommandText is taken straight from the builder here.
                                            // The statement still runs in transactionConn with the
                                            // other links, so a failure rolls it back together
                                            // with them.
                                            com.CommandText = sqlAccount.ToString();
                                            com.CommandType = CommandType.Text;
                                            com.Connection = Conn;
                                            com.Transaction = transactionConn;
                                            com.Parameters.Clear();
                                            com.Parameters.Add("@id_no", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                            com.ExecuteNonQuery();
                                            sqlAccount.Remove(0, sqlAccount.Length);
                                            // status_af is a literal in the SQL text, so a change
                                            // to the status value set just above needs the same
                                            // change here.
                                            sqlAccount.Append("INSERT INTO log_status_change");
                                            sqlAccount.Append("(std_id,status_bf,status_af,book_no,user_change");
                                            sqlAccount.Append(",info_change)");
                                            sqlAccount.Append(" VALUES(@std_id");
                                            sqlAccount.Append(" ,@status_bf");
                                            sqlAccount.Append(" ,'1'");
                                            sqlAccount.Append(" ,@book_no");
                                            sqlAccount.Append(" ,@user_change");
                                            sqlAccount.Append(" ,@info_change)");
                                            com.CommandText = sqlAccount.ToString();
                                            com.CommandType = CommandType.Text;
                                            com.Connection = Conn;
                                            com.Transaction = transactionConn;
                                            com.Parameters.Clear();
                                            com.Parameters.Add("@std_id", System.Data.SqlDbType.VarChar).Value = this.textBox1.Text.Trim();
                                            com.Parameters.Add("@status_bf", System.Data.SqlDbType.VarChar).Value = this.lblStatus.Text.Trim();
                                            com.Parameters.Add("@book_no", System.Data.SqlDbType.VarChar).Value = this.iAccNo.ToString().Trim();
                                            // user_change takes myUserStatus.strUserName, while
                                            // the automatic cancellation below records
                                            // myUserStatus.strUserFinance.
                                            com.Parameters.Add("@user_change", System.Data.SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                                            com.Parameters.Add("@info_change", System.Data.SqlDbType.VarChar).Value = strUserInfo.ToString().Trim();
                                            com.ExecuteNonQuery();
                                        }
                                        // Regcode "l" sets status '9' and logs '9' the same way.
                                        // textBox15 holds one value, so at most one of these two
                                        // blocks runs in a save.
                                        if (this.textBox15.Text.Trim() == "l")
                                        {
                                            sqlAccount.Remove(0, sqlAccount.Length);
                                            sqlAccount.Append("UPDATE student");
                                            sqlAccount.Append(" SET status='9'");
                                            sqlAccount.Append(" WHERE id_no =@id_no");
                                            com.CommandText = sqlAccount.ToString();
                                            com.CommandType = CommandType.Text;
                                            com.Connection = Conn;
                                            com.Transaction = transactionConn;
                                            com.Parameters.Clear();
                                            com.Parameters.Add("@id_no", System.Data.SqlDbType.Char).Value = this.textBox1.Text.Trim();
                                            com.ExecuteNonQuery();
                                            sqlAccount.Remove(0, sqlAccount.Length);
                                            sqlAccount.Append("INSERT INTO log_status_change");
                                            sqlAccount.Append("(std_id,status_bf,status_af,book_no,user_change");
                                            sqlAccount.Append(",info_change)");
                                            sqlAccount.Append(" VALUES(@std_id");
                                            sqlAccount.Append(" ,@status_bf");
                                            sqlAccount.Append(" ,'9'");
                                            sqlAccount.Append(" ,@book_no");
                                            sqlAccount.Append(" ,@user_change");
                                            sqlAccount.Append(" ,@info_change)");
                                            com.CommandText = sqlAccount.ToString();
                                            com.CommandType = CommandType.Text;
                                            com.Connection = Conn;
                                            com.Transaction = transactionConn;
                                            com.Parameters.Clear();
                                            com.Parameters.Add("@std_id", System.Data.SqlDbType.VarChar).Value = this.textBox1.Text.Trim();
                                            com.Parameters.Add("@status_bf", System.Data.SqlDbType.VarChar).Value = this.lblStatus.Text.Trim();
                                            com.Parameters.Add("@book_no", System.Data.SqlDbType.VarChar).Value = this.iAccNo.ToString().Trim();
                                            com.Parameters.Add("@user_change", System.Data.SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                                            com.Parameters.Add("@info_change", System.Data.SqlDbType.VarChar).Value = strUserInfo.ToString().Trim();
                                            com.ExecuteNonQuery();
                                        }
                                    }
                                    transactionConn.Commit();
                                    isRecord2 = true;
                                    MessageBox.Show("ทำรายการบันทึกการชำระเงินเรียบร้อยแล้ว ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    // Save is disabled after a successful save, and the failure
                                    // path below disables it as well. The button is therefore off
                                    // after both outcomes of this second transaction.
                                    this.btnSave.Enabled = false;
                                }
                                catch (Exception SQLException)
                                {
                                    transactionConn.Rollback();
                                    // isRecord2 is set only after Commit. The cancellation
                                    // therefore runs for a failure at any statement before the
                                    // commit, and is skipped if anything after the commit inside
                                    // the try throws.
                                    if (!isRecord2)
                                    {
                                        // The "System-" prefix marks the cancel_log entry as
                                        // written by the program rather than by a user.
                                        strUserInfo = "System-" + strUserInfo;
                                        if (strUserInfo.Length > 50) strUserInfo = strUserInfo.Substring(1, 50);
                                        sqlAccount.Remove(0, sqlAccount.Length);
                                        // The cancelled table is picked the same way as in the
                                        // insert, by pay type and checkbox. A table that gets no
                                        // UPDATE branch here leaves the command text starting at "
                                        // SET".
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
                                        {
                                            sqlAccount.Append("UPDATE acconut");
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
                                        {
                                            sqlAccount.Append("UPDATE acconut");
                                        }
                                        if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append("UPDATE acconut_loan_fund");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append("UPDATE acconut");
                                            }
                                        }
                                        if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append("UPDATE acconut_loan_fund");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append("UPDATE acconut");
                                            }
                                        }
                                        if (this.cboPay_Type.SelectedValue.ToString().Trim() == "6")
                                        {
                                            if (this.chkNormal.Checked)
                                            {
                                                sqlAccount.Append("UPDATE acconut_loan_fund");
                                            }
                                            if (this.chkLoan.Checked)
                                            {
                                                sqlAccount.Append("UPDATE acconut");
                                            }
                                        }
                                        // billstat '0' together with canceldate, user_remove and
                                        // cancel_log records the automatic cancellation on the
                                        // receipt row that was already committed.
                                        sqlAccount.Append(" SET billstat='0'");
                                        sqlAccount.Append(" ,canceldate=@canceldate");
                                        sqlAccount.Append(" ,user_remove=@user_remove");
                                        sqlAccount.Append(" ,cancel_log=@cancel_log");
                                        sqlAccount.Append(" WHERE (accno=@accno)");
                                        string sqlOK = sqlAccount.ToString();
                                        com.CommandText = sqlOK;
                                        com.Parameters.Clear();
                                        com.Parameters.Add("@accno", System.Data.SqlDbType.Char).Value = this.iAccNo.ToString();
                                        // canceldate takes the text of textBox50 as a Char
                                        // parameter, while cdate elsewhere takes its Value as a
                                        // date.
                                        com.Parameters.Add("@canceldate", System.Data.SqlDbType.Char).Value = this.textBox50.Text.Trim();
                                        // user_remove records myUserStatus.strUserFinance for the
                                        // automatic cancellation.
                                        com.Parameters.Add("@user_remove", System.Data.SqlDbType.VarChar).Value = myUserStatus.strUserFinance.ToString().Trim();
                                        // cancel_log receives the text with the "System-" prefix
                                        // built just above.
                                        com.Parameters.Add("@cancel_log", System.Data.SqlDbType.VarChar).Value = strUserInfo;
                                        com.ExecuteNonQuery();
                                        MessageBox.Show("ใบเสร็จรายการนี้ถูกยกเลิกโดยระบบ\n กรุณาติดต่อฝ่ายคอมพิวเตอร์......", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                                    }
                                    // The cancelled receipt number is shown so staff can trace it.
                                    // The receipt is still printed below with the cancellation
                                    // note.
                                    MessageBox.Show("กรุณาจดหมายเลขใบเสร็จนี้ไว้ เลขที่ใบเสร็จที่ถูกยกเลิกโดยระบบคือ : " + this.iAccNo.ToString());
                                    // Both the cancelled receipt number and the exception text are
                                    // shown before Save is disabled.
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลใบเสร็จได้ \n : " + SQLException.ToString());
                                    this.btnSave.Enabled = false;
                                }
                            }
                            // Conn is closed after both outcomes of the second transaction, before
                            // any printing starts.
                            if (Conn.State == ConnectionState.Open)
                            {
                                Conn.Close();
                            }
                            // strSaveFail is cleared before printing. A failed second step sets
                            // it, so the printout carries the automatic cancellation text.
                            strSaveFail = "";
                            // A receipt is printed on success only when checkBox1 is ticked. After
                            // a failed link step it is always printed.
                            if (isRecord2)
                            {
                                if (this.checkBox1.Checked)
                                {
                                    // btnPrint_Click runs with the same sender and arguments,
                                    // after Conn has been closed and while strSaveFail is empty.
                                    this.btnPrint_Click(sender, e);
                                }
                            }
                            else
                            {
                                // strSaveFail keeps this note after the handler ends. This handler
                                // clears it again only at the start of its next print step.
                                strSaveFail = "ยกเลิกใบเสร็จอัตโนมัติโดยระบบ";
                                this.btnPrint_Click(sender, e);
                            }
                        }
                    }
                }
            }
        }
        
    }
}
