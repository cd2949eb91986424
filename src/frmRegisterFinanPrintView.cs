/*
 * Fills a Crystal Reports slip layout (rptRegisterFinanPrint) from values handed to the
 * constructor, then either previews it in a docked viewer or prints it and closes. The constructor
 * only stores its arguments in fields, and the Load handler does all the work. It splits an
 * '='-separated string into numbered tokens, formats money fields, stamps the time from the
 * database server via FunctionGetDate, picks captions from strType, strDel and strRegCode, and
 * fills course rows from a DataTable. Nearly every value goes into a matching pair of text
 * objects, matching the layout's second copy of the slip.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.rpt;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace PRIRINO
{
    public class frmRegisterFinanPrintView : Form
    {
        string strETC, StrStatus, strDorm, strEdu, strType, strPaymoney;
        /// <summary>
        /// temp is the '='-separated token string read by Load. strRegCode chooses the course-row
        /// layout: "1" or "2" fill rows, and any other value leaves the course objects as designed.
        /// </summary>
        string temp = "", queryString1 = "", strRegCode = "";
        string strHeader = "", strMark = "", strEd_Cost = "";
        /// <summary>
        /// When true, Load sends the slip to the printer and closes the form instead of leaving it
        /// open for preview.
        /// </summary>
        bool AutoPrint = false;
        /// <summary>
        /// strDel picks the header and title captions in Load. strCashWhere is appended to the
        /// receipt title only in the strRegCode "1" path when strDel is neither "1" nor "2".
        /// </summary>
        string strDel = "", strCashWhere = "";

        /// <summary>
        /// These boxes are never added to Controls and only carry constructor text. Load copies
        /// textBox44 and textBox46 into the report.
        /// </summary>
        TextBox textBox44 = new TextBox();
        TextBox textBox46 = new TextBox();
        TextBox textBox53 = new TextBox();

        /// <summary>
        /// Set by FunctionGetDate. If the query fails or returns no rows, it stays at
        /// DateTime.MinValue, and Load prints that value.
        /// </summary>
        DateTime iDateServer;
        /// <summary>
        /// Row r of this table feeds report objects col1_r to col8_r. The layout therefore needs
        /// objects for every row index the table can have.
        /// </summary>
        DataTable dtReg;

        private DataGridView dataGridView1;
        private CrystalReportViewer frmcrystalReportViewer1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the viewer exists before Load uses it. Each txt
        /// argument has ToString called on it, so a null there throws in the constructor. dtReg
        /// ends up holding the caller's own table reference, so changes made to it before Load
        /// appear on the slip.
        /// </summary>
        public frmRegisterFinanPrintView(string reg, string isenddata, string queryString, string etc, string status, string dorm, string edu,
            string type, string paymoney, String header, String sMark,
            bool autoprint, String Ed_Cost, String del, string CashWhere,DataTable dts,string txt44,string txt46,string txt53)
        {
            InitializeComponent();
            temp = isenddata;
            queryString1 = queryString;
            strRegCode = reg;
            strETC = etc;
            StrStatus = status;
            strDorm = dorm;
            strEdu = edu;
            strType = type;
            strPaymoney = paymoney;
            strHeader = header;
            strMark = sMark;
            this.AutoPrint = autoprint;
            strEd_Cost = Ed_Cost;
            strDel = del;
            strCashWhere = CashWhere;

            dtReg = new DataTable();
            dtReg = dts;

            textBox44.Text = txt44.ToString();
            textBox46.Text = txt46.ToString();
            textBox53.Text = txt53.ToString();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs once when the form is first shown.
        /// Steps run in a fixed order, and later writes overwrite earlier ones on the same object,
        /// for example txt32 and Text15.
        /// </summary>
        private void frmPrintSlipRegisFinanView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            rptRegisterFinanPrint report = new rptRegisterFinanPrint();
            // i starts at 1, so slot 0 is never used and token[n] is the n-th '='-piece. For
            // example, "A=B" gives token[1]="A" and token[2]="B", with token[3..38] left null. A
            // 39th piece goes past the 39-slot array and throws.
            string[] token = new string[39];
            string[] token1 = temp.Split('=');

            int i = 1;
            foreach (string j in token1)
            {
                token[i] = j;
                i++;
            }

            // Each pass writes token[z] to txt{z} and to txt{z+38}. For example, z=5 writes txt5
            // and txt43, so objects txt1 to txt76 are all expected. The array a is rebuilt every
            // pass and only holds the current pair.
            for (int z = 1; z <= 38; z++)
            {
                string txt = Convert.ToString("txt" + z);
                TextObject[] a = new TextObject[78];
                a[z] = (TextObject)report.Section2.ReportObjects[txt];
                a[z].Text = token[z];
                string tempp = token[z];

                // The +38 shift and the -38 below must stay balanced. Leaving z shifted would end
                // the loop after its first pass.
                z = z + 38;
                txt = Convert.ToString("txt" + z);
                
                a[z] = (TextObject)report.Section2.ReportObjects[txt];
                a[z].Text = tempp;
                
                z = z - 38;
            }

            // Runs after the token loop, so strETC replaces whatever token 32 wrote into txt32 and
            // its partner txt70 (32+38).
            TextObject txt32 = (TextObject)report.Section2.ReportObjects["txt32"];
            txt32.Text = strETC.ToString().Trim();

            TextObject txt70 = (TextObject)report.Section2.ReportObjects["txt70"];
            txt70.Text = strETC.ToString().Trim();

            // Parsed with the current culture and shown with grouping and two decimals, for
            // example 1234.5 becomes "1,234.50". The result overwrites token 19 in txt19 and its
            // partner txt57.
            double l = 0;
            l = Convert.ToDouble(StrStatus.ToString().Trim());

            TextObject txt19 = (TextObject)report.Section2.ReportObjects["txt19"];
            txt19.Text = l.ToString("#,##0.00");

            TextObject txt57 = (TextObject)report.Section2.ReportObjects["txt57"];
            txt57.Text = l.ToString("#,##0.00");

            // strDorm is handled the same way: parsed as a double and shown formatted in Text3 and
            // Text5.
            double d = 0;
            d = Convert.ToDouble(strDorm.ToString().Trim());

            TextObject Text3 = (TextObject)report.Section2.ReportObjects["Text3"];
            Text3.Text = d.ToString("#,##0.00");

            TextObject Text5 = (TextObject)report.Section2.ReportObjects["Text5"];
            Text5.Text = d.ToString("#,##0.00");

            // FunctionGetDate has to run before Text13 and Text14 read iDateServer. The time is
            // shown with DateTime's default culture-dependent ToString.
            FunctionGetDate();
            TextObject Text13 = (TextObject)report.Section2.ReportObjects["Text13"];
            Text13.Text = iDateServer.ToString();
            TextObject Text14 = (TextObject)report.Section2.ReportObjects["Text14"];
            Text14.Text = iDateServer.ToString();

            // This header can still be replaced below, depending on strDel.
            TextObject Text15 = (TextObject)report.Section2.ReportObjects["Text15"];
            Text15.Text = strHeader.ToString().Trim();
            TextObject Text17 = (TextObject)report.Section2.ReportObjects["Text17"];
            Text17.Text = strHeader.ToString().Trim();

            // strType "1" sets a fixed lump-sum caption in Text6 and Text7 and takes the amount
            // from strPaymoney. Any other value leaves Text6 and Text7 untouched and takes the
            // amount from strEdu. Both paths write the same format to Text8 and Text9.
            if (strType == "1")
            {
                TextObject Text6 = (TextObject)report.Section2.ReportObjects["Text6"];
                Text6.Text = "ค่าธรรมเนียมการศึกษา(เหมาจ่าย)ปีการศึกษา 1/2553";
                TextObject Text7 = (TextObject)report.Section2.ReportObjects["Text7"];
                Text7.Text = "ค่าธรรมเนียมการศึกษา(เหมาจ่าย)ปีการศึกษา 1/2553";

                //*** เหมาจ่าย
                double j = 0;
                j = Convert.ToDouble(strPaymoney.ToString().Trim());

                TextObject Text8 = (TextObject)report.Section2.ReportObjects["Text8"];
                Text8.Text = j.ToString("#,##0.00");
                TextObject Text9 = (TextObject)report.Section2.ReportObjects["Text9"];
                Text9.Text = j.ToString("#,##0.00");
            }
            else
            {
                double j = 0;
                j = Convert.ToDouble(strEdu.ToString().Trim());

                TextObject Text8 = (TextObject)report.Section2.ReportObjects["Text8"];
                Text8.Text = j.ToString("#,##0.00");
                TextObject Text9 = (TextObject)report.Section2.ReportObjects["Text9"];
                Text9.Text = j.ToString("#,##0.00");
            }

            TextObject Text19 = (TextObject)report.Section2.ReportObjects["Text19"];
            Text19.Text = this.strMark.ToString().Trim();
            TextObject Text21 = (TextObject)report.Section2.ReportObjects["Text21"];
            Text21.Text = this.strMark.ToString().Trim();

            // Unlike the other amounts, strEd_Cost is copied as given, without trimming or number
            // formatting.
            TextObject Text32 = (TextObject)report.Section2.ReportObjects["Text32"];
            Text32.Text = this.strEd_Cost.ToString();
            TextObject Text124 = (TextObject)report.Section2.ReportObjects["Text124"];
            Text124.Text = this.strEd_Cost.ToString();

            // Fetched here and cleared in the strDel check further down.
            TextObject Text82 = (TextObject)report.Section2.ReportObjects["Text82"];
            TextObject Text172 = (TextObject)report.Section2.ReportObjects["Text172"];

            // strDel "1" blanks the header, and "2" and "3" replace it with fixed captions. Any
            // other value keeps strHeader.
            if (strDel.ToString().Trim() == "1")
            {
                Text15.Text = "";
                Text17.Text = "";
            }
            else if (strDel.ToString().Trim() == "2")
            {
                Text15.Text = "ใบแจ้งหนี้ทุน กรอ.";
                Text17.Text = "ใบแจ้งหนี้ทุน กรอ.";
            }
            else if (strDel.ToString().Trim() == "3")
            {
                Text15.Text = "ใบแจ้งหนี้ทุน คนพิการ";
                Text17.Text = "ใบแจ้งหนี้ทุน คนพิการ";
            }

            // Text23 and Text27 are always cleared, whatever the inputs.
            TextObject Text23 = (TextObject)report.Section2.ReportObjects["Text23"];
            Text23.Text = "";
            TextObject Text27 = (TextObject)report.Section2.ReportObjects["Text27"];
            Text27.Text = "";

            // Whatever strDel holds, Text82 and Text172 end up empty.
            if (strDel.ToString().Trim() == "1")
            {
                Text82.Text = "";
                Text172.Text = "";
            }
            else
            {
                Text82.Text = "";
                Text172.Text = "";
            }
            
            // One pass per dtReg row. Objects col1_r to col4_r and col5_r to col8_r get the same
            // four values for the two copies. Each Tcol array has 12 slots and is indexed by r, so
            // a 13th row (r=12) throws.
            if (strRegCode == "1")
            {
                for (int r = 0; r <= dtReg.Rows.Count - 1; r++)
                {
                    string Dcol1 = Convert.ToString("col1_" + r);
                    TextObject[] Tcol1 = new TextObject[12];
                    Tcol1[r] = (TextObject)report.Section2.ReportObjects[Dcol1];
                    // Shows code with section in brackets, for example subjcode "ABC" and section
                    // "2" give "ABC(2)".
                    Tcol1[r].Text = dtReg.Rows[r]["subjcode"].ToString().Trim() + "(" + dtReg.Rows[r]["section"].ToString().Trim() + ")";

                    string Dcol2 = Convert.ToString("col2_" + r);
                    TextObject[] Tcol2 = new TextObject[12];
                    Tcol2[r] = (TextObject)report.Section2.ReportObjects[Dcol2];
                    // Names longer than 15 characters are cut to their first 15, and this cut text
                    // is not trimmed. Shorter names are trimmed instead.
                    if (dtReg.Rows[r]["subjname1"].ToString().Length > 15)
                    {
                        Tcol2[r].Text = dtReg.Rows[r]["subjname1"].ToString().Substring(0, 15);
                    }
                    else
                    {
                        Tcol2[r].Text = dtReg.Rows[r]["subjname1"].ToString().Trim();
                    }

                    string Dcol3 = Convert.ToString("col3_" + r);
                    TextObject[] Tcol3 = new TextObject[12];
                    Tcol3[r] = (TextObject)report.Section2.ReportObjects[Dcol3];
                    // Credits are shown as total(t-p-o), for example 3, 2, 2, 5 gives "3(2-2-5)".
                    Tcol3[r].Text = dtReg.Rows[r]["regis_credit"].ToString().Trim() + "(" + dtReg.Rows[r]["regis_credit_t"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_p"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_o"].ToString().Trim() + ")";

                    string Dcol4 = Convert.ToString("col4_" + r);
                    TextObject[] Tcol4 = new TextObject[12];
                    Tcol4[r] = (TextObject)report.Section2.ReportObjects[Dcol4];
                    // Teacher names are cut at 13 characters, using the same rule as subject
                    // names.
                    if (dtReg.Rows[r]["teacher1"].ToString().Length > 13)
                    {
                        Tcol4[r].Text = dtReg.Rows[r]["teacher1"].ToString().Substring(0, 13);
                    }
                    else
                    {
                        Tcol4[r].Text = dtReg.Rows[r]["teacher1"].ToString().Trim();
                    }

                    //copy 2

                    string Dcol5 = Convert.ToString("col5_" + r);
                    TextObject[] Tcol5 = new TextObject[12];
                    Tcol5[r] = (TextObject)report.Section2.ReportObjects[Dcol5];
                    Tcol5[r].Text = dtReg.Rows[r]["subjcode"].ToString().Trim() + "(" + dtReg.Rows[r]["section"].ToString().Trim() + ")";

                    string Dcol6 = Convert.ToString("col6_" + r);
                    TextObject[] Tcol6 = new TextObject[12];
                    Tcol6[r] = (TextObject)report.Section2.ReportObjects[Dcol6];
                    if (dtReg.Rows[r]["subjname1"].ToString().Length > 15)
                    {
                        Tcol6[r].Text = dtReg.Rows[r]["subjname1"].ToString().Substring(0, 15);
                    }
                    else
                    {
                        Tcol6[r].Text = dtReg.Rows[r]["subjname1"].ToString().Trim();
                    }

                    string Dcol7 = Convert.ToString("col7_" + r);
                    TextObject[] Tcol7 = new TextObject[12];
                    Tcol7[r] = (TextObject)report.Section2.ReportObjects[Dcol7];
                    Tcol7[r].Text = dtReg.Rows[r]["regis_credit"].ToString().Trim() + "(" + dtReg.Rows[r]["regis_credit_t"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_p"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_o"].ToString().Trim() + ")";

                    string Dcol8 = Convert.ToString("col8_" + r);
                    TextObject[] Tcol8 = new TextObject[12];
                    Tcol8[r] = (TextObject)report.Section2.ReportObjects[Dcol8];
                    if (dtReg.Rows[r]["teacher1"].ToString().Length > 13)
                    {
                        Tcol8[r].Text = dtReg.Rows[r]["teacher1"].ToString().Substring(0, 13);
                    }
                    else
                    {
                        Tcol8[r].Text = dtReg.Rows[r]["teacher1"].ToString().Trim();
                    }
                }

                // strDel "1" and "2" give the same waiting-for-funds title. Every other value
                // gives the receipt title, a space, then strCashWhere.
                TextObject Text1 = (TextObject)report.Section2.ReportObjects["Text1"];
                TextObject Text11 = (TextObject)report.Section2.ReportObjects["Text11"];
                if (this.strDel.ToString().Trim() == "1")
                {
                    Text1.Text = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                    Text11.Text = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                }
                else if (this.strDel.ToString().Trim() == "2")
                {
                    Text1.Text = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                    Text11.Text = "ใบแจ้งหนี้สำหรับนักศึกษารอเงินทุนโอนมา";
                }
                else
                {
                    Text1.Text = "ใบเสร็จชำระค่าลงทะเบียน " + strCashWhere;
                    Text11.Text = "ใบเสร็จชำระค่าลงทะเบียน " + strCashWhere;
                }
            }
            // Same row fill as the "1" path with two differences: col4_r shows the full teacher
            // name, and col8_r is not written. The title is a fixed additional-registration
            // receipt caption.
            if (strRegCode == "2")
            {
                for (int r = 0; r <= dtReg.Rows.Count - 1; r++)
                {
                    string Dcol1 = Convert.ToString("col1_" + r);
                    TextObject[] Tcol1 = new TextObject[12];
                    Tcol1[r] = (TextObject)report.Section2.ReportObjects[Dcol1];
                    Tcol1[r].Text = dtReg.Rows[r]["subjcode"].ToString().Trim() + "(" + dtReg.Rows[r]["section"].ToString().Trim() + ")";

                    string Dcol2 = Convert.ToString("col2_" + r);
                    TextObject[] Tcol2 = new TextObject[12];
                    Tcol2[r] = (TextObject)report.Section2.ReportObjects[Dcol2];
                    if (dtReg.Rows[r]["subjname1"].ToString().Length > 15)
                    {
                        Tcol2[r].Text = dtReg.Rows[r]["subjname1"].ToString().Substring(0, 15);
                    }
                    else
                    {
                        Tcol2[r].Text = dtReg.Rows[r]["subjname1"].ToString().Trim();
                    }

                    string Dcol3 = Convert.ToString("col3_" + r);
                    TextObject[] Tcol3 = new TextObject[12];
                    Tcol3[r] = (TextObject)report.Section2.ReportObjects[Dcol3];
                    Tcol3[r].Text = dtReg.Rows[r]["regis_credit"].ToString().Trim() + "(" + dtReg.Rows[r]["regis_credit_t"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_p"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_o"].ToString().Trim() + ")";

                    string Dcol4 = Convert.ToString("col4_" + r);
                    TextObject[] Tcol4 = new TextObject[12];
                    Tcol4[r] = (TextObject)report.Section2.ReportObjects[Dcol4];
                    Tcol4[r].Text = dtReg.Rows[r]["teacher1"].ToString().Trim();

                    //copy 2

                    string Dcol5 = Convert.ToString("col5_" + r);
                    TextObject[] Tcol5 = new TextObject[12];
                    Tcol5[r] = (TextObject)report.Section2.ReportObjects[Dcol5];
                    Tcol5[r].Text = dtReg.Rows[r]["subjcode"].ToString().Trim() + "(" + dtReg.Rows[r]["section"].ToString().Trim() + ")";

                    string Dcol6 = Convert.ToString("col6_" + r);
                    TextObject[] Tcol6 = new TextObject[12];
                    Tcol6[r] = (TextObject)report.Section2.ReportObjects[Dcol6];
                    if (dtReg.Rows[r]["subjname1"].ToString().Length > 15)
                    {
                        Tcol6[r].Text = dtReg.Rows[r]["subjname1"].ToString().Substring(0, 15);
                    }
                    else
                    {
                        Tcol6[r].Text = dtReg.Rows[r]["subjname1"].ToString().Trim();
                    }

                    string Dcol7 = Convert.ToString("col7_" + r);
                    TextObject[] Tcol7 = new TextObject[12];
                    Tcol7[r] = (TextObject)report.Section2.ReportObjects[Dcol7];
                    Tcol7[r].Text = dtReg.Rows[r]["regis_credit"].ToString().Trim() + "(" + dtReg.Rows[r]["regis_credit_t"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_p"].ToString().Trim() + "-" + dtReg.Rows[r]["regis_credit_o"].ToString().Trim() + ")";
                }

                TextObject Text1 = (TextObject)report.Section2.ReportObjects["Text1"];
                Text1.Text = "ใบเสร็จชำระค่าลงทะเบียนเพิ่ม";
                TextObject Text11 = (TextObject)report.Section2.ReportObjects["Text11"];
                Text11.Text = "ใบเสร็จชำระค่าลงทะเบียนเพิ่ม";
            }

            // textBox44 goes to Text56 and Text61, and textBox46 goes to Text57 and Text63, one
            // value per copy.
            TextObject Text56 = (TextObject)report.Section2.ReportObjects["Text56"];
            TextObject Text57 = (TextObject)report.Section2.ReportObjects["Text57"];
            TextObject Text61 = (TextObject)report.Section2.ReportObjects["Text61"];
            TextObject Text63 = (TextObject)report.Section2.ReportObjects["Text63"];

            Text56.Text = textBox44.Text.Trim();
            Text57.Text = textBox46.Text.Trim();
            Text61.Text = textBox44.Text.Trim();
            Text63.Text = textBox46.Text.Trim();

            // PrintToPrinter(1, true, 1, 1) prints one collated copy of page 1 only. Close is
            // called from inside Load, so the form never stays open in this mode.
            if (AutoPrint)
            {
                report.PrintToPrinter(1, true, 1, 1);

                frmcrystalReportViewer1.ReportSource = report;

                this.Close();
            }
            else
            {
                frmcrystalReportViewer1.ReportSource = report;
            }
        }

        private void filePrintMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("xxx");
        }
        
        private void frmcrystalReportViewer1_EndPrint(object sender, PrintEventArgs e)
        {
            MessageBox.Show(" has finished printing.");
        }
        
        /// <summary>
        /// Reads the database server's current time with SELECT getdate(), so the slip date follows
        /// the server clock rather than the local one. Only row 0, column 0 is read, and it is
        /// converted through a string with the current culture. Any exception is shown in a message
        /// box and swallowed, so Load carries on with whatever iDateServer held.
        /// </summary>
        private void FunctionGetDate()
        {

            try
            {
                SqlConnection dbConnection = new SqlConnection();
                dbConnection.ConnectionString = myConnect.ConnString;
                if (dbConnection.State == ConnectionState.Open)
                {
                    MessageBox.Show("Connection Open ");
                    dbConnection.Close();
                }

                dbConnection.Open();

                SqlCommand dbCommand = new SqlCommand();

                string cmd = "SELECT getdate()";

                dbCommand.CommandType = CommandType.Text;
                dbCommand.CommandText = cmd;
                dbCommand.Connection = dbConnection;

                SqlDataReader reader = dbCommand.ExecuteReader();

                if (reader.HasRows)
                {
                    DataTable dt = new DataTable();

                    dt.Load(reader);

                    iDateServer = Convert.ToDateTime(dt.Rows[0][0].ToString().Trim());

                }
                reader.Close();
                dbConnection.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + e);
            }
        }

        /// <summary>
        /// Disposes the designer container's components, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a hidden grid and a viewer docked to fill the form, then hooks the Load handler
        /// that fills the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.frmcrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(920, 247);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.Visible = false;
            // 
            // frmcrystalReportViewer1
            // 
            this.frmcrystalReportViewer1.ActiveViewIndex = -1;
            this.frmcrystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frmcrystalReportViewer1.DisplayGroupTree = false;
            this.frmcrystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmcrystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.frmcrystalReportViewer1.Name = "frmcrystalReportViewer1";
            this.frmcrystalReportViewer1.SelectionFormula = "";
            this.frmcrystalReportViewer1.Size = new System.Drawing.Size(620, 295);
            this.frmcrystalReportViewer1.TabIndex = 3;
            this.frmcrystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmRegisterFinanPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 295);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.frmcrystalReportViewer1);
            this.Name = "frmRegisterFinanPrintView";
            this.Text = "ตัวอย่างใบเสร็จ";
            this.Load += new System.EventHandler(this.frmPrintSlipRegisFinanView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
