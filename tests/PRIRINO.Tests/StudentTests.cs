/*
 * Drives the student forms against a live database and checks both the rows they write and what
 * their grids, message boxes and printed reports show. The constructor seeds rows for the two
 * student ids and the keys with 9. Each test opens a form through the UiTest helpers and scripts
 * its dialogs with OnDialog. It then reads results back through Rows, which always binds NewId as
 * @p0. Dispose runs the same Clean as the constructor, so seeded rows and any rows the forms wrote
 * are removed even when an assertion fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using PRIRINO;
using Xunit;

namespace PRIRINO.Tests
{
    /// <summary>
    /// Student jobs and the transfer of a returning student's results. Seeds what no screen enters
    /// (keys with 9): students, two courses, the old id's graded rows, a group and a previous school.
    /// </summary>
    public class StudentTests : UiTest
    {
        /// <summary>
        /// Both ids begin with 539, the prefix that Clean deletes by, so every row keyed on either
        /// student is caught.
        /// </summary>
        public const string OldId = "53900000001", NewId = "53900000002";

        public StudentTests()
        {
            // Cleaning before seeding clears rows left by a run that stopped before Dispose, which
            // would otherwise collide with the inserts below.
            Clean();
            // Credits 3 and 2 are the values the transfer test expects copied into regis_credit.
            Db.Exec("INSERT INTO course (subjcode,subjname1,credit,t_hour,p_hour,o_hour,crhr) VALUES "
                + "('T900001',N'วิชาทดสอบเก้า หนึ่ง',3,3,0,6,'3(3-0-6)'),('T900002',N'วิชาทดสอบเก้า สอง',2,1,2,3,'2(1-2-3)')");
            // Two groups exist so the lookup test can move NewId from G9A, where it is seeded, to
            // G9B.
            Db.Exec("INSERT INTO stu_group (id_group,detail,id_type,id_level,id_program,id_graduated) VALUES "
                + "('G9A',N'หมู่ทดสอบเก้า ก','1','1','001','01'),('G9B',N'หมู่ทดสอบเก้า ข','1','1','001','01')");
            Db.Exec("INSERT INTO oldschool (id_sch,pname,name) VALUES ('S9001',N'โรงเรียน',N'ทดสอบเก้า')");
            // NewId's blood group and parents' names are the values the profile print test looks
            // for; OldId's differ, so a report showing the wrong student fails.
            Db.Exec("INSERT INTO student (id_no,id_group,status,pname,name,lname,e_name,idcard,bdate,blood,FatFullName,MotFullName) VALUES "
                + "(@p0,'G9A','9',N'นาย',N'เก่า',N'ทดสอบเก้า','Mr. Old Test','1234567890999','01/02/2530','A',N'นายพ่อ เก่า',N'นางแม่ เก่า'),"
                + "(@p1,'G9A','9',N'นาย',N'ใหม่',N'ทดสอบเก้า','Mr. New Test','1234567890998','01/02/2530','AB',N'นายพ่อ ทดสอบเก้า',N'นางแม่ ทดสอบเก้า')", OldId, NewId);
            // Only OldId gets graded rows, so anything under NewId in register was written by the
            // form.
            Db.Exec("INSERT INTO register (tb_id,tb_term,std_id,subjcode,subjgroup,regis_credit,cash_stat,grade) VALUES "
                + "('T9OLD1','1/52',@p0,'T900001','1',3,'1','A'),('T9OLD2','1/52',@p0,'T900002','2',2,'1','B+')", OldId);
        }

        public override void Dispose()
        {
            // The base disposes the open forms first, so no form can still be writing rows when
            // Clean deletes them.
            base.Dispose();
            Clean();
        }

        private static void Clean()
        {
            // The register_del_grade_entries and old_ed rows are never seeded here; the forms
            // write them, and the 539 and 99 patterns catch them.
            foreach (string t in new[] { "register WHERE std_id LIKE '539%'", "register_del_grade_entries WHERE std_id LIKE '539%'",
                "student WHERE id_no LIKE '539%'", "course WHERE subjcode LIKE 'T9%'", "stu_group WHERE id_group LIKE 'G9%'",
                "oldschool WHERE id_sch LIKE 'S9%'", "old_ed WHERE id_olded LIKE '99%'" })
                Db.Exec("DELETE FROM " + t);
        }

        private static string Rows(string sql)
        {
            // Cells are trimmed and joined by ":" within a row and by a space between rows, and an
            // empty result gives "". For example, rows (T900001, A) and (T900002, B+) become
            // "T900001:A T900002:B+".
            return string.Join(" ", Db.Table(sql, NewId).Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray.Select(v => v.ToString().Trim()))));
        }

        private frmRegisterSamesub OpenTransfer()
        {
            frmRegisterSamesub f = Open(new frmRegisterSamesub());
            Type(f, "txtStdId", NewId);
            Click(f, "btSearch");
            return f;
        }

        // Picks the saved row of T900002 and deletes it with the password typed.
        private void Delete(frmRegisterSamesub f, string pass)
        {
            // First throws if T900002 has no row in the grid, so a missing row fails the test
            // here.
            f.dgvSame.CurrentCell = f.dgvSame.Rows.Cast<DataGridViewRow>().First(r => "T900002".Equals(r.Cells[1].Value)).Cells[1];
            // The handler runs once for the password dialog: it types the password, confirms, and
            // then closes the dialog itself.
            OnDialog = d => { Find<TextBox>(d, "textBox13").Text = pass; Click(d, "button3"); d.Close(); return true; };
            Click(f, "btDelete");
        }

        [Fact]
        public void OldIdResultsAreTransferredAndOneDeletedWithThePassword()
        {
            frmRegisterSamesub f = OpenTransfer();
            // The lookup dialog searches for OldId and accepts the found student, which fills the
            // grid with that student's results.
            OnDialog = d => { Type(d, "txtSearch", OldId); Click(d, "btSearch"); Click(d, "btTrue"); return true; };
            Click(f, "btStdOld");
            Assert.Equal(2, f.dgvSame.Rows.Count);
            Click(f, "btSave");
            // A non-null Tag marks a row the save wrote, so both copied courses must now count as
            // saved.
            Assert.Equal(new[] { "T900001", "T900002" }, f.dgvSame.Rows.Cast<DataGridViewRow>().Where(r => r.Tag != null).Select(r => r.Cells[1].Value));
            // Each copy is expected to have tb_id "-" and reg_type "r", with group, grade and
            // credit taken from the old rows.
            Assert.Equal("-:T900001:1:A:r:3 -:T900002:2:B+:r:2",
                Rows("SELECT tb_id,subjcode,subjgroup,grade,reg_type,regis_credit FROM register WHERE std_id = @p0 ORDER BY subjcode"));

            Delete(f, "admin");
            Assert.Equal("T900001", Rows("SELECT subjcode FROM register WHERE std_id = @p0"));
            Assert.Equal("T900001", f.dgvSame.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            // Three entries are expected, in No order. The first two carry flag I, and a third
            // T900002 entry has an empty flag.
            Assert.Equal("T900001:A:I T900002:B+:I T900002:B+:", Rows("SELECT subjcode,grade,flag FROM register_del_grade_entries WHERE std_id = @p0 ORDER BY No"));
            Assert.Contains("ลบรายวิชาออก เรียบร้อยแล้ว ...!!!", Messages);
        }

        [Fact]
        public void WrongPasswordRefusesTheDelete()
        {
            // The row is seeded directly as a saved transfer, so the delete has a target without
            // running the transfer first.
            Db.Exec("INSERT INTO register (tb_id,tb_term,std_id,subjcode,subjgroup,grade,reg_type) VALUES ('-','1/53',@p0,'T900002','2','B+','r')", NewId);
            Delete(OpenTransfer(), "wrong");
            Assert.Contains("การยืนยันรหัสผ่านผิดพลาดกรุณาลองใหม่ ...!!!", Messages);
            Assert.Equal("T900002", Rows("SELECT subjcode FROM register WHERE std_id = @p0"));
            // A refused delete must write nothing to the history table either.
            Assert.Equal("", Rows("SELECT subjcode FROM register_del_grade_entries WHERE std_id = @p0"));
        }

        [Fact]
        public void QualificationCodesAreAddedAndOneDeletedButNotWithoutACode()
        {
            frmOldED f = Open(new frmOldED());
            Click(f, "btAdd");
            Click(f, "btSave");
            // Saving a blank record must be refused with the required-field message.
            Assert.Contains("คุณยังไม่ได้ระบุข้อความซึ่งมีความสำคัญระดับสูง กรุณาตรวจสอบก่อน ...!!!", Messages);
            foreach (string code in new[] { "9901", "9902" })
            {
                Click(f, "btAdd");
                Find<TextBox>(f, "textBox1").Text = code;
                Find<TextBox>(f, "textBox2").Text = "วุฒิทดสอบ " + code;
                Find<TextBox>(f, "textBox3").Text = "Test " + code;
                Click(f, "btSave");
            }
            Assert.Equal("9901:วุฒิทดสอบ 9901:Test 9901 9902:วุฒิทดสอบ 9902:Test 9902",
                Rows("SELECT id_olded,olded_tname,olded_ename FROM old_ed WHERE id_olded LIKE '99%' OR id_olded = '' ORDER BY id_olded"));

            // Index 0 selects the first search field, which this test expects to match the code
            // 9902.
            Find<ComboBox>(f, "cboSearch").SelectedIndex = 0;
            Find<TextBox>(f, "txtSearch").Text = "9902";
            Click(f, "btSearch");
            Click(f, "btDel");
            Assert.Equal("9901", Rows("SELECT id_olded FROM old_ed WHERE id_olded LIKE '99%' OR id_olded = ''"));
        }

        [Fact]
        public void StudentIsSavedWithCodesPickedInTheLookupsAndItsProfileAndLetterPrint()
        {
            frmStudent3 f = Open(new frmStudent3());
            Type(f, "txtStdId", NewId);
            Click(f, "btSearch");
            foreach (string[] pick in new[] { new[] { "btStdGroup", "G9B" }, new[] { "btStatus", "c" }, new[] { "btOldSchool", "S9001" } })
            {
                OnDialog = d =>
                {
                    DataGridView g = Find<DataGridView>(d, "dgv");
                    // The handler is called directly with column 0 and the index of the row whose
                    // second cell holds the wanted code.
                    Handler(d, "dgv_CellClick", new DataGridViewCellEventArgs(0, g.Rows.Cast<DataGridViewRow>().First(r => pick[1].Equals(r.Cells[1].Value)).Index));
                    return true;
                };
                Click(f, pick[0]);
            }
            // The group label is expected to be empty after the pick.
            Assert.Equal("", Find<Label>(f, "lblStdGroup").Text);
            Click(f, "btSave");
            Assert.Equal("G9B:c:S9001", Rows("SELECT id_group,status,id_sch FROM student WHERE id_no = @p0"));

            Click(f, "btPrint");
            Form p = Application.OpenForms.OfType<PRIRINO.Student.frmStudent3ProfilePrint>().Single();
            // The test reads the report text through ReportText and closes the viewer before
            // asserting, so a failed assertion leaves no viewer open.
            string shown = Find<CrystalReportViewer>(p, "crystalReportViewer1").ReportText;
            p.Close();
            foreach (string s in new[] { "เลขประจำตัว  " + NewId, "รหัสหมู่เรียน  G9B (หมู่ทดสอบเก้า ข)", "นายใหม่  ทดสอบเก้า",
                "โรงเรียนทดสอบเก้า", "สำเร็จการศึกษา", "1 กุมภาพันธ์ 2530", "Text13: AB", "Text53: นายพ่อ ทดสอบเก้า", "Text54: นางแม่ ทดสอบเก้า" })
                Assert.Contains(s, shown);

            Click(f, "btLetter");
            p = Application.OpenForms.OfType<PRIRINO.Student.frmStudentGadueateHeadPrintView>().Single();
            shown = Find<CrystalReportViewer>(p, "frmcrystalReportViewer1").ReportText;
            p.Close();
            Assert.Contains("รหัสสถานศึกษา S9001", shown);
            Assert.Contains("เรียน  ผู้อำนวยการโรงเรียนทดสอบเก้า", shown);
        }
    }
}
