/*
 * Shows a payment report for one payment type and one cashier over a date range, and prepares rows
 * for printing. On load, the form fills the payment-type and cashier lists from one SQL batch and
 * sets both date pickers to the server's current date. The summary button queries
 * Ve_Rpt_Finan_Paytype with those four choices, binds the result to the grid, and shows the row
 * count and money total. It also rebuilds the shared dtsRptFinanPayType table with formatted
 * strings. The print button opens finanReportPayTypePrint with header texts and the total already
 * shown, so Summary is meant to run before Print.
 */
namespace PRIRINO
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class finanReportPayTypePerson : Form
    {
        /// <summary>
        /// Both event handlers reassign this connection and command and close the connection before
        /// they return, so no open state is carried between clicks.
        /// </summary>
        private SqlConnection Conn;
        private SqlCommand com;
        private ComboBox cboPerson;
        private ComboBox cboStdType;
        private IContainer components = null;
        /// <summary>
        /// Reused across summary clicks: its rows are cleared before each load, and it stays bound
        /// to the grid.
        /// </summary>
        private DataTable dtData = new DataTable();
        private DataGridView dgv1;
        /// <summary>
        /// End of the date range; the query compares DateReport against it inclusively (&lt;=).
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private Button button1;
        private Button button2;
        private CheckBox chkBf153;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Panel panel1;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private GroupBox groupBox1;
        /// <summary>
        /// Despite its name, this is the start-date picker; DateReport must be on or after it.
        /// </summary>
        private DateTimePicker txtSearch;

        /// <summary>
        /// Only builds the controls; the lists and dates are filled later by the Load handler.
        /// </summary>
        public finanReportPayTypePerson()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the report query, fills the grid and the labels, and rebuilds the print table. With
        /// no matching rows, it resets the grid to empty and the count and total to zero.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string connectionString = myConnect.ConnString;
            this.Conn = new SqlConnection();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.Conn.ConnectionString = connectionString;
            this.Conn.Open();
            this.com = new SqlCommand();
            // Column order matters: the header, width and visibility settings below address grid
            // columns by index 0 to 7 in this SELECT order.
            string strSql = "SELECT accno,id_no";
            strSql = ((strSql + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS FullName") + ",toted_cost,fundbath,dr_cr,fine,idcard,term") + " FROM Ve_Rpt_Finan_Paytype";
            strSql = (((strSql + " WHERE DateReport >= @DateFrom") + " AND DateReport <= @DateTo") + " AND payment_type = @PaymentType") + " AND person = @Person";
            // Besides the four parameters, only rows with billstat '1' and cashwhere other than
            // '8' are included.
            strSql = (strSql + " AND billstat = '1'") + " AND cashwhere <> '8'";
            strSql = strSql + " ORDER BY accno";
            this.com = new SqlCommand();
            this.com.CommandType = CommandType.Text;
            this.com.CommandText = strSql;
            this.com.Connection = this.Conn;
            this.com.Parameters.AddWithValue("@DateFrom", Class.CultureInfoFormat.FinanceDateFormatEng(this.txtSearch.Text.Trim()));
            this.com.Parameters.AddWithValue("@DateTo", Class.CultureInfoFormat.FinanceDateFormatEng(this.dateTimePicker1.Text.Trim()));
            // SelectedValue comes from the ValueMember codes bound in the Load handler, not from
            // the displayed names.
            this.com.Parameters.AddWithValue("@PaymentType", this.cboStdType.SelectedValue.ToString().Trim());
            this.com.Parameters.AddWithValue("@Person", this.cboPerson.SelectedValue.ToString().Trim());
            SqlDataReader reader = this.com.ExecuteReader();
            if (reader.HasRows)
            {
                this.dtData.Rows.Clear();
                this.dtData.Load(reader);
                this.dgv1.DataSource = this.dtData;
                this.label2.Text = "จำนวนทั้งหมด " + this.dtData.Rows.Count + " รายการ";
                this.dgv1.Columns[0].HeaderText = "เลขที่ใบเสร็จ";
                this.dgv1.Columns[1].HeaderText = "รหัสนักศึกษา";
                this.dgv1.Columns[2].HeaderText = "ชื่อ - สกุล";
                this.dgv1.Columns[3].HeaderText = "จำนวนเงิน";
                this.dgv1.Columns[4].HeaderText = "ยอดอนุมัต";
                this.dgv1.Columns[5].HeaderText = "dr_cr";
                this.dgv1.Columns[6].HeaderText = "ค่าปรับ";
                this.dgv1.Columns[0].Width = 100;
                this.dgv1.Columns[1].Width = 100;
                this.dgv1.Columns[2].Width = 200;
                // Index 7 is idcard, which is hidden in the grid; term (index 8) stays visible
                // with its raw column name.
                this.dgv1.Columns[7].Visible = false;
                // Cleared first so that a repeated summary replaces the previous rows instead of
                // appending to them.
                myReportDataSet.dts.dtsRptFinanPayType.Rows.Clear();
                // One array is reused for every row and wiped at the end of each pass. A slot the
                // current row does not set is therefore null rather than the previous row's value.
                string[] values = new string[10];
                double sTotal = 0.0;
                for (int i = 0; i <= (this.dtData.Rows.Count - 1); i++)
                {
                    // The total keeps fractions, while the per-row amount below is rounded by
                    // "#,##0". For example, rows of 1200 and 350.25 give "1,550.25" in label3, but
                    // "350" in the row.
                    sTotal += Convert.ToDouble(this.dtData.Rows[i]["toted_cost"].ToString().Trim());
                    values[0] = this.dtData.Rows[i]["accno"].ToString().Trim();
                    values[1] = this.dtData.Rows[i]["id_no"].ToString().Trim();
                    values[2] = this.dtData.Rows[i]["FullName"].ToString().Trim();
                    values[3] = Convert.ToDouble(this.dtData.Rows[i]["toted_cost"].ToString().Trim()).ToString("#,##0");
                    values[4] = this.dtData.Rows[i]["fundbath"].ToString().Trim();
                    // The sign of dr_cr picks the slot. A value of 1500 gives values[5] = "1,500"
                    // and leaves values[6] null. A value of -200 gives values[6] = "-200" and
                    // leaves values[5] null. Zero sets both to "0.00".
                    if (Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()) > 0.0)
                    {
                        values[5] = Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()).ToString("#,##0");
                    }
                    else if (Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()) < 0.0)
                    {
                        values[6] = Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()).ToString("#,##0");
                    }
                    else
                    {
                        values[5] = "0.00";
                        values[6] = "0.00";
                    }
                    // A non-zero fine becomes a Thai label followed by the amount, for example 50
                    // gives the label plus "50". A zero fine becomes an empty string.
                    if (Convert.ToDouble(this.dtData.Rows[i]["fine"].ToString().Trim()) != 0.0)
                    {
                        values[7] = "มีค่าปรับ " + Convert.ToDouble(this.dtData.Rows[i]["fine"].ToString().Trim()).ToString("#,##0");
                    }
                    else
                    {
                        values[7] = "";
                    }
                    values[8] = this.dtData.Rows[i]["idcard"].ToString().Trim();
                    values[9] = this.dtData.Rows[i]["term"].ToString().Trim();
                    myReportDataSet.dts.dtsRptFinanPayType.Rows.Add(values);
                    Array.Clear(values, 0, values.Length);
                }
                this.label3.Text = sTotal.ToString("#,##0.00");
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");
                this.dtData.Rows.Clear();
                this.dgv1.DataSource = null;
                this.label2.Text = "จำนวนทั้งหมด 0 รายการ";
                this.label3.Text = "0.00";
            }
            // Closed before the connection. The empty-result branch also reaches this point.
            reader.Close();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
        }

        /// <summary>
        /// Builds the two header texts from the combo boxes' displayed names, not their codes. It
        /// then opens the print dialog modally with the date text and label3's current total.
        /// Before any summary, that total is the "0.00" set on load.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string pHeader1 = "รายการรับเงินทุน  " + this.cboStdType.Text.Trim();
            string pHeader2 = "ผู้รับชำระ : " + this.cboPerson.Text.Trim();
            string paraDTime = "";
            // Two different dates become "start ถึงวันที่ end", using the long date pattern "D" of
            // the current culture. The same date appears once. The picker texts are parsed back
            // with Convert.ToDateTime.
            if (this.txtSearch.Text.Trim() != this.dateTimePicker1.Text.Trim())
            {
                paraDTime = Convert.ToDateTime(this.txtSearch.Text.Trim()).ToString("D") + " ถึงวันที่ " + Convert.ToDateTime(this.dateTimePicker1.Text.Trim()).ToString("D");
            }
            else if (this.txtSearch.Text.Trim() == this.dateTimePicker1.Text.Trim())
            {
                paraDTime = Convert.ToDateTime(this.txtSearch.Text.Trim()).ToString("D");
            }
            new finanReportPayTypePrint(paraDTime, this.label3.Text, pHeader1, pHeader2).ShowDialog();
        }

        private void dgv1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgv1.Columns[e.ColumnIndex].Name == "t_crd")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "p_crd")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "own")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "expect")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "ed_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "new_std")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "hp_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "lib_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "sport_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "fee_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "act_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "std_card")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "insure")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "gen")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "agent")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "tmn_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "status")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "fine")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "dorm")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "sheet")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "etc")
            {
                e.CellStyle.Format = "#,##0.00";
            }
            if (this.dgv1.Columns[e.ColumnIndex].Name == "toted_cost")
            {
                e.CellStyle.Format = "#,##0.00";
            }
        }

        /// <summary>
        /// Maximizes the form, binds both combo boxes from one SQL batch, zeroes the labels, and
        /// then reads the server date into both pickers.
        /// </summary>
        private void finanReport1_Load(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Maximized;
            string connectionString = myConnect.ConnString;
            this.Conn = new SqlConnection();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.Conn.ConnectionString = connectionString;
            this.Conn.Open();
            this.com = new SqlCommand();
            string strSql = "SELECT payment_type,payment_typename FROM paymenttype";
            // Two statements in one command produce two result sets, read in order below. Payment
            // type '1' is left out of the list.
            strSql = (strSql + " WHERE payment_type <> '1';") + "SELECT code,name FROM cash_person;";
            this.com.CommandType = CommandType.Text;
            this.com.CommandText = strSql;
            this.com.Connection = this.Conn;
            SqlDataReader reader = this.com.ExecuteReader();
            // HasRows reflects only the first result set. If no payment types match, neither combo
            // box is bound.
            if (reader.HasRows)
            {
                DataTable dataSource = new DataTable();
                // DataTable.Load moves the reader to the next result set when one follows. This is
                // why the second Load call receives the cash_person rows, and why the two calls
                // must stay in this order.
                dataSource.Load(reader);
                this.cboStdType.BeginUpdate();
                this.cboStdType.DisplayMember = "payment_typename";
                this.cboStdType.ValueMember = "payment_type";
                this.cboStdType.DataSource = dataSource;
                this.cboStdType.EndUpdate();
                DataTable table2 = new DataTable();
                table2.Load(reader);
                this.cboPerson.BeginUpdate();
                this.cboPerson.DisplayMember = "name";
                this.cboPerson.ValueMember = "code";
                this.cboPerson.DataSource = table2;
                this.cboPerson.EndUpdate();
            }
            reader.Close();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.label2.Text = "จำนวนทั้งหมด 0 รายการ";
            this.label3.Text = "0.00";
            // Only this server-date section is inside the try; an error in the combo-box query
            // above is not caught here.
            try
            {
                SqlConnection connection = new SqlConnection {
                    ConnectionString = myConnect.ConnString
                };
                if (connection.State == ConnectionState.Open)
                {
                    MessageBox.Show("Connection Open ");
                    connection.Close();
                }
                connection.Open();
                SqlCommand command = new SqlCommand();
                strSql = "SELECT getdate()";
                command.CommandType = CommandType.Text;
                command.CommandText = strSql;
                command.Connection = connection;
                reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    DataTable table3 = new DataTable();
                    table3.Load(reader);
                    // The date comes from the database server's getdate(), formatted as the
                    // client's short date. The default range is therefore the server's current day
                    // for both start and end.
                    this.txtSearch.Text = Convert.ToDateTime(table3.Rows[0][0].ToString().Trim()).ToString("d");
                    this.dateTimePicker1.Text = Convert.ToDateTime(table3.Rows[0][0].ToString().Trim()).ToString("d");
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex);
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing; controls are released through
        /// the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Thin docked panels frame a filled panel holding the criteria group at
        /// the top, the grid in the middle, and the total label at the bottom. The method also
        /// wires the Summary and Print Click handlers, the grid's CellFormatting handler and the
        /// form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(finanReportPayTypePerson));
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel7 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.dgv1 = new DataGridView();
            this.panel11 = new Panel();
            this.label3 = new Label();
            this.panel12 = new Panel();
            this.panel10 = new Panel();
            this.groupBox1 = new GroupBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.chkBf153 = new CheckBox();
            this.cboPerson = new ComboBox();
            this.label7 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label6 = new Label();
            this.cboStdType = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.txtSearch = new DateTimePicker();
            this.label1 = new Label();
            this.panel9 = new Panel();
            this.panel8 = new Panel();
            this.panel6 = new Panel();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize) this.dgv1).BeginInit();
            this.panel11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(5, 0x2de);
            this.panel1.TabIndex = 0;
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(0x3eb, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(5, 0x2de);
            this.panel2.TabIndex = 1;
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(5, 0x2d9);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x3ea, 5);
            this.panel3.TabIndex = 3;
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x3ea, 5);
            this.panel7.TabIndex = 4;
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(5, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x3ea, 5);
            this.panel4.TabIndex = 2;
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.dgv1);
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(5, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x3ea, 0x2d4);
            this.panel5.TabIndex = 4;
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            style.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.dgv1.AlternatingRowsDefaultCellStyle = style;
            this.dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = DockStyle.Fill;
            this.dgv1.Location = new Point(5, 0x8f);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.Size = new Size(0x3e2, 0x20d);
            this.dgv1.TabIndex = 10;
            this.dgv1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = DockStyle.Bottom;
            this.panel11.Location = new Point(5, 0x29c);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(0x3e2, 0x36);
            this.panel11.TabIndex = 9;
            this.label3.BackColor = Color.Black;
            this.label3.Dock = DockStyle.Right;
            this.label3.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.label3.ForeColor = Color.Lime;
            this.label3.Location = new Point(0x299, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x149, 0x31);
            this.label3.TabIndex = 8;
            this.label3.Text = "0.00";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.panel12.Dock = DockStyle.Top;
            this.panel12.Location = new Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(0x3e2, 5);
            this.panel12.TabIndex = 7;
            this.panel10.Dock = DockStyle.Top;
            this.panel10.Location = new Point(5, 0x8a);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(0x3e2, 5);
            this.panel10.TabIndex = 7;
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.chkBf153);
            this.groupBox1.Controls.Add(this.cboPerson);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboStdType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10f);
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x3e2, 0x85);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกสรุปรายงาน";
            this.button2.Image = (Image) manager.GetObject("button2.Image");
            this.button2.ImageAlign = ContentAlignment.MiddleLeft;
            this.button2.Location = new Point(0x231, 0x34);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x71, 0x23);
            this.button2.TabIndex = 0x11;
            this.button2.Text = "พิมพ์รายงาน";
            this.button2.TextAlign = ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Image = (Image) manager.GetObject("button1.Image");
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(0x1bf, 0x34);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x6c, 0x23);
            this.button1.TabIndex = 0x10;
            this.button1.Text = "สรุปรายงาน";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.chkBf153.AutoSize = true;
            this.chkBf153.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkBf153.ForeColor = Color.Red;
            this.chkBf153.Location = new Point(0x25d, 0x1b);
            this.chkBf153.Name = "chkBf153";
            this.chkBf153.Size = new Size(0xbc, 0x18);
            this.chkBf153.TabIndex = 15;
            this.chkBf153.Text = "กรณีเทอม 1/53 เท่านั้น";
            this.chkBf153.UseVisualStyleBackColor = true;
            this.chkBf153.Visible = false;
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new Point(0x201, 0x5f);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new Size(0x155, 0x18);
            this.cboPerson.TabIndex = 14;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x170, 0x62);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x8b, 0x11);
            this.label7.TabIndex = 13;
            this.label7.Text = "เลือกผู้ทำรายการรับชำระ";
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(0x13c, 0x3a);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(0x7d, 0x17);
            this.dateTimePicker1.TabIndex = 12;
            this.dateTimePicker1.Value = new DateTime(0x7da, 6, 8, 0, 0, 0, 0);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x120, 0x3d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x16, 0x11);
            this.label6.TabIndex = 11;
            this.label6.Text = "ถึง";
            this.cboStdType.FormattingEnabled = true;
            this.cboStdType.Location = new Point(0x98, 0x5f);
            this.cboStdType.Name = "cboStdType";
            this.cboStdType.Size = new Size(200, 0x18);
            this.cboStdType.TabIndex = 7;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x36, 0x62);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x5c, 0x11);
            this.label5.TabIndex = 6;
            this.label5.Text = "เลือกประเภททุน";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(14, 0x18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x249, 0x19);
            this.label4.TabIndex = 5;
            this.label4.Text = "รายงานการรับชำระเงินทุน(แยกประเภททุน)(แยกรายการผู้รับชำระ)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x2a8, 0x3d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x72, 0x11);
            this.label2.TabIndex = 3;
            this.label2.Text = "เลือกสรุปประจำวันที่";
            this.txtSearch.Format = DateTimePickerFormat.Short;
            this.txtSearch.Location = new Point(0x98, 0x3a);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(130, 0x17);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Value = new DateTime(0x7da, 6, 8, 0, 0, 0, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x20, 0x3d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x72, 0x11);
            this.label1.TabIndex = 0;
            this.label1.Text = "เลือกสรุปประจำวันที่";
            this.panel9.Dock = DockStyle.Right;
            this.panel9.Location = new Point(0x3e7, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(5, 0x2cd);
            this.panel9.TabIndex = 5;
            this.panel8.Dock = DockStyle.Left;
            this.panel8.Location = new Point(0, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(5, 0x2cd);
            this.panel8.TabIndex = 4;
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x3ec, 5);
            this.panel6.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f8, 0x2de);
            base.Controls.Add(this.panel5);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "finanReportPayTypePerson";
            this.Text = "รายงานการรับชำระเงินทุน(แยกประเภททุน)(แยกรายการผู้รับชำระ)";
            base.Load += new EventHandler(this.finanReport1_Load);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize) this.dgv1).EndInit();
            this.panel11.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
