/*
 * Handles the print, lookup, keyboard, grid and delete actions of a subject-reservation form,
 * backed by SQL Server tables for registrations and payment records. Printing first requires the
 * reservation to be confirmed: confirmation marks the student's register rows online and inserts a
 * registercash row holding fee fields f1–f14 and a total, inside one transaction. Code-to-name
 * lookups fill the form's labels whenever their text boxes change. Most queries go through the
 * SelectWithParameters and ExecuteWithParameters helpers, each opening its own connection. Only
 * the confirmation step uses the form-level Conn, com, sb and tr members.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Data;
using System.Data.SqlClient;
namespace PRIRINO
{
    public partial class frmReservSubjectExtra : Form
    {
        /// <summary>
        /// Print entry point, also reached through F8 in FunctionKeyForm. The checks run in order:
        /// a student must be loaded, a reservation grid must be bound, and statConfirm must not be
        /// "n". An unconfirmed reservation gets the confirmation step instead of a print, so the
        /// user must print again afterwards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty student id in textBox1 stops the print and moves focus to the search box.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("ไม่มีรายการนักศึกษา ไม่สามารถทำรายการพิมพ์ได้");
                cboSearch.Focus();
            }
            else if (DGVIsRegister.DataSource == null)
            {
                MessageBox.Show("ไม่มีรายการจองวิชาเรียน ไม่สามารถทำรายการพิมพ์ได้ กรุณาทำการจองก่อน");
                txtSubjCode.Focus();
            }
            else
            {
                // Only the literal "n" counts as unconfirmed; any other statConfirm value falls
                // through to the print preview.
                if (statConfirm == "n")
                {
                    if (MessageBox.Show("รายการจองนี้ยังไม่ได้ยืนยัน ต้องยืนยันการจองก่อนพิมพ์ คุณต้องการยืนยันการจองหรือไม่ !!!!", "คำเตือนต้องระวังมาก !!!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string reg_no = "";
                        // Finds this student's and term's existing registercash rows with reg_stat
                        // '2', highest reg_no first, to derive the next registration number.
                        string sqlreg_no = "SELECT reg_no FROM registercash WHERE std_id = @std_id";
                        sqlreg_no = sqlreg_no + " AND term = @term AND reg_stat='2' ORDER BY reg_no DESC";
                        DataTable rs_reg_no = new DataTable();
                        rs_reg_no = SelectWithParameters(sqlreg_no,
                            Param("@std_id", SqlDbType.Char, textBox1.Text.Trim()),
                            Param("@term", SqlDbType.Char, cboTerm.Text.Trim()));
                        // SelectWithParameters returns null rather than an empty table, so null
                        // means no earlier row exists.
                        if (rs_reg_no != null)
                        {
                            // The top row after the descending sort gives the latest number plus
                            // one. For example, a stored "3" gives "4". The conversion runs before
                            // the try block, so a non-numeric reg_no throws without being caught
                            // here.
                            reg_no = (Convert.ToInt32((rs_reg_no.Rows[0]["reg_no"].ToString().Trim())) + 1).ToString();
                        }
                        else
                        {
                            // With no earlier registercash row, numbering starts at "1".
                            reg_no = "1";
                        }
                        // Both writes below share this transaction on the form-level connection,
                        // so the register update and the registercash insert commit or roll back
                        // together.
                        tr = Conn.BeginTransaction();
                        try
                        {
                            // The shared StringBuilder is cleared first because it still holds
                            // text from any earlier statement.
                            sb.Remove(0, sb.Length);
                            // Marks the student's pending rows for this term (reg_stat '2',
                            // cash_stat '0') as confirmed online and stamps them with the new
                            // reg_no.
                            sb.Append("UPDATE register");
                            sb.Append(" SET online_stat='1'");
                            sb.Append(" , reg_no=@reg_no");
                            sb.Append(" WHERE (reg_stat='2')");
                            sb.Append(" AND (cash_stat='0')");
                            sb.Append(" AND (tb_term=@tb_term)");
                            sb.Append(" AND (std_id=@std_id)");
                            string register = sb.ToString();

                            com.CommandText = register;
                            com.CommandType = CommandType.Text;
                            com.Connection = Conn;
                            com.Transaction = tr;
                            // The shared command keeps parameters from its last use, so they are
                            // cleared before each statement's set is added.
                            com.Parameters.Clear();
                            com.Parameters.Add("@tb_term", SqlDbType.Char).Value = cboTerm.Text.Trim();
                            com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                            com.Parameters.Add("@reg_no", SqlDbType.Char).Value = reg_no;
                            com.ExecuteNonQuery();

                            sb.Remove(0, sb.Length);
                            // Records the fee breakdown f1–f14 and the total under the same
                            // reg_no, so these amounts can later be matched to the register rows
                            // updated above.
                            sb.Append("INSERT INTO registercash(std_id,term,f1,f2,f3,f4,f5,f6,f7,f8,f9");
                            sb.Append(",f10,f11,f12,f13,f14,reg_stat,reg_no,sumtotal,reg_remote)");
                            sb.Append(" VALUES (@std_id,@term,@f1,@f2,@f3,@f4,@f5,@f6,@f7,@f8,@f9");
                            sb.Append(",@f10,@f11,@f12,@f13,@f14,@reg_stat,@reg_no,@sumtotal,@reg_remote)");
                            string regCash = sb.ToString();

                            com.CommandText = regCash;
                            // Clears the update's parameters, because @std_id and @reg_no would
                            // otherwise be added a second time.
                            com.Parameters.Clear();
                            com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                            com.Parameters.Add("@term", SqlDbType.Char).Value = cboTerm.Text.Trim();
                            // Each fee box is parsed with Convert.ToDecimal in the current
                            // culture. An empty or non-numeric box throws here, which lands in the
                            // catch and rolls back the register update too.
                            com.Parameters.Add("@f1", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox19.Text);
                            com.Parameters.Add("@f2", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox20.Text);
                            com.Parameters.Add("@f3", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox21.Text);
                            com.Parameters.Add("@f4", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox22.Text);
                            com.Parameters.Add("@f5", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox23.Text);
                            com.Parameters.Add("@f6", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox24.Text);
                            com.Parameters.Add("@f7", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox25.Text);
                            com.Parameters.Add("@f8", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox26.Text);
                            com.Parameters.Add("@f9", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox27.Text);
                            com.Parameters.Add("@f10", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox28.Text);
                            com.Parameters.Add("@f11", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox29.Text);
                            com.Parameters.Add("@f12", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox30.Text);
                            com.Parameters.Add("@f13", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox31.Text);
                            com.Parameters.Add("@f14", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox32.Text);
                            com.Parameters.Add("@reg_stat", SqlDbType.Char).Value = "2";
                            com.Parameters.Add("@reg_no", SqlDbType.Char).Value = reg_no;
                            com.Parameters.Add("@sumtotal", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox18.Text);
                            // The client address from RequestSystem is stored as the origin of the
                            // confirmation.
                            com.Parameters.Add("@reg_remote", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                            com.ExecuteNonQuery();
                            // Commit happens only after both statements succeed.
                            tr.Commit();
                            // Reruns the student search so the form reloads its data after
                            // confirmation. No print happens in this same click.
                            btnSearch_Click(sender, e);
                        }
                        catch (Exception ex)
                        {
                            // The full exception text is shown, then the transaction is undone so
                            // neither write remains.
                            MessageBox.Show("sql Error : " + ex);
                            tr.Rollback();
                        }
                    }
                }
                else
                {
                    // Already confirmed, so the print view opens with the displayed values. The
                    // argument order must match the view's constructor, since textBox21 and
                    // textBox16 precede textBox19 and are passed positionally.
                    frmReservSubjectPrintView frmPrintView = new frmReservSubjectPrintView(
                        textBox1.Text,
                        textBox3.Text,
                        label6.Text,
                        cboTerm.Text,
                        textBox2.Text,
                        label56.Text,
                        label48.Text,
                        label8.Text,
                        textBox21.Text, textBox16.Text,
                        textBox19.Text, textBox17.Text,
                        textBox20.Text, textBox22.Text,
                        textBox23.Text, textBox24.Text,
                        textBox25.Text, textBox26.Text,
                        textBox27.Text, textBox28.Text,
                        textBox29.Text, textBox30.Text,
                        textBox31.Text, textBox32.Text,
                        textBox18.Text,
                        lblThaiMoney.Text,
                        IDCard, textBox8.Text.Trim(), "0"

                        );
                    // Shown modally and disposed right after, so the view's resources are released
                    // when it closes.
                    frmPrintView.ShowDialog();
                    frmPrintView.Dispose();
                }
            }
        }






        /// <summary>
        /// Looks up the program name for the code in textBox4 and shows it in label56, or "-" when
        /// no row matches. Label56 is later passed to the print view.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            string tbl = "program";
            string ffc_b = "id_program";
            string sfc = "prg_tname";
            DataTable dt = new DataTable();
            // Table and column names are fixed literals joined into the SQL, while the user value
            // goes in as a parameter.
            string sqlPrefix = "SELECT " + sfc + " FROM " + tbl;
            string sqlSuffix = sqlPrefix + " WHERE " + ffc_b + " = @value";
            dt = SelectWithParameters(sqlSuffix, Param("@value", SqlDbType.VarChar, textBox4.Text));
            if (dt != null)
            {
                int i = 0;
                label56.Text = dt.Rows[i][sfc].ToString();
            }
            else
            {
                label56.Text = "-";
            }
        }

        /// <summary>
        /// Resolves the student type code, shows its name, and picks which configured credit limit
        /// to display.
        /// </summary>
        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            string tbl = "stu_type";
            string ffc_b = "id_type";
            string sfc = "id_type,type_name";
            DataTable dt = new DataTable();
            string sqlPrefix = "SELECT " + sfc + " FROM " + tbl;
            string sqlSuffix = sqlPrefix + " WHERE " + ffc_b + " = @value";
            dt = SelectWithParameters(sqlSuffix, Param("@value", SqlDbType.VarChar, textBox8.Text));
            if (dt != null)
            {
                label48.Text = dt.Rows[0]["type_name"].ToString();

                // Type "1" uses sysCreditLimit and any other found type uses sysCreditLimit2. When
                // no type matches, only label48 is reset and lblLimitCredit keeps its previous
                // value.
                if (dt.Rows[0]["id_type"].ToString().Trim() == "1")
                {
                    lblLimitCredit.Text = myConfigSystem.sysCreditLimit.ToString();
                }
                else
                {

                    lblLimitCredit.Text = myConfigSystem.sysCreditLimit2.ToString();
                }
            }
            else
            {
                label48.Text = "-";
            }
        }

        /// <summary>
        /// Same lookup pattern for the level name shown in label6, which the print view also
        /// receives.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            string tbl = "level";
            string ffc_b = "id_level";
            string sfc = "level_tname";
            DataTable dt = new DataTable();
            string sqlPrefix = "SELECT " + sfc + " FROM " + tbl;
            string sqlSuffix = sqlPrefix + " WHERE " + ffc_b + " = @value";
            dt = SelectWithParameters(sqlSuffix, Param("@value", SqlDbType.VarChar, textBox5.Text));
            if (dt != null)
            {
                int i = 0;
                label6.Text = dt.Rows[i][sfc].ToString();
            }
            else
            {
                label6.Text = "-";
            }
        }

        /// <summary>
        /// Same lookup pattern for the graduation name in label8.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            string tbl = "graduated";
            string ffc_b = "id_graduated";
            string sfc = "grad_tname";
            DataTable dt = new DataTable();
            string sqlPrefix = "SELECT " + sfc + " FROM " + tbl;
            string sqlSuffix = sqlPrefix + " WHERE " + ffc_b + " = @value";
            dt = SelectWithParameters(sqlSuffix, Param("@value", SqlDbType.VarChar, textBox6.Text));
            if (dt != null)
            {
                int i = 0;
                label8.Text = dt.Rows[i][sfc].ToString();
            }
            else
            {
                label8.Text = "-";
            }
        }

        /// <summary>
        /// Same lookup pattern for the status name in label19.
        /// </summary>
        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            string tbl = "status";
            string ffc_b = "id_status";
            string sfc = "status_name";
            DataTable dt = new DataTable();
            string sqlPrefix = "SELECT " + sfc + " FROM " + tbl;
            string sqlSuffix = sqlPrefix + " WHERE " + ffc_b + " = @value";
            dt = SelectWithParameters(sqlSuffix, Param("@value", SqlDbType.VarChar, textBox7.Text));
            if (dt != null)
            {
                int i = 0;
                label19.Text = dt.Rows[i][sfc].ToString();
            }
            else
            {
                label19.Text = "-";
            }
        }

        /// <summary>
        /// Shares the form's function keys. Enter then runs the table search for the typed subject
        /// code.
        /// </summary>
        private void txtSubjCode_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Enter)
            {
                btnSearchTables_Click(sender, e);
            }
        }

        /// <summary>
        /// Same behaviour for the section box, so Enter in either field searches.
        /// </summary>
        private void txtSection_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Enter)
            {
                btnSearchTables_Click(sender, e);
            }
        }

        /// <summary>
        /// Shared hotkey map used by several controls' KeyDown handlers: F4 goes to term, F3 to
        /// search, F8 prints, F5 refreshes and Escape exits. The checks are independent ifs, but a
        /// single key code can match only one.
        /// </summary>
        private void FunctionKeyForm(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                cboTerm.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {
                cboSearch.Focus();
            }
            if (e.KeyCode == Keys.F8)
            {
                btnPrint_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
        }
        /// <summary>
        /// Escape here first reaches btnExit_Click through FunctionKeyForm and then also runs
        /// btnExitPanel_Click, in that order.
        /// </summary>
        private void dgvStudent_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Escape)
            {
                btnExitPanel_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in the term box moves on to the search box, so term then student can be entered
        /// from the keyboard.
        /// </summary>
        private void cboTerm_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Enter)
            {
                cboSearch.Focus();
            }
        }

        /// <summary>
        /// Column names are read from dgvRegAll, so this handler assumes the event comes from that
        /// grid. Credit columns show whole numbers with separators, and cost shows two decimals;
        /// for example, 1234.5 displays as "1,234.50".
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit_t")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit_p")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit_o")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_costsum")
            {
                e.CellStyle.Format = "#,##0.00";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Deleting a reserved subject is allowed only while statConfirm is "n". Once confirmed,
        /// the row is kept and a message is shown.
        /// </summary>
        private void DGVIsRegister_DoubleClick(object sender, EventArgs e)
        {
            if (statConfirm != "n")
            {
                MessageBox.Show("ไม่สามารถลบรายการได้เนื่องจากท่านได้ยืนยันแล้ว");
            }
            else
            {
                // Cell 0 holds the table id, cell 2 the subject code and cell 26 the register
                // row's No. These indexes depend on the grid's column order.
                string recordID = DGVIsRegister.CurrentRow.Cells[0].Value.ToString().Trim();
                string recordNo = DGVIsRegister.CurrentRow.Cells[26].Value.ToString().Trim();
                string subjCode = DGVIsRegister.CurrentRow.Cells[2].Value.ToString().Trim();
                if (MessageBox.Show("คุณต้องการทำการ ลบข้อมูล รายการ " + recordNo.ToString().Trim() + " รหัสตาราง " + recordID.ToString().Trim() + " ใช่หรือไม่...!!!", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The register row is removed by its No before the displays are refreshed.
                    ExecuteWithParameters("DELETE FROM register WHERE No = @No",
                        Param("@No", SqlDbType.VarChar, recordNo.ToString().Trim()));
                    // Reloads the reserved list, all registrations and the totals, so the grid and
                    // sums reflect the removed row.
                    ShowDataIsRegister();
                    ShowIsRegisterAll();
                    SumAllRegister();
                    SumSubjGroupBasic();

                    StringBuilder minusCurr = new StringBuilder();
                    // Frees one seat on the class table. COLLATE Latin1_General_CS_AS makes the
                    // tb_id match case-sensitive.
                    minusCurr.Append("UPDATE tables SET std_curr = std_curr-1");
                    minusCurr.Append(" WHERE tb_id COLLATE Latin1_General_CS_AS = @tb_id");
                    // This update uses its own connection rather than the helper. Like the delete
                    // and the log insert, it runs outside any shared transaction, so each
                    // statement takes effect on its own.
                    using (SqlConnection conn = myConnect.connect())
                    using (SqlCommand sqlComm = new SqlCommand
                    {
                        CommandText = minusCurr.ToString(),
                        CommandType = CommandType.Text,
                        Connection = conn
                    })
                    {
                        sqlComm.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = recordID.ToString().Trim();
                        sqlComm.ExecuteNonQuery();
                    }
                    // Logs the removal in register_del with the term, student, subject, client
                    // address and the current user name.
                    ExecuteWithParameters("INSERT INTO register_del(tb_id,tb_term,std_id,subjcode,remote_reg,user_reg,subjgroup,reg_stat)" +
                        " VALUES (@tb_id,@tb_term,@std_id,@subjcode,@remote_reg,@user_reg,@subjgroup,@reg_stat)",
                        Param("@tb_id", SqlDbType.VarChar, recordID.ToString().Trim()),
                        Param("@tb_term", SqlDbType.VarChar, cboTerm.Text.Trim()),
                        Param("@std_id", SqlDbType.VarChar, textBox1.Text.Trim()),
                        Param("@subjcode", SqlDbType.VarChar, subjCode.ToString().Trim()),
                        Param("@remote_reg", SqlDbType.VarChar, Class.RequestSystem.RequestGetIP().ToString().Trim()),
                        Param("@user_reg", SqlDbType.VarChar, myUserStatus.strUserName.ToString().Trim()),
                        Param("@subjgroup", SqlDbType.VarChar, "-"),
                        Param("@reg_stat", SqlDbType.VarChar, "1")
                        );
                }
            }
        }

        /// <summary>
        /// Cancels a confirmation by returning the student's unpaid rows (cash_stat '0', accno '0')
        /// to online_stat '0'. It then deletes their registercash rows whose id_cash is still '0'.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("คุณต้องกายกเลิกการยืนยัน ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ExecuteWithParameters("UPDATE register SET online_stat = '0' WHERE tb_term = @term AND std_id = @std_id AND reg_stat = '2' AND cash_stat = '0' AND accno = '0'",
                    Param("@term", SqlDbType.Char, cboTerm.Text.Trim()),
                    Param("@std_id", SqlDbType.Char, textBox1.Text));
                ExecuteWithParameters("DELETE FROM registercash WHERE term = @term AND std_id = @std_id AND reg_stat = '2' AND id_cash = '0'",
                    Param("@term", SqlDbType.Char, cboTerm.Text.Trim()),
                    Param("@std_id", SqlDbType.Char, textBox1.Text.Trim()));
                // Refreshes both grids so the cancelled state is visible.
                ShowDataIsRegister();
                ShowIsRegisterAll();
            }
        }

        /// <summary>
        /// Saves the value in textBox9 as the student's addyear, then reruns the search to reload
        /// the student.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ExecuteWithParameters("UPDATE student SET addyear = @addyear WHERE id_no = @id_no",
                Param("@addyear", SqlDbType.VarChar, textBox9.Text.Trim()),
                Param("@id_no", SqlDbType.VarChar, textBox1.Text));
            btnSearch_Click(sender, e);
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Shows the next registration number for the loaded student and term. Unlike the
        /// confirmation step, only registercash rows with id_cash other than '0' are counted. With
        /// a highest counted reg_no of "2", the label shows "3", or "1" when none exist.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string sqlreg_no = "SELECT reg_no FROM registercash WHERE std_id = @std_id";
            sqlreg_no = sqlreg_no + " AND term = @term AND reg_stat='2' AND id_cash <> '0' ORDER BY reg_no DESC";
            DataTable rs_reg_no = new DataTable();
            rs_reg_no = SelectWithParameters(sqlreg_no,
                Param("@std_id", SqlDbType.Char, textBox1.Text.Trim()),
                Param("@term", SqlDbType.Char, cboTerm.Text.Trim()));
            if (rs_reg_no != null)
            {
                lblRegNo.Text = (Convert.ToInt32((rs_reg_no.Rows[0]["reg_no"].ToString().Trim())) + 1).ToString();
            }
            else
            {
                lblRegNo.Text = "1";
            }
        }


        /// <summary>
        /// Recomputes the totals on demand.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            SumAllRegister();
        }


        /// <summary>
        /// Fills the fee boxes and total from the newest registercash row (highest No) for this
        /// student and term. When none exists, the boxes keep whatever they held.
        /// </summary>
        private void ShowDataRegisterCash()
        {
            string sql;
            DataTable dt = new DataTable();
            sql = "SELECT f1,f2,f3,f4,f5,f6,f7,f8,f9,f10,f11,f12,f13,f14,sumtotal";
            sql += " FROM registercash";
            sql += " WHERE std_id = @std_id";
            sql += " AND term = @term";
            sql += " AND reg_stat = '2'";
            sql += " ORDER BY No DESC";
            dt = SelectWithParameters(sql,
                Param("@std_id", SqlDbType.Char, textBox1.Text.Trim()),
                Param("@term", SqlDbType.Char, cboTerm.Text.Trim()));
            if (dt != null)
            {
                textBox19.Text = dt.Rows[0]["f1"].ToString();
                textBox20.Text = dt.Rows[0]["f2"].ToString();
                textBox21.Text = dt.Rows[0]["f3"].ToString();
                textBox22.Text = dt.Rows[0]["f4"].ToString();
                textBox23.Text = dt.Rows[0]["f5"].ToString();
                textBox24.Text = dt.Rows[0]["f6"].ToString();
                textBox25.Text = dt.Rows[0]["f7"].ToString();
                textBox26.Text = dt.Rows[0]["f8"].ToString();
                textBox27.Text = dt.Rows[0]["f9"].ToString();
                textBox28.Text = dt.Rows[0]["f10"].ToString();
                textBox29.Text = dt.Rows[0]["f11"].ToString();
                textBox30.Text = dt.Rows[0]["f12"].ToString();
                textBox31.Text = dt.Rows[0]["f13"].ToString();
                textBox32.Text = dt.Rows[0]["f14"].ToString();
                textBox18.Text = dt.Rows[0]["sumtotal"].ToString();
            }
        }

        /// <summary>
        /// Builds a typed parameter for the helpers below, so callers can pass them inline as
        /// params arguments.
        /// </summary>
        private static SqlParameter Param(string name, SqlDbType type, object value)
        {
            SqlParameter p = new SqlParameter(name, type);
            p.Value = value;
            return p;
        }

        /// <summary>
        /// Runs a parameterised query on a fresh connection and returns the filled table, or null
        /// when it has no rows. Every caller in this file relies on that null to mean "not found"
        /// before reading Rows[0].
        /// </summary>
        private DataTable SelectWithParameters(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = myConnect.connect())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Returning null for zero rows keeps callers from indexing an empty table, but it
                // means callers must null-check rather than test Rows.Count.
                return dt.Rows.Count > 0 ? dt : null;
            }
        }

        /// <summary>
        /// Runs a parameterised statement on its own connection, which is disposed afterwards.
        /// ExecuteNonQuery needs that connection to be open, so connect() must hand it back open.
        /// </summary>
        private void ExecuteWithParameters(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = myConnect.connect())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Disposes the form's designer components container when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
