/*
 * Records student payments on a Windows form, with a mode string passed to the constructor that
 * switches it between "f" and "c" set-ups. Load binds the payment-type list from the paymenttype
 * table, fills term, date and cashier fields, and reads a fine amount from fine.txt. It then
 * enables the controls for the mode and ends with a refresh. The main path is btnSearchStd_Click.
 * It checks the pairing of payment type (cboPay_Type) and item code (textBox15), looks up the
 * student in Ve_RegisterFinan_SearchStd, and applies document, status and payment-date checks. It
 * then fills the student fields and either calls the charge loaders or enables the one input box
 * for that item. The lookup leaves its results in fields (dtReg, dFeeRegisterCash, strStdAdmis,
 * iYearAdd) for the rest of the form to use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using PRIRINO.Class;
using System.IO;

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3 : Form
    {
        #region for information
        private IContainer components = null;
        /// <summary>
        /// Replaced with a new, empty table each time a student lookup passes every check. Rows
        /// from the previous student therefore never carry over into the next one.
        /// </summary>
        internal DataTable dtReg = new DataTable();
        private bool bOkSaveBudget = true;
        /// <summary>
        /// Timer for StartProgress and StopProgress. It is reset on every start, so each reading
        /// covers one operation only.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// A main-menu instance created together with this form. The progress helpers disable and
        /// re-enable it along with this form.
        /// </summary>
        private frmMainMenu2 frmM = new frmMainMenu2();
        private string iAccNo = "";
        private string iFacID = "";
        /// <summary>
        /// Set during a lookup from the part of the stuin column after the slash. A stuin value
        /// without a slash leaves the value from the previous lookup in place.
        /// </summary>
        private string iYearAdd = "";
        private string strRegCode = "";
        private double CalSumCredit_t = 0, CalSumCredit_p = 0; //ีsum total
        private double iCost_t = 0, iCost_p = 0;//ค่าลงทะเบียน กยศ
        private string id_Cash = "";
        private string[] iCol = new string[13];
        private string[] Reftxt_Isregister = new string[12];
        /// <summary>
        /// Parsed from the feeregistercash column of the found student. It keeps the last parsed
        /// amount until the next lookup reaches that step.
        /// </summary>
        private double dFeeRegisterCash = 0;
        private decimal dBalaceTotal = 0;
        private string strIDCrad = "";
        /// <summary>
        /// Set from the stdid_admission column of the found student.
        /// </summary>
        private string strStdAdmis = "";
        private string strSaveFail = "";
        /// <summary>
        /// The mode given to the constructor. Load compares its trimmed value with "f" and "c"; any
        /// other value skips both mode-specific set-ups, and the controls keep their designer
        /// state.
        /// </summary>
        private string strFrmType = "";
        #endregion
        #region Init Form

        /// <summary>
        /// บันทึกชำระเงิน รับชำระเงินสด
        /// </summary>
        /// <param name="FrmType">f คือ ยืนยันลูกหนี้ และ c คือ ชำระเงินทุนเริ่มเทอม</param>

        public frmRegisterFinanFund3(string FrmType)
        {
            InitializeComponent();
            // Only stores the mode. Nothing reads it until Load runs, so the mode must be fixed
            // when the form is built.
            strFrmType = FrmType;
        }
        /// <summary>
        /// Sets the header text and colours from the place-of-payment radio buttons. The three
        /// tests are separate ifs, so every checked radio applies its block in this order. When
        /// none is checked, the header and controls stay as they were.
        /// </summary>
        private void chkCashWhere()
        {
            if (this.rdFinance.Checked)
            {
                this.lblHeader.Text = "บันทึกการชำระเงิน ชำระที่การเงิน";
                this.lblHeader.BackColor = System.Drawing.Color.Blue;
                this.lblHeader.ForeColor = System.Drawing.Color.Yellow;
                // The finance counter keeps the item code already typed and leaves the
                // payment-type box and pnFund editable.
                this.textBox15.Enabled = true;
                this.textBox15.Focus();
            }

            if (this.rdBank.Checked)
            {
                this.lblHeader.Text = "บันทึกการชำระเงิน ชำระที่ธนาคาร";
                this.lblHeader.BackColor = System.Drawing.Color.Violet;
                this.lblHeader.ForeColor = System.Drawing.Color.Black;
                // Bank payments are fixed to payment type "1", and both the type box and pnFund
                // are locked. The item code is cleared so the operator has to type it again.
                this.cboPay_Type.SelectedValue = "1";
                this.cboPay_Type.Enabled = false;
                this.pnFund.Enabled = false;
                this.textBox15.Text = "";
                this.textBox15.Enabled = true;
                this.textBox15.Focus();
            }

            if (this.rdPost.Checked)
            {
                this.lblHeader.Text = "บันทึกการชำระเงิน ชำระที่ไปรษณีย์";
                this.lblHeader.BackColor = System.Drawing.Color.Brown;
                this.lblHeader.ForeColor = System.Drawing.Color.White;
                // Post payments get the same lock and cleared item code as bank payments, with
                // only the header differing.
                this.cboPay_Type.SelectedValue = "1";
                this.cboPay_Type.Enabled = false;
                this.pnFund.Enabled = false;
                this.textBox15.Text = "";
                this.textBox15.Enabled = true;
                this.textBox15.Focus();
            }


        }
        /// <summary>
        /// Set-up runs in this order: place-of-payment header, payment-type list, term, date and
        /// budget fields, cash fields, fine file, mode-specific controls, and finally a refresh.
        /// The mode blocks overwrite the header text that chkCashWhere set first.
        /// </summary>
        private void frmRegisterFinanFund2_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            chkCashWhere();
            // Opens a connection of its own only for the payment-type list and closes it straight
            // after. The other queries in this form go through myDBManager.SelectQuery.
            string connStr = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connStr;
            Conn.Open();
            com = new SqlCommand();
            // Payment type '5' is never offered. In mode "f", type '1' is removed as well, so the
            // cash type cannot be chosen there.
            string sql = "SELECT payment_type,payment_typename FROM paymenttype where payment_type <> '5'";
            if (strFrmType.ToString().Trim() == "f")
            {
                sql = sql + " AND payment_type <> '1'";
            }
            com.CommandType = CommandType.Text;
            com.CommandText = sql;
            com.Connection = Conn;
            SqlDataReader dr = com.ExecuteReader();
            // When the query returns no rows, no data source is set and the combo box keeps
            // whatever items it already had.
            if (dr.HasRows)
            {
                DataTable dtSex = new DataTable();
                dtSex.Load(dr);
                cboPay_Type.BeginUpdate();
                cboPay_Type.DisplayMember = "payment_typename";
                cboPay_Type.ValueMember = "payment_type";
                cboPay_Type.DataSource = dtSex;
                cboPay_Type.EndUpdate();
            }
             if (Conn.State == ConnectionState.Open)
            {
                Conn.Close();
            }

            ShowComboBoxTerm();
            FunctionGetDate();
            this.textBox48.Text = myConfigSystem.sysBudget.ToString().Trim();
            this.textBox50.Text = iDateServer.ToString();
            this.cboTerm.Text = myConfigSystem.sysTerm.ToString();
            this.textBox51.Text = myConfigSystem.sysTerm.ToString();

            ClearTextCash();
            ShowFine();
            this.textBox45.Text = myUserStatus.strUserFinance.ToString().Trim();
            this.textBox15.Focus();
            //read file fine amount per day
            string configFile = Application.StartupPath.ToString() + "\\fine.txt";
            if (File.Exists(configFile))  // if yes
            {
                StreamReader reader = File.OpenText(configFile);
                string strFind = reader.ReadLine();
                this.textBox41.Text = strFind;
                reader.Close();
            }
            // Mode "f" disables the place-of-payment radios and fixes the item code to "1" in a
            // disabled box. Only chkNormal is shown, and it starts checked. Searches in this mode
            // therefore take the item "1" branch, where chkNormal drives ShowDataRegisterCash for
            // the fund payment types.
            if (strFrmType.ToString().Trim() == "f")
            {
                lblHeader.Text = "บันทึกข้อมูลยืนยันลูกหนี้";
                chkNormal.Visible = true;
                chkNormal.Checked = true;
                chkLoan.Visible = false;
                chkCash.Visible = false;
                rdFinance.Enabled = false;
                rdBank.Enabled = false;
                rdPost.Enabled = false;
                textBox15.Text = "1";
                textBox15.Enabled = false;
                button7.Enabled = false;
                button10.Enabled = false;
                button9.Enabled = true;
                button11.Enabled = true;
                button8.Enabled = true;
            }
            else if (strFrmType.ToString().Trim() == "c")
            {
                lblHeader.Text = "บันทึกการชำระเงิน เฉพาะเงินทุนเริ่มเทอม 2/53";
                chkNormal.Visible = false;
                chkLoan.Visible = true;
                chkCash.Visible = true;
                chkLoan.Checked = true;
                rdFinance.Enabled = true;
                rdBank.Enabled = true;
                rdPost.Enabled = true;
                button7.Enabled = true;
                button10.Enabled = true;
                button9.Enabled = false;
                button11.Enabled = true;
                button8.Enabled = false;
            }
            // The refresh is the last step, after the mode-specific controls have been set.
            btnRefresh_Click(sender, e);
        }
        #endregion
        #region Progess Bar
        /// <summary>
        /// Blocks input on this form and on frmM while an operation runs. StopProgress has to
        /// follow, or both forms stay disabled.
        /// </summary>
        private void StartProgress()
        {
            sw.Reset();
            sw.Start();
            frmM.Enabled = false;
            this.Enabled = false;
        }
        private void StopProgress()
        {
            sw.Stop();
            frmM.Enabled = true;
            this.Enabled = true;
            double elapsedSeconds = sw.ElapsedMilliseconds / 1000.00;
        }
        #endregion
        #region for SQL Command
        private void ShowFine()
        {
            DataTable dt = new DataTable();
            string strSQL = "SELECT fine FROM configsystem";
            dt = myDBManager.SelectQuery(strSQL);
            if (dt != null)
            {
            }
            else
            {
            }
        }
        #endregion
        #region for Function
        /// <summary>
        /// Keyboard shortcuts: F2 saves, Escape exits, F5 refreshes and F8 prints. Each key is
        /// tested separately, and a single KeyCode matches at most one of them. The KeyEventArgs is
        /// passed on as the EventArgs of the button handler.
        /// </summary>
        private void FunctionKeyForm(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnSave_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
            if (e.KeyCode == Keys.F8)
            {
                btnPrint_Click(sender, e);
            }

        }

        #endregion
        #region Button Click Event
        /// <summary>
        /// Looks up the student whose id is in txtSearchStd and prepares the screen for the item
        /// code in textBox15. Every refusal shows a message and stops; most also call
        /// btnRefresh_Click or ClearForm to reset the screen. The handler reads
        /// cboPay_Type.SelectedValue.ToString() several times, so a payment type must be selected;
        /// with a null SelectedValue the call throws before any message is shown.
        /// </summary>
        private void btnSearchStd_Click(object sender, EventArgs e)
        {
            // Any payment type other than "1" may only be recorded at the finance counter. For
            // example, type "2" with rdBank checked is refused here and the form is refreshed.
            if (cboPay_Type.SelectedValue.ToString().Trim() != "1")
            {
                if (rdFinance.Checked == false)
                {
                    MessageBox.Show("คุณได้เลือกรายการผิด...!!!\nคำแนะนำ\n\nการทำรายการบันทึกเงินทุนจะทำได้คุณต้องเลือกชำระที่การเงินเท่านั้น", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    btnRefresh_Click(sender, e);
                    return;
                }
            }

            // Item code "i" may only be recorded with payment type "1". Together with the check
            // above, item "i" therefore always goes with payment type "1".
            if (textBox15.Text.Trim() == "i")
            {
                if (cboPay_Type.SelectedValue.ToString().Trim() != "1")
                {
                    MessageBox.Show("คุณได้เลือกรายการผิด...!!!\nคำแนะนำ\n\nการทำรายการบันทึกชำระเงินเหมาจ่ายจะทำได้คุณต้องเลือกชำระด้วยเงินสดเท่านั้น", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    btnRefresh_Click(sender, e);
                    return;
                }
            }

            // The system configuration is reloaded and the server date is fetched again on every
            // search, so a form left open still uses the current date.
            myConfigSystem.ShowConfigSystem();
            myCursur.Wait(this);
            this.textBox50.Value = RequestSystem.RequestGetDate();
            // The tests below form one else-if chain. Only the first failing test shows a message,
            // and the lookup runs only in the final else. textBox33 counts as empty when it is
            // blank or a single "-".
            if (this.textBox33.Text.Trim() == "")
            {
                MessageBox.Show("ระบุรหัสชำระเงินก่อน...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.textBox15.Focus();
                textBox15.SelectAll();
                myCursur.Default(this);
            }
            else if (textBox33.Text.Trim() == "-")
            {
                MessageBox.Show("ระบุรหัสชำระเงินก่อน...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.textBox15.Focus();
                textBox15.SelectAll();
                myCursur.Default(this);
            }
            else if (textBox15.Text.Trim() == "")
            {
                MessageBox.Show("ระบุรหัสชำระเงินก่อน...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.textBox15.Focus();
                textBox15.SelectAll();
                myCursur.Default(this);
            }
            else if (textBox45.Text.Trim() == "")
            {
                MessageBox.Show("ไม่พบผู้รับชำระเงิน...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                myCursur.Default(this);
            }
            else if (textBox45.Text.Length < 1)
            {
                MessageBox.Show("ไม่พบผู้รับชำระเงิน...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                myCursur.Default(this);
            }
            else
            {
                // Fund payment types (anything other than "1" and "4") accept only item code "1".
                // For example, type "3" with item "5" shows the error, clears the form, puts focus
                // on the payment type and returns.
                if (cboPay_Type.SelectedValue.ToString().Trim() != "1")//ห้ามทำรายการค่าธรรมเนียมธนาคาร เงิน กยศ ค้างชำระ
                {
                    if (cboPay_Type.SelectedValue.ToString().Trim() != "4")//ห้ามทำรายการค่าธรรมเนียมธนาคาร เงิน กยศ ค้างชำระ
                    {
                        if (textBox15.Text.Trim() != "1")
                        {
                            MessageBox.Show("การทำรายการผิดพลาด...!!! เนื่องจาก \n\nกลุ่มเงินทุนทำรายการได้เฉพาะ(1)ลงทะเบียนประจำภาคเรียนเท่านั้น\n\n คำแนะนำ : ถ้าท่านต้องการทำรายการอื่นให้เลือกรายการชำระเป็น เงินสด", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            ClearForm();
                            cboPay_Type.Focus();
                            myCursur.Default(this);
                            return;
                        }
                    }

                }

                // Single quotes are doubled so the term and student id can sit inside the quoted
                // literals of the concatenated SQL below. For example, a term typed as 1'2 becomes
                // 1''2.
                string strTermSafe = cboTerm.Text.Trim().Replace("'", "''");
                string strStdSafe = this.txtSearchStd.Text.Trim().Replace("'", "''");
                // Item "4" is refused if acconut already has a paid (billstat '1') regcode '1' row
                // for this student and term. It is also refused, in a second test, if there is a
                // paid regcode '4' row. A non-null result from SelectQuery is treated as a match.
                if (textBox15.Text.Trim() == "4")
                {
                    //เช็คนักศึกษาค้างชำระค่าลงทะเบียนด้วย
                    string strChk1 = @"SELECT id_no FROM acconut WHERE term ='" + strTermSafe + "'";
                    strChk1 = strChk1 + " AND regcode = '1' AND id_no ='" + strStdSafe + "'";
                    strChk1 = strChk1 + " AND billstat = '1'";
                    DataTable dtCheck = myDBManager.SelectQuery(strChk1);
                    if (dtCheck != null)
                    {
                        MessageBox.Show("นักศึกษารายนี้ไม่สามารถรักษาสภาพได้เนื่องจากชำระเงินค่าลงทะเบียนแล้ว...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        myCursur.Default(this);
                        return;
                    }
                    //เช็คนักศึกษาเคยรักษาสภาพแล้วหรือยัง
                    string strChk2 = @"SELECT id_no FROM acconut WHERE term ='" + strTermSafe + "'";
                    strChk2 = strChk2 + " AND regcode = '4' AND id_no ='" + strStdSafe + "'";
                    strChk2 = strChk2 + " AND billstat = '1'";
                    DataTable dtCheckReturn = myDBManager.SelectQuery(strChk2);
                    if (dtCheckReturn != null)
                    {
                        MessageBox.Show("นักศึกษารายนี้ไม่สามารถรักษาสภาพได้เนื่องจากได้รักษาสภาพแล้ว...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        myCursur.Default(this);
                        return;
                    }
                }
                //เลือกรหัสแล้วไปเอาข้อมูลจาก stdregister
                string strSQL = "SELECT id_no,id_group";
                strSQL = strSQL + ",pname,name,lname,stuin";
                strSQL = strSQL + ",addyear,feeregistercash,stdid_admission,stdIDcard";
                strSQL = strSQL + ",id_type,status,tel,status_name,isDocumentApply";
                strSQL = strSQL + " FROM Ve_RegisterFinan_SearchStd";
                // Every later read uses Rows[0], so only the first row returned by the view is
                // used.
                strSQL = strSQL + " WHERE id_no = '" + strStdSafe + "'";
                DataTable dt = new DataTable();
                dt = myDBManager.SelectQuery(strSQL);
                // A null result means no student was found. That case goes to the not-found
                // message in the else branch at the end.
                if (dt != null)
                {
                    #region เช็คเอกสารหลักฐานการศึกษา
                    // isDocumentApply must be exactly "1". Any other value, including empty, stops
                    // the lookup before any status or fee is read.
                    if (dt.Rows[0]["isDocumentApply"].ToString().Trim() != "1")
                    {
                        MessageBox.Show("นักศึกษารายนี้ไม่สามารถทำรายการได้เนื่องจากยังส่งหลักฐานวุฒิการศึกษาไม่ครบให้นักศึกษาติดต่อที่งานทะเบียนนักศึกษา...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        myCursur.Default(this);
                        btnRefresh_Click(sender, e);
                        return;
                    }
	                #endregion
                    #region
                    // For item "4", students with status "a", "b" or "c" are refused, and the
                    // message shows their status_name. Every other status passes.
                    if (textBox15.Text.Trim() == "4")//check status before retain status
                    {
                        if (dt.Rows[0]["status"].ToString().Trim() == "a")
                        {
                            MessageBox.Show("นักศึกษารายนี้ไม่สามารถชำระค่ารักษาสภาพได้เนื่องจากอยู่ในสถานะ : " + dt.Rows[0]["status_name"].ToString().Trim() + "...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            myCursur.Default(this);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                        if (dt.Rows[0]["status"].ToString().Trim() == "b")
                        {
                            MessageBox.Show("นักศึกษารายนี้ไม่สามารถชำระค่ารักษาสภาพได้เนื่องจากอยู่ในสถานะ : " + dt.Rows[0]["status_name"].ToString().Trim() + "...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            myCursur.Default(this);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                        if (dt.Rows[0]["status"].ToString().Trim() == "c")
                        {
                            MessageBox.Show("นักศึกษารายนี้ไม่สามารถชำระค่ารักษาสภาพได้เนื่องจากอยู่ในสถานะ : " + dt.Rows[0]["status_name"].ToString().Trim() + "...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            myCursur.Default(this);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                    }

                    // Items "1" and "2" need status "9". For example, a student whose status is
                    // "a" is refused with that status_name and the form is refreshed.
                    if (textBox15.Text.Trim() == "1")//check status before register even
                    {
                        if (dt.Rows[0]["status"].ToString().Trim() != "9")
                        {
                            MessageBox.Show("นักศึกษารายนี้ไม่สามารถชำระค่าลงทะเบียนได้เนื่องจากสถานะเป็น : " + dt.Rows[0]["status_name"].ToString().Trim() + "...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            myCursur.Default(this);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                    }

                    if (textBox15.Text.Trim() == "2")//check status before register adjust
                    {
                        if (dt.Rows[0]["status"].ToString().Trim() != "9")
                        {
                            MessageBox.Show("นักศึกษารายนี้ไม่สามารถชำระค่าลงทะเบียนได้เนื่องจากสถานะเป็น : " + dt.Rows[0]["status_name"].ToString().Trim() + "...!!!", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            myCursur.Default(this);
                            btnRefresh_Click(sender, e);
                            return;
                        }
                    }
                    #endregion
                    // The payment-date window is checked only for items "1" and "2" at the finance
                    // counter; bank and post payments skip it. The window comes from
                    // user_config_datecash for this term, the student's id_type and the chosen
                    // payment type.
                    if (textBox15.Text.Trim() == "1"||textBox15.Text.Trim() == "2") //ลงทะเบียนประจำ , ลงทะเบียนแก้ไข
                    {
                        if (rdFinance.Checked)
                        {
                            //เช็คการกำหนดวันชำระเงิน และสิทธิในการทำการชำระตั้งแต่วันไหนถึงวันไหน
                            string strConfigDate = "SELECT datestart,dateend";
                            strConfigDate = strConfigDate + " FROM user_config_datecash";
                            strConfigDate = strConfigDate + " WHERE term ='" + strTermSafe + "'";
                            strConfigDate = strConfigDate + " AND id_type ='" + dt.Rows[0]["id_type"].ToString().Trim() + "'";
                            strConfigDate = strConfigDate + " AND payment_type ='" + cboPay_Type.SelectedValue.ToString().Trim() + "'";
                            DataTable dtCongigDate = myDBManager.SelectQuery(strConfigDate);
                            if (dt != null)
                            {
                                DateTime strDatestart;
                                DateTime strDateend;

                                // If no window row comes back (a null result or an empty table),
                                // or a date cannot be converted, the exception lands in the catch
                                // below. The catch shows the "not set up" message and refreshes
                                // the form.
                                try
                                {
                                    strDatestart = Convert.ToDateTime(dtCongigDate.Rows[0]["datestart"].ToString().Trim());
                                    strDateend = Convert.ToDateTime(dtCongigDate.Rows[0]["dateend"].ToString().Trim());

                                }
                                catch
                                {
                                    MessageBox.Show("ไม่สามารถทำรายการรับชำระเงินค่าเทอมได้...!!! \n\n1.ประเภทนักศึกษารายการนี้ยังไม่ได้ถูกตั้งค่าวันที่ชำระเงิน\n2.ให้ทางกองคลังติดต่อ รองอธิการฝ่ายวิชาการเพื่อบันทึกเปิดวันชำระเงิน", "คำเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    btnRefresh_Click(sender, e);
                                    return;
                                }
                                // Both sides are formatted as dd/MM/yyyy and parsed back, so the
                                // time of day is dropped and only calendar dates are compared. For
                                // example, a dateend of 31 May at 16:00 still accepts a payment at
                                // 18:00 on 31 May and refuses one on 1 June. The start and end
                                // days are both allowed.
                                if (Convert.ToDateTime(RequestSystem.RequestGetDate().ToString("dd/MM/yyyy")) > Convert.ToDateTime(strDateend.ToString("dd/MM/yyyy")))
                                {
                                    MessageBox.Show("ไม่สามารถทำรายการรับชำรเงิน " + cboPay_Type.Text.Trim() + " เนื่องจากได้สิ้นสุดระยะเวลารับชำระในวันที่ " + strDateend.ToString("dd MMMM yyyy"), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    btnRefresh_Click(sender, e);
                                    myCursur.Default(this);
                                    return;
                                }
                                if (Convert.ToDateTime(RequestSystem.RequestGetDate().ToString("dd/MM/yyyy")) < Convert.ToDateTime(strDatestart.ToString("dd/MM/yyyy")))
                                {
                                    MessageBox.Show("ไม่สามารถทำรายการรับชำรเงิน " + cboPay_Type.Text.Trim() + " เนื่องจากยังไม่เปิดระบบรับชำระ จะเปิดระบบในวันที่ " + strDatestart.ToString("dd MMMM yyyy"), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    btnRefresh_Click(sender, e);
                                    myCursur.Default(this);
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("ไม่สามารถทำรายการรับชำระเงินค่าเทอมได้...!!! \n\n1.ประเภทนักศึกษารายการนี้ยังไม่ได้ถูกตั้งค่าวันที่ชำระเงิน\n2.ให้ทางกองคลังติดต่อ รองอธิการฝ่ายวิชาการเพื่อบันทึกเปิดวันชำระเงิน", "คำเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                btnRefresh_Click(sender, e);
                                return;
                            }
                        }
                    }

                    // From here the student is accepted. The payment-type box, pnFund and pnMode
                    // are locked, so the type and place of payment cannot change for this student
                    // until the form is reset.
                    strStdAdmis = dt.Rows[0]["stdid_admission"].ToString().Trim();
                    this.textBox1.Text = dt.Rows[0]["id_no"].ToString();
                    this.textBox4.Text = dt.Rows[0]["id_group"].ToString(); // เลขทะเบียน
                    this.textBox2.Text = dt.Rows[0]["pname"].ToString().Trim() + " " + dt.Rows[0]["name"].ToString().Trim() + " " + dt.Rows[0]["lname"].ToString().Trim();
                    this.textBox51.Text = this.cboTerm.Text.Trim();
                    txtStdIDCard.Text = dt.Rows[0]["stdIDcard"].ToString().Trim();
                    lblStatus.Text = dt.Rows[0]["status"].ToString().Trim();
                    lblTel.Text = dt.Rows[0]["tel"].ToString().Trim();
                    cboPay_Type.Enabled = false;
                    pnFund.Enabled = false;
                    pnMode.Enabled = false;
                    //เอาตัวแปร ค่าลงทะเบียน transection_out
                    string FRegis = dt.Rows[0]["feeregistercash"].ToString().Trim();
                    dFeeRegisterCash = Convert.ToDouble(dt.Rows[0]["feeregistercash"].ToString().Trim());
                    //เอาตัวแปร addyear
                    string strAddyear = dt.Rows[0]["addyear"].ToString().Trim();
                    string[] reArrayStuIn = new string[] { };
                    string strStuinLevel = string.Empty;
                    // stuin is split on '/', and only the first two parts are used. For example,
                    // "1/2560" gives strStuinLevel "1" and iYearAdd "2560". Without a slash,
                    // strStuinLevel stays empty and iYearAdd is not touched.
                    reArrayStuIn = dt.Rows[0]["stuin"].ToString().Split('/');
                    if (reArrayStuIn.Length > 1)
                    {
                        strStuinLevel = reArrayStuIn[0];
                        iYearAdd = reArrayStuIn[1].ToString().Trim();
                    }
                    //datatable for save information register

                    this.dtReg = new DataTable();
                    #region kys form
                    // Item "z" is accepted only at the finance counter. It writes five fixed
                    // amounts into the fee boxes, calls button1_Click, locks the other fee inputs
                    // and enables saving. It then returns early, so the Thai-words label at the
                    // end of this method is not updated for it. At the bank or post office it is
                    // refused and the form is cleared.
                    if (textBox15.Text.Trim() == "z") //กรณี กยศ
                    {
                        if (rdFinance.Checked)
                        {
                            textBox21.Text = "500";
                            this.textBox24.Text = "300";
                            this.textBox31.Text = "300";
                            this.textBox25.Text = "500";
                            this.textBox22.Text = "50";
                            button1_Click(sender, e);
                            textBox36.Enabled = false;
                            this.textBox34.Enabled = false;//มหาวิทยาลัย
                            this.textBox35.Enabled = false;//คณะ
                            this.textBox39.Enabled = false;//สโมสร
                            textBox40.Enabled = false;
                            textBox37.Enabled = false;
                            textBox38.Enabled = false;
                            btnSave.Enabled = true;
                            myCursur.Default(this);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("ต้องเลือกชำระที่การเงินเท่านั้น", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    #endregion
                    // Item "1" is routed by payment type. Types "1" and "4" call
                    // ShowDataIsRegister and then ShowDataRegisterCash. Types "2", "3" and "6"
                    // first call ShowStudentLoanKYS and ShowDataIsRegister, then one loader for
                    // each checked box. The box tests are independent, so with chkLoan and chkCash
                    // both checked, both loaders run in that order. Any other type is refused and
                    // the form is cleared.
                    if (textBox15.Text.Trim() == "1") //กรณีลงทะเบียน
                    {
                        if (cboPay_Type.SelectedValue.ToString().Trim() == "1") //เฉพาะค่าลงทะเบียน
                        {
                            ShowDataIsRegister();
                            ShowDataRegisterCash();
                        }
                        else if (cboPay_Type.SelectedValue.ToString().Trim() == "2") //ลงทะเบียน+ยืม กยศ
                        {
                            ShowStudentLoanKYS();
                            ShowDataIsRegister();
                            if (chkNormal.Checked)
                            {
                                ShowDataRegisterCash();
                            }
                            if (chkLoan.Checked)
                            {
                                ShowDataAccounutLoanFund();
                            }
                            if (chkCash.Checked)
                            {
                                ShowDataAccounut();
                            }
                        }
                        else if (cboPay_Type.SelectedValue.ToString().Trim() == "3") //ลงทะเบียน + ค้าง
                        {
                            ShowStudentLoanKYS();
                            ShowDataIsRegister();
                            if (chkNormal.Checked)
                            {
                                ShowDataRegisterCash();
                            }
                            if (chkLoan.Checked)
                            {
                                ShowDataAccounutLoanFund();
                            }
                            if (chkCash.Checked)
                            {
                                ShowDataAccounut();
                            }
                        }
                        else if (cboPay_Type.SelectedValue.ToString().Trim() == "4") //ลงทะเบียน + เหมาจ่าย
                        {
                            ShowDataIsRegister();
                            ShowDataRegisterCash();
                        }
                        else if (cboPay_Type.SelectedValue.ToString().Trim() == "6") //ลงทะเบียน +กยศ.+ ค้าง
                        {
                            ShowStudentLoanKYS();
                            ShowDataIsRegister();
                            if (chkNormal.Checked)
                            {
                                ShowDataRegisterCash();
                            }
                            if (chkLoan.Checked)
                            {
                                ShowDataAccounutLoanFund();
                            }
                            if (chkCash.Checked)
                            {
                                ShowDataAccounut();
                            }
                        }
                        else
                        {
                            MessageBox.Show("ผิดพลาดการเลือกทำรายการ กรุณาเลือกรายการที่ถูกต้องด้วย1 ...!!! \n\n", "ผลการตรวจสอบการจองรายวิชา", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    else if (textBox15.Text.Trim() == "2") //กรณีแก้ไข
                    {
                        // Item "2" loads the same way as item "1" with the cash payment type,
                        // whatever type is selected.
                        ShowDataIsRegister();
                        ShowDataRegisterCash();
                    }
                    else if (textBox15.Text.Trim() == "3") //กรณีลงทะเบียนและถอนทุกวิชา
                    {
                        // Item "3" passes the addyear column to ShowAcctermCash, not the year
                        // taken from stuin, and then totals with SumAllRegister. The payment-type
                        // "4" refusal is checked only after these loaders have already filled the
                        // screen.
                        ShowDataIsRegister();
                        ShowAcctermCash(strAddyear);
                        SumAllRegister();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        if (cboPay_Type.SelectedValue.ToString().Trim() == "4")
                        {
                            MessageBox.Show("รายการถอนรายวิชาไม่สามารถใช้กับกรณีเหมาจ่ายได้ ...!!! \n\n", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            ClearForm();
                            return;
                        }
                    }
                    else if (textBox15.Text.Trim() == "4") //กรณี รักษาสภาพ
                    {
                        // Items "4" to "9", "i", "y" and any unrecognised code all clear the cash
                        // fields first. Each then enables only the input box or boxes for that
                        // item, focuses one, and enables saving, so the operator types the amount.
                        // Item "4" uses textBox36.
                        ClearTextCash();
                        textBox36.Enabled = true;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox36.Focus();
                        textBox36.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "5") //กรณี บัตรนักศึกษา
                    {
                        // Item "5" uses textBox34 only.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = true;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox34.Focus();
                        textBox34.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "6") //กรณี ชมรมกีฬา
                    {
                        // Item "6" uses textBox35 only.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = true;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox35.Focus();
                        textBox35.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "7") //กรณี สโมสร
                    {
                        // Item "7" uses textBox39 only.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = true;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox39.Focus();
                        textBox39.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "8") //กรณี ธนาคาร
                    {
                        // Item "8" uses textBox40 only.
                        ClearTextCash();
                        textBox40.Focus();
                        textBox40.SelectAll();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = true;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox40.Focus();
                        textBox40.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "9") //guard fundther
                    {
                        // Item "9" enables textBox37 and textBox38 and puts focus in textBox38.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = true;
                        textBox38.Enabled = true;
                        btnSave.Enabled = true;
                        textBox38.Focus();
                        textBox38.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "i")
                    {
                        // Item "i" enables the same two boxes as item "9". It also makes textBox42
                        // editable and focuses it.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = true;
                        textBox38.Enabled = true;
                        btnSave.Enabled = true;
                        textBox42.ReadOnly = false;
                        textBox42.Focus();
                        textBox42.SelectAll();
                    }
                    else if (textBox15.Text.Trim() == "y")
                    {
                        // Item "y" makes textBox21 editable and focuses it. All the other boxes in
                        // this group stay disabled.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = false;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox21.ReadOnly = false;
                        textBox21.Focus();
                        textBox21.SelectAll();
                    }
                    else
                    {
                        // Any other item code enables only textBox37. The code entered in
                        // textBox33 is copied into textBox38, which stays disabled.
                        ClearTextCash();
                        textBox36.Enabled = false;
                        this.textBox34.Enabled = false;//มหาวิทยาลัย
                        this.textBox35.Enabled = false;//คณะ
                        this.textBox39.Enabled = false;//สโมสร
                        textBox40.Enabled = false;
                        textBox37.Enabled = true;
                        textBox38.Enabled = false;
                        btnSave.Enabled = true;
                        textBox38.Text = this.textBox33.Text.Trim();
                        textBox37.Focus();
                        textBox37.SelectAll();
                    }


                }
                else
                {
                    // The not-found path resets the cursor before the message and then refreshes
                    // the form.
                    myCursur.Default(this);
                    MessageBox.Show("ไม่พบข้อมูลนักศึกษา ...!!! ", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    btnRefresh_Click(sender, e);
                }
                myTextThaiConvert myMoney = new myTextThaiConvert();
                lblThaiMoney.Text = "( " + myMoney.NumberToThaiWord(Convert.ToDouble(this.textBox18.Text)) + " )";
                myCursur.Default(this);
                
            }
        }
        #endregion
    }
}
