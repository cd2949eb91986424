/*
 * Loads a student's reserved courses for one term, checks each row against the chosen register
 * type (textBox15), payment type (cboPay_Type) and normal/loan/cash checkbox, then fills the
 * course grid and works out credit fees. ShowDataIsRegister builds and runs the course query and
 * stores the result in the form field dtReg. SumAllRegister reads dtReg to total theory and
 * practical credits, writes the fee boxes, and sums every fee box into textBox18 with an
 * amount-in-words label. ShowDataRegisterCash instead loads a saved fee breakdown from
 * registercash, and when none exists it falls back to SumAllRegister over whatever dtReg currently
 * holds. The account number picked from the first course row is shared with later steps through
 * textBox43, iAccNo and textBox52.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
//----------------
using CrystalDecisions.CrystalReports.Engine;
//----------------

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3 : Form
    {
/// <summary>
/// Recomputes the credit counts and fees from dtReg, then rebuilds the grand total and its Thai
/// wording from all the fee boxes. When dtReg is null every credit total stays 0, but the other fee
/// boxes are still summed.
/// </summary>
internal void SumAllRegister()
    {

        // CalSumCredit gets every row's credit, so after the loop it equals SumCredit_t plus
        // SumCredit_p. Rows with credit 3 and 2 give 5, split 3 and 2 or 5 and 0 depending on
        // their practical hours.
        int CalSumCredit = 0;
        int SumCredit_t = 0;
        int SumCredit_p = 0;
        
        if (dtReg != null)
        {
            // The loop walks dtReg in query order, which is subjcode order. A parse failure on any
            // row throws out of the method before any text box is written.
            for (int k = 0; k <= dtReg.Rows.Count - 1; k++)
            {
                // Convert.ToInt32 on the trimmed text throws on an empty or decimal credit value
                // such as "1.5". A DBNull also becomes an empty string through ToString and throws
                // in the same way.
                int scr =
                    Convert.ToInt32(dtReg.Rows[k]["regis_credit"]
                          .ToString().Trim());

                CalSumCredit = CalSumCredit + scr;

                // regis_credit_p is p_hour under its query alias. It goes through the same Trim
                // and Convert.ToInt32 as the credit, so a blank value throws here too.
                int ip = Convert.ToInt32(dtReg.Rows[k]["regis_credit_p"]
                                            .ToString().Trim() );
                // A row goes to the practical total only when its practical hours (p_hour, read as
                // regis_credit_p) are non-zero, and otherwise to the theory total. The whole
                // credit value is added in either case, so credits are never split between the
                // two. For example, rows with credit 3/p_hour 0 and credit 2/p_hour 2 give 3
                // theory credits and 2 practical credits.
                if (ip == 0)
                {
                    // ct re-reads the cell already parsed into scr, so it always equals scr. The
                    // theory total therefore gains exactly what CalSumCredit gained for this row.
                    int ct = Convert.ToInt32(dtReg.Rows[k]["regis_credit"]
                                                        .ToString().Trim());
                    SumCredit_t = SumCredit_t + ct;
                }
                else if (ip != 0)
                {
                    // cp is the same re-read of regis_credit for rows with non-zero practical
                    // hours. With p_hour 2 and credit 2, SumCredit_p grows by 2, not by the hours.
                    int cp = Convert.ToInt32(dtReg.Rows[k]["regis_credit"]
                                                      .ToString().Trim());
                    SumCredit_p = SumCredit_p + cp;
                }
            }
        }

        // Each fee is the per-credit rate times its credit total. For example, iCost_t 300 with 9
        // theory credits gives 2,700.
        CalSumCredit_t = iCost_t * SumCredit_t; 
        // CalSumCredit_t and CalSumCredit_p are form fields, not locals, so both fees stay
        // readable after this method returns. For example, iCost_p 500 with 2 practical credits
        // gives 1,000.
        CalSumCredit_p = iCost_p * SumCredit_p;

        textBox13.Text = CalSumCredit.ToString("#,##0");
        textBox16.Text = SumCredit_t.ToString("#,##0"); //หน่วยกิตภาคทฤษฎี
        textBox17.Text = SumCredit_p.ToString("#,##0"); //หน่วยกิตภาคปฏิบัติ
        // textBox19 and textBox20 are the first two addends of the grand total.
        // ShowDataRegisterCash writes f1 and f2 into these same boxes, so whichever method runs
        // last decides them.
        textBox19.Text = CalSumCredit_t.ToString("#,##0");
        textBox20.Text = CalSumCredit_p.ToString("#,##0");


        double Clsum = Convert.ToDouble(textBox19.Text)
                + Convert.ToDouble(textBox20.Text)
                + Convert.ToDouble(textBox21.Text)
                + Convert.ToDouble(textBox22.Text)
                + Convert.ToDouble(textBox23.Text)
                + Convert.ToDouble(textBox24.Text)
                + Convert.ToDouble(textBox25.Text)
                + Convert.ToDouble(textBox26.Text);

        // The box list here is fixed. The credit-count boxes textBox13, textBox16 and textBox17
        // are left out, and a new fee box on the form counts toward the total only once it is
        // added to this expression.
        Clsum = Clsum
                 + Convert.ToDouble(textBox27.Text)
                 + Convert.ToDouble(textBox28.Text)
                 + Convert.ToDouble(textBox29.Text)
                 + Convert.ToDouble(textBox30.Text)
                 + Convert.ToDouble(textBox31.Text)
                 + Convert.ToDouble(textBox32.Text)
                 + Convert.ToDouble(textBox14.Text)
                 + Convert.ToDouble(textBox34.Text)
                 + Convert.ToDouble(textBox35.Text)
                 + Convert.ToDouble(textBox36.Text)
                 + Convert.ToDouble(textBox39.Text)
                 + Convert.ToDouble(textBox40.Text)
                 + Convert.ToDouble(textBox37.Text)
                 + Convert.ToDouble(textBox42.Text.Trim());
        
        // textBox18 holds the grand total with two decimals and no separators. It is then parsed
        // again for the Thai amount-in-words, so that label always matches the shown total.
        textBox18.Text = Clsum.ToString("###0.00");

        // A new converter is created on each call and is used only for the words label.
        myTextThaiConvert h_thai_money = new myTextThaiConvert();

        // The words are built from the two-decimal text and not from Clsum itself. For example, a
        // Clsum of 12345.678 is shown as "12345.68" and the label is worded from 12345.68.
        lblThaiMoney.Text = "( " + h_thai_money.NumberToThaiWord(Convert.ToDouble(textBox18.Text)) + " )";



    }

        /// <summary>
        /// Loads the student's reserved courses for the term and filters them by register type
        /// (textBox15) and payment type. It rejects the whole list if any row is unconfirmed,
        /// already paid, or in the wrong debt state for the chosen mode. Only when every row passes
        /// does it fill the grid and totals.
        /// </summary>
        private void ShowDataIsRegister()
    {
        // Several of these aliases are relied on by name elsewhere: credit becomes regis_credit
        // and p_hour becomes regis_credit_p for SumAllRegister, and t_hour becomes regis_credit_t
        // for the grid. Renaming an alias breaks those readers.
        string strquery = "SELECT subjcode,section,group_tname,subjname1";
        strquery = strquery + ",credit AS regis_credit,t_hour AS regis_credit_t,p_hour AS regis_credit_p";
        strquery = strquery + ",o_hour AS regis_credit_o,crhr";
        // accno is selected for the account-number boxes and the paid checks. online_stat and
        // cash_stat (next line) feed the per-row rules in the loop below.
        strquery = strquery + ",teacher1,date_start1,time_start1,time_end1,tb_id,tb_term,std_id,accno";
        strquery = strquery + ",online_stat,cash_stat";        
        strquery = strquery + " FROM Ve_Register";
        // Values are quoted inline with single quotes doubled, so a name with an apostrophe stays
        // inside its string literal. The registercash query below uses parameters instead.
        strquery = strquery +  " WHERE tb_term = '" + cboTerm.Text.Trim().Replace("'", "''") + "'";
        // The student comes from txtSearchStd. ShowDataRegisterCash reads the student from
        // textBox1 instead.
        strquery = strquery + " AND std_id = '" + txtSearchStd.Text.Trim().Replace("'", "''") + "'";
        // Only rows marked reserved are ever loaded, whatever register or payment type is chosen.
        strquery = strquery + " AND reserv_stat = '1'";

        // Register type "1" requires confirmed registration (reg_stat '1'). Payment types 1 and 4
        // also require rows that are not yet paid (cash_stat '0', accno '0'). Types 2, 3 and 6
        // require reg_type '1' instead, and cash_stat is checked per row further down. Any other
        // payment type stops here before the query runs.
        if (textBox15.Text.Trim() == "1")
        {
            // cboPay_Type.SelectedValue is converted and compared again at each branch and in
            // every loop pass, so its value must not change while this method runs.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "1")
            {
                // Payment types 1 and 4 add the same three conditions, so the query itself already
                // excludes rows with cash_stat other than '0' or a non-zero accno.
                strquery = strquery + " AND reg_stat = '1'";
                strquery = strquery + " AND cash_stat = '0'";
                strquery = strquery + " AND accno = '0'";
            }
            else if (cboPay_Type.SelectedValue.ToString().Trim() == "2") 
            {
                // Types 2, 3 and 6 add no cash_stat condition, so rows in any payment state come
                // back and the checkbox rules in the loop decide which states are allowed.
                strquery = strquery + " AND reg_stat = '1'";
                strquery = strquery + " AND reg_type = '1'"; 
            }
            else if (cboPay_Type.SelectedValue.ToString().Trim() == "3") 
            {
                strquery = strquery + " AND reg_stat = '1'";
                strquery = strquery + " AND reg_type = '1'"; 
            }
            else if (cboPay_Type.SelectedValue.ToString().Trim() == "4")
            {
                strquery = strquery + " AND reg_stat = '1'";
                strquery = strquery + " AND cash_stat = '0'";
                strquery = strquery + " AND accno = '0'";
            }
            else if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
            {
                strquery = strquery + " AND reg_stat = '1'";
                strquery = strquery + " AND reg_type = '1'"; 
            }
            else
            {
                // This error path runs before any query, so dtReg keeps the rows of the previous
                // search.
                MessageBox.Show("ผิดพลาดการเลือกทำรายการ กรุณาเลือกรายการที่ถูกต้องด้วย 2...!!! \n\n", "ผลการตรวจสอบการจองรายวิชา",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1);
                ClearForm();
                return;
            
            }
        }
        else if (textBox15.Text.Trim() == "2")
        {
            // Register type 2 narrows to unpaid rows with reg_stat '2' for every payment type. An
            // unknown payment type is therefore caught later, by the else branch inside the loop.
            strquery = strquery + " AND cash_stat = '0'";
            strquery = strquery + " AND reg_stat = '2'";
            strquery = strquery + " AND accno = '0'";
        }
        else if (textBox15.Text.Trim() == "3")
        {
            // Register type 3 asks for the opposite state: rows with cash_stat '1', reg_stat '0',
            // a non-zero accno and cashremove '0'.
            strquery = strquery + " AND cash_stat = '1'";
            strquery = strquery + " AND reg_stat = '0'";
            strquery = strquery + " AND accno <> '0'";
            strquery = strquery + " AND cashremove = '0'";
        }
        
        // If textBox15 is not 1, 2 or 3, no status filter is added, and only term, student and
        // reserv_stat limit the rows. Sorting by subjcode fixes the grid order and decides which
        // row counts as Rows[0] below.
        strquery = strquery + " ORDER BY subjcode";

        // The result replaces the dtReg field that SumAllRegister and ShowDataRegisterCash's
        // fallback read. A null result leaves dtReg null for those later calls as well.
        dtReg = myDBManager.SelectQuery(strquery);

        // This assumes SelectQuery returns null when nothing matches, because Rows[0] is read
        // below without checking the count. An empty but non-null table would fail at the first
        // Rows[0] access.
        if (dtReg != null)
        {
            #region WriteData
            // textBox43/iAccNo and textBox52 carry the account number to later steps. The cash
            // checkbox puts the first row's accno in textBox43 and iAccNo. The loan checkbox puts
            // it only in textBox52. Every other case sets all three to "0". If no checkbox is
            // ticked, the previous values are kept.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "1" || cboPay_Type.SelectedValue.ToString().Trim() == "4") 
            {                    
                // For payment types 1 and 4, the checkboxes are ignored and all three account
                // values are reset to "0".
                textBox43.Text = "0";
                iAccNo = "0";
                textBox52.Text = "0";
            }

            // The three checkbox tests are separate ifs, so when more than one box is ticked the
            // last true one wins. For example, loan and cash both ticked end with textBox43 and
            // iAccNo set to the accno and textBox52 set to "0".
            if (cboPay_Type.SelectedValue.ToString().Trim() == "2") 
            {
                if (chkNormal.Checked)
                {
                    textBox43.Text = "0";
                    iAccNo = "0";
                    textBox52.Text = "0";
                }
                if (chkLoan.Checked)
                {
                    textBox43.Text = "0";
                    iAccNo = "0";
                    // accno is taken from the first row only, which is the lowest subjcode. The
                    // other rows' accno values are not compared with it.
                    textBox52.Text = dtReg.Rows[0]["accno"].ToString().Trim() ;
                }
                if (chkCash.Checked)
                {                    
                    textBox43.Text = dtReg.Rows[0]["accno"].ToString().Trim() ;
                    iAccNo = dtReg.Rows[0]["accno"].ToString().Trim() ;
                    textBox52.Text = "0";
                }
            }
            // Payment type 3 repeats the type 2 assignments exactly.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
            {
                if (chkNormal.Checked)
                {
                    textBox43.Text = "0";
                    iAccNo = "0";
                    textBox52.Text = "0";
                }
                if (chkLoan.Checked)
                {
                    textBox43.Text = "0";
                    iAccNo = "0";
                    textBox52.Text = dtReg.Rows[0]["accno"].ToString().Trim(); ;
                }
                if (chkCash.Checked)
                {
                    textBox43.Text = dtReg.Rows[0]["accno"].ToString().Trim() ;
                    iAccNo = dtReg.Rows[0]["accno"].ToString().Trim() ;
                    textBox52.Text = "0";
                }
            }
            // Payment type 6 repeats the same assignments again.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
            {
                if (chkNormal.Checked)
                {
                    textBox43.Text = "0";
                    iAccNo = "0";
                    textBox52.Text = "0";
                }
                if (chkLoan.Checked)
                {
                    textBox43.Text = "0";
                    iAccNo = "0";
                    textBox52.Text = dtReg.Rows[0]["accno"].ToString().Trim(); ;
                }
                if (chkCash.Checked)
                {
                    textBox43.Text = dtReg.Rows[0]["accno"].ToString().Trim();
                    iAccNo = dtReg.Rows[0]["accno"].ToString().Trim() ;
                    textBox52.Text = "0";
                }
            }

            // Save is enabled before the row checks. Every failing check calls ClearForm and
            // returns, so the button's final state depends on what ClearForm does.
            btnSave.Enabled = true;

            // The grid is cleared before the loop. A check that fails on a later row returns after
            // earlier rows were already added, so ClearForm is relied on to discard those partial
            // rows.
            dgvRegister.Rows.Clear();

            // Each pass checks one row against its mode's rules and adds it to the grid only when
            // it passes. The first row that fails ends the method.
            for (int j = 0; j <= dtReg.Rows.Count - 1; j++)
            {
                // Per-row rules by payment type: unconfirmed rows (online_stat '0') always stop
                // the listing. cash_stat '1' means already paid. cash_stat '9' means already set
                // as debt. Loan and cash modes also reject cash_stat '0', because those modes need
                // a row already set as debt.
                if (cboPay_Type.SelectedValue.ToString().Trim() == "1")
                {
                    // Under payment type 1, the confirmation check applies for every register
                    // type.
                    if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0") 
                    {
                        MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                        ClearForm();
                        return; 

                    }

                    // Under register type 3, these paid checks are skipped. Rows that type
                    // requires, with cash_stat '1' and a non-zero accno, are therefore still
                    // listed under payment type 1.
                    if (textBox15.Text.Trim() == "1")
                    {
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        // A non-zero accno is treated as already paid, the same as cash_stat '1'.
                        if (dtReg.Rows[j]["accno"].ToString().Trim()!= "0")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    
                    }
                                    
                }
                else if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
                {
                    // For payment type 2, ticking several checkboxes applies the union of their
                    // rules. For example, normal and loan together reject cash_stat '1', '9' and
                    // '0'. With no box ticked, no row check runs and every row is listed.
                    if (chkNormal.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;

                        }

                        // Normal mode lets through only rows whose cash_stat is neither '1' nor
                        // '9', which in practice means '0' or any other value.
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "9")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการเป็นลูกหนี้แล้ว\n\nกรุณาเลือกรายการลูกหนี้เป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    // Loan mode rejects '1' and '0', so a row passes with cash_stat '9' or any
                    // other value.
                    if (chkLoan.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว\n\nให้เลือกรายการเงินสดเป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ได้ทำรายการเป็นลูกหนี้\n\nกรุณาเลือกรายการ ตั้งเป็นลูกหนี้ ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    // Cash mode rejects '9' and '0', so it passes rows with cash_stat '1', the
                    // value normal mode refuses.
                    if (chkCash.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "9")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการเป็นลูกหนี้\n\nให้เลือกรายการลูกหนี้เป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ได้ทำรายการเป็นลูกหนี้\n\nกรุณาเลือกรายการ ตั้งเป็นลูกหนี้ ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                }
                else if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
                {
                    // Normal mode for payment type 3 runs the same confirmation, '1' and '9'
                    // checks as for type 2.
                    if (chkNormal.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;

                        }

                        // Payment types 3 and 6 repeat the rules of type 2.
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "9")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการเป็นลูกหนี้แล้ว\n\nกรุณาเลือกรายการลูกหนี้เป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    // Loan mode for type 3 rejects '1' and '0', the same as type 2.
                    if (chkLoan.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ได้ทำรายการเป็นลูกหนี้\n\nกรุณาเลือกรายการ ตั้งเป็นลูกหนี้ ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    // Cash mode for type 3 rejects '9' and '0', so rows with cash_stat '1' pass.
                    if (chkCash.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "9")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการเป็นลูกหนี้\n\nให้เลือกรายการลูกหนี้เป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ได้ทำรายการเป็นลูกหนี้\n\nกรุณาเลือกรายการ ตั้งเป็นลูกหนี้ ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                }
                else if (cboPay_Type.SelectedValue.ToString().Trim() == "4") 
                {
                    // Payment type 4 ignores the checkboxes and applies only this confirmation
                    // check plus the register-type-1 paid checks below.
                    if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                    {
                        MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                        ClearForm();
                        return;

                    }

                    // For type 4, the paid checks apply only to register type "1". Under register
                    // types 2 and 3, only confirmation is enforced.
                    if (textBox15.Text.Trim() == "1")
                    {
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        // As with payment type 1, any accno other than "0" rejects the row, even
                        // when cash_stat is '0'.
                        if (dtReg.Rows[j]["accno"].ToString().Trim() != "0")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }

                    }
                        

                }
                else if (cboPay_Type.SelectedValue.ToString().Trim() == "6") 
                {
                    // Payment type 6 uses the same per-checkbox rules as types 2 and 3, so a
                    // change to one mode's rules has to be copied to all three branches.
                    if (chkNormal.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;

                        }

                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "9")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการเป็นลูกหนี้แล้ว\n\nกรุณาเลือกรายการลูกหนี้เป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    if (chkLoan.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "1")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการชำระเงินค่าลงทะเบียนแล้ว ...!!! \n\n", "ผลการตรวจสอบ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ได้ทำรายการเป็นลูกหนี้\n\nกรุณาเลือกรายการ ตั้งเป็นลูกหนี้ ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    if (chkCash.Checked)
                    {
                        if (dtReg.Rows[j]["online_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ยืนยันรายวิชาที่จะทำรายการรับชำระค่าลงทะเบียน ...!!! \n\nคำแนะนำ : \n\nให้นักศึกษายืนยันข้อมูลการจองรายวิชาก่อนที่จะมาชำระเงิน\n", "ผลการตรวจสอบการจองรายวิชา",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                          MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "9")
                        {
                            MessageBox.Show("นักศึกษาได้ทำรายการเป็นลูกหนี้\n\nให้เลือกรายการลูกหนี้เป็นทุน ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                        if (dtReg.Rows[j]["cash_stat"].ToString().Trim() == "0")
                        {
                            MessageBox.Show("นักศึกษายังไม่ได้ทำรายการเป็นลูกหนี้\n\nกรุณาเลือกรายการ ตั้งเป็นลูกหนี้ ...!!! \n\n", "ผลการตรวจสอบ",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                }
                else
                {
                    // This branch is reached only for register types other than 1, because under
                    // type 1 an unknown payment type already returned before the query. It fires
                    // on the first row, so no row is added.
                    MessageBox.Show("ผิดพลาดการเลือกทำรายการ กรุณาเลือกรายการที่ถูกต้องด้วย 3...!!! \n\n", "ผลการตรวจสอบการจองรายวิชา",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                           MessageBoxDefaultButton.Button1);
                    ClearForm();
                    return;
                   
                }

                // The grid column order follows this array, so reordering the grid columns means
                // changing these indexes. iCol is cleared after each Add so that no value from one
                // row can reach the next.
                iCol[0] = System.Convert.ToString(dtReg.Rows[j]["subjcode"].ToString().Trim());
                iCol[1] = System.Convert.ToString(dtReg.Rows[j]["section"].ToString().Trim());
                iCol[2] = System.Convert.ToString(dtReg.Rows[j]["group_tname"].ToString().Trim());
                iCol[3] = System.Convert.ToString(dtReg.Rows[j]["subjname1"].ToString().Trim());
                iCol[4] = System.Convert.ToString(dtReg.Rows[j]["crhr"].ToString().Trim());
                iCol[5] = System.Convert.ToString(dtReg.Rows[j]["teacher1"].ToString().Trim());

                // The schedule cell joins date_start1 and time_start1 with no separator, then "-"
                // and time_end1. For example, "Mon", "09:00" and "12:00" become "Mon09:00-12:00".
                iCol[6] = System.Convert.ToString(dtReg.Rows[j]["date_start1"].ToString().Trim() 
                                                  + dtReg.Rows[j]["time_start1"].ToString().Trim()
                                                  + "-"
                                                  + dtReg.Rows[j]["time_end1"].ToString().Trim());
                // Columns 7 to 9 show the raw credit, t_hour and p_hour text. SumAllRegister reads
                // dtReg and not the grid, so editing these cells does not change the fees.
                iCol[7] = System.Convert.ToString(dtReg.Rows[j]["regis_credit"].ToString().Trim());
                iCol[8] = System.Convert.ToString(dtReg.Rows[j]["regis_credit_t"].ToString().Trim());
                iCol[9] = System.Convert.ToString(dtReg.Rows[j]["regis_credit_p"].ToString().Trim());
                // The last three columns carry tb_id, tb_term and std_id, so iCol must have at
                // least 13 slots.
                iCol[10] = System.Convert.ToString(dtReg.Rows[j]["tb_id"].ToString().Trim());
                iCol[11] = System.Convert.ToString(dtReg.Rows[j]["tb_term"].ToString().Trim());
                iCol[12] = System.Convert.ToString(dtReg.Rows[j]["std_id"].ToString().Trim());
                                
                dgvRegister.Rows.Add(iCol);
                Array.Clear(iCol, 0, iCol.Length);
            }

            // Totals are computed only after every row has passed, so the fees always match the
            // rows listed in the grid.
            SumAllRegister();
            #endregion
        }
        else
        {
            // The empty-result message depends on the register type. The form is then reset and
            // focus goes back to the term box for a new search.
            dgvRegister.Rows.Clear();

            // Each register type has its own not-found message. For any other textBox15 value, no
            // message is shown and the form is just reset.
            if (textBox15.Text.Trim() == "1")
            {
                MessageBox.Show("ไม่พบรายการจองรายวิชา ...!!! \n\nคำแนะนำ : \n\n1.นักศึกษาอาจจะยังไม่ได้ทำการยืนยันข้อมูลการจองรายวิชาเรียน\n2.นักศึกษาอาจจะได้ทำการชำระเงินเรียบร้อยแล้ว กรุณาตรวจสอบข้อมูล", "ผลการตรวจสอบการจองรายวิชา",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1);
            }
            else if (textBox15.Text.Trim() == "2")
            {
                MessageBox.Show("ไม่พบรายการลงทะเบียนเพิ่มรายวิชา ...!!! \n\nคำแนะนำ : \n\n1.รายการของนักศึกษาอาจจะยังไม่ได้ทำการยืนยันข้อมูลการจองรายวิชาเรียนเพิ่ม กรุณาติดต่อฝ่ายทะเบียนเรียน\n2.นักศึกษาอาจจะได้ทำการชำระเงินค่าลงทะเบียนเพิ่มเรียบร้อยแล้ว กรุณาตรวจสอบข้อมูล", "ผลการตรวจสอบการจองรายวิชาเพิ่ม",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1);
            }
            else if (textBox15.Text.Trim() == "3")
            {
                MessageBox.Show("ไม่พบรายการถอนรายวิชา ...!!! \n\nคำแนะนำ : \n\n1.รายการของนักศึกษาอาจจะยังไม่ได้ทำการถอนรายวิชา กรุณาติดต่อฝ่ายทะเบียนเรียน\n2.นักศึกษาอาจจะได้ทำรายการถอนเสร็จสิ้นแล้ว กรุณาตรวจสอบข้อมูลที่รายงานการถอนรายวิชา", "ผลการตรวจสอบการถอนรายวิชา",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1);
            }
            // The student box is cleared, so the next search needs a new student id typed in.
            txtSearchStd.Text = "";
            cboTerm.Focus();
            //----------------
            dgvRegister.Rows.Clear();
            // ClearForm runs after the grid is cleared, resetting the rest of the form for the
            // next search.
            ClearForm();              
        }
        
    }

    /// <summary>
    /// Loads the latest saved fee breakdown (highest No) for the student and term, with strRegCode
    /// mapped to the matching reg_stat. If none is found, the fee boxes are cleared and the totals
    /// are recomputed from the course rows instead.
    /// </summary>
    private void ShowDataRegisterCash()
    {
        // The connection is created before the try, so the finally block can dispose it even when
        // opening or the query throws. Disposing also closes an open SqlConnection.
        SqlConnection YourConnection = new SqlConnection();
        try
        {

            string sP = id_Cash;

            // The connection string comes from myConnect.ConnString, the shared setting used for
            // this query.
            YourConnection.ConnectionString = myConnect.ConnString;
            
            // The connection was just created and never opened, so this branch never runs.
            if (YourConnection.State == ConnectionState.Open)
            {
                MessageBox.Show("connection open");
                YourConnection.Close();
            }

            // Open throws on an unreachable server or a bad connection string. The catch below
            // then shows the generic message, and no fee box is changed.
            YourConnection.Open();

            //---------------------
            string query = "SELECT f1,f2,f3,f4,f5,f6,f7,f8,f9,f10,f11,f12,f13,f14,f15,sumtotal";
            query = query + " FROM registercash";
            query = query + " WHERE std_id = @std_id";
            query = query + " AND term = @term";
            //----------------
            if (strRegCode == "1")
            {
                query = query + " AND reg_stat = '1'";
            }
            else if (strRegCode == "2")
            {
                query = query + " AND reg_stat = '2'";
            }
            else if (strRegCode == "3")
            {
                query = query + " AND reg_stat = '0'";
            }
            //---------------
            query = query + " ORDER BY No DESC";
            //---------------------

            SqlCommand sqlCmd = new SqlCommand();
            // Unlike the course query, the student and term go in as parameters, so their text
            // needs no quote escaping.
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandText = query;
            // The student id is read from textBox1 here, while ShowDataIsRegister uses
            // txtSearchStd, so both boxes must hold the same student.
            sqlCmd.Parameters.AddWithValue("@std_id", textBox1.Text.Trim());
            // The term is read from cboTerm.Text, as in the course query, so both lookups use the
            // same term.
            sqlCmd.Parameters.AddWithValue("@term", cboTerm.Text.Trim());
            sqlCmd.Connection = YourConnection;
            //-----------

            SqlDataReader myReader = sqlCmd.ExecuteReader();

            // Only the first row is used, which is the newest because of the descending sort. The
            // saved sumtotal is shown as it is and is not recomputed from f1 to f15.
            if (myReader.HasRows)
            {
                DataTable dtCash;

                dtCash = new DataTable();

                // Load reads every matching row into dtCash, but only index 0, the highest No, is
                // used below.
                dtCash.Load(myReader);

                int j = 0;
                // Fields f1 to f14 go to textBox19 to textBox32 in order, and f15 goes to
                // textBox54. Values are shown as stored, without the "#,##0" formatting
                // SumAllRegister applies, and a NULL field shows as an empty box.
                textBox19.Text = dtCash.Rows[j]["f1"].ToString();
                textBox20.Text = dtCash.Rows[j]["f2"].ToString();
                textBox21.Text = dtCash.Rows[j]["f3"].ToString();
                textBox22.Text = dtCash.Rows[j]["f4"].ToString();
                textBox23.Text = dtCash.Rows[j]["f5"].ToString();
                textBox24.Text = dtCash.Rows[j]["f6"].ToString();
                textBox25.Text = dtCash.Rows[j]["f7"].ToString();
                textBox26.Text = dtCash.Rows[j]["f8"].ToString();
                textBox27.Text = dtCash.Rows[j]["f9"].ToString();
                textBox28.Text = dtCash.Rows[j]["f10"].ToString();
                textBox29.Text = dtCash.Rows[j]["f11"].ToString();
                textBox30.Text = dtCash.Rows[j]["f12"].ToString();
                textBox31.Text = dtCash.Rows[j]["f13"].ToString();
                textBox32.Text = dtCash.Rows[j]["f14"].ToString();
                textBox54.Text = dtCash.Rows[j]["f15"].ToString();
                // The stored sumtotal is placed in textBox18 as it is. lblThaiMoney is not
                // rewritten here, and only SumAllRegister updates it.
                textBox18.Text = dtCash.Rows[j]["sumtotal"].ToString();
            }
            else
            {
                // With no saved breakdown, the fee boxes are cleared and SumAllRegister rebuilds
                // the totals from dtReg, the rows of the latest ShowDataIsRegister run. If dtReg
                // is null, both credit fees come out as 0.
                ClearTextCash();
                SumAllRegister();

            }

        }

        catch
        {
            // Every exception in the try ends here with the same message, including a
            // FormatException thrown by SumAllRegister in the fallback path. The exception details
            // are not shown.
            System.Windows.Forms.MessageBox.Show("Sql Command ไม่ถูกต้อง");

        }
        finally
        {
            // Dispose in finally releases the connection on both the success path and the error
            // path.
            YourConnection.Dispose();
        }
    }

    }
}
