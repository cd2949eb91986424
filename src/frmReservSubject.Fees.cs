/*
 * Fills the fee and registration parts of the student reservation form from database queries. One
 * path picks which payment code applies to the student and loads that code's fees into text boxes;
 * another lists the student's registrations in grids. Clicking a student row header copies the
 * student's identity into textBox1, textBox3, textBox7, textBox2 and textBox10, then checks
 * earlier terms, sums, and loads the current term's reservations. Fee loading runs in a fixed
 * chain, FuncIdCashStdType_AllType to ShowAllCash to ShowAllCash2, and each later step may
 * overwrite boxes an earlier one set. Every query is built by string concatenation, with each text
 * value passed through EscapeSqlLiteral, and the fields dtIsRegisterAll, dtOnline, statConfirm,
 * iCost_t and iCost_p carry results to other members of the class.
 */
namespace PRIRINO
{
    public partial class frmReservSubject : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null rather than raising.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Chooses which payment code drives the fee boxes. A three-character textBox9 that the
        /// query finds in accterm is used as the student's own code; otherwise the code in
        /// txtAddYear1, 2 or 3 is used, picked by the first character of txtTerm. The chosen slot's
        /// pair of boxes turns pink and the others white. textBox25 is always written after
        /// ShowAllCash returns, so its value wins over anything ShowAllCash or ShowAllCash2 put
        /// there.
        /// </summary>
        private void FuncIdCashStdType_AllType()
        {
            // Only text exactly three characters long after trimming is looked up; empty, shorter
            // or longer text goes straight to the class-based branch further down.
            if (textBox9.Text.Trim().Length == 3)
            {
                // This query only tests that the code is present in accterm; the fee values
                // themselves are read again inside ShowAllCash.
                string Qur = "SELECT id_cashterm FROM accterm WHERE id_cashterm ='" + EscapeSqlLiteral(textBox9.Text.Trim()) + "'";
                System.Data.DataTable dt = myDBManager.SelectQuery(Qur);
                if (dt != null) //รหัสชำระเงินรายบุคคล
                {
                    // Fees load from the student's own code, while slot 3 is the one highlighted
                    // and txtCashSpec3 is the fallback amount for textBox25.
                    ShowAllCash(textBox9.Text.Trim());

                    // label53 names the source of the code and label67 the slot in use; both are
                    // rewritten on every path except the term error path.
                    label53.Text = "ใช้รหัสการชำระเงินรายบุคคล";

                    txtAddYear1.BackColor = System.Drawing.Color.White;
                    txtCashSpec1.BackColor = System.Drawing.Color.White;
                    txtAddYear2.BackColor = System.Drawing.Color.White;
                    txtCashSpec2.BackColor = System.Drawing.Color.White;
                    txtAddYear3.BackColor = System.Drawing.Color.Pink;
                    txtCashSpec3.BackColor = System.Drawing.Color.Pink;
                    label67.Text = "ระบบได้เลือกใช้รหัสชำระเงินรายบุคคล";
                    //ถ้า nempay เป็น 0 หรือไม่ใช่ตัวเลข ให้ใช้ค่าจากรหัสชำระ 3 มิฉะนั้นใช้ nempay
                    if (textBox10.Text.Trim() == "0")
                    {
                        textBox25.Text = txtCashSpec3.Text.Trim();
                    }
                    else
                    {
                        try
                        {
                            double bb = System.Convert.ToDouble(textBox10.Text.Trim());
                            textBox25.Text = textBox10.Text.Trim();
                        }
                        catch
                        {
                            textBox25.Text = txtCashSpec3.Text.Trim();
                        }
                    }
                }
                else
                {
                    // A term that is empty or starts with anything other than 1, 2 or 3 shows an
                    // error and clears the form.
                    if (txtTerm.Text.StartsWith("1", System.StringComparison.Ordinal))
                    {

                        // A term whose first character is 1 loads the code in txtAddYear1, copies
                        // txtCashSpec1 into textBox25 and tints the first pair pink.
                        ShowAllCash(txtAddYear1.Text.Trim());

                        label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                        textBox25.Text = txtCashSpec1.Text.Trim();

                        txtAddYear1.BackColor = System.Drawing.Color.Pink;
                        txtCashSpec1.BackColor = System.Drawing.Color.Pink;
                        txtAddYear2.BackColor = System.Drawing.Color.White;
                        txtCashSpec2.BackColor = System.Drawing.Color.White;
                        txtAddYear3.BackColor = System.Drawing.Color.White;
                        txtCashSpec3.BackColor = System.Drawing.Color.White;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 1";
                    }
                    else if (txtTerm.Text.StartsWith("2", System.StringComparison.Ordinal))
                    {
                        // Same pattern for a term beginning with 2, using the second pair of
                        // boxes.
                        ShowAllCash(txtAddYear2.Text.Trim());

                        label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                        textBox25.Text = txtCashSpec2.Text.Trim();

                        txtAddYear1.BackColor = System.Drawing.Color.White;
                        txtCashSpec1.BackColor = System.Drawing.Color.White;
                        txtAddYear2.BackColor = System.Drawing.Color.Pink;
                        txtCashSpec2.BackColor = System.Drawing.Color.Pink;
                        txtAddYear3.BackColor = System.Drawing.Color.White;
                        txtCashSpec3.BackColor = System.Drawing.Color.White;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 2";
                    }
                    else if (txtTerm.Text.StartsWith("3", System.StringComparison.Ordinal))
                    {
                        // Same pattern for a term beginning with 3, using the third pair of boxes.
                        ShowAllCash(txtAddYear3.Text.Trim());

                        label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                        textBox25.Text = txtCashSpec3.Text.Trim();

                        txtAddYear1.BackColor = System.Drawing.Color.White;
                        txtCashSpec1.BackColor = System.Drawing.Color.White;
                        txtAddYear2.BackColor = System.Drawing.Color.White;
                        txtCashSpec2.BackColor = System.Drawing.Color.White;
                        txtAddYear3.BackColor = System.Drawing.Color.Pink;
                        txtCashSpec3.BackColor = System.Drawing.Color.Pink;
                        label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 3";
                    }
                    else
                    {
                        // The message uses the Hand icon and a single OK button; because
                        // MessageBox.Show is modal, ClearForm runs only after the user closes it.
                        System.Windows.Forms.MessageBox.Show("ผิดพลาดข้อมูลเทอม กรุณาตรวจสอบข้อมูลของนักศึกษาใหม่", "ผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        ClearForm();
                    }
                }
            }
            else
            {
                //รหัสชำระตามหมู่เรียน
                if (txtTerm.Text.StartsWith("1", System.StringComparison.Ordinal))
                {

                    // Same slot choice as the fallback branch above, reached when textBox9 is not
                    // three characters long; the two blocks repeat each other, so a change to one
                    // slot's rules has to be made in both.
                    ShowAllCash(txtAddYear1.Text.Trim());

                    label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                    textBox25.Text = txtCashSpec1.Text.Trim();

                    txtAddYear1.BackColor = System.Drawing.Color.Pink;
                    txtCashSpec1.BackColor = System.Drawing.Color.Pink;
                    txtAddYear2.BackColor = System.Drawing.Color.White;
                    txtCashSpec2.BackColor = System.Drawing.Color.White;
                    txtAddYear3.BackColor = System.Drawing.Color.White;
                    txtCashSpec3.BackColor = System.Drawing.Color.White;
                    label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 1";
                }
                else if (txtTerm.Text.StartsWith("2", System.StringComparison.Ordinal))
                {
                    ShowAllCash(txtAddYear2.Text.Trim());

                    label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                    textBox25.Text = txtCashSpec2.Text.Trim();

                    txtAddYear1.BackColor = System.Drawing.Color.White;
                    txtCashSpec1.BackColor = System.Drawing.Color.White;
                    txtAddYear2.BackColor = System.Drawing.Color.Pink;
                    txtCashSpec2.BackColor = System.Drawing.Color.Pink;
                    txtAddYear3.BackColor = System.Drawing.Color.White;
                    txtCashSpec3.BackColor = System.Drawing.Color.White;
                    label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 2";
                }
                else if (txtTerm.Text.StartsWith("3", System.StringComparison.Ordinal))
                {
                    ShowAllCash(txtAddYear3.Text.Trim());

                    label53.Text = "ใช้รหัสการชำระเงินจากหมู่เรียน";
                    textBox25.Text = txtCashSpec3.Text.Trim();

                    txtAddYear1.BackColor = System.Drawing.Color.White;
                    txtCashSpec1.BackColor = System.Drawing.Color.White;
                    txtAddYear2.BackColor = System.Drawing.Color.White;
                    txtCashSpec2.BackColor = System.Drawing.Color.White;
                    txtAddYear3.BackColor = System.Drawing.Color.Pink;
                    txtCashSpec3.BackColor = System.Drawing.Color.Pink;
                    label67.Text = "ระบบได้เลือกใช้รหัสชำระเงิน 3";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("ผิดพลาดข้อมูลเทอม กรุณาตรวจสอบข้อมูลของนักศึกษาใหม่", "ผิดพลาด", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    ClearForm();
                }
            }
        }

        /// <summary>
        /// ShowAllCash
        /// </summary>
        /// <param name="IDCash"></param>
        private void ShowAllCash(string IDCash)
        {
            // Loads the accterm row for IDCash into the fee boxes and into iCost_t and iCost_p,
            // then always calls ShowAllCash2, so values saved for this student and term replace
            // these defaults.
            string Qur = "SELECT * FROM accterm";//id ชำระ
            Qur += " WHERE id_cashterm = '" + EscapeSqlLiteral(IDCash) + "'";
            System.Data.DataTable dtCash = new System.Data.DataTable();
            dtCash = myDBManager.SelectQuery(Qur);
            if (dtCash != null)
            {
                // Only the first row is read, so a non-null table must hold at least one row.
                // t_crd and p_crd go into fields rather than boxes, and ShowAllCash2 never touches
                // them, so they keep the accterm rates even when saved fees exist.
                iCost_t = System.Convert.ToDouble(dtCash.Rows[0]["t_crd"].ToString());
                iCost_p = System.Convert.ToDouble(dtCash.Rows[0]["p_crd"].ToString());
                // textBox25 is not set on this branch, so it keeps its previous value until
                // ShowAllCash2 or the caller writes it.
                textBox21.Text = dtCash.Rows[0]["ed_cost"].ToString();
                textBox22.Text = dtCash.Rows[0]["hp_cost"].ToString();
                textBox23.Text = dtCash.Rows[0]["sport_cost"].ToString();
                textBox24.Text = dtCash.Rows[0]["lib_cost"].ToString();
                textBox26.Text = dtCash.Rows[0]["act_cost"].ToString();

                textBox28.Text = dtCash.Rows[0]["std_card"].ToString();
                textBox29.Text = dtCash.Rows[0]["insure"].ToString();
                textBox30.Text = dtCash.Rows[0]["gen"].ToString();
                textBox31.Text = dtCash.Rows[0]["agent"].ToString();
                textBox32.Text = dtCash.Rows[0]["dorm"].ToString();

                textBox27.Text = dtCash.Rows[0]["new_std"].ToString();
                textBox11.Text = dtCash.Rows[0]["newstudent"].ToString();
            }
            else
            {
                // With no accterm row, both rates and these fee boxes, textBox25 included, are
                // reset to zero; textBox18, textBox19 and textBox20 are left for ShowAllCash2.
                iCost_t = 0;
                iCost_p = 0;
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
                textBox11.Text = "0";
            }
            // Runs on both branches after the defaults are in place, so a saved registercash row
            // has the last word on every box it fills.
            ShowAllCash2();
        }

        /// <summary>
        /// function_ShowAllCash2
        /// </summary>
        private void ShowAllCash2()
        {
            //ชำระที่คิดไว้
            string Qur = "SELECT f1,f2,f3,f4,f5,f6,f7,f8,f9,f10,f11,f12,f13,f14,f15,sumtotal FROM registercash";
            // Looks up the saved fee breakdown for the term in txtTerm and the student typed in
            // txtSearch, rather than textBox1, limited to reg_stat '1'.
            Qur += " WHERE term = '" + EscapeSqlLiteral(txtTerm.Text.Trim()) + "'";
            Qur += " AND std_id = '" + EscapeSqlLiteral(txtSearch.Text.Trim()) + "'";
            Qur += " AND reg_stat = '1'";
            // This local table shares its name with the dtOnline field but leaves the field alone;
            // ShowDataIsRegister is the method that fills the field.
            System.Data.DataTable dtOnline = myDBManager.SelectQuery(Qur);
            // When no table comes back, the boxes keep the values ShowAllCash has just set.
            if (dtOnline != null)
            {
                // Positional mapping from the first row only: f1 to textBox19, f2 to textBox20, f3
                // to f14 onto textBox21 through textBox32 in order, f15 to textBox11, and sumtotal
                // to textBox18.
                textBox19.Text = dtOnline.Rows[0]["f1"].ToString().Trim();
                textBox20.Text = dtOnline.Rows[0]["f2"].ToString().Trim();
                textBox21.Text = dtOnline.Rows[0]["f3"].ToString().Trim();
                textBox22.Text = dtOnline.Rows[0]["f4"].ToString().Trim();
                textBox23.Text = dtOnline.Rows[0]["f5"].ToString().Trim();
                textBox24.Text = dtOnline.Rows[0]["f6"].ToString().Trim();
                textBox25.Text = dtOnline.Rows[0]["f7"].ToString().Trim();
                textBox26.Text = dtOnline.Rows[0]["f8"].ToString().Trim();
                textBox27.Text = dtOnline.Rows[0]["f9"].ToString().Trim();
                textBox28.Text = dtOnline.Rows[0]["f10"].ToString().Trim();
                textBox29.Text = dtOnline.Rows[0]["f11"].ToString().Trim();
                textBox30.Text = dtOnline.Rows[0]["f12"].ToString().Trim();
                textBox31.Text = dtOnline.Rows[0]["f13"].ToString().Trim();
                textBox32.Text = dtOnline.Rows[0]["f14"].ToString().Trim();
                textBox11.Text = dtOnline.Rows[0]["f15"].ToString().Trim();

                textBox18.Text = dtOnline.Rows[0]["sumtotal"].ToString().Trim();
            }


        }

        private void btnExitPanel_Click(object sender, System.EventArgs e)
        {
            // Hides the student search panel without loading any student.
            panelStudent.Visible = false;
        }

        /// <summary>
        /// Student rows whose column 2 value (the state copied to textBox7) is a, b or c are
        /// refused with a message and the list is refreshed; any other row is loaded into the form.
        /// </summary>
        private void dgvStudent_RowHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Row index of the clicked header, used for every cell read below.
            int r1 = e.RowIndex;
            if (dgvStudent[2, r1].Value.ToString().Trim() == "a")
            {
                System.Windows.Forms.MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // The refresh handler receives this mouse event's sender and arguments; the return
                // then stops the load.
                btnRefresh_Click(sender, e);
                return;
            }
            else if (dgvStudent[2, r1].Value.ToString().Trim() == "b")
            {
                System.Windows.Forms.MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                btnRefresh_Click(sender, e);
                return;
            }
            else if (dgvStudent[2, r1].Value.ToString().Trim() == "c")
            {
                System.Windows.Forms.MessageBox.Show("คุณไม่สามารถเปลี่ยนแปลงข้อมูลนักศึกษารายนี้ได้เนื่องจากสำเร็จการศึกษาแล้ว ...!!!", "ผลการทำงาน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                btnRefresh_Click(sender, e);
                return;
            }
            else
            {
                textBox1.Text = dgvStudent[0, r1].Value.ToString().Trim();
                textBox3.Text = dgvStudent[1, r1].Value.ToString().Trim();  //term_ps
                textBox7.Text = dgvStudent[2, r1].Value.ToString().Trim();  //state_exit
                // textBox2 joins columns 3, 4 and 5 with single spaces, e.g. cells "A", "B" and
                // "C" give "A B C".
                textBox2.Text = dgvStudent[3, r1].Value.ToString().Trim() + " " + dgvStudent[4, r1].Value.ToString().Trim() + " " + dgvStudent[5, r1].Value.ToString().Trim();
                textBox10.Text = dgvStudent[10, r1].Value.ToString().Trim();    //nempay

                // Order matters: ShowStudentGroup gets textBox3 set above, and ShowIsRegisterAll
                // and ShowDataIsRegister read textBox1. ShowIsRegisterAll may clear the form and
                // return, yet this handler still goes on to the calls after it.
                ShowStudentGroup(textBox3.Text.ToString().Trim()); //open_term_ps

                ShowIsRegisterAll();

                // SumAllRegister runs here and again at the end of ShowDataIsRegister.
                SumAllRegister();

                panelStudent.Visible = false;

                // Loads this term's reservations; it shows a message box of its own when none are
                // found.
                ShowDataIsRegister();
            }
        }

        private void cboSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // FunctionKeyForm sees every key first; Enter then moves focus to txtSearch.
            FunctionKeyForm(sender, e);
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txtSearch.Focus();
            }
        }

        private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // FunctionKeyForm runs first; Enter in the search box then runs btnSearch_Click with
            // this key event.
            FunctionKeyForm(sender, e);
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Fill_Ve_Register_All
        /// </summary>
        public void ShowIsRegisterAll()
        {
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand();
            string selText;
            // The column order here fixes the grid indexes used below: 21 columns, from 0 tb_id to
            // 20 subjgroup. Adding or moving a column means changing both the header list and the
            // width list.
            selText = "SELECT tb_id,tb_term,subjcode,subjname1";
            selText += ",date_start1,time_start1,time_end1";
            selText += ",date_start2,time_start2,time_end2";
            selText += ",date_start3,time_start3,time_end3";
            selText += ",crhr,regis_credit,regis_credit_t,regis_credit_p";//17
            selText += ",regis_costsum,cash_stat,reg_stat,subjgroup";
            selText += " FROM Ve_Register_All";
            selText = selText + " WHERE std_id = '" + EscapeSqlLiteral(textBox1.Text.Trim()) + "'";
            // Keeps rows with a cash_stat other than '0', from every term of the student, ordered
            // by tb_term.
            selText += " AND cash_stat <> '0'";
            selText += " ORDER BY tb_term";

            // The result is held in the dtIsRegisterAll field as well as bound to dgvRegAll.
            dtIsRegisterAll = new System.Data.DataTable();
            dtIsRegisterAll = myDBManager.SelectQuery(selText);
            if (dtIsRegisterAll != null)
            {
                dgvRegAll.DataSource = dtIsRegisterAll;
                // If any row's tb_term equals txtTerm, the current term already has such a row:
                // the user is warned, the form is cleared and the method returns before
                // SumSubjGroupBasic and the column setup.
                for (int i = 0; i <= dtIsRegisterAll.Rows.Count - 1; i++)
                {
                    if (txtTerm.Text.Trim() == dtIsRegisterAll.Rows[i]["tb_term"].ToString().Trim())
                    {
                        System.Windows.Forms.MessageBox.Show("นักศึกษารายนี้ได้ทำรายการชำระเงินหรือยืนยันเป็นลูกหนี้ในเทอมนี้แล้ว ไม่สามารถจองวิชาแบบปกติได้ กรุณาใช้แบบจองรายวิชาเพิ่ม !!!", "คำเตือน", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        ClearForm();
                        return;
                    }
                }

                // SumSubjGroupBasic runs on both branches, after dgvRegAll is bound or unbound.
                SumSubjGroupBasic();

                dgvRegAll.Columns[0].HeaderText = "รหัสตารางเรียน";
                dgvRegAll.Columns[1].HeaderText = "เทอม/ปี";
                dgvRegAll.Columns[2].HeaderText = "รหัสวิชา";
                dgvRegAll.Columns[3].HeaderText = "ชื่อวิชา";
                dgvRegAll.Columns[4].HeaderText = "วันเรียน1";
                dgvRegAll.Columns[5].HeaderText = "เริ่มเรียน1";
                dgvRegAll.Columns[6].HeaderText = "เลิกเรียน1";
                dgvRegAll.Columns[7].HeaderText = "วันเรียน2";
                dgvRegAll.Columns[8].HeaderText = "เริ่มเรียน2";
                dgvRegAll.Columns[9].HeaderText = "เลิกเรียน2";
                dgvRegAll.Columns[10].HeaderText = "วันเรียน3";
                dgvRegAll.Columns[11].HeaderText = "เริ่มเรียน3";
                dgvRegAll.Columns[12].HeaderText = "เลิกเรียน3";
                dgvRegAll.Columns[13].HeaderText = "นก.";
                dgvRegAll.Columns[14].HeaderText = "นก.เรียน";
                dgvRegAll.Columns[15].HeaderText = "นก.ทฤษฎี";
                dgvRegAll.Columns[16].HeaderText = "นก.ปฏิบัติ";
                dgvRegAll.Columns[17].HeaderText = "รวมค่า นก.";
                dgvRegAll.Columns[18].HeaderText = "ชำระเงิน";
                dgvRegAll.Columns[19].HeaderText = "ลงทะเบียน";
                dgvRegAll.Columns[20].HeaderText = "กลุ่มวิชา";

                dgvRegAll.Columns[0].Width = 120;//tb_id
                dgvRegAll.Columns[1].Width = 70;//tb_term
                dgvRegAll.Columns[2].Width = 90;//subjcode
                dgvRegAll.Columns[3].Width = 300;//subjname1
                dgvRegAll.Columns[4].Width = 80;//date_start1
                dgvRegAll.Columns[5].Width = 85;//time_start1
                dgvRegAll.Columns[6].Width = 85;//time_end1
                dgvRegAll.Columns[7].Width = 80;//date_start2
                dgvRegAll.Columns[8].Width = 85;//time_start2
                dgvRegAll.Columns[9].Width = 85;//time_end2
                dgvRegAll.Columns[10].Width = 80;//date_start3
                dgvRegAll.Columns[11].Width = 85;//time_start3
                dgvRegAll.Columns[12].Width = 85;//time_end3
                dgvRegAll.Columns[13].Width = 100;//crhr
                dgvRegAll.Columns[14].Width = 85;//regis_credit
                dgvRegAll.Columns[15].Width = 85;//regis_credit_t
                dgvRegAll.Columns[16].Width = 85;//regis_credit_p
                dgvRegAll.Columns[17].Width = 90;//regis_costsum
                dgvRegAll.Columns[18].Width = 80;//cash_stat
                dgvRegAll.Columns[19].Width = 90;//reg_stat
                dgvRegAll.Columns[20].Width = 80;//subjgroup
            }
            else
            {
                // No rows: the grid is unbound, and the subject-group sums are still recomputed.
                dgvRegAll.DataSource = null;
                SumSubjGroupBasic();
            }
        }

        /// <summary>
        /// Button_btnSearchTables_Click
        /// </summary>
        private void btnSearchTables_Click(object sender, System.EventArgs e)
        {
            // A selected student in textBox1 and a subject code are both required; each missing
            // value shows a message and moves focus to the box that needs filling.
            if (textBox1.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("คุณต้องทำการเลือกนักศึกษาเพื่อทำรายการก่อน");
                txtSearch.Focus();
            }
            else if (txtSubjCode.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาระบุรายวิชาก่อนทำการค้นหาตารางเรียน");
                txtSubjCode.Focus();
                return;
            }
            else ShowDataTablesSumject();
        }

        /// <summary>
        /// Fill_DataTable_Tables
        /// </summary>
        private void ShowDataTablesSumject()
        {
            // name2, width2 and test2 are parallel lists with 27 entries each: the i-th header and
            // width apply to the i-th selected column. A width of 0 hides a column, so tb_id,
            // teacher2 to teacher4, credit_t, credit_p, credit_o, tb_contact and room are fetched
            // but not shown.
            string name2 = "-,เทอม,รหัสวิชา,ประเภท,S,ผู้สอน 1,-,-,-,วัน1,เริ่ม1,เลิก1,เรียน2,เริ่ม2,เลิก2,เรียน3,เริ่ม3,เลิก3,นก.,นก.(ท),นก.(ป),นก.(อ),นก.เต็ม,นศ.สูงสุด,จอง,รายละเอียดติดต่อ,ห้องเรียน";
            string width2 = "0,50,60,60,30,80,0,0,0,50,50,50,50,50,50,50,50,50,50,0,0,0,60,75,50,0,0";
            string Table1 = "Ve_tables";
            string test2 = "DISTINCT tb_id,tb_term,subjcode,id_type,section,teacher1,teacher2,teacher3,teacher4,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2,date_start3,time_start3,time_end3,credit_limit,credit_t,credit_p,credit_o,crhr,std_max,std_curr,tb_contact,room";
            string selText = "SELECT " + test2 + " FROM " + Table1;
            selText += " WHERE tb_term = '" + EscapeSqlLiteral(txtTerm.Text.Trim()) + "'";
            if (txtSubjCode.Text.Trim() != "")
            {
                // The code matches as a prefix, e.g. ABC finds ABC1 and ABC20.
                selText += " AND subjcode LIKE '" + EscapeSqlLiteral(txtSubjCode.Text.Trim()) + "%'";
            }
            if (txtSection.Text.Trim() != "")
            {
                // The section is compared under a case-sensitive, accent-sensitive collation, so
                // "a" and "A" are different sections.
                selText += " AND section COLLATE Latin1_General_CS_AS =" + "'" + EscapeSqlLiteral(txtSection.Text.Trim()) + "'";
            }
            // Unless chkOther is ticked, results are limited by the id_type in textBox8, except
            // that "2" searches as '1': "3" keeps only id_type '3', while "1" and "2" both keep
            // id_type '1'.
            if (!chkOther.Checked)
            {
                if (textBox8.Text.Trim() == "2")
                {
                    selText += " AND id_type ='1'";
                }
                else
                {
                    selText += " AND id_type ='" + EscapeSqlLiteral(textBox8.Text.Trim()) + "'";
                }
            }
            selText += " ORDER BY tb_id";
            System.Data.DataTable dt2 = new System.Data.DataTable();
            dt2 = myDBManager.SelectQuery(selText);
            if (dt2 != null)
            {
                DGVTables.DataSource = dt2;

                char[] gg = new char[] { ',' };
                // RemoveEmptyEntries drops blank items, and a dropped item would shift every later
                // header onto the wrong column; both loops assume the grid has at least as many
                // columns as entries.
                string[] n2 = name2.Split(gg, System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < n2.Length; i++)
                {
                    DGVTables.Columns[i].HeaderText = n2[i];
                }
                string[] w2 = width2.Split(gg, System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < w2.Length; i++)
                {
                    // Every width entry has to be a whole number for Convert.ToInt32.
                    int getwidth = System.Convert.ToInt32(w2[i]);
                    if (getwidth == 0)
                    {
                        DGVTables.Columns[i].Visible = false;
                    }
                    else
                    {
                        DGVTables.Columns[i].Width = getwidth;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ไม่พบข้อมูลตารางเรียน");
                // Only this branch changes the gBoxTables caption.
                gBoxTables.Text = "ไม่พบข้อมูลตารางเรียน";
                DGVTables.DataSource = null;
            }
        }

        /// <summary>
        /// Lists the current term's reservations for the student in textBox1 with reg_stat '1',
        /// cash_stat '0' and accno '0', stores them in the dtOnline field, and rebuilds the
        /// dtsReservPrint rows from them. It ends by calling SumAllRegister and SumSubjGroupBasic
        /// whether or not anything was found.
        /// </summary>
        public void ShowDataIsRegister()
        {
            // The trailing numbers count the columns so far; there are 27 in all, with online_stat
            // at index 21, section at 22, and group_tname, teacher1, room and No at 23 to 26.
            string selText = "SELECT tb_id,tb_term,subjcode,subjname1";//4
            selText += ",date_start1,time_start1,time_end1";//7
            selText += ",date_start2,time_start2,time_end2";//10
            selText += ",date_start3,time_start3,time_end3";//13
            selText += ",regis_credit,regis_credit_t,regis_credit_p,regis_credit_o";//17
            selText += ",regis_costsum,cash_stat,reg_stat";//20
            selText += ",subjgroup,online_stat";
            selText += ",section,group_tname,teacher1,room,No";
            selText += " FROM Ve_Register";
            selText = selText + " WHERE std_id = '" + EscapeSqlLiteral(textBox1.Text.Trim()) + "'";
            selText = selText + " AND tb_term = '" + EscapeSqlLiteral(txtTerm.Text.Trim()) + "'";
            selText += " AND cash_stat = '0'";
            selText += " AND accno = '0'";
            selText += " AND reg_stat = '1'";
            selText += " ORDER BY tb_term";
            dtOnline = new System.Data.DataTable();
            dtOnline = myDBManager.SelectQuery(selText);
            if (dtOnline != null)
            {
                DGVIsRegister.DataSource = dtOnline;

                // statConfirm starts at "n" and each row overwrites it, so after the loop it
                // reflects only the last row's online_stat: "0" gives "n", any other value "y".
                statConfirm = "n";

                // The shared print table is emptied first, so it ends up holding exactly one row
                // per reservation listed here.
                myReportDataSet.dts.dtsReservPrint.Rows.Clear();

                for (int i = 0; i <= dtOnline.Rows.Count - 1; i++)
                {
                    if (dtOnline.Rows[i]["online_stat"].ToString().Trim() == "0")
                    {
                        statConfirm = "n";
                    }
                    else
                    {
                        statConfirm = "y";
                    }

                    string subjcode_ = dtOnline.Rows[i]["subjcode"].ToString().Trim();
                    string sec_ = dtOnline.Rows[i]["section"].ToString().Trim();
                    string gname_ = dtOnline.Rows[i]["group_tname"].ToString().Trim();
                    string sname_ = dtOnline.Rows[i]["subjname1"].ToString().Trim();
                    // Credits are formatted as regis_credit followed by theory, practice and other
                    // in brackets, e.g. 3, 2, 2 and 5 give "3(2-2-5)".
                    string credit_ = dtOnline.Rows[i]["regis_credit"].ToString().Trim() + "(" + dtOnline.Rows[i]["regis_credit_t"].ToString().Trim() + "-" + dtOnline.Rows[i]["regis_credit_p"].ToString().Trim() + "-" + dtOnline.Rows[i]["regis_credit_o"].ToString().Trim() + ")";
                    string teach_ = dtOnline.Rows[i]["teacher1"].ToString().Trim();
                    // Only the first meeting (date_start1, time_start1, time_end1) goes into the
                    // print line, followed by "/" and the room.
                    string time_ = dtOnline.Rows[i]["date_start1"].ToString().Trim() + " " + dtOnline.Rows[i]["time_start1"].ToString().Trim() + "-" + dtOnline.Rows[i]["time_end1"].ToString().Trim() + "/" + dtOnline.Rows[i]["room"].ToString().Trim();

                    // The seven values fill the print table's columns by position, so their order
                    // has to follow that table's column order.
                    myReportDataSet.dts.dtsReservPrint.Rows.Add(subjcode_.ToString().Trim(), sec_.ToString().Trim(), gname_.ToString().Trim()
                        , sname_.ToString().Trim(), credit_.ToString().Trim(), teach_.ToString().Trim(), time_.ToString().Trim());

                }

                // lblWarn is shown only when the last row's online_stat is not "0".
                if (statConfirm == "n")
                {
                    lblWarn.Visible = false;
                }
                else
                {
                    lblWarn.Visible = true;
                }

                // Headers and widths cover indexes 0 to 20; indexes 21 and 22 are hidden, and 23
                // to 26 keep their default headers and widths.
                DGVIsRegister.Columns[0].HeaderText = "รหัสตารางเรียน";
                DGVIsRegister.Columns[1].HeaderText = "เทอม/ปี";
                DGVIsRegister.Columns[2].HeaderText = "รหัสวิชา";
                DGVIsRegister.Columns[3].HeaderText = "ชื่อวิชา";
                DGVIsRegister.Columns[4].HeaderText = "วันเรียน1";
                DGVIsRegister.Columns[5].HeaderText = "เริ่มเรียน1";
                DGVIsRegister.Columns[6].HeaderText = "เลิกเรียน1";
                DGVIsRegister.Columns[7].HeaderText = "วันเรียน2";
                DGVIsRegister.Columns[8].HeaderText = "เริ่มเรียน2";
                DGVIsRegister.Columns[9].HeaderText = "เลิกเรียน2";
                DGVIsRegister.Columns[10].HeaderText = "วันเรียน3";
                DGVIsRegister.Columns[11].HeaderText = "เริ่มเรียน3";
                DGVIsRegister.Columns[12].HeaderText = "เลิกเรียน3";
                DGVIsRegister.Columns[13].HeaderText = "นก.รวม";
                DGVIsRegister.Columns[14].HeaderText = "นก.ทฤษฎี";
                DGVIsRegister.Columns[15].HeaderText = "นก.ปฏิบัติ";
                DGVIsRegister.Columns[16].HeaderText = "นก.เรียนเอง";
                DGVIsRegister.Columns[17].HeaderText = "รวมค่า นก.";
                DGVIsRegister.Columns[18].HeaderText = "ชำระเงิน";
                DGVIsRegister.Columns[19].HeaderText = "ลงทะเบียน";
                DGVIsRegister.Columns[20].HeaderText = "กลุ่มวิชา";

                DGVIsRegister.Columns[0].Width = 120;//tb_id
                DGVIsRegister.Columns[1].Width = 70;//tb_term
                DGVIsRegister.Columns[2].Width = 90;//subjcode
                DGVIsRegister.Columns[3].Width = 300;//subjname1
                DGVIsRegister.Columns[4].Width = 80;//date_start1
                DGVIsRegister.Columns[5].Width = 85;//time_start1
                DGVIsRegister.Columns[6].Width = 85;//time_end1
                DGVIsRegister.Columns[7].Width = 80;//date_start2
                DGVIsRegister.Columns[8].Width = 85;//time_start2
                DGVIsRegister.Columns[9].Width = 85;//time_end2
                DGVIsRegister.Columns[10].Width = 80;//date_start3
                DGVIsRegister.Columns[11].Width = 85;//time_start3
                DGVIsRegister.Columns[12].Width = 85;//time_end3
                DGVIsRegister.Columns[13].Width = 85;//regis_credit
                DGVIsRegister.Columns[14].Width = 85;//regis_credit_t
                DGVIsRegister.Columns[15].Width = 85;//regis_credit_p
                DGVIsRegister.Columns[16].Width = 100;//regis_credit_o
                DGVIsRegister.Columns[17].Width = 90;//regis_costsum
                DGVIsRegister.Columns[18].Width = 80;//cash_stat
                DGVIsRegister.Columns[19].Width = 90;//reg_stat
                DGVIsRegister.Columns[20].Width = 80;//subjgroup
                DGVIsRegister.Columns[21].Visible = false;//online_stat
                DGVIsRegister.Columns[22].Visible = false;//section

                groupBox5.Text = "รายการจองวิชาเรียนประจำเทอม : " + txtTerm.Text;

                // Runs after binding, so the rows exist to be tinted; ShowColorGE reads index 20,
                // which in this grid is subjgroup.
                ShowColorGE(DGVIsRegister);
            }
            else
            {
                // No reservations found: the grid is unbound, statConfirm is reset to "n", and the
                // group box caption says so.
                System.Windows.Forms.MessageBox.Show("ไม่พบรายการ จองวิชาเรียน");
                DGVIsRegister.DataSource = null;
                statConfirm = "n";

                groupBox5.Text = "ไม่พบรายการ จองวิชาเรียน";
            }

            // Both sums run after either branch.
            SumAllRegister();

            SumSubjGroupBasic();
        }

        /// <summary>
        /// ShowColorGE
        /// </summary>
        /// <param name="dataGridView"></param>
        private void ShowColorGE(System.Windows.Forms.DataGridView dataGridView)
        {
            // Turns pink every row whose column 20 value, trimmed, is a, b, c, d or g. Other rows
            // keep their existing back colour, and the column index has to point at the group
            // column of whichever grid is passed.
            for (int i = 0; i <= dataGridView.RowCount - 1; i++)
            {
                // Each test reads and trims the cell again; the five checks are independent, and
                // at most one of them can match a given value.
                if (dataGridView[20, i].Value.ToString().Trim() == "a")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                if (dataGridView[20, i].Value.ToString().Trim() == "b")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                if (dataGridView[20, i].Value.ToString().Trim() == "c")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                if (dataGridView[20, i].Value.ToString().Trim() == "d")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                if (dataGridView[20, i].Value.ToString().Trim() == "g")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
            }
        }
    }
}
