/*
 * Drives the term timetable form end to end against the database. Each test seeds its own teacher,
 * room and course T700001 rows, works the form through its buttons and text boxes, and checks both
 * the form and the tables it writes. Every key carries a 7 (T700001, tab7…, R7…), so Clean can
 * remove exactly these rows before and after each test. The field f holds the one frmTables
 * instance: AddSection opens it on first use, and Set and Edit act on it, so they need AddSection
 * or an explicit Open first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PRIRINO;
using Xunit;

namespace PRIRINO.Tests
{
    /// <summary>The term timetable (frmTables): sections, teachers, rooms, exams. Keys carry TAG 7.</summary>
    public class TimetableTests : UiTest
    {
        /// <summary>
        /// Id1 is the id the panel builds for term 1/53, course T700001, textBox4 "1" and section
        /// 1. Busy is a period string with no period marked, which is what a teacher or room is
        /// left with once the section moves away.
        /// </summary>
        const string Id1 = "531T70000100101", Busy = "------------------";
        frmTables f;

        /// <summary>
        /// Clean runs first so that rows left by an interrupted run cannot trip the insert. The
        /// course row is added here because every test needs it.
        /// </summary>
        public TimetableTests()
        {
            Clean();
            Db.Exec("INSERT INTO course (subjcode, subjname1, credit, t_hour, p_hour, o_hour) VALUES ('T700001', N'วิชาเจ็ด', 3, 3, 0, 0)");
        }

        public override void Dispose()
        {
            base.Dispose();
            Clean();
        }

        /// <summary>
        /// The two log tables are cleared by the pattern '53_T7%', whose single wildcard takes the
        /// term digit, so both 531… and 532… ids go.
        /// </summary>
        static void Clean()
        {
            Db.Exec("DELETE FROM register WHERE std_id = '5370000001'");
            Db.Exec("DELETE FROM tables WHERE subjcode = 'T700001'");
            Db.Exec("DELETE FROM log_tables_change_time WHERE tb_id LIKE '53_T7%'");
            Db.Exec("DELETE FROM log_tables_delete WHERE tb_id LIKE '53_T7%'");
            Db.Exec("DELETE FROM course WHERE subjcode = 'T700001'");
            Db.Exec("DELETE FROM teacher WHERE sname LIKE 'tab7%'");
            Db.Exec("DELETE FROM room WHERE room LIKE 'R7%'");
        }

        /// <summary>
        /// The name goes into both sname and poname. mon is the period string, one character per
        /// period.
        /// </summary>
        static void Teacher(string sname, string idcard, string mon)
        {
            Db.Exec("INSERT INTO teacher (sname, poname, id_card, mon) VALUES (@p0, @p0, @p1, @p2)", sname, idcard, mon);
        }

        static void Room(string room, string mon)
        {
            Db.Exec("INSERT INTO room (room, mon) VALUES (@p0, @p1)", room, mon);
        }

        /// <summary>
        /// Controls.Find searches nested containers, and Single throws unless exactly one control
        /// has the name. DoEvents lets the form react before the next step; for example, the id box
        /// is rebuilt from these fields.
        /// </summary>
        void Set(string name, string text)
        {
            f.Controls.Find(name, true).Single().Text = text;
            Application.DoEvents();
        }

        /// <summary>Opens the timetable as its menu item does and adds a section of T700001 through its panel.</summary>
        void AddSection(string sec, string teacher, string start, string end, params string[] more)
        {
            // The form is opened on the first call only and then reused, so several sections land
            // in one form.
            f = f ?? Open(new frmTables());
            Click(f, "btnNew");
            Set("textBox3", "T700001");
            Set("textBox4", "1");
            Set("textBox5", sec);
            Set("textBox6", teacher);
            Set("textBox10", "จ");
            Set("textBox11", start);
            Set("textBox12", end);
            Set("textBox19", "R7A");
            // more holds name/value pairs applied after the defaults, so ("textBox19", "") leaves
            // the section without a room. An odd count throws at more[i + 1].
            for (int i = 0; i < more.Length; i += 2)
                Set(more[i], more[i + 1]);
            Click(f, "btnPanelSave");
            Click(f, "btnPanelExit");
        }

        /// <summary>Lists the sections of T700001 and opens row r in the edit panel (a double click on its row header).</summary>
        void Edit(int r)
        {
            // Search mode 2 is used with the course code, and mode 0 with a full id.
            Find<ComboBox>(f, "cboSearch").SelectedIndex = 2;
            Set("txtSearch", "T700001");
            Click(f, "btnSearch");
            // The handler is called directly with column -1 and row r, the arguments a row-header
            // double click carries.
            Handler(f, "dgvData_RowHeaderMouseDoubleClick", new DataGridViewCellMouseEventArgs(-1, r, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }

        static string Cell(string sql)
        {
            // A null or DBNull result becomes "", so a missing row reads as an empty string.
            return Convert.ToString(Db.Scalar(sql)).Trim();
        }

        [Fact]
        public void SectionIsBuiltFromItsPartsSavedAndReadBack()
        {
            Teacher("tab7a", "7000000000001", Busy);
            f = Open(new frmTables());
            // the term has no sections yet: delete finds nothing to delete
            Click(f, "btnDel");
            Click(f, "btnNew");
            // The search dialog opened by btnWinSerach1 is answered by double-clicking the grid
            // row whose first cell is T700001, which fills the course into the panel.
            OnDialog = d =>
            {
                DataGridView g = Find<DataGridView>(d, "DgvShowData");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells[0].Value) == "T700001").Cells[0];
                Handler(d, "DgvShowData_DoubleClick", EventArgs.Empty);
                return true;
            };
            Click(f, "btnWinSerach1");
            OnDialog = null;
            Set("textBox4", "1");
            Set("textBox5", "1");
            // With course, textBox4 and section set, the id box shows Id1 and textBox20 shows the
            // course's credit of 3.
            Assert.Equal(Id1, Find<TextBox>(f, "textBox1").Text);
            Assert.Equal("3", Find<TextBox>(f, "textBox20").Text);
            Click(f, "btnPanelDel");
            Set("textBox6", "tab7a");
            Set("textBox10", "จ");
            Set("textBox11", "8.50");
            Set("textBox12", "10.30");
            Click(f, "btnPanelSave");
            Click(f, "btnPanelExit");

            Find<ComboBox>(f, "cboSearch").SelectedIndex = 0;
            Set("txtSearch", Id1);
            Click(f, "btnSearch");
            Assert.Equal("1 / 1", Find<Label>(f, "lblRecord").Text);
            Click(f, "btnShow");
            Assert.Equal("tab7a", Find<TextBox>(f, "textBox6").Text);
            Assert.Equal("7000000000001", Cell("SELECT teacher_idcard FROM tables WHERE tb_id = '" + Id1 + "'"));
            // Saving a start moved from 8.50 to 8.00 updates the row and logs the old start with
            // the user who changed it, giving "8.50 admin".
            Set("textBox11", "8.00");
            Click(f, "btnPanelSave");
            Assert.Equal("8.00", Cell("SELECT time_start1 FROM tables WHERE tb_id = '" + Id1 + "'"));
            Assert.Equal("8.50 admin", Cell("SELECT time_start1 + ' ' + user_change FROM log_tables_change_time WHERE tb_id = '" + Id1 + "'"));
        }

        [Fact]
        public void SaveRefusesATakenIdAndTerm2_53()
        {
            // Sections …101 and …102 now exist. The new panel builds …101 again, and the form
            // refuses it at once and clears the id box.
            AddSection("1", "-", "8.50", "10.30");
            AddSection("2", "-", "8.50", "10.30");
            Click(f, "btnNew");
            Set("textBox3", "T700001");
            Set("textBox4", "1");
            Set("textBox5", "1");
            Assert.Contains("หมายเลขตารางเรียน " + Id1 + " นี้มีแล้ว กรุณาตรวจสอบอีกครั้ง", Messages);
            Assert.Equal("", Find<TextBox>(f, "textBox1").Text);
            // Section 3 of term 2/53 gives 532T70000100103: only the term part changes, from 531
            // to 532. The save is then refused for that term, so two rows remain.
            Set("textBox5", "3");
            Set("textBox2", "2/53");
            Assert.Equal("532T70000100103", Find<TextBox>(f, "textBox1").Text);
            Click(f, "btnPanelSave");
            Assert.Contains("เทอม 2/53ให้เพิ่มตารางเรียนที่โปรแกรมจัดตารางสอน", Messages);
            Assert.Equal("2", Cell("SELECT COUNT(*) FROM tables WHERE subjcode = 'T700001'"));
            Click(f, "btnPanelExit");

            // Editing row 1 shows the second of two sections, and btnFirst2 moves back to section
            // 1.
            Edit(1);
            Assert.Equal("2 / 2", Find<Label>(f, "lblRecord2").Text);
            Click(f, "btnFirst2");
            Assert.Equal("1", Find<TextBox>(f, "textBox5").Text);
            Click(f, "btnPanelExit");
            // After a search by …102, adding section 1 again is refused by the save itself.
            Find<ComboBox>(f, "cboSearch").SelectedIndex = 0;
            Set("txtSearch", "531T70000100102");
            Click(f, "btnSearch");
            Click(f, "btnNew");
            Set("textBox3", "T700001");
            Set("textBox4", "1");
            Set("textBox5", "1");
            Click(f, "btnPanelSave");
            Assert.Contains("มีรหัสตารางนี้แล้ว", Messages);
        }

        [Fact]
        public void SectionWithRegisteredStudentsIsNotDeleted()
        {
            AddSection("1", "-", "8.50", "10.30");
            Edit(0);
            // A registration on Id1 makes the delete refuse and keep the row. Once the
            // registration is removed, the same button deletes it and log_tables_delete records
            // admin.
            Db.Exec("INSERT INTO register (tb_id, tb_term, std_id, subjcode, reg_stat) VALUES (@p0, '1/53', '5370000001', 'T700001', '1')", Id1);
            Click(f, "btnPanelDel");
            Assert.Contains("ไม่สามารถลบตารางนี้ได้เนื่องจากมีนักศึกษาจองวิชานี้อยู่", Messages);
            Assert.Equal("1", Cell("SELECT COUNT(*) FROM tables WHERE tb_id = '" + Id1 + "'"));

            Db.Exec("DELETE FROM register WHERE std_id = '5370000001'");
            Messages.Clear();
            Click(f, "btnPanelDel");
            Assert.Equal("0", Cell("SELECT COUNT(*) FROM tables WHERE tb_id = '" + Id1 + "'"));
            Assert.Equal("admin", Cell("SELECT userdelete FROM log_tables_delete WHERE tb_id = '" + Id1 + "'"));
            Assert.DoesNotContain(Messages, m => m.StartsWith("error"));
        }

        [Fact]
        public void TeacherChangeIsCheckedAgainstTheTeachersPeriods()
        {
            // The section runs Monday 8.00-10.30: periods 2 to 4 (the end time starts period 5).
            Teacher("tab7a", "7000000000001", "-234--------------");
            // tab7b holds period 3, which the section needs, so a change to it is refused. tab7c
            // holds only 1 and 5, which lie outside the section.
            Teacher("tab7b", "7000000000002", "--3---------------");
            Teacher("tab7c", "7000000000003", "1---5-------------");
            AddSection("1", "tab7a", "8.00", "10.30");
            Edit(0);
            Db.Exec("INSERT INTO register (tb_id, tb_term, std_id, subjcode, reg_stat) VALUES (@p0, '1/53', '5370000001', 'T700001', '1')", Id1);
            Set("textBox6", "tab7b");
            Click(f, "btnUpdateTeacher1");
            Assert.Contains("อาจารย์ท่านนี้ไม่ว่างในช่วงเวลา ที่ท่านเลือก", Messages);
            // Changing teacher and day together is refused with the day-change message, and
            // teacher1 stays tab7a.
            Set("textBox6", "tab7c");
            Set("textBox10", "อ");
            Click(f, "btnUpdateTeacher1");
            Assert.StartsWith("ตรวจสอบพบการเปลียนแปลงวันสอน", Messages.Last());
            Assert.Equal("tab7a", Cell("SELECT teacher1 FROM tables WHERE tb_id = '" + Id1 + "'"));

            // Back on the original day the change goes through. tab7c gains periods 2-4, so
            // "1---5…" becomes "12345…", and tab7a is released to Busy.
            Set("textBox10", "จ");
            Click(f, "btnUpdateTeacher1");
            Assert.Equal("tab7c", Cell("SELECT teacher1 FROM tables WHERE tb_id = '" + Id1 + "'"));
            Assert.Equal("12345-------------", Cell("SELECT mon FROM teacher WHERE sname = 'tab7c'"));
            Assert.Equal(Busy, Cell("SELECT mon FROM teacher WHERE sname = 'tab7a'"));
            // button10 copies the new teacher's id card onto the section's registrations.
            Click(f, "button10");
            Assert.Equal("7000000000003", Cell("SELECT teacher_idcard FROM register WHERE std_id = '5370000001'"));

            int rows = 0;
            // The dialog opened by button1 is read for its rows, with the grid's new-row skipped,
            // and then closed. Exactly one row is expected.
            OnDialog = d => { rows = Find<DataGridView>(d, "DgvShowData").Rows.Cast<DataGridViewRow>().Count(x => !x.IsNewRow); d.Close(); return true; };
            Click(f, "button1");
            Assert.Equal(1, rows);
        }

        [Fact]
        public void RoomChangeIsCheckedAgainstTheRoomsPeriods()
        {
            // Monday 13.50-16.20: periods 9 to 11, marked by their last digits 9, 0, 1.
            Room("R7A", "--------901-------");
            // R7B holds period 11 and R7C holds 8 and 12, so only R7B clashes with periods 9-11.
            Room("R7B", "----------1-------");
            Room("R7C", "-------8---2------");
            AddSection("1", "-", "13.50", "16.20");
            Edit(0);
            Set("textBox19", "R7B");
            Click(f, "btnUpdateRoom");
            Assert.Contains("ห้องนี้ได้ถูกจองในเวลาดังกล่าวแล้ว", Messages);
            // R7C takes 9, 10 and 11 between its own marks, giving "-------89012------". R7A,
            // which the section was added with, is cleared to Busy.
            Set("textBox19", "R7C");
            Click(f, "btnUpdateRoom");
            Assert.Equal("R7C", Cell("SELECT room FROM tables WHERE tb_id = '" + Id1 + "'"));
            Assert.Equal("-------89012------", Cell("SELECT mon FROM room WHERE room = 'R7C'"));
            Assert.Equal(Busy, Cell("SELECT mon FROM room WHERE room = 'R7A'"));
            // a section without a room gets one
            Click(f, "btnPanelExit");
            // Section 2 has no room, so the update only adds its periods 2-4 to R7B, beside the 1
            // already there.
            AddSection("2", "-", "8.00", "10.30", "textBox19", "");
            Edit(1);
            Set("textBox19", "R7B");
            Click(f, "btnUpdateRoom");
            Assert.Equal("R7B", Cell("SELECT room FROM tables WHERE tb_id = '" + "531T70000100102" + "'"));
            Assert.Equal("-234------1-------", Cell("SELECT mon FROM room WHERE room = 'R7B'"));
        }

        [Fact]
        public void FinalExamIsSavedAndExamRoomClashesAreFound()
        {
            // Section 2 books room R7A on exam day 2 from 9.00 to 12.00.
            AddSection("1", "-", "8.50", "10.30");
            AddSection("2", "-", "8.50", "10.30", "textBox27", "R7A", "textBox28", "2", "textBox29", "9.00", "textBox30", "12.00");
            Edit(0);
            // 10.00-11.00 lies inside that booking and 8.00-13.00 covers it, so both are refused.
            // 12.00-13.00 starts where the booking ends and is accepted: touching ends do not
            // clash.
            Set("textBox27", "R7A");
            Set("textBox28", "2");
            Set("textBox29", "10.00");
            Set("textBox30", "11.00");
            Click(f, "button11");
            Set("textBox29", "8.00");
            Set("textBox30", "13.00");
            Click(f, "button11");
            Set("textBox29", "12.00");
            Click(f, "button11");
            Assert.Equal(new[] { "ห้องนี้ได้ถูกจองในเวลาดังกล่าวแล้ว", "ห้องนี้ได้ถูกจองในเวลาดังกล่าวแล้ว", "จัดได้" }, Messages.Skip(Messages.Count - 3));

            // button9 saves the final exam's room, date and times, which are read back as one
            // joined string. The date box keeps its text.
            Set("textBox34", "R7B");
            Set("textBox31", "15/10/2553");
            Set("textBox32", "13.00");
            Set("textBox33", "15.00");
            Click(f, "button9");
            Assert.Equal("R7B 15/10/2553 13.00-15.00", Cell("SELECT test_room + ' ' + test_day + ' ' + test_timestart + '-' + test_timeend FROM tables WHERE tb_id = '" + Id1 + "'"));
            Assert.Equal("15/10/2553", Find<TextBox>(f, "textBox31").Text);
        }
    }
}
