/*
 * Implements a Windows Forms report screen that lists fund payments for one payment type over a
 * date range and prepares rows for a printed report. On load it fills the payment-type combo from
 * the database and sets both date pickers to the server's current date. The summary button queries
 * one of two views, binds the rows to the grid, shows the count and total, and copies each row
 * into myReportDataSet.dts.dtsRptFinanPayType. The print button builds header and date text and
 * opens finanReportPayTypePrint with the total shown on screen. The load step must run first,
 * because the summary query reads the combo's selected value.
 */
namespace PRIRINO
{
	using global::PRIRINO.Class;
	using global::System;
	using global::System.ComponentModel;
	using global::System.Data.SqlClient;
	using global::System.Drawing;
	using global::System.Windows.Forms;

	/// <summary>
	/// Database objects are created fresh in each handler and closed at its end. Only dtData and
	/// the report table carry results from one search to the next.
	/// </summary>
	public class finanReportPayType2 : Form
	{
		private IContainer components = null;

		/// <summary>
		/// Holds the latest search result and is bound to dgv1. The same instance is reused, so it
		/// is cleared before each reload.
		/// </summary>
		private global::System.Data.DataTable dtData = new global::System.Data.DataTable();

		/// <summary>
		/// Replaced with a new connection in Load and in button1_Click, so it holds no open
		/// connection between calls.
		/// </summary>
		private global::System.Data.SqlClient.SqlConnection Conn;

		private global::System.Data.SqlClient.SqlCommand com;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.Panel panel2;

		private global::System.Windows.Forms.Panel panel3;

		private global::System.Windows.Forms.Panel panel7;

		private global::System.Windows.Forms.Panel panel4;

		private global::System.Windows.Forms.Panel panel5;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::System.Windows.Forms.Panel panel9;

		private global::System.Windows.Forms.Panel panel8;

		private global::System.Windows.Forms.Panel panel6;

		/// <summary>
		/// Start of the date range, compared with &gt;= in the summary query.
		/// </summary>
		private global::System.Windows.Forms.DateTimePicker txtSearch;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Panel panel10;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Panel panel11;

		private global::System.Windows.Forms.DataGridView dgv1;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.Panel panel12;

		private global::System.Windows.Forms.Label label4;

		private global::System.Windows.Forms.ComboBox cboStdType;

		private global::System.Windows.Forms.Label label5;

		/// <summary>
		/// End of the date range, compared with &lt;= in the summary query, so both end dates are
		/// included.
		/// </summary>
		private global::System.Windows.Forms.DateTimePicker dateTimePicker1;

		private global::System.Windows.Forms.Label label6;

		/// <summary>
		/// Chooses which view the summary query reads from.
		/// </summary>
		private global::System.Windows.Forms.CheckBox chkBf153;

		private global::System.Windows.Forms.Button button2;

		private global::System.Windows.Forms.Button button1;

		public finanReportPayType2()
		{
			// Creates the controls and wires the Load, Click and CellFormatting handlers, so it
			// must run before any of them fire.
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs in two stages. The combo fill is outside the try block, so a failure there is not
		/// caught. Only the server-date read reports errors through a message box. If the
		/// payment-type query returns no rows, the combo stays empty.
		/// </summary>
		private void finanReport1_Load(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Maximized;
			string connString = myConnect.ConnString;
			this.Conn = new global::System.Data.SqlClient.SqlConnection();
			if (this.Conn.State == global::System.Data.ConnectionState.Open)
			{
				this.Conn.Close();
			}
			this.Conn.ConnectionString = connString;
			this.Conn.Open();
			this.com = new global::System.Data.SqlClient.SqlCommand();
			string cmdText = "SELECT payment_type,payment_typename FROM paymenttype";
			// Leaves payment type '1' out of the list, so it can never be selected for this
			// report.
			cmdText += " WHERE payment_type <> '1'";
			this.com.CommandType = global::System.Data.CommandType.Text;
			this.com.CommandText = cmdText;
			this.com.Connection = this.Conn;
			global::System.Data.SqlClient.SqlDataReader sqlDataReader = this.com.ExecuteReader();
			if (sqlDataReader.HasRows)
			{
				global::System.Data.DataTable dataTable = new global::System.Data.DataTable();
				dataTable.Load(sqlDataReader);
				this.cboStdType.BeginUpdate();
				this.cboStdType.DisplayMember = "payment_typename";
				this.cboStdType.ValueMember = "payment_type";
				// Display and value members are set before DataSource, so the combo binds with the
				// right columns at once.
				this.cboStdType.DataSource = dataTable;
				this.cboStdType.EndUpdate();
			}
			sqlDataReader.Close();
			if (this.Conn.State == global::System.Data.ConnectionState.Open)
			{
				this.Conn.Close();
			}
			this.label2.Text = "จำนวนทั้งหมด 0 รายการ";
			this.label3.Text = "0.00";
			try
			{
				global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection();
				sqlConnection.ConnectionString = myConnect.ConnString;
				if (sqlConnection.State == global::System.Data.ConnectionState.Open)
				{
					global::System.Windows.Forms.MessageBox.Show("Connection Open ");
					sqlConnection.Close();
				}
				sqlConnection.Open();
				global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
				// Reads the date from the database server rather than the local clock.
				string cmdText2 = "SELECT getdate()";
				sqlCommand.CommandType = global::System.Data.CommandType.Text;
				sqlCommand.CommandText = cmdText2;
				sqlCommand.Connection = sqlConnection;
				sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.HasRows)
				{
					global::System.Data.DataTable dataTable = new global::System.Data.DataTable();
					dataTable.Load(sqlDataReader);
					// The server value is parsed and then formatted as a short date with "d",
					// using the current culture, so the picker accepts the text. Only the date
					// part is kept.
					this.txtSearch.Text = global::System.Convert.ToDateTime(dataTable.Rows[0][0].ToString().Trim()).ToString("d");
					this.dateTimePicker1.Text = global::System.Convert.ToDateTime(dataTable.Rows[0][0].ToString().Trim()).ToString("d");
				}
				sqlDataReader.Close();
				sqlConnection.Close();
			}
			catch (global::System.Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show("Sql Command ไม่ถูกต้อง " + ex);
			}
		}

		/// <summary>
		/// Builds a parameterized query, loads the matches into dtData and the grid, sums
		/// toted_cost into label3, and rebuilds the report table row by row from the same data.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			string connString = myConnect.ConnString;
			this.Conn = new global::System.Data.SqlClient.SqlConnection();
			if (this.Conn.State == global::System.Data.ConnectionState.Open)
			{
				this.Conn.Close();
			}
			this.Conn.ConnectionString = connString;
			this.Conn.Open();
			this.com = new global::System.Data.SqlClient.SqlCommand();
			string cmdText = "SELECT accno,id_no";
			// Joins pname and name with no space between them and puts two spaces before lname.
			// Each part is trimmed first.
			cmdText += ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS FullName";
			cmdText += ",toted_cost,fundbath,dr_cr,fine,idcard,term";
			// The two conditions are complementary, so exactly one FROM clause is appended.
			if (this.chkBf153.Checked)
			{
				cmdText += " FROM Ve_Rpt_Finan_Paytype";
			}
			if (!this.chkBf153.Checked)
			{
				cmdText += " FROM Ve_Rpt_Finan_Paytype_Af153";
			}
			cmdText += " WHERE DateReport >= @dateFrom";
			cmdText += " AND DateReport <= @dateTo";
			cmdText += " AND payment_type = @paymentType";
			cmdText += " AND billstat = '1'";
			cmdText += " AND cashwhere = '8'";
			cmdText += " ORDER BY accno";
			// Replaces the command created above. Only this instance gets the text and parameters.
			this.com = new global::System.Data.SqlClient.SqlCommand();
			this.com.CommandType = global::System.Data.CommandType.Text;
			this.com.CommandText = cmdText;
			this.com.Connection = this.Conn;
			this.com.Parameters.AddWithValue("@dateFrom", CultureInfoFormat.FinanceDateFormatEng(this.txtSearch.Text.Trim()));
			this.com.Parameters.AddWithValue("@dateTo", CultureInfoFormat.FinanceDateFormatEng(this.dateTimePicker1.Text.Trim()));
			// Needs a selected payment type. This depends on Load having filled the combo.
			this.com.Parameters.AddWithValue("@paymentType", this.cboStdType.SelectedValue.ToString().Trim());
			global::System.Data.SqlClient.SqlDataReader sqlDataReader = this.com.ExecuteReader();
			// When nothing matches, the grid, count, total and report table are all reset.
			if (sqlDataReader.HasRows)
			{
				// Rows are cleared first so that Load does not add the new result to the previous
				// one.
				this.dtData.Rows.Clear();
				this.dtData.Load(sqlDataReader);
				this.dgv1.DataSource = this.dtData;
				this.label2.Text = "จำนวนทั้งหมด " + this.dtData.Rows.Count + " รายการ";
				// The indexes follow the SELECT order: 0 accno, 1 id_no, 2 FullName, 3 toted_cost,
				// 4 fundbath, 5 dr_cr, 6 fine, 7 idcard, 8 term. Column 7 is hidden, and term
				// stays visible.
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
				this.dgv1.Columns[7].Visible = false;
				myReportDataSet.dts.dtsRptFinanPayType.Rows.Clear();
				// One array of ten positional values is reused for every row. The order must match
				// the columns of dtsRptFinanPayType.
				string[] values = new string[10];
				double sTotal = 0.0;
				for (int i = 0; i <= this.dtData.Rows.Count - 1; i++)
				{
					// The total keeps full precision, while values[3] is rounded for display. For
					// toted_cost values 1500.75 and 2000, values[3] gives "1,501" and "2,000", and
					// label3 shows "3,500.75".
					sTotal += global::System.Convert.ToDouble(this.dtData.Rows[i]["toted_cost"].ToString().Trim());
					values[0] = this.dtData.Rows[i]["accno"].ToString().Trim();
					values[1] = this.dtData.Rows[i]["id_no"].ToString().Trim();
					values[2] = this.dtData.Rows[i]["FullName"].ToString().Trim();
					values[3] = global::System.Convert.ToDouble(this.dtData.Rows[i]["toted_cost"].ToString().Trim()).ToString("#,##0");
					values[4] = this.dtData.Rows[i]["fundbath"].ToString().Trim();
					// A positive dr_cr goes to slot 5 and a negative one to slot 6. Only zero sets
					// both slots to "0.00". For example, 500 gives values[5] = "500" and -200
					// gives values[6] = "-200".
					if (global::System.Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()) > 0.0)
					{
						values[5] = global::System.Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()).ToString("#,##0");
					}
					else if (global::System.Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()) < 0.0)
					{
						values[6] = global::System.Convert.ToDouble(this.dtData.Rows[i]["dr_cr"].ToString().Trim()).ToString("#,##0");
					}
					else
					{
						values[5] = "0.00";
						values[6] = "0.00";
					}
					// A non-zero fine becomes a labelled text such as the prefix plus "250". A
					// zero fine gives an empty string.
					if (global::System.Convert.ToDouble(this.dtData.Rows[i]["fine"].ToString().Trim()) != 0.0)
					{
						values[7] = "มีค่าปรับ " + global::System.Convert.ToDouble(this.dtData.Rows[i]["fine"].ToString().Trim()).ToString("#,##0");
					}
					else
					{
						values[7] = "";
					}
					values[8] = this.dtData.Rows[i]["idcard"].ToString().Trim();
					values[9] = this.dtData.Rows[i]["term"].ToString().Trim();
					// Adding the row copies the current values, so clearing the array afterwards
					// does not change rows already added.
					myReportDataSet.dts.dtsRptFinanPayType.Rows.Add(values);
					// Clears every slot so that a value from one row, such as slot 5 or 6, cannot
					// carry over into the next row's unused slot.
					global::System.Array.Clear(values, 0, values.Length);
				}
				// Shown with two decimals. The print form receives this text, so it reflects the
				// last search.
				this.label3.Text = sTotal.ToString("#,##0.00");
			}
			else
			{
				global::System.Windows.Forms.MessageBox.Show("ไม่พบข้อมูล");
				this.dtData.Rows.Clear();
				myReportDataSet.dts.dtsRptFinanPayType.Rows.Clear();
				this.dgv1.DataSource = null;
				this.label2.Text = "จำนวนทั้งหมด 0 รายการ";
				this.label3.Text = "0.00";
			}
			sqlDataReader.Close();
			if (this.Conn.State == global::System.Data.ConnectionState.Open)
			{
				this.Conn.Close();
			}
		}

		/// <summary>
		/// Builds the report headers from the selected payment-type name. The date text is a single
		/// long date when both pickers show the same text, and otherwise a from–to range.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			string pHeader1 = "รายการรับเงินทุน  " + this.cboStdType.Text.Trim() + " (กรณีลูกหนี้รออนุมัติ)";
			string pHeader2 = "ไม่แยกรายการผู้รับชำระ";
			string dateLong = "";
			if (this.txtSearch.Text.Trim() != this.dateTimePicker1.Text.Trim())
			{
				// Both picker texts are parsed with the current culture and written with the long
				// date pattern "D".
				dateLong = global::System.Convert.ToDateTime(this.txtSearch.Text.Trim()).ToString("D") + " ถึงวันที่ " + global::System.Convert.ToDateTime(this.dateTimePicker1.Text.Trim()).ToString("D");
			}
			else if (this.txtSearch.Text.Trim() == this.dateTimePicker1.Text.Trim())
			{
				dateLong = global::System.Convert.ToDateTime(this.txtSearch.Text.Trim()).ToString("D");
			}
			// ShowDialog blocks this form until the print window closes.
			finanReportPayTypePrint finanReportPayTypePrint = new finanReportPayTypePrint(dateLong, this.label3.Text, pHeader1, pHeader2);
			finanReportPayTypePrint.ShowDialog();
		}

		/// <summary>
		/// Applies two-decimal number formatting to the listed column names. Of the columns this
		/// form's query returns, toted_cost and fine match, so 1500 shows as "1,500.00". The other
		/// names have no effect on this grid.
		/// </summary>
		private void dgv1_CellFormatting(object sender, global::System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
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
		/// Disposes the designer components container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the docked layout of spacer panels, the filter group box, the grid and the total
		/// label, and attaches every event handler this form uses.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(finanReportPayType2));
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.panel2 = new global::System.Windows.Forms.Panel();
			this.panel3 = new global::System.Windows.Forms.Panel();
			this.panel7 = new global::System.Windows.Forms.Panel();
			this.panel4 = new global::System.Windows.Forms.Panel();
			this.panel5 = new global::System.Windows.Forms.Panel();
			this.dgv1 = new global::System.Windows.Forms.DataGridView();
			this.panel11 = new global::System.Windows.Forms.Panel();
			this.label3 = new global::System.Windows.Forms.Label();
			this.panel12 = new global::System.Windows.Forms.Panel();
			this.panel10 = new global::System.Windows.Forms.Panel();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.button2 = new global::System.Windows.Forms.Button();
			this.button1 = new global::System.Windows.Forms.Button();
			this.chkBf153 = new global::System.Windows.Forms.CheckBox();
			this.dateTimePicker1 = new global::System.Windows.Forms.DateTimePicker();
			this.label6 = new global::System.Windows.Forms.Label();
			this.cboStdType = new global::System.Windows.Forms.ComboBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.label2 = new global::System.Windows.Forms.Label();
			this.txtSearch = new global::System.Windows.Forms.DateTimePicker();
			this.label1 = new global::System.Windows.Forms.Label();
			this.panel9 = new global::System.Windows.Forms.Panel();
			this.panel8 = new global::System.Windows.Forms.Panel();
			this.panel6 = new global::System.Windows.Forms.Panel();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.dgv1).BeginInit();
			this.panel11.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(5, 734);
			this.panel1.TabIndex = 0;
			this.panel2.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new global::System.Drawing.Point(1011, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(5, 734);
			this.panel2.TabIndex = 1;
			this.panel3.Controls.Add(this.panel7);
			this.panel3.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new global::System.Drawing.Point(5, 729);
			this.panel3.Name = "panel3";
			this.panel3.Size = new global::System.Drawing.Size(1006, 5);
			this.panel3.TabIndex = 3;
			this.panel7.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.panel7.Location = new global::System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new global::System.Drawing.Size(1006, 5);
			this.panel7.TabIndex = 4;
			this.panel4.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new global::System.Drawing.Point(5, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new global::System.Drawing.Size(1006, 5);
			this.panel4.TabIndex = 2;
			this.panel5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.dgv1);
			this.panel5.Controls.Add(this.panel11);
			this.panel5.Controls.Add(this.panel10);
			this.panel5.Controls.Add(this.groupBox1);
			this.panel5.Controls.Add(this.panel9);
			this.panel5.Controls.Add(this.panel8);
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new global::System.Drawing.Point(5, 5);
			this.panel5.Name = "panel5";
			this.panel5.Size = new global::System.Drawing.Size(1006, 724);
			this.panel5.TabIndex = 4;
			this.dgv1.AllowUserToAddRows = false;
			this.dgv1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
			this.dgv1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgv1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dgv1.Location = new global::System.Drawing.Point(5, 138);
			this.dgv1.Name = "dgv1";
			this.dgv1.ReadOnly = true;
			this.dgv1.Size = new global::System.Drawing.Size(994, 530);
			this.dgv1.TabIndex = 10;
			this.dgv1.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
			this.panel11.Controls.Add(this.label3);
			this.panel11.Controls.Add(this.panel12);
			this.panel11.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.panel11.Location = new global::System.Drawing.Point(5, 668);
			this.panel11.Name = "panel11";
			this.panel11.Size = new global::System.Drawing.Size(994, 54);
			this.panel11.TabIndex = 9;
			this.label3.BackColor = global::System.Drawing.Color.Black;
			this.label3.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 24f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 222);
			this.label3.ForeColor = global::System.Drawing.Color.Lime;
			this.label3.Location = new global::System.Drawing.Point(665, 5);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(329, 49);
			this.label3.TabIndex = 8;
			this.label3.Text = "0.00";
			this.label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.panel12.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new global::System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new global::System.Drawing.Size(994, 5);
			this.panel12.TabIndex = 7;
			this.panel10.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel10.Location = new global::System.Drawing.Point(5, 133);
			this.panel10.Name = "panel10";
			this.panel10.Size = new global::System.Drawing.Size(994, 5);
			this.panel10.TabIndex = 7;
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.chkBf153);
			this.groupBox1.Controls.Add(this.dateTimePicker1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.cboStdType);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtSearch);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.groupBox1.Location = new global::System.Drawing.Point(5, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(994, 128);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "เลือกสรุปรายงาน";
			this.button2.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("button2.Image");
			this.button2.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new global::System.Drawing.Point(561, 52);
			this.button2.Name = "button2";
			this.button2.Size = new global::System.Drawing.Size(113, 35);
			this.button2.TabIndex = 15;
			this.button2.Text = "พิมพ์รายงาน";
			this.button2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new global::System.EventHandler(this.button2_Click);
			this.button1.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("button1.Image");
			this.button1.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new global::System.Drawing.Point(447, 52);
			this.button1.Name = "button1";
			this.button1.Size = new global::System.Drawing.Size(108, 35);
			this.button1.TabIndex = 14;
			this.button1.Text = "สรุปรายงาน";
			this.button1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new global::System.EventHandler(this.button1_Click);
			this.chkBf153.AutoSize = true;
			this.chkBf153.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chkBf153.ForeColor = global::System.Drawing.Color.Red;
			this.chkBf153.Location = new global::System.Drawing.Point(358, 92);
			this.chkBf153.Name = "chkBf153";
			this.chkBf153.Size = new global::System.Drawing.Size(188, 24);
			this.chkBf153.TabIndex = 13;
			this.chkBf153.Text = "กรณีเทอม 1/53 เท่านั้น";
			this.chkBf153.UseVisualStyleBackColor = true;
			this.dateTimePicker1.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new global::System.Drawing.Point(316, 58);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new global::System.Drawing.Size(125, 23);
			this.dateTimePicker1.TabIndex = 12;
			this.dateTimePicker1.Value = new global::System.DateTime(2010, 6, 8, 0, 0, 0, 0);
			this.label6.AutoSize = true;
			this.label6.Location = new global::System.Drawing.Point(288, 61);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(22, 17);
			this.label6.TabIndex = 11;
			this.label6.Text = "ถึง";
			this.cboStdType.FormattingEnabled = true;
			this.cboStdType.Location = new global::System.Drawing.Point(152, 92);
			this.cboStdType.Name = "cboStdType";
			this.cboStdType.Size = new global::System.Drawing.Size(200, 24);
			this.cboStdType.TabIndex = 7;
			this.label5.AutoSize = true;
			this.label5.Location = new global::System.Drawing.Point(54, 95);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(92, 17);
			this.label5.TabIndex = 6;
			this.label5.Text = "เลือกประเภททุน";
			this.label4.AutoSize = true;
			this.label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.label4.ForeColor = global::System.Drawing.Color.Blue;
			this.label4.Location = new global::System.Drawing.Point(14, 20);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(567, 25);
			this.label4.TabIndex = 5;
			this.label4.Text = "รายงานการรับชำระเงินทุน(แยกประเภททุน)(กรณีลูกหนี้รออนุมัติ)";
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(680, 63);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(114, 17);
			this.label2.TabIndex = 3;
			this.label2.Text = "เลือกสรุปประจำวันที่";
			this.txtSearch.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtSearch.Location = new global::System.Drawing.Point(152, 58);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new global::System.Drawing.Size(130, 23);
			this.txtSearch.TabIndex = 1;
			this.txtSearch.Value = new global::System.DateTime(2010, 6, 8, 0, 0, 0, 0);
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(32, 61);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(114, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "เลือกสรุปประจำวันที่";
			this.panel9.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.panel9.Location = new global::System.Drawing.Point(999, 5);
			this.panel9.Name = "panel9";
			this.panel9.Size = new global::System.Drawing.Size(5, 717);
			this.panel9.TabIndex = 5;
			this.panel8.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.panel8.Location = new global::System.Drawing.Point(0, 5);
			this.panel8.Name = "panel8";
			this.panel8.Size = new global::System.Drawing.Size(5, 717);
			this.panel8.TabIndex = 4;
			this.panel6.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new global::System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new global::System.Drawing.Size(1004, 5);
			this.panel6.TabIndex = 3;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(1016, 734);
			base.Controls.Add(this.panel5);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "finanReportPayType2";
			this.Text = "รายงานการรับชำระเงินทุน(แยกประเภททุน)(กรณีลูกหนี้รออนุมัติ)";
			base.Load += new global::System.EventHandler(this.finanReport1_Load);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.dgv1).EndInit();
			this.panel11.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
