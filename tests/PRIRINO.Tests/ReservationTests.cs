/*
 * Seeds fees, one group, two students, three sections and a payment date, then drives the
 * reservation forms through search, the timetable grid, dialogs and buttons. Results are checked
 * in register, registercash, register_del and the seat counter in tables. The constructor and
 * Dispose both call Clean, so each test starts and ends with no rows matching Clean's patterns.
 * Reserve sets OnDialog before firing the grid's double-click handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PRIRINO;
using Xunit;

namespace PRIRINO.Tests
{
    /// <summary>
    /// Subject reservation: frmReservSubject, frmReservSubjectExtra, their confirm
    /// dialogs and the pay-in slip. Group T8G1 (student type 8, fee code T81: 100 a theory credit,
    /// 200 a practice credit, 1,000 fixed, special fee 500); three 3-credit sections in 1/53:
    /// T8-01 Mon 9–12, T8-02 Tue 9–12 (practice), T8-03 Mon 10–13.
    /// </summary>
    public class ReservationTests : UiTest
    {
        /// <summary>
        /// Both ids begin with 538, so Clean's LIKE '538%' deletes their rows; the constructor
        /// gives Std status 9 and Grad status c, and the graduate test expects Grad to be turned
        /// away.
        /// </summary>
        private const string Std = "53800000001", Grad = "53800000002";

        public ReservationTests()
        {
            Clean();
            Db.Exec("INSERT INTO accterm (id_cashterm,t_crd,p_crd,ed_cost) VALUES ('T81',100,200,1000)");
            Db.Exec("INSERT INTO accterm (id_cashterm,t_crd,p_crd,ed_cost) VALUES ('T82',150,250,2000)");
            Db.Exec("INSERT INTO stu_group (id_group,detail,id_type,id_level,id_program,id_graduated,curr,addyear,addyear2,addyear3,cashspec,cashspec2,cashspec3)"
                + " VALUES ('T8G1',N'หมู่ทดสอบ','8','1','001','01','T8CUR','T81','T81','T81','500','500','500')");
            // Each entry is "id,status", split into @p0 and @p1; the empty addyear and zero
            // cashspecperson go with expected totals that use the group's T81 and 500.
            foreach (string s in new[] { Std + ",9", Grad + ",c" })
                Db.Exec("INSERT INTO student (id_no,id_group,status,pname,name,lname,idcard,addyear,cashspecperson)"
                    + " VALUES (@p0,'T8G1',@p1,N'นาย',N'ทดสอบ',N'จองวิชา','1234567890123','','0')", s.Split(','));
            // For example "02,อ,9.00,12.00,2" becomes course T8RES02 with 2 practice hours and
            // section T8-02 on อ from 9.00 to 12.00.
            foreach (string c in new[] { "01,จ,9.00,12.00,0", "02,อ,9.00,12.00,2", "03,จ,10.00,13.00,0" })
                AddSection(c);
            Db.Exec("INSERT INTO config_datecash (term,id_type,datecash) VALUES ('1/53','8','15/07/2553')");
        }

        public override void Dispose()
        {
            base.Dispose();
            Clean();
            myConfigSystem.ShowConfigSystem();
        }

        /// <summary>A 3-credit course T8RESnn and its section T8-nn from "nn,day,start,end,practice hours".</summary>
        private static void AddSection(string c)
        {
            string[] v = c.Split(',');
            Db.Exec("INSERT INTO course (subjcode,subjname1,credit,t_hour,p_hour,o_hour,crhr) VALUES (@p0,N'วิชาทดสอบ',3,2,@p1,5,'3(2-2-5)')", "T8RES" + v[0], int.Parse(v[4]));
            Db.Exec("INSERT INTO tables (tb_id,tb_term,subjcode,id_type,section,teacher1,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2,"
                + "date_start3,time_start3,time_end3,credit_limit,std_max,std_curr,room) VALUES (@p0,'1/53',@p1,'8','01',N'อ.ทดสอบ',@p2,@p3,@p4,'-','-','-','-','-','-',3,40,0,'T8R1')",
                "T8-" + v[0], "T8RES" + v[0], v[1], v[2], v[3]);
        }

        private static void Clean()
        {
            // Each entry is a table and its WHERE clause appended to "DELETE FROM "; register_del
            // is included because the removal test finds the removed subject there.
            foreach (string sql in new[] { "register WHERE std_id LIKE '538%'", "register_del WHERE std_id LIKE '538%'", "registercash WHERE std_id LIKE '538%'",
                "student WHERE id_no LIKE '538%'", "stu_group WHERE id_group = 'T8G1'", "tables WHERE tb_id LIKE 'T8-%'", "course WHERE subjcode LIKE 'T8RES%'",
                "accterm WHERE id_cashterm LIKE 'T8%'", "config_datecash WHERE id_type = '8'" })
                Db.Exec("DELETE FROM " + sql);
        }

        private T OpenFor<T>(T form, string std) where T : Form
        {
            Open(form);
            Find<TextBox>(form, "txtSearch").Text = std;
            Click(form, "btnSearch");
            return form;
        }

        /// <summary>Finds the section in the timetable and double-clicks it; the confirm dialog takes group 2.</summary>
        private void Reserve(Form f, string tbId)
        {
            Find<TextBox>(f, "txtSubjCode").Text = "T8RES";
            Click(f, "btnSearchTables");
            DataGridView dgv = Find<DataGridView>(f, "DGVTables");
            // Single throws unless exactly one grid row has tbId in its first cell, so a missing
            // or duplicated section fails the test here.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == tbId).Cells[1];
            // The dialog is closed only if clicking OK left it visible.
            OnDialog = d => { Find<TextBox>(d, "TextBox24").Text = "2"; Click(d, "btnOK"); if (d.Visible) d.Close(); return true; };
            Handler(f, "DGVTables_DoubleClick", EventArgs.Empty);
        }

        /// <summary>The student's register rows as "tb_id reg_stat online_stat reg_no".</summary>
        private static string[] Rows(string std)
        {
            // DBNull prints as an empty string and the outer Trim drops the gap it leaves, so a
            // row without reg_no reads "T8-01 1 0" while one with reg_no 1 reads "T8-02 2 0 1";
            // ORDER BY tb_id fixes the order the asserts compare.
            return Db.Table("SELECT tb_id,reg_stat,online_stat,reg_no FROM register WHERE std_id = @p0 ORDER BY tb_id", std).Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r.ItemArray.Select(x => x.ToString().Trim())).Trim()).ToArray();
        }

        private static int Seats(string tbId)
        {
            return Convert.ToInt32(Db.Scalar("SELECT std_curr FROM tables WHERE tb_id = @p0", tbId));
        }

        private static string Total(Form f)
        {
            return Find<Label>(f, "textBox18").Text;
        }

        [Fact]
        public void ReservesTwoSubjectsAndConfirms()
        {
            frmReservSubject f = OpenFor(new frmReservSubject(), Std);
            Reserve(f, "T8-01");
            Reserve(f, "T8-02");
            Assert.Equal(new[] { "T8-01 1 0", "T8-02 1 0" }, Rows(Std));
            Assert.Equal(1, Seats("T8-01"));
            Assert.Equal(1, Seats("T8-02"));
            // 3 theory credits × 100 + 3 practice credits × 200 + 1,000 fixed + 500 special fee
            Assert.Equal("2,400.00", Total(f));
            Assert.Equal("สองพันสี่ร้อยบาทถ้วน", Find<Label>(f, "lblThaiMoney").Text);

            // The first print click confirms: online_stat turns to 1 and one registercash row at
            // reg_stat 1 holds the 2,400 total.
            Click(f, "btnPrint");
            Assert.Equal(new[] { "T8-01 1 1", "T8-02 1 1" }, Rows(Std));
            Assert.Equal(2400m, Db.Scalar("SELECT sumtotal FROM registercash WHERE std_id = @p0 AND reg_stat = '1'", Std));
        }

        [Fact]
        public void PrintsThePayInSlip()
        {
            frmReservSubject f = OpenFor(new frmReservSubject(), Std);
            Reserve(f, "T8-01");
            Click(f, "btnPrint");
            string slip = null;
            // The second print click opens the report dialog, whose ReportText is captured before
            // closing it.
            OnDialog = d => { slip = Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "frmcrystalReportViewer1").ReportText; d.Close(); return true; };
            Click(f, "btnPrint");
            // One section: 3 theory credits × 100 = 300.00, plus 1,000 fixed and the 500 special
            // fee gives 1,800.00.
            foreach (string s in new[] { "toStd_id: " + Std, "Text89: 300.00", "Text95: 500", "Text103: 1,800.00", "Text104: หนึ่งพันแปดร้อยบาทถ้วน",
                "ภายในวันที่ 15 กรกฎาคม 2553", "T8RES01 | 01 | หมวดวิชาเฉพาะด้าน" })
                Assert.Contains(s, slip);
        }

        [Fact]
        public void ReservesAnExtraSubjectAfterPayment()
        {
            // A T8-01 row with cash_stat, reg_stat and online_stat all 1 is in place before the
            // extra form opens; the 600.00 expected below counts only T8-02.
            Db.Exec("INSERT INTO register (tb_id,tb_term,std_id,subjcode,subjgroup,regis_credit,cash_stat,reg_stat,online_stat,grade) VALUES ('T8-01','1/53',@p0,'T8RES01','2',3,'1','1','1','-')", Std);
            // the paid section meets Wed 13–16 and Mon 9–12: T8-03 clashes with its second meeting
            Db.Exec("UPDATE tables SET date_start1='พ',time_start1='13.00',time_end1='16.00',date_start2='จ',time_start2='9.00',time_end2='12.00' WHERE tb_id='T8-01'");
            frmReservSubjectExtra f = OpenFor(new frmReservSubjectExtra(), Std);
            Reserve(f, "T8-03");
            // T8-03 meets Mon 10–13 and overlaps the moved T8-01 meeting, so it is refused with a
            // message naming จ 9 ถึง 12.
            Assert.Contains(Messages, m => m.StartsWith("เวลาในตารางวัน จ เวลา 9 ถึง 12"));
            Reserve(f, "T8-02");
            // T8-02 on Tuesday clashes with nothing and is stored as an extra row: reg_stat 2,
            // online_stat 0, reg_no 1.
            Assert.Equal(new[] { "T8-01 1 1", "T8-02 2 0 1" }, Rows(Std));
            Assert.Equal(1, Seats("T8-02"));
            // 3 practice credits × 200 = 600.00, with no fixed or special fee added.
            Assert.Equal("600.00", Total(f));

            Click(f, "btnPrint");
            Assert.Equal("T8-02 2 1 1", Rows(Std)[1]);
            Assert.Equal(600m, Db.Scalar("SELECT sumtotal FROM registercash WHERE std_id = @p0 AND reg_stat = '2' AND reg_no = '1'", Std));
        }

        [Fact]
        public void CancelsTheConfirmationAndRemovesASubject()
        {
            frmReservSubject f = OpenFor(new frmReservSubject(), Std);
            Reserve(f, "T8-01");
            Reserve(f, "T8-02");
            Click(f, "btnPrint");
            DataGridView dgv = Find<DataGridView>(f, "DGVIsRegister");
            Handler(f, "DGVIsRegister_DoubleClick", EventArgs.Empty);
            Assert.Equal("ไม่สามารถลบรายการได้เนื่องจากท่านได้ยืนยันแล้ว", Messages.Last());

            // button2 undoes the confirmation: online_stat goes back to 0 and the registercash row
            // is deleted.
            Click(f, "button2");
            Assert.Equal(new[] { "T8-01 1 0", "T8-02 1 0" }, Rows(Std));
            Assert.Equal(0, Db.Table("SELECT * FROM registercash WHERE std_id = @p0", Std).Rows.Count);
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().Trim() == "T8-01").Cells[1];
            Handler(f, "DGVIsRegister_DoubleClick", EventArgs.Empty);
            Assert.Equal(new[] { "T8-02 1 0" }, Rows(Std));
            Assert.Equal(0, Seats("T8-01"));
            Assert.Equal("T8RES01", Db.Scalar("SELECT subjcode FROM register_del WHERE std_id = @p0", Std));
            // With T8-01 gone: 3 practice credits × 200 = 600, plus 1,000 fixed and 500 special =
            // 2,100.00.
            Assert.Equal("2,100.00", Total(f));
        }

        [Fact]
        public void SetsTheStudentsFeeCodeAndSpecialFee()
        {
            frmReservSubject f = OpenFor(new frmReservSubject(), Std);
            Find<TextBox>(f, "textBox9").Text = "T82";
            Find<TextBox>(f, "textBox10").Text = "700";
            Click(f, "button3");
            Assert.Equal("T82|700", Db.Scalar("SELECT addyear + '|' + cashspecperson FROM student WHERE id_no = @p0", Std));
            // the personal code's fixed fee 2,000 and the personal special fee 700
            Assert.Equal("2,700.00", Total(f));
        }

        [Fact]
        public void RefusesAGraduateATimeClashAndTooManyCredits()
        {
            frmReservSubject f = OpenFor(new frmReservSubject(), Grad);
            // The graduate is refused on search and textBox1 stays empty; the same form then
            // searches Std.
            Assert.Contains("สำเร็จการศึกษาแล้ว", Messages[0]);
            Assert.Equal("", Find<TextBox>(f, "textBox1").Text);

            Find<TextBox>(f, "txtSearch").Text = Std;
            Click(f, "btnSearch");
            Reserve(f, "T8-01");
            // T8-03 (Mon 10–13) overlaps T8-01 (Mon 9–12); T8-04 below has exactly T8-01's times
            // and is refused the same way.
            Reserve(f, "T8-03");
            Assert.StartsWith("เวลาในตารางวัน จ เวลา 9 ถึง 12", Messages.Last());
            // T8-04 is added mid-test; Clean's 'T8-%' and 'T8RES%' patterns remove it with the
            // seed rows.
            AddSection("04,จ,9.00,12.00,0");
            Reserve(f, "T8-04");
            Assert.StartsWith("เวลาในตารางวัน จ เวลา 9 ถึง 12", Messages.Last());
            Reserve(f, "T8-01");
            Assert.Equal("คุณได้ทำรายการจองวิชาเรียนซ้ำ", Messages.Last());
            // With T8-01's 3 credits booked, T8-02 would make 6, above the limit of 5, so nothing
            // is added and its seat count stays 0.
            myConfigSystem.sysCreditLimit2 = 5;
            Reserve(f, "T8-02");
            Assert.Contains("เกินกว่าที่กำหนด 5 หน่วยกิต", Messages.Last());
            Assert.Equal(new[] { "T8-01 1 0" }, Rows(Std));
            Assert.Equal(0, Seats("T8-02"));
        }
    }
}
