/*
 * A Windows Forms report screen that lists paid fee records for one student type, one term and a
 * date range, and stages them for printing. On load it fills the student-type combo box from
 * stu_type and sets both date pickers to the database server's current date. button1_Click runs a
 * parameterised query against Ve_acconut, binds the result to the grid, shows the row count and
 * the sum of toted_cost, and copies each row into the shared myReportDataSet.dts.dtsFinanReport1
 * table. button2_Click builds a header and a date caption and opens finanReport1Print with the
 * total label's text, so the print dialog shows whatever the last search left in that shared table
 * and label. Each handler creates, opens and closes its own connection.
 */
namespace PRIRINO
{
    using PRIRINO.Class;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class finanReportType1AllTerm : Form
    {
        private Button button1;
        private Button button2;
        private ComboBox cboStdType;
        /// <summary>
        /// Command object replaced on each search and on load; it is never reused across calls.
        /// </summary>
        private SqlCommand com;
        private IContainer components = null;
        /// <summary>
        /// Created anew in button1_Click and in the load handler, so no connection stays open
        /// between events.
        /// </summary>
        private SqlConnection Conn;
        private DataGridView dgv1;
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// Holds the result of the last search and is the grid's data source; its rows are cleared
        /// before each reload.
        /// </summary>
        private DataTable dtData = new DataTable();
        private GroupBox groupBox1;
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
        private MaskedTextBox txtTerm;
        /// <summary>
        /// Start of the date range, and its counterpart dateTimePicker1 is the end; both are read
        /// through their displayed Text, not Value.
        /// </summary>
        private DateTimePicker txtSearch;

        public finanReportType1AllTerm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the search: query, bind the grid, rename headers by position, fill the print
        /// staging table and show the total. Any database or conversion exception propagates out of
        /// the handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string constring = myConnect.ConnString;
            this.Conn = new SqlConnection();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.Conn.ConnectionString = constring;
            this.Conn.Open();
            this.com = new SqlCommand();
            // The SELECT order fixes the grid column indexes used for header text below: accno is
            // 0, toted_cost is 24 and cashwhere is 25, so cashwhere keeps its field name as its
            // header.
            string strSql = "SELECT accno,id_no,t_crd,p_crd,own,expect,ed_cost,new_std";
            strSql = strSql + ",hp_cost,lib_cost,sport_cost,fee_cost,act_cost,std_card,insure,gen";
            strSql = strSql + ",agent,tmn_cost,status,fine,dorm,sheet,etc,newstudent,toted_cost,cashwhere";
            // Both date bounds are inclusive. SUBSTRING in T-SQL is 1-based, so the third
            // character of id_no is compared with the student-type id: for id_no "12X4567" it
            // compares "X". Only rows with billstat '1' are returned.
            strSql = (((((strSql + " FROM Ve_acconut") + " WHERE DateReport >= @DateFrom") + " AND DateReport <= @DateTo") + " AND SUBSTRING(id_no,3,1) = @StdType") + " AND term = @Term") + " AND billstat = '1'";
            strSql = strSql + " ORDER BY accno";
            this.com = new SqlCommand();
            this.com.CommandType = CommandType.Text;
            this.com.CommandText = strSql;
            this.com.Connection = this.Conn;
            // The picker text is passed through CultureInfoFormat.FinanceDateFormatEng before
            // binding, so the parameter value depends on that helper and on the current culture's
            // short-date text.
            this.com.Parameters.AddWithValue("@DateFrom", CultureInfoFormat.FinanceDateFormatEng(this.txtSearch.Text.Trim()));
            this.com.Parameters.AddWithValue("@DateTo", CultureInfoFormat.FinanceDateFormatEng(this.dateTimePicker1.Text.Trim()));
            // The value is the id_type of the chosen stu_type row, because the load handler sets
            // ValueMember to id_type.
            this.com.Parameters.AddWithValue("@StdType", this.cboStdType.SelectedValue.ToString().Trim());
            this.com.Parameters.AddWithValue("@Term", this.txtTerm.Text.Trim());
            SqlDataReader reader = this.com.ExecuteReader();
            if (reader.HasRows)
            {
                // DataTable.Load merges into the existing table, so the old rows are removed
                // first; without this a second search would append to the first.
                this.dtData.Rows.Clear();
                this.dtData.Load(reader);
                this.dgv1.DataSource = this.dtData;
                this.label2.Text = "จำนวนทั้งหมด " + this.dtData.Rows.Count + " รายการ";
                // Headers are set by index, so reordering the SELECT list would put these captions
                // on the wrong columns.
                this.dgv1.Columns[0].HeaderText = "เลขที่ใบเสร็จ";
                this.dgv1.Columns[1].HeaderText = "รหัสนักศึกษา";
                this.dgv1.Columns[2].HeaderText = "ค่าลงทะเบียนบรรยาย";
                this.dgv1.Columns[3].HeaderText = "ค่าลงทะเบียนปฏิบัติ";
                this.dgv1.Columns[4].HeaderText = "ค่าโอน";
                this.dgv1.Columns[5].HeaderText = "ค่ายกเว้น";
                this.dgv1.Columns[6].HeaderText = "ค่าบำรุงการศึกษา";
                this.dgv1.Columns[7].HeaderText = "ค่าประกันอุบัติเหตุ";
                this.dgv1.Columns[8].HeaderText = "ค่าบำรุงห้องพยาบาล";
                this.dgv1.Columns[9].HeaderText = "ค่าบำรุงห้องสมุด";
                this.dgv1.Columns[10].HeaderText = "ค่าบำรุงกีฬา";
                this.dgv1.Columns[11].HeaderText = "ค่าทำเนียมฝึกทักษะ";
                this.dgv1.Columns[12].HeaderText = "ค่าบำรุงกิจกรรม";
                this.dgv1.Columns[13].HeaderText = "ค่าบัตรนักศึกษา";
                this.dgv1.Columns[14].HeaderText = "ค่าประกันของเสียหาย";
                this.dgv1.Columns[15].HeaderText = "ค่าธรรมเนียมทั่วไป";
                this.dgv1.Columns[0x10].HeaderText = "ค่าบำรุงศูนย์";
                this.dgv1.Columns[0x11].HeaderText = "ค่าลงทะเบียนบัณฑิต";
                this.dgv1.Columns[0x12].HeaderText = "ค่ารักษาสถานะภาพ";
                this.dgv1.Columns[0x13].HeaderText = "ค่าปรับ";
                this.dgv1.Columns[20].HeaderText = "ค่าหอพัก";
                this.dgv1.Columns[0x15].HeaderText = "เอกสาร";
                this.dgv1.Columns[0x16].HeaderText = "อื่นๆ";
                this.dgv1.Columns[0x17].HeaderText = "ค่าธรรมเนียมแรกเข้า";
                this.dgv1.Columns[0x18].HeaderText = "รวมเงิน";
                // Clears the shared staging table so a later print shows only this search's rows.
                myReportDataSet.dts.dtsFinanReport1.Rows.Clear();
                // Running sum of toted_cost over all returned rows; for rows of 1500 and 2250.5 it
                // ends at 3750.5.
                double sTotal = 0.0;
                for (int i = 0; i <= (this.dtData.Rows.Count - 1); i++)
                {
                    sTotal += Convert.ToDouble(this.dtData.Rows[i]["toted_cost"].ToString().Trim());
                    // The increment and decrement make sNo a 1-based running number for the
                    // report without moving the loop index. Row index 0 gives "1" and row index
                    // 999 gives "1,000". The surrounding reads must still use the unchanged i.
                    i++;
                    string sNo = i.ToString("#,##0");
                    i--;
                    double sTcrd = Convert.ToDouble(this.dtData.Rows[i]["t_crd"].ToString().Trim());
                    double sPcrd = Convert.ToDouble(this.dtData.Rows[i]["p_crd"].ToString().Trim());
                    double sOwn = Convert.ToDouble(this.dtData.Rows[i]["own"].ToString().Trim());
                    double sExpect = Convert.ToDouble(this.dtData.Rows[i]["expect"].ToString().Trim());
                    double sEd_cost = Convert.ToDouble(this.dtData.Rows[i]["ed_cost"].ToString().Trim());
                    double sNew_std = Convert.ToDouble(this.dtData.Rows[i]["new_std"].ToString().Trim());
                    double sHp_cost = Convert.ToDouble(this.dtData.Rows[i]["hp_cost"].ToString().Trim());
                    double sLib_cost = Convert.ToDouble(this.dtData.Rows[i]["lib_cost"].ToString().Trim());
                    double sSport_cost = Convert.ToDouble(this.dtData.Rows[i]["sport_cost"].ToString().Trim());
                    double sFee_cost = Convert.ToDouble(this.dtData.Rows[i]["fee_cost"].ToString().Trim());
                    double sAct_cost = Convert.ToDouble(this.dtData.Rows[i]["act_cost"].ToString().Trim());
                    double sStd_card = Convert.ToDouble(this.dtData.Rows[i]["std_card"].ToString().Trim());
                    double sInsure = Convert.ToDouble(this.dtData.Rows[i]["insure"].ToString().Trim());
                    double sGen = Convert.ToDouble(this.dtData.Rows[i]["gen"].ToString().Trim());
                    double sAgent = Convert.ToDouble(this.dtData.Rows[i]["agent"].ToString().Trim());
                    double sTmn_cost = Convert.ToDouble(this.dtData.Rows[i]["tmn_cost"].ToString().Trim());
                    double sStatus = Convert.ToDouble(this.dtData.Rows[i]["status"].ToString().Trim());
                    double sFine = Convert.ToDouble(this.dtData.Rows[i]["fine"].ToString().Trim());
                    double sDorm = Convert.ToDouble(this.dtData.Rows[i]["dorm"].ToString().Trim());
                    double sSheet = Convert.ToDouble(this.dtData.Rows[i]["sheet"].ToString().Trim());
                    double sEtc = Convert.ToDouble(this.dtData.Rows[i]["etc"].ToString().Trim());
                    double sToted_cost = Convert.ToDouble(this.dtData.Rows[i]["toted_cost"].ToString().Trim());
                    double sNewstudent = Convert.ToDouble(this.dtData.Rows[i]["newstudent"].ToString().Trim());
                    string sNo2 = this.dtData.Rows[i]["accno"].ToString().Trim();
                    string sId_no = this.dtData.Rows[i]["id_no"].ToString().Trim();
                    string sSWhere = this.dtData.Rows[i]["cashwhere"].ToString().Trim();
                    // The order of these values must match the column order of dtsFinanReport1,
                    // not the SELECT order. cashwhere (sSWhere) goes before newstudent (sNewstudent)
                    // here, although the query lists newstudent first. sNo, sNo2 and sId_no are
                    // strings; the fees are the raw doubles.
                    myReportDataSet.dts.dtsFinanReport1.Rows.Add(new object[] { 
                        sNo, sNo2, sId_no, sTcrd, sPcrd, sOwn, sExpect, sEd_cost, sNew_std, sHp_cost, 
                        sLib_cost, sSport_cost, sFee_cost, sAct_cost, sStd_card, sInsure, sGen, sAgent, sTmn_cost, sStatus, 
                        sFine, sDorm, sSheet, sEtc, sToted_cost, sSWhere, sNewstudent
                     });
                }
                // Shown with thousands separators and two decimals, for example 3750.5 becomes
                // "3,750.50"; button2_Click passes this same text to the print form.
                this.label3.Text = sTotal.ToString("#,##0.00");
            }
            else
            {
                // With no matching rows the grid is unbound and both labels are reset, but
                // dtsFinanReport1 keeps whatever the previous search staged.
                MessageBox.Show("ไม่พบข้อมูล");
                this.dtData.Rows.Clear();
                this.dgv1.DataSource = null;
                this.label2.Text = "จำนวนทั้งหมด 0 รายการ";
                this.label3.Text = "0.00";
            }
            // The reader is closed before the connection; on an exception thrown earlier neither
            // close runs.
            reader.Close();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
        }

        /// <summary>
        /// Builds the print captions from the current control values, not from the values used in
        /// the last search. Changing the pickers or the term after searching changes the header but
        /// not the staged rows.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The header combines the combo's display text (type_name) with the term text,
            // including its slash.
            string xHeader = "รายการชำระเงินแยกประเภท (" + this.cboStdType.Text.Trim() + ") ทุกรายการ  ประจำเทอม : " + this.txtTerm.Text.Trim();
            string xsDate = "";
            // When the two pickers show the same text, the caption holds one date; otherwise it
            // holds the start and end dates joined by a separator. Both texts are parsed with
            // Convert.ToDateTime under the current culture and printed with the "D" long-date
            // pattern.
            if (this.txtSearch.Text.Trim() != this.dateTimePicker1.Text.Trim())
            {
                xsDate = Convert.ToDateTime(this.txtSearch.Text.Trim()).ToString("D") + " ถึงวันที่ " + Convert.ToDateTime(this.dateTimePicker1.Text.Trim()).ToString("D");
            }
            else if (this.txtSearch.Text.Trim() == this.dateTimePicker1.Text.Trim())
            {
                xsDate = Convert.ToDateTime(this.txtSearch.Text.Trim()).ToString("D");
            }
            // The total passed is label3's text, which is "0.00" if no search has succeeded yet;
            // the print form is shown modally.
            new finanReport1Print(xsDate, this.label3.Text, xHeader).ShowDialog();
        }

        /// <summary>
        /// Applies the "#,##0.00" format to fee columns, matched by column name; for a cell value
        /// of 1500 it displays "1,500.00". Names come from the query's field names, so the header
        /// renaming in button1_Click does not affect these matches. accno, id_no, newstudent and
        /// cashwhere are left unformatted.
        /// </summary>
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
        /// Disposes the components container when disposing, then lets the base form release its
        /// controls.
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
        /// Maximises the form, fills the student-type combo, resets the count and total labels,
        /// then sets both pickers to the server's date. Only the server-date part is wrapped in
        /// try/catch; an error while reading stu_type propagates.
        /// </summary>
        private void finanReport1_Load(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Maximized;
            string constring = myConnect.ConnString;
            this.Conn = new SqlConnection();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            this.Conn.ConnectionString = constring;
            this.Conn.Open();
            this.com = new SqlCommand();
            string strSql = "SELECT id_type,type_name FROM stu_type";
            this.com.CommandType = CommandType.Text;
            this.com.CommandText = strSql;
            this.com.Connection = this.Conn;
            SqlDataReader reader = this.com.ExecuteReader();
            if (reader.HasRows)
            {
                DataTable table = new DataTable();
                table.Load(reader);
                // DisplayMember and ValueMember are set before DataSource so the binding uses them
                // at once; BeginUpdate and EndUpdate suppress repainting while the list is filled.
                // If stu_type has no rows the combo stays unbound and empty.
                this.cboStdType.BeginUpdate();
                this.cboStdType.DisplayMember = "type_name";
                this.cboStdType.ValueMember = "id_type";
                this.cboStdType.DataSource = table;
                this.cboStdType.EndUpdate();
            }
            reader.Close();
            if (this.Conn.State == ConnectionState.Open)
            {
                this.Conn.Close();
            }
            // Same starting values as the no-data branch of button1_Click.
            this.label2.Text = "จำนวนทั้งหมด 0 รายการ";
            this.label3.Text = "0.00";
            // A separate connection, disposed in finally, reads the server time with SELECT
            // getdate(), so the default range depends on the database server's clock rather than
            // the local machine's.
            SqlConnection connection = null;
            try
            {
                connection = new SqlConnection();
                connection.ConnectionString = myConnect.ConnString;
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
                    DataTable table2 = new DataTable();
                    table2.Load(reader);
                    // The server value is turned into text, parsed back with Convert.ToDateTime
                    // and formatted with the "d" short-date pattern; giving both pickers the same
                    // value makes the default range a single day.
                    this.txtSearch.Text = Convert.ToDateTime(table2.Rows[0][0].ToString().Trim()).ToString("d");
                    this.dateTimePicker1.Text = Convert.ToDateTime(table2.Rows[0][0].ToString().Trim()).ToString("d");
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                // Any error from the server-date query is shown in a message box with the
                // exception text, and the pickers keep the values set in InitializeComponent.
                MessageBox.Show("Sql Command ไม่ถูกต้อง " + exception);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the control tree and wires the Load, Click and CellFormatting events. Thin
        /// five-pixel docked panels act as margins around panel5. Docking is resolved in reverse
        /// order of addition, so dgv1, added first to panel5 with Fill, gets the space left after
        /// groupBox1, panel10 and panel11 are placed.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(finanReportType1AllTerm));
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
            this.txtTerm = new MaskedTextBox();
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
            ((ISupportInitialize)this.dgv1).BeginInit();
            this.panel11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(5, 0x2dc);
            this.panel1.TabIndex = 0;
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(0x3f3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(5, 0x2dc);
            this.panel2.TabIndex = 1;
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(5, 0x2d9);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x3ee, 5);
            this.panel3.TabIndex = 3;
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x3ee, 5);
            this.panel7.TabIndex = 4;
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(5, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x3ee, 5);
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
            this.panel5.Size = new Size(0x3ee, 0x2d4);
            this.panel5.TabIndex = 4;
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            style.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.dgv1.AlternatingRowsDefaultCellStyle = style;
            this.dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = DockStyle.Fill;
            this.dgv1.Location = new Point(5, 0x8a);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.Size = new Size(0x3e2, 530);
            this.dgv1.TabIndex = 10;
            this.dgv1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = DockStyle.Bottom;
            this.panel11.Location = new Point(5, 0x290);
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
            this.panel10.Location = new Point(5, 0x85);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(0x3e2, 5);
            this.panel10.TabIndex = 7;
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.txtTerm);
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
            this.groupBox1.Size = new Size(0x3e2, 0x80);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "เลือกสรุปรายงาน";
            this.button2.Image = (Image)manager.GetObject("button2.Image");
            this.button2.ImageAlign = ContentAlignment.MiddleLeft;
            this.button2.Location = new Point(0x275, 0x34);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x71, 0x23);
            this.button2.TabIndex = 14;
            this.button2.Text = "พิมพ์รายงาน";
            this.button2.TextAlign = ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Image = (Image)manager.GetObject("button1.Image");
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(0x203, 0x34);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x6c, 0x23);
            this.button1.TabIndex = 13;
            this.button1.Text = "สรุปรายงาน";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.txtTerm.Location = new Point(470, 0x3a);
            this.txtTerm.Mask = "#/##";
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new Size(0x27, 0x17);
            this.txtTerm.TabIndex = 12;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x1ad, 0x3d);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x23, 0x11);
            this.label7.TabIndex = 11;
            this.label7.Text = "เทอม";
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(0x12a, 0x3a);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(0x7d, 0x17);
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.Value = new DateTime(0x7da, 6, 8, 0, 0, 0, 0);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(270, 0x3d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x16, 0x11);
            this.label6.TabIndex = 9;
            this.label6.Text = "ถึง";
            this.cboStdType.FormattingEnabled = true;
            this.cboStdType.Location = new Point(0x88, 0x57);
            this.cboStdType.Name = "cboStdType";
            this.cboStdType.Size = new Size(200, 0x18);
            this.cboStdType.TabIndex = 7;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 90);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x7b, 0x11);
            this.label5.TabIndex = 6;
            this.label5.Text = "เลือกประเภทนักศึกษา";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(14, 0x18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x1f0, 0x19);
            this.label4.TabIndex = 5;
            this.label4.Text = "รายงานการชำระเงินแยกประเภท(ทุกรายการ)(แยกเทอม)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x2ec, 0x3d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x72, 0x11);
            this.label2.TabIndex = 3;
            this.label2.Text = "เลือกสรุปประจำวันที่";
            this.txtSearch.Format = DateTimePickerFormat.Short;
            this.txtSearch.Location = new Point(0x88, 0x3a);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(0x7f, 0x17);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Value = new DateTime(0x7da, 6, 8, 0, 0, 0, 0);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x10, 0x3d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x72, 0x11);
            this.label1.TabIndex = 0;
            this.label1.Text = "เลือกสรุปประจำวันที่";
            this.panel9.Dock = DockStyle.Right;
            this.panel9.Location = new Point(0x3e7, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(5, 0x2cb);
            this.panel9.TabIndex = 5;
            this.panel8.Dock = DockStyle.Left;
            this.panel8.Location = new Point(0, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(5, 0x2cb);
            this.panel8.TabIndex = 4;
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x3ec, 5);
            this.panel6.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f8, 0x2dc);
            base.Controls.Add(this.panel5);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "finanReportType1AllTerm";
            this.Text = "รายงานการชำระเงินแยกประเภท(ทุกรายการ)(แยกเทอม)";
            base.Load += new EventHandler(this.finanReport1_Load);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.dgv1).EndInit();
            this.panel11.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
