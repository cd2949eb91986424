using System;
using System.Data;
using PRIRINO;
using Xunit;

namespace PRIRINO.Tests
{
    public class DbTests : UiTest
    {
        [Fact]
        public void HelpersWriteAndReadThaiTextWithTheirRowChecks()
        {
            Db.Exec("DELETE FROM old_ed WHERE id_olded = 'T91'");
            myDBManager.Insert("old_ed", "id_olded,olded_tname,olded_ename", "T91,มัธยมศึกษาปีที่ 6,Grade 12");
            Assert.Contains("บันทึกเพิ่มข้อมูลเรียบร้อยแล้ว ...!!!", Messages);
            Assert.Equal("มัธยมศึกษาปีที่ 6", myDBManager.serachOneStringByQuery("SELECT olded_tname FROM old_ed WHERE id_olded = 'T91'"));
            myDBManager.Update("old_ed", "olded_tname", "ปวช.", " WHERE id_olded = 'T91'");
            DataTable dt = myDBManager.SelectQuery("SELECT olded_tname, olded_ename FROM old_ed WHERE id_olded = 'T91'");
            Assert.Equal("ปวช.", dt.Rows[0]["olded_tname"].ToString().Trim());
            myDBManager.Delete("old_ed", " WHERE id_olded = 'T91'");
            Assert.Null(myDBManager.SelectQuery("SELECT olded_tname FROM old_ed WHERE id_olded = 'T91'"));
        }

        [Fact]
        public void ConfigSystemReadsTheSeededRowAsThaiDates()
        {
            DataRow r = Db.Table("SELECT * FROM configsystem").Rows[0];
            myConfigSystem.ShowConfigSystem();
            Assert.Equal(r["term"].ToString(), myConfigSystem.sysTerm);
            Assert.Equal(Convert.ToInt32(r["creditlimit"]), myConfigSystem.sysCreditLimit);
            Assert.Equal(Convert.ToInt32(r["credit_ge"]), myConfigSystem.sysCredit_GE);
            string[] d = r["cashend"].ToString().Trim().Split('/');
            Assert.Equal(new DateTime(int.Parse(d[2]) - 543, int.Parse(d[1]), int.Parse(d[0])), myConfigSystem.sysDateCashEnd);
        }
    }
}
