using System;
using System.Data;

namespace PRIRINO
{
    /// <summary>
    /// frmReservSubjectConfirmExtra ยืนยันการจองรายวิชาเพิ่ม: the confirm dialog of frmReservSubjectExtra
    /// (subjects added after the term has been paid). It is frmReservSubjectConfirm with reg_stat '2'
    /// and the reservation's reg_no; creditSum and geSum are the credits and GE subjects of the term
    /// (paid plus reserved) that the limits are checked against. frmWinSerach knows it as
    /// "frmRegisterReservConfirmEx".
    /// </summary>
    public class frmReservSubjectConfirmExtra : frmReservSubjectConfirm
    {
        private frmReservSubjectExtra iOwnerEx;

        public frmReservSubjectConfirmExtra(ref string tbId, ref frmReservSubjectExtra owner, ref string stdId, ref string term, ref string sumGE,
            ref double costT, ref double costP, ref int creditSum, ref int geSum)
            : base(tbId, stdId, term, costT, costP)
        {
            iOwnerEx = owner;
            iRegStat = "2";
            iCreditSum = creditSum;
            iGeSum = geSum;
            Name = "frmReservSubjectConfirmExtra";
            Text = "ยืนยันการจองรายวิชาเพิ่ม";
            // reg_no: the number of this extra reservation as the owner shows it (lblRegNo): the
            // highest reg_no of the paid extra fee rows of the term plus one, else 1.
            int regNo = 0;
            DataTable dt = SelectQuery("SELECT reg_no FROM registercash WHERE std_id = @std_id AND term = @term AND reg_stat = '2' AND id_cash <> '0'",
                Param("@std_id", SqlDbType.Char, iStdID), Param("@term", SqlDbType.Char, iTerm));
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    regNo = Math.Max(regNo, ToInt(r["reg_no"]));
                }
            }
            iRegNo = (regNo + 1).ToString();
        }

        protected override void ShowWinSerach(ref string select, ref string table, ref string field, ref string textName, ref string header, ref string width)
        {
            string frmName = "frmRegisterReservConfirmEx";
            frmReservSubjectConfirmExtra frm = this;
            new frmWinSerach(ref select, ref table, ref field, ref frmName, ref textName, ref header, ref width, ref frm)
            { Location = TextBox24.PointToScreen(new System.Drawing.Point(0, TextBox24.Height)), Width = 343 }.ShowDialog();
        }

        protected override void RefreshOwner()
        {
            iOwnerEx.ShowDataIsRegister();
            iOwnerEx.ShowIsRegisterAll();
            iOwnerEx.SumAllRegister();
            iOwnerEx.SumSubjGroupBasic();
            iOwnerEx.ShowIsRegisterAllCheck();
        }
    }
}
