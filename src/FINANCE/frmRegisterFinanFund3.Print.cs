/*
 * Builds one Crystal Reports registration document from the form's current state and sends it
 * straight to the printer. Caption texts are first chosen from the payment-type combo value and
 * from whichever payment-place radio button or fund check box is checked. A fee label is then
 * derived from the first three characters of textBox1. Every value is written twice, into paired
 * text objects in Section2, so the two halves of the layout carry the same data. Rows of dtReg
 * fill the numbered col1_ to col8_ objects, and strSaveFail and a few conditional fields are set
 * last, just before a single page is printed.
 */
using System;
using System.Windows.Forms;

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; it reads the form's controls, the dtReg table
        /// and the strSaveFail field. Before calling it, cboPay_Type.SelectedValue must be non-null
        /// because ToString is called on it. textBox1 must hold at least three characters, the
        /// first two being digits. textBox51 must hold at least four characters. Otherwise a
        /// NullReferenceException, FormatException or ArgumentOutOfRangeException is thrown before
        /// anything prints.
        /// </summary>
        private void PrintAuto()
        {
            // The five caption strings start empty. A pay-type value other than 1, 2, 3, 4 or 6,
            // or a matching branch where no option is checked, prints these fields blank.
            string strFromFund = "";
            string strFund = "";
            string strPayComment = "";
            string strTyepy = "";
            string strComment = "";
            // The pay-type tests below are separate ifs rather than else-ifs, but SelectedValue
            // holds one value, so at most one block runs. Inside a block the option tests also run
            // in sequence, so when several options are checked the last one checked in source
            // order sets the captions.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "1")
            {
                if (rdFinance.Checked)
                {
                    // Value "1" chooses only strPayComment by the payment place. The type line is
                    // built the same way for all three places, and the fund and comment fields
                    // stay empty.
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    // The type line joins a fixed prefix, the combo's displayed text, a second
                    // fixed label and textBox33, each trimmed. For example, combo text "A" and
                    // textBox33 "B" give prefix + "A" + label + "B".
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + " รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
                // If both rdFinance and rdBank were checked, this block would overwrite the
                // captions set just above. rdPost in turn overrides both.
                if (rdBank.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่ธนาคาร)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + " รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
                if (rdPost.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่ไปรษณีย์)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + " รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
            }
            // Value "3" switches from the place radio buttons to the three fund check boxes. In
            // all three options strFromFund and strComment stay empty, which differs from values
            // "2" and "6" below.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
            {
                // If chkNormal, chkLoan and chkCash are all checked, chkCash runs last and its
                // captions win. chkLoan in turn overrides chkNormal.
                if (chkNormal.Checked)
                {
                    strPayComment = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                    // The parenthesised text placed after the combo text is what tells the three
                    // fund options apart on the printed type line. The rest of the line matches
                    // the other branches.
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(ลูกหนี้) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
                if (chkLoan.Checked)
                {
                    // chkLoan and chkCash share the same strPayComment. Only the suffix in
                    // strTyepy differs between them.
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(ลูกหนี้เป็นทุน) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
                if (chkCash.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(เงินสดเป็นทุน) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
            }
            // Value "2" offers the same three options as "3". When chkNormal is checked, though,
            // it also fills strFromFund with a heading and strComment with a notice, and both are
            // printed further down.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
            {
                if (chkNormal.Checked)
                {
                    strPayComment = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(ลูกหนี้) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "ใบแจ้งหนี้ทุน กรอ.";
                    strFund = "";
                    // strComment is written later to Text82 and Text172. It is non-empty only in
                    // the chkNormal branches of values "2" and "6".
                    strComment = "โปรดนำใบแจ้งหนี้มายืนยันเมื่อทุนการศึกษาได้โอนมาตามประกาศกองพัฒนานักศึกษา";
                }
                if (chkLoan.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(ลูกหนี้เป็นทุน) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
                if (chkCash.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(เงินสดเป็นทุน) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
            }
            // Value "6" mirrors value "2" option for option. Only the strFromFund heading text
            // differs.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
            {
                if (chkNormal.Checked)
                {
                    strPayComment = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(ลูกหนี้) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "ใบแจ้งหนี้ทุน คนพิการ";
                    strFund = "";
                    strComment = "โปรดนำใบแจ้งหนี้มายืนยันเมื่อทุนการศึกษาได้โอนมาตามประกาศกองพัฒนานักศึกษา";
                }
                if (chkLoan.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(ลูกหนี้เป็นทุน) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
                if (chkCash.Checked)
                {
                    strPayComment = "ใบเสร็จชำระค่าลงทะเบียน (ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + "(เงินสดเป็นทุน) รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "";
                    strFund = "";
                    strComment = "";
                }
            }
            // Value "4" uses the place radio buttons like value "1". It sets the same strFromFund
            // heading for all three places, and only strPayComment varies by place.
            if (cboPay_Type.SelectedValue.ToString().Trim() == "4")
            {
                if (rdFinance.Checked)
                {
                    strPayComment = "ใบแสดงการลงทะเบียนแบบเหมาจ่าย(ชำระที่การเงิน)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + " รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "ใบลงทะเบียนแบบเหมาจ่าย";
                    strFund = "";
                    strComment = "";
                }
                if (rdBank.Checked)
                {
                    strPayComment = "ใบแสดงการลงทะเบียนแบบเหมาจ่าย (ชำระที่ธนาคาร)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + " รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "ใบลงทะเบียนแบบเหมาจ่าย";
                    strFund = "";
                    strComment = "";
                }
                if (rdPost.Checked)
                {
                    strPayComment = "ใบแสดงการลงทะเบียนแบบเหมาจ่าย (ชำระที่ไปรษณีย์)";
                    strTyepy = "ประเภท : " + cboPay_Type.Text.Trim() + " รายการชำระ : " + textBox33.Text.Trim();
                    strFromFund = "ใบลงทะเบียนแบบเหมาจ่าย";
                    strFund = "";
                    strComment = "";
                }
            }
            // This parses the first two characters of textBox1 as an integer. For example,
            // "5212345" gives 52. A non-digit prefix throws FormatException, and text shorter than
            // two characters throws ArgumentOutOfRangeException.
            int intBuuk = Convert.ToInt32(textBox1.Text.Substring(0, 2));
            string strBuuk = "";
            // The third character of textBox1 and the parsed prefix choose between two fee labels.
            // "521..." has third character '1' and 52 < 53, so it gets the first label. "531..."
            // fails the < 53 test and gets the second label. "522..." gets the second label
            // whatever its prefix.
            if (textBox1.Text.Substring(2, 1) == "1")
            {
                if (intBuuk < 53)
                {
                    strBuuk = "ค่าบำรุงมหาวิทยาลัย";
                } else
                {
                    strBuuk = "ค่าบำรุงการศึกษา";
                }
            } else
            {
                strBuuk = "ค่าบำรุงการศึกษา";
            }
            // A new report instance is created on each call, so no text set by an earlier print
            // carries over. Each field below is found by its object name in Section2 and cast to
            // TextObject. A name that refers to a different kind of report object would make the
            // cast throw InvalidCastException.
            rpt.rptRegisterFinanPrint c1 = new rpt.rptRegisterFinanPrint();
            // Every value from here on goes into two objects, here Text32 and Text124. When adding
            // or renaming a field, update both members of the pair or the two halves of the
            // printout will differ.
            CrystalDecisions.CrystalReports.Engine.TextObject o1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text32"];
            o1.Text = strBuuk;
            CrystalDecisions.CrystalReports.Engine.TextObject o11 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text124"];
            o11.Text = strBuuk;
            // The captions chosen above are placed in these pairs: strPayComment in Text1/Text11,
            // strTyepy in Text19/Text21, strFromFund in Text15/Text17 and strFund in
            // Text27/Text23.
            CrystalDecisions.CrystalReports.Engine.TextObject o2 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text1"];
            o2.Text = strPayComment;
            CrystalDecisions.CrystalReports.Engine.TextObject o21 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text11"];
            o21.Text = strPayComment;
            CrystalDecisions.CrystalReports.Engine.TextObject o3 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text19"];
            o3.Text = strTyepy;
            CrystalDecisions.CrystalReports.Engine.TextObject o31 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text21"];
            o31.Text = strTyepy;
            CrystalDecisions.CrystalReports.Engine.TextObject o4 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text15"];
            o4.Text = strFromFund;
            CrystalDecisions.CrystalReports.Engine.TextObject o41 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text17"];
            o41.Text = strFromFund;
            CrystalDecisions.CrystalReports.Engine.TextObject o5 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text27"];
            CrystalDecisions.CrystalReports.Engine.TextObject o51 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text23"];
            o51.Text = strFund;
            o5.Text = strFund;
            // o6 and o61 are kept in variables because the blnYesNo step near the end may replace
            // this textBox9 value with textBox53. That later assignment must stay after this one
            // for the replacement to take effect.
            CrystalDecisions.CrystalReports.Engine.TextObject o6 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt38"];
            o6.Text = textBox9.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o61 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt76"];
            o61.Text = textBox9.Text.Trim();
            // For every object named "txt" the mirror is the name plus 38. txt1 pairs with txt39,
            // txt12 with txt50 and txt38 with txt76. Keeping to this offset when extending the
            // layout keeps both halves aligned.
            CrystalDecisions.CrystalReports.Engine.TextObject o7 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt1"];
            o7.Text = textBox43.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o71 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt39"];
            o71.Text = textBox43.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o8 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt2"];
            // DateTime.ToString with "d MMMM yyyy" uses the thread's current culture for the month
            // name and the calendar year. For example, 5 March 2020 under an English culture
            // prints "5 March 2020".
            o8.Text = textBox50.Value.ToString("d MMMM yyyy");
            CrystalDecisions.CrystalReports.Engine.TextObject o81 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt40"];
            o81.Text = textBox50.Value.ToString("d MMMM yyyy");
            CrystalDecisions.CrystalReports.Engine.TextObject o9 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt3"];
            // The first two characters of textBox51 are kept, the literal "25" is inserted, and
            // characters three and four are appended. For example, "0163" becomes "01" + "25" +
            // "63" = "012563". Anything after the fourth character is dropped, and text shorter
            // than four characters throws ArgumentOutOfRangeException.
            o9.Text = textBox51.Text.Substring(0, 2) + "25" + textBox51.Text.Substring(2, 2);
            CrystalDecisions.CrystalReports.Engine.TextObject o91 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt41"];
            o91.Text = textBox51.Text.Substring(0, 2) + "25" + textBox51.Text.Substring(2, 2);
            CrystalDecisions.CrystalReports.Engine.TextObject o10 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt4"];
            o10.Text = textBox48.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o101 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt42"];
            o101.Text = textBox48.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o11_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt5"];
            o11_1.Text = textBox2.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o111 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt43"];
            o111.Text = textBox2.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o12 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt6"];
            o12.Text = textBox1.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o121 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt44"];
            o121.Text = textBox1.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o13 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt7"];
            o13.Text = textBox8.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o131 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt45"];
            o131.Text = textBox8.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o14 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt8"];
            o14.Text = textBox4.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o141 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt46"];
            o141.Text = textBox4.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o15 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt9"];
            o15.Text = textBox11.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o151 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt47"];
            o151.Text = textBox11.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o16 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt10"];
            o16.Text = textBox12.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o161 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt48"];
            o161.Text = textBox12.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o17 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt11"];
            o17.Text = textBox10.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o171 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt49"];
            o171.Text = textBox10.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o18 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt12"];
            // StrToInt takes the trimmed text and returns the string placed on the report.
            // textBox16, textBox17 and textBox13 go through it, while most other numeric boxes
            // below use StrToDouble instead.
            o18.Text = StrToInt(textBox16.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o181 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt50"];
            o181.Text = StrToInt(textBox16.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o19 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt14"];
            o19.Text = StrToInt(textBox17.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o191 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt52"];
            o191.Text = StrToInt(textBox17.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o20 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt13"];
            // From here to txt31/txt69, each text box is passed through StrToDouble and written to
            // txtN and txtN+38. The same text box is converted twice, once for each half.
            o20.Text = StrToDouble(textBox19.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o201 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt51"];
            o201.Text = StrToDouble(textBox19.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o21_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt15"];
            o21_1.Text = StrToDouble(textBox20.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o211 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt53"];
            o211.Text = StrToDouble(textBox20.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o22 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt16"];
            o22.Text = StrToDouble(textBox21.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o221 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt54"];
            o221.Text = StrToDouble(textBox21.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o23 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt17"];
            o23.Text = StrToDouble(textBox34.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o231 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt55"];
            o231.Text = StrToDouble(textBox34.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o24 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt18"];
            o24.Text = StrToDouble(textBox35.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o241 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt56"];
            o241.Text = StrToDouble(textBox35.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o25 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt19"];
            o25.Text = StrToDouble(textBox36.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o251 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt57"];
            o251.Text = StrToDouble(textBox36.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o26 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt20"];
            o26.Text = StrToDouble(textBox22.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o261 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt58"];
            o261.Text = StrToDouble(textBox22.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o27 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt21"];
            o27.Text = StrToDouble(textBox23.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o271 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt59"];
            o271.Text = StrToDouble(textBox23.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o28 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt22"];
            o28.Text = StrToDouble(textBox24.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o281 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt60"];
            o281.Text = StrToDouble(textBox24.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o29 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt23"];
            o29.Text = StrToDouble(textBox25.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o291 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt61"];
            o291.Text = StrToDouble(textBox25.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o30 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt24"];
            o30.Text = StrToDouble(textBox26.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o301 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt62"];
            o301.Text = StrToDouble(textBox26.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o31_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt25"];
            o31_1.Text = StrToDouble(textBox27.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o311 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt63"];
            o311.Text = StrToDouble(textBox27.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o32 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt26"];
            o32.Text = StrToDouble(textBox28.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o321 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt64"];
            o321.Text = StrToDouble(textBox28.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o33 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt27"];
            o33.Text = StrToDouble(textBox29.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o331 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt65"];
            o331.Text = StrToDouble(textBox29.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o34 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt28"];
            o34.Text = StrToDouble(textBox30.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o341 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt66"];
            o341.Text = StrToDouble(textBox30.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o35 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt29"];
            o35.Text = StrToDouble(textBox31.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o351 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt67"];
            o351.Text = StrToDouble(textBox31.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o36 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt30"];
            o36.Text = StrToDouble(textBox32.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o361 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt68"];
            o361.Text = StrToDouble(textBox32.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o37 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt31"];
            o37.Text = StrToDouble(textBox14.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o371 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt69"];
            o371.Text = StrToDouble(textBox14.Text.Trim());
            // Text51/Text107 take textBox38 as plain trimmed text, without the StrToDouble
            // conversion used for the neighbouring amounts.
            CrystalDecisions.CrystalReports.Engine.TextObject o38 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text51"];
            o38.Text = textBox38.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o381 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text107"];
            o381.Text = textBox38.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o39 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt33"];
            o39.Text = StrToDouble(textBox37.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o391 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt71"];
            o391.Text = StrToDouble(textBox37.Text.Trim());
            // The "Text"-named pairs do not follow the +38 rule. Text3/Text5, Text8/Text9 and
            // Text69/Text71 have to be matched by hand.
            CrystalDecisions.CrystalReports.Engine.TextObject o40 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text3"];
            o40.Text = StrToDouble(textBox39.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o401 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text5"];
            o401.Text = StrToDouble(textBox39.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o41_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text8"];
            o41_1.Text = StrToDouble(textBox40.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o411 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text9"];
            o411.Text = StrToDouble(textBox40.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o42 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text69"];
            o42.Text = StrToDouble(textBox54.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o421 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text71"];
            o421.Text = StrToDouble(textBox54.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o43 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt34"];
            o43.Text = StrToDouble(textBox18.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o431 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt72"];
            o431.Text = StrToDouble(textBox18.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o44 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt35"];
            // lblThaiMoney is copied as it stands, so whatever text that label shows when printing
            // starts is what appears on the report.
            o44.Text = lblThaiMoney.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o441 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt73"];
            o441.Text = lblThaiMoney.Text.Trim();
            // Both objects are fetched before either is assigned. The effect is the same as the
            // fetch-then-assign order used elsewhere.
            CrystalDecisions.CrystalReports.Engine.TextObject o45 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt36"];
            CrystalDecisions.CrystalReports.Engine.TextObject o46 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt74"];
            o45.Text = StrToInt(textBox13.Text.Trim());
            o46.Text = StrToInt(textBox13.Text.Trim());
            CrystalDecisions.CrystalReports.Engine.TextObject o47 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt37"];
            o47.Text = textBox47.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o47_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["txt75"];
            o47_1.Text = textBox47.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o48 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text82"];
            o48.Text = strComment;
            CrystalDecisions.CrystalReports.Engine.TextObject o48_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text172"];
            o48_1.Text = strComment;
            CrystalDecisions.CrystalReports.Engine.TextObject o49 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text13"];
            // The stamp is the IP text, the host text in square brackets, and then the date text
            // with no separator before it. Each of the two copies calls RequestSystem separately
            // rather than reusing one built string.
            o49.Text = PRIRINO.Class.RequestSystem.RequestGetIP().ToString() + "[" + PRIRINO.Class.RequestSystem.RequestGetHost().ToString() + "]" + PRIRINO.Class.RequestSystem.RequestGetDate().ToString();
            CrystalDecisions.CrystalReports.Engine.TextObject o49_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text14"];
            o49_1.Text = PRIRINO.Class.RequestSystem.RequestGetIP().ToString() + "[" + PRIRINO.Class.RequestSystem.RequestGetHost().ToString() + "]" + PRIRINO.Class.RequestSystem.RequestGetDate().ToString();
            CrystalDecisions.CrystalReports.Engine.TextObject o50 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text59"];
            // The phone line is a fixed Thai prefix followed by the trimmed text of lblTel.
            o50.Text = "เบอร์โทรศัพท์นักศึกษา " + lblTel.Text.Trim();
            CrystalDecisions.CrystalReports.Engine.TextObject o50_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text65"];
            o50_1.Text = "เบอร์โทรศัพท์นักศึกษา " + lblTel.Text.Trim();
            // Row i of dtReg fills objects col1_i to col4_i on one half and col5_i to col8_i on
            // the other. An empty table skips the loop and leaves those objects as designed in the
            // report. Each row index needs matching objects in Section2.
            if (dtReg.Rows.Count > 0)
            {
                for (int i = 0; i <= dtReg.Rows.Count - 1; i++)
                {
                    string s1col1subjcode = Convert.ToString("col1_" + i);
                    // A fresh 12-slot array is created on every pass, and only slot i is used, so
                    // i must stay below 12. A thirteenth row would throw IndexOutOfRangeException
                    // while indexing this array.
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p1col1subjcode = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p1col1subjcode[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s1col1subjcode];
                    // The course cell is the trimmed code followed by the trimmed section in
                    // parentheses. For example, code "ABC101" and section "2" give "ABC101(2)".
                    p1col1subjcode[i].Text = dtReg.Rows[i]["subjcode"].ToString().Trim() + "(" + dtReg.Rows[i]["section"].ToString().Trim() + ")";
                    string s2col2subjname1 = Convert.ToString("col2_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p2col2subjname1 = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p2col2subjname1[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s2col2subjname1];
                    // Names longer than 15 characters are cut to their first 15 characters without
                    // trimming, so leading spaces are kept. Shorter names are trimmed. For
                    // example, a 20-character name prints its first 15 characters.
                    if (dtReg.Rows[i]["subjname1"].ToString().Length > 15)
                    {
                        p2col2subjname1[i].Text = dtReg.Rows[i]["subjname1"].ToString().Substring(0, 15);
                    } else
                    {
                        p2col2subjname1[i].Text = dtReg.Rows[i]["subjname1"].ToString().Trim();
                    }
                    string s3col3crhr = Convert.ToString("col3_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p3col3crhr = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p3col3crhr[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s3col3crhr];
                    // Credit hours are copied as trimmed text, with no numeric conversion.
                    p3col3crhr[i].Text = dtReg.Rows[i]["crhr"].ToString().Trim();
                    string s4col4teacher1 = Convert.ToString("col4_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p4col4teacher1 = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p4col4teacher1[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s4col4teacher1];
                    // Teacher names use a 13-character limit instead of 15. Longer values are cut
                    // to their first 13 characters, and shorter ones are trimmed.
                    if (dtReg.Rows[i]["teacher1"].ToString().Length > 13)
                    {
                        p4col4teacher1[i].Text = dtReg.Rows[i]["teacher1"].ToString().Substring(0, 13);
                    } else
                    {
                        p4col4teacher1[i].Text = dtReg.Rows[i]["teacher1"].ToString().Trim();
                    }
                    // col5 to col8 repeat the code, name, credit-hour and teacher rules of col1 to
                    // col4 for the second half. A change to one rule has to be made in both
                    // places.
                    string s5col5subjcode = Convert.ToString("col5_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p5col5subjcode = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p5col5subjcode[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s5col5subjcode];
                    p5col5subjcode[i].Text = dtReg.Rows[i]["subjcode"].ToString().Trim() + "(" + dtReg.Rows[i]["section"].ToString().Trim() + ")";
                    string s6col6subjname1 = Convert.ToString("col6_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p6col6subjname1 = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p6col6subjname1[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s6col6subjname1];
                    if (dtReg.Rows[i]["subjname1"].ToString().Length > 15)
                    {
                        p6col6subjname1[i].Text = dtReg.Rows[i]["subjname1"].ToString().Substring(0, 15);
                    } else
                    {
                        p6col6subjname1[i].Text = dtReg.Rows[i]["subjname1"].ToString().Trim();
                    }
                    string s7col7crhr = Convert.ToString("col7_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p7col7crhr = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p7col7crhr[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s7col7crhr];
                    p7col7crhr[i].Text = dtReg.Rows[i]["crhr"].ToString().Trim();
                    string s8col8teacher1 = Convert.ToString("col8_" + i);
                    CrystalDecisions.CrystalReports.Engine.TextObject[] p8col8teacher1 = new CrystalDecisions.CrystalReports.Engine.TextObject[12];
                    p8col8teacher1[i] = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects[s8col8teacher1];
                    if (dtReg.Rows[i]["teacher1"].ToString().Length > 13)
                    {
                        p8col8teacher1[i].Text = dtReg.Rows[i]["teacher1"].ToString().Substring(0, 13);
                    } else
                    {
                        p8col8teacher1[i].Text = dtReg.Rows[i]["teacher1"].ToString().Trim();
                    }
                }
            }
            // strSaveFail is a form field filled outside this method. Its value at call time goes
            // into Text52 and Text53.
            CrystalDecisions.CrystalReports.Engine.TextObject o51_1 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text52"];
            o51_1.Text = strSaveFail;
            CrystalDecisions.CrystalReports.Engine.TextObject o511 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text53"];
            o511.Text = strSaveFail;
            // These four objects are fetched before any text is set, because their content depends
            // on blnYesNo below.
            CrystalDecisions.CrystalReports.Engine.TextObject o512 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text56"];
            CrystalDecisions.CrystalReports.Engine.TextObject o513 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text57"];
            CrystalDecisions.CrystalReports.Engine.TextObject o514 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text61"];
            CrystalDecisions.CrystalReports.Engine.TextObject o515 = (CrystalDecisions.CrystalReports.Engine.TextObject)c1.Section2.ReportObjects["Text63"];
            // blnYesNo becomes true only when the pay-type value is "2", "3", "4" or "6" and
            // chkNormal is checked. For example, value "1" always leaves it false, and value "2"
            // with only chkLoan checked also leaves it false.
            bool blnYesNo = false;
            if (cboPay_Type.SelectedValue.ToString().Trim() == "2")
            {
                if (chkNormal.Checked)
                {
                    blnYesNo = true;
                }
            } else
            {
                if (cboPay_Type.SelectedValue.ToString().Trim() == "3")
                {
                    if (chkNormal.Checked)
                    {
                        blnYesNo = true;
                    }
                } else
                {
                    if (cboPay_Type.SelectedValue.ToString().Trim() == "4")
                    {
                        if (chkNormal.Checked)
                        {
                            blnYesNo = true;
                        }
                    } else
                    {
                        if (cboPay_Type.SelectedValue.ToString().Trim() == "6")
                        {
                            if (chkNormal.Checked)
                            {
                                blnYesNo = true;
                            }
                        }
                    }
                }
            }
            // When blnYesNo is true, textBox44 fills Text56 and Text61 and textBox46 fills Text57
            // and Text63. textBox53 also replaces the textBox9 value written earlier to txt38 and
            // txt76. When it is false, the four objects are cleared to empty text, and txt38/txt76
            // keep textBox9.
            if (blnYesNo)
            {
                o512.Text = textBox44.Text.Trim();
                o513.Text = textBox46.Text.Trim();
                o514.Text = textBox44.Text.Trim();
                o515.Text = textBox46.Text.Trim();
                o6.Text = textBox53.Text.Trim();
                o61.Text = textBox53.Text.Trim();
            } else
            {
                o512.Text = "";
                o513.Text = "";
                o514.Text = "";
                o515.Text = "";
            } 
            // The Crystal Reports arguments ask for one collated copy covering start page 1 to end
            // page 1. Only the first page is printed, so content that flows onto a second page is
            // not sent to the printer.
            c1.PrintToPrinter(1, true, 1, 1);
        }
    }
}
