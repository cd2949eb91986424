/*
 * Runs the course-reservation screen for one student. Double-clicking an offered timetable row
 * checks it against the student's existing reservations in dtOnline for a repeated row, a repeated
 * subject or a clashing time, and only then opens the confirm dialog. Deleting a reserved row, the
 * fee and credit totals, the print-or-confirm flow and the code-to-name lookups all share form
 * fields. statConfirm equal to "n" means the reservation is still unconfirmed, and it gates
 * adding, deleting and printing. SumSubjGroupBasic and SumAllRegister recompute labels and text
 * boxes from DGVIsRegister, so they are rerun after every change to that grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Text;

namespace PRIRINO {
    public partial class frmReservSubject : Form {

        /// <summary>
        /// Refuses to act until a student is loaded in textBox1 and statConfirm is still "n". When
        /// chkNullTables is unchecked, the selected row must pass the duplicate and clash checks;
        /// when it is checked, the checks are skipped and the confirm dialog opens directly.
        /// </summary>
        private void DGVTables_DoubleClick(object sender, EventArgs e) {
            if (textBox1.Text.Trim() == "") {
                MessageBox.Show("กรุณาป้อนค้นหาชื่อนักศึกษาเพื่อทำรายการก่อน !!!",
                    "คำเตือน",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (statConfirm != "n") {
                MessageBox.Show("นักศึกษารายนี้ได้ยืนยันการจองแล้วไม่สามารถจองรายวิชาเพิ่มได้ !!!",
                    "คำเตือน",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else {
                if (chkNullTables.Checked == false) { //การตรวจสอบเมื่อมีการระบุรายการแล้ว
                    // Each timetable row carries up to three meetings, each made of a day, a start
                    // and an end. The tb arrays hold the selected row. iSTime1 holds the days of
                    // the existing row being compared, and iSTime2/iETime2 hold its start and end
                    // text, which is parsed into iSTimeDou1/iSTimeDou2.
                    string[] iSTime1 = new string[3];
                    string[] iSTime2 = new string[3];
                    string[] iETime2 = new string[3];
                    double[] iSTimeDou1 = new double[3];
                    double[] iSTimeDou2 = new double[3]; //สำหรับเคลียร์เวลา
                    string[] tbDay2 = new string[3];
                    string[] tbSTime2 = new string[3];
                    string[] tbETime2 = new string[3]; //ข้อมูลในตาราง
                    double[] tbSTimeDou2 = new double[3];
                    double[] tbETimeDou2 = new double[3]; //เก็ย Double

                    string tbID = "";

                    // These are form fields, not locals: itbIDReserv is later handed by ref to the
                    // confirm dialog, so it must hold the selected row's id even when the checks
                    // are skipped.
                    itbIDReserv = DGVTables.CurrentRow.Cells[0].Value.ToString().Trim(); //สำหรับตรวจสอบการจองรายวิชาซ้ำ
                    itbSubjCode = DGVTables.CurrentRow.Cells[2].Value.ToString().Trim(); //สำหรับตรวจสอบการจองรายวิชาซ้ำ
                    // Cells 9 to 17 are read as three consecutive day/start/end triples, one per
                    // meeting slot.
                    tbDay2[0] = DGVTables.CurrentRow.Cells[9].Value.ToString().Trim();
                    tbSTime2[0] = DGVTables.CurrentRow.Cells[10].Value.ToString().Trim();
                    tbETime2[0] = DGVTables.CurrentRow.Cells[11].Value.ToString().Trim();
                    tbDay2[1] = DGVTables.CurrentRow.Cells[12].Value.ToString().Trim();
                    tbSTime2[1] = DGVTables.CurrentRow.Cells[13].Value.ToString().Trim();
                    tbETime2[1] = DGVTables.CurrentRow.Cells[14].Value.ToString().Trim();
                    tbDay2[2] = DGVTables.CurrentRow.Cells[15].Value.ToString().Trim();
                    tbSTime2[2] = DGVTables.CurrentRow.Cells[16].Value.ToString().Trim();
                    tbETime2[2] = DGVTables.CurrentRow.Cells[17].Value.ToString().Trim();

                    for (int i = 0; i <= 2; i++) { //สำหรับเคลียร์เวลา
                        if (tbSTime2[i] == "-") { tbSTime2[i] = "0"; }
                        if (tbETime2[i] == "-") { tbETime2[i] = "0"; }
                        tbSTimeDou2[i] = Convert.ToDouble(tbSTime2[i]);
                        tbETimeDou2[i] = Convert.ToDouble(tbETime2[i]);
                    }

                    //--------------------ตรวจสอบว่า TB วันเดือนปีเวลาซ้ำหรือไม่
                    if (dtOnline != null) {
                        // Walks every reservation the student already holds. tbID is declared
                        // outside the loop so the clash message caption can name the existing row
                        // that conflicts.
                        for (int j = 0; j <= dtOnline.Rows.Count - 1; j++) {
                            tbID = dtOnline.Rows[j]["tb_id"].ToString().Trim(); //(MSSQL)
                            string tbTermCM = dtOnline.Rows[j]["tb_term"].ToString().Trim();
                            string tbSubjCodeCM = dtOnline.Rows[j]["subjcode"].ToString();
                            // The date_start columns hold the meeting days of the existing row and
                            // are matched by exact string equality against the selected row's day
                            // cells.
                            iSTime1[0] = dtOnline.Rows[j]["date_start1"].ToString().Trim();
                            iSTime1[1] = dtOnline.Rows[j]["date_start2"].ToString().Trim();
                            iSTime1[2] = dtOnline.Rows[j]["date_start3"].ToString().Trim();
                            iSTime2[0] = dtOnline.Rows[j]["time_start1"].ToString().Trim();
                            iETime2[0] = dtOnline.Rows[j]["time_end1"].ToString().Trim();
                            iSTime2[1] = dtOnline.Rows[j]["time_start2"].ToString().Trim();
                            iETime2[1] = dtOnline.Rows[j]["time_end2"].ToString().Trim();
                            iSTime2[2] = dtOnline.Rows[j]["time_start3"].ToString().Trim();
                            iETime2[2] = dtOnline.Rows[j]["time_end3"].ToString().Trim();

                            //--------------------ตรวจสอบเวลาซ้ำ
                            for (int k = 0; k <= 2; k++) { //สำหรับเคลียร์เวลา
                                if (iSTime2[k] == "-") { iSTime2[k] = "0"; }
                                if (iSTime2[k] == "") { iSTime2[k] = "0"; }
                                if (iETime2[k] == "-") { iETime2[k] = "0"; }
                                if (iETime2[k] == "") { iETime2[k] = "0"; }
                                iSTimeDou1[k] = Convert.ToDouble(iSTime2[k]); //ช่วงเวลาในกลุ่มนี้
                                iSTimeDou2[k] = Convert.ToDouble(iETime2[k]);
                            }

                            // Runs for each of the selected row's three slots. The two duplicate
                            // tests do not depend on the slot, so they fire on the first pass for
                            // this existing row, before any of its time checks.
                            for (int i = 0; i <= 2; i++) { //ช่วงเวลาที่จะลงทะเบียน i
                                // The exact timetable row is already reserved. The user is sent
                                // back to the subject-code box and the dialog is not opened.
                                if (itbIDReserv == tbID) {
                                    MessageBox.Show("คุณได้ทำรายการจองวิชาเรียนซ้ำ",
                                        "ผลการตรวจสอบ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    txtSubjCode.Focus();
                                    txtSubjCode.SelectAll();
                                    return;
                                }
                                // The same subject is already reserved under another timetable
                                // row, for example another section, and it is rejected the same
                                // way.
                                if (itbSubjCode == tbSubjCodeCM) {
                                    MessageBox.Show("คุณได้ทำรายการจองวิชาเรียนซ้ำ",
                                        "ผลการตรวจสอบ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    txtSubjCode.Focus();
                                    txtSubjCode.SelectAll();
                                    return;
                                }
                                //ถ้าไม่เท่ากันกับ -;
                                if (tbDay2[i] != "-") {
                                    for (int n = 0; n <= 2; n++) {
                                        // Only slots on the same day are compared, and each of the
                                        // existing row's three slots is tried in turn.
                                        if (tbDay2[i] == iSTime1[n]) {
                                            // ตรวจสอบเวลาในตารางก่อน <-- เวลาที่เลือก(อันใหม่) n
                                            if (tbSTimeDou2[i] > iSTimeDou1[n] && tbSTimeDou2[i] < iSTimeDou2[n]) {
                                                MessageBox.Show("เวลาในตารางวัน " + iSTime1[n] + " เวลา "//เวลา
                                                                + iSTimeDou1[n] + " ถึง " + iSTimeDou2[n]
                                                                + "\nวันที่คุณเลือกคือวัน " + tbDay2[i]
                                                                + " เวลา " + tbSTimeDou2[i]
                                                                + " ถึง " + tbETimeDou2[i],
                                                                "ผิดพลาดตารางเรียน No. : " + tbID,
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                return;
                                            }
                                            // ตรวจสอบเวลาในตารางหลัง <-- เวลาที่เลือก(อันใหม่)
                                            if (tbETimeDou2[i] > iSTimeDou1[n] && tbETimeDou2[i] < iSTimeDou2[n]) {
                                                MessageBox.Show("เวลาในตารางวัน " + iSTime1[n] + " เวลา "
                                                                + iSTimeDou1[n] + " ถึง " + iSTimeDou2[n]
                                                                + "\nวันที่คุณเลือกคือวัน " + tbDay2[i]
                                                                + " เวลา " + tbSTimeDou2[i]
                                                                + " ถึง " + tbETimeDou2[i],
                                                                "ผิดพลาดตารางเรียน No. : " + tbID,
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                return;
                                            }
                                            // ตรวจสอบเวลาในตารางหน้า > เวลาในตารางหลัง & (>= ตรวจสอบ)
                                            if (tbSTimeDou2[i] < iSTimeDou1[n] && tbETimeDou2[i] > iSTimeDou2[n]) {
                                                MessageBox.Show("เวลาในตารางวัน " + iSTime1[n] + " เวลา "
                                                                + iSTimeDou1[n] + " ถึง " + iSTimeDou2[n]
                                                                + "\nวันที่คุณเลือกคือวัน " + tbDay2[i]
                                                                + " เวลา " + tbSTimeDou2[i]
                                                                + " ถึง " + tbETimeDou2[i],
                                                                "ผิดพลาดตารางเรียน No. : " + tbID,
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                return;
                                            }
                                            // Case 4: same start, new end later, as with 9–13
                                            // against 9–12, which no strict test above catches.
                                            if (tbSTimeDou2[i] == iSTimeDou1[n] && tbETimeDou2[i] > iSTimeDou2[n]) {
                                                MessageBox.Show("เวลาในตารางวัน " + iSTime1[n] + " เวลา "
                                                                + iSTimeDou1[n] + " ถึง " + iSTimeDou2[n]
                                                                + "\nวันที่คุณเลือกคือวัน " + tbDay2[i]
                                                                + " เวลา " + tbSTimeDou2[i]
                                                                + " ถึง " + tbETimeDou2[i],
                                                                "ผิดพลาดตารางเรียน No. : " + tbID,
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                return;
                                            }
                                            // ตรวจสอบเวลาในตารางหน้า > เวลาในตารางหลัง & (>= ตรวจสอบ)
                                            if (tbSTimeDou2[i] <= iSTimeDou1[n] && tbETimeDou2[i] == iSTimeDou2[n]) {
                                                MessageBox.Show("เวลาในตารางวัน " + iSTime1[n] + " เวลา "
                                                                + iSTimeDou1[n] + " ถึง " + iSTimeDou2[n]
                                                                + "\nวันที่คุณเลือกคือวัน " + tbDay2[i]
                                                                + " เวลา " + tbSTimeDou2[i]
                                                                + " ถึง " + tbETimeDou2[i],
                                                                "ผิดพลาดตารางเรียน No. : " + tbID,
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                return;
                                            }
                                        }
                                    }// end case ตรวจสอบเวลา
                                }
                            }
                        }
                    }
                }

                // Properties cannot be passed by ref, so the text values are copied into locals
                // first; anything the dialog assigns to those locals is not written back to the
                // controls. itbIDReserv, iCost_t and iCost_p are fields and are passed directly.
                frmReservSubject frmSub = this;
                string textBox1Text = textBox1.Text;
                string txtTermText = txtTerm.Text;
                string lblSumGEText = lblSumGE.Text;
                frmReservSubjectConfirm f = new frmReservSubjectConfirm(ref itbIDReserv, ref frmSub, ref textBox1Text, ref txtTermText, ref lblSumGEText, ref iCost_t, ref iCost_p);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Credit columns show whole numbers with group separators and the cost-sum column shows
        /// two decimals, all right-aligned; 1234.5 in regis_costsum displays as 1,234.50.
        /// </summary>
        private void DGVIsRegister_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit_t") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit_p") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_credit_o") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (DGVIsRegister.Columns[e.ColumnIndex].Name == "regis_costsum") {
                e.CellStyle.Format = "#,##0.00";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Both loops read every grid row. Cell 20 goes through mySubjGroupBasic.ChkSubjGroupBasic,
        /// whose string result must parse as an int, and the results are summed into lblSumGE; cell
        /// 13 credits are summed into lblSumCredit. When there are no rows both labels show 0.
        /// lblSumGE is later passed to the confirm dialog.
        /// </summary>
        public void SumSubjGroupBasic() {
            int intsum = 0;
            for (int j = 0; j < DGVIsRegister.Rows.Count; j++) {
                string myValue = mySubjGroupBasic.ChkSubjGroupBasic(DGVIsRegister.Rows[j].Cells[20].Value.ToString().Trim());
                intsum = intsum + Convert.ToInt32(myValue);
            }
            lblSumGE.Text = intsum.ToString("0");

            int intCredit = 0;
            for (int j = 0; j < DGVIsRegister.Rows.Count; j++) {
                int myValueCredit = Convert.ToInt32(DGVIsRegister.Rows[j].Cells[13].Value.ToString().Trim());
                intCredit = intCredit + myValueCredit;
            }
            lblSumCredit.Text = intCredit.ToString("0");
        }

        /// <summary>
        /// Cell 13 is the credit count and cell 15 decides its bucket: 0 adds to the _t total, any
        /// other value adds to the _p total. Rows of 3 credits with cell 15 = 0 and 2 credits with
        /// cell 15 = 5 give 5, 3 and 2 in textBox13, textBox16 and textBox17.
        /// </summary>
        public void SumAllRegister() {
            int intsumCredit = 0; int intsumCredit_t = 0; int intsumCredit_p = 0;
            for (int i = 0; i <= DGVIsRegister.Rows.Count - 1; i++) {
                int mySumCredit = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                intsumCredit = intsumCredit + mySumCredit;
                int myCheckFEE = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[15].Value.ToString().Trim());
                if (myCheckFEE == 0) {
                    int mySumCreditGE_t = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                    intsumCredit_t = intsumCredit_t + mySumCreditGE_t;
                }
                else if (myCheckFEE != 0) {
                    int mySumCreditGE_p = Convert.ToInt32(DGVIsRegister.Rows[i].Cells[13].Value.ToString().Trim());
                    intsumCredit_p = intsumCredit_p + mySumCreditGE_p;
                }
            }
            textBox13.Text = intsumCredit.ToString("#,##0");
            textBox16.Text = intsumCredit_t.ToString("#,##0");
            textBox17.Text = intsumCredit_p.ToString("#,##0");

            double txtCashTotal = Convert.ToDouble(textBox21.Text) + Convert.ToDouble(textBox22.Text)
                + Convert.ToDouble(textBox23.Text) + Convert.ToDouble(textBox24.Text)
                + Convert.ToDouble(textBox25.Text) + Convert.ToDouble(textBox26.Text);
            txtCashTotal = txtCashTotal + Convert.ToDouble(textBox27.Text) + Convert.ToDouble(textBox28.Text)
                + Convert.ToDouble(textBox29.Text) + Convert.ToDouble(textBox30.Text)
                + Convert.ToDouble(textBox31.Text) + Convert.ToDouble(textBox32.Text)
                + Convert.ToDouble(textBox11.Text);

            // ค่าลงทะเบียนหน่วยกิจ ทฤษฏี
            CalSumCredit_t = iCost_t * intsumCredit_t;
            // ค่าลงทะเบียนหน่วยกิจ ปฏิบัติ
            CalSumCredit_p = iCost_p * intsumCredit_p;

            // Per-credit rates times credit counts: with iCost_t 100 and 3 credits, textBox19
            // shows 300.00; with iCost_p 200 and 2 credits, textBox20 shows 400.00.
            textBox19.Text = CalSumCredit_t.ToString("#,##0.00");
            textBox20.Text = CalSumCredit_p.ToString("#,##0.00");

            // Adding 500 in other charges to the example gives 1,200.00. The Thai words are
            // produced from that formatted text parsed back, so textBox18 must be written first.
            // The print path also parses textBox18, textBox19 and textBox20 as decimals.
            CalSumAllRegis = CalSumCredit_t + CalSumCredit_p + txtCashTotal;
            textBox18.Text = CalSumAllRegis.ToString("#,##0.00");

            myTextThaiConvert myTxtThai = new myTextThaiConvert();
            lblThaiMoney.Text = myTxtThai.NumberToThaiWord(Convert.ToDouble(textBox18.Text));

        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            ClearForm();
        }

        /// <summary>
        /// Returns the form to an unconfirmed, empty state, unbinds both grids and recomputes every
        /// total. textBox25 is set to "0" before SumAllRegister because that sum parses it, and
        /// SumAllRegister runs last so the totals reflect everything reset above.
        /// </summary>
        private void ClearForm() {
            gBoxSearch.Enabled = true;
            statConfirm = "n";
            txtSearch.Text = "";
            txtSearch.Focus();
            ClearTextStudent();
            lblWarn.Visible = false;
            //ตารางเรียน==================================================
            txtSubjCode.Text = "";
            txtSection.Text = "";
            DGVTables.DataSource = null;
            DGVIsRegister.DataSource = null;
            ShowAllCash("");
            SumSubjGroupBasic(); //หาผลรวมกลุ่มรายวิชาพื้นฐาน
            groupBox5.Text = "รายการลงทะเบียนจอง";
            gBoxTables.Text = "";
            label18.Text = "-";
            label67.Text = "ระบบยังไม่ได้เลือกรหัสชำระเงิน";
            textBox25.Text = "0";
            SumAllRegister();
            myCursur.Default(this);
        }
        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Needs a loaded student and a bound reservation grid. An unconfirmed reservation is
        /// confirmed instead of printed, and only a reservation whose statConfirm is not "n"
        /// reaches the print view.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            if (textBox1.Text.Trim() == "") {
                MessageBox.Show("ไม่มีรายการนักศึกษา ไม่สามารถทำรายการพิมพ์ได้");
                cboSearch.Focus();
            }
            else if (DGVIsRegister.DataSource == null) {
                MessageBox.Show("ไม่มีรายการจองวิชาเรียน ไม่สามารถทำรายการพิมพ์ได้ กรุณาทำการจองก่อน");
                txtSubjCode.Focus();
            }
            else if (statConfirm == "n") {
                if (MessageBox.Show("รายการจองนี้ยังไม่ได้ยืนยัน ต้องยืนยันการจองก่อนพิมพ์ คุณต้องการยืนยันการจองหรือไม่ !!!!",
                    "คำเตือนต้องระวังมาก !!!!!",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {
                    // Conn, tr, com and sb are shared form fields. The command is bound to the
                    // transaction once and reused, so both statements share it, and sb and the
                    // parameter list are cleared before each statement is built.
                    tr = Conn.BeginTransaction();
                    try {
                        sb.Remove(0, sb.Length);
                        // Marks the student's rows for this term that have reg_stat '1' and
                        // cash_stat '0' with online_stat '1'.
                        sb.Append("UPDATE register");
                        sb.Append(" SET online_stat=@online_stat");
                        sb.Append(" WHERE (reg_stat=@reg_stat)");
                        sb.Append(" AND (cash_stat=@cash_stat)");
                        sb.Append(" AND (tb_term=@tb_term)");
                        sb.Append(" AND (std_id=@std_id)");
                        string SQLString = sb.ToString();
                        com.CommandText = SQLString;
                        com.CommandType = CommandType.Text;
                        com.Connection = Conn;
                        com.Transaction = tr;
                        com.Parameters.Clear();
                        com.Parameters.Add("@reg_stat", SqlDbType.VarChar).Value = "1";
                        com.Parameters.Add("@cash_stat", SqlDbType.VarChar).Value = "0";
                        com.Parameters.Add("@tb_term", SqlDbType.Char).Value = txtTerm.Text.Trim();
                        com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                        com.Parameters.Add("@online_stat", SqlDbType.Char).Value = "1";
                        com.ExecuteNonQuery();
                        sb.Remove(0, sb.Length);
                        // Records the fee breakdown: f1 and f2 come from textBox19 and textBox20,
                        // f3 to f14 come from textBox21 to textBox32 in order, f15 comes from
                        // textBox11 and sumtotal comes from textBox18. All are parsed with
                        // Convert.ToDecimal, so these boxes must hold number text that
                        // SumAllRegister has already formatted.
                        sb.Append("INSERT INTO registercash(std_id,term,f1,f2,f3,f4,f5,f6,f7,f8,f9");
                        sb.Append(",f10,f11,f12,f13,f14,f15,reg_stat,reg_no,sumtotal,reg_remote)");
                        sb.Append(" VALUES (@std_id,@term,@f1,@f2,@f3,@f4,@f5,@f6,@f7,@f8,@f9");
                        sb.Append(",@f10,@f11,@f12,@f13,@f14,@f15,@reg_stat,@reg_no,@sumtotal,@reg_remote)");
                        string SQLString2 = sb.ToString();
                        com.CommandText = SQLString2;
                        com.Parameters.Clear();
                        com.Parameters.Add("@std_id", SqlDbType.Char).Value = textBox1.Text.Trim();
                        com.Parameters.Add("@term", SqlDbType.Char).Value = txtTerm.Text.Trim();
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
                        com.Parameters.Add("@f15", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox11.Text);
                        com.Parameters.Add("@reg_stat", SqlDbType.Char).Value = "1";
                        com.Parameters.Add("@reg_no", SqlDbType.Char).Value = "1";
                        com.Parameters.Add("@sumtotal", SqlDbType.Decimal).Value = Convert.ToDecimal(textBox18.Text);
                        // Stores the address returned by RequestSystem.RequestGetIP as reg_remote.
                        com.Parameters.Add("@reg_remote", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                        com.ExecuteNonQuery();
                        // Both writes become visible together, and then the search handler runs
                        // again to reload the student.
                        tr.Commit();
                        btnSearch_Click(sender, e);
                    }
                    catch (Exception ex) {
                        // Any exception inside the try, including a failed decimal conversion
                        // during the insert, rolls back the earlier UPDATE as well, so neither
                        // write persists.
                        MessageBox.Show("sql Error : " + ex);
                        tr.Rollback();
                    }
                }
            }
            else {
                // Reached only when statConfirm is not "n". The print view receives the student
                // details, the credit and fee boxes, the total in Thai words and IDCard, and it is
                // disposed once its modal window closes.
                frmReservSubjectPrintView myfrmView = new frmReservSubjectPrintView(textBox1.Text, textBox3.Text,
                                                                                label6.Text, txtTerm.Text,
                                                                                textBox2.Text, label56.Text,
                                                                                label48.Text, label8.Text,
                                                                                textBox21.Text, textBox16.Text,
                                                                                textBox19.Text, textBox17.Text,
                                                                                textBox20.Text, textBox22.Text,
                                                                                textBox23.Text, textBox24.Text,
                                                                                textBox25.Text, textBox26.Text,
                                                                                textBox27.Text, textBox28.Text,
                                                                                textBox29.Text, textBox30.Text,
                                                                                textBox31.Text, textBox32.Text,
                                                                                textBox18.Text, lblThaiMoney.Text, IDCard,
                                                                                textBox8.Text.Trim(), textBox11.Text.Trim());
                myfrmView.ShowDialog();
                myfrmView.Dispose();
            }
        }

        /// <summary>
        /// Runs a lookup on every text change of textBox4, doubling single quotes inside the
        /// literal, and shows the program name in label56. A null result from SelectQuery shows
        /// "-".
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e) {
            string tbname = "program";
            string tbfield = "id_program";
            string fields = "prg_tname";
            DataTable mydt = new DataTable();
            string Query = "SELECT " + fields + " FROM " + tbname;
            Query = Query + " WHERE " + tbfield + " ='" + textBox4.Text.Replace("'", "''") + "'";
            mydt = myDBManager.SelectQuery(Query);
            if (mydt != null) {
                int i = 0;
                label56.Text = mydt.Rows[i][fields].ToString();
            }
            else {
                label56.Text = "-";
            }
        }

        /// <summary>
        /// Shows the student-type name in label48 and chooses the credit limit: type id "1" uses
        /// myConfigSystem.sysCreditLimit, and every other type uses sysCreditLimit2. A null result
        /// leaves lblLimitCredit as it was.
        /// </summary>
        private void textBox8_TextChanged(object sender, EventArgs e) {
            string tbname = "stu_type";
            string tbfield = "id_type";
            string fields = "id_type,type_name";
            DataTable mydt = new DataTable();
            string Query = "SELECT " + fields + " FROM " + tbname;
            Query = Query + " WHERE " + tbfield + " ='" + textBox8.Text.Replace("'", "''") + "'";
            mydt = myDBManager.SelectQuery(Query);
            if (mydt != null) {
                label48.Text = mydt.Rows[0]["type_name"].ToString();
                if (mydt.Rows[0]["id_type"].ToString().Trim() == "1") {
                    lblLimitCredit.Text = myConfigSystem.sysCreditLimit.ToString();
                }
                else {
                    lblLimitCredit.Text = myConfigSystem.sysCreditLimit2.ToString();
                }
            }
            else {
                label48.Text = "-";
            }
        }

        /// <summary>
        /// Same lookup pattern for the level table, writing level_tname into label6, which is also
        /// passed to the print view.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e) {
            string tbname = "level";
            string tbfield = "id_level";
            string fields = "level_tname";
            DataTable mydt = new DataTable();
            string Query = "SELECT " + fields + " FROM " + tbname;
            Query = Query + " WHERE " + tbfield + " ='" + textBox5.Text.Replace("'", "''") + "'";
            mydt = myDBManager.SelectQuery(Query);
            if (mydt != null) {
                int i = 0;
                label6.Text = mydt.Rows[i][fields].ToString();
            }
            else {
                label6.Text = "-";
            }
        }

        /// <summary>
        /// Same lookup pattern for the graduated table, writing grad_tname into label8.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e) {
            string tbname = "graduated";
            string tbfield = "id_graduated";
            string fields = "grad_tname";
            DataTable mydt = new DataTable();
            string Query = "SELECT " + fields + " FROM " + tbname;
            Query = Query + " WHERE " + tbfield + " ='" + textBox6.Text.Replace("'", "''") + "'";
            mydt = myDBManager.SelectQuery(Query);
            if (mydt != null) {
                int i = 0;
                label8.Text = mydt.Rows[i][fields].ToString();
            }
            else {
                label8.Text = "-";
            }
        }

        /// <summary>
        /// Same lookup pattern for the status table, writing status_name into label19.
        /// </summary>
        private void textBox7_TextChanged(object sender, EventArgs e) {
            string tbname = "status";
            string tbfield = "id_status";
            string fields = "status_name";
            DataTable mydt = new DataTable();
            string Query = "SELECT " + fields + " FROM " + tbname;
            Query = Query + " WHERE " + tbfield + " ='" + textBox7.Text.Replace("'", "''") + "'";
            mydt = myDBManager.SelectQuery(Query);
            if (mydt != null) {
                int i = 0;
                label19.Text = mydt.Rows[i][fields].ToString();
            }
            else {
                label19.Text = "-";
            }
        }

        /// <summary>
        /// Enter starts the timetable search; every other key goes through the shared function-key
        /// handler first.
        /// </summary>
        private void txtSubjCode_KeyDown(object sender, KeyEventArgs e) {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Enter) {
                btnSearchTables_Click(sender, e);
            }
        }

        private void txtSection_KeyDown(object sender, KeyEventArgs e) {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Enter) {
                btnSearchTables_Click(sender, e);
            }
        }

        /// <summary>
        /// Shared shortcuts: F4 focuses the term box, F3 focuses the search combo, F8 prints, F5
        /// clears the form and Escape closes the form. Each key is tested independently.
        /// </summary>
        private void FunctionKeyForm(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F4) {
                txtTerm.Focus();
            }
            if (e.KeyCode == Keys.F3) {
                cboSearch.Focus();
            }
            if (e.KeyCode == Keys.F8) {
                btnPrint_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5) {
                btnRefresh_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape) {
                btnExit_Click(sender, e);
            }
        }

        /// <summary>
        /// Escape first reaches btnExit_Click through FunctionKeyForm and then also runs
        /// btnExitPanel_Click, in that order.
        /// </summary>
        private void dgvStudent_KeyDown(object sender, KeyEventArgs e) {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Escape) {
                btnExitPanel_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter moves focus on to the search combo, so term and search can be filled in from the
        /// keyboard.
        /// </summary>
        private void cboTerm_KeyDown(object sender, KeyEventArgs e) {
            FunctionKeyForm(sender, e);
            if (e.KeyCode == Keys.Enter) {
                cboSearch.Focus();
            }
        }

        /// <summary>
        /// Applies the same column formats as DGVIsRegister_CellFormatting, but to dgvRegAll.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit_t") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit_p") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_credit_o") {
                e.CellStyle.Format = "#,##0";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (dgvRegAll.Columns[e.ColumnIndex].Name == "regis_costsum") {
                e.CellStyle.Format = "#,##0.00";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Removing a reservation is allowed only while statConfirm is "n". Cell 0 is the timetable
        /// id, cell 26 is the register key No used in the delete, and cell 2 is the subject code
        /// for the log row. The question defaults to No.
        /// </summary>
        private void DGVIsRegister_DoubleClick(object sender, EventArgs e) {
            if (statConfirm != "n") {
                MessageBox.Show("ไม่สามารถลบรายการได้เนื่องจากท่านได้ยืนยันแล้ว");
            }
            else {
                string tbIDRemove = DGVIsRegister.CurrentRow.Cells[0].Value.ToString().Trim();
                string myCaseDelete = DGVIsRegister.CurrentRow.Cells[26].Value.ToString().Trim();
                string subjCodeTemp = DGVIsRegister.CurrentRow.Cells[2].Value.ToString().Trim();
                string subjCodeTemp1 = DGVIsRegister.CurrentRow.Cells[2].Value.ToString().Trim();
                string txtCaption = "คุณต้องการทำการ ลบข้อมูล รายการ " + myCaseDelete.ToString().Trim()
                    + " รหัสตาราง " + tbIDRemove.ToString().Trim() + " ใช่หรือไม่...!!!";
                if (MessageBox.Show(txtCaption,
                                    "ยืนยัน",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes) {

                    // The register row is removed first, and then both grids and all totals are
                    // rebuilt so the labels match the shortened list.
                    myDBManager.Delete("register", " WHERE No='" + myCaseDelete.ToString().Trim().Replace("'", "''") + "'");
                    ShowDataIsRegister(); //ลบอันเก่า
                    ShowIsRegisterAll();//ลบอันเก่า
                    SumAllRegister();
                    SumSubjGroupBasic();//หาผลรวมกลุ่มรายวิชาพื้นฐาน

                    // Gives the seat back by decrementing std_curr. The case-sensitive collation
                    // means tb_id values that differ only in letter case do not match. This update
                    // and the log insert run as separate statements, not in one transaction.
                    StringBuilder sb_2 = new StringBuilder();
                    sb_2.Append("UPDATE tables SET std_curr = std_curr-1");
                    sb_2.Append(" WHERE tb_id COLLATE Latin1_General_CS_AS =@tb_id");
                    SqlConnection Conn1 = myConnect.connect();
                    SqlCommand com_1 = new SqlCommand {
                        CommandText = sb_2.ToString(),
                        CommandType = CommandType.Text,
                        Connection = Conn1
                    };
                    com_1.Parameters.AddWithValue("@tb_id", tbIDRemove.ToString().Trim());
                    com_1.ExecuteNonQuery();

                    // Logs the removal to register_del. The values travel as one comma-joined
                    // string in the same order as the column list, ending with subjgroup '-' and
                    // reg_stat '1'.
                    myDBManager.Insert("register_del", "tb_id,tb_term,std_id,subjcode,remote_reg,user_reg," +
                        "subjgroup,reg_stat",
                            tbIDRemove.ToString().Trim() + "," + txtTerm.Text.Trim() + "," + textBox1.Text.Trim() + ","
                            + subjCodeTemp.ToString().Trim() + "," + Class.RequestSystem.RequestGetIP().ToString().Trim()
                            + "," + myUserStatus.strUserName.ToString().Trim() + "," + '-' + "," + '1');
                }
                else {
                    return;
                }
            }
        }

    }
}
