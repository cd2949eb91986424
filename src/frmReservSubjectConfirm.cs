/*
 * Lets a user confirm one timetable section for a student and records the reservation. The public
 * constructor adds up the student's unpaid reserved credits for the term and takes the GE count
 * from the owner. The protected constructor only stores the keys and costs, and
 * frmReservSubjectConfirmExtra also uses it. On Load the section and course rows fill the labels,
 * the credit limit is chosen from the student type, and a subject group is proposed in TextBox24;
 * each change to TextBox24 looks up the group name and redraws the totals. btnOK_Click rejects an
 * unknown group or a broken limit, then inserts the register row and raises std_curr in one
 * transaction before telling the owner to reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
    /// <summary>
    /// frmReservSubjectConfirm ยืนยันการจองรายวิชา: opened by frmReservSubject when a section of the
    /// timetable is double-clicked. It shows the section, takes the subject group (TextBox24, typed or
    /// picked through frmWinSerach as "frmRegisterReservConfirm"/"txt24"), checks the seats and the
    /// credit and GE limits, then writes the reservation in one transaction: a register row
    /// (reg_stat '1', unpaid, unconfirmed) and one more seat taken in tables.std_curr. It then
    /// refreshes the owner. frmReservSubjectConfirmExtra does the same for extra subjects.
    /// </summary>
    public class frmReservSubjectConfirm : Form
    {
        private frmReservSubject iOwner;
        protected string itbID, iStdID, iTerm;
        protected double iCost_t, iCost_p;
        // reg_stat '1' = reservation of the term, '2' = extra subject after payment (with its reg_no)
        protected string iRegStat = "1";
        protected string iRegNo = null;
        // credits and GE subjects the student already holds this term, before this section
        protected int iCreditSum = 0, iGeSum = 0;
        private string iSubjCode = "";
        private object iTeacherIdCard = DBNull.Value;
        private int iCredit, iCredit_p, iStdMax, iStdCurr, iCreditMax;

        #region section component

        private Label label1;
        private Label lblStdID;
        private Label label2;
        private Label lblTerm;
        private Label label3;
        private Label lblTbID;
        private Label label4;
        private Label lblSubject;
        private Label label5;
        private Label lblSection;
        private Label label6;
        private Label lblTime;
        private Label label7;
        private Label lblSeat;
        private Label label8;
        private Label lblCost;
        private Label label9;
        private Label lblCredit;
        private Label label10;
        private Label lblGE;
        private Label label11;
        internal TextBox TextBox24;
        private Button btnSearch;
        private Label lblGroup;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lblStdID = new Label();
            this.label2 = new Label();
            this.lblTerm = new Label();
            this.label3 = new Label();
            this.lblTbID = new Label();
            this.label4 = new Label();
            this.lblSubject = new Label();
            this.label5 = new Label();
            this.lblSection = new Label();
            this.label6 = new Label();
            this.lblTime = new Label();
            this.label7 = new Label();
            this.lblSeat = new Label();
            this.label8 = new Label();
            this.lblCost = new Label();
            this.label9 = new Label();
            this.lblCredit = new Label();
            this.label10 = new Label();
            this.lblGE = new Label();
            this.label11 = new Label();
            this.TextBox24 = new TextBox();
            this.btnSearch = new Button();
            this.lblGroup = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "รหัสนักศึกษา";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStdID
            // 
            this.lblStdID.BackColor = Color.White;
            this.lblStdID.BorderStyle = BorderStyle.FixedSingle;
            this.lblStdID.Location = new Point(130, 12);
            this.lblStdID.Name = "lblStdID";
            this.lblStdID.Size = new Size(370, 22);
            this.lblStdID.TabIndex = 1;
            this.lblStdID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new Size(115, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "ภาคเรียน";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTerm
            // 
            this.lblTerm.BackColor = Color.White;
            this.lblTerm.BorderStyle = BorderStyle.FixedSingle;
            this.lblTerm.Location = new Point(130, 37);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new Size(370, 22);
            this.lblTerm.TabIndex = 3;
            this.lblTerm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(115, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "รหัสตารางเรียน";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTbID
            // 
            this.lblTbID.BackColor = Color.White;
            this.lblTbID.BorderStyle = BorderStyle.FixedSingle;
            this.lblTbID.Location = new Point(130, 62);
            this.lblTbID.Name = "lblTbID";
            this.lblTbID.Size = new Size(370, 22);
            this.lblTbID.TabIndex = 5;
            this.lblTbID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new Point(12, 87);
            this.label4.Name = "label4";
            this.label4.Size = new Size(115, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "รายวิชา";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSubject
            // 
            this.lblSubject.BackColor = Color.White;
            this.lblSubject.BorderStyle = BorderStyle.FixedSingle;
            this.lblSubject.Location = new Point(130, 87);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(370, 22);
            this.lblSubject.TabIndex = 7;
            this.lblSubject.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new Point(12, 112);
            this.label5.Name = "label5";
            this.label5.Size = new Size(115, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "ตอนเรียน / ผู้สอน";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSection
            // 
            this.lblSection.BackColor = Color.White;
            this.lblSection.BorderStyle = BorderStyle.FixedSingle;
            this.lblSection.Location = new Point(130, 112);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new Size(370, 22);
            this.lblSection.TabIndex = 9;
            this.lblSection.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new Point(12, 137);
            this.label6.Name = "label6";
            this.label6.Size = new Size(115, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "วัน เวลา ห้องเรียน";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = Color.White;
            this.lblTime.BorderStyle = BorderStyle.FixedSingle;
            this.lblTime.Location = new Point(130, 137);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(370, 22);
            this.lblTime.TabIndex = 11;
            this.lblTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new Point(12, 162);
            this.label7.Name = "label7";
            this.label7.Size = new Size(115, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "จำนวนผู้จอง / รับ";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSeat
            // 
            this.lblSeat.BackColor = Color.White;
            this.lblSeat.BorderStyle = BorderStyle.FixedSingle;
            this.lblSeat.Location = new Point(130, 162);
            this.lblSeat.Name = "lblSeat";
            this.lblSeat.Size = new Size(370, 22);
            this.lblSeat.TabIndex = 13;
            this.lblSeat.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new Point(12, 187);
            this.label8.Name = "label8";
            this.label8.Size = new Size(115, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "ค่าหน่วยกิต";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCost
            // 
            this.lblCost.BackColor = Color.White;
            this.lblCost.BorderStyle = BorderStyle.FixedSingle;
            this.lblCost.Location = new Point(130, 187);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new Size(370, 22);
            this.lblCost.TabIndex = 15;
            this.lblCost.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new Point(12, 212);
            this.label9.Name = "label9";
            this.label9.Size = new Size(115, 22);
            this.label9.TabIndex = 16;
            this.label9.Text = "หน่วยกิตรวมเทอมนี้";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCredit
            // 
            this.lblCredit.BackColor = Color.White;
            this.lblCredit.BorderStyle = BorderStyle.FixedSingle;
            this.lblCredit.Location = new Point(130, 212);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new Size(370, 22);
            this.lblCredit.TabIndex = 17;
            this.lblCredit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new Point(12, 237);
            this.label10.Name = "label10";
            this.label10.Size = new Size(115, 22);
            this.label10.TabIndex = 18;
            this.label10.Text = "วิชา GE เทอมนี้";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblGE
            // 
            this.lblGE.BackColor = Color.White;
            this.lblGE.BorderStyle = BorderStyle.FixedSingle;
            this.lblGE.Location = new Point(130, 237);
            this.lblGE.Name = "lblGE";
            this.lblGE.Size = new Size(370, 22);
            this.lblGE.TabIndex = 19;
            this.lblGE.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new Point(12, 262);
            this.label11.Name = "label11";
            this.label11.Size = new Size(115, 22);
            this.label11.TabIndex = 20;
            this.label11.Text = "กลุ่มวิชา";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TextBox24
            // 
            this.TextBox24.BorderStyle = BorderStyle.FixedSingle;
            this.TextBox24.Location = new Point(130, 262);
            this.TextBox24.Name = "TextBox24";
            this.TextBox24.Size = new Size(70, 22);
            this.TextBox24.TabIndex = 21;
            this.TextBox24.TextChanged += new System.EventHandler(this.TextBox24_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(205, 261);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(60, 24);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblGroup
            // 
            this.lblGroup.BackColor = Color.White;
            this.lblGroup.BorderStyle = BorderStyle.FixedSingle;
            this.lblGroup.Location = new Point(270, 262);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new Size(230, 22);
            this.lblGroup.TabIndex = 23;
            this.lblGroup.Text = "-";
            this.lblGroup.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(300, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(95, 30);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "ตกลง";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(405, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 30);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "ยกเลิก";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmReservSubjectConfirm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(514, 342);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStdID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTerm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTbID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblSection);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSeat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblGE);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TextBox24);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservSubjectConfirm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ยืนยันการจองรายวิชา";
            this.Load += new System.EventHandler(this.frmReservSubjectConfirm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The ref arguments are only read, never assigned back. The work is left to the protected
        /// constructor, which runs first, so iStdID and iTerm are already trimmed when the query
        /// below uses them.
        /// </summary>
        public frmReservSubjectConfirm(ref string tbId, ref frmReservSubject owner, ref string stdId, ref string term, ref string sumGE, ref double costT, ref double costP)
            : this(tbId, stdId, term, costT, costP)
        {
            iOwner = owner;
            // sumGE is the owner's count of GE subjects reserved this term (lblSumGE).
            int.TryParse(sumGE.Trim(), out iGeSum);
            // The credits reserved so far this term are the rows the owner lists (ShowDataIsRegister).
            DataTable dt = SelectQuery("SELECT regis_credit FROM register WHERE std_id = @std_id AND tb_term = @tb_term"
                + " AND reg_stat = '1' AND cash_stat = '0' AND accno = '0'",
                Param("@std_id", SqlDbType.Char, iStdID), Param("@tb_term", SqlDbType.VarChar, iTerm));
            // SelectQuery returns null when no row matches, so a student with nothing reserved
            // keeps iCreditSum at 0.
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // ToInt turns a null or non-numeric credit into 0 and cuts decimals, so "3.0"
                    // adds 3.
                    iCreditSum += ToInt(r["regis_credit"]);
                }
            }
        }

        /// <summary>
        /// Leaves iOwner null. frmReservSubjectConfirmExtra, which uses this path, sets its own
        /// sums and overrides RefreshOwner, so iOwner is never read there.
        /// </summary>
        protected frmReservSubjectConfirm(string tbId, string stdId, string term, double costT, double costP)
        {
            InitializeComponent();
            itbID = tbId.Trim();
            iStdID = stdId.Trim();
            iTerm = term.Trim();
            iCost_t = costT;
            iCost_p = costP;
        }

        /// <summary>
        /// Runs after a constructor has set the keys. It must finish before the user can press OK,
        /// because btnOK_Click relies on iCredit, iCreditMax, iSubjCode and iTeacherIdCard set
        /// here.
        /// </summary>
        private void frmReservSubjectConfirm_Load(object sender, EventArgs e)
        {
            lblStdID.Text = iStdID;
            lblTerm.Text = iTerm;
            lblTbID.Text = itbID;
            // The case-sensitive collation makes "AB01" and "ab01" two different sections. The
            // UPDATE in btnOK_Click uses the same rule, so both statements hit the same row.
            DataTable dt = SelectQuery("SELECT subjcode,section,teacher1,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2"
                + ",date_start3,time_start3,time_end3,room,std_max,std_curr,teacher_idcard FROM tables"
                + " WHERE tb_id COLLATE Latin1_General_CS_AS = @tb_id", Param("@tb_id", SqlDbType.VarChar, itbID));
            DataTable dtCourse = null;
            // If the section is missing, dtCourse stays null, so the single message below covers
            // both a missing section and a missing course.
            if (dt != null)
            {
                iSubjCode = dt.Rows[0]["subjcode"].ToString().Trim();
                dtCourse = SelectQuery("SELECT subjname1,crhr,credit,p_hour FROM course WHERE subjcode = @subjcode",
                    Param("@subjcode", SqlDbType.VarChar, iSubjCode));
            }
            if (dtCourse == null)
            {
                MessageBox.Show("ไม่พบข้อมูลตารางเรียนหรือรายวิชา " + itbID + " ไม่สามารถจองได้", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // With OK disabled, no register row can be written with an empty subject code or
                // zero credits.
                btnOK.Enabled = false;
                return;
            }
            // Only the first row of each lookup is used.
            DataRow t = dt.Rows[0], c = dtCourse.Rows[0];
            // Credits come from the course, as the views and the fee counter read them.
            iCredit = ToInt(c["credit"]);
            iCredit_p = ToInt(c["p_hour"]);
            // As SumAllRegister: no practical hours means the theory rate, else the practical rate.
            double iCostSum = iCredit * (iCredit_p == 0 ? iCost_t : iCost_p);
            iStdMax = ToInt(t["std_max"]);
            iStdCurr = ToInt(t["std_curr"]);
            iTeacherIdCard = t["teacher_idcard"];

            lblSubject.Text = iSubjCode + "  " + c["subjname1"].ToString().Trim() + "  " + c["crhr"].ToString().Trim();
            lblSection.Text = t["section"].ToString().Trim() + "  " + t["teacher1"].ToString().Trim();
            string time = "";
            // A section has up to three meeting slots. A blank or "-" day is skipped, so one slot
            // reads as "Mon 09:00-12:00  ห้อง 301".
            for (int i = 1; i <= 3; i++)
            {
                string day = t["date_start" + i].ToString().Trim();
                if (day != "" && day != "-")
                {
                    time += day + " " + t["time_start" + i].ToString().Trim() + "-" + t["time_end" + i].ToString().Trim() + "  ";
                }
            }
            lblTime.Text = time + "ห้อง " + t["room"].ToString().Trim();
            lblSeat.Text = iStdCurr + " / " + iStdMax;
            // The format "#,##0.00" turns 1500 into "1,500.00".
            lblCost.Text = iCostSum.ToString("#,##0.00") + " บาท";

            // The credit limit follows the student's type, as the owner's lblLimitCredit does.
            DataTable dtType = SelectQuery("SELECT stu_group.id_type FROM student INNER JOIN stu_group ON student.id_group = stu_group.id_group"
                + " WHERE student.id_no = @id_no", Param("@id_no", SqlDbType.Char, iStdID));
            // A missing student row, or any type other than "1", falls back to sysCreditLimit2.
            if (dtType != null && dtType.Rows[0]["id_type"].ToString().Trim() == "1")
            {
                // iCreditMax has to be set before TextBox24 is filled below, because the
                // TextChanged handler calls ShowLimit, which displays this value.
                iCreditMax = myConfigSystem.sysCreditLimit;
            }
            else
            {
                iCreditMax = myConfigSystem.sysCreditLimit2;
            }

            // The subject group proposed is the one of the student's curriculum, else the one of the
            // basic-subject template; the user may change it.
            DataTable dtGroup = SelectQuery("SELECT curriculum.subjgroup FROM curriculum"
                + " INNER JOIN stu_group ON curriculum.id_curr = stu_group.curr"
                + " INNER JOIN student ON student.id_group = stu_group.id_group"
                + " WHERE student.id_no = @id_no AND curriculum.subjcode = @subjcode",
                Param("@id_no", SqlDbType.Char, iStdID), Param("@subjcode", SqlDbType.VarChar, iSubjCode));
            if (dtGroup == null)
            {
                dtGroup = SelectQuery("SELECT subjgroup FROM curricumauto WHERE subjcode = @subjcode",
                    Param("@subjcode", SqlDbType.VarChar, iSubjCode));
            }
            // Assigning text that differs from the current value raises TextChanged, which fills
            // lblGroup.
            TextBox24.Text = dtGroup == null ? "" : dtGroup.Rows[0]["subjgroup"].ToString().Trim();
            // This call is still needed when no group is found. Setting "" on an empty box raises
            // no TextChanged, so ShowLimit would otherwise never run.
            ShowLimit();
        }

        private void TextBox24_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and queries the database each time.
            DataTable dt = SelectQuery("SELECT group_tname FROM subjgroup WHERE id_subjgroup = @id",
                Param("@id", SqlDbType.VarChar, TextBox24.Text.Trim()));
            // A "-" here means the code was not found. btnOK_Click treats "-" as an invalid group.
            lblGroup.Text = dt == null ? "-" : dt.Rows[0]["group_tname"].ToString().Trim();
            ShowLimit();
        }

        private bool IsGE()
        {
            // The group counts as GE only when ChkSubjGroupBasic returns "1" for the code typed in
            // TextBox24, so changing the group can change the GE total.
            return mySubjGroupBasic.ChkSubjGroupBasic(TextBox24.Text.Trim()) == "1";
        }

        private void ShowLimit()
        {
            // The display includes this section before it is saved. For example, 18 reserved plus
            // 3 shows "21 หน่วยกิต (ลงได้ 22)". A limit of 0 shows as unlimited, which matches
            // btnOK_Click skipping the check when the limit is 0.
            lblCredit.Text = (iCreditSum + iCredit) + " หน่วยกิต (ลงได้ " + (iCreditMax == 0 ? "ไม่กำหนด" : iCreditMax.ToString()) + ")";
            lblGE.Text = (iGeSum + (IsGE() ? 1 : 0)) + " รายวิชา (ลงได้ " + (myConfigSystem.sysCredit_GE == 0 ? "ไม่กำหนด" : myConfigSystem.sysCredit_GE.ToString()) + ")";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The select columns and the header list are matched by position, and the widths give
            // one value per column.
            string select = "id_subjgroup,group_tname";
            string table = "subjgroup";
            string field = "group_tname";
            // "txt24" is the key the lookup uses to decide which box receives the chosen code.
            string textName = "txt24";
            string header = "รหัสกลุ่มวิชา,ชื่อกลุ่มวิชา";
            string width = "100,200";
            ShowWinSerach(ref select, ref table, ref field, ref textName, ref header, ref width);
        }

        /// <summary>
        /// Opens the lookup under TextBox24; frmWinSerach knows this form by its name string.
        /// </summary>
        protected virtual void ShowWinSerach(ref string select, ref string table, ref string field, ref string textName, ref string header, ref string width)
        {
            // A ref argument has to be a variable, so the name and this are first copied into
            // locals.
            string frmName = "frmRegisterReservConfirm";
            frmReservSubjectConfirm frm = this;
            // The lookup opens just under TextBox24 as a modal dialog.
            new frmWinSerach(ref select, ref table, ref field, ref frmName, ref textName, ref header, ref width, ref frm)
            { Location = TextBox24.PointToScreen(new Point(0, TextBox24.Height)), Width = 343 }.ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string group = TextBox24.Text.Trim();
            // An empty code, or one that TextChanged could not resolve, stops here before any
            // limit check.
            if (group == "" || lblGroup.Text == "-")
            {
                MessageBox.Show("กรุณาระบุกลุ่มวิชาให้ถูกต้องก่อนทำการจอง", "คำเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TextBox24.Focus();
                return;
            }
            // For example, 19 reserved plus 3 is 22, which is over a limit of 21 and so rejected.
            // A total equal to the limit is allowed.
            if (iCreditMax > 0 && iCreditSum + iCredit > iCreditMax)
            {
                MessageBox.Show("จำนวนหน่วยกิตรวม " + (iCreditSum + iCredit) + " เกินกว่าที่กำหนด " + iCreditMax + " หน่วยกิต ไม่สามารถจองรายวิชานี้ได้ !!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A GE limit of 2 with 2 already held rejects a third GE section. Non-GE groups skip
            // this check.
            if (myConfigSystem.sysCredit_GE > 0 && IsGE() && iGeSum + 1 > myConfigSystem.sysCredit_GE)
            {
                MessageBox.Show("จำนวนรายวิชา GE เกินกว่าที่กำหนด " + myConfigSystem.sysCredit_GE + " รายวิชา ไม่สามารถจองรายวิชานี้ได้ !!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The row is read back through Ve_Register (unpaid: cash_stat '0', accno '0'; unconfirmed:
            // online_stat '0'; the fee counter also wants reserv_stat '1' and reg_type '1') and, once
            // paid, by frmReservSubjectExtra with "grade <> 'W'", which needs a grade: '-' (no result yet).
            SqlConnection conn = myConnect.connect();
            // The insert and the seat increment commit together. A failure in either leaves
            // neither one in the database.
            SqlTransaction tr = conn.BeginTransaction();
            try
            {
                SqlCommand com = new SqlCommand("INSERT INTO register(tb_id,tb_term,std_id,subjcode,subjgroup,regis_credit"
                    + ",cash_stat,reg_stat,reserv_stat,online_stat,accno,reg_type,grade,reg_no,termyear,remote_reg,user_reg,teacher_idcard)"
                    + " VALUES (@tb_id,@tb_term,@std_id,@subjcode,@subjgroup,@regis_credit"
                    + ",'0',@reg_stat,'1','0','0','1','-',@reg_no,@termyear,@remote_reg,@user_reg,@teacher_idcard)", conn, tr);
                com.Parameters.Add(Param("@tb_id", SqlDbType.VarChar, itbID));
                com.Parameters.Add(Param("@tb_term", SqlDbType.VarChar, iTerm));
                com.Parameters.Add(Param("@std_id", SqlDbType.Char, iStdID));
                com.Parameters.Add(Param("@subjcode", SqlDbType.VarChar, iSubjCode));
                com.Parameters.Add(Param("@subjgroup", SqlDbType.VarChar, group));
                com.Parameters.Add(Param("@regis_credit", SqlDbType.Int, iCredit));
                com.Parameters.Add(Param("@reg_stat", SqlDbType.Char, iRegStat));
                // The base form has no reg_no, so it sends NULL. The extra subclass sends its
                // computed number instead.
                com.Parameters.Add(Param("@reg_no", SqlDbType.VarChar, (object)iRegNo ?? DBNull.Value));
                // Academic year as four digits: "1/53" gives "2553".
                com.Parameters.Add(Param("@termyear", SqlDbType.Char, iTerm.Length >= 4 ? "25" + iTerm.Substring(2, 2) : ""));
                com.Parameters.Add(Param("@remote_reg", SqlDbType.VarChar, RequestSystem.RequestGetIP().Trim()));
                com.Parameters.Add(Param("@user_reg", SqlDbType.VarChar, myUserStatus.strUserName.Trim()));
                // The value can be DBNull when the section row had no teacher_idcard.
                com.Parameters.Add(Param("@teacher_idcard", SqlDbType.VarChar, iTeacherIdCard));
                com.ExecuteNonQuery();
                // One more seat taken in the section; the delete code gives it back (std_curr-1).
                com = new SqlCommand("UPDATE tables SET std_curr = std_curr+1 WHERE tb_id COLLATE Latin1_General_CS_AS = @tb_id", conn, tr);
                com.Parameters.Add(Param("@tb_id", SqlDbType.VarChar, itbID));
                com.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the register insert if the later seat update fails.
                tr.Rollback();
                MessageBox.Show("sql Error : " + ex);
                // The finally block still closes the connection on this early return, and the
                // dialog stays open.
                return;
            }
            finally
            {
                // Closing the connection here covers both the commit path and the rollback path.
                conn.Close();
            }
            // The owner is only reloaded after a successful commit, so its lists show the new row.
            RefreshOwner();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected virtual void RefreshOwner()
        {
            // This needs iOwner, which only the public constructor sets.
            iOwner.ShowDataIsRegister();
            iOwner.ShowIsRegisterAll();
            iOwner.SumAllRegister();
            iOwner.SumSubjGroupBasic();
        }

        /// <summary>
        /// Gives each parameter an explicit SQL type, and accepts DBNull.Value as the value.
        /// </summary>
        protected static SqlParameter Param(string name, SqlDbType type, object value)
        {
            SqlParameter p = new SqlParameter(name, type);
            p.Value = value;
            return p;
        }

        /// <summary>
        /// Runs a SELECT with parameters on its own connection; null when no row matches.
        /// </summary>
        protected static DataTable SelectQuery(string sql, params SqlParameter[] parameters)
        {
            // Each query opens and disposes its own connection, separate from the one the
            // transaction in btnOK_Click uses.
            using (SqlConnection conn = myConnect.connect())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Returning null for zero rows lets callers test for null and then read Rows[0]
                // without a bounds check.
                return dt.Rows.Count > 0 ? dt : null;
            }
        }

        protected static int ToInt(object value)
        {
            double d;
            // DBNull becomes "" and so 0, "abc" becomes 0, and "3.5" becomes 3.
            return double.TryParse(Convert.ToString(value).Trim(), out d) ? (int)d : 0;
        }
    }
}
