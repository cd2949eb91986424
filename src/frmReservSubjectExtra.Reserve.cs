/*
 * Two screens of a subject-reservation form work together here, with the shared data kept in form
 * fields: the current-term reservations (DGVIsRegister and dtOnline) and the student's paid
 * registrations (dgvRegAll and dtIsRegisterAll). ShowIsRegisterAll loads the paid rows, works out
 * the credit and GE totals for the selected term, and confirms that the term is paid for.
 * ShowDataIsRegister loads the term's pending reservations, fills a print table and recomputes the
 * totals and fees. Double-clicking a timetable row checks it against the paid rows for duplicates
 * and time clashes, then opens the confirm dialog with the combined totals. ClearForm resets all
 * of this.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmReservSubjectExtra : Form
    {
        /// <summary>
        /// Loads the student's pending reservations for the selected term into DGVIsRegister,
        /// rebuilds the print table from them and sets statConfirm from online_stat. It then
        /// recomputes the fee and GE/credit labels whether or not rows were found, because
        /// SumAllRegister and SumSubjGroupBasic run after both branches.
        /// </summary>
        public void ShowDataIsRegister()
        {
            // The column order in this SELECT fixes the grid column indexes used below and in the
            // sum methods: 13 is regis_credit, 15 is regis_credit_p, 20 is subjgroup, and 21 and
            // 22 are online_stat and section.
            string selText = "SELECT tb_id,tb_term,subjcode,subjname1";
            selText += ",date_start1,time_start1,time_end1";
            selText += ",date_start2,time_start2,time_end2";
            selText += ",date_start3,time_start3,time_end3";
            selText += ",regis_credit,regis_credit_t,regis_credit_p,regis_credit_o";
            selText += ",regis_costsum,cash_stat,reg_stat";
            selText += ",subjgroup,online_stat";
            selText += ",section,group_tname,teacher1,room,No,reg_no";
            selText += " FROM Ve_Register";
            // Student id and term come from the text boxes, with single quotes doubled so that
            // they stay inside the SQL string literal.
            selText = selText + " WHERE std_id = '" + textBox1.Text.Trim().Replace("'", "''") + "'";
            selText = selText + " AND tb_term = '" + cboTerm.Text.Trim().Replace("'", "''") + "'";
            // Only rows that are unpaid (cash_stat '0'), have accno '0' and have reg_stat '2' are
            // listed, so already-paid registrations never appear in this grid.
            selText += " AND cash_stat = '0'";
            selText += " AND accno = '0'";
            selText += " AND reg_stat = '2'";
            selText += " ORDER BY tb_term";
            // dtOnline is kept as a form field, so later code can read the same rows that are
            // shown in the grid.
            dtOnline = myDBManager.SelectQuery(selText);
            if (dtOnline != null)
            {
                DGVIsRegister.DataSource = dtOnline;
                // Reset before the loop; with zero rows statConfirm stays "n" and the warning
                // label is hidden.
                statConfirm = "n";
                // The print table is emptied first so that repeated loads do not pile up rows from
                // an earlier search.
                myReportDataSet.dts.dtsReservPrint.Rows.Clear();
                for (int i = 0; i <= dtOnline.Rows.Count - 1; i++)
                {
                    // Every row overwrites statConfirm, so only the last row's online_stat decides
                    // the final value; any value other than "0" gives "y".
                    if (dtOnline.Rows[i]["online_stat"].ToString().Trim() == "0")
                    {
                        statConfirm = "n";
                    }
                    else
                    {
                        statConfirm = "y";
                    }

                    var cellValue = dtOnline.Rows[i]["subjcode"].ToString().Trim();
                    var esction = dtOnline.Rows[i]["section"].ToString().Trim();
                    var subjname = dtOnline.Rows[i]["group_tname"].ToString().Trim();
                    var subname = dtOnline.Rows[i]["subjname1"].ToString().Trim();
                    // The credit text takes the form total(theory-practice-self), for example
                    // regis_credit 3, regis_credit_t 2, regis_credit_p 2 and regis_credit_o 5 give
                    // "3(2-2-5)".
                    var rges_credit = dtOnline.Rows[i]["regis_credit"].ToString().Trim() + "(" +
                                      dtOnline.Rows[i]["regis_credit_t"].ToString().Trim() + "-" +
                                      dtOnline.Rows[i]["regis_credit_p"].ToString().Trim() + "-" +
                                      dtOnline.Rows[i]["regis_credit_o"].ToString().Trim() + ")";
                    var tec = dtOnline.Rows[i]["teacher1"].ToString().Trim();
                    // Only session 1 goes into the printed time, as "day start-end/room"; sessions
                    // 2 and 3 are left out of the print row.
                    var time = dtOnline.Rows[i]["date_start1"].ToString().Trim() + " " +
                               dtOnline.Rows[i]["time_start1"].ToString().Trim() + "-" +
                               dtOnline.Rows[i]["time_end1"].ToString().Trim() + "/" +
                               dtOnline.Rows[i]["room"].ToString().Trim();
                    // The seven values are added positionally, so their order must match the
                    // column order of dtsReservPrint.
                    myReportDataSet.dts.dtsReservPrint.Rows.Add(cellValue.ToString().Trim(), esction.ToString().Trim(),
                        subjname.ToString().Trim(), subname.ToString().Trim(), rges_credit.ToString().Trim(),
                        tec.ToString().Trim(), time.ToString().Trim());
                }

                // The warning label is shown only when statConfirm ended as "y", the same flag
                // that makes DGVTables_DoubleClick refuse new reservations.
                if (statConfirm == "n")
                {
                    lblWarn.Visible = false;
                }
                else
                {
                    lblWarn.Visible = true;
                }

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
                DGVIsRegister.Columns[0].Width = 120;
                DGVIsRegister.Columns[1].Width = 70;
                DGVIsRegister.Columns[2].Width = 90;
                DGVIsRegister.Columns[3].Width = 300;
                DGVIsRegister.Columns[4].Width = 80;
                DGVIsRegister.Columns[5].Width = 85;
                DGVIsRegister.Columns[6].Width = 85;
                DGVIsRegister.Columns[7].Width = 80;
                DGVIsRegister.Columns[8].Width = 85;
                DGVIsRegister.Columns[9].Width = 85;
                DGVIsRegister.Columns[10].Width = 80;
                DGVIsRegister.Columns[11].Width = 85;
                DGVIsRegister.Columns[12].Width = 85;
                DGVIsRegister.Columns[13].Width = 85;
                DGVIsRegister.Columns[14].Width = 85;
                DGVIsRegister.Columns[15].Width = 85;
                DGVIsRegister.Columns[16].Width = 100;
                DGVIsRegister.Columns[17].Width = 90;
                DGVIsRegister.Columns[18].Width = 80;
                DGVIsRegister.Columns[19].Width = 90;
                DGVIsRegister.Columns[20].Width = 80;
                // Hides online_stat and section, which the query fetches for the print rows and
                // the confirm flag but which are not meant for display.
                DGVIsRegister.Columns[21].Visible = false;
                DGVIsRegister.Columns[22].Visible = false;
                groupBox5.Text = "รายการจองวิชาเรียนประจำเทอม : " + cboTerm.Text;
                // Colouring has to run after the DataSource is bound, because it reads the grid's
                // cells and not dtOnline.
                ShowColorGE(DGVIsRegister);
            }
            else
            {
                // A null query result clears the grid and forces statConfirm to "n", so the sums
                // below run over an empty grid and give zeros.
                MessageBox.Show("ไม่พบรายการ จองวิชาเรียน");
                DGVIsRegister.DataSource = null;
                statConfirm = "n";
                groupBox5.Text = "ไม่พบรายการ จองวิชาเรียน";
            }

            // Both sum methods read DGVIsRegister's cells, so they must run after the grid has
            // been bound or cleared above.
            SumAllRegister();
            SumSubjGroupBasic();
        }

        /// <summary>
        /// Paints every row pink whose column 20 (subjgroup in both grids here) is a, b, c, d or g
        /// after trimming, and leaves other rows unchanged; the five checks are independent and
        /// each gives the same colour.
        /// </summary>
        private void ShowColorGE(DataGridView dataGridView)
        {
            for (int i = 0; i <= dataGridView.RowCount - 1; i++)
            {
                if (dataGridView[20, i].Value.ToString().Trim() == "a")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }

                if (dataGridView[20, i].Value.ToString().Trim() == "b")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }

                if (dataGridView[20, i].Value.ToString().Trim() == "c")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }

                if (dataGridView[20, i].Value.ToString().Trim() == "d")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }

                if (dataGridView[20, i].Value.ToString().Trim() == "g")
                {
                    dataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }

        /// <summary>
        /// Loads every paid registration for the student into dgvRegAll and dtIsRegisterAll, totals
        /// credits and GE count for the term picked in cboTerm, and then checks that the term
        /// itself is paid. When the query gives null it warns and resets the form through
        /// ClearForm.
        /// </summary>
        public void ShowIsRegisterAll()
        {
            string selText = "SELECT tb_id,tb_term,subjcode,subjname1";
            selText += ",date_start1,time_start1,time_end1";
            selText += ",date_start2,time_start2,time_end2";
            selText += ",date_start3,time_start3,time_end3";
            // Unlike the reservation query, this one has crhr at index 13, which moves
            // regis_credit to 14 and subjgroup to 20; no online_stat or section columns are
            // fetched.
            selText += ",crhr,regis_credit,regis_credit_t,regis_credit_p";
            selText += ",regis_costsum,cash_stat,reg_stat,subjgroup";
            selText += " FROM Ve_Register_All";
            // Rows are filtered by student only and not by term, so dtIsRegisterAll spans all
            // terms and the per-term filtering happens in the loop below and in the double-click
            // check.
            selText = selText + " WHERE std_id = '" + textBox1.Text.Trim().Replace("'", "''") + "'";
            selText += " AND cash_stat = '1'";
            selText += " AND reg_stat <> '0'";
            selText += " AND reg_stat <> '3'";
            selText += " AND grade <> 'W'";
            selText += " ORDER BY tb_term";
            dtIsRegisterAll = myDBManager.SelectQuery(selText);
            if (dtIsRegisterAll != null)
            {
                dgvRegAll.DataSource = dtIsRegisterAll;
                // Both counters are fields and are zeroed here, so a second search does not add
                // onto the first.
                iCreditTerm = 0;
                iGeTerm = 0;
                for (int i = 0; i <= dtIsRegisterAll.Rows.Count - 1; i++)
                {
                    // Terms are compared as trimmed text; only rows whose tb_term equals the combo
                    // text count toward the term totals.
                    if (cboTerm.Text.Trim() == dtIsRegisterAll.Rows[i]["tb_term"].ToString().Trim())
                    {
                        iCreditTerm += Convert.ToInt32(dtIsRegisterAll.Rows[i]["regis_credit"].ToString().Trim());
                        // ChkSubjGroupBasic returns a string that is parsed as an integer and
                        // added, so its result must be numeric text or Convert.ToInt32 throws.
                        var st = mySubjGroupBasic.ChkSubjGroupBasic(
                            dtIsRegisterAll.Rows[i]["subjgroup"].ToString().Trim());
                        iGeTerm += Convert.ToInt32(st);
                    }
                }

                lblCreditTerm.Text = iCreditTerm.ToString();
                lblGeTerm.Text = iGeTerm.ToString();
                // SumSubjGroupBasic reads DGVIsRegister and not dgvRegAll; it refreshes lblSumGE
                // and lblSumCredit, which the double-click handler later adds to these term
                // labels.
                SumSubjGroupBasic();
                // Paid rows can exist for other terms while the current term is unpaid, so a
                // separate query checks the term and may call ClearForm.
                ShowIsRegisterAllCheck();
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
                dgvRegAll.Columns[0].Width = 120;
                dgvRegAll.Columns[1].Width = 70;
                dgvRegAll.Columns[2].Width = 90;
                dgvRegAll.Columns[3].Width = 300;
                dgvRegAll.Columns[4].Width = 80;
                dgvRegAll.Columns[5].Width = 85;
                dgvRegAll.Columns[6].Width = 85;
                dgvRegAll.Columns[7].Width = 80;
                dgvRegAll.Columns[8].Width = 85;
                dgvRegAll.Columns[9].Width = 85;
                dgvRegAll.Columns[10].Width = 80;
                dgvRegAll.Columns[11].Width = 85;
                dgvRegAll.Columns[12].Width = 85;
                dgvRegAll.Columns[13].Width = 100;
                dgvRegAll.Columns[14].Width = 85;
                dgvRegAll.Columns[15].Width = 85;
                dgvRegAll.Columns[16].Width = 85;
                dgvRegAll.Columns[17].Width = 90;
                dgvRegAll.Columns[18].Width = 80;
                dgvRegAll.Columns[19].Width = 90;
                dgvRegAll.Columns[20].Width = 80;
            }
            else
            {
                // With no paid rows, the grid is cleared and sums are refreshed before the
                // message, and then ClearForm resets the whole form.
                dgvRegAll.DataSource = null;
                SumSubjGroupBasic();
                MessageBox.Show("นักศึกษารายนี้ยังไม่ได้ชำระเงินในเทอมนี้ ระบบไม่อนุญาติให้จองรายวิชาเพิ่ม!!!", "คำเตือน",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ClearForm();
            }
        }

        /// <summary>
        /// Runs a second, looser query (cash_stat = '1' only, no reg_stat or grade filter) and
        /// shows the message and calls ClearForm unless some returned row has tb_term equal to the
        /// selected term. A null result is handled the same way as no matching row.
        /// </summary>
        public void ShowIsRegisterAllCheck()
        {
            string selText = "SELECT tb_term";
            selText += " FROM Ve_Register_All";
            selText = selText + " WHERE std_id = '" + textBox1.Text.Trim().Replace("'", "''") + "'";
            selText += " AND cash_stat = '1'";
            selText += " ORDER BY tb_term";
            DataTable dataTable = myDBManager.SelectQuery(selText);
            if (dataTable != null)
            {
                // Set once any row matches and never reset, so one matching row among many is
                // enough.
                bool bPaid = false;
                for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
                {
                    if (cboTerm.Text.Trim() == dataTable.Rows[i]["tb_term"].ToString().Trim())
                    {
                        bPaid = true;
                    }
                }

                if (!bPaid)
                {
                    MessageBox.Show("นักศึกษารายนี้ยังไม่ได้ชำระเงินในเทอมนี้ ระบบไม่อนุญาติให้จองรายวิชาเพิ่ม!!!", "คำเตือน",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ClearForm();
                }
            }
            else
            {
                MessageBox.Show("นักศึกษารายนี้ยังไม่ได้ชำระเงินในเทอมนี้ ระบบไม่อนุญาติให้จองรายวิชาเพิ่ม!!!", "คำเตือน",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ClearForm();
            }
        }

        /// <summary>
        /// Handles a double-click on the timetable grid: it needs a student id and statConfirm "n",
        /// then rejects a section that has the same tb_id or subject code as a paid row of the
        /// term, or that clashes in time with one. Only when all checks pass does it open the
        /// confirm dialog.
        /// </summary>
        private void DGVTables_DoubleClick(object sender, EventArgs e)
        {
            // Without a student id no searched student is loaded, so the handler stops here with a
            // message.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาป้อนค้นหาชื่อนักศึกษาเพื่อทำรายการก่อน !!!", "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (statConfirm != "n")
            {
                // statConfirm is set by ShowDataIsRegister; any value other than "n" means the
                // reservations are already confirmed and further reservations are blocked.
                MessageBox.Show("นักศึกษารายนี้ได้ยืนยันการจองแล้วไม่สามารถจองรายวิชาเพิ่มได้ !!!", "คำเตือน",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Index 0 to 2 stands for sessions 1 to 3. strRegDay, strRegStart and strRegEnd
                // hold the day, start and end of an existing registration, and dRegStart and
                // dRegEnd are the same times as numbers. strSelDay, strSelStart and strSelEnd hold
                // the chosen section's day, start and end, and dSelStart and dSelEnd are its times
                // as numbers.
                string[] strRegDay = new string[3];
                string[] strRegStart = new string[3];
                string[] strRegEnd = new string[3];
                double[] dRegStart = new double[3];
                double[] dRegEnd = new double[3];
                string[] strSelDay = new string[3];
                string[] strSelStart = new string[3];
                string[] strSelEnd = new string[3];
                double[] dSelStart = new double[3];
                double[] dSelEnd = new double[3];
                // itbIDReserv and itbSubjCode are form fields, so the selected tb_id also reaches
                // the confirm dialog, which receives it by ref.
                itbIDReserv = DGVTables.CurrentRow.Cells[0].Value.ToString().Trim();
                itbSubjCode = DGVTables.CurrentRow.Cells[2].Value.ToString().Trim();
                // In DGVTables, cells 9 to 17 hold day, start and end for sessions 1, 2 and 3, in
                // triples.
                strSelDay[0] = DGVTables.CurrentRow.Cells[9].Value.ToString().Trim();
                strSelStart[0] = DGVTables.CurrentRow.Cells[10].Value.ToString().Trim();
                strSelEnd[0] = DGVTables.CurrentRow.Cells[11].Value.ToString().Trim();
                strSelDay[1] = DGVTables.CurrentRow.Cells[12].Value.ToString().Trim();
                strSelStart[1] = DGVTables.CurrentRow.Cells[13].Value.ToString().Trim();
                strSelEnd[1] = DGVTables.CurrentRow.Cells[14].Value.ToString().Trim();
                strSelDay[2] = DGVTables.CurrentRow.Cells[15].Value.ToString().Trim();
                strSelStart[2] = DGVTables.CurrentRow.Cells[16].Value.ToString().Trim();
                strSelEnd[2] = DGVTables.CurrentRow.Cells[17].Value.ToString().Trim();
                for (int i = 0; i <= 2; i++)
                {
                    if (strSelStart[i] == "-")
                    {
                        strSelStart[i] = "0";
                    }

                    if (strSelEnd[i] == "-")
                    {
                        strSelEnd[i] = "0";
                    }

                    dSelStart[i] = Convert.ToDouble(strSelStart[i]);
                    dSelEnd[i] = Convert.ToDouble(strSelEnd[i]);
                }

                // Reads dtIsRegisterAll, which ShowIsRegisterAll fills, so the paid rows must be
                // loaded before this check means anything.
                for (int i = 0; i < dtIsRegisterAll.Rows.Count; i++)
                {
                    if (cboTerm.Text.Trim() == dtIsRegisterAll.Rows[i]["tb_term"].ToString().Trim())
                    {
                        string strRegTbId = dtIsRegisterAll.Rows[i]["tb_id"].ToString().Trim();
                        string strRegSubjCode = dtIsRegisterAll.Rows[i]["subjcode"].ToString();
                        strRegDay[0] = dtIsRegisterAll.Rows[i]["date_start1"].ToString().Trim();
                        strRegDay[1] = dtIsRegisterAll.Rows[i]["date_start2"].ToString().Trim();
                        strRegDay[2] = dtIsRegisterAll.Rows[i]["date_start3"].ToString().Trim();
                        strRegStart[0] = dtIsRegisterAll.Rows[i]["time_start1"].ToString().Trim();
                        strRegEnd[0] = dtIsRegisterAll.Rows[i]["time_end1"].ToString().Trim();
                        strRegStart[1] = dtIsRegisterAll.Rows[i]["time_start2"].ToString().Trim();
                        strRegEnd[1] = dtIsRegisterAll.Rows[i]["time_end2"].ToString().Trim();
                        strRegStart[2] = dtIsRegisterAll.Rows[i]["time_start3"].ToString().Trim();
                        strRegEnd[2] = dtIsRegisterAll.Rows[i]["time_end3"].ToString().Trim();
                        // Registered times treat both "-" and "" as 0, so an unused session
                        // becomes the range 0 to 0, which no later comparison can match while the
                        // selected start is above 0.
                        for (int i2 = 0; i2 <= 2; i2++)
                        {
                            if (strRegStart[i2] == "-")
                            {
                                strRegStart[i2] = "0";
                            }

                            if (strRegStart[i2] == "")
                            {
                                strRegStart[i2] = "0";
                            }

                            if (strRegEnd[i2] == "-")
                            {
                                strRegEnd[i2] = "0";
                            }

                            if (strRegEnd[i2] == "")
                            {
                                strRegEnd[i2] = "0";
                            }

                            dRegStart[i2] = Convert.ToDouble(strRegStart[i2]);
                            dRegEnd[i2] = Convert.ToDouble(strRegEnd[i2]);
                        }

                        // The duplicate checks do not depend on i3, so they reject on the first
                        // pass; the loop over i3 then compares each selected session with every
                        // registered session.
                        for (int i3 = 0; i3 <= 2; i3++)
                        {
                            // Either the same tb_id or the same subject code counts as a duplicate
                            // reservation; the handler shows a message, focuses txtSubjCode and
                            // stops.
                            if (itbIDReserv == strRegTbId)
                            {
                                MessageBox.Show("คุณได้ทำรายการจองวิชาเรียนซ้ำ", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                txtSubjCode.Focus();
                                txtSubjCode.SelectAll();
                                return;
                            }

                            if (itbSubjCode == strRegSubjCode)
                            {
                                MessageBox.Show("คุณได้ทำรายการจองวิชาเรียนซ้ำ", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                txtSubjCode.Focus();
                                txtSubjCode.SelectAll();
                                return;
                            }

                            // A selected session whose day is "-" is skipped, so unused sessions
                            // never cause a clash.
                            if (strSelDay[i3] != "-")
                            {
                                for (int i4 = 0; i4 <= 2; i4++)
                                {
                                    // Times are compared only when the selected day text equals
                                    // the registered day text exactly.
                                    if (strSelDay[i3] != strRegDay[i4])
                                    {
                                        continue;
                                    }

                                    // The five tests below catch clashes; for example, registered
                                    // 9 to 12 with a selection of 10 to 13 fails here because 10
                                    // lies strictly inside 9 to 12.
                                    if (dSelStart[i3] > dRegStart[i4] && dSelStart[i3] < dRegEnd[i4])
                                    {
                                        MessageBox.Show("เวลาในตารางวัน " + strRegDay[i4] + " เวลา " + dRegStart[i4] + " ถึง " + dRegEnd[i4] + "\nวันที่คุณเลือกคือวัน " + strSelDay[i3] + " เวลา " + dSelStart[i3] + " ถึง " + dSelEnd[i3], "ผิดพลาดตารางเรียน No. : " + strRegTbId, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }

                                    // The selected end lies strictly inside the registered range;
                                    // for example, a selection of 8 to 10 against 9 to 12 fails
                                    // here.
                                    if (dSelEnd[i3] > dRegStart[i4] && dSelEnd[i3] < dRegEnd[i4])
                                    {
                                        MessageBox.Show("เวลาในตารางวัน " + strRegDay[i4] + " เวลา " + dRegStart[i4] + " ถึง " + dRegEnd[i4] + "\nวันที่คุณเลือกคือวัน " + strSelDay[i3] + " เวลา " + dSelStart[i3] + " ถึง " + dSelEnd[i3], "ผิดพลาดตารางเรียน No. : " + strRegTbId, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }

                                    // The selection strictly encloses the registered range, for
                                    // example 8 to 13 against 9 to 12.
                                    if (dSelStart[i3] < dRegStart[i4] && dSelEnd[i3] > dRegEnd[i4])
                                    {
                                        MessageBox.Show("เวลาในตารางวัน " + strRegDay[i4] + " เวลา " + dRegStart[i4] + " ถึง " + dRegEnd[i4] + "\nวันที่คุณเลือกคือวัน " + strSelDay[i3] + " เวลา " + dSelStart[i3] + " ถึง " + dSelEnd[i3], "ผิดพลาดตารางเรียน No. : " + strRegTbId, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }

                                    // Same start with a later end, for example 9 to 13 against 9
                                    // to 12; a same start with an earlier end, such as 9 to 11,
                                    // was already caught by the end-inside test.
                                    if (dSelStart[i3] == dRegStart[i4] && dSelEnd[i3] > dRegEnd[i4])
                                    {
                                        MessageBox.Show("เวลาในตารางวัน " + strRegDay[i4] + " เวลา " + dRegStart[i4] + " ถึง " + dRegEnd[i4] + "\nวันที่คุณเลือกคือวัน " + strSelDay[i3] + " เวลา " + dSelStart[i3] + " ถึง " + dSelEnd[i3], "ผิดพลาดตารางเรียน No. : " + strRegTbId, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }

                                    // Same end with a start at or before, which also catches an
                                    // identical range such as 9 to 12 against 9 to 12. Ranges that
                                    // only touch, such as 12 to 15 after 9 to 12, pass every test
                                    // and are allowed.
                                    if (dSelStart[i3] <= dRegStart[i4] && dSelEnd[i3] == dRegEnd[i4])
                                    {
                                        MessageBox.Show("เวลาในตารางวัน " + strRegDay[i4] + " เวลา " + dRegStart[i4] + " ถึง " + dRegEnd[i4] + "\nวันที่คุณเลือกคือวัน " + strSelDay[i3] + " เวลา " + dSelStart[i3] + " ถึง " + dSelEnd[i3], "ผิดพลาดตารางเรียน No. : " + strRegTbId, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                frmReservSubjectExtra owner = this;
                string stdId = textBox1.Text;
                string term = cboTerm.Text;
                string sumGE = lblSumGE.Text;
                // The totals passed on add the paid-term values to the pending-reservation values;
                // for example, lblCreditTerm 12 and lblSumCredit 6 give creditSum 18. Either label
                // must hold integer text or Convert.ToInt32 throws.
                int creditSum = Convert.ToInt32(lblCreditTerm.Text.Trim()) + Convert.ToInt32(lblSumCredit.Text.Trim());
                int geSum = Convert.ToInt32(lblGeTerm.Text.Trim()) + Convert.ToInt32(lblSumGE.Text.Trim());
                // The dialog is modal and receives the form itself and the values by ref, so it
                // can work on this form and the fee fields before control returns.
                new frmReservSubjectConfirmExtra(ref itbIDReserv, ref owner, ref stdId, ref term, ref sumGE,
                    ref iCost_t, ref iCost_p, ref creditSum, ref geSum).ShowDialog();
            }
        }

        /// <summary>
        /// Formats the reservation grid by column name rather than index, so it still works if
        /// column order changes: credit columns are right-aligned as whole numbers with thousands
        /// separators, and regis_costsum with two decimals.
        /// </summary>
        private void DGVIsRegister_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit_t")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit_p")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit_o")
            {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_costsum")
            {
                e.CellStyle.Format = "#,##0.00";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Rebuilds lblSumGE and lblSumCredit from the rows now in DGVIsRegister; with no rows or
        /// no DataSource both labels become "0".
        /// </summary>
        public void SumSubjGroupBasic()
        {
            int intsum = 0;
            int i = 0;
            for (; i < DGVIsRegister.Rows.Count; i++)
            {
                // Column 20 is subjgroup in the reservation grid; each row's group goes through
                // ChkSubjGroupBasic and the numeric result is summed.
                string st = mySubjGroupBasic.ChkSubjGroupBasic(DGVIsRegister.Rows[i].Cells[20].Value.ToString().Trim());
                intsum += Convert.ToInt32(st);
            }

            lblSumGE.Text = intsum.ToString("0");
            int intCredit = 0;
            for (i = 0; i < DGVIsRegister.Rows.Count; i++)
            {
                // Column 13 is regis_credit, so lblSumCredit is the sum of credits of the pending
                // reservations.
                int myValueCredit = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                intCredit += myValueCredit;
            }

            lblSumCredit.Text = intCredit.ToString("0");
        }

        /// <summary>
        /// Totals the pending credits, splits them into two buckets by whether regis_credit_p is
        /// zero, prices each bucket at iCost_t or iCost_p per credit, adds twelve cash fields and
        /// writes the grand total both as a number and in Thai words.
        /// </summary>
        public void SumAllRegister()
        {
            int intsumCredit = 0;
            int intsumCredit_t = 0;
            int intsumCredit_p = 0;
            for (int i = 0; i <= DGVIsRegister.Rows.Count - 1; i++)
            {
                // Column 13 is regis_credit and column 15 is regis_credit_p; both must parse as
                // integers.
                int mySumCredit = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                intsumCredit += mySumCredit;
                // The whole credit count of a row goes to one bucket: a row with 3 credits and
                // regis_credit_p 0 adds 3 to the _t sum, and one with 3 credits and regis_credit_p
                // 2 adds 3 to the _p sum.
                int myCheckFEE = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[15].Value.ToString().Trim());
                if (myCheckFEE == 0)
                {
                    int mySumCreditGE_t = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                    intsumCredit_t += mySumCreditGE_t;
                }
                else if (myCheckFEE != 0)
                {
                    int mySumCreditGE_p = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                    intsumCredit_p += mySumCreditGE_p;
                }
            }

            textBox13.Text = intsumCredit.ToString("#,##0");
            textBox16.Text = intsumCredit_t.ToString("#,##0");
            textBox17.Text = intsumCredit_p.ToString("#,##0");
            double txtCashTotal = Convert.ToDouble(textBox21.Text) + Convert.ToDouble(textBox22.Text) + Convert.ToDouble(textBox23.Text) + Convert.ToDouble(textBox24.Text) + Convert.ToDouble(textBox25.Text) + Convert.ToDouble(textBox26.Text);
            txtCashTotal += Convert.ToDouble(textBox27.Text) + Convert.ToDouble(textBox28.Text) + Convert.ToDouble(textBox29.Text) + Convert.ToDouble(textBox30.Text) + Convert.ToDouble(textBox31.Text) + Convert.ToDouble(textBox32.Text);
            // Per-credit pricing; for example, 6 credits in the _t bucket at an iCost_t of 100
            // gives 600.00. The results are stored in fields for use elsewhere in the form.
            CalSumCredit_t = iCost_t * intsumCredit_t;
            CalSumCredit_p = iCost_p * intsumCredit_p;
            textBox19.Text = CalSumCredit_t.ToString("#,##0.00");
            textBox20.Text = CalSumCredit_p.ToString("#,##0.00");
            // The grand total is both credit charges plus the cash-field sum, kept in
            // CalSumAllRegis.
            CalSumAllRegis = CalSumCredit_t + CalSumCredit_p + txtCashTotal;
            textBox18.Text = CalSumAllRegis.ToString("#,##0.00");
            myTextThaiConvert myTextThaiConvert = new myTextThaiConvert();
            // The word form is built from textBox18 parsed back from its formatted text, not from
            // CalSumAllRegis directly.
            lblThaiMoney.Text = myTextThaiConvert.NumberToThaiWord(Convert.ToDouble(textBox18.Text));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Puts the form back to its starting state: the search box is enabled and focused, student
        /// fields and both grids are cleared, and sums and labels are recomputed or reset to zero.
        /// </summary>
        private void ClearForm()
        {
            gBoxSearch.Enabled = true;
            // Resetting statConfirm to "n" lets the next student reserve again in
            // DGVTables_DoubleClick.
            statConfirm = "n";
            txtSearch.Text = "";
            txtSearch.Focus();
            ClearTextStudent();
            lblWarn.Visible = false;
            txtSubjCode.Text = "";
            txtSection.Text = "";
            DGVTables.DataSource = null;
            // The reservation grid is cleared before SumSubjGroupBasic and SumAllRegister, so both
            // compute from zero rows.
            DGVIsRegister.DataSource = null;
            ShowAllCash("");
            SumSubjGroupBasic();
            groupBox5.Text = "รายการลงทะเบียนจอง";
            gBoxTables.Text = "";
            label18.Text = "-";
            label67.Text = "ระบบยังไม่ได้เลือกรหัสชำระเงิน";
            // textBox25 is set to "0" before SumAllRegister, so the cash sum can parse it.
            textBox25.Text = "0";
            SumAllRegister();
            lblRegNo.Text = "0";
            lblCreditTerm.Text = "0";
            // The cursor is reset last, after all the work above is done.
            myCursur.Default(this);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
