/*
 * Handles the reservation form's cancel, save and recalculate buttons, and loads the
 * cash-registration fee breakdown. All of this is keyed on the student id in textBox1 and the term
 * in txtTerm. Every query is built by joining text with values passed through SqlText, then sent
 * through myDBManager. Cancelling clears the online flag, deletes the pending cash row and
 * refreshes both register views, while saving writes student fields and reloads the form through
 * the search handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmReservSubject : Form
    {
        #region ปุ่มยกเลิก    

        private void button2_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so pressing Enter answers No and nothing is changed.
            if (MessageBox.Show("คุณต้องกายกเลิกการยืนยัน ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Only rows still unpaid and without an account number (cash_stat and accno both
                // '0') are reset, so registrations that are already paid keep their online status.
                myDBManager.Update("register", "online_stat", "0", " WHERE tb_term = '" + SqlText(txtTerm.Text.Trim()) + "' AND std_id='" + SqlText(textBox1.Text) + "' AND reg_stat = '1' AND cash_stat = '0' AND accno = '0'");
                // ลบข้อมูลการลงทะเบียนในตารางลงทะเบียนเงินสด
                myDBManager.Delete("registercash", " WHERE term = '" + SqlText(txtTerm.Text.Trim()) + "' AND std_id='" + SqlText(textBox1.Text.Trim()) + "' AND reg_stat = '1' AND id_cash = '0'");
                // Show Data
                ShowDataIsRegister();
                ShowIsRegisterAll();
            }
        }

        #endregion

        #region ปุ่มบันทึกวิชาสาขาวิชา

        private void button3_Click(object sender, EventArgs e)
        {
            // Column names and values are each passed as one comma-joined string, so the order
            // addyear then cashspecperson must match textBox9 then textBox10.
            myDBManager.Update("student", "addyear,cashspecperson", SqlText(textBox9.Text.Trim()) + "," + SqlText(textBox10.Text.Trim()), " WHERE id_no='" + SqlText(textBox1.Text) + "'");
            // Re-running the search reloads the student from the database so the saved values
            // appear on the form.
            btnSearch_Click(sender, e);
        }

        #endregion


        #region ตรวจสอบ 
        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region แก้วิชาบังคับ 

        private void button1_Click(object sender, EventArgs e)
        {
            #region เซ็ตค่าให้เป็น0
            // Clears the fourteen fee fields and copies the txtUOC value into the total box
            // textBox18.
            textBox19.Text = "0";
            textBox20.Text = "0";
            textBox21.Text = "0";
            textBox22.Text = "0";
            textBox23.Text = "0";
            textBox24.Text = "0";
            textBox25.Text = "0";
            textBox26.Text = "0";
            textBox27.Text = "0";
            textBox28.Text = "0";
            textBox29.Text = "0";
            textBox30.Text = "0";
            textBox31.Text = "0";
            textBox32.Text = "0";
            textBox18.Text = txtUOC.Text.Trim();
            #endregion
        }
        #endregion

        #region ปุ่ม Click เลือก

        private void button4_Click(object sender, EventArgs e)
        {
            SumAllRegister();
        }
        #endregion

        private void ShowDataRegisterCash()
        {
            // Reads the fourteen fee fields and their total from cash registrations with reg_stat
            // '2' for this student and term.
            string txtsql = "SELECT f1,f2,f3,f4,f5,f6,f7,f8,f9,f10,f11,f12,f13,f14,sumtotal";
            txtsql += " FROM registercash";
            txtsql = txtsql + " WHERE std_id = '" + SqlText(textBox1.Text.Trim()) + "'";
            txtsql = txtsql + " AND term = '" + SqlText(txtTerm.Text.Trim()) + "'";
            txtsql += " AND reg_stat = '2'";
            // Sorting by No in descending order puts the newest row first, and only row 0 is used
            // below.
            txtsql += " ORDER BY No DESC";

            DataTable dt = new DataTable();
            dt = myDBManager.SelectQuery(txtsql);

            // The null check covers SelectQuery returning no table, and when there are no rows the
            // fields keep their current values.
            if (dt != null && dt.Rows.Count > 0)
            {
                MessageBox.Show("OK");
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
            else
                MessageBox.Show("OK");
        }

        #region SHOW DATA

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true suppresses the keystroke, so the helper's result decides
            // whether the character reaches textBox10.
            e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
            // O'Neil becomes O''Neil, and null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called from Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
