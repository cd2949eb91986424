/*
 * A search on the new id fills the labels and the grid, and it enables the three action buttons
 * only when the student is found. strStdId keeps that id, and the later actions check it before
 * doing anything. A grid row whose Tag holds register.No is already saved, and a null Tag marks a
 * row still to be written, so save, delete and the repeat numbering all key on Tag. After a save
 * or a delete, ShowDataRegister rebuilds the grid from the database, which drops any unsaved rows.
 * Reads open their own connection; the save runs on the shared myConnect connection inside one
 * transaction.
 */
namespace PRIRINO
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using PRIRINO.Class;
	using PRIRINO.Register;

	/// <summary>
	/// Transfers a returning student's earlier results (same subject) into the new student id.
	/// frmRegisterSameSubStdOld fills dgvSame with the old id's rows; btSave writes the rows that
	/// are not saved yet into register (tb_id '-', as frmTranscrip enters results by hand);
	/// frmRegisterSameSubDelete removes one saved row (register.No, kept in the grid row's Tag).
	/// </summary>
	public class frmRegisterSamesub : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtStdId;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtTerm;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblStdName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblStdGroup;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblStdType;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblStdLevel;
		private System.Windows.Forms.Button btStdOld;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btExit;
		/// <summary>
		/// The two dialogs receive this form. Rows added to the grid must follow the 13-column
		/// layout set up below, with the repeat count last and register.No in Tag.
		/// </summary>
		public System.Windows.Forms.DataGridView dgvSame;

		/// <summary>
		/// The id of the student shown (empty until a search finds one).
		/// </summary>
		private string strStdId = "";

		public frmRegisterSamesub()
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtStdId = new System.Windows.Forms.TextBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTerm = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblStdName = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblStdGroup = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblStdType = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblStdLevel = new System.Windows.Forms.Label();
			this.btStdOld = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.btExit = new System.Windows.Forms.Button();
			this.dgvSame = new System.Windows.Forms.DataGridView();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSame)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtStdId);
			this.groupBox1.Controls.Add(this.btSearch);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtTerm);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.lblStdName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.lblStdGroup);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.lblStdType);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.lblStdLevel);
			this.groupBox1.Location = new System.Drawing.Point(12, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(760, 142);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ข้อมูลนักศึกษา (รหัสใหม่)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 25);
			this.label1.Name = "label1";
			this.label1.Text = "รหัสนักศึกษา :";
			// 
			// txtStdId
			// 
			this.txtStdId.Location = new System.Drawing.Point(120, 22);
			this.txtStdId.MaxLength = 11;
			this.txtStdId.Name = "txtStdId";
			this.txtStdId.Size = new System.Drawing.Size(130, 23);
			this.txtStdId.TabIndex = 0;
			this.txtStdId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStdId_KeyDown);
			// 
			// btSearch
			// 
			this.btSearch.Location = new System.Drawing.Point(256, 20);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(80, 27);
			this.btSearch.TabIndex = 1;
			this.btSearch.Text = "ค้นหา";
			this.btSearch.UseVisualStyleBackColor = true;
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(380, 25);
			this.label2.Name = "label2";
			this.label2.Text = "ภาคเรียนที่โอน :";
			// 
			// txtTerm
			// 
			this.txtTerm.Location = new System.Drawing.Point(490, 22);
			this.txtTerm.MaxLength = 5;
			this.txtTerm.Name = "txtTerm";
			this.txtTerm.Size = new System.Drawing.Size(70, 23);
			this.txtTerm.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 56);
			this.label3.Name = "label3";
			this.label3.Text = "ชื่อนักศึกษา :";
			// 
			// lblStdName
			// 
			this.lblStdName.BackColor = System.Drawing.Color.White;
			this.lblStdName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStdName.Location = new System.Drawing.Point(120, 53);
			this.lblStdName.Name = "lblStdName";
			this.lblStdName.Size = new System.Drawing.Size(440, 25);
			this.lblStdName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(20, 84);
			this.label4.Name = "label4";
			this.label4.Text = "หมู่เรียน :";
			// 
			// lblStdGroup
			// 
			this.lblStdGroup.BackColor = System.Drawing.Color.White;
			this.lblStdGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStdGroup.Location = new System.Drawing.Point(120, 81);
			this.lblStdGroup.Name = "lblStdGroup";
			this.lblStdGroup.Size = new System.Drawing.Size(440, 25);
			this.lblStdGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 112);
			this.label5.Name = "label5";
			this.label5.Text = "นักศึกษาภาค :";
			// 
			// lblStdType
			// 
			this.lblStdType.BackColor = System.Drawing.Color.White;
			this.lblStdType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStdType.Location = new System.Drawing.Point(120, 109);
			this.lblStdType.Name = "lblStdType";
			this.lblStdType.Size = new System.Drawing.Size(150, 25);
			this.lblStdType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(290, 112);
			this.label6.Name = "label6";
			this.label6.Text = "ระดับการศึกษา :";
			// 
			// lblStdLevel
			// 
			this.lblStdLevel.BackColor = System.Drawing.Color.White;
			this.lblStdLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStdLevel.Location = new System.Drawing.Point(400, 109);
			this.lblStdLevel.Name = "lblStdLevel";
			this.lblStdLevel.Size = new System.Drawing.Size(160, 25);
			this.lblStdLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btStdOld
			// 
			this.btStdOld.Location = new System.Drawing.Point(12, 158);
			this.btStdOld.Name = "btStdOld";
			this.btStdOld.Size = new System.Drawing.Size(200, 32);
			this.btStdOld.TabIndex = 1;
			this.btStdOld.Text = "เลือกผลการเรียนจากรหัสเดิม";
			this.btStdOld.UseVisualStyleBackColor = true;
			this.btStdOld.Click += new System.EventHandler(this.btStdOld_Click);
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(218, 158);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(150, 32);
			this.btSave.TabIndex = 2;
			this.btSave.Text = "บันทึกการโอน";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btDelete
			// 
			this.btDelete.Location = new System.Drawing.Point(374, 158);
			this.btDelete.Name = "btDelete";
			this.btDelete.Size = new System.Drawing.Size(150, 32);
			this.btDelete.TabIndex = 3;
			this.btDelete.Text = "ลบรายวิชา";
			this.btDelete.UseVisualStyleBackColor = true;
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// btExit
			// 
			this.btExit.Location = new System.Drawing.Point(668, 158);
			this.btExit.Name = "btExit";
			this.btExit.Size = new System.Drawing.Size(104, 32);
			this.btExit.TabIndex = 4;
			this.btExit.Text = "ปิดหน้านี้";
			this.btExit.UseVisualStyleBackColor = true;
			this.btExit.Click += new System.EventHandler(this.btExit_Click);
			// 
			// dgvSame
			// 
			this.dgvSame.AllowUserToAddRows = false;
			this.dgvSame.AllowUserToDeleteRows = false;
			this.dgvSame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvSame.ColumnCount = 13;
			this.dgvSame.Columns[0].Name = "term";
			this.dgvSame.Columns[0].HeaderText = "เทอม";
			this.dgvSame.Columns[0].Width = 50;
			this.dgvSame.Columns[1].Name = "subjcode";
			this.dgvSame.Columns[1].HeaderText = "รหัสวิชา";
			this.dgvSame.Columns[1].Width = 80;
			this.dgvSame.Columns[2].Name = "subjname1";
			this.dgvSame.Columns[2].HeaderText = "ชื่อวิชา";
			this.dgvSame.Columns[2].Width = 200;
			this.dgvSame.Columns[3].Name = "crhr";
			this.dgvSame.Columns[3].HeaderText = "หน่วยกิต";
			this.dgvSame.Columns[3].Width = 80;
			this.dgvSame.Columns[4].Name = "group_tname";
			this.dgvSame.Columns[4].HeaderText = "กลุ่มวิชา";
			this.dgvSame.Columns[4].Width = 130;
			this.dgvSame.Columns[5].Name = "grade";
			this.dgvSame.Columns[5].HeaderText = "Gr";
			this.dgvSame.Columns[5].Width = 40;
			this.dgvSame.Columns[6].Name = "credit";
			this.dgvSame.Columns[6].Visible = false;
			this.dgvSame.Columns[7].Name = "t_hour";
			this.dgvSame.Columns[7].Visible = false;
			this.dgvSame.Columns[8].Name = "p_hour";
			this.dgvSame.Columns[8].Visible = false;
			this.dgvSame.Columns[9].Name = "o_hour";
			this.dgvSame.Columns[9].Visible = false;
			this.dgvSame.Columns[10].Name = "subjgroup";
			this.dgvSame.Columns[10].Visible = false;
			this.dgvSame.Columns[11].Name = "reg_type";
			this.dgvSame.Columns[11].HeaderText = "type";
			this.dgvSame.Columns[11].Width = 40;
			this.dgvSame.Columns[12].Name = "repeat";
			this.dgvSame.Columns[12].HeaderText = "ครั้งที่";
			this.dgvSame.Columns[12].Width = 50;
			this.dgvSame.Location = new System.Drawing.Point(12, 198);
			this.dgvSame.MultiSelect = false;
			this.dgvSame.Name = "dgvSame";
			this.dgvSame.ReadOnly = true;
			this.dgvSame.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSame.Size = new System.Drawing.Size(760, 290);
			this.dgvSame.TabIndex = 5;
			// 
			// frmRegisterSamesub
			// 
			this.ClientSize = new System.Drawing.Size(784, 500);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btStdOld);
			this.Controls.Add(this.btSave);
			this.Controls.Add(this.btDelete);
			this.Controls.Add(this.btExit);
			this.Controls.Add(this.dgvSame);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.Name = "frmRegisterSamesub";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "เทียบโอนผลการเรียน (รายวิชาเดิม)";
			this.Load += new System.EventHandler(this.frmRegisterSamesub_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSame)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The term box starts at the system's current term, and the buttons stay disabled until a
		/// search finds a student.
		/// </summary>
		private void frmRegisterSamesub_Load(object sender, EventArgs e)
		{
			txtTerm.Text = myConfigSystem.sysTerm.Trim();
			btStdOld.Enabled = false;
			btSave.Enabled = false;
			btDelete.Enabled = false;
		}

		private void txtStdId_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in the id box runs the same empty check and search as the search button.
				btSearch_Click(sender, e);
			}
		}

		private void btSearch_Click(object sender, EventArgs e)
		{
			if (txtStdId.Text.Trim() == "")
			{
				MessageBox.Show("กรุณาป้อนรหัสนักศึกษา ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				txtStdId.Focus();
				return;
			}
			ShowDataRegister(txtStdId.Text.Trim());
		}

		/// <summary>
		/// Runs a parameterized SELECT on a connection of its own; an empty result gives an empty
		/// table.
		/// </summary>
		private static DataTable SelectTable(string strSql, string strStdId)
		{
			DataTable dt = new DataTable();
			using (SqlConnection conn = new SqlConnection(myConnect.ConnString))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand(strSql, conn);
				// The id is bound as a Char parameter, so the SQL text never contains user input.
				cmd.Parameters.Add("@std_id", SqlDbType.Char).Value = strStdId;
				using (SqlDataReader dr = cmd.ExecuteReader())
				{
					dt.Load(dr);
				}
			}
			return dt;
		}

		/// <summary>
		/// Shows the student (Ve_Student_Samesub) and the results already entered for the id without
		/// a timetable section (register.tb_id '-'), which are the transferred rows. Unsaved rows in
		/// the grid are dropped. frmRegisterSameSubDelete calls it after a delete.
		/// </summary>
		public void ShowDataRegister(string stdId)
		{
			// The grid is cleared before the try block, so a failed or empty lookup also leaves it
			// empty.
			dgvSame.Rows.Clear();
			try
			{
				DataTable dt = SelectTable("SELECT id_no,ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS StdFullName"
					+ ",ltrim(rtrim(id_group)) + ' (' + ltrim(rtrim(detail)) + ')' AS StdGroupFull,type_name,level_tname"
					+ " FROM Ve_Student_Samesub WHERE id_no = @std_id", stdId.Trim());
				if (dt.Rows.Count == 0)
				{
					// Clearing strStdId and disabling the buttons stops save, delete and the
					// picker from acting on the student shown before.
					strStdId = "";
					lblStdName.Text = "";
					lblStdGroup.Text = "";
					lblStdType.Text = "";
					lblStdLevel.Text = "";
					btStdOld.Enabled = false;
					btSave.Enabled = false;
					btDelete.Enabled = false;
					MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					return;
				}
				strStdId = dt.Rows[0]["id_no"].ToString().Trim();
				// The id read back from the database replaces what was typed.
				txtStdId.Text = strStdId;
				lblStdName.Text = dt.Rows[0]["StdFullName"].ToString().Trim();
				lblStdGroup.Text = dt.Rows[0]["StdGroupFull"].ToString().Trim();
				lblStdType.Text = dt.Rows[0]["type_name"].ToString().Trim();
				lblStdLevel.Text = dt.Rows[0]["level_tname"].ToString().Trim();
				btStdOld.Enabled = true;
				btSave.Enabled = true;
				btDelete.Enabled = true;

				// Same order as frmRegisterSameSubStdOld, so the repeat numbers come out the same way.
				dt = SelectTable("SELECT r.No,r.tb_term,r.subjcode,c.subjname1,c.crhr,g.group_tname,r.grade,r.regis_credit"
					+ ",c.t_hour,c.p_hour,c.o_hour,r.subjgroup,r.reg_type"
					+ " FROM register r LEFT JOIN course c ON c.subjcode = r.subjcode"
					+ " LEFT JOIN subjgroup g ON g.id_subjgroup = r.subjgroup"
					+ " WHERE r.std_id = @std_id AND r.tb_id = '-'"
					+ " ORDER BY r.subjcode,r.grade,r.reg_type,r.No", strStdId);
				// Rows arrive sorted by subjcode, grade, reg_type, No, so equal keys sit next to
				// each other and intGr counts them in order. For example, two rows of subject A
				// with grade F and type 1 get 1 and 2, and then A with grade C restarts at 1.
				string strKeyBF = "";
				int intGr = 0;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string[] strData = new string[13];
					strData[0] = dt.Rows[i]["tb_term"].ToString().Trim();
					strData[1] = dt.Rows[i]["subjcode"].ToString().Trim();
					strData[2] = dt.Rows[i]["subjname1"].ToString().Trim();
					strData[3] = dt.Rows[i]["crhr"].ToString().Trim();
					strData[4] = dt.Rows[i]["group_tname"].ToString().Trim();
					strData[5] = dt.Rows[i]["grade"].ToString().Trim();
					strData[6] = dt.Rows[i]["regis_credit"].ToString().Trim();
					strData[7] = dt.Rows[i]["t_hour"].ToString().Trim();
					strData[8] = dt.Rows[i]["p_hour"].ToString().Trim();
					strData[9] = dt.Rows[i]["o_hour"].ToString().Trim();
					strData[10] = dt.Rows[i]["subjgroup"].ToString().Trim();
					strData[11] = dt.Rows[i]["reg_type"].ToString().Trim();
					string strKey = strData[1] + "|" + strData[5] + "|" + strData[11];
					intGr = (strKey == strKeyBF) ? intGr + 1 : 1;
					strKeyBF = strKey;
					strData[12] = intGr.ToString();
					int idx = dgvSame.Rows.Add(strData);
					// Every row loaded here gets its register.No in Tag, which marks it as saved
					// for the save and delete buttons.
					dgvSame.Rows[idx].Tag = dt.Rows[i]["No"].ToString().Trim();
				}
			}
			catch (Exception ex)
			{
				// If a query fails partway through, the rows added before the failure stay in the
				// grid.
				MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.Message, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		private void btStdOld_Click(object sender, EventArgs e)
		{
			if (strStdId == "")
			{
				MessageBox.Show("กรุณาค้นหานักศึกษารหัสใหม่ก่อน ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			// The term is checked before the dialog opens, because the dialog is given the term
			// text.
			if (!CheckTerm())
			{
				return;
			}
			// Disposed here: a modal dialog left to the finalizer makes Mono lay out the owner on the
			// finalizer thread, which can fail after the owner is gone.
			using (frmRegisterSameSubStdOld frm = new frmRegisterSameSubStdOld(this, txtTerm.Text.Trim()))
			{
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// The term must read 'n/yy' (termyear is '25' + yy, as frmTranscrip writes it).
		/// </summary>
		private bool CheckTerm()
		{
			string strTerm = txtTerm.Text.Trim();
			int n;
			// The term must be exactly four characters, with a digit, a slash, then two digits.
			// For example, "1/53" passes, "1/5" fails on length and "12/53" fails on length.
			if (strTerm.Length != 4 || strTerm.Substring(1, 1) != "/" || !int.TryParse(strTerm.Substring(0, 1), out n) || !int.TryParse(strTerm.Substring(2, 2), out n))
			{
				MessageBox.Show("กรุณาป้อนภาคเรียนให้ถูกต้อง เช่น 1/53 ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				txtTerm.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes the grid rows that are not saved yet (no register.No in Tag) for the new id, in one
		/// transaction, with the columns frmTranscrip's manual entry writes and the audit row flag 'I'.
		/// A row is skipped when the id already holds as many rows of the same subject, grade and
		/// type as the row's repeat number, so picking the old id twice saves nothing twice.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e)
		{
			if (strStdId == "")
			{
				MessageBox.Show("กรุณาค้นหานักศึกษารหัสใหม่ก่อน ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			// Only rows with a null Tag are collected; rows loaded from the database already carry
			// register.No.
			List<DataGridViewRow> rows = new List<DataGridViewRow>();
			foreach (DataGridViewRow row in dgvSame.Rows)
			{
				if (row.Tag == null)
				{
					rows.Add(row);
				}
			}
			if (rows.Count == 0)
			{
				MessageBox.Show("ไม่มีรายวิชาที่จะโอน กรุณาเลือกผลการเรียนจากรหัสเดิมก่อน ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			if (MessageBox.Show("ต้องการบันทึกการโอนผลการเรียน " + rows.Count.ToString() + " รายการ ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			// The server time, client IP and user are read once, so every row in one save shares
			// the same timestamp and source.
			DateTime iDateServer = RequestSystem.RequestGetDate();
			string strRec_In = RequestSystem.RequestGetIP().ToString().Trim();
			string strUser = myUserStatus.strUserName.ToString().Trim();
			int intSave = 0;

			myConnect.Connect();
			// One command is reused for every statement, with its parameters cleared before each
			// one; all statements share the transaction so they commit or roll back together.
			SqlTransaction TX = myConnect.Conn.BeginTransaction();
			SqlCommand com = new SqlCommand();
			com.Connection = myConnect.Conn;
			com.Transaction = TX;
			com.CommandType = CommandType.Text;
			try
			{
				foreach (DataGridViewRow row in rows)
				{
					string strTerm = Cell(row, 0);
					string strSubjCode = Cell(row, 1);
					string strGrade = Cell(row, 5);
					string strSubjGroup = Cell(row, 10);
					string strRegType = Cell(row, 11);
					int intRepeat;
					// If the repeat cell is not a number, it is treated as 1.
					if (!int.TryParse(Cell(row, 12), out intRepeat))
					{
						intRepeat = 1;
					}

					// The count runs inside the transaction, so it sees rows inserted earlier in
					// this loop. For example, two unsaved rows of the same subject, grade and type
					// with repeats 1 and 2 give counts 0 and 1, and both are inserted; saving them
					// again gives 2 and 2, and both are skipped.
					com.CommandText = "SELECT COUNT(*) FROM register WHERE std_id = @std_id AND tb_id = '-' AND subjcode = @subjcode AND grade = @grade AND reg_type = @reg_type";
					com.Parameters.Clear();
					com.Parameters.Add("@std_id", SqlDbType.Char).Value = strStdId;
					com.Parameters.Add("@subjcode", SqlDbType.Char).Value = strSubjCode;
					com.Parameters.Add("@grade", SqlDbType.Char).Value = strGrade;
					com.Parameters.Add("@reg_type", SqlDbType.Char).Value = strRegType;
					if (Convert.ToInt32(com.ExecuteScalar()) >= intRepeat)
					{
						continue;
					}

					StringBuilder D = new StringBuilder();
					D.Append("INSERT INTO register(tb_id,tb_term,std_id,regis_credit,subjgroup,cash_stat,reg_stat,reserv_stat,grade,subjcode,online_stat,termyear,remote_reg,user_reg,grade_user,grade_time,grade_date,grade_remote,statadd,reg_type,isConfirmByRegistra,isConfirmByFaculty,DateConfirmByRegister,DateConfirmByFaculty,isConfirmByHeaderTables,DateConfirmByHeaderTables)");
					D.Append(" VALUES ('-',@tb_term,@std_id,@regis_credit,@subjgroup,'1','1','1',@grade,@subjcode,'1',@termyear,@remote_reg,@user_reg,@grade_user,@grade_time,@grade_date,@grade_remote,'2',@reg_type,'1','1',GETDATE(),GETDATE(),'1',GETDATE())");
					com.CommandText = D.ToString();
					com.Parameters.Clear();
					com.Parameters.Add("@tb_term", SqlDbType.Char).Value = strTerm;
					com.Parameters.Add("@std_id", SqlDbType.Char).Value = strStdId;
					com.Parameters.Add("@regis_credit", SqlDbType.Char).Value = Cell(row, 6);
					com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = strSubjGroup;
					com.Parameters.Add("@grade", SqlDbType.Char).Value = strGrade;
					com.Parameters.Add("@subjcode", SqlDbType.Char).Value = strSubjCode;
					// The year part is taken from the row's own term, not from txtTerm; for
					// example, "1/53" gives "2553".
					com.Parameters.Add("@termyear", SqlDbType.Char).Value = "25" + strTerm.Substring(2, 2);
					com.Parameters.Add("@remote_reg", SqlDbType.Char).Value = strRec_In;
					com.Parameters.Add("@user_reg", SqlDbType.Char).Value = strUser;
					com.Parameters.Add("@grade_user", SqlDbType.Char).Value = strUser;
					com.Parameters.Add("@grade_time", SqlDbType.Char).Value = iDateServer.ToString("HH:mm:ss");
					com.Parameters.Add("@grade_date", SqlDbType.Char).Value = iDateServer.ToString("yyyy-MM-dd");
					com.Parameters.Add("@grade_remote", SqlDbType.Char).Value = strRec_In;
					com.Parameters.Add("@reg_type", SqlDbType.Char).Value = strRegType;
					com.ExecuteNonQuery();

					// Each inserted register row gets one log row in the same transaction, so the
					// log never holds a row whose insert was rolled back.
					com.CommandText = "INSERT INTO register_del_grade_entries(std_id,term,subjcode,subjgroup,grade,user_del,user_remote,flag) VALUES (@std_id,@term,@subjcode,@subjgroup,@grade,@user_del,@user_remote,'I')";
					com.Parameters.Clear();
					com.Parameters.Add("@std_id", SqlDbType.Char).Value = strStdId;
					com.Parameters.Add("@term", SqlDbType.Char).Value = strTerm;
					com.Parameters.Add("@subjcode", SqlDbType.Char).Value = strSubjCode;
					com.Parameters.Add("@subjgroup", SqlDbType.Char).Value = strSubjGroup;
					com.Parameters.Add("@grade", SqlDbType.Char).Value = strGrade;
					com.Parameters.Add("@user_del", SqlDbType.Char).Value = strUser;
					com.Parameters.Add("@user_remote", SqlDbType.Char).Value = strRec_In;
					com.ExecuteNonQuery();
					// Skipped rows are not counted, so the message can report fewer rows than the
					// user confirmed.
					intSave++;
				}
				TX.Commit();
				myConnect.Close();
				MessageBox.Show("บันทึกการโอนผลการเรียน เรียบร้อยแล้ว " + intSave.ToString() + " รายการ ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				// Reloading gives the new rows their register.No in Tag, so a second save does not
				// send them again.
				ShowDataRegister(strStdId);
			}
			catch (Exception ex)
			{
				// Rollback undoes every insert from this save, and the grid rows keep their null
				// Tag, so the save can be retried.
				TX.Rollback();
				myConnect.Close();
				MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		private static string Cell(DataGridViewRow row, int col)
		{
			// An empty cell reads as "", never null, so the parameters and TryParse calls get a
			// string.
			return row.Cells[col].Value == null ? "" : row.Cells[col].Value.ToString().Trim();
		}

		private void btDelete_Click(object sender, EventArgs e)
		{
			// Only saved rows can be deleted here; an unsaved row leaves the grid only when a new
			// search or reload rebuilds it.
			if (dgvSame.CurrentRow == null || dgvSame.CurrentRow.Tag == null)
			{
				MessageBox.Show("กรุณาเลือกรายวิชาที่บันทึกแล้วที่ต้องการลบ ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			// The dialog gets this form, the row's register.No and the student id, so it can
			// delete that one row and then refresh this grid.
			using (frmRegisterSameSubDelete frm = new frmRegisterSameSubDelete(this, dgvSame.CurrentRow.Tag.ToString(), strStdId))
			{
				frm.ShowDialog();
			}
		}

		private void btExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
