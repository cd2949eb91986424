/*
 * Loads and shows one student's fee receipt and student loan fund data on this payment form, and
 * checks a lump-sum budget before a payment is saved. Every lookup follows the same pattern. A SQL
 * string is built from form fields, each text value goes through EscapeSqlLiteral, the query runs
 * through myDBManager.SelectQuery, and a null result is treated as "not found". Only row 0 of any
 * result is read. Results are copied straight into many form controls, and some of those controls
 * are inputs for later steps: textBox18 is read by chkAccountBudget, and textBox3 to textBox7
 * raise their own TextChanged lookups. Whenever data is missing or a check fails, ClearForm is
 * called, which resets controls, totals and enabled states for a fresh search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO . FINANCE
{
    /// <summary>
    /// คลาสส์หลักของการชำระเบี้ยและเงินกู้ กยศ.
    /// </summary>
    public partial class frmRegisterFinanFund3 : Form
    {
        /// <summary>
        /// เตรียมข้อความสำหรับใช้ในคำสั่ง SQL
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeSqlLiteral(string strValue)
        {
            // Doubles every single quote so the value can sit inside a '...' literal, so O'Neil
            // becomes O''Neil; a null input comes back as null, and every query in this class
            // passes its text values through here before concatenating them.
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }
        /// <summary>
        /// ตรวจสอบ ยอดเงินเหมาจ่าย
        /// </summary>
        /// <param name="strBudget"></param>
        /// <param name="strStdID"></param>
        private void chkAccountBudget(string strBudget, string strStdID)
        {
            // ตรวจสอบการใช้เงินแบบเหมาจ่าย
            // ของนักศึกษาทั้งหมดเพื่อเรียกดูยอดเงินที่ใช้ไป

            string strQuery = "SELECT budget,std_id,stdName,cost,per,unlimit";
            // The CASE expressions turn a null CostUse or totalUse into 0.00, so the
            // Convert.ToDecimal calls below always receive a number for these columns.
            strQuery += ",(CASE WHEN CostUse is null THEN 0.00 ELSE CostUse END) AS CostUse";
            strQuery += ",(CASE WHEN totalUse is null THEN 0.00 ELSE totalUse END) AS totalUse";
            // A null CostBalance falls back to CostUse (or 0.00 when that is also null), so a
            // budget with no recorded spending shows its whole usable amount as the balance.
            strQuery += ",(CASE WHEN CostBalance is null THEN (CASE WHEN CostUse is null THEN 0.00 ELSE CostUse END) ELSE CostBalance END) AS CostBalance";
            strQuery += ",datestart,dateend";
            strQuery += " FROM Ve_AccountBudget_View";
            // The query filters on both budget and student, so the result is expected to hold that
            // one student's row for that budget, and only row 0 is read.
            strQuery = strQuery + " WHERE budget ='" + EscapeSqlLiteral(strBudget.ToString().Trim()) + "'";
            strQuery = strQuery + " AND std_id = '" + EscapeSqlLiteral(strStdID.ToString().Trim()) + "'";
            strQuery += " ORDER BY budget,std_id";
            // SelectQuery returns null when there is no data; that case goes to the else branch,
            // which shows a message, clears the form and sets bOkSaveBudget to false.
            DataTable dtResult = myDBManager.SelectQuery(strQuery);
            // On a match, the method shows a summary and then adds textBox18 (the total filled in
            // by ShowDataAccounut from toted_cost) to the amount already used; only when unlimit
            // is "0" is that sum compared with CostUse.
            if (dtResult != null)
            {
                // ให้เม้าใปกติ
                myCursur.Default(this);
                // แสดงยอดเงินที่ใช้ไป
                decimal dcCost = Convert.ToDecimal(dtResult.Rows[0]["cost"].ToString().Trim()); // ยอดเงินที่จ่ายจริง
                // per is parsed as an integer and cost, CostUse, totalUse and CostBalance as
                // decimals; a value that is not a valid number makes Convert throw, and nothing
                // here catches it.
                int intPer = Convert.ToInt32(dtResult.Rows[0]["per"].ToString().Trim()); // เปอร์เซนต์ที่สามารถใช้จ่ายได้
                decimal dcCostUse = Convert.ToDecimal(dtResult.Rows[0]["CostUse"].ToString().Trim()); // ยอดเงินที่สามารถใช้จ่ายได้
                decimal dcTotalUse = Convert.ToDecimal(dtResult.Rows[0]["totalUse"].ToString().Trim()); // ยอดเงินที่ใช้ไป
                decimal dcTotalBalance = Convert.ToDecimal(dtResult.Rows[0]["CostBalance"].ToString().Trim());  // ยอดเงินคงเหลือ

                // For the check that follows, take totalUse 3,000.00, textBox18 2,500.00 and
                // CostUse 5,000.00: the sum is 5,500.00, which is greater than 5,000.00, so with
                // unlimit "0" the stop message is shown, the form is cleared and bOkSaveBudget
                // becomes false. When unlimit is anything other than "0", no limit is checked, and
                // this method never sets bOkSaveBudget back to true.
                MessageBox.Show("รหัสนักศึกษา : " + strStdID
                    + "\nชื่อนักศึกษา : " + textBox2.Text.Trim()
                    + "\nจำนวนเงินที่ชำระ : " + dcCost.ToString("#,##0.00") + " บาท "
                    + "\nเปอร์เซนต์ที่ใช้ได้ : " + intPer.ToString("#,##0") + " %"
                    + "\nยอดเงินที่สามารถใช้ได้ : " + dcCostUse.ToString("#,##0.00") + " บาท "
                    + "\nยอดเงินได้ตัดเหมาจ่ายแล้ว : " + dcTotalUse.ToString("#,##0.00") + " บาท "
                    + "\nยอดเงินคงเหลือ : " + dcTotalBalance.ToString("#,##0.00") + " บาท "
                    + "\n", "ข้อความแสดงยอดการใช้จ่ายเงินกรณีเหมาจ่าย",
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);

                // คำนวณยอดเงิน ตัดเหมาจ่าย ก่อนค่าทำรายการ
                // โดยจะนำเอายอดเงิน ที่ใช้ไป ไปต่อบวกกับ
                // ค่าเบี้ยทั้งหมด
                decimal dcTots = dcTotalUse + Convert.ToDecimal(textBox18.Text.Trim());
                // ตรวจสอบ ถ้าเป็น เหมาจ่าย แบบกำหนดให้
                if (dtResult.Rows[0]["unlimit"].ToString().Trim() == "0")
                {
                    // ตรวจสอบค่าเปรียบเทียบ
                    // ถ้าเป็นยอดเงินรวมที่จะชำระ มากกว่ายอดเงินเหมาจ่าย
                    if (dcTots > dcCostUse)
                    {
                        // แสดงผลการค้นหาข้อมูล
                        MessageBox.Show("ยอดเงินไม่เพียงพอกับการตัดยอดเหมาจ่าย...!!! "
                        + "\n\nยอดเงินที่สามารถใช้ได้คือ : " + dcCostUse.ToString("#,##0.00") + " บาท "
                        + "\nยอดเงินคงเหลือ : " + dcTotalBalance.ToString("#,##0.00") + " บาท "
                        + "\nยอดเงินที่ทำรายการชำระ : " + Convert.ToDecimal(textBox18.Text.Trim()).ToString("#,##0.00") + " บาท "
                        + "\n", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        // ล้างฟอร์ม
                        ClearForm();
                        // ตรวจสอบ ยอดเงินเหมาจ่าย
                        bOkSaveBudget = false;
                    }
                }
            }
            else
            {
                // ไม่พบข้อมูลการเหมาจ่าย
                myCursur.Default(this);
                // The cursor is reset before the message so the user is not left with a busy
                // cursor while the dialog is open.
                MessageBox.Show("ไม่พบข้อมูลการเหมาจ่ายของนักศึกษารายนี้ ...!!! ", "ผลการค้นหา",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                // ล้างฟอร์ม
                ClearForm();
                // ตรวจสอบ ยอดเงินเหมาจ่าย
                bOkSaveBudget = false;
            }
        }
        /// <summary>
        /// ค้นหาข้อมูลการชำระเงิน ะำหรับเงื่อนไข การใช้เงิน 4 บ/2 ภาค ==> [regcode = '1'] [payment_type = '1']
        /// </summary>
        private void ShowDataAccounut()
        {
            // เรียกดูข้อมูลวันที่ รับชำระเงิน
            // จาก รหัสใบเสร็จ(เลขที่บิล) ตามที่นักศึกษาแจ้ง
            string strQuery = "SELECT id_no,myear,accno,term,ed_cost,t_crd,p_crd";
            // The same column list, and the same mapping into text boxes, is repeated in
            // ShowDataAccounutPrint and ShowDataAccounutLoanFund, so a new column has to be added
            // to each of them.
            strQuery += ",hp_cost,sport_cost,lib_cost,fee_cost,act_cost,new_std";
            strQuery += ",std_card,insure,gen,agent,ctran,total,person,faculty,id_group";
            strQuery += ",cdate,regcode,stu_type,yearadd,toted_cost,fine,sheet,own,expect";
            strQuery += ",status,dorm,tmn_cost,cash,etc,cdate2,cdatepay,fail,name_etc";
            strQuery += ",[group],icl,regis_amount,payment_type_id,std_pay_amount";
            strQuery += ",std_real_pay,discount_amount,sumcredit,cashwhere";
            strQuery += " FROM acconut";
            // ตรวจสอบรหัสบัตรประชาชน
            strQuery = strQuery + " WHERE id_no = '" + EscapeSqlLiteral(txtSearchStd.Text.ToString().Trim()) + "'";
            // The term comes from the combo box text, in the "term/yy" form built by
            // ShowComboBoxTerm, and the id_no comes from the search box.
            strQuery = strQuery + " AND term = '" + EscapeSqlLiteral(cboTerm.Text.Trim()) + "'";
            strQuery += " AND billstat = '1'"; // สถานะใบเสร็จว่าใช้งานปกติ
            strQuery += " AND regcode = '1'"; // ยอดเงินการชำระเบี้ย
            strQuery += " AND payment_type = '1'"; // เงื่อนไขการชำระเงิน 4 บ/2 ภาค
            strQuery += " ORDER BY accno desc"; // เอาบิลล่าสุ๊ด
            DataTable dtResult = new DataTable();
            // The DataTable created on the previous line is replaced by the query result, which is
            // null when nothing matched.
            dtResult = myDBManager.SelectQuery(strQuery);

            // ตรวจสอบว่ามีค่าว่างหรือไม่
            if (dtResult != null)
            {
                // Only row 0 is used; because the query sorts by accno descending, that row is the
                // receipt with the highest accno among the matches.
                textBox48.Text = dtResult.Rows[0]["myear"].ToString();
                textBox19.Text = dtResult.Rows[0]["t_crd"].ToString();
                textBox20.Text = dtResult.Rows[0]["p_crd"].ToString();
                textBox21.Text = dtResult.Rows[0]["ed_cost"].ToString();
                textBox22.Text = dtResult.Rows[0]["hp_cost"].ToString();
                textBox23.Text = dtResult.Rows[0]["sport_cost"].ToString();
                textBox24.Text = dtResult.Rows[0]["lib_cost"].ToString();
                textBox25.Text = dtResult.Rows[0]["fee_cost"].ToString();
                textBox26.Text = dtResult.Rows[0]["act_cost"].ToString();
                textBox27.Text = dtResult.Rows[0]["new_std"].ToString();
                textBox28.Text = dtResult.Rows[0]["std_card"].ToString();
                textBox29.Text = dtResult.Rows[0]["insure"].ToString();
                textBox30.Text = dtResult.Rows[0]["gen"].ToString();
                textBox31.Text = dtResult.Rows[0]["agent"].ToString();
                textBox32.Text = dtResult.Rows[0]["ctran"].ToString();
                textBox14.Text = dtResult.Rows[0]["fine"].ToString();
                textBox34.Text = dtResult.Rows[0]["own"].ToString();
                textBox35.Text = dtResult.Rows[0]["expect"].ToString();
                textBox36.Text = dtResult.Rows[0]["status"].ToString();
                textBox39.Text = dtResult.Rows[0]["dorm"].ToString();
                textBox40.Text = dtResult.Rows[0]["tmn_cost"].ToString();
                textBox38.Text = dtResult.Rows[0]["name_etc"].ToString();
                textBox37.Text = dtResult.Rows[0]["etc"].ToString();
                // The textBox18 total set here is the amount that chkAccountBudget later adds to
                // the already-used budget.
                textBox18.Text = dtResult.Rows[0]["toted_cost"].ToString();

                // ตรวจสอบเงื่อนไข ใบเสร็จที่คืนเงินแล้ว
                if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "7")
                {
                    // ให้เม้าใปกติ
                    myCursur.Default(this);

                    // All fields above have already been filled when this check runs, so a receipt
                    // with cashwhere "7" is shown only briefly and then wiped by ClearForm.
                    MessageBox.Show("ใบเสร็จรายการนี้ได้คืนเงินให้นักศึกษาแล้ว..!!! ", "ผลการค้นหา",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    ClearForm();
                }
            }
            else
            {
                // ให้เม้าใปกติ
                myCursur.Default(this);
                // ไม่พบข้อมูลการชำระเงิน ไม่สามารถใช้สิทธิ์กู้ กยศ. ได้..
                MessageBox.Show("ไม่พบข้อมูลการชำระเงินของนักศึกษารายนี้ กรุณาตรวจสอบข้อมูลก่อน...!!! ", "ผลการค้นหา",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                // Clearing on "not found" also resets the term and re-enables the search controls,
                // so the user can search again straight away.
                ClearForm();
            }
        }
        /// <summary>
        /// พิพม์ใบแทน เมื่อมีการเรียก reprint ให้ทำงาน
        /// </summary>
        /// <param name="strAccno"></param>
        public void ShowDataAccounutPrint(string strAccno)
        {
            // เรียกดูข้อมูลวันที่ รับชำระเงิน
            // จาก รหัสใบเสร็จ(เลขที่บิล) ตามที่นักศึกษาแจ้ง
            string strQuery = "SELECT id_no,myear,accno,term,ed_cost,t_crd,p_crd";
            // Unlike ShowDataAccounut, the receipt is found by accno alone, with no term,
            // billstat, regcode or payment_type filter, so any stored receipt number can be loaded
            // for a reprint.
            strQuery += ",hp_cost,sport_cost,lib_cost,fee_cost,act_cost,new_std";
            strQuery += ",std_card,insure,gen,agent,ctran,total,person,faculty,id_group";
            strQuery += ",cdate,regcode,stu_type,yearadd,toted_cost,fine,sheet,own,expect";
            strQuery += ",status,dorm,tmn_cost,cash,etc,cdate2,cdatepay,fail,name_etc";
            // This query reads payment_type, which the branches below compare with "1", "2", "3",
            // "4" and "6"; ShowDataAccounut reads payment_type_id in its place.
            strQuery += ",[group],icl,regis_amount,payment_type,std_pay_amount";
            strQuery += ",std_real_pay,discount_amount,sumcredit,cashwhere";
            strQuery += " FROM acconut";
            // ตรวจสอบเลขที่ใบเสร็จ
            strQuery = strQuery + " WHERE accno = '" + EscapeSqlLiteral(strAccno.ToString().Trim()) + "'";
            strQuery += " ORDER BY accno desc";
            DataTable dtResult = new DataTable();
            // A null result means that accno does not exist, and the else branch clears the form.
            dtResult = myDBManager.SelectQuery(strQuery);

            // ตรวจสอบว่ามีค่าว่างหรือไม่
            if (dtResult != null)
            {
                // ปิดการใช้งานตัวแปร รูปแบบการชำระ
                cboPay_Type.Enabled = false;
                // The pay type selector and both option panels are locked so the reprint keeps the
                // stored payment options; ClearForm enables them again on any failure path.
                pnFund.Enabled = false;
                pnMode.Enabled = false;

                // The same column-to-textbox mapping as in ShowDataAccounut, taken from row 0.
                textBox48.Text = dtResult.Rows[0]["myear"].ToString();
                textBox19.Text = dtResult.Rows[0]["t_crd"].ToString();
                textBox20.Text = dtResult.Rows[0]["p_crd"].ToString();
                textBox21.Text = dtResult.Rows[0]["ed_cost"].ToString();
                textBox22.Text = dtResult.Rows[0]["hp_cost"].ToString();
                textBox23.Text = dtResult.Rows[0]["sport_cost"].ToString();
                textBox24.Text = dtResult.Rows[0]["lib_cost"].ToString();
                textBox25.Text = dtResult.Rows[0]["fee_cost"].ToString();
                textBox26.Text = dtResult.Rows[0]["act_cost"].ToString();
                textBox27.Text = dtResult.Rows[0]["new_std"].ToString();
                textBox28.Text = dtResult.Rows[0]["std_card"].ToString();
                textBox29.Text = dtResult.Rows[0]["insure"].ToString();
                textBox30.Text = dtResult.Rows[0]["gen"].ToString();
                textBox31.Text = dtResult.Rows[0]["agent"].ToString();
                textBox32.Text = dtResult.Rows[0]["ctran"].ToString();
                textBox14.Text = dtResult.Rows[0]["fine"].ToString();
                textBox34.Text = dtResult.Rows[0]["own"].ToString();
                textBox35.Text = dtResult.Rows[0]["expect"].ToString();
                textBox36.Text = dtResult.Rows[0]["status"].ToString();
                textBox39.Text = dtResult.Rows[0]["dorm"].ToString();
                textBox40.Text = dtResult.Rows[0]["tmn_cost"].ToString();
                textBox38.Text = dtResult.Rows[0]["name_etc"].ToString();
                textBox37.Text = dtResult.Rows[0]["etc"].ToString();
                textBox18.Text = dtResult.Rows[0]["toted_cost"].ToString();

                // ตรวจสอบ เงื่อนไขการชำระเบี้ย
                if (dtResult.Rows[0]["payment_type"].ToString().Trim() == "1")
                {
                    // payment_type "1" uses cashwhere "1", "2" or "3" to choose rdFinance, rdBank
                    // or rdPost; any other cashwhere value for this type stops the reprint.
                    cboPay_Type.SelectedValue = dtResult.Rows[0]["payment_type"].ToString().Trim();
                    if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "1")
                    {
                        rdFinance.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "2")
                    {
                        rdBank.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "3")
                    {
                        rdPost.Checked = true;
                    }
                    else
                    {
                        // The reprint is refused and the form is reset, because the stored
                        // cashwhere does not match any option this payment type allows.
                        MessageBox.Show("ไม่สามารถพิพม์ใบแทนได้เนื่องจากผิดพลาดทางข้อมูล.!!! ", "ผลการตรวจสอบ",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        ClearForm();
                    }
                }
                else if (dtResult.Rows[0]["payment_type"].ToString().Trim() == "2")
                {
                    // payment_type "2" always selects rdFinance, then maps cashwhere "6" to
                    // chkLoan, "7" to chkCash, and both "8" and "9" to chkNormal.
                    cboPay_Type.SelectedValue = dtResult.Rows[0]["payment_type"].ToString().Trim();
                    rdFinance.Checked = true;
                    // ตรวจสอบเงื่อนไข paytype ด้วย เงื่อนไข 
                    // กู้ กยศ. เงินสด เงินปกติ
                    if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "6")
                    {
                        chkLoan.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "7")
                    {
                        chkCash.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "8")
                    {
                        chkNormal.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "9")
                    {
                        chkNormal.Checked = true;
                    }
                    else
                    {
                        // Any cashwhere outside "6" to "9" for this payment type stops the reprint
                        // in the same way.
                        MessageBox.Show("ไม่สามารถพิพม์ใบแทนได้เนื่องจากผิดพลาดทางข้อมูล.!!! ", "ผลการตรวจสอบ",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        ClearForm();
                    }
                }
                else if (dtResult.Rows[0]["payment_type"].ToString().Trim() == "3")
                {
                    // payment_type "3" follows exactly the same cashwhere mapping as payment_type
                    // "2".
                    cboPay_Type.SelectedValue = dtResult.Rows[0]["payment_type"].ToString().Trim();
                    rdFinance.Checked = true;
                    // ตรวจสอบเงื่อนไข paytype ด้วย เงื่อนไข 
                    // กู้ กยศ. เงินสด เงินปกติ
                    if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "6")
                    {
                        chkLoan.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "7")
                    {
                        chkCash.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "8")
                    {
                        chkNormal.Checked = true;
                    }
                    else if (dtResult.Rows[0]["cashwhere"].ToString().Trim() == "9")
                    {
                        chkNormal.Checked = true;
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถพิพม์ใบแทนได้เนื่องจากผิดพลาดทางข้อมูล.!!! ", "ผลการตรวจสอบ",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        ClearForm();
                    }
                }
                else if (dtResult.Rows[0]["payment_type"].ToString().Trim() == "4")
                {
                    // For payment_type "4", cashwhere is not checked; the loan option is always
                    // selected together with rdFinance.
                    cboPay_Type.SelectedValue = dtResult.Rows[0]["payment_type"].ToString().Trim();
                    rdFinance.Checked = true;
                    chkLoan.Checked = true;
                }
                else if (dtResult.Rows[0]["payment_type"].ToString().Trim() == "6")
                {
                    // payment_type "6" is handled exactly like "4"; any other value, such as "5",
                    // falls through to the error branch below.
                    cboPay_Type.SelectedValue = dtResult.Rows[0]["payment_type"].ToString().Trim();
                    rdFinance.Checked = true;
                    chkLoan.Checked = true;
                }
                else
                {
                    MessageBox.Show("ไม่สามารถพิพม์ใบแทนได้เนื่องจากผิดพลาดทางข้อมูล.!!! ", "ผลการตรวจสอบ",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                    // ClearForm undoes the control locking done at the start of this method.
                    ClearForm();
                }
            }
            else
            {
                // ให้เม้าใปกติ
                myCursur.Default(this);
                // ไม่พบข้อมูลการชำระเงิน ไม่สามารถใช้สิทธิ์กู้ กยศ. ได้..
                MessageBox.Show("ไม่พบข้อมูลการชำระเงินของนักศึกษารายนี้ กรุณาตรวจสอบข้อมูลก่อน...!!! ", "ผลการค้นหา",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                // The not-found path resets the cursor first, like the other search methods, and
                // then clears the form.
                ClearForm();
            }
        }
        /// <summary>
        /// ค้นหาข้อมูลการชำระเงินสำหรับเมนูที่ชำระผ่าน เงินกู้ กยศ.
        /// </summary>
        private void ShowDataAccounutLoanFund()
        {
            // เรียกดูข้อมูลวันที่ รับชำระเงิน
            // จาก รหัสใบเสร็จ(เลขที่บิล) ตามที่นักศึกษาแจ้ง
            string strQuery = "SELECT id_no,myear,accno,term,ed_cost,t_crd,p_crd";
            // Reads from acconut_loan_fund rather than acconut, with the same column list minus
            // cashwhere, so no refund check is made for these rows.
            strQuery += ",hp_cost,sport_cost,lib_cost,fee_cost,act_cost,new_std";
            strQuery += ",std_card,insure,gen,agent,ctran,total,person,faculty,id_group";
            strQuery += ",cdate,regcode,stu_type,yearadd,toted_cost,fine,sheet,own,expect";
            strQuery += ",status,dorm,tmn_cost,cash,etc,cdate2,cdatepay,fail,name_etc";
            strQuery += ",[group],icl,regis_amount,payment_type_id,std_pay_amount";
            strQuery += ",std_real_pay,discount_amount,sumcredit";
            // Apart from the table, the filter is the same as in ShowDataAccounut except that
            // regcode and payment_type are not restricted.
            strQuery += " FROM acconut_loan_fund";
            // ตรวจสอบรหัสบัตรประชาชน
            strQuery = strQuery + " WHERE id_no = '" + EscapeSqlLiteral(txtSearchStd.Text.ToString().Trim()) + "'";
            strQuery = strQuery + " AND term = '" + EscapeSqlLiteral(cboTerm.Text.ToString().Trim()) + "'";
            strQuery += " AND billstat = '1'"; // สถานะใบเสร็จว่าใช้งานปกติ
            // Sorting by accno descending makes row 0 the match with the highest accno.
            strQuery += " ORDER BY accno desc"; // เอาบิลล่าสุ๊ด
            DataTable dtResult = new DataTable();
            dtResult = myDBManager.SelectQuery(strQuery);

            // ตรวจสอบว่ามีค่าว่างหรือไม่
            if (dtResult != null)
            {
                // Fills the same text boxes as the other two search methods, including textBox18,
                // the total later used by chkAccountBudget.
                textBox48.Text = dtResult.Rows[0]["myear"].ToString();
                textBox19.Text = dtResult.Rows[0]["t_crd"].ToString();
                textBox20.Text = dtResult.Rows[0]["p_crd"].ToString();
                textBox21.Text = dtResult.Rows[0]["ed_cost"].ToString();
                textBox22.Text = dtResult.Rows[0]["hp_cost"].ToString();
                textBox23.Text = dtResult.Rows[0]["sport_cost"].ToString();
                textBox24.Text = dtResult.Rows[0]["lib_cost"].ToString();
                textBox25.Text = dtResult.Rows[0]["fee_cost"].ToString();
                textBox26.Text = dtResult.Rows[0]["act_cost"].ToString();
                textBox27.Text = dtResult.Rows[0]["new_std"].ToString();
                textBox28.Text = dtResult.Rows[0]["std_card"].ToString();
                textBox29.Text = dtResult.Rows[0]["insure"].ToString();
                textBox30.Text = dtResult.Rows[0]["gen"].ToString();
                textBox31.Text = dtResult.Rows[0]["agent"].ToString();
                textBox32.Text = dtResult.Rows[0]["ctran"].ToString();
                textBox14.Text = dtResult.Rows[0]["fine"].ToString();
                textBox34.Text = dtResult.Rows[0]["own"].ToString();
                textBox35.Text = dtResult.Rows[0]["expect"].ToString();
                textBox36.Text = dtResult.Rows[0]["status"].ToString();
                textBox39.Text = dtResult.Rows[0]["dorm"].ToString();
                textBox40.Text = dtResult.Rows[0]["tmn_cost"].ToString();
                textBox38.Text = dtResult.Rows[0]["name_etc"].ToString();
                textBox37.Text = dtResult.Rows[0]["etc"].ToString();
                textBox18.Text = dtResult.Rows[0]["toted_cost"].ToString();
            }
            else
            {
                // ให้เม้าใปกติ
                myCursur.Default(this);
                // ไม่พบข้อมูลการชำระเงิน ไม่สามารถใช้สิทธิ์กู้ กยศ. ได้..

                MessageBox.Show("ไม่พบข้อมูลการแจ้งเป็นลูกหนี้ของนักศึกษารายนี้...!!! ", "ผลการค้นหา",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                // The message here is about a missing debtor record, and the form is reset for a
                // new search.
                ClearForm();
            }
        }
        /// <summary>
        /// ค้นหาข้อมูลนักศึกษาที่ต้องการบันทึกเป็นค่าเงินกู้
        /// </summary>
        private void ShowStudentLoanKYS()
        {
            // ค้นหาข้อมูล
            string strQuery = "SELECT fundbaht,isRegister,idcard,isRound,isPos,isLoanStat";
            // The row is found by student id from textBox1, the selected term and the selected pay
            // type, so textBox1 and cboPay_Type must already be set before this runs.
            strQuery += " FROM student_loan_fund";
            // ตรวจสอบรหัสนักศึกษา
            strQuery = strQuery + " WHERE std_id ='" + EscapeSqlLiteral(textBox1.Text.Trim()) + "'";
            strQuery = strQuery + " AND term ='" + EscapeSqlLiteral(cboTerm.Text.Trim()) + "'";
            // SelectedValue is converted with ToString, so a pay type must be selected when this
            // method is called.
            strQuery = strQuery + " AND loan_type ='" + EscapeSqlLiteral(cboPay_Type.SelectedValue.ToString().Trim()) + "'";

            DataTable dtResult = new DataTable();
            // A null result means no loan fund row exists for this student, term and type, and the
            // else branch resets the form.
            dtResult = myDBManager.SelectQuery(strQuery);
            // On a match, isPos and fundbaht are reformatted with "#,##0", so 12500.75 is shown as
            // 12,501. A value that cannot be parsed falls back to "0" for isPos and "0.00" for
            // fundbaht.
            if (dtResult != null)
            {
                // The idcard is shown before the comparison, so the user can see both numbers side
                // by side when they do not match.
                txtKysIDCard.Text = dtResult.Rows[0]["idcard"].ToString().Trim();
                // ตรวจสอบว่า รหัสบัตรประชาชน ที่รับมาและที่มาจาก
                // การขอทุน ระบบ กยศ. ตรงกันหรือไม่
                if (txtStdIDCard.Text.Trim() != txtKysIDCard.Text.Trim())
                {
                    
                    // แสดงข้อความ
                    label65.Text = "***รหัสบัตรประชาชนไม่ตรงกันจึงไม่สามารถทำรายการได้";
                    // The mismatch text is also put in label65, where ClearForm resets it to
                    // "***".
                    MessageBox.Show("***รหัสบัตรประชาชนไม่ตรงกันจึงไม่สามารถทำรายการได้");
                    // if not matched . clear all form
                    ClearForm();
                }
                else
                {
                    // แสดงรอบในการเรียนที่ ระบบ กยศ. จ่ายไป
                    textBox44.Text = dtResult.Rows[0]["isRound"].ToString().Trim();
                    // แสดงจำนวนครั้งสูงสุด ที่กู้ยืมของรายนี้
                    // show '0' if it has null data
                    try { textBox46.Text = Convert.ToDouble(dtResult.Rows[0]["isPos"].ToString().Trim()).ToString("#,##0"); }
                    catch { textBox46.Text = "0"; }
                    // แสดงยอดเงินที่ITAS จ่ายให้นศ.
                    try { textBox53.Text = Convert.ToDouble(dtResult.Rows[0]["fundbaht"].ToString().Trim()).ToString("#,##0"); }
                    catch { textBox53.Text = "0.00"; }
                    // แสดงสถานะ นักศึกษาได้รับเงินจาก ระบบ ITAS แล้ว
                    if (dtResult.Rows[0]["isLoanStat"].ToString().Trim() == "1")
                    {
                        // isLoanStat "1" is the only value treated as approved. txtFund then gets
                        // "0.00" for chkNormal, or the raw, unformatted fundbaht for chkLoan or
                        // chkCash. If more than one box is checked, the last matching assignment
                        // (normal, then loan, then cash) wins.
                        textBox49.Text = "อนุมัติเงินนักศึกษาแล้ว";
                        // Green marks approval here and red marks the not-approved branch, so the
                        // colour of textBox49 carries the state as well as its text.
                        textBox49.ForeColor = Color.Green;
                        // ตรวจสอบ ถ้าเป็น เงิน ปร
                        if (chkNormal.Checked) { txtFund.Text = "0.00"; }
                        // ตรวจสอบ ถ้าเป็น เงิน กยศ.
                        if (chkLoan.Checked) { txtFund.Text = dtResult.Rows[0]["fundbaht"].ToString().Trim(); }
                        // ตรวจสอบ ถ้าเป็น เงิน สด
                        if (chkCash.Checked) { txtFund.Text = dtResult.Rows[0]["fundbaht"].ToString().Trim(); }
                        // lock the pnFund control
                        pnFund.Enabled = false;
                    }
                    else
                    {
                        // แสดงถ้านักศึกษาไม่ได้รับทุน
                        textBox49.Text = "ยังไม่มีการอนุมัติ";
                        textBox49.ForeColor = Color.Red;
                        // The fund amount is forced to zero and the fund panel is locked whenever
                        // the loan has not been approved.
                        txtFund.Text = "0.00";
                        pnFund.Enabled = false;
                        // ตรวจสอบ ถ้าเป็น เงิน กยศ.
                        if (chkLoan.Checked)
                        {
                            // Only the loan and cash options are blocked when there is no
                            // approval; with chkNormal the form stays filled and txtFund stays
                            // "0.00".
                            MessageBox.Show("นักศึกษารายนี้ยังไม่ได้รับการอนุมัติเงินทุน " +
                                " หรือเงินทุนยังไม่ถูกโอนมา...!!!" +
                                "\nจึงไม่สามารถทำรายการบันทึก ทุน กยศ. เปลี่ยนลูกหนี้เป็นทุนได้" +
                                "\nคำแนะนำจากระบบ...!!! "
                                + "\n\nให้นักศึกษาติดต่อเรื่องการขอทุนได้ที่กองพัฒนานักศึกษา...!!! ",
                                "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            // The form is cleared after the message, so no loan-based payment can
                            // go on without approval.
                            ClearForm();
                        }
                        else if (chkCash.Checked)
                        {
                            // The same block applies to the cash option, with a message that names
                            // cash in place of the debtor.
                            MessageBox.Show("นักศึกษารายนี้ยังไม่ได้รับการอนุมัติเงินทุน " +
                                " หรือเงินทุนยังไม่ถูกโอนมา...!!!" +
                                "\nจึงไม่สามารถทำรายการบันทึก ทุน กยศ.เปลี่ยนเงินสดเป็นทุนได้" +
                                "\nคำแนะนำจากระบบ...!!! "
                                + "\n\nให้นักศึกษาติดต่อเรื่องการขอทุนได้ที่กองพัฒนานักศึกษา...!!! ",
                                "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            ClearForm();
                        }
                    }
                }
            }
            else
            {
                // ไม่พบข้อมูล กยศ.
                MessageBox.Show("ไม่พบข้อมูลทุนของนักศึกษารายนี้ ให้นักศึกษาติดต่อที่กองพัฒนานักศึกษา ...!!! ",
                    "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                // Without a loan fund row, the form is cleared so that no loan data from an
                // earlier student is left on screen.
                ClearForm();
            }
        }
        /// <summary>
        /// txtSearchStd_KeyDown
        /// Key return --> run search std
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchStd_KeyDown(object sender, KeyEventArgs e)
        {
            // FunctionKeyForm gets every key press first, so shared function-key handling works
            // while this box has focus.
            FunctionKeyForm(sender, e);
            // when press key return = show student
            if (e.KeyCode == Keys.Return)
            {
                // Enter starts the search through the button's click handler, passing the
                // KeyEventArgs on as its EventArgs.
                btnSearchStd_Click(sender, e);
            }
        }
        /// <summary>
        /// cboTerm_KeyDown
        ///  Key Return --> set_focus to txtSearchStd
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTerm_KeyDown(object sender, KeyEventArgs e)
        {
            // As with the search box, shared function-key handling runs before the Enter check.
            FunctionKeyForm(sender, e);
            // when press key return = focus search box
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the search box and selects its text, so the next id can be typed
                // straight over the old one.
                txtSearchStd.Focus();
                txtSearchStd.SelectAll();
            }
        }
        /// <summary>
        /// ล้างค่าของฟอร์มทั้งหมด
        /// </summary>
        private void ClearForm()
        {
            // เรียด เม้าใปกติ
            myCursur.Default(this);

            // แสดงรูปแบบชำระ
            cboPay_Type.Enabled = true;
            // The running balance total is reset to zero before the totals are recalculated
            // further down.
            dBalaceTotal = new decimal(0);
            // The fields for status, owed, expected, dorm, tmn_cost, etc and name_etc are locked
            // again after any editing.
            textBox36.Enabled = false;
            textBox34.Enabled = false;
            textBox35.Enabled = false;
            textBox39.Enabled = false;
            textBox40.Enabled = false;
            textBox37.Enabled = false;
            textBox38.Enabled = false;
            // Emptying the search box here means the next search always starts from fresh input.
            txtSearchStd.Text = "";
            // DataSource is cleared before Rows.Clear, which allows the clear whether the grid was
            // bound or filled by hand.
            dgvRegister.DataSource = null;
            dgvRegister.Rows.Clear();
            // The term and search controls are enabled again in case a search had locked them.
            cboTerm.Enabled = true;
            txtSearchStd.Enabled = true;

            // ล้าง ค่าเบื้องต้น
            ClearTextStd();
            // ล้างยอดเงิน
            id_Cash = "";
            // ClearTextStd, just above, empties textBox3 to textBox7, which fires their
            // TextChanged lookups with empty keys. After that, id_Cash is emptied, cash fields are
            // cleared, totals are recalculated, the term is reset to the system term, and the cash
            // fields are cleared once more.
            ClearTextCash();
            // คำนวณยอดเงิน รายการที่ชำระ
            SumAllRegister();
            // แสดง term
            cboTerm.Text = myConfigSystem.sysTerm;
            // ล้าง ค่าเบื้องต้น
            ClearTextCash();
            // กำหนดค่าเริ่มต้น ให้เป็นแบบ JS
            radioButton1.Checked = true;
            iAccNo = "";
            // f = เปิดให้ปรับค่าปรับ ได้ //
            gBoxFine.Enabled = true;
            // The fine box is reset to "0" rather than left empty, and the fine group is enabled
            // again.
            textBox14.Text = "0";
            textBox15.Text = "";
            // textBox15 gets focus here, and its text is set to "" again further down.
            textBox15.Focus();
            textBox42.Text = "0";
            // textBox42 is reset to "0" and made read-only.
            textBox42.ReadOnly = true;
            textBox43.Text = "0";
            txtStdIDCard.Text = "";
            txtKysIDCard.Text = "";
            label65.Text = "***";
            // The save button is enabled here but disabled again a few steps later, and that later
            // assignment decides its final state.
            btnSave.Enabled = true;
            // ล้าง ค่าภาคการศึกษา จาก kys
            textBox15.Text = "";
            textBox44.Text = "";
            textBox46.Text = "";
            textBox53.Text = "0";
            textBox49.Text = "";
            textBox52.Text = "";
            // The education cost field is made read-only again.
            textBox21.ReadOnly = true;
            // Active pnMode and pnFund
            pnMode.Enabled = true;
            // Both option panels, which the reprint and loan checks lock, are enabled again before
            // chkCashWhere applies the default cash option at the end.
            pnFund.Enabled = true;
            // lock save button
            btnSave.Enabled = false;
            // Default cashOption
            chkCashWhere();
        }
        /// <summary>
        /// ล้างค่า ข้อความทั้งหมด
        /// </summary>
        private void ClearTextStd()
        {
            // Each of these boxes is emptied, and emptying textBox3, textBox4, textBox5, textBox6
            // or textBox7 also raises its TextChanged lookup.
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            textBox10.Text = "";
            textBox11.Text = "";
            textBox12.Text = "";
        }
        /// <summary>
        /// แสดงค่าใน ComboBox ของปีการศึกษา
        /// </summary>
        private void ShowComboBoxTerm()
        {
            // Items are cleared first so that calling this again does not add the terms twice.
            cboTerm.Items.Clear();
            // A blank entry is added first, giving 1 + 36 × 3 = 109 items in all.
            cboTerm.Items.Add("");
            // เริ่มตั้งแต่ 45/1-80/3 = 108 loop
            for (int i = 45; i <= 80; i++) // ปีการศึกษา 45-80
            {
                string yy = Convert.ToString(i);
                for (int j = 1; j <= 3; j++) // ภาคการศึกษา 1-3
                {
                    string ss = Convert.ToString(j);
                    // Items take the form semester/year, so i = 45 and j = 2 give "2/45"; this
                    // text is matched against the term column in the queries above.
                    string term = ss + "/" + yy;
                    cboTerm.Items.Add(term);
                }
            }
            // Index 0 is the blank entry, so no term is selected until the user or ClearForm sets
            // one.
            cboTerm.SelectedIndex = 0;
        }
        /// <summary>
        /// แสดงข้อมูลกลุ่มเรียน
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // A group code typed or loaded into textBox4 is looked up in stu_group, and the form
            // is filled with that group's data.
            string table = "stu_group";
            string keyField = "id_group";
            // Besides the description, the query fetches the type, level, program and graduated
            // codes, the faculty, three addyear values and three cashspec values.
            string getwhat = "detail,id_type,id_level,id_program,id_graduated,addyear,id_faculty,addyear2,addyear3,cashspec,cashspec2,cashspec3";
            string where = textBox4.Text;
            DataTable dt = new DataTable();
            string strSql = "SELECT " + getwhat + " FROM " + table;
            // The raw text, not trimmed, is used as the key, so spaces around the value stay part
            // of the value that is matched.
            strSql = strSql + " WHERE " + keyField + " ='" + EscapeSqlLiteral(where) + "'";
            dt = myDBManager.SelectQuery(strSql);
            // When nothing matches there is no else branch, so the fields filled by an earlier
            // lookup keep their values.
            if (dt != null)
            {
                textBox9.Text = dt.Rows[0]["detail"].ToString().Trim();
                // Writing the type, level, program and graduated codes into textBox3, textBox6,
                // textBox5 and textBox7 fires their TextChanged handlers, which chain lookups into
                // stu_type, level, program and graduated.
                textBox3.Text = dt.Rows[0]["id_type"].ToString().Trim();
                textBox6.Text = dt.Rows[0]["id_level"].ToString().Trim();
                textBox5.Text = dt.Rows[0]["id_program"].ToString().Trim();
                // add graduated for add plus for bachelor degree   
                textBox7.Text = dt.Rows[0]["id_graduated"].ToString().Trim();
                // id_Cash keeps addyear without trimming, while txtAddyear1 below gets the trimmed
                // value.
                id_Cash = dt.Rows[0]["addyear"].ToString();
                // iFacID is set from the group's faculty code and is not shown in any control.
                iFacID = dt.Rows[0]["id_faculty"].ToString().Trim();
                // The three addyear and three cashspec values are copied into their boxes.
                txtAddyear1.Text = dt.Rows[0]["addyear"].ToString().Trim();
                txtAddyear2.Text = dt.Rows[0]["addyear2"].ToString().Trim();
                txtAddyear3.Text = dt.Rows[0]["addyear3"].ToString().Trim();
                txtCashspec1.Text = dt.Rows[0]["cashspec"].ToString().Trim();
                txtCashspec2.Text = dt.Rows[0]["cashspec2"].ToString().Trim();
                txtCashspec3.Text = dt.Rows[0]["cashspec3"].ToString().Trim();
            }
        }
        /// <summary>
        /// แสดงข้อความ textbox3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever textBox3 changes, including when textBox4's lookup or ClearTextStd
            // writes to it, and looks up the type name in stu_type.
            string table = "stu_type";
            string keyField = "id_type";
            string getwhat = "type_name";
            string where = textBox3.Text;
            DataTable dt = new DataTable();
            string strSql = "SELECT " + getwhat + " FROM " + table;
            strSql = strSql + " WHERE " + keyField + " ='" + EscapeSqlLiteral(where) + "'";
            dt = myDBManager.SelectQuery(strSql);
            // A match shows type_name from row 0 in textBox8; no match shows "-".
            if (dt != null)
            {
                int i = 0;
                textBox8.Text = dt.Rows[i][getwhat].ToString();
            }
            else
            {
                textBox8.Text = "-";
            }
        }
        /// <summary>
        /// แสดงข้อความ textbox5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // Looks up the program name for textBox5 in the program table, following the same
            // pattern as the type lookup.
            string table = "program";
            string keyField = "id_program";
            string getwhat = "prg_tname";
            string where = textBox5.Text;
            DataTable dt = new DataTable();
            string strSql = "SELECT " + getwhat + " FROM " + table;
            strSql = strSql + " WHERE " + keyField + " ='" + EscapeSqlLiteral(where) + "'";
            dt = myDBManager.SelectQuery(strSql);
            if (dt != null)
            {
                int i = 0;
                textBox10.Text = dt.Rows[i][getwhat].ToString();
            }
            else
            {
                // "-" marks a program code with no match, which includes the empty code written by
                // ClearTextStd when nothing matches it.
                textBox10.Text = "-";
            }
        }
        /// <summary>
        /// แสดงข้อความ textbox6
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // Looks up the level name for textBox6 in the level table and shows it in textBox11.
            string table = "level";
            string keyField = "id_level";
            string getwhat = "level_tname";
            string where = textBox6.Text;
            DataTable dt = new DataTable();
            string strSql = "SELECT " + getwhat + " FROM " + table;
            strSql = strSql + " WHERE " + keyField + " ='" + EscapeSqlLiteral(where) + "'";
            dt = myDBManager.SelectQuery(strSql);
            if (dt != null)
            {
                int i = 0;
                textBox11.Text = dt.Rows[i][getwhat].ToString();
            }
            else
            {
                textBox11.Text = "-";
            }
        }
        /// <summary>
        /// แสดงข้อความ textbox7
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            // Looks up the graduated name for textBox7 in the graduated table and shows it in
            // textBox12.
            string table = "graduated";
            string keyField = "id_graduated";
            string getwhat = "grad_tname";
            string where = textBox7.Text;
            DataTable dt = new DataTable();
            string strSql = "SELECT " + getwhat + " FROM " + table;
            strSql = strSql + " WHERE " + keyField + " ='" + EscapeSqlLiteral(where) + "'";
            dt = myDBManager.SelectQuery(strSql);
            if (dt != null)
            {
                int i = 0;
                textBox12.Text = dt.Rows[i][getwhat].ToString();
            }
            else
            {
                // With no match, textBox12 shows "-" rather than keeping an old name.
                textBox12.Text = "-";
            }
        }
    }
}
