/*
 * Tests the curriculum, course-lookup, section and timetable screens against the database. Each
 * test opens a form, fills its boxes by control name, clicks its buttons, then checks the rows
 * read back by SQL and the messages collected. The constructor clears and seeds two courses, the
 * curriculum number T6CURR and a teacher, and Dispose clears them again. Every key the tests make
 * carries the prefix T6, student ids start with 536, and the added student type is '6'; Clean
 * deletes by these patterns only. Curriculum and Sections flatten table rows into strings, so a
 * whole table state is compared in one assertion.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;
using PRIRINO.CurriCulum;
using Xunit;

namespace PRIRINO.Tests
{
    /// <summary>Curriculum menu jobs. Seeds the courses, curriculum number and teacher the screens can't enter (keys T6…).</summary>
    public class CurriculumTests : UiTest
    {
        public CurriculumTests()
        {
            // Clearing first removes rows left by a run that stopped early, so the inserts below
            // don't collide with them.
            Clean();
            // The two courses sit in different faculties (T600001 in '5', T600002 in '1'). The
            // timetable tests depend on this: a report for faculty 5 lists only T600001, while the
            // saved section plan also holds T600002 under faculty 1.
            Db.Exec("INSERT INTO course (subjcode,subjname1,credit,t_hour,p_hour,o_hour,crhr,faculty) VALUES "
                + "('T600001',N'วิชาทดสอบหก หนึ่ง',3,3,0,6,'3(3-0-6)','5'),('T600002',N'วิชาทดสอบหก สอง',3,2,2,5,'3(2-2-5)','1')");
            // The credit row is what makes T6CURR a known curriculum number for the copy button,
            // while T6NONE is refused.
            Db.Exec("INSERT INTO credit (id_curr) VALUES ('T6CURR')");
            Db.Exec("INSERT INTO teacher (sname,poname,faculty) VALUES (N'T6สมชาย',N'อาจารย์สมชาย ทดสอบหก','5')");
        }

        public override void Dispose()
        {
            base.Dispose();
            Clean();
        }

        private static void Clean()
        {
            // Each filter matches only test keys. The 536 student ids and type '6' come from
            // SeedRegistrations, and the T6 codes come from the seed and the tests.
            foreach (string t in new[] { "register WHERE std_id LIKE '536%'", "tables WHERE tb_id LIKE 'T6%'", "tables_manage WHERE subjcode LIKE 'T6%'",
                "curriculum WHERE id_curr LIKE 'T6%'", "curricumauto WHERE subjcode LIKE 'T6%'", "stu_type WHERE id_type = '6'",
                "teacher WHERE sname LIKE 'T6%'", "credit WHERE id_curr LIKE 'T6%'", "course WHERE subjcode LIKE 'T6%'" })
                Db.Exec("DELETE FROM " + t);
        }

        /// <summary>
        /// Gives "subjcode:subjgroup" pairs of T6CURR sorted by code and joined by spaces, for
        /// example "T600001:1 T600002:2". With no rows it gives "".
        /// </summary>
        private static string Curriculum()
        {
            return string.Join(" ", Db.Table("SELECT subjcode, subjgroup FROM curriculum WHERE id_curr = 'T6CURR' ORDER BY subjcode")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim() + ":" + r[1].ToString().Trim()));
        }

        [Fact]
        public void CurriculumRowIsAddedThroughTheLookupEditedAndDeleted()
        {
            // The first three clicks run on an empty curriculum table and must not add a row or
            // fail.
            frmCrriCulum f = Open(new frmCrriCulum());
            // The empty table bound no row: view shows blank boxes, delete has nothing to delete.
            Click(f, "btnShow");
            Click(f, "btnPanelExit");
            Click(f, "btnDel");
            Click(f, "btnNew");
            Find<TextBox>(f, "textBox1").Text = "T6CURR";
            Click(f, "btnPanelDel");
            // Starts at -1 so the assertion fails if the dialog callback never ran.
            int unmatched = -1;
            OnDialog = w =>
            {
                DataGridView g = Find<DataGridView>(w, "DgvShowData");
                // A search text that matches no course must leave the grid with no rows apart from
                // its new-row line.
                Find<TextBox>(w, "txtSearch").Text = "ไม่มีวิชานี้";
                Click(w, "btnSearch");
                unmatched = g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                Find<TextBox>(w, "txtSearch").Text = "ทดสอบหก";
                Click(w, "btnSearch");
                // Picking the T600002 row and running the double-click handler carries that course
                // back into the form, where textBox6 then shows its name.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => "T600002".Equals(r.Cells[0].Value)).Cells[0];
                Handler(w, "DgvShowData_DoubleClick", EventArgs.Empty);
                return true;
            };
            Click(f, "btnWinSerach1");
            Assert.Equal(0, unmatched);
            Assert.Equal("วิชาทดสอบหก สอง", Find<Label>(f, "textBox6").Text);
            Find<TextBox>(f, "textBox4").Text = "1";
            Click(f, "btnPanelSave");
            Assert.Equal("T600002:1", Curriculum());

            // The second half edits the saved row. Saving group 3 must replace group 1 rather than
            // add a second row, and the delete must then empty the table.
            Click(f, "btnPanelExit");
            Find<TextBox>(f, "txtSearch").Text = "T6CURR";
            Click(f, "btnSearch");
            Click(f, "btnShow");
            Find<TextBox>(f, "textBox4").Text = "3";
            Click(f, "btnPanelSave");
            Assert.Equal("T600002:3", Curriculum());
            Click(f, "btnPanelDel");
            Assert.Equal("", Curriculum());
            Assert.Equal(2, Messages.Count(m => m.StartsWith("คุณต้องการลบข้อมูลรายการ")));
        }

        [Fact]
        public void SearchesGiveTheirConnectionsBack()
        {
            string conn = myConnect.ConnString;
            // two pooled connections: the form's own and one for each search
            myConnect.ConnString = conn + ";Max Pool Size=2;Connect Timeout=2";
            try
            {
                frmCrriCulum f = Open(new frmCrriCulum());
                Click(f, "btnSearch");
                Assert.DoesNotContain(Messages, m => m.StartsWith("Sql Command"));
            }
            finally
            {
                // The original string is restored even on failure, so later tests don't run with
                // the capped pool.
                myConnect.ConnString = conn;
            }
        }

        [Fact]
        public void CurriculumRefusesAnEmptyBoxAndEachMissingRight()
        {
            frmCrriCulum f = Open(new frmCrriCulum());
            Click(f, "btnNew");
            Find<TextBox>(f, "textBox1").Text = "T6CURR";
            Find<TextBox>(f, "textBox3").Text = "T600001";
            // textBox4 (the group) is still empty, so the save is refused with the incomplete-data
            // message and no row is written.
            Click(f, "btnPanelSave");
            Assert.Contains("คุณกรอกข้อมูลไม่ครบ   กรุณาตรวจสอบ", Messages);
            Assert.Equal("", Curriculum());
            Find<TextBox>(f, "textBox4").Text = "1";
            Click(f, "btnPanelSave");
            Assert.Equal("T600001:1", Curriculum());

            string rights = myMenu.strMenuCurr_Child;
            Messages.Clear();
            // Each change starts from the saved rights and zeroes one character: 13 before an add,
            // 14 before an edit, 15 before a delete. Only one right is missing at a time, and each
            // attempt must be refused, leaving the first row unchanged.
            myMenu.strMenuCurr_Child = rights.Remove(13, 1).Insert(13, "0");
            Find<TextBox>(f, "textBox1").Text = "T6CURR";
            Find<TextBox>(f, "textBox3").Text = "T600002";
            Click(f, "btnPanelSave");
            Click(f, "btnPanelExit");
            Find<TextBox>(f, "txtSearch").Text = "T6CURR";
            Click(f, "btnSearch");
            Click(f, "btnShow");
            myMenu.strMenuCurr_Child = rights.Remove(14, 1).Insert(14, "0");
            Find<TextBox>(f, "textBox4").Text = "2";
            Click(f, "btnPanelSave");
            myMenu.strMenuCurr_Child = rights.Remove(15, 1).Insert(15, "0");
            Click(f, "btnPanelDel");
            Assert.Equal(3, Messages.Count(m => m.StartsWith("คุณถูกจำกัดสิทธิ")));
            Assert.Equal("T600001:1", Curriculum());
        }

        [Fact]
        public void AutoGeTemplateIsKeptAndCopiedIntoACurriculumOnce()
        {
            frmCrriCulum f = Open(new frmCrriCulum());
            Click(f, "btnAutoGE");
            foreach (string s in new[] { "T600001", "T600002" })
            {
                Click(f, "button7");
                Find<TextBox>(f, "textBox5").Text = s;
                Find<TextBox>(f, "textBox2").Text = "1";
                Click(f, "button6");
            }
            DataGridView g = Find<DataGridView>(f, "dataGridView1");
            // header cells (row -1) pick no row
            CellClick(g, -1, 2);
            CellClick(Find<DataGridView>(f, "dgvData"), -1);
            CellClick(Find<DataGridView>(f, "dgvData"), -1, 2);
            // Picking the T600002 template row and saving group 2 updates that template row in
            // curricumauto.
            CellClick(g, g.Rows.Cast<DataGridViewRow>().First(r => "T600002".Equals(r.Cells[0].Value)).Index, 2);
            Find<TextBox>(f, "textBox2").Text = "2";
            Click(f, "button6");
            Assert.Equal("2", Db.Scalar("SELECT subjgroup FROM curricumauto WHERE subjcode = 'T600002'").ToString().Trim());

            // The copy button is refused for a curriculum number with no credit row.
            Find<TextBox>(f, "textBox7").Text = "T6NONE";
            Click(f, "button8");
            Assert.Contains("ไม่พบหมายเลขหลักสูตร หมายเลข : T6NONE กรุณาระบุใหม่ !!!", Messages);
            Find<TextBox>(f, "textBox7").Text = "T6CURR";
            Click(f, "button8");
            Assert.Equal("T600001:1 T600002:2", Curriculum());
            // A second copy into the same curriculum is refused with the already-saved message,
            // because the codes are already there.
            Click(f, "button8");
            Assert.Contains("มีรหัสวิชาบางรายการที่บันทึกไปแล้ว", Messages);
            // The delete removes the T600002 row picked earlier from the template.
            Click(f, "button5");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM curricumauto WHERE subjcode = 'T600002'")));
        }

        [Fact]
        public void FindShowsOnlyTheExactCourseCode()
        {
            frmFind f = Open(new frmFind());
            Find<TextBox>(f, "txtSearch").Text = "T600001";
            Click(f, "btSearch");
            DataGridView g = Find<DataGridView>(f, "dgv");
            Assert.Equal("วิชาทดสอบหก หนึ่ง", ((DataTable)g.DataSource).Rows.Cast<DataRow>().Single()["subjname1"]);
            // "T60000" is a prefix of both seeded codes, yet it finds nothing, so the lookup
            // matches whole codes only.
            Find<TextBox>(f, "txtSearch").Text = "T60000";
            Click(f, "btSearch");
            Assert.Null(g.DataSource);
            Assert.Contains("ไม่พบรายวิชาที่ท่านค้นหา ...!!!", Messages);
        }

        [Fact]
        public void SectionsAreAddedGivenALecturerClearedAndCancelled()
        {
            frmTablesManageTeacher f = Open(new frmTablesManageTeacher());
            Find<MaskedTextBox>(f, "txtTerm").Text = "1/53";
            Find<ComboBox>(f, "cboStdType").SelectedValue = "1";
            Find<TextBox>(f, "textBox1").Text = "T600001";
            // After these clicks section 01 holds the teacher and section 02 none, each with
            // StdCount 50, as the assertion below reads.
            Click(f, "button2");
            Click(f, "button1");
            Click(f, "button1");
            Find<TextBox>(f, "txtSubjCode").Text = "T600001";
            Click(f, "btSearch");
            CellClick(Find<DataGridView>(f, "dgv"), 0);
            Find<TextBox>(f, "txtSearchTeach").Text = "T6";
            Click(f, "btSearchTeach");
            Click(f, "btSave");
            Assert.Equal(new[] { "01 T6สมชาย 0 50", "02  0 50" }, Sections());
            // A new search picks no section: a delete before a row is picked changes nothing.
            foreach (string course in new[] { "T600002", "T600001" })
            {
                Find<TextBox>(f, "txtSubjCode").Text = course;
                Click(f, "btSearch");
                Click(f, "btDel");
            }
            Assert.Equal(new[] { "01 T6สมชาย 0 50", "02  0 50" }, Sections());
            CellClick(Find<DataGridView>(f, "dgv"), 0);
            Click(f, "btDel");
            // With row 0 picked, the deletes keep section 01 but clear its teacher and set its
            // flag to 9.
            Click(f, "btDelSection");
            Assert.Equal(new[] { "01  9 50", "02  0 50" }, Sections());
        }

        private static string[] Sections()
        {
            // Joins section, teacher, flag and StdCount with spaces, so an empty teacher leaves a
            // double space, as in "02  0 50".
            return Db.Table("SELECT section, teacher, flag, StdCount FROM tables_manage WHERE subjcode = 'T600001' AND planTerm = '1/53' AND stdType = '1' ORDER BY section")
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
        }

        private void SeedRegistrations()
        {
            Db.Exec("INSERT INTO stu_type (id_type,type_name) VALUES ('6',N'ฮ ทดสอบหก')");
            // Adds 72 registrations in term 1/53 with ids "536" plus seven digits (5360000001 to
            // 5360000072). Ids 1–60 take T600001 and 61–72 take T600002.
            Db.Exec("INSERT INTO register (tb_id,tb_term,std_id,subjcode,reg_stat) VALUES " + string.Join(",", Enumerable.Range(1, 72)
                .Select(i => "('T6','1/53','536" + i.ToString("0000000") + "','T60000" + (i > 60 ? 2 : 1) + "','1')")));
        }

        /// <summary>
        /// Fills the plan term 2/53, the registration term 1/53, student type 6 and the given
        /// faculty, but clicks nothing.
        /// </summary>
        private Form TimetableForm(string faculty)
        {
            frmTablesPrintToFaculty f = Open(new frmTablesPrintToFaculty());
            Find<MaskedTextBox>(f, "txtPlanTerm").Text = "2/53";
            Find<MaskedTextBox>(f, "txtAccTrem").Text = "1/53";
            Find<ComboBox>(f, "cboStdType").SelectedValue = "6";
            Find<ComboBox>(f, "cboFaculty").SelectedValue = faculty;
            return f;
        }

        [Fact]
        public void FacultyTimetableSplitsSectionsAndShowsThem()
        {
            SeedRegistrations();
            string shown = null;
            // The viewer's text is read before the window closes. ReportText is the report's text
            // objects and data rows, with cells joined by " | ".
            OnDialog = v => { shown = Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(v, "frmcrystalReportViewer1").ReportText; v.Close(); return true; };
            Click(TimetableForm("5"), "btPrint");
            // For the 60 registrations of T600001 the report data holds two sections of 50.
            // T600002, which belongs to faculty 1, is absent.
            Assert.Equal(new[] { "T600001 50 01", "T600001 50 02" }, myReportDataSet.dts.dtsTablesPerFaculty.Rows.Cast<DataRow>()
                .Select(r => r["subjcode"] + " " + r["StdCount"] + " " + r["section"]));
            Assert.Contains("ตารางสอนภาค ฮ ทดสอบหก ภาคเรียนที่ 2/2553", shown);
            Assert.Contains("คณะ คณะวิทยาศาสตร์และเทคโนโลยี", shown);
            Assert.Contains("T600001 | วิชาทดสอบหก หนึ่ง | 3(3-0-6) | 50 | 02", shown);
        }

        [Fact]
        public void SectionPlanIsSavedForEveryFacultyByLevelOneOnly()
        {
            SeedRegistrations();
            Click(TimetableForm("5"), "button1");
            // Saving writes sections for both faculties although faculty 5 is chosen. The stored
            // counts (50, 50 and 40) are not the raw registration counts of 60 and 12.
            Assert.Equal(new[] { "T600001 01 50 5", "T600001 02 50 5", "T600002 01 40 1" }, Db.Table("SELECT subjcode, section, StdCount, faculty FROM tables_manage "
                + "WHERE subjcode LIKE 'T6%' AND planTerm = '2/53' AND regTerm = '1/53' AND stdType = '6' ORDER BY subjcode, section").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray).Trim()));
            myUserStatus.strUserLevel = "2";
            // For a level-2 user the save button is hidden on a newly opened form.
            Assert.False(Find<Button>(TimetableForm("1"), "button1").Visible);
        }

        [Fact]
        public void ExamDateChangesOnlyTheChosenTermSubjectAndType()
        {
            // The two rows differ only in student type, so the update must match the type as well
            // as the term and subject.
            Db.Exec("INSERT INTO tables (tb_id,tb_term,subjcode,id_type,section,test_day_mid) VALUES ('T6-1','1/53','T600001','1','01','1/8/2553'),('T6-2','1/53','T600001','2','01','1/8/2553')");
            frmTablesEditDateMid f = Open(new frmTablesEditDateMid());
            Find<TextBox>(f, "textBox1").Text = "1/53";
            Find<TextBox>(f, "textBox3").Text = "T600001";
            Find<TextBox>(f, "textBox4").Text = "1";
            Assert.Equal("ภาคปกติ", Find<Label>(f, "label39").Text);
            Find<DateTimePicker>(f, "textBox31").Value = new DateTime(2010, 8, 15);
            Click(f, "button1");
            // The date 15 Aug 2010 is stored as "15/8/2553" (2010 + 543), and only T6-1, the
            // type-1 row, changes.
            Assert.Equal("15/8/2553 1/8/2553", string.Join(" ", Db.Table("SELECT test_day_mid FROM tables WHERE tb_id LIKE 'T6-%' ORDER BY tb_id").Rows.Cast<DataRow>().Select(r => r[0])));
        }
    }
}
