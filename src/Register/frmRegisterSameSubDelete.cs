/*
 * Asks the signed-in user to re-enter their password, then removes one row of the register table,
 * chosen by the registration number given to the constructor. First that row's student, term,
 * subject, group and grade are copied into register_del_grade_entries, together with the current
 * user name and the value from RequestSystem.RequestGetIP. Both statements run in one transaction
 * on myConnect.Conn. After the commit the calling frmRegisterSamesub reloads the student's list
 * through ShowDataRegister, and this form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;

using PRIRINO.Class;

namespace PRIRINO.Register
{
	public class frmRegisterSameSubDelete : Form
	{
		
		private Button button5;
		private Button button3;
		private TextBox textBox13;
		/// <summary>
		/// Owning list form, refreshed after a successful delete, so the constructor must receive a
		/// non-null instance.
		/// </summary>
		private frmRegisterSamesub frm;


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterSameSubDelete));
			button5 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			textBox13 = new System.Windows.Forms.TextBox();
			SuspendLayout();
			// 
			// button5
			// 
			button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			button5.Image = (System.Drawing.Image)resources.GetObject("button5.Image");
			button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button5.Location = new System.Drawing.Point(267, 88);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(91, 42);
			button5.TabIndex = 2;
			button5.Text = "ปิดหน้านี้";
			button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			button5.UseVisualStyleBackColor = true;
			button5.Click += new System.EventHandler(button5_Click);
			// 
			// button3
			// 
			button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			button3.Image = (System.Drawing.Image)resources.GetObject("button3.Image");
			button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button3.Location = new System.Drawing.Point(108, 88);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(153, 42);
			button3.TabIndex = 1;
			button3.Text = "ยืนยันการลบรายวิชา";
			button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			button3.UseVisualStyleBackColor = true;
			button3.Click += new System.EventHandler(button3_Click);
			// 
			// textBox13
			// 
			textBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			textBox13.Location = new System.Drawing.Point(24, 21);
			textBox13.Name = "textBox13";
			textBox13.PasswordChar = '#';
			textBox13.Size = new System.Drawing.Size(437, 49);
			textBox13.TabIndex = 0;
			textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// frmRegisterSameSubDelete
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(484, 142);
			Controls.Add(button5);
			Controls.Add(button3);
			Controls.Add(textBox13);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(500, 180);
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(500, 180);
			Name = "frmRegisterSameSubDelete";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "ยืนยันรหัสผ่านเพื่อลบรายวิชา";
			Load += new System.EventHandler(frmRegisterSameSubDelete_Load);
			ResumeLayout(false);
			PerformLayout();

		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Key of the register row to copy and delete, supplied by the caller; compared with the No
		/// column in both statements.
		/// </summary>
		private string strRegNo = "";
		/// <summary>
		/// Student id handed back to frm.ShowDataRegister so the owning form can reload that
		/// student's rows.
		/// </summary>
		private string strStdID = "";
		public frmRegisterSameSubDelete(frmRegisterSamesub value,string RegNo,string StdID)
		{
			InitializeComponent();
			frm = value;
			strRegNo = RegNo;
			strStdID = StdID;
		}





		private void frmRegisterSameSubDelete_Load(object sender, EventArgs e)
		{

		}


    	private void button3_Click(object sender, EventArgs e)
		{
			// The trimmed entry is passed through myMD5Convert.myMD5 and compared as text with the
			// trimmed myUserStatus.strPass; any mismatch, including an empty entry, goes to the
			// else branch.
			if (myMD5Convert.myMD5(textBox13.Text.Trim()) == myUserStatus.strPass.ToString().Trim())
			{
				if (MessageBox.Show("คุณต้องการลบรายวิชาออกหรือไม่ ใช่หรือไม่?", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return;
				}

				//กรณีบันทึกแบบ on-line ต้อง Conn.Open();
				myConnect.Connect();
				SqlTransaction trans;
				StringBuilder strBuider = new StringBuilder();

				SqlCommand cmd = new SqlCommand();
				// Both statements share this transaction, so the copy and the delete either both
				// take effect or, after Rollback in the catch, neither does.
				trans = myConnect.Conn.BeginTransaction();

				try
				{
					strBuider.Remove(0, strBuider.Length);
					// The INSERT...SELECT must run before the DELETE because it reads the row the
					// DELETE removes; if No matches no row, nothing is copied and nothing is
					// deleted.
					strBuider.Append("INSERT INTO register_del_grade_entries(std_id,term,subjcode,subjgroup,grade,user_del,user_remote)");
					strBuider.Append(" SELECT std_id,tb_term,subjcode,subjgroup,grade");
					strBuider.Append(",@user_del");
					strBuider.Append(",@user_remote");
					strBuider.Append(" FROM register WHERE No = @no");

					string strSQL = strBuider.ToString();
					cmd.CommandText = strSQL;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = myConnect.Conn;
					cmd.Transaction = trans;
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@user_del", myUserStatus.strUserName.ToString());
					cmd.Parameters.AddWithValue("@user_remote", PRIRINO.Class.RequestSystem.RequestGetIP().ToString().Trim());
					cmd.Parameters.AddWithValue("@no", strRegNo);
					cmd.ExecuteNonQuery();

					strBuider.Remove(0, strBuider.Length);
					strBuider.Append("DELETE FROM register");
					strBuider.Append(" WHERE (No = @no)");
					strSQL = strBuider.ToString();
					cmd.CommandText = strSQL;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = myConnect.Conn;
					cmd.Transaction = trans;
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@no", strRegNo.ToString().Trim());
					cmd.ExecuteNonQuery();
					trans.Commit();

					MessageBox.Show("ลบรายวิชาออก เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					frm.ShowDataRegister(strStdID); 
					Close();
					
				}
				catch (Exception ex)
				{
					trans.Rollback();
					MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
				//'กรณีบันทึกแบบ on-line ต้อง Close this connection.
				myConnect.Close();
			}
			else
			{
				MessageBox.Show("การยืนยันรหัสผ่านผิดพลาดกรุณาลองใหม่ ...!!!", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				textBox13.Focus();
				textBox13.SelectAll();
			}
		}


		private void button5_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
