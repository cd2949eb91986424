using System;
using System.Windows.Forms;
using PRIRINO;
using Xunit;

namespace PRIRINO.Tests
{
    public class ReportTests : UiTest
    {
        private const string Std = "53500000001";

        // The summary fills the typed dtsRptFinanPayType from the debtor bills; its print opens the
        // viewer with the headers it sets and those rows.
        [Fact]
        public void LoanFundSummaryFillsTheTypedTableAndItsViewer()
        {
            DateTime day = new DateTime(1995, 5, 5);
            const string bill = "INSERT INTO acconut_loan_fund (id_no, term, toted_cost, fundbath, dr_cr, fine, payment_type, billstat, cashwhere, cdate)"
                + " VALUES (@p0, '1/38', @p1, @p2, @p3, @p4, '6', '1', '8', @p5)";
            try
            {
                Db.Exec("INSERT INTO student (id_no, pname, name, lname, idcard) VALUES (@p0, N'นาย', N'ทดสอบ', N'รายงาน', '1234567890125')", Std);
                Db.Exec(bill, Std, 1250.50m, 1000m, 250.50m, 50m, day);
                Db.Exec(bill, Std, 749.50m, 800m, -50.50m, 0m, day);
                finanReportPayType2 f = Open(new finanReportPayType2());
                Find<DateTimePicker>(f, "txtSearch").Value = day;
                Find<DateTimePicker>(f, "dateTimePicker1").Value = day;
                Find<ComboBox>(f, "cboStdType").SelectedValue = "6";
                Click(f, "button1");

                DataSet1.dtsRptFinanPayTypeDataTable t = myReportDataSet.dts.dtsRptFinanPayType;
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal(1251m, t[0].total);
                Assert.Equal(1000m, t[0].fund);
                Assert.Equal(251m, t[0].dr);
                Assert.Equal("มีค่าปรับ 50", t[0].fine);
                Assert.Equal("1234567890125", t[0].idcard);
                Assert.Equal(-51m, t[1].cr);
                Assert.Equal("", t[1].fine);
                Assert.Equal("1/38", t[1].term);

                string shown = null;
                OnDialog = v => { shown = Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(v, "frmcrystalReportViewer1").ReportText; v.Close(); return true; };
                Click(f, "button2");
                foreach (string s in new[] { "Text2: รายการรับเงินทุน  ทุนอื่น ๆ (กรณีลูกหนี้รออนุมัติ)", "Text5: ไม่แยกรายการผู้รับชำระ",
                    "Text3: ประจำวันที่ 5 พฤษภาคม 2538",
                    "txtTotal: รวมเงินทั้งสิ้น 2,000.00 บาท", "[dtsRptFinanPayType] 2 rows",
                    Std + " | นายทดสอบ  รายงาน | 1251 | 1000.00 | 251 |  | มีค่าปรับ 50 | 1234567890125 | 1/38" })
                    Assert.Contains(s, shown);
            }
            finally
            {
                Db.Exec("DELETE FROM acconut_loan_fund WHERE id_no = @p0", Std);
                Db.Exec("DELETE FROM student WHERE id_no = @p0", Std);
            }
        }
    }
}
