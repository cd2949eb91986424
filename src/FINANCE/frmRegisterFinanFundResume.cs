/*
 * Reuses the daily receipt summary form as it is, but reads the acconut_loan_fund table and uses
 * its own caption and form name.
 */
namespace PRIRINO.FINANCE
{
    /// <summary>
    /// สรุปรายการบันทึกลูกหนี้เงินทุน (ใบแจ้งหนี้ acconut_loan_fund) ประจำวันของผู้รับเงิน
    /// </summary>
    public class frmRegisterFinanFundResume : frmRegisterFinanResume
    {
        public frmRegisterFinanFundResume() : base("acconut_loan_fund", "สรุปรายการบันทึกลูกหนี้เงินทุนประจำวัน")
        {
            this.Name = "frmRegisterFinanFundResume";
        }
    }
}
