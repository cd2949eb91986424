/*
 * Checks the transcript, grade-confirmation and graduation forms against the database through
 * their own controls. TranscriptData seeds one class group G with one student S, a teacher, a
 * program and four courses T100001–T100004 whose credits come from Credit. It removes these, along
 * with any results, logs and sections the tests made, before and after each test. TranscriptTests
 * enters results through frmTranscrip with Pick, Add and Again, and reads prints through Print,
 * which captures the report text of every viewer a print opens. GraduationTests adds two graded
 * sections and works the confirmation and graduation forms.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;
using PRIRINO.Process;
using Xunit;

namespace PRIRINO.Tests
{
    /// <summary>A class group with one student and four courses (TAG 1), removed after each test.</summary>
    public abstract class TranscriptData : UiTest
    {
        // 11 characters, as frmTranscrip's own id checks (button4, btPrint6) want
        protected const string S = "53100000001", G = "5319901";
        /// <summary>
        /// Credit[i] is the credit of course T10000i, with index 0 unused so that course numbers
        /// index it directly: 3, 2, 3 and 1, nine in all.
        /// </summary>
        protected static readonly int[] Credit = { 0, 3, 2, 3, 1 };

        /// <summary>
        /// Clean runs first to clear rows a broken run may have left. Each course's crhr, such as
        /// "3(3-0-6)", is built from the same credit.
        /// </summary>
        protected TranscriptData()
        {
            Clean();
            Db.Exec("INSERT INTO program (id_program, prg_tname, prg_ename) VALUES ('T1P', N'วิทยาการคอมพิวเตอร์', 'Computer Science')");
            Db.Exec("INSERT INTO teacher (sname, poname, faculty) VALUES ('T1TCH', N'อ.สมชาย ทดสอบ', '5')");
            Db.Exec("INSERT INTO stu_group (id_group, detail, id_type, id_level, id_program, id_graduated, id_faculty, teacher) VALUES (@p0, N'คอมพิวเตอร์ 1', '1', '1', 'T1P', '02', '5', 'T1TCH')", G);
            Db.Exec("INSERT INTO student (id_no, id_group, pname, name, lname, e_name, bdate, admdate, sex, stts, dateComplete) VALUES (@p0, @p1, N'นาย', N'ทดสอบ', N'หนึ่ง', 'Mr. Test One', '01/02/2533', '01/06/2553', 1, 123, '15/05/2554')", S, G);
            for (int i = 1; i < Credit.Length; i++)
                Db.Exec("INSERT INTO course (subjcode, subjname1, engname1, credit, crhr, faculty) VALUES (@p0, @p1, @p2, @p3, @p4, '5')", "T10000" + i, "วิชาทดสอบ " + i, "Test Course " + i, Credit[i], Credit[i] + "(3-0-6)");
        }

        /// <summary>
        /// The base disposes every form first; only then are the rows deleted.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Clean();
        }

        static void Clean()
        {
            foreach (string t in new[] { "register WHERE std_id", "student_remark WHERE id_no", "register_del_grade_entries WHERE std_id", "log_printtranscript_err_ok WHERE stdid", "acconut WHERE id_no", "student WHERE id_no" })
                Db.Exec("DELETE FROM " + t + " = @p0", S);
            foreach (string t in new[] { "tables", "log_user_confirm_grade_by_tables", "log_user_removeconfirm_grade_by_tables" })
                Db.Exec("DELETE FROM " + t + " WHERE tb_id LIKE '531T1%'");
            Db.Exec("DELETE FROM stu_group WHERE id_group = @p0", G);
            Db.Exec("DELETE FROM course WHERE subjcode LIKE 'T1%'");
            Db.Exec("DELETE FROM teacher WHERE sname = 'T1TCH'");
            Db.Exec("DELETE FROM program WHERE id_program = 'T1P'");
        }

        /// <summary>The rows of a typed table, columns joined by '|' and rows by ';'.</summary>
        protected static string Rows(DataTable t, params string[] cols)
        {
            // A DBNull cell prints as "", so a row with A in grade and one with E in gradeMark
            // give "…|A|;…||E".
            return string.Join(";", t.Rows.Cast<DataRow>().Select(r => string.Join("|", cols.Select(c => r[c].ToString()))));
        }

        /// <summary>Clicks a print button; returns what the print forms' viewers showed.</summary>
        protected string Print(Control f, string button)
        {
            // text gathers the report text of every viewer the click opens, and each viewer is
            // closed once read. A click that opens none returns "". OnDialog stays set afterwards.
            string text = "";
            OnDialog = d => { text += Find<CrystalReportViewer>(d, "frmcrystalReportViewer1").ReportText; d.Close(); return true; };
            Click(f, button);
            return text;
        }
    }

    /// <summary>A student's results entered through frmTranscrip, and its prints.</summary>
    public class TranscriptTests : TranscriptData
    {
        /// <summary>Opens frmTranscrip, finds the class group and picks its student.</summary>
        frmTranscrip Pick()
        {
            frmTranscrip f = Open(new frmTranscrip());
            Find<TextBox>(f, "txtSearch").Text = G;
            return Again(f);
        }

        static frmTranscrip Again(frmTranscrip f)
        {
            // Searching again and clicking the first student row reloads the student. Tests call
            // this after changing results, before reading totals.
            Click(f, "btnSerch");
            CellClick(Find<DataGridView>(f, "dgvData"), 0);
            return f;
        }

        static void Add(Form f, string term, int course, string group, string grade)
        {
            // The course is looked up by code before its group and grade are chosen. The result
            // goes to whichever student the form has picked.
            Find<Control>(f, "txtTerm").Text = term;
            Find<TextBox>(f, "textBox12").Text = "T10000" + course;
            Click(f, "btSearchSubj");
            Find<ComboBox>(f, "cboSubjGroup").SelectedValue = group;
            Find<ComboBox>(f, "cboGrade").SelectedValue = grade;
            Click(f, "btSave");
        }

        static int Count(string sql)
        {
            // S is bound to @p0 of the query.
            return Convert.ToInt32(Db.Scalar(sql, S));
        }

        [Fact]
        public void ResultsAreAddedChangedAndDeletedOnlyWithThePassword()
        {
            frmTranscrip f = Pick();
            // The saved result is stored with grade A and cash_stat '1'.
            Add(f, "2/52", 1, "1", "A");
            Assert.Equal("A", Db.Scalar("SELECT grade FROM register WHERE std_id = @p0 AND cash_stat = '1'", S));
            // header cells (row -1) pick no row
            CellClick(Find<DataGridView>(f, "dgvData"), -1);
            CellClick(Find<DataGridView>(f, "dgvReg"), -1, 2);
            // Double-clicking the result row loads it for editing, and saving with B replaces the
            // grade in the same row.
            CellClick(Find<DataGridView>(f, "dgvReg"), 0, 2);
            Find<ComboBox>(f, "cboGrade").SelectedValue = "B";
            Click(f, "btSave");
            Assert.Equal("B", Db.Scalar("SELECT grade FROM register WHERE std_id = @p0", S));
            // button6 starts a delete that checks textBox13: the wrong password leaves the row,
            // and "admin" deletes it.
            CellClick(Find<DataGridView>(f, "dgvReg"), 0, 2);
            Click(f, "button6");
            Find<TextBox>(f, "textBox13").Text = "wrong";
            Click(f, "button3");
            Assert.Equal(1, Count("SELECT COUNT(*) FROM register WHERE std_id = @p0"));
            Find<TextBox>(f, "textBox13").Text = "admin";
            Click(f, "button3");
            Assert.Equal(0, Count("SELECT COUNT(*) FROM register WHERE std_id = @p0"));
            // Each action adds a row in order: the insert with A and flag I, the edit with B and
            // flag E, and the delete with B and no flag.
            Assert.Equal("2/52|T100001|A|I;2/52|T100001|B|E;2/52|T100001|B|", Rows(Db.Table("SELECT term, subjcode, grade, flag FROM register_del_grade_entries WHERE std_id = @p0 ORDER BY No", S), "term", "subjcode", "grade", "flag"));
        }

        [Fact]
        public void PickedStudentShowsItsOwnRemark()
        {
            // The remark row for S shows on label44 once the student is picked.
            Db.Exec("INSERT INTO student_remark (id_no, remark) VALUES (@p0, N'ย้ายหมู่เรียน')", S);
            Assert.Equal("ย้ายหมู่เรียน", Find<Label>(Pick(), "label44").Text);
        }

        [Fact]
        public void SavesRefusalsAndAMissingCourseGiveTheirConnectionsBack()
        {
            // ConnString is shared static state, so the finally restores it for other tests. With
            // Connect Timeout=2, a path that leaves a pooled connection open makes a later open
            // wait for the pool and time out, failing the test.
            string conn = myConnect.ConnString;
            // two pooled connections: a save takes one for the server's clock and one for its rows
            myConnect.ConnString = conn + ";Max Pool Size=2;Connect Timeout=2";
            try
            {
                frmTranscrip f = Pick();
                Find<Control>(f, "txtTerm").Text = "1/53";
                // T1NONE matches no course, yet the lookup must leave myConnect.Conn closed.
                Find<TextBox>(f, "textBox12").Text = "T1NONE";
                Click(f, "btSearchSubj");
                Assert.Equal(ConnectionState.Closed, myConnect.Conn.State);
                Add(f, "1/53", 1, "1", "A");
                Add(f, "1/53", 3, "1", "A");
                // Setting index 26 of the process-menu rights to "0" makes the next add and the
                // edit of T100001 both end in the restricted-rights message. Only the A results of
                // courses 1 and 3 remain.
                myMenu.strMenuProcess_Child = myMenu.strMenuProcess_Child.Remove(26, 1).Insert(26, "0");
                Add(f, "1/53", 2, "1", "A");
                Assert.Equal(ConnectionState.Closed, myConnect.Conn.State);
                CellClick(Find<DataGridView>(f, "dgvReg"), 0, 2);
                Find<ComboBox>(f, "cboGrade").SelectedValue = "B";
                Click(f, "btSave");
                Assert.Equal(ConnectionState.Closed, myConnect.Conn.State);
                Assert.Equal(2, Messages.Count(m => m.StartsWith("คุณถูกจำกัดสิทธิ")));
                Assert.Equal("T100001|A;T100003|A", Rows(Db.Table("SELECT subjcode, grade FROM register WHERE std_id = @p0 ORDER BY subjcode", S), "subjcode", "grade"));
            }
            finally
            {
                myConnect.ConnString = conn;
            }
        }

        [Fact]
        public void ProgressTranscriptAveragesTheCountedGradesOnly()
        {
            // grades[i] is the result for course i, with index 0 unused.
            string[] grades = { null, "A", "E", "W", "S" };
            // Each string holds term, amount and regcode. Only the 2/53 row, with regcode 4, is
            // expected in Text46.
            foreach (string r in new[] { "1/53 8500 1", "2/53 500 4" })
                Db.Exec("INSERT INTO acconut (id_no, term, toted_cost, regcode, billstat) VALUES (@p0, @p1, @p2, @p3, '1')", S, r.Split(' ')[0], decimal.Parse(r.Split(' ')[1]), r.Split(' ')[2]);
            frmTranscrip f = Pick();
            // Courses 1 and 2 go into 1/53, and 3 and 4 into 2/53.
            for (int i = 1; i < grades.Length; i++)
                Add(f, i < 3 ? "1/53" : "2/53", i, "1", grades[i]);
            Again(f);
            // Expected totals come from the program's own grade helpers. points and counted take
            // only grades that ChkCalculate marks "1". earned drops E and W, leaving A and S: 3 +
            // 1 = 4 credits.
            double points = 0;
            int counted = 0, earned = 0;
            for (int i = 1; i < grades.Length; i++)
            {
                bool calc = myGradeConvert.ChkCalculate(grades[i]) == "1";
                points += calc ? double.Parse(myGradeConvert.GradeStringToInt(grades[i])) * Credit[i] : 0;
                counted += calc ? Credit[i] : 0;
                earned += grades[i] == "E" || grades[i] == "W" ? 0 : Credit[i];
            }
            Find<Control>(f, "txtDate").Text = "15/03/54";
            string text = Print(f, "btPrint1");
            Assert.Contains("Text50: จำนวนหน่วยกิต  =  " + earned, text);
            Assert.Contains("Text51: จำนวนค่าระดับ  =  " + points.ToString("0.00") + "  /  " + counted, text);
            Assert.Contains("Text52: ค่าคะแนนเฉลี่ย  =  " + (points / counted).ToString("0.00"), text);
            // only the status-keeping payment (typecash 4)
            Assert.Contains("Text46: มีการรักษาสภาพเทอม : 2/53(500.00);\r\n", text);
            // A counted letter sits in grade, while E, W and S sit in gradeMark. Terms carry the
            // Buddhist-era year 2553. The group heading totals all four group-1 courses: 3 + 2 + 3
            // + 1 = 9.
            DataTable t = myReportDataSet.dts.dtsTranscript1;
            Assert.Equal("1/2553|T100001|A|;1/2553|T100002||E;2/2553|T100003||W;2/2553|T100004||S", Rows(t, "term", "subjcode", "grade", "gradeMark"));
            Assert.Equal("หมวดวิชาศึกษาทั่วไป 9 หน่วยกิต", t.Rows[0]["subjgroup"]);
        }

        [Fact]
        public void TempTablesAreRebuiltForASecondSearch()
        {
            frmTranscrip f = Pick();
            // temp_admin holds nothing for S before any result. After one A in the 3-credit course
            // and a new search, it holds a sum of 3, which lblCreditAllShow also shows.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM temp_admin WHERE std_id = @p0"));
            Add(f, "1/53", 1, "1", "A");
            Again(f);
            Assert.Equal(3, Count("SELECT Sum_Credit FROM temp_admin WHERE std_id = @p0"));
            Assert.Equal("หมวดวิชาศึกษาทั่วไป 3 นก. ;", Find<Control>(f, "lblCreditAllShow").Text);
        }

        [Fact]
        public void FullTranscriptPrintsInThaiAndEnglish()
        {
            frmTranscrip f = Pick();
            Add(f, "1/53", 1, "1", "A");
            Again(f);
            Find<Control>(f, "txtDate").Text = "15/03/54";
            // chkEng fills the English table. Its term uses the common-era year, 2553 − 543 =
            // 2010, and the birth date 01/02/2533 prints as February 1, 1990.
            Find<CheckBox>(f, "chkEng").Checked = true;
            string text = Print(f, "btPrint2");
            string[] cols = { "subjgroup", "subjname1", "subjname2", "credit", "grade", "term" };
            Assert.Equal("หมวดวิชาศึกษาทั่วไป 3 หน่วยกิต|T100001|วิชาทดสอบ 1|||1/2553;หมวดวิชาศึกษาทั่วไป 3 หน่วยกิต|||3|A|", Rows(myReportDataSet.dts.dtsTranscriptFull, cols));
            Assert.Equal("General Education 3 CREDITS|T100001|Test Course 1|||1/2010;General Education 3 CREDITS|||3|A|", Rows(myReportDataSet.dts.dtsTranscriptFullEng, cols));
            Assert.Contains("Text26: February 1, 1990", text);
            // A birth date known only by its Buddhist-era year prints the same year.
            Db.Exec("UPDATE student SET bdate = '00/00/2533' WHERE id_no = @p0", S);
            // Again reloads the changed birth date before the second print.
            Again(f);
            Find<Control>(f, "txtDate").Text = "15/03/54";
            Assert.Contains("Text26: 1990", Print(f, "btPrint2"));
        }

        [Fact]
        public void GraduateTranscriptNeedsCompleteGradesOrALoggedOverride()
        {
            Db.Exec("UPDATE student SET TransFlag = '1', tmndate = '30/04/2554' WHERE id_no = @p0", S);
            frmTranscrip f = Pick();
            Add(f, "1/53", 1, "1", "A");
            Add(f, "1/53", 2, "1", "I");
            Db.Exec("UPDATE student SET status = 'c' WHERE id_no = @p0", S);
            // A fresh form is picked so that the new status is read.
            f = Pick();
            Find<Control>(f, "txtDate").Text = "15/06/54";
            Find<RadioButton>(f, "radioButton5").Checked = true;
            // With radioButton5 and an incomplete grade, the print opens no viewer and only shows
            // the refusal. Checking chkNoErr lets it print, logs one row for the printing user,
            // and shows tmndate in Thai long form.
            Assert.Equal("", Print(f, "btPrint2"));
            Assert.Contains(Messages, m => m.StartsWith("ไม่สามารถพิมพ์ใบแสดงผลการเรียนแบบจบได้เนื่องจากนักศึกษายังมีเกรด"));
            Find<CheckBox>(f, "chkNoErr").Checked = true;
            string text = Print(f, "btPrint2");
            Assert.Equal(1, Count("SELECT COUNT(*) FROM log_printtranscript_err_ok WHERE stdid = @p0 AND userprint = 'admin'"));
            Assert.Contains("Text28: 30 เมษายน 2554", text);
            Assert.Contains("txtSigner: ผู้ช่วยอธิการบดี", text);
        }

        [Fact]
        public void TermAndYearReportsTotalTheirOwnRows()
        {
            frmTranscrip f = Pick();
            Add(f, "1/53", 1, "1", "A");
            Add(f, "2/53", 2, "2", "C");
            Find<Control>(f, "txtDate").Text = "15/03/54";
            // txtSearchTerm limits the term report to 1/53, whose single A gives 4.00. With
            // radioButton6 both terms count: A is 4 × 3 and C is 2 × 2, so 16 over 5 credits gives
            // 3.20.
            Find<Control>(f, "txtSearchTerm").Text = "1/53";
            string text = Print(f, "btPrint4");
            Assert.Equal("1/2553|T100001|A", Rows(myReportDataSet.dtsRpt.dtsGradeReportTermAndYear, "term", "subjcode", "grade"));
            Assert.Contains("Text52: ค่าคะแนนเฉลี่ย  =  4.00", text);
            Find<RadioButton>(f, "radioButton6").Checked = true;
            text = Print(f, "btPrint4");
            Assert.Equal("1/2553|T100001|A;2/2553|T100002|C", Rows(myReportDataSet.dtsRpt.dtsGradeReportTermAndYear, "term", "subjcode", "grade"));
            Assert.Contains("Text51: จำนวนค่าระดับ  =  16.00/5", text);
            Assert.Contains("Text52: ค่าคะแนนเฉลี่ย  =  3.20", text);
        }

        [Fact]
        public void CertificateSpellsItsNumbersAndDatesInThai()
        {
            // Text1 must carry stts 123 and the tmndate year 2554 written in Thai words.
            Db.Exec("UPDATE student SET status = 'a', tmndate = '30/04/2554' WHERE id_no = @p0", S);
            frmTranscrip f = Pick();
            Find<Control>(f, "txtDate").Text = "15/06/54";
            string text = Print(f, "btPrint5");
            Assert.Contains("Text1: เลขที่ อบ. หนึ่งร้อยยี่สิบสาม/สองพันห้าร้อยห้าสิบสี่", text);
            Assert.Contains("Text4: วิทยาศาสตรบัณฑิต เกียรตินิยมอันดับ ๑", text);
            Assert.Contains("Text12: สามสิบ", text);
        }

        [Fact]
        public void LicenceCertificateCountsTheEarnedCredits()
        {
            Db.Exec("UPDATE student SET TransFlag = '1', tmndate = '30/04/2554' WHERE id_no = @p0", S);
            frmTranscrip f = Pick();
            Add(f, "1/53", 1, "1", "A");
            // The W in course 3 is listed but not counted, so the total is the 3 credits of the A
            // course. rdTables and a click on the first dgvData row come before the print.
            Add(f, "2/53", 3, "2", "W");
            Find<RadioButton>(f, "rdTables").Checked = true;
            CellClick(Find<DataGridView>(f, "dgvData"), 0);
            Find<Control>(f, "txtDate").Text = "15/06/54";
            string text = Print(f, "btPrint6");
            Assert.Equal("1/2553|T100001|3|A;2/2553|T100003|3|W", Rows(myReportDataSet.dts.dtsTranscriptLicence, "term", "subjcode", "credit", "grade"));
            Assert.Contains("txtTotalCredit: รวม 3 หน่วยกิต", text);
        }

        [Fact]
        public void GroupSummaryListsEachStudentsAverage()
        {
            frmTranscrip f = Pick();
            Add(f, "1/53", 1, "1", "A");
            Print(f, "btPrint3");
            Assert.Equal("เกรดครบ", myReportDataSet.dts.dtsTranscrip_Detail_GradeCal_GPA_Print[0]["subj_null"]);
            Add(f, "1/53", 2, "1", "I");
            string text = Print(f, "btPrint3");
            Assert.Equal(S + "|นายทดสอบ  หนึ่ง|ขาด 1 วิชา|3|12.00||4.00", Rows(myReportDataSet.dts.dtsTranscrip_Detail_GradeCal_GPA_Print, "std_id", "name", "subj_null", "credit", "creditcal", "GPA", "GPAMark"));
            Assert.Contains("txtStdGroup: หมู่เรียน : " + G + " (คอมพิวเตอร์ 1)", text);
        }

        [Fact]
        public void CheckListShowsTheGroupsStudents()
        {
            frmTranscrip f = Pick();
            // The check list shows the group's one student with the birth date as stored, and the
            // report names the program.
            string text = Print(f, "btPrint7");
            Assert.Equal(S + "|นายทดสอบ  หนึ่ง|Mr. Test One|01/02/2533", Rows(myReportDataSet.dtsRpt.dtsStudentPrintCheck, "stdid", "nameth", "nameeng", "birthdate"));
            Assert.Contains("วิทยาการคอมพิวเตอร์", text);
        }
    }

    /// <summary>Grade-submission confirmation per section, and graduation documents.</summary>
    public class GraduationTests : TranscriptData
    {
        /// <summary>
        /// Tb + i gives the ids of sections 01 and 02 of T100001 in 1/53. Both start with '531T1',
        /// so Clean removes them.
        /// </summary>
        const string Tb = "531T100001 010";

        public GraduationTests()
        {
            // Each section gets one registration for S: grade A for course 1 and B+ for course 2.
            for (int i = 1; i <= 2; i++)
            {
                Db.Exec("INSERT INTO tables (tb_id, tb_term, subjcode, id_type, section, teacher1) VALUES (@p0, '1/53', 'T100001', '1', @p1, 'T1TCH')", Tb + i, "0" + i);
                Db.Exec("INSERT INTO register (tb_id, tb_term, std_id, subjcode, subjgroup, regis_credit, cash_stat, reg_stat, grade) VALUES (@p0, '1/53', @p1, @p2, '1', @p3, '1', '1', @p4)", Tb + i, S, "T10000" + i, Credit[i], i == 1 ? "A" : "B+");
            }
        }

        frmReportGradeConfirmFromFaculty Search()
        {
            // Lists the sections of term 1/53, student type 1, whose code starts with T1.
            var f = Open(new frmReportGradeConfirmFromFaculty());
            Find<Control>(f, "txtTerm").Text = "1/53";
            Find<ComboBox>(f, "cboStdType").SelectedValue = "1";
            Find<TextBox>(f, "txtSubjCode").Text = "T1";
            Click(f, "btSearch");
            return f;
        }

        static void Act(Form f, int row, string button)
        {
            // A content click on column 0 selects the row before the button acts on it.
            Handler(f, "dgvData_CellContentClick", new DataGridViewCellEventArgs(0, row));
            Click(f, button);
        }

        static string Flags(string table)
        {
            // Returns one "h|f" pair per section in tb_id order, from isConfirmByHeaderTables and
            // isConfirmByRegistra.
            return Rows(Db.Table("SELECT isConfirmByHeaderTables AS h, isConfirmByRegistra AS f FROM " + table + " WHERE tb_id LIKE '531T1%' ORDER BY tb_id"), "h", "f");
        }

        [Fact]
        public void SectionsAreConfirmedRemovedAndPrinted()
        {
            var f = Search();
            // Both sections are confirmed, section 2 is unconfirmed again, and section 1 gets the
            // faculty confirmation. Only section 1 ends with both flags, in tables and register
            // alike; the log keeps flag f for it and the removal under admin.
            Act(f, 0, "btConfirm");
            Act(f, 1, "btConfirm");
            Act(f, 1, "btConfirmRemove");
            Act(f, 0, "btConfirmFaculty");
            Assert.Equal("1|1;0|0", Flags("tables"));
            Assert.Equal("1|1;0|0", Flags("register"));
            Assert.Equal(Tb + "1|f", Rows(Db.Table("SELECT tb_id, flag FROM log_user_confirm_grade_by_tables WHERE tb_id LIKE '531T1%'"), "tb_id", "flag"));
            Assert.Equal(Tb + "2|admin", Rows(Db.Table("SELECT tb_id, user_name FROM log_user_removeconfirm_grade_by_tables WHERE tb_id LIKE '531T1%'"), "tb_id", "user_name"));
            string text = Print(f, "btPrint");
            Assert.Contains("txtHead: รายงานยืนยันการส่งเกรด (ทุกเงื่อนไขการยืนยัน)", text);
            Assert.Equal("T100001 ชื่อวิชา วิชาทดสอบ 1|01|อ.สมชาย ทดสอบ;T100001 ชื่อวิชา วิชาทดสอบ 1|02|อ.สมชาย ทดสอบ", Rows(myReportDataSet.dtsRpt.dtsRptGradeConfrinByRegistra, "subject", "section", "teacher"));
        }

        [Fact]
        public void UserOfAnotherLevelCannotConfirm()
        {
            // The base constructor sets level 1 for each test. At level 3 both confirm buttons
            // stay disabled, so the clicks change no flag.
            myUserStatus.strUserLevel = "3";
            var f = Search();
            Act(f, 0, "btConfirm");
            Act(f, 0, "btConfirmFaculty");
            Assert.False(Find<Button>(f, "btConfirm").Enabled || Find<Button>(f, "btConfirmFaculty").Enabled);
            Assert.Equal("0|0;0|0", Flags("tables"));
        }

        [Fact]
        public void GraduationOutputsListTheGraduates()
        {
            Db.Exec("UPDATE student SET status = 'b', tmndate = '11/11/2554', add1 = N'1 ถนนทดสอบ', add2 = N'ต.ทดสอบ', province_n = N'กรุงเทพ', zip = '10000' WHERE id_no = @p0", S);
            // A is 4 on 3 credits and B+ is 3.5 on 2, so (12 + 7) / 5 gives 3.80 over 5 credits.
            double points = 4 * Credit[1] + 3.5 * Credit[2];
            string gpa = (points / (Credit[1] + Credit[2])).ToString("0.00"), credits = (Credit[1] + Credit[2]).ToString();
            var f = Open(new frmStudentFinish2());
            Find<Control>(f, "txtTmnDate").Text = "11/11/2554";
            Find<TextBox>(f, "txtYearEdu").Text = "54";
            Find<ComboBox>(f, "comboBox1").SelectedValue = "02";
            // radioButton6 fills dtsStudentComplete. radioButton8 fills the address list, whose
            // address joins add1, add2, province and zip with spaces.
            Find<RadioButton>(f, "radioButton6").Checked = true;
            Click(f, "button1");
            Assert.Equal(S + "|นายทดสอบ  หนึ่ง|1 ก.พ. 2533|" + gpa + "|อบ.123/2554|วิทยาการคอมพิวเตอร์|" + credits + "|ก2.", Rows(myReportDataSet.dtsRpt.dtsStudentComplete, "stdid", "stdname", "bdate", "GPA", "sttsFull", "major", "credit", "status"));
            Assert.Contains("Text3: วันที่ กว.อนุมัติ  11 พฤศจิกายน 2554    วันที่สภาฯอนุมัติ  15 พ.ค. 2554", Find<CrystalReportViewer>(f, "cry").ReportText);
            Find<RadioButton>(f, "radioButton8").Checked = true;
            Click(f, "button1");
            DataRow r = myReportDataSet.dtsRpt.dtsStdFinishAddress.Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { S, "นายทดสอบ  หนึ่ง", "1 ถนนทดสอบ ต.ทดสอบ กรุงเทพ 10000", "ผลการเรียน  " + gpa + "  หน่วยกิต " + credits, "-" }, new[] { r[0], r[1], r[2], r[10], r[12] });
            Assert.Contains("Text1: บัญชีรายชื่อผู้สำเร็จการศึกษา (02)  วิทยาศาสตรบัณฑิต  ประจำปีการศึกษา 2554", Find<CrystalReportViewer>(f, "cry").ReportText);
        }
    }
}
