/*
 * Lists students approved for a fund loan in a term whose switch to fund has not been confirmed.
 * It does this by overriding LoadData of frmRegisterFinanAlert, which supplies Query and FullName.
 * The term goes in as a parameter. The rows are reshaped into a five-column table with Thai
 * headers for display.
 */
using System.Data;
using System.Data.SqlClient;

namespace PRIRINO.FINANCE
{
    /// <summary>
    /// ตรวจสอบนักศึกษาที่ได้รับอนุมัติเงินทุนในภาคเรียนแล้ว (student_loan_fund.isLoanStat '1')
    /// แต่ยังไม่ได้บันทึกเปลี่ยนลูกหนี้/เงินสดเป็นทุน (isConfirm ไม่ใช่ '1') แสดงอย่างเดียว
    /// </summary>
    public class frmRegisterFundAlert : frmRegisterFinanAlert
    {
        public frmRegisterFundAlert()
        {
            this.Name = "frmRegisterFundAlert";
            this.Text = "ตรวจสอบนักศึกษาที่ได้รับอนุมัติเงินทุนแต่ยังไม่ได้บันทึกเป็นทุน";
        }

        protected override DataTable LoadData(string strTerm)
        {
            string strSql = "SELECT f.std_id,s.pname,s.name,s.lname,p.payment_typename,f.fundbaht,f.isRegister";
            strSql += " FROM student_loan_fund f LEFT JOIN student s ON s.id_no = f.std_id";
            strSql += " LEFT JOIN paymenttype p ON p.payment_type = f.loan_type";
            // The IS NULL test is needed because "<> '1'" alone is not true for NULL, so
            // unconfirmed rows with no isConfirm value would drop out.
            strSql += " WHERE f.term = @term AND f.isLoanStat = '1' AND (f.isConfirm IS NULL OR f.isConfirm <> '1')";
            strSql += " ORDER BY f.loan_type,f.std_id";
            DataTable dt = Query(strSql, new SqlParameter("@term", SqlDbType.VarChar) { Value = strTerm });
            DataTable dtShow = new DataTable();
            dtShow.Columns.Add("รหัสนักศึกษา");
            dtShow.Columns.Add("ชื่อ - สกุล");
            dtShow.Columns.Add("ประเภททุน");
            dtShow.Columns.Add("ยอดเงินทุน");
            dtShow.Columns.Add("ตั้งลูกหนี้แล้ว");
            foreach (DataRow row in dt.Rows)
            {
                // fundbaht is shown as the raw value, without number formatting. An isRegister of
                // '1' reads as registered, and any other value, NULL included, reads as not yet.
                dtShow.Rows.Add(row["std_id"].ToString().Trim(), FullName(row), row["payment_typename"].ToString().Trim(),
                    row["fundbaht"].ToString(), row["isRegister"].ToString().Trim() == "1" ? "ตั้งลูกหนี้แล้ว" : "ยังไม่ตั้งลูกหนี้");
            }
            return dtShow;
        }
    }
}
