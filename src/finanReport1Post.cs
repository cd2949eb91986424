/*
 * A Windows Forms report of payments made at the post office. On load it opens a connection that
 * stays open for the form's lifetime, and it sets both date pickers to the server's current date.
 * The summary button queries paid rows in the chosen date range, binds them to the grid, totals
 * toted_cost and copies each row into the shared myReportDataSet.dts.dtsFinanReport1 table. The
 * print button then opens finanReport1Print with a date caption, the total and a heading, so it
 * depends on a summary having been run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Data.SqlClient;

namespace PRIRINO
{
	// ReSharper disable once InconsistentNaming
	public class finanReport1Post : Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.DateTimePicker txtSearch;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.DataGridView dgv1;
		private Label label3;
		private Panel panel12;
		private Label label4;
		private Label label5;
		private DateTimePicker dateTimePicker1;
		private Button button2;
		private Button button1;
		/// <summary>
		/// Opened in finanReport1_Load and reused by every summary query; Dispose releases it with
		/// the form.
		/// </summary>
		private SqlConnection Conn;
		/// <summary>
		/// Rebuilt on each summary click, so parameters from an earlier query never carry over.
		/// </summary>
		private SqlCommand com;
		private IContainer components = null;
		/// <summary>
		/// One table reused across summaries and bound to dgv1; its rows are cleared before each
		/// reload so results do not pile up.
		/// </summary>
		private DataTable dtData=new DataTable();
		public finanReport1Post()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Besides the designer components, the form owns Conn and disposes it here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && Conn != null)
			{
				Conn.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the 5-pixel docked panels act as margins, the grid fills the middle,
		/// the group box on top holds the two date pickers and buttons, and panel11 at the bottom
		/// carries the large total label3. The Load handler is attached at the end.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(finanReport1Post));
			panel1 = new Panel();
			panel2 = new Panel();
			panel3 = new Panel();
			panel7 = new Panel();
			panel4 = new Panel();
			panel5 = new Panel();
			dgv1 = new DataGridView();
			panel11 = new Panel();
			label3 = new Label();
			panel12 = new Panel();
			panel10 = new Panel();
			groupBox1 = new GroupBox();
			button2 = new Button();
			button1 = new Button();
			dateTimePicker1 = new DateTimePicker();
			label5 = new Label();
			label4 = new Label();
			label2 = new Label();
			txtSearch = new DateTimePicker();
			label1 = new Label();
			panel9 = new Panel();
			panel8 = new Panel();
			panel6 = new Panel();
			panel3.SuspendLayout();
			panel5.SuspendLayout();
			((ISupportInitialize)dgv1).BeginInit();
			panel11.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// panel1
			panel1.Dock = DockStyle.Left;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(5, 734);
			panel1.TabIndex = 0;
			// panel2
			panel2.Dock = DockStyle.Right;
			panel2.Location = new Point(1011, 0);
			panel2.Name = "panel2";
			panel2.Size = new Size(5, 734);
			panel2.TabIndex = 1;
			// panel3
			panel3.Controls.Add(panel7);
			panel3.Dock = DockStyle.Bottom;
			panel3.Location = new Point(5, 729);
			panel3.Name = "panel3";
			panel3.Size = new Size(1006, 5);
			panel3.TabIndex = 3;
			// panel7
			panel7.Dock = DockStyle.Bottom;
			panel7.Location = new Point(0, 0);
			panel7.Name = "panel7";
			panel7.Size = new Size(1006, 5);
			panel7.TabIndex = 4;
			// panel4
			panel4.Dock = DockStyle.Top;
			panel4.Location = new Point(5, 0);
			panel4.Name = "panel4";
			panel4.Size = new Size(1006, 5);
			panel4.TabIndex = 2;
			// panel5
			panel5.BorderStyle = BorderStyle.FixedSingle;
			panel5.Controls.Add(dgv1);
			panel5.Controls.Add(panel11);
			panel5.Controls.Add(panel10);
			panel5.Controls.Add(groupBox1);
			panel5.Controls.Add(panel9);
			panel5.Controls.Add(panel8);
			panel5.Controls.Add(panel6);
			panel5.Dock = DockStyle.Fill;
			panel5.Location = new Point(5, 5);
			panel5.Name = "panel5";
			panel5.Size = new Size(1006, 724);
			panel5.TabIndex = 4;
			// dgv1
			dgv1.AllowUserToAddRows = false;
			dgv1.AllowUserToDeleteRows = false;
			alternatingStyle.BackColor = Color.FromArgb(192, 255, 192);
			dgv1.AlternatingRowsDefaultCellStyle = alternatingStyle;
			dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv1.Dock = DockStyle.Fill;
			dgv1.Location = new Point(5, 108);
			dgv1.Name = "dgv1";
			dgv1.ReadOnly = true;
			dgv1.Size = new Size(994, 560);
			dgv1.TabIndex = 10;
			dgv1.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv1_CellFormatting);
			// panel11
			panel11.Controls.Add(label3);
			panel11.Controls.Add(panel12);
			panel11.Dock = DockStyle.Bottom;
			panel11.Location = new Point(5, 668);
			panel11.Name = "panel11";
			panel11.Size = new Size(994, 54);
			panel11.TabIndex = 9;
			// label3
			label3.BackColor = Color.Black;
			label3.Dock = DockStyle.Right;
			label3.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, 222);
			label3.ForeColor = Color.Lime;
			label3.Location = new Point(665, 5);
			label3.Name = "label3";
			label3.Size = new Size(329, 49);
			label3.TabIndex = 8;
			label3.Text = "0.00";
			label3.TextAlign = ContentAlignment.MiddleRight;
			// panel12
			panel12.Dock = DockStyle.Top;
			panel12.Location = new Point(0, 0);
			panel12.Name = "panel12";
			panel12.Size = new Size(994, 5);
			panel12.TabIndex = 7;
			// panel10
			panel10.Dock = DockStyle.Top;
			panel10.Location = new Point(5, 103);
			panel10.Name = "panel10";
			panel10.Size = new Size(994, 5);
			panel10.TabIndex = 7;
			// groupBox1
			groupBox1.Controls.Add(button2);
			groupBox1.Controls.Add(button1);
			groupBox1.Controls.Add(dateTimePicker1);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(txtSearch);
			groupBox1.Controls.Add(label1);
			groupBox1.Dock = DockStyle.Top;
			groupBox1.Font = new Font("Microsoft Sans Serif", 10F);
			groupBox1.Location = new Point(5, 5);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(994, 98);
			groupBox1.TabIndex = 6;
			groupBox1.TabStop = false;
			groupBox1.Text = "เลือกสรุปรายงาน";
			// button2
			button2.Image = (Image)resources.GetObject("button2.Image");
			button2.ImageAlign = ContentAlignment.MiddleLeft;
			button2.Location = new Point(543, 52);
			button2.Name = "button2";
			button2.Size = new Size(113, 35);
			button2.TabIndex = 10;
			button2.Text = "พิมพ์รายงาน";
			button2.TextAlign = ContentAlignment.MiddleRight;
			button2.UseVisualStyleBackColor = true;
			button2.Click += new EventHandler(button2_Click);
			// button1
			button1.Image = (Image)resources.GetObject("button1.Image");
			button1.ImageAlign = ContentAlignment.MiddleLeft;
			button1.Location = new Point(429, 52);
			button1.Name = "button1";
			button1.Size = new Size(108, 35);
			button1.TabIndex = 9;
			button1.Text = "สรุปรายงาน";
			button1.TextAlign = ContentAlignment.MiddleRight;
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			// dateTimePicker1
			dateTimePicker1.Format = DateTimePickerFormat.Short;
			dateTimePicker1.Location = new Point(298, 58);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.Size = new Size(125, 23);
			dateTimePicker1.TabIndex = 8;
			dateTimePicker1.Value = new DateTime(2010, 6, 8, 0, 0, 0, 0);
			// label5
			label5.AutoSize = true;
			label5.Location = new Point(270, 61);
			label5.Name = "label5";
			label5.Size = new Size(22, 17);
			label5.TabIndex = 7;
			label5.Text = "ถึง";
			// label4
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.Blue;
			label4.Location = new Point(17, 25);
			label4.Name = "label4";
			label4.Size = new Size(329, 25);
			label4.TabIndex = 6;
			label4.Text = "รายงานการชำระเงิน ชำระที่ไปรษณีย์";
			// label2
			label2.AutoSize = true;
			label2.Location = new Point(699, 61);
			label2.Name = "label2";
			label2.Size = new Size(114, 17);
			label2.TabIndex = 3;
			label2.Text = "เลือกสรุปประจำวันที่";
			// txtSearch
			txtSearch.Format = DateTimePickerFormat.Short;
			txtSearch.Location = new Point(139, 58);
			txtSearch.Name = "txtSearch";
			txtSearch.Size = new Size(125, 23);
			txtSearch.TabIndex = 1;
			txtSearch.Value = new DateTime(2010, 6, 8, 0, 0, 0, 0);
			// label1
			label1.AutoSize = true;
			label1.Location = new Point(19, 61);
			label1.Name = "label1";
			label1.Size = new Size(114, 17);
			label1.TabIndex = 0;
			label1.Text = "เลือกสรุปประจำวันที่";
			// panel9
			panel9.Dock = DockStyle.Right;
			panel9.Location = new Point(999, 5);
			panel9.Name = "panel9";
			panel9.Size = new Size(5, 717);
			panel9.TabIndex = 5;
			// panel8
			panel8.Dock = DockStyle.Left;
			panel8.Location = new Point(0, 5);
			panel8.Name = "panel8";
			panel8.Size = new Size(5, 717);
			panel8.TabIndex = 4;
			// panel6
			panel6.Dock = DockStyle.Top;
			panel6.Location = new Point(0, 0);
			panel6.Name = "panel6";
			panel6.Size = new Size(1004, 5);
			panel6.TabIndex = 3;
			// finanReport1Post
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1016, 734);
			Controls.Add(panel5);
			Controls.Add(panel3);
			Controls.Add(panel4);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "finanReport1Post";
			Text = "รายงานการชำระเงิน ชำระที่ไปรษณีย์";
			Load += new EventHandler(finanReport1_Load);
			panel3.ResumeLayout(false);
			panel5.ResumeLayout(false);
			((ISupportInitialize)dgv1).EndInit();
			panel11.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}

		private void finanReport1_Load(object sender, EventArgs e)
		{
			WindowState=FormWindowState.Maximized;
			// The form keeps this connection open so button1_Click can run its reader on it
			// without reconnecting.
			String myConnection = myConnect.ConnString;
			Conn=new SqlConnection();
			if (Conn.State==ConnectionState.Open)
			{
				Conn.Close();
			}
			Conn.ConnectionString = myConnection;
			Conn.Open();
			label2.Text = "จำนวนทั้งหมด 0 รายการ";
			label3.Text = "0.00";
			try
			{
				// A separate, short-lived connection is used only to read the server date and is
				// closed again below.
				SqlConnection myConn = new SqlConnection();
				myConn.ConnectionString = myConnect.ConnString;
				if (myConn.State==ConnectionState.Open)
				{
					MessageBox.Show("Connection Open ");
					myConn.Close();
				}
				myConn.Open();	
	
				SqlCommand cmd = new SqlCommand();
				// The server clock, not the local one, sets the default report range.
				string strSql = "SELECT getdate()";
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = strSql;	
				cmd.Connection = myConn;	
		
				SqlDataReader dr=cmd.ExecuteReader();	
				if(dr.HasRows)
				{
					DataTable myData=new DataTable();
					myData.Load(dr);
					// Both pickers get the same date, so the default range is a single day, which
					// also gives button2_Click its single-date caption.
					txtSearch.Text = Convert.ToDateTime(myData.Rows[0][0].ToString().Trim()).ToString("d");
					dateTimePicker1.Text = Convert.ToDateTime(myData.Rows[0][0].ToString().Trim()).ToString("d");
				}
				dr.Close();
				myConn.Close();
			}
			catch(Exception ex)
			{	
				MessageBox.Show("Sql Command ไม่ถูกต้อง "+ex);		

			}
		}	
	

		/// <summary>
		/// Runs the summary for the picked range and refreshes the grid, the count in label2, the
		/// total in label3 and the shared report table.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			string strSql="SELECT accno,id_no,t_crd,p_crd,own,expect,ed_cost,new_std";
			strSql+=",hp_cost,lib_cost,sport_cost,fee_cost,act_cost,std_card,insure,gen";
			strSql+=",agent,tmn_cost,status,fine,dorm,sheet,etc,newstudent,toted_cost,cashwhere";
			// The grid headers below are assigned by position, so the column order in this SELECT
			// must stay in step with them.
			strSql+=" FROM Ve_acconut";

			strSql += " WHERE DateReport >= @DateFrom";
			strSql += " AND DateReport <= @DateTo";
			// Only rows with billstat '1' and cashwhere '3' are included, and both date bounds are
			// inclusive.
			strSql+=" AND billstat = '1'";
			strSql+=" AND cashwhere = '3'";

			strSql+=" ORDER BY accno";
									
			com=new SqlCommand();
			com.CommandType=CommandType.Text;
			com.CommandText=strSql;	
			// Both bounds are passed as parameters after CultureInfoFormat.FinanceDateFormatEng
			// converts the picker text.
			com.Parameters.AddWithValue("@DateFrom", CultureInfoFormat.FinanceDateFormatEng(txtSearch.Text.Trim()));
			com.Parameters.AddWithValue("@DateTo", CultureInfoFormat.FinanceDateFormatEng(dateTimePicker1.Text.Trim()));
			com.Connection=Conn;	
			// The reader runs on the shared Conn; it is closed at the end of both branches so the
			// next click can open a new one.
			SqlDataReader dr=com.ExecuteReader();	
			if(dr.HasRows)
			{
				dtData.Rows.Clear();
				dtData.Load(dr);
				dgv1.DataSource=dtData;
				label2.Text="จำนวนทั้งหมด "+dtData.Rows.Count+" รายการ";	
				
				// Index 0 is accno and index 24 is toted_cost; index 25 (cashwhere) keeps its
				// column name as its header.
				dgv1.Columns[0].HeaderText="เลขที่ใบเสร็จ";
				dgv1.Columns[1].HeaderText="รหัสนักศึกษา";						
				dgv1.Columns[2].HeaderText="ค่าลงทะเบียนบรรยาย";
				dgv1.Columns[3].HeaderText="ค่าลงทะเบียนปฏิบัติ";									
				dgv1.Columns[4].HeaderText="ค่าโอน";					
				dgv1.Columns[5].HeaderText="ค่ายกเว้น";
				dgv1.Columns[6].HeaderText="ค่าบำรุงการศึกษา";									
				dgv1.Columns[7].HeaderText="ค่าประกันอุบัติเหตุ";					
				dgv1.Columns[8].HeaderText="ค่าบำรุงห้องพยาบาล";
				dgv1.Columns[9].HeaderText="ค่าบำรุงห้องสมุด";					
				dgv1.Columns[10].HeaderText="ค่าบำรุงกีฬา";
				dgv1.Columns[11].HeaderText="ค่าทำเนียมฝึกทักษะ";										
				dgv1.Columns[12].HeaderText="ค่าบำรุงกิจกรรม";				
				dgv1.Columns[13].HeaderText="ค่าบัตรนักศึกษา";		
				dgv1.Columns[14].HeaderText="ค่าประกันของเสียหาย";					
				dgv1.Columns[15].HeaderText="ค่าธรรมเนียมทั่วไป";
				dgv1.Columns[16].HeaderText="ค่าบำรุงศูนย์";									
				dgv1.Columns[17].HeaderText="ค่าลงทะเบียนบัณฑิต";					
				dgv1.Columns[18].HeaderText="ค่ารักษาสถานะภาพ";
				dgv1.Columns[19].HeaderText="ค่าปรับ";
				dgv1.Columns[20].HeaderText="ค่าหอพัก";
				dgv1.Columns[21].HeaderText="เอกสาร";				
				dgv1.Columns[22].HeaderText="อื่นๆ";					
				dgv1.Columns[23].HeaderText="ค่าธรรมเนียมแรกเข้า";					
				dgv1.Columns[24].HeaderText="รวมเงิน";

				// The shared report table is emptied first so it holds only this run's rows.
				myReportDataSet.dts.dtsFinanReport1.Rows.Clear();
				double sTotal;
				sTotal=0;
                for (int i = 0; i <= dtData.Rows.Count - 1; i++)
                {
                    sTotal+=Convert.ToDouble(dtData.Rows[i]["toted_cost"].ToString().Trim());							
					// These three lines build a 1-based running number without changing i: i = 0
					// gives "1", and i = 1233 gives "1,234".
					i=i+1;
					string sNo=i.ToString("#,##0");
					i=i-1;					
					double sTcrd=Convert.ToDouble(dtData.Rows[i]["t_crd"].ToString().Trim());
					double sPcrd=Convert.ToDouble(dtData.Rows[i]["p_crd"].ToString().Trim());
					double sOwn=Convert.ToDouble(dtData.Rows[i]["own"].ToString().Trim());
					double sExpect=Convert.ToDouble(dtData.Rows[i]["expect"].ToString().Trim());
					double sEd_cost=Convert.ToDouble(dtData.Rows[i]["ed_cost"].ToString().Trim());
					double sNew_std=Convert.ToDouble(dtData.Rows[i]["new_std"].ToString().Trim());	
					double sHp_cost=Convert.ToDouble(dtData.Rows[i]["hp_cost"].ToString().Trim());
					double sLib_cost=Convert.ToDouble(dtData.Rows[i]["lib_cost"].ToString().Trim());
					double sSport_cost=Convert.ToDouble(dtData.Rows[i]["sport_cost"].ToString().Trim());
					double sFee_cost=Convert.ToDouble(dtData.Rows[i]["fee_cost"].ToString().Trim());	
					double sAct_cost=Convert.ToDouble(dtData.Rows[i]["act_cost"].ToString().Trim());
					double sStd_card=Convert.ToDouble(dtData.Rows[i]["std_card"].ToString().Trim());
					double sInsure=Convert.ToDouble(dtData.Rows[i]["insure"].ToString().Trim());
					double sGen=Convert.ToDouble(dtData.Rows[i]["gen"].ToString().Trim());	
					double sAgent=Convert.ToDouble(dtData.Rows[i]["agent"].ToString().Trim());
					double sTmn_cost=Convert.ToDouble(dtData.Rows[i]["tmn_cost"].ToString().Trim());
					double sStatus=Convert.ToDouble(dtData.Rows[i]["status"].ToString().Trim());
					double sFine=Convert.ToDouble(dtData.Rows[i]["fine"].ToString().Trim());	
					double sDorm=Convert.ToDouble(dtData.Rows[i]["dorm"].ToString().Trim());
					double sSheet=Convert.ToDouble(dtData.Rows[i]["sheet"].ToString().Trim());
					double sEtc=Convert.ToDouble(dtData.Rows[i]["etc"].ToString().Trim());	
					double sToted_cost=Convert.ToDouble(dtData.Rows[i]["toted_cost"].ToString().Trim());
					double sNewstudent=Convert.ToDouble(dtData.Rows[i]["newstudent"].ToString().Trim());
					string sNo2=dtData.Rows[i]["accno"].ToString().Trim();
					string sId_no=dtData.Rows[i]["id_no"].ToString().Trim();	
					string sSWhere=dtData.Rows[i]["cashwhere"].ToString().Trim();
                    // The object array is positional, so its order has to match the columns of
                    // dtsFinanReport1. Here toted_cost, cashwhere and newstudent come in a
                    // different order than in the SELECT.
                    myReportDataSet.dts.dtsFinanReport1.Rows.Add(new object[]{sNo,sNo2,sId_no,sTcrd,sPcrd,sOwn,sExpect,sEd_cost,sNew_std,sHp_cost,sLib_cost,sSport_cost,sFee_cost,sAct_cost,sStd_card,sInsure,sGen,sAgent,sTmn_cost,sStatus,sFine,sDorm,sSheet,sEtc,sToted_cost,sSWhere,sNewstudent});
				}				
				label3.Text=sTotal.ToString("#,##0.00");
			}
			else
			{				 
				// With no rows found, every output is reset so an earlier result is not shown or
				// printed under the new range.
				MessageBox.Show("ไม่พบข้อมูล");

				dtData.Rows.Clear();
				myReportDataSet.dts.dtsFinanReport1.Rows.Clear();
				dgv1.DataSource=null;				 
				label2.Text="จำนวนทั้งหมด 0 รายการ";
				label3.Text = "0.00";
			}
			dr.Close();
		}

		/// <summary>
		/// Builds the heading text and the date caption, then shows the print form modally. No rows
		/// are passed here; the shared report table keeps whatever the last summary left in it.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{		
			string xHeader="รายการรับเงินจำแนกประจำวัน (ชำระเงินที่ไปรษณีย์)";
			string xsDate="";
			// Different picker texts give "from ถึงวันที่ to" in long date format. Equal texts
			// give a single long date.
			if (txtSearch.Text.Trim()!=dateTimePicker1.Text.Trim())
			{
				xsDate=Convert.ToDateTime(txtSearch.Text.Trim()).ToString("D")+ " ถึงวันที่ " + Convert.ToDateTime(dateTimePicker1.Text.Trim()).ToString("D");
			}
			else if (txtSearch.Text.Trim()==dateTimePicker1.Text.Trim())
			{
				xsDate=Convert.ToDateTime(txtSearch.Text.Trim()).ToString("D");
			}
			// The total is passed as the already formatted label3 text, for example "3,500.50",
			// not as a number.
			finanReport1Print f=new finanReport1Print(xsDate,label3.Text,xHeader);
			f.ShowDialog();
		}

		/// <summary>
		/// Gives the money columns, matched by name, a thousands separator and two decimals.
		/// Example: 2000 is shown as "2,000.00". The other columns, such as accno, id_no,
		/// newstudent and cashwhere, keep the default format.
		/// </summary>
		private void dgv1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// These names match the grid columns because they were created from the query's column
			// names when dtData was bound.
			if (dgv1.Columns[e.ColumnIndex].Name == "t_crd")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "p_crd")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "own")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "expect")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "ed_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "new_std")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "hp_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "lib_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "sport_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "fee_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "act_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "std_card")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "insure")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "gen")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "agent")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "tmn_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "status")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "fine")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "dorm")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "sheet")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "etc")
			{
				e.CellStyle.Format = "#,##0.00";
			}
			if (dgv1.Columns[e.ColumnIndex].Name == "toted_cost")
			{
				e.CellStyle.Format = "#,##0.00";
			}
		}
	}
}
