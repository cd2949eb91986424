/*
 * Prints a payment receipt by copying the form's current field values into a report and sending it
 * to the printer, and provides two small helpers that turn typed text into formatted number
 * strings. The other handlers talk to the database. When a three-character code is typed, one
 * looks up a name in the cash_person table and puts it in textBox47; the printout later reads that
 * box. The other reads the server's current date and time into the iDateServer and iTimeServer
 * fields. Each database call opens its own connection and disposes it in a finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3 : Form
    {
        /// <summary>
        /// Builds the receipt from the form's controls and prints it at once, without a preview.
        /// Each value is written to two report text objects, so the paired objects always show the
        /// same text, and a new field must be set in both places. The controls and objects are
        /// looked up by name, so renaming an object in the report layout makes its cast fail at run
        /// time.
        /// </summary>
        private void PrintAutoType_I()
        {
            string iRegisListCode = "";
                string Title = "";
                string Location = "";
            // Chanel holds the heading and Chanel_Company holds the "type / item" line. Both stay
            // empty if none of the three radio buttons is checked.
            String Chanel = "", Chanel_Company = "";

                // The checks are separate ifs rather than else-ifs, so if more than one button
                // were checked the last matching block would win. The three blocks differ only in
                // the heading string. Each one sets iRegisListCode, Title and Location to empty
                // text.
                if (this.rdFinance.Checked == true)
                {
                    Chanel = "ใบเสร็จชำระค่าลงทะเบียน(ชำระที่การเงิน)";
                    Chanel_Company = "ประเภท : " + this.cboPay_Type.Text.Trim() + " รายการชำระ : " + this.textBox33.Text.Trim();
                    iRegisListCode = "";
                    Title = "";
                    Location = "";
                }
                if (this.rdBank.Checked == true)
                {
                    Chanel = "ใบเสร็จชำระค่าลงทะเบียน(ชำระที่ธนาคาร)";
                    Chanel_Company = "ประเภท : " + this.cboPay_Type.Text.Trim() + " รายการชำระ : " + this.textBox33.Text.Trim();
                    iRegisListCode = "";
                    Title = "";
                    Location = "";
                }
                if (this.rdPost.Checked == true)
                {
                    Chanel = "ใบเสร็จชำระค่าลงทะเบียน(ชำระที่ไปรษณีย์)";
                    Chanel_Company = "ประเภท : " + this.cboPay_Type.Text.Trim() + " รายการชำระ : " + this.textBox33.Text.Trim();
                    iRegisListCode = "";
                    Title = "";
                    Location = "";
                }
                
                

                rpt.rptRegisterFinanPrint3 myReport = new rpt.rptRegisterFinanPrint3();

                TextObject iT1 = (TextObject)myReport.Section2.ReportObjects["Text1"];
                iT1.Text = Chanel;
                TextObject iT2 = (TextObject)myReport.Section2.ReportObjects["Text11"];
                iT2.Text = Chanel;

                TextObject iT3 = (TextObject)myReport.Section2.ReportObjects["Text19"];
                iT3.Text = Chanel_Company;
                TextObject iT4 = (TextObject)myReport.Section2.ReportObjects["Text21"];
                iT4.Text = Chanel_Company;

                TextObject iT5 = (TextObject)myReport.Section2.ReportObjects["Text15"];
                iT5.Text = iRegisListCode;
                TextObject iT6 = (TextObject)myReport.Section2.ReportObjects["Text17"];
                iT6.Text = iRegisListCode;

                TextObject iT3_Com = (TextObject)myReport.Section2.ReportObjects["Text27"];
                TextObject iT4_Com = (TextObject)myReport.Section2.ReportObjects["Text23"];
                // Every branch above leaves Title empty, so this test always passes, and Text27
                // and Text23 are always blanked on the printout.
                if (Title == "")
                {
                    iT4_Com.Text = "";
                    iT3_Com.Text = "";
                }


                TextObject iT7 = (TextObject)myReport.Section2.ReportObjects["txt38"];
                iT7.Text = this.textBox9.Text.Trim();
                TextObject iT8 = (TextObject)myReport.Section2.ReportObjects["txt76"];
                iT8.Text = this.textBox9.Text.Trim();

                TextObject iT9 = (TextObject)myReport.Section2.ReportObjects["txt1"];
                iT9.Text = this.textBox43.Text.Trim();
                TextObject iT10 = (TextObject)myReport.Section2.ReportObjects["txt39"];
                iT10.Text = this.textBox43.Text.Trim();

                TextObject iT11 = (TextObject)myReport.Section2.ReportObjects["txt2"];
                // The date uses the current culture's month names in the "d MMMM yyyy" pattern.
                iT11.Text = this.textBox50.Value.ToString("d MMMM yyyy");
                TextObject iT12 = (TextObject)myReport.Section2.ReportObjects["txt40"];
                iT12.Text = this.textBox50.Value.ToString("d MMMM yyyy");

                TextObject iT13 = (TextObject)myReport.Section2.ReportObjects["txt3"];
                // Inserts "25" after the first two characters, so "0167" prints as "012567".
                // textBox51 must hold at least four characters, or Substring throws
                // ArgumentOutOfRangeException before anything is printed.
                iT13.Text = this.textBox51.Text.Substring(0, 2) + "25" + this.textBox51.Text.Substring(2, 2);
                TextObject iT14 = (TextObject)myReport.Section2.ReportObjects["txt41"];
                iT14.Text = this.textBox51.Text.Substring(0, 2) + "25" + this.textBox51.Text.Substring(2, 2);

                TextObject iT15 = (TextObject)myReport.Section2.ReportObjects["txt4"];
                iT15.Text = this.textBox48.Text.Trim();
                TextObject iT16 = (TextObject)myReport.Section2.ReportObjects["txt42"];
                iT16.Text = this.textBox48.Text.Trim();

                TextObject iT17 = (TextObject)myReport.Section2.ReportObjects["txt5"];
                iT17.Text = this.textBox2.Text.Trim();
                TextObject iT18 = (TextObject)myReport.Section2.ReportObjects["txt43"];
                iT18.Text = this.textBox2.Text.Trim();

                TextObject iT19 = (TextObject)myReport.Section2.ReportObjects["txt6"];
                iT19.Text = this.textBox1.Text.Trim();
                TextObject iT20 = (TextObject)myReport.Section2.ReportObjects["txt44"];
                iT20.Text = this.textBox1.Text.Trim();

                TextObject iT21 = (TextObject)myReport.Section2.ReportObjects["txt7"];
                iT21.Text = this.textBox8.Text.Trim();
                TextObject iT22 = (TextObject)myReport.Section2.ReportObjects["txt45"];
                iT22.Text = this.textBox8.Text.Trim();

                TextObject iT23 = (TextObject)myReport.Section2.ReportObjects["txt8"];
                iT23.Text = this.textBox4.Text.Trim();
                TextObject iT24 = (TextObject)myReport.Section2.ReportObjects["txt46"];
                iT24.Text = this.textBox4.Text.Trim();

                TextObject iT25 = (TextObject)myReport.Section2.ReportObjects["txt9"];
                iT25.Text = this.textBox11.Text.Trim();
                TextObject iT26 = (TextObject)myReport.Section2.ReportObjects["txt47"];
                iT26.Text = this.textBox11.Text.Trim();

                TextObject iT27 = (TextObject)myReport.Section2.ReportObjects["txt10"];
                iT27.Text = this.textBox12.Text.Trim();
                TextObject iT28 = (TextObject)myReport.Section2.ReportObjects["txt48"];
                iT28.Text = this.textBox12.Text.Trim();

                TextObject iT29 = (TextObject)myReport.Section2.ReportObjects["txt11"];
                iT29.Text = this.textBox10.Text.Trim();
                TextObject iT30 = (TextObject)myReport.Section2.ReportObjects["txt49"];
                iT30.Text = this.textBox10.Text.Trim();

                TextObject iT31 = (TextObject)myReport.Section2.ReportObjects["Text33"];
                // Takes the third and fourth characters of the term text and puts "25" in front of
                // them, so a term of "1/67" gives "...2567". cboTerm.Text must be at least four
                // characters long.
                iT31.Text = this.textBox33.Text.Trim() + "ประจำปีการศึกษา 25" + this.cboTerm.Text.Substring(2, 2);
                TextObject iT32 = (TextObject)myReport.Section2.ReportObjects["Text130"];
                iT32.Text = this.textBox33.Text.Trim() + "ประจำปีการศึกษา 25" + this.cboTerm.Text.Substring(2, 2);

                TextObject iT33 = (TextObject)myReport.Section2.ReportObjects["txt13"];
                // The amounts go through StrToDouble, so text that cannot be parsed prints as 0.00
                // rather than stopping the print.
                iT33.Text = StrToDouble(this.textBox42.Text.Trim());
                TextObject iT34 = (TextObject)myReport.Section2.ReportObjects["txt51"];
                iT34.Text = StrToDouble(this.textBox42.Text.Trim());

                TextObject iT35 = (TextObject)myReport.Section2.ReportObjects["txt34"];
                iT35.Text = StrToDouble(this.textBox18.Text.Trim());
                TextObject iT36 = (TextObject)myReport.Section2.ReportObjects["txt72"];
                iT36.Text = StrToDouble(this.textBox18.Text.Trim());

                TextObject iT37 = (TextObject)myReport.Section2.ReportObjects["txt35"];
                iT37.Text = this.lblThaiMoney.Text.Trim();
                TextObject iT38 = (TextObject)myReport.Section2.ReportObjects["txt73"];
                iT38.Text = this.lblThaiMoney.Text.Trim();

                TextObject iT39 = (TextObject)myReport.Section2.ReportObjects["txt37"];
                // textBox47 holds the name filled in by textBox45_TextChanged, or "-" if that
                // lookup found nothing.
                iT39.Text = this.textBox47.Text.Trim();
                TextObject iT40 = (TextObject)myReport.Section2.ReportObjects["txt75"];
                iT40.Text = this.textBox47.Text.Trim();

                TextObject iTLocalDate = (TextObject)myReport.Section2.ReportObjects["Text13"];
                // RequestGetDate is called separately for each copy, so the two timestamps can
                // differ if a second passes between the calls. The "yyy" pattern prints a
                // four-digit year in full.
                iTLocalDate.Text = PRIRINO.Class.RequestSystem.RequestGetDate().ToString("dd/MM/yyy HH:mm:ss");
                TextObject iTLocalDate1 = (TextObject)myReport.Section2.ReportObjects["Text14"];
                iTLocalDate1.Text = PRIRINO.Class.RequestSystem.RequestGetDate().ToString("dd/MM/yyy HH:mm:ss");

                TextObject iT41 = (TextObject)myReport.Section2.ReportObjects["Text82"];
                iT41.Text = Location;
                TextObject iT42 = (TextObject)myReport.Section2.ReportObjects["Text172"];
                iT42.Text = Location;
                TextObject iT43 = (TextObject)myReport.Section2.ReportObjects["Text52"];
                iT43.Text = this.strSaveFail;
                TextObject iT44 = (TextObject)myReport.Section2.ReportObjects["Text53"];
                iT44.Text = this.strSaveFail;

                // Prints one copy, collated, from page 1 to page 1, so only the first page of the
                // report is printed.
                myReport.PrintToPrinter(1, true, 1, 1);
        }

        /// <summary>
        /// Parses the text as a double in the current culture and formats it with thousands
        /// separators and two decimals, so "1500" becomes "1,500.00". Any parse failure, and a null
        /// argument through the ToString call, is caught and gives "0.00".
        /// </summary>
        private static string StrToDouble(string str)
        {
            double a = 0.00;
            try
            {
                a = Convert.ToDouble(str.ToString().Trim());
            }
            catch 
            {
                a = 0.00;
            }
            return a.ToString("#,##0.00");
        }

        /// <summary>
        /// Works like StrToDouble but formats with no decimals, so "1234.4" becomes "1,234". The
        /// value is still parsed as a double, so decimal input is rounded and not rejected. Bad
        /// input gives "0".
        /// </summary>
        private static string StrToInt(string str)
        {
            double a = 0.00;
            try
            {
                a = Convert.ToDouble(str.ToString().Trim());
            }
            catch 
            {
                a = 0.00;
            }
            return a.ToString("#,##0");
        }

        /// <summary>
        /// Runs the lookup only when the box holds exactly three characters, so shorter text,
        /// longer text and each keystroke before the third do nothing.
        /// </summary>
        private void textBox45_TextChanged(object sender, EventArgs e)
        {
            if (textBox45.TextLength == 3)
            {
                SqlConnection nConn = null;
                try
                {
                    string iTable = "cash_person";
                    string iKey = "code";
                    string iOrder = "code";
                    string iField_Name = "name";
                    string iWord = textBox45.Text;

                    nConn = new SqlConnection();
                    // Each call creates a new connection from myConnect.ConnString, and the
                    // finally block disposes it whether the query succeeds or throws.
                    nConn.ConnectionString = myConnect.ConnString;
                    if (nConn.State == ConnectionState.Open)
                    {
                        MessageBox.Show("connection open");
                        nConn.Close();
                    }
                    nConn.Open();

                    SqlCommand myCommand = new SqlCommand();

                    // The table, key and order names are fixed strings concatenated into the SQL.
                    // Only the typed code is sent as the @word parameter.
                    string myComstr = "SELECT * FROM " + iTable;
                    myComstr = myComstr + " WHERE " + iKey + " = @word";
                    myComstr = myComstr + " ORDER BY " + iOrder;

                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = myComstr;
                    myCommand.Parameters.AddWithValue("@word", iWord);
                    myCommand.Connection = nConn;

                    SqlDataReader myReader;
                    myReader = myCommand.ExecuteReader();

                    if (myReader.HasRows)
                    {
                        DataTable dt = new DataTable();

                        dt.Load(myReader);

                        int iRow = 0;
                        // If several rows share the code, the ORDER BY decides which row comes
                        // first, and only that row's name is used.
                        textBox47.Text = dt.Rows[iRow][iField_Name].ToString();
                    }
                    else
                    {
                        // An unknown code marks the name as "-" and resets the form through
                        // btnRefresh_Click. It then clears textBox15 and moves focus there, and it
                        // disables the term and student-search controls until a valid code is
                        // entered.
                        textBox47.Text = "-";
                        btnRefresh_Click(sender, e);
                        textBox15.Text = "";
                        textBox15.Focus();
                        cboTerm.Enabled = false;
                        txtSearchStd.Enabled = false;
                        txtSearchStd.Text = "";
                    }

                }
                catch
                {
                    MessageBox.Show("Sql Command ไม่ถูกต้อง");

                }
                finally
                {
                    if (nConn != null) nConn.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the database server's clock instead of the local machine's. The query returns one
        /// row with a date column and a time column, each converted from its text form.
        /// </summary>
        private void FunctionGetDate()
        {
            SqlConnection nConn = null;
            try
            {
                nConn = new SqlConnection();
                nConn.ConnectionString = myConnect.ConnString;
                if (nConn.State == ConnectionState.Open)
                {
                    MessageBox.Show("Connection Open ");
                    nConn.Close();
                }
                nConn.Open();

                SqlCommand myCommand = new SqlCommand();

                // Both columns come from separate GETDATE() calls in the same statement. They are
                // split into a date value and a time value.
                string myComString = "SELECT convert([date],getdate(),0),convert([time], GETDATE())";

                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = myComString;
                myCommand.Connection = nConn;

                SqlDataReader myReader;

                myReader = myCommand.ExecuteReader();

                if (myReader.HasRows)
                {
                    DataTable dt = new DataTable();
                    dt.Load(myReader);
                    // The values go through ToString and then Convert.ToDateTime, so parsing
                    // depends on the current culture. If no row comes back, iDateServer and
                    // iTimeServer keep their previous values.
                    this.iDateServer = Convert.ToDateTime(dt.Rows[0][0].ToString().Trim());
                    this.iTimeServer = Convert.ToDateTime(dt.Rows[0][1].ToString().Trim());
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex);
            }
            finally
            {
                if (nConn != null) nConn.Dispose();
            }
        }
        // end class
    }
}
