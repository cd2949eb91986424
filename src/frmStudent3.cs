/*
 * Loads one student row by id, with every lookup joined in, and shows it in read-only fields. The
 * user can then replace five lookup codes through a modal picker and write them back with a single
 * UPDATE. strStdId is the shared state: ShowData sets it only when a row is found and blanks it
 * otherwise, and save and print return early while it is empty. EnableData enables the edit group
 * and the save, print and letter buttons only after a successful ShowData; they start disabled.
 * After a save, ShowData reloads the row so the names beside each code come from the database
 * again.
 */
namespace PRIRINO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using PRIRINO.Student;

	/// <summary>
	/// Student record: finds a student by id, shows the record, picks the group, status, minor
	/// programme, previous qualification and previous school through Student.frmSearch and saves
	/// them to the student row; prints the profile (frmStudent3ProfilePrint) and the letter asking
	/// the previous school to verify the qualification (frmStudentGadueateHeadPrintView).
	/// </summary>
	public class frmStudent3 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtStdId;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblStdName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblEName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblIdCard;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblBDate;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Internal rather than private, so that frmSearch, which is opened with this form, can set
		/// the picked code here; the other four code boxes are internal for the same reason.
		/// </summary>
		internal System.Windows.Forms.TextBox txtStdGroup;
		private System.Windows.Forms.Button btStdGroup;
		private System.Windows.Forms.Label lblStdGroup;
		private System.Windows.Forms.Label label7;
		internal System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Button btStatus;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label label8;
		internal System.Windows.Forms.TextBox txtMinor;
		private System.Windows.Forms.Button btMinor;
		private System.Windows.Forms.Label lblMinor;
		private System.Windows.Forms.Label label9;
		internal System.Windows.Forms.TextBox txtOldEd;
		private System.Windows.Forms.Button btOldEd;
		private System.Windows.Forms.Label lblOldEd;
		private System.Windows.Forms.Label label10;
		internal System.Windows.Forms.TextBox txtOldSchool;
		private System.Windows.Forms.Button btOldSchool;
		private System.Windows.Forms.Label lblOldSchool;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btLetter;
		private System.Windows.Forms.Button btExit;

		/// <summary>
		/// The id of the student shown (empty until a search finds one).
		/// </summary>
		private string strStdId = "";

		public frmStudent3()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtStdId = new System.Windows.Forms.TextBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lblStdName = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblEName = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblIdCard = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblBDate = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtStdGroup = new System.Windows.Forms.TextBox();
			this.btStdGroup = new System.Windows.Forms.Button();
			this.lblStdGroup = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.btStatus = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtMinor = new System.Windows.Forms.TextBox();
			this.btMinor = new System.Windows.Forms.Button();
			this.lblMinor = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtOldEd = new System.Windows.Forms.TextBox();
			this.btOldEd = new System.Windows.Forms.Button();
			this.lblOldEd = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtOldSchool = new System.Windows.Forms.TextBox();
			this.btOldSchool = new System.Windows.Forms.Button();
			this.lblOldSchool = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.btSave = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btLetter = new System.Windows.Forms.Button();
			this.btExit = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 17);
			this.label1.Name = "label1";
			this.label1.Text = "รหัสนักศึกษา :";
			// 
			// txtStdId
			// 
			this.txtStdId.Location = new System.Drawing.Point(130, 14);
			this.txtStdId.MaxLength = 11;
			this.txtStdId.Name = "txtStdId";
			this.txtStdId.Size = new System.Drawing.Size(130, 23);
			this.txtStdId.TabIndex = 0;
			this.txtStdId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStdId_KeyDown);
			// 
			// btSearch
			// 
			this.btSearch.Location = new System.Drawing.Point(266, 12);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(80, 27);
			this.btSearch.TabIndex = 1;
			this.btSearch.Text = "ค้นหา";
			this.btSearch.UseVisualStyleBackColor = true;
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lblStdName);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.lblEName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.lblIdCard);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.lblBDate);
			this.groupBox1.Location = new System.Drawing.Point(12, 46);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(660, 116);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ข้อมูลนักศึกษา";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 25);
			this.label2.Name = "label2";
			this.label2.Text = "ชื่อ - สกุล :";
			// 
			// lblStdName
			// 
			this.lblStdName.BackColor = System.Drawing.Color.White;
			this.lblStdName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStdName.Location = new System.Drawing.Point(170, 22);
			this.lblStdName.Name = "lblStdName";
			this.lblStdName.Size = new System.Drawing.Size(470, 25);
			this.lblStdName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 53);
			this.label3.Name = "label3";
			this.label3.Text = "ชื่อภาษาอังกฤษ :";
			// 
			// lblEName
			// 
			this.lblEName.BackColor = System.Drawing.Color.White;
			this.lblEName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblEName.Location = new System.Drawing.Point(170, 50);
			this.lblEName.Name = "lblEName";
			this.lblEName.Size = new System.Drawing.Size(470, 25);
			this.lblEName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(20, 81);
			this.label4.Name = "label4";
			this.label4.Text = "เลขประจำตัวประชาชน :";
			// 
			// lblIdCard
			// 
			this.lblIdCard.BackColor = System.Drawing.Color.White;
			this.lblIdCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIdCard.Location = new System.Drawing.Point(170, 78);
			this.lblIdCard.Name = "lblIdCard";
			this.lblIdCard.Size = new System.Drawing.Size(160, 25);
			this.lblIdCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(350, 81);
			this.label5.Name = "label5";
			this.label5.Text = "วันเกิด :";
			// 
			// lblBDate
			// 
			this.lblBDate.BackColor = System.Drawing.Color.White;
			this.lblBDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBDate.Location = new System.Drawing.Point(420, 78);
			this.lblBDate.Name = "lblBDate";
			this.lblBDate.Size = new System.Drawing.Size(220, 25);
			this.lblBDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.txtStdGroup);
			this.groupBox2.Controls.Add(this.btStdGroup);
			this.groupBox2.Controls.Add(this.lblStdGroup);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.txtStatus);
			this.groupBox2.Controls.Add(this.btStatus);
			this.groupBox2.Controls.Add(this.lblStatus);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.txtMinor);
			this.groupBox2.Controls.Add(this.btMinor);
			this.groupBox2.Controls.Add(this.lblMinor);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.txtOldEd);
			this.groupBox2.Controls.Add(this.btOldEd);
			this.groupBox2.Controls.Add(this.lblOldEd);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.txtOldSchool);
			this.groupBox2.Controls.Add(this.btOldSchool);
			this.groupBox2.Controls.Add(this.lblOldSchool);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.txtRemark);
			this.groupBox2.Location = new System.Drawing.Point(12, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(660, 206);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ข้อมูลการศึกษา";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(20, 25);
			this.label6.Name = "label6";
			this.label6.Text = "หมู่เรียน :";
			// 
			// txtStdGroup
			// 
			this.txtStdGroup.BackColor = System.Drawing.Color.White;
			this.txtStdGroup.Location = new System.Drawing.Point(150, 22);
			this.txtStdGroup.Name = "txtStdGroup";
			this.txtStdGroup.ReadOnly = true;
			this.txtStdGroup.Size = new System.Drawing.Size(110, 23);
			this.txtStdGroup.TabIndex = 0;
			// 
			// btStdGroup
			// 
			this.btStdGroup.Location = new System.Drawing.Point(264, 21);
			this.btStdGroup.Name = "btStdGroup";
			this.btStdGroup.Size = new System.Drawing.Size(32, 25);
			this.btStdGroup.TabIndex = 1;
			this.btStdGroup.Text = "...";
			this.btStdGroup.UseVisualStyleBackColor = true;
			this.btStdGroup.Click += new System.EventHandler(this.btStdGroup_Click);
			// 
			// lblStdGroup
			// 
			this.lblStdGroup.Location = new System.Drawing.Point(302, 22);
			this.lblStdGroup.Name = "lblStdGroup";
			this.lblStdGroup.Size = new System.Drawing.Size(340, 25);
			this.lblStdGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(20, 55);
			this.label7.Name = "label7";
			this.label7.Text = "สถานภาพ :";
			// 
			// txtStatus
			// 
			this.txtStatus.BackColor = System.Drawing.Color.White;
			this.txtStatus.Location = new System.Drawing.Point(150, 52);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.Size = new System.Drawing.Size(110, 23);
			this.txtStatus.TabIndex = 2;
			// 
			// btStatus
			// 
			this.btStatus.Location = new System.Drawing.Point(264, 51);
			this.btStatus.Name = "btStatus";
			this.btStatus.Size = new System.Drawing.Size(32, 25);
			this.btStatus.TabIndex = 3;
			this.btStatus.Text = "...";
			this.btStatus.UseVisualStyleBackColor = true;
			this.btStatus.Click += new System.EventHandler(this.btStatus_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(302, 52);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(340, 25);
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(20, 85);
			this.label8.Name = "label8";
			this.label8.Text = "วิชาเอก (โปรแกรม) :";
			// 
			// txtMinor
			// 
			this.txtMinor.BackColor = System.Drawing.Color.White;
			this.txtMinor.Location = new System.Drawing.Point(150, 82);
			this.txtMinor.Name = "txtMinor";
			this.txtMinor.ReadOnly = true;
			this.txtMinor.Size = new System.Drawing.Size(110, 23);
			this.txtMinor.TabIndex = 4;
			// 
			// btMinor
			// 
			this.btMinor.Location = new System.Drawing.Point(264, 81);
			this.btMinor.Name = "btMinor";
			this.btMinor.Size = new System.Drawing.Size(32, 25);
			this.btMinor.TabIndex = 5;
			this.btMinor.Text = "...";
			this.btMinor.UseVisualStyleBackColor = true;
			this.btMinor.Click += new System.EventHandler(this.btMinor_Click);
			// 
			// lblMinor
			// 
			this.lblMinor.Location = new System.Drawing.Point(302, 82);
			this.lblMinor.Name = "lblMinor";
			this.lblMinor.Size = new System.Drawing.Size(340, 25);
			this.lblMinor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(20, 115);
			this.label9.Name = "label9";
			this.label9.Text = "วุฒิการศึกษาเดิม :";
			// 
			// txtOldEd
			// 
			this.txtOldEd.BackColor = System.Drawing.Color.White;
			this.txtOldEd.Location = new System.Drawing.Point(150, 112);
			this.txtOldEd.Name = "txtOldEd";
			this.txtOldEd.ReadOnly = true;
			this.txtOldEd.Size = new System.Drawing.Size(110, 23);
			this.txtOldEd.TabIndex = 6;
			// 
			// btOldEd
			// 
			this.btOldEd.Location = new System.Drawing.Point(264, 111);
			this.btOldEd.Name = "btOldEd";
			this.btOldEd.Size = new System.Drawing.Size(32, 25);
			this.btOldEd.TabIndex = 7;
			this.btOldEd.Text = "...";
			this.btOldEd.UseVisualStyleBackColor = true;
			this.btOldEd.Click += new System.EventHandler(this.btOldEd_Click);
			// 
			// lblOldEd
			// 
			this.lblOldEd.Location = new System.Drawing.Point(302, 112);
			this.lblOldEd.Name = "lblOldEd";
			this.lblOldEd.Size = new System.Drawing.Size(340, 25);
			this.lblOldEd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(20, 145);
			this.label10.Name = "label10";
			this.label10.Text = "สถานศึกษาเดิม :";
			// 
			// txtOldSchool
			// 
			this.txtOldSchool.BackColor = System.Drawing.Color.White;
			this.txtOldSchool.Location = new System.Drawing.Point(150, 142);
			this.txtOldSchool.Name = "txtOldSchool";
			this.txtOldSchool.ReadOnly = true;
			this.txtOldSchool.Size = new System.Drawing.Size(110, 23);
			this.txtOldSchool.TabIndex = 8;
			// 
			// btOldSchool
			// 
			this.btOldSchool.Location = new System.Drawing.Point(264, 141);
			this.btOldSchool.Name = "btOldSchool";
			this.btOldSchool.Size = new System.Drawing.Size(32, 25);
			this.btOldSchool.TabIndex = 9;
			this.btOldSchool.Text = "...";
			this.btOldSchool.UseVisualStyleBackColor = true;
			this.btOldSchool.Click += new System.EventHandler(this.btOldSchool_Click);
			// 
			// lblOldSchool
			// 
			this.lblOldSchool.Location = new System.Drawing.Point(302, 142);
			this.lblOldSchool.Name = "lblOldSchool";
			this.lblOldSchool.Size = new System.Drawing.Size(340, 25);
			this.lblOldSchool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(20, 175);
			this.label11.Name = "label11";
			this.label11.Text = "หมายเหตุ (พิมพ์) :";
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(150, 172);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(490, 23);
			this.txtRemark.TabIndex = 10;
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(12, 384);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(110, 34);
			this.btSave.TabIndex = 4;
			this.btSave.Text = "บันทึก";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btPrint
			// 
			this.btPrint.Location = new System.Drawing.Point(128, 384);
			this.btPrint.Name = "btPrint";
			this.btPrint.Size = new System.Drawing.Size(150, 34);
			this.btPrint.TabIndex = 5;
			this.btPrint.Text = "พิมพ์ประวัตินักศึกษา";
			this.btPrint.UseVisualStyleBackColor = true;
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btLetter
			// 
			this.btLetter.Location = new System.Drawing.Point(284, 384);
			this.btLetter.Name = "btLetter";
			this.btLetter.Size = new System.Drawing.Size(220, 34);
			this.btLetter.TabIndex = 6;
			this.btLetter.Text = "พิมพ์หนังสือขอตรวจสอบคุณวุฒิ";
			this.btLetter.UseVisualStyleBackColor = true;
			this.btLetter.Click += new System.EventHandler(this.btLetter_Click);
			// 
			// btExit
			// 
			this.btExit.Location = new System.Drawing.Point(568, 384);
			this.btExit.Name = "btExit";
			this.btExit.Size = new System.Drawing.Size(104, 34);
			this.btExit.TabIndex = 7;
			this.btExit.Text = "ปิดหน้านี้";
			this.btExit.UseVisualStyleBackColor = true;
			this.btExit.Click += new System.EventHandler(this.btExit_Click);
			// 
			// frmStudent3
			// 
			this.ClientSize = new System.Drawing.Size(684, 430);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtStdId);
			this.Controls.Add(this.btSearch);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btSave);
			this.Controls.Add(this.btPrint);
			this.Controls.Add(this.btLetter);
			this.Controls.Add(this.btExit);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.Name = "frmStudent3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ข้อมูลนักศึกษา";
			this.Load += new System.EventHandler(this.frmStudent3_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void frmStudent3_Load(object sender, EventArgs e)
		{
			// Nothing can be edited or printed until a search finds a student, so the letter
			// button, which does not check strStdId itself, is also unreachable before then.
			EnableData(false);
		}

		private void EnableData(bool value)
		{
			// Disabling the group disables every picker button and the remark box inside it at
			// once.
			groupBox2.Enabled = value;
			btSave.Enabled = value;
			btPrint.Enabled = value;
			btLetter.Enabled = value;
		}

		private void txtStdId_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the id box runs the same search as the button; btSearch_Click ignores its
			// arguments, so passing the KeyEventArgs is harmless.
			if (e.KeyCode == Keys.Return)
			{
				btSearch_Click(sender, e);
			}
		}

		/// <summary>
		/// Runs a SELECT with the student id as its one parameter (@id_no) on a connection of its own.
		/// </summary>
		private static DataTable SelectTable(string strSql, string strId)
		{
			// DataTable.Load reads all rows before the reader and connection close, so the
			// returned table stays usable after the using blocks end.
			DataTable dt = new DataTable();
			using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand(strSql, conn);
				// Every SELECT passed here must name its parameter @id_no, even when it filters
				// another column, as btLetter_Click does with id_sch.
				cmd.Parameters.Add("@id_no", SqlDbType.Char).Value = strId;
				using (SqlDataReader dr = cmd.ExecuteReader())
				{
					dt.Load(dr);
				}
			}
			return dt;
		}

		/// <summary>
		/// The student's row with the lookups, under the column names frmStudent3ProfilePrint reads
		/// (row 0).
		/// </summary>
		private static DataTable SelectStudent(string strId)
		{
			// Every lookup is a LEFT JOIN, so the student row still comes back when a code has no
			// match; the missing names arrive as DBNull and become empty text through ToString.
			string strSql = "SELECT s.id_no,s.idcard";
			// Example: group code 6011 with no stu_group match gives "6011 ()" because ISNULL
			// supplies an empty detail, but a NULL s.id_group makes the whole column NULL.
			strSql += ",ltrim(rtrim(s.id_group)) + ' (' + ISNULL(ltrim(rtrim(g.detail)),'') + ')' AS StdGroup";
			// The prefix and first name are joined with no space, and two spaces go before the
			// surname; these parts have no ISNULL, so one NULL part makes FullName NULL.
			strSql += ",ltrim(rtrim(s.pname)) + ltrim(rtrim(s.name)) + '  ' + ltrim(rtrim(s.lname)) AS FullName";
			strSql += ",s.e_name,o.olded_tname,s.blood";
			strSql += ",ltrim(rtrim(sc.pname)) + ltrim(rtrim(sc.name)) AS SchoolName,s.SchoolAddress";
			strSql += ",s.oldend,s.grade,s.idend";
			strSql += ",ISNULL(ltrim(rtrim(s.add1)),'') + ' ' + ISNULL(ltrim(rtrim(s.zip)),'') AS StdAddress";
			strSql += ",gr.grad_tname,s.bdate,p.prg_tname,m.prg_tname AS MinorPrograme,t.poname AS TeacherGroup";
			strSql += ",t.TotCredit,t.GPA,st.status_name,s.admdate,s.tmndate,s.StdLoan,s.stts";
			strSql += ",s.talent,s.son_num,s.son_stdnum";
			strSql += ",s.FatFullName,s.fat_status_id,s.fat_revenue_id,s.fat_occup_id";
			strSql += ",s.MotFullName,s.mot_status_id,s.mot_revenue_id,s.mot_occup_id";
			strSql += ",s.ParFullName,s.par_revenue_id,s.par_occup_id";
			strSql += ",s.olded,s.olded2,s.Deform";
			// These raw codes feed the text boxes in ShowData, and detail is the group name shown
			// beside txtStdGroup.
			strSql += ",s.id_group,s.status,s.minor,s.id_olded,s.id_sch,g.detail";
			strSql += " FROM student s";
			strSql += " LEFT JOIN stu_group g ON g.id_group = s.id_group";
			strSql += " LEFT JOIN program p ON p.id_program = g.id_program";
			strSql += " LEFT JOIN graduated gr ON gr.id_graduated = g.id_graduated";
			strSql += " LEFT JOIN program m ON m.id_program = s.minor";
			strSql += " LEFT JOIN old_ed o ON o.id_olded = s.id_olded";
			strSql += " LEFT JOIN oldschool sc ON sc.id_sch = s.id_sch";
			strSql += " LEFT JOIN status st ON st.id_status = s.status";
			// If this view holds more than one row per student, the query returns several rows,
			// and every caller reads only row 0.
			strSql += " LEFT JOIN Ve_Transcript_Grade_Summary t ON t.id_no = s.id_no";
			strSql += " WHERE s.id_no = @id_no";
			return SelectTable(strSql, strId);
		}

		private void btSearch_Click(object sender, EventArgs e)
		{
			// A blank or whitespace-only id stops here with focus back in the box, without
			// touching the database.
			if (txtStdId.Text.Trim() == "")
			{
				MessageBox.Show("กรุณาป้อนรหัสนักศึกษา ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				txtStdId.Focus();
				return;
			}
			ShowData(txtStdId.Text.Trim());
		}

		private void ShowData(string strId)
		{
			DataTable dt;
			try
			{
				// On a query failure the form keeps what it showed before, including strStdId, so
				// save still targets the previous student.
				dt = SelectStudent(strId);
			}
			catch (Exception ex)
			{
				MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.Message, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}
			// When nothing is found, every field and strStdId are cleared and editing is disabled,
			// so the earlier student can no longer be saved or printed.
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				strStdId = "";
				lblStdName.Text = ""; lblEName.Text = ""; lblIdCard.Text = ""; lblBDate.Text = "";
				txtStdGroup.Text = ""; txtStatus.Text = ""; txtMinor.Text = ""; txtOldEd.Text = ""; txtOldSchool.Text = "";
				lblStdGroup.Text = ""; lblStatus.Text = ""; lblMinor.Text = ""; lblOldEd.Text = ""; lblOldSchool.Text = "";
				EnableData(false);
				return;
			}
			DataRow r = dt.Rows[0];
			// The id is taken from the row rather than the typed text, and trimmed because the
			// column is padded; later saves and prints use this value.
			strStdId = r["id_no"].ToString().Trim();
			txtStdId.Text = strStdId;
			lblStdName.Text = r["FullName"].ToString().Trim();
			lblEName.Text = r["e_name"].ToString().Trim();
			lblIdCard.Text = r["idcard"].ToString().Trim();
			// bdate is shown through ToString of whatever type the column returns, so a date value
			// follows the current culture's format.
			lblBDate.Text = r["bdate"].ToString().Trim();
			txtStdGroup.Text = r["id_group"].ToString().Trim();
			lblStdGroup.Text = r["detail"].ToString().Trim();
			txtStatus.Text = r["status"].ToString().Trim();
			lblStatus.Text = r["status_name"].ToString().Trim();
			txtMinor.Text = r["minor"].ToString().Trim();
			lblMinor.Text = r["MinorPrograme"].ToString().Trim();
			txtOldEd.Text = r["id_olded"].ToString().Trim();
			lblOldEd.Text = r["olded_tname"].ToString().Trim();
			txtOldSchool.Text = r["id_sch"].ToString().Trim();
			lblOldSchool.Text = r["SchoolName"].ToString().Trim();
			EnableData(true);
		}

		/// <summary>
		/// Opens the lookup; it writes the picked code into the matching text box. Disposed here:
		/// a modal dialog left to the finalizer makes Mono lay out its owner on the finalizer thread.
		/// A new code blanks the name beside it (the saved row's names show after the save).
		/// </summary>
		private void ShowSearch(string tb, TextBox txt, Label lbl)
		{
			// The snapshot is taken before the dialog opens, so reselecting the same code leaves
			// the name beside it in place.
			string strOld = txt.Text;
			using (frmSearch frm = new frmSearch(this, tb))
			{
				frm.ShowDialog();
			}
			if (txt.Text != strOld)
			{
				lbl.Text = "";
			}
		}

		private void btStdGroup_Click(object sender, EventArgs e)
		{
			ShowSearch("stu_group", txtStdGroup, lblStdGroup);
		}

		private void btStatus_Click(object sender, EventArgs e)
		{
			ShowSearch("status", txtStatus, lblStatus);
		}

		private void btMinor_Click(object sender, EventArgs e)
		{
			ShowSearch("programe", txtMinor, lblMinor);
		}

		private void btOldEd_Click(object sender, EventArgs e)
		{
			ShowSearch("old_ed", txtOldEd, lblOldEd);
		}

		private void btOldSchool_Click(object sender, EventArgs e)
		{
			ShowSearch("oldschool", txtOldSchool, lblOldSchool);
		}

		private static object DbValue(TextBox txt)
		{
			// A blank code is written as NULL rather than an empty string; for example, txtMinor
			// holding only spaces sets minor to NULL.
			return txt.Text.Trim() == "" ? (object)DBNull.Value : txt.Text.Trim();
		}

		/// <summary>
		/// Saves the five codes to the student row, then shows the row again with its names.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e)
		{
			// This duplicates the disabled-button guard in case the handler runs with no student
			// loaded.
			if (strStdId == "")
			{
				return;
			}
			// Answering No returns before any connection is opened.
			if (MessageBox.Show("ต้องการบันทึกข้อมูลนักศึกษา ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			try
			{
				using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
				{
					conn.Open();
					// All five codes are written in one statement keyed by strStdId; txtRemark is
					// not stored and goes only to the profile printout.
					SqlCommand cmd = new SqlCommand("UPDATE student SET id_group=@id_group,status=@status,minor=@minor,id_olded=@id_olded,id_sch=@id_sch WHERE id_no=@id_no", conn);
					cmd.Parameters.Add("@id_group", SqlDbType.VarChar).Value = DbValue(txtStdGroup);
					cmd.Parameters.Add("@status", SqlDbType.Char).Value = DbValue(txtStatus);
					cmd.Parameters.Add("@minor", SqlDbType.VarChar).Value = DbValue(txtMinor);
					cmd.Parameters.Add("@id_olded", SqlDbType.VarChar).Value = DbValue(txtOldEd);
					cmd.Parameters.Add("@id_sch", SqlDbType.VarChar).Value = DbValue(txtOldSchool);
					cmd.Parameters.Add("@id_no", SqlDbType.Char).Value = strStdId;
					cmd.ExecuteNonQuery();
				}
				MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				// Reloading refills the names that ShowSearch blanked, using the tables joined in
				// SelectStudent.
				ShowData(strStdId);
			}
			catch (Exception ex)
			{
				MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.Message, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Prints the profile of the saved row (save first to print picked codes).
		/// </summary>
		private void btPrint_Click(object sender, EventArgs e)
		{
			if (strStdId == "")
			{
				return;
			}
			DataTable dt;
			try
			{
				// The row is read fresh from the database, so codes picked but not yet saved do
				// not appear on the printout.
				dt = SelectStudent(strStdId);
			}
			catch (Exception ex)
			{
				MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.Message, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			// The print form is shown modeless with the table and the trimmed remark, and this
			// form does not dispose it.
			new frmStudent3ProfilePrint(dt, txtRemark.Text.Trim()).Show();
		}

		/// <summary>
		/// The letter to the previous school (txtOldSchool): academic year from configsystem, the
		/// registrar's name and positions, today's month (current culture: th-TH, named by
		/// CultureInfoFormat.ThaiDateNames at start) and Buddhist-era year.
		/// </summary>
		private void btLetter_Click(object sender, EventArgs e)
		{
			// The letter uses the code currently in txtOldSchool, even if it has not been saved to
			// the student row yet.
			if (txtOldSchool.Text.Trim() == "")
			{
				MessageBox.Show("กรุณาเลือกสถานศึกษาเดิมก่อน ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			int n;
			// Only the success of the parse matters; for example, " 2567 " passes, and the trimmed
			// string, not n, goes to the letter.
			if (!int.TryParse(myConfigSystem.sysEduYear.Trim(), out n))
			{
				MessageBox.Show("ไม่พบปีการศึกษาในข้อมูลตั้งค่าระบบ ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			string strSchool;
			try
			{
				// The school code travels in the @id_no parameter; an unknown code yields an empty
				// school name rather than an error.
				DataTable dt = SelectTable("SELECT ltrim(rtrim(pname)) + ltrim(rtrim(name)) AS schoolname FROM oldschool WHERE id_sch = @id_no", txtOldSchool.Text.Trim());
				strSchool = dt.Rows.Count == 0 ? "" : dt.Rows[0]["schoolname"].ToString().Trim();
			}
			catch (Exception ex)
			{
				MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.Message, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}
			DateTime today = DateTime.Today;
			// The month name comes from the current culture's DateTimeFormat, so it is in whatever
			// language that culture uses.
			string strMonth = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(today.Month);
			// ThaiBuddhistCalendar adds 543 to the Gregorian year whatever the current calendar
			// is; for example, 2024 gives "2567".
			string strYear = new ThaiBuddhistCalendar().GetYear(today).ToString();
			// strSchool is passed twice, as the school name and at the end of the salutation, so
			// with no match the salutation ends without a name.
			new frmStudentGadueateHeadPrintView(myConfigSystem.sysEduYear.Trim(), strSchool, txtOldSchool.Text.Trim(),
				myConfigSystem.sysLicenName, myConfigSystem.sysLicenPos1, myConfigSystem.sysLicenPos2,
				strMonth, strYear, "เรียน  ผู้อำนวยการ" + strSchool).Show();
		}

		private void btExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
