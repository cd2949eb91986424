using System;
using System.Data;

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3
    {
        private void ShowAcctermCash(string IDCash)
        {
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                conn = new System.Data.SqlClient.SqlConnection { ConnectionString = myConnect.ConnString };
                if (conn.State == System.Data.ConnectionState.Open) { System.Windows.Forms.MessageBox.Show("connection open"); conn.Close(); }
                conn.Open();
                var cmd = new System.Data.SqlClient.SqlCommand();
                string strSql = "SELECT * FROM accterm"; strSql += " WHERE id_cashterm = @IDCash";
                cmd.CommandType = System.Data.CommandType.Text; cmd.CommandText = strSql; cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@IDCash", IDCash ?? string.Empty);
                var reader = cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    DataTable dt = new DataTable();
                    dt.Load(reader);

                    iCost_t = Convert.ToDouble(dt.Rows[0]["t_crd"].ToString());
                    iCost_p = Convert.ToDouble(dt.Rows[0]["p_crd"].ToString());

                    if (strRegCode == "1")
                    {
                        textBox21.Text = dt.Rows[0]["ed_cost"].ToString();
                        textBox22.Text = dt.Rows[0]["hp_cost"].ToString();
                        textBox23.Text = dt.Rows[0]["sport_cost"].ToString();
                        textBox24.Text = dt.Rows[0]["lib_cost"].ToString();
                        textBox26.Text = dt.Rows[0]["act_cost"].ToString();
                        textBox28.Text = dt.Rows[0]["std_card"].ToString();
                        textBox29.Text = dt.Rows[0]["insure"].ToString();
                        textBox30.Text = dt.Rows[0]["gen"].ToString();
                        textBox31.Text = dt.Rows[0]["agent"].ToString();
                        textBox32.Text = dt.Rows[0]["dorm"].ToString();

                        if (textBox1.Text.Substring(0, 2) != "53")
                        {
                            textBox27.Text = dt.Rows[0]["new_std"].ToString();
                        }
                        else if (strStdAdmis.ToString().Substring(0, 2) == "53")
                        {
                            if (strStdAdmis.ToString().Length < 7)
                            {
                                System.Windows.Forms.MessageBox.Show("เลขที่นั่งสอบไม่ถูกต้องกรุณาติดต่อฝ่ายคอมพิวเตอร์"); return;
                            }
                            double iFees = 0;
                            string strFees = "SELECT InvoiceTotal FROM tbInvoiceApply2553" +
                                             " WHERE StdID = @StdID";
                            com.CommandType = System.Data.CommandType.Text; com.CommandText = strFees; com.Connection = Conn;
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@StdID", strStdAdmis.ToString().Trim());
                            var readFees = com.ExecuteReader();
                            if (readFees.HasRows)
                            {
                                DataTable dtFees = new DataTable();
                                dtFees.Load(readFees);
                                iFees = Convert.ToDouble(dtFees.Rows[0]["InvoiceTotal"].ToString());
                            }
                            else { readFees.Close(); System.Windows.Forms.MessageBox.Show("เลขที่นั่งสอบไม่ถูกต้องกรุณาติดต่อฝ่ายคอมพิวเตอร์"); return; }
                            if (iFees == 2900) { textBox27.Text = "50"; }
                            else if (iFees == 0) { textBox27.Text = "200"; }
                            readFees.Close();
                        }
                        else { textBox27.Text = "200"; }
                    }
                }
                else
                {
                    iCost_t = iCost_p = 0;
                    textBox21.Text = "0"; textBox22.Text = "0";
                    textBox23.Text = "0"; textBox24.Text = "0"; textBox26.Text = "0";
                    textBox27.Text = "0"; textBox28.Text = "0"; textBox29.Text = "0";
                    textBox30.Text = "0"; textBox31.Text = "0"; textBox32.Text = "0";
                    textBox19.Text = "0.00"; textBox20.Text = "0.00"; textBox18.Text = "0.00";
                    txtFund.Text = "0.00"; txtDebit.Text = "0.00"; txtCredit.Text = "0.00";
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ShowAll Cash Sql Command ไม่ถูกต้อง " + ex); ClearTextCash();
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
            System.Windows.Forms.MessageBox.Show("เริ่มต้นคำนวนเงินใหม่");
            SumAllRegister();
        }

        private void ClearTextCash()
        {
            textBox13.Text = textBox16.Text = textBox17.Text = textBox19.Text = textBox20.Text =
            textBox21.Text = textBox22.Text = textBox23.Text = textBox24.Text = textBox25.Text =
            textBox26.Text = textBox27.Text = textBox28.Text = textBox29.Text = textBox30.Text =
            textBox31.Text = textBox32.Text = "0";
            textBox18.Text = txtFund.Text = txtDebit.Text = txtCredit.Text = "0.00";
            textBox34.Text = textBox35.Text = textBox36.Text = textBox37.Text = "0";
            textBox38.Text = ""; textBox39.Text = "0"; textBox40.Text = "0"; textBox54.Text = "0";
        }

        private void btnRefresh_Click(object sender, System.EventArgs e) { ClearForm(); }
        private void btnExit_Click(object sender, System.EventArgs e) { Close(); }
        private void btnPrint_Click(object sender, System.EventArgs e) { PrintAuto(); }
    }
}
