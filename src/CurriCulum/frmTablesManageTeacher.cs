/*
 * Lets a user find course sections in tables_manage by term, subject code and student type, then
 * assign or clear a section's teacher, cancel a section by setting its flag, or add a new section
 * numbered one past the highest. ShowData loads the grid, and picking a row runs ShowDataOnText,
 * which sets strID, the row key that every update targets. Filling certain labels fires their
 * TextChanged handlers, which look up faculty or teacher names. Each handler calls
 * myConnect.Connect before its query and myConnect.Close after it. Writes run in a transaction and
 * then reload the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data;
using System.Text;

namespace PRIRINO.CurriCulum
{
    public class frmTablesManageTeacher : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index of the selected dgv row. It persists across reloads, so after a write
        /// ShowDataOnText re-reads the same position. Its starting value of 0 makes the first
        /// search select the first row.
        /// </summary>
        private int currRow = 0;
        /// <summary>
        /// ID of the tables_manage row that save, delete and cancel-section update. Only
        /// ShowDataOnText sets it; ShowData and btRefresh_Click clear it.
        /// </summary>
        private string strID = "";
        /// <summary>
        /// The subject's p_hour, kept for the add-section INSERT because no control displays it.
        /// ShowData and button2_Click set it.
        /// </summary>
        private string strSaveAddP_Hour = "";
        #region Controls
        /// <summary>
        /// Shared by the handlers. Each handler replaces com with a new command before using it,
        /// and dt holds the table currently bound to dgv.
        /// </summary>
        SqlCommand com;
        SqlDataReader dr;
        DataTable dt;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private GroupBox groupBox1;
        private MaskedTextBox txtTerm;
        private Label label1;
        private TextBox txtSubjCode;
        private Label label2;
        private Button btSearch;
        private Button btRefresh;
        private Button btExit;
        private DataGridView dgv;
        private GroupBox groupBox2;
        private Label lblSubjCode;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label10;
        private Label label8;
        private Label label9;
        private Label label14;
        private ComboBox cboStdType;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label15;
        private Label label16;
        private DataGridView dgvTeach;
        private Button btCancel;
        private Button btDel;
        private Button btSave;
        private GroupBox groupBox3;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Button btSearchTeach;
        private TextBox txtSearchTeach;
        private Label label17;
        private ComboBox cboSearchTeach;
        private System.ComponentModel.IContainer components = null;
        private Label label7;
        private Button btDelSection;
        private Label label23;
        private Label label22;
        private TextBox textBox1;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Button button1;
        private Button button2;
        private Label label33;
        private ComboBox cboSubjGroup;
        private Label label34;
        private Label label35;
        private Label label36;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }		
		#endregion
        #region Code Form
        public frmTablesManageTeacher()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Fills the student-type and subject-group combos, sets up the teacher-search options,
        /// then resets the form through the refresh handler.
        /// </summary>
        private void frmTablesManageTeacher_Load(object sender, System.EventArgs e)
        {
            // Alpha 0 makes the panel background fully transparent, so the form's gradient from
            // OnPaint shows behind it.
            panel5.BackColor = Color.FromArgb(0, 0, 0, 0);

            myConnect.Connect();

            // Fill DataSource of cboStdType,cboSubjGroup
            com = new SqlCommand();
            // Both SELECTs run in one batch and return two result sets. DataTable.Load reads the
            // first set and moves the reader on to the next, so dt1.Load below receives the
            // subject groups. HasRows reflects only the first set, so an empty stu_type leaves
            // both combos unfilled.
            string strSQL = "SELECT id_type,type_name FROM stu_type ORDER BY type_name;";
            strSQL += "SELECT id_subjgroup";
            strSQL += ",ltrim(rtrim(id_subjgroup)) + ' : ' + ltrim(rtrim(group_tname)) AS FullSubGroup";
            strSQL += " FROM subjgroup ORDER BY group_tname;";
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            SqlDataReader mydr = com.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                cboStdType.BeginUpdate();
                cboStdType.DisplayMember = "type_name";
                cboStdType.ValueMember = "id_type";
                cboStdType.DataSource = dt;
                cboStdType.EndUpdate();                

                DataTable dt1 = new DataTable();
                dt1.Load(mydr);
                cboSubjGroup.BeginUpdate();
                cboSubjGroup.DisplayMember = "FullSubGroup";
                cboSubjGroup.ValueMember = "id_subjgroup";
                cboSubjGroup.DataSource = dt1;
                cboSubjGroup.EndUpdate();
            }
            mydr.Close();


            myConnect.Close();

            // The search code relies on these positions: index 0 searches by short name and index
            // 1 by full name.
            cboSearchTeach.Items.Clear();
            cboSearchTeach.Items.Add("ค้นหาจาก ชื่อย่ออาจารย์");
            cboSearchTeach.Items.Add("ค้นหาจาก ชื่อเต็มอาจารย์");
            cboSearchTeach.SelectedIndex = 0;

            // Reuses the refresh handler so the form opens with an empty grid, blank labels and
            // disabled write buttons.
            btRefresh_Click(sender, e);
            txtTerm.Focus();
        }
		/// <summary>
		/// Fills the whole client area with a vertical gradient on each repaint. The brush is
		/// disposed because it holds a GDI resource.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			LinearGradientBrush lgbBackGournd = new LinearGradientBrush(this.ClientRectangle,
										     Color.WhiteSmoke,Color.SkyBlue,
										     LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(lgbBackGournd,this.ClientRectangle);
			lgbBackGournd.Dispose();
		}
		/// <summary>
		/// Blanks the detail labels of the selected section. Setting label8 and label12 fires their
		/// lookups, but label10 and label11 are blanked afterwards, so they end empty whatever the
		/// lookups return.
		/// </summary>
		private void ClearTextTable()
		{
                lblSubjCode.Text = "";
			label4.Text = "";
			label6.Text = "";
			label8.Text = "";
			label10.Text = "";
			label12.Text = "";
			label11.Text = "";
			label15.Text = "";
		}
		private void btSearch_Click(object sender, System.EventArgs e)
		{
			ShowData();
		}
		/// <summary>
		/// Runs the three-criteria query, binds the result to dgv, copies the first row's subject
		/// fields into the add-section panel, and reselects currRow.
		/// </summary>
		private void ShowData()
		{
			myConnect.Connect();

			com = new SqlCommand();
            string strSQL = "SELECT ID,planTerm,section,subjcode,subjname1,crhr,teacher";
            strSQL += ",stdType,faculty,p_hour,faculty,flag";
            strSQL += " FROM tables_manage";
            strSQL += " WHERE planTerm = @planTerm";
            strSQL += " AND subjcode = @subjcode";
            strSQL += " AND stdType = @stdType";
            strSQL += " ORDER BY subjcode,section";
			com = new SqlCommand();
			com.CommandType = CommandType.Text;
			com.CommandText = strSQL;
			com.Connection = myConnect.Conn;
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@planTerm", txtTerm.Text.Trim());
            com.Parameters.AddWithValue("@subjcode", txtSubjCode.Text.Trim());
            // If the first stu_type result set was empty, the combo has no data source and
            // SelectedValue is null, so this call throws.
            com.Parameters.AddWithValue("@stdType", cboStdType.SelectedValue.ToString().Trim());
			dr = com.ExecuteReader();
            // Clearing the key and disabling the delete buttons means no write can target a row
            // from the previous result until a row is shown again.
            strID = "";
            btDel.Enabled = false;
            btDelSection.Enabled = false;
			if(dr.HasRows)
			{
				dt = new DataTable();
				dt.Load(dr);
				dgv.DataSource = dt;

                // Column indexes follow the SELECT list order. ID, stdType, faculty, p_hour and
                // the second faculty column are hidden, while flag at index 11 stays visible.
                dgv.Columns[0].HeaderText = "ID";
				dgv.Columns[1].HeaderText = "เทอม/ปี";
				dgv.Columns[2].HeaderText = "Sect";
				dgv.Columns[3].HeaderText = "รหัสวิชา";
				dgv.Columns[4].HeaderText = "ชื่อวิชา";
				dgv.Columns[5].HeaderText = "หน่วยกิต";
				dgv.Columns[6].HeaderText = "ผู้สอน";
				dgv.Columns[7].HeaderText = "ประเภทนศ.";
				dgv.Columns[8].HeaderText = "คณะ";
				dgv.Columns[0].Visible = false;
				dgv.Columns[1].Width = 80;
				dgv.Columns[2].Width = 60;
				dgv.Columns[3].Width = 100;
				dgv.Columns[4].Width = 180;
				dgv.Columns[5].Width = 80;
				dgv.Columns[6].Width = 120;
                dgv.Columns[7].Visible = false;
                dgv.Columns[8].Visible = false;
				dgv.Columns[9].Visible = false;
				dgv.Columns[10].Visible = false;
                dgv.Columns[11].Width = 60;
                
                // Every row shares the searched subject code, so row 0 supplies the add-section
                // fields. Setting label26 fires the faculty lookup that fills label25.
                label31.Text = dt.Rows[0]["subjcode"].ToString().Trim();
				label29.Text = dt.Rows[0]["subjname1"].ToString().Trim();
                strSaveAddP_Hour = dt.Rows[0]["p_hour"].ToString().Trim();
                label28.Text = dt.Rows[0]["crhr"].ToString().Trim();
                label26.Text = dt.Rows[0]["faculty"].ToString().Trim();

				ClearTextTable();
                // If currRow is beyond the new row count, BindingData swallows the error and
                // nothing is selected.
                BindingData(currRow);
            }
			else
			{
				// With no rows, both the grid and the detail labels are cleared before the
				// not-found message.
				dgv.DataSource = null;
				ClearTextTable();
                MessageBox.Show("ไม่พบข้อมูลรายวิชาที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", 
					MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			dr.Close();

			myConnect.Close();
		}
		/// <summary>
		/// Resets the subject search, grid, detail labels and add-section labels and disables the
		/// write buttons. txtTerm, cboStdType and the chosen-teacher labels are not cleared, so
		/// they carry over.
		/// </summary>
		private void btRefresh_Click(object sender, System.EventArgs e)
		{
			strID = "";
			txtSubjCode.Text = "";
			dgv.DataSource = null;
			ClearTextTable();
			txtSubjCode.Focus();
			dgvTeach.Visible = false;
			btSave.Enabled = false;
            btDel.Enabled = false;
            btDelSection.Enabled = false;

            label31.Text = "";
            label29.Text = "";
            strSaveAddP_Hour = "";
            label28.Text = "";
            label26.Text = "";
		}

		private void btExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Writes the teacher short name in label19 into the teacher column of row strID inside a
		/// transaction, then reloads.
		/// </summary>
		private void btSave_Click(object sender, System.EventArgs e)
		{
            // Nothing is saved without a chosen teacher. label19_TextChanged also keeps btSave
            // disabled in that case.
            if (label19.Text.Trim() == "") return;
            // ถามยืนยันการบันทึก
            if (MessageBox.Show("คุณต้องการบันทึก อาจารย์ผู้สอน ใช่หรือไม่?", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			myConnect.Connect();

			// 1) เปิด transaction
			SqlTransaction trans;

            StringBuilder strSQL = new StringBuilder();
            com = new SqlCommand();
			// The transaction begins before the try, so the catch can roll back the single UPDATE.
			trans = myConnect.Conn.BeginTransaction();
			try
			{
                // 2) update data in db.          

                strSQL.Remove(0, strSQL.Length);
                strSQL.Append("UPDATE tables_manage");
                strSQL.Append(" SET teacher=@teacher");
                strSQL.Append(" WHERE (ID=@ID)");
                string myStr = strSQL.ToString();

                // for use with SqlCommand object
                com.CommandText = myStr;
                com.CommandType = CommandType.Text;
                com.Connection = myConnect.Conn;
                com.Transaction = trans;
                com.Parameters.Clear();
                // strID is a string, and the provider converts it to bigint when the command runs.
                com.Parameters.Add("@ID", SqlDbType.BigInt).Value = strID.ToString().Trim();
                com.Parameters.Add("@teacher", SqlDbType.VarChar).Value = label19.Text.Trim();
                com.ExecuteNonQuery();

                // 3) commit transaction.
                trans.Commit();

                MessageBox.Show("บันทึก อาจารย์ผู้สอน เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				// Any failure, including that conversion, rolls back and shows the full exception
				// text.
				trans.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(), "ผลการทำงาน",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }

			myConnect.Close();
			// ShowData reloads the grid and clears strID. ShowDataOnText then restores strID and
			// the detail labels for the same row index.
			ShowData();
			ShowDataOnText(currRow);
		}
		/// <summary>
		/// Same flow as btSave_Click, except that the teacher column of row strID is set to an
		/// empty string.
		/// </summary>
		private void btDel_Click(object sender, System.EventArgs e)
		{
            // ถามยืนยันการยกเลิก
            if (MessageBox.Show("คุณต้องการลบ อาจารย์ผู้สอน ใช่หรือไม่?", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			myConnect.Connect();

			// 1) เปิด transaction
			SqlTransaction trans;

            StringBuilder strSQL = new StringBuilder();
            com = new SqlCommand();
			trans = myConnect.Conn.BeginTransaction();
			try
			{
                // 2) update data in db.          

                strSQL.Remove(0, strSQL.Length);
                strSQL.Append("UPDATE tables_manage");
                strSQL.Append(" SET teacher=''");
                strSQL.Append(" WHERE (ID=@ID)");
                string myStr = strSQL.ToString();

                // for use with SqlCommand object
                com.CommandText = myStr;
                com.CommandType = CommandType.Text;
                com.Connection = myConnect.Conn;
                com.Transaction = trans;
                com.Parameters.Clear();
                com.Parameters.Add("@ID", SqlDbType.BigInt).Value = strID.ToString().Trim();
                com.ExecuteNonQuery();

				// 3) commit transaction.
				trans.Commit();

                MessageBox.Show("ลบ อาจารย์ผู้สอน เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				trans.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(), "ผลการทำงาน",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }

			myConnect.Close();
			ShowData();
			ShowDataOnText(currRow);
		}

		/// <summary>
		/// Wired to both CellMouseClick and RowHeaderMouseClick. A column-header click gives
		/// RowIndex -1; the indexing in BindingData and ShowDataOnText then throws and their empty
		/// catches leave the labels unchanged.
		/// </summary>
		private void dgv_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			string rowIndex = e.RowIndex.ToString();
			if(!(dgv.Rows.Count < 1))
			{
				currRow = Convert.ToInt32(rowIndex);
				BindingData(currRow);
			}
			ShowDataOnText(currRow);
		}
		/// <summary>
		/// Copies row r of dgv into strID and the detail labels and enables the delete buttons. An
		/// index error stops at the failing line, and the empty catch leaves the remaining labels
		/// and buttons as they were.
		/// </summary>
		private void ShowDataOnText(int r)
		{
			try
			{
                // Cell indexes follow the ShowData SELECT: 0 ID, 2 section, 3 subjcode, 4
                // subjname1, 5 crhr, 6 teacher, 8 faculty. Setting label8 and label12 fires the
                // faculty and teacher name lookups.
                strID = dgv[0, Convert.ToInt16(r)].Value.ToString();
                lblSubjCode.Text = dgv[3, Convert.ToInt16(r)].Value.ToString();
				label4.Text = dgv[4, Convert.ToInt16(r)].Value.ToString();
				label6.Text = dgv[5, Convert.ToInt16(r)].Value.ToString();
				label8.Text = dgv[8, Convert.ToInt16(r)].Value.ToString();
				label12.Text = dgv[6, Convert.ToInt16(r)].Value.ToString();
				label15.Text = dgv[2, Convert.ToInt16(r)].Value.ToString();
				btDel.Enabled = true;
                btDelSection.Enabled = true;
            }
			catch{}
		}
		/// <summary>
		/// Moves the current cell and the selection to row r. Column 1 is used because column 0 is
		/// hidden, and a hidden cell cannot become current. An out-of-range r is swallowed.
		/// </summary>
		private void BindingData(int r)
		{
			if(!(dgv.Rows.Count<1))
			{
				try
				{
					dgv.CurrentCell = dgv.Rows[r].Cells[1];
					dgv.Rows[r].Selected = true;
				}
				catch
				{}
			}
		}

        /// <summary>
        /// Together with the two handlers below, Enter moves focus from term to subject code to
        /// student type to the search button.
        /// </summary>
        private void txtTerm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtSubjCode.Focus();
            }
        }

        private void txtSubjCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cboStdType.Focus();
            }
        }
        private void cboStdType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { 
                btSearch.Focus();
            }
        }

        /// <summary>
        /// Looks up the faculty name for the code in label8 and writes it to label10, or blanks
        /// label10 when nothing matches. It runs on every change, including blanking. The local dt
        /// leaves the grid's dt field untouched.
        /// </summary>
        private void label8_TextChanged(object sender, System.EventArgs e)
        {
            myConnect.Connect();

            com = new SqlCommand();
            string strSQL = "SELECT fac_tname";
            strSQL += " FROM faculty";
            strSQL += " WHERE id_faculty = @id_faculty";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            com.Parameters.AddWithValue("@id_faculty", label8.Text.Trim());
            SqlDataReader mydr = com.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                label10.Text = dt.Rows[0]["fac_tname"].ToString().Trim();
            }
            else
            {
                label10.Text = "";
            }
            mydr.Close();

            myConnect.Close();
        }

        /// <summary>
        /// Looks up the full teacher name for the short name in label12 and writes it to label11,
        /// or blanks label11 on no match.
        /// </summary>
        private void label12_TextChanged(object sender, System.EventArgs e)
        {
            myConnect.Connect();

            com = new SqlCommand();
            string strSQL = "SELECT poname";
            strSQL += " FROM teacher";
            strSQL += " WHERE sname = @sname";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            com.Parameters.AddWithValue("@sname", label12.Text.Trim());
            SqlDataReader mydr = com.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                label11.Text = dt.Rows[0]["poname"].ToString().Trim();
            }
            else
            {
                label11.Text = "";
            }
            mydr.Close();

            myConnect.Close();
        }

        /// <summary>
        /// Searches teachers by a substring of the chosen name field. A single match fills the
        /// chosen-teacher labels directly. Several matches show dgvTeach so the user can pick one.
        /// </summary>
        private void btSearchTeach_Click(object sender, System.EventArgs e)
        {
            myConnect.Connect();

            com = new SqlCommand();
            // With any SelectedIndex other than 0 or 1, no WHERE clause is added and every teacher
            // is returned.
            string strSQL = "SELECT sname,poname,faculty";
            strSQL += " FROM teacher";
            // case search from sname (ชื่อย่อ) 
            if (cboSearchTeach.SelectedIndex == 0) strSQL += " WHERE sname LIKE '%' + @search + '%'";
            // case search from poname (ชื่อเต็ม) 
            if (cboSearchTeach.SelectedIndex == 1) strSQL += " WHERE poname LIKE '%' + @search + '%'";
            // The text is passed as a parameter and wrapped in % by the SQL, so for example AB
            // matches any name containing AB.
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            com.Parameters.AddWithValue("@search", txtSearchTeach.Text.Trim());
            SqlDataReader mydr = com.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                // A single match fills label19, label18 and label36. Their TextChanged handlers
                // then enable saving and look up the faculty name.
                if (dt.Rows.Count == 1)
                {
                    label19.Text = dt.Rows[0]["sname"].ToString().Trim();
                    label18.Text = dt.Rows[0]["poname"].ToString().Trim();
                    label36.Text = dt.Rows[0]["faculty"].ToString().Trim();
                }
                else if (dt.Rows.Count > 1)
                {
                    // The designer sets the grid to 5 pixels high, so it is resized here before
                    // being shown.
                    dgvTeach.Visible = true;
                    dgvTeach.Width = 400;
                    dgvTeach.Height = 150;
                    dgvTeach.DataSource = dt;
                    dgvTeach.Columns[0].HeaderText = "ชื่อย่อ";
                    dgvTeach.Columns[1].HeaderText = "ชื่อเต็ม";
                    dgvTeach.Columns[2].HeaderText = "คณะ";
                    dgvTeach.Columns[0].Width = 150;
                    dgvTeach.Columns[1].Width = 200;
                    dgvTeach.Columns[2].Width = 60;
                    dgvTeach.Focus();
                }
            }
            else
            {
                // On no match, the picker is emptied but the previously chosen teacher labels are
                // kept.
                dgvTeach.DataSource = null;
                MessageBox.Show("ไม่พบข้อมูลอาจารย์ที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            mydr.Close();

            myConnect.Close();
        }

        /// <summary>
        /// Clears the chosen teacher. Blanking label19 keeps save disabled through its handler, and
        /// blanking label36 fires a faculty lookup before label35 is cleared.
        /// </summary>
        private void btCancel_Click(object sender, System.EventArgs e)
        {
            dgvTeach.Visible = false;
            label19.Text = "";
            label18.Text = "";
            label36.Text = "";
            label35.Text = "";
            btSave.Enabled = false;
        }

        /// <summary>
        /// Escape hides the picker without choosing a teacher.
        /// </summary>
        private void dgvTeach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                dgvTeach.Visible = false;
            }
        }

        /// <summary>
        /// Wired to both CellMouseClick and RowHeaderMouseClick. The RowIndex check skips header
        /// clicks. The chosen row fills the teacher labels, which fires their handlers, and then
        /// the picker closes.
        /// </summary>
        private void dgvTeach_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string rowIndex = e.RowIndex.ToString();
            if (!(dgvTeach.Rows.Count < 1) && e.RowIndex >= 0)
            {
                label19.Text = dgvTeach[0, Convert.ToInt16(rowIndex)].Value.ToString();
                label18.Text = dgvTeach[1, Convert.ToInt16(rowIndex)].Value.ToString();
                label36.Text = dgvTeach[2, Convert.ToInt16(rowIndex)].Value.ToString();
                dgvTeach.Visible = false;
            }
        }

        /// <summary>
        /// This handler alone decides btSave's enabled state from label19, so every path that fills
        /// label19 enables saving.
        /// </summary>
        private void label19_TextChanged(object sender, System.EventArgs e)
        {
            if (label19.Text == "")
            {
                btSave.Enabled = false;
            }
            else
            {
                btSave.Enabled = true;
            }
        }

        /// <summary>
        /// Sets flag to '9' on row strID inside a transaction, keeping the row itself, then reloads
        /// like the other writes.
        /// </summary>
        private void btDelSection_Click(object sender, System.EventArgs e)
        {
            // ถามยืนยันการยกเลิก
            if (MessageBox.Show("คุณต้องการ ยกเลิก Section นี้ ใช่หรือไม่?", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            myConnect.Connect();

            // 1) เปิด transaction
            SqlTransaction trans;

            StringBuilder strSQL = new StringBuilder();
            com = new SqlCommand();
            trans = myConnect.Conn.BeginTransaction();
            try
            {
                // 2) update data in db.          

                strSQL.Remove(0, strSQL.Length);
                strSQL.Append("UPDATE tables_manage");
                strSQL.Append(" SET flag='9'");
                strSQL.Append(" WHERE (ID=@ID)");
                string myStr = strSQL.ToString();

                // for use with SqlCommand object
                com.CommandText = myStr;
                com.CommandType = CommandType.Text;
                com.Connection = myConnect.Conn;
                com.Transaction = trans;
                com.Parameters.Clear();
                com.Parameters.Add("@ID", SqlDbType.BigInt).Value = strID.ToString().Trim();
                com.ExecuteNonQuery();

                // 3) commit transaction.
                trans.Commit();

                MessageBox.Show("ยกเลิก Section เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(), "ผลการทำงาน",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }

            myConnect.Close();
            ShowData();
            ShowDataOnText(currRow);
        }

        /// <summary>
        /// Same lookup as label8_TextChanged, but for the add-section panel: the faculty code in
        /// label26 gives the name in label25.
        /// </summary>
        private void label26_TextChanged(object sender, System.EventArgs e)
        {
            myConnect.Connect();

            com = new SqlCommand();
            string strSQL = "SELECT fac_tname";
            strSQL += " FROM faculty";
            strSQL += " WHERE id_faculty = @id_faculty";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            com.Parameters.AddWithValue("@id_faculty", label26.Text.Trim());
            SqlDataReader mydr = com.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                label25.Text = dt.Rows[0]["fac_tname"].ToString().Trim();
            }
            else
            {
                label25.Text = "";
            }
            mydr.Close();
            myConnect.Close();
        }

        /// <summary>
        /// e.Handled takes the helper's result, and a true result suppresses the key.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
        }

        /// <summary>
        /// Looks up the subject code typed in textBox1 in course and fills the add-section labels
        /// and strSaveAddP_Hour. A miss blanks them.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The mask #/## holds three digits and a slash, so only a complete entry reaches
            // length 4; a partial one such as 1/ trims to 2 and is rejected.
            if (txtTerm.Text.Trim().Length < 4)
            {
                MessageBox.Show("กรุณาระบุเทอมก่อน ...!!!", "ผลการตรวจสอบ",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }

            myConnect.Connect();

            com = new SqlCommand();
            string strSQL = "SELECT subjcode,subjname1,credit,p_hour,crhr,faculty";
            strSQL += " FROM course";
            strSQL += " WHERE subjcode = @subjcode";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSQL;
            com.Connection = myConnect.Conn;
            com.Parameters.AddWithValue("@subjcode", textBox1.Text.Trim());
            SqlDataReader mydr = com.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                label31.Text = dt.Rows[0]["subjcode"].ToString().Trim();
                label29.Text = dt.Rows[0]["subjname1"].ToString().Trim();                
                strSaveAddP_Hour = dt.Rows[0]["p_hour"].ToString().Trim();
                label28.Text = dt.Rows[0]["crhr"].ToString().Trim();
                label26.Text = dt.Rows[0]["faculty"].ToString().Trim();
            }
            else
            {
                label31.Text = "";
                label29.Text = "";
                strSaveAddP_Hour = "";
                label28.Text = "";
                label26.Text = "";
            }
            mydr.Close();

            myConnect.Close();
        }

        /// <summary>
        /// Adds a section row for the subject in label31, the term in txtTerm and the selected
        /// student type. The new number is read inside the same transaction as the INSERT, then the
        /// search is rerun.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // ถามยืนยันการบันทึก
            if (MessageBox.Show("คุณต้องการ เพิ่ม Section ในรายวิชา " + label29.Text.Trim() + " ใช่หรือไม่?", "คำยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            myConnect.Connect();

            // 1) เปิด transaction
            SqlTransaction trans;

            StringBuilder strSQL = new StringBuilder();
            com = new SqlCommand();
            trans = myConnect.Conn.BeginTransaction();
            try
            {
                // 2) ออกรหัส

                // get max section code (value + 1)
                strSQL.Remove(0, strSQL.Length);
                // TOP 1 with ORDER BY section DESC yields the highest section text. The ordering
                // is textual, so it matches numeric order only for equal-width, zero-padded values
                // such as 09 and 10.
                strSQL.Append("SELECT TOP 1 section FROM tables_manage");
                strSQL.Append(" WHERE planTerm=@planTerm");
                strSQL.Append(" AND subjcode=@subjcode");
                strSQL.Append(" AND stdType=@stdType");
                strSQL.Append(" ORDER BY section DESC");
                string myStr = strSQL.ToString();

                string strSectionNew = "";
                string strSectionMax = "";
                Int64 intSectionNew = 0;
                // getValue (section_new)
                com.Parameters.Clear();
                com.Parameters.Add("@planTerm", SqlDbType.Char).Value = txtTerm.Text.Trim();
                com.Parameters.Add("@subjcode", SqlDbType.Char).Value = label31.Text.Trim();
                com.Parameters.Add("@stdType", SqlDbType.Char).Value = cboStdType.SelectedValue.ToString().Trim();
                com.Connection = myConnect.Conn;
                com.Transaction = trans;
                com.CommandText = myStr;
                SqlDataReader drSectionMax = com.ExecuteReader();
                if (drSectionMax.HasRows)
                {
                    drSectionMax.Read();
                    strSectionMax = drSectionMax.GetString(drSectionMax.GetOrdinal("section"));
                    // For example, 07 converts to 7, adds 1 and formats as 08. The format 00 pads
                    // to two digits, and 99 becomes 100, which has three characters.
                    intSectionNew = Convert.ToInt64(strSectionMax) + 1;
                    strSectionNew = intSectionNew.ToString("00");
                }
                else
                {
                    // With no existing section for that term, subject and type, numbering starts
                    // at 01.
                    strSectionNew = "01";
                }
                // The reader must be closed before the same connection runs the INSERT. SqlClient
                // rejects a second command on a connection whose reader is still open.
                drSectionMax.Close();
                
                // 3) insert data into db.          

                strSQL.Remove(0, strSQL.Length);
                // StdCount, regTerm and flag are fixed literals. The other values come from the
                // add-section labels, strSaveAddP_Hour, the combo and the term box.
                strSQL.Append("INSERT INTO tables_manage(section,subjcode,subjname1,crhr,p_hour,stdType,faculty,StdCount,subj_prog,regTerm,planTerm,flag)");
                strSQL.Append(" VALUES (@section,@subjcode,@subjname1,@crhr,@p_hour,@stdType,@faculty,'50',@subj_prog,'1/53',@planTerm,'0')");
                myStr = strSQL.ToString();
                
                // for use with SqlCommand object
                com.CommandText = myStr;
                com.CommandType = CommandType.Text;
                com.Connection = myConnect.Conn;
                com.Transaction = trans;
                com.Parameters.Clear();
                com.Parameters.Add("@section", SqlDbType.Char).Value = strSectionNew.ToString().Trim();
                com.Parameters.Add("@subjcode", SqlDbType.VarChar).Value = label31.Text.Trim();
                com.Parameters.Add("@subjname1", SqlDbType.Char).Value = label29.Text.Trim();
                com.Parameters.Add("@crhr", SqlDbType.VarChar).Value = label28.Text.Trim();
                com.Parameters.Add("@p_hour", SqlDbType.VarChar).Value = strSaveAddP_Hour.ToString();
                com.Parameters.Add("@stdType", SqlDbType.VarChar).Value = cboStdType.SelectedValue.ToString();
                com.Parameters.Add("@faculty", SqlDbType.VarChar).Value = label26.Text.Trim();
                // Takes the first three characters of the subject code. A shorter code throws
                // here, and the catch rolls the transaction back.
                com.Parameters.Add("@subj_prog", SqlDbType.VarChar).Value = label31.Text.Substring(0,3).Trim();
                com.Parameters.Add("@planTerm", SqlDbType.VarChar).Value = txtTerm.Text.Trim();
                com.ExecuteNonQuery();

                // 4) commit transaction.
                trans.Commit();

                MessageBox.Show("บันทึก เพิ่ม Section : " + strSectionNew + " เรียบร้อยแล้ว ...!!!", "ผลการบันทึกข้อมูล",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(), "ผลการทำงาน",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }

            myConnect.Close();

            // Refresh data Grid
            btSearch_Click(sender, e);
        }

        /// <summary>
        /// Looks up the chosen teacher's faculty name for label36 and writes it to label35, using
        /// its own local command instead of the shared com.
        /// </summary>
        private void label36_TextChanged(object sender, EventArgs e)
        {
            myConnect.Connect();

            String strSQL = "SELECT fac_tname FROM faculty WHERE id_faculty = @id_faculty";
            SqlCommand cmdFaculty = new SqlCommand();
            cmdFaculty.CommandType = CommandType.Text;
            cmdFaculty.CommandText = strSQL;
            cmdFaculty.Connection = myConnect.Conn;
            cmdFaculty.Parameters.AddWithValue("@id_faculty", label36.Text.Trim());
            SqlDataReader mydr = cmdFaculty.ExecuteReader();
            if (mydr.HasRows)
            {
                DataTable dt = new DataTable();
                dt.Load(mydr);
                label35.Text = dt.Rows[0]["fac_tname"].ToString().Trim();
            }
            else
            {
                label35.Text = "";
            }
            mydr.Close();

            myConnect.Close();
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires events. Both grids route CellMouseClick and
        /// RowHeaderMouseClick to one handler each. TextChanged lookups hang off label8, label12,
        /// label19, label26 and label36, and txtTerm uses the mask #/##.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablesManageTeacher));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.label33 = new Label();
            this.cboSubjGroup = new ComboBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.textBox1 = new TextBox();
            this.dgvTeach = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.btDelSection = new Button();
            this.label7 = new Label();
            this.btCancel = new Button();
            this.btDel = new Button();
            this.btSave = new Button();
            this.groupBox3 = new GroupBox();
            this.label36 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.btSearchTeach = new Button();
            this.txtSearchTeach = new TextBox();
            this.label17 = new Label();
            this.cboSearchTeach = new ComboBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.lblSubjCode = new Label();
            this.label3 = new Label();
            this.dgv = new DataGridView();
            this.btExit = new Button();
            this.btRefresh = new Button();
            this.groupBox1 = new GroupBox();
            this.label14 = new Label();
            this.cboStdType = new ComboBox();
            this.btSearch = new Button();
            this.label2 = new Label();
            this.txtSubjCode = new TextBox();
            this.txtTerm = new MaskedTextBox();
            this.label1 = new Label();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeach)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(10, 662);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(774, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(10, 662);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(10, 652);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(764, 10);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(10, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(764, 10);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.cboSubjGroup);
            this.panel5.Controls.Add(this.button2);
            this.panel5.Controls.Add(this.button1);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.label28);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label32);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.textBox1);
            this.panel5.Controls.Add(this.dgvTeach);
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Controls.Add(this.dgv);
            this.panel5.Controls.Add(this.btExit);
            this.panel5.Controls.Add(this.btRefresh);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Font = new Font("Microsoft Sans Serif", 10F);
            this.panel5.Location = new Point(10, 10);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(764, 642);
            this.panel5.TabIndex = 4;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(188, 167);
            this.label33.Name = "label33";
            this.label33.Size = new Size(60, 17);
            this.label33.TabIndex = 44;
            this.label33.Text = "กลุ่มวิชา :";
            this.label33.Visible = false;
            // 
            // cboSubjGroup
            // 
            this.cboSubjGroup.FormattingEnabled = true;
            this.cboSubjGroup.Location = new Point(254, 164);
            this.cboSubjGroup.Name = "cboSubjGroup";
            this.cboSubjGroup.Size = new Size(250, 24);
            this.cboSubjGroup.TabIndex = 43;
            this.cboSubjGroup.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new Point(72, 152);
            this.button2.Name = "button2";
            this.button2.Size = new Size(100, 29);
            this.button2.TabIndex = 42;
            this.button2.Text = "ค้นหารายวิชา";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(596, 69);
            this.button1.Name = "button1";
            this.button1.Size = new Size(161, 43);
            this.button1.TabIndex = 41;
            this.button1.Text = "บันทึกเพิ่ม Section";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(340, 95);
            this.label24.Name = "label24";
            this.label24.Size = new Size(64, 17);
            this.label24.TabIndex = 40;
            this.label24.Text = "หน่วยกิต :";
            // 
            // label25
            // 
            this.label25.BackColor = Color.White;
            this.label25.BorderStyle = BorderStyle.FixedSingle;
            this.label25.Location = new Point(291, 140);
            this.label25.Name = "label25";
            this.label25.Size = new Size(375, 22);
            this.label25.TabIndex = 39;
            this.label25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.BackColor = Color.White;
            this.label26.BorderStyle = BorderStyle.FixedSingle;
            this.label26.Location = new Point(254, 140);
            this.label26.Name = "label26";
            this.label26.Size = new Size(36, 22);
            this.label26.TabIndex = 38;
            this.label26.TextAlign = ContentAlignment.MiddleLeft;
            this.label26.TextChanged += new System.EventHandler(this.label26_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(207, 143);
            this.label27.Name = "label27";
            this.label27.Size = new Size(41, 17);
            this.label27.TabIndex = 37;
            this.label27.Text = "คณะ :";
            // 
            // label28
            // 
            this.label28.BackColor = Color.White;
            this.label28.BorderStyle = BorderStyle.FixedSingle;
            this.label28.Location = new Point(410, 92);
            this.label28.Name = "label28";
            this.label28.Size = new Size(94, 22);
            this.label28.TabIndex = 36;
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = Color.White;
            this.label29.BorderStyle = BorderStyle.FixedSingle;
            this.label29.Location = new Point(254, 116);
            this.label29.Name = "label29";
            this.label29.Size = new Size(412, 22);
            this.label29.TabIndex = 35;
            this.label29.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(196, 119);
            this.label30.Name = "label30";
            this.label30.Size = new Size(52, 17);
            this.label30.TabIndex = 34;
            this.label30.Text = "ชื่อวิชา :";
            // 
            // label31
            // 
            this.label31.BackColor = Color.White;
            this.label31.BorderStyle = BorderStyle.FixedSingle;
            this.label31.Location = new Point(254, 92);
            this.label31.Name = "label31";
            this.label31.Size = new Size(76, 22);
            this.label31.TabIndex = 33;
            this.label31.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(188, 95);
            this.label32.Name = "label32";
            this.label32.Size = new Size(60, 17);
            this.label32.TabIndex = 32;
            this.label32.Text = "รหัสวิชา :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(24, 102);
            this.label23.Name = "label23";
            this.label23.Size = new Size(143, 17);
            this.label23.TabIndex = 27;
            this.label23.Text = "ทำรายการเพิ่ม Section :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(6, 129);
            this.label22.Name = "label22";
            this.label22.Size = new Size(60, 17);
            this.label22.TabIndex = 26;
            this.label22.Text = "รหัสวิชา :";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Location = new Point(72, 127);
            this.textBox1.MaxLength = 8;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 23);
            this.textBox1.TabIndex = 25;
            // 
            // dgvTeach
            // 
            this.dgvTeach.AllowUserToAddRows = false;
            this.dgvTeach.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 192, 192);
            this.dgvTeach.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTeach.BackgroundColor = Color.FromArgb(255, 224, 192);
            this.dgvTeach.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeach.Location = new Point(17, 500);
            this.dgvTeach.Name = "dgvTeach";
            this.dgvTeach.ReadOnly = true;
            this.dgvTeach.Size = new Size(446, 5);
            this.dgvTeach.TabIndex = 24;
            this.dgvTeach.Visible = false;
            this.dgvTeach.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTeach_RowHeaderMouseClick);
            this.dgvTeach.KeyDown += new KeyEventHandler(this.dgvTeach_KeyDown);
            this.dgvTeach.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTeach_RowHeaderMouseClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btDelSection);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btCancel);
            this.groupBox2.Controls.Add(this.btDel);
            this.groupBox2.Controls.Add(this.btSave);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblSubjCode);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new Point(3, 383);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(752, 253);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ข้อมูลตารางเรียน :";
            // 
            // btDelSection
            // 
            this.btDelSection.FlatAppearance.BorderSize = 0;
            this.btDelSection.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btDelSection.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btDelSection.Image = ((Image)(resources.GetObject("btDelSection.Image")));
            this.btDelSection.ImageAlign = ContentAlignment.MiddleLeft;
            this.btDelSection.Location = new Point(539, 23);
            this.btDelSection.Name = "btDelSection";
            this.btDelSection.Size = new Size(201, 60);
            this.btDelSection.TabIndex = 32;
            this.btDelSection.Text = "ยกเลิก Section นี้";
            this.btDelSection.TextAlign = ContentAlignment.MiddleRight;
            this.btDelSection.UseVisualStyleBackColor = true;
            this.btDelSection.Click += new System.EventHandler(this.btDelSection_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(303, 26);
            this.label7.Name = "label7";
            this.label7.Size = new Size(64, 17);
            this.label7.TabIndex = 31;
            this.label7.Text = "หน่วยกิต :";
            // 
            // btCancel
            // 
            this.btCancel.FlatAppearance.BorderSize = 0;
            this.btCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btCancel.Image = ((Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btCancel.Location = new Point(539, 155);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(100, 60);
            this.btCancel.TabIndex = 30;
            this.btCancel.Text = "ยกเลิก";
            this.btCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btDel
            // 
            this.btDel.FlatAppearance.BorderSize = 0;
            this.btDel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btDel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btDel.Image = ((Image)(resources.GetObject("btDel.Image")));
            this.btDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btDel.Location = new Point(645, 155);
            this.btDel.Name = "btDel";
            this.btDel.Size = new Size(95, 60);
            this.btDel.TabIndex = 29;
            this.btDel.Text = "ลบ";
            this.btDel.TextAlign = ContentAlignment.MiddleRight;
            this.btDel.UseVisualStyleBackColor = true;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btSave
            // 
            this.btSave.FlatAppearance.BorderSize = 0;
            this.btSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btSave.Image = ((Image)(resources.GetObject("btSave.Image")));
            this.btSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btSave.Location = new Point(539, 89);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(201, 60);
            this.btSave.TabIndex = 28;
            this.btSave.Text = "บันทึกข้อมูลอาจารย์";
            this.btSave.TextAlign = ContentAlignment.MiddleRight;
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.btSearchTeach);
            this.groupBox3.Controls.Add(this.txtSearchTeach);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.cboSearchTeach);
            this.groupBox3.Location = new Point(6, 118);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(510, 128);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ค้นหาข้อมูลอาจารย์ เพื่อบันทึกข้อมูล :";
            // 
            // label36
            // 
            this.label36.BackColor = Color.FromArgb(255, 192, 192);
            this.label36.BorderStyle = BorderStyle.FixedSingle;
            this.label36.Location = new Point(111, 95);
            this.label36.Name = "label36";
            this.label36.Size = new Size(40, 22);
            this.label36.TabIndex = 22;
            this.label36.TextAlign = ContentAlignment.MiddleLeft;
            this.label36.TextChanged += new System.EventHandler(this.label36_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(60, 98);
            this.label34.Name = "label34";
            this.label34.Size = new Size(41, 17);
            this.label34.TabIndex = 21;
            this.label34.Text = "คณะ :";
            // 
            // label35
            // 
            this.label35.BackColor = Color.FromArgb(255, 192, 192);
            this.label35.BorderStyle = BorderStyle.FixedSingle;
            this.label35.Location = new Point(152, 95);
            this.label35.Name = "label35";
            this.label35.Size = new Size(300, 22);
            this.label35.TabIndex = 20;
            this.label35.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(54, 75);
            this.label21.Name = "label21";
            this.label21.Size = new Size(51, 17);
            this.label21.TabIndex = 19;
            this.label21.Text = "ชื่อเต็ม :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(60, 52);
            this.label20.Name = "label20";
            this.label20.Size = new Size(45, 17);
            this.label20.TabIndex = 18;
            this.label20.Text = "ชื่อย่อ :";
            // 
            // label19
            // 
            this.label19.BackColor = Color.FromArgb(255, 192, 192);
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Location = new Point(111, 49);
            this.label19.Name = "label19";
            this.label19.Size = new Size(341, 22);
            this.label19.TabIndex = 17;
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            this.label19.TextChanged += new System.EventHandler(this.label19_TextChanged);
            // 
            // label18
            // 
            this.label18.BackColor = Color.FromArgb(255, 192, 192);
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.Location = new Point(111, 72);
            this.label18.Name = "label18";
            this.label18.Size = new Size(341, 22);
            this.label18.TabIndex = 16;
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btSearchTeach
            // 
            this.btSearchTeach.FlatAppearance.BorderSize = 0;
            this.btSearchTeach.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btSearchTeach.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btSearchTeach.FlatStyle = FlatStyle.Flat;
            this.btSearchTeach.Image = ((Image)(resources.GetObject("btSearchTeach.Image")));
            this.btSearchTeach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btSearchTeach.Location = new Point(436, 14);
            this.btSearchTeach.Name = "btSearchTeach";
            this.btSearchTeach.Size = new Size(68, 32);
            this.btSearchTeach.TabIndex = 10;
            this.btSearchTeach.Text = "ค้นหา";
            this.btSearchTeach.TextAlign = ContentAlignment.MiddleRight;
            this.btSearchTeach.UseVisualStyleBackColor = true;
            this.btSearchTeach.Click += new System.EventHandler(this.btSearchTeach_Click);
            // 
            // txtSearchTeach
            // 
            this.txtSearchTeach.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearchTeach.Location = new Point(267, 21);
            this.txtSearchTeach.MaxLength = 8;
            this.txtSearchTeach.Name = "txtSearchTeach";
            this.txtSearchTeach.Size = new Size(167, 23);
            this.txtSearchTeach.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(10, 23);
            this.label17.Name = "label17";
            this.label17.Size = new Size(95, 17);
            this.label17.TabIndex = 8;
            this.label17.Text = "เลือกการค้นหา :";
            // 
            // cboSearchTeach
            // 
            this.cboSearchTeach.FormattingEnabled = true;
            this.cboSearchTeach.Location = new Point(111, 20);
            this.cboSearchTeach.Name = "cboSearchTeach";
            this.cboSearchTeach.Size = new Size(154, 24);
            this.cboSearchTeach.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.BackColor = Color.FromArgb(255, 192, 192);
            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Location = new Point(104, 23);
            this.label15.Name = "label15";
            this.label15.Size = new Size(42, 22);
            this.label15.TabIndex = 17;
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(35, 26);
            this.label16.Name = "label16";
            this.label16.Size = new Size(63, 17);
            this.label16.TabIndex = 16;
            this.label16.Text = "Section :";
            // 
            // label11
            // 
            this.label11.BackColor = Color.FromArgb(255, 192, 192);
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Location = new Point(181, 92);
            this.label11.Name = "label11";
            this.label11.Size = new Size(335, 22);
            this.label11.TabIndex = 15;
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = Color.FromArgb(255, 192, 192);
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Location = new Point(104, 92);
            this.label12.Name = "label12";
            this.label12.Size = new Size(76, 22);
            this.label12.TabIndex = 14;
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.TextChanged += new System.EventHandler(this.label12_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(11, 95);
            this.label13.Name = "label13";
            this.label13.Size = new Size(87, 17);
            this.label13.TabIndex = 13;
            this.label13.Text = "อาจารย์ผู้สอน :";
            // 
            // label10
            // 
            this.label10.BackColor = Color.White;
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Location = new Point(141, 69);
            this.label10.Name = "label10";
            this.label10.Size = new Size(375, 22);
            this.label10.TabIndex = 12;
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = Color.White;
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Location = new Point(104, 69);
            this.label8.Name = "label8";
            this.label8.Size = new Size(36, 22);
            this.label8.TabIndex = 11;
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.TextChanged += new System.EventHandler(this.label8_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(57, 72);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 17);
            this.label9.TabIndex = 10;
            this.label9.Text = "คณะ :";
            // 
            // label6
            // 
            this.label6.BackColor = Color.White;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Location = new Point(373, 23);
            this.label6.Name = "label6";
            this.label6.Size = new Size(94, 22);
            this.label6.TabIndex = 9;
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = Color.White;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new Point(104, 46);
            this.label4.Name = "label4";
            this.label4.Size = new Size(412, 22);
            this.label4.TabIndex = 7;
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(46, 49);
            this.label5.Name = "label5";
            this.label5.Size = new Size(52, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "ชื่อวิชา :";
            // 
            // lblSubjCode
            // 
            this.lblSubjCode.BackColor = Color.White;
            this.lblSubjCode.BorderStyle = BorderStyle.FixedSingle;
            this.lblSubjCode.Location = new Point(217, 23);
            this.lblSubjCode.Name = "lblSubjCode";
            this.lblSubjCode.Size = new Size(76, 22);
            this.lblSubjCode.TabIndex = 5;
            this.lblSubjCode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(151, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "รหัสวิชา :";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(192, 255, 192);
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new Point(5, 194);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.Size = new Size(752, 183);
            this.dgv.TabIndex = 12;
            this.dgv.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_RowHeaderMouseClick);
            this.dgv.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_RowHeaderMouseClick);
            // 
            // btExit
            // 
            this.btExit.FlatAppearance.BorderSize = 0;
            this.btExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btExit.Image = ((Image)(resources.GetObject("btExit.Image")));
            this.btExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btExit.Location = new Point(655, 8);
            this.btExit.Name = "btExit";
            this.btExit.Size = new Size(102, 41);
            this.btExit.TabIndex = 11;
            this.btExit.Text = "ปิดหน้านี้";
            this.btExit.TextAlign = ContentAlignment.MiddleRight;
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // btRefresh
            // 
            this.btRefresh.FlatAppearance.BorderSize = 0;
            this.btRefresh.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btRefresh.Image = ((Image)(resources.GetObject("btRefresh.Image")));
            this.btRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this.btRefresh.Location = new Point(523, 8);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new Size(126, 41);
            this.btRefresh.TabIndex = 10;
            this.btRefresh.Text = "ทำรายการใหม่";
            this.btRefresh.TextAlign = ContentAlignment.MiddleRight;
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cboStdType);
            this.groupBox1.Controls.Add(this.btSearch);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSubjCode);
            this.groupBox1.Controls.Add(this.txtTerm);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(512, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ระบุข้อมูลเพื่อค้นหา";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(188, 31);
            this.label14.Name = "label14";
            this.label14.Size = new Size(105, 17);
            this.label14.TabIndex = 6;
            this.label14.Text = "ประเภทนักศึกษา :";
            // 
            // cboStdType
            // 
            this.cboStdType.FormattingEnabled = true;
            this.cboStdType.Location = new Point(191, 52);
            this.cboStdType.Name = "cboStdType";
            this.cboStdType.Size = new Size(223, 24);
            this.cboStdType.TabIndex = 5;
            this.cboStdType.KeyDown += new KeyEventHandler(this.cboStdType_KeyDown);
            // 
            // btSearch
            // 
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 192);
            this.btSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 224, 192);
            this.btSearch.Image = ((Image)(resources.GetObject("btSearch.Image")));
            this.btSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btSearch.Location = new Point(420, 40);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new Size(79, 36);
            this.btSearch.TabIndex = 4;
            this.btSearch.Text = "ค้นหา";
            this.btSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสวิชา :";
            // 
            // txtSubjCode
            // 
            this.txtSubjCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtSubjCode.Location = new Point(85, 53);
            this.txtSubjCode.MaxLength = 8;
            this.txtSubjCode.Name = "txtSubjCode";
            this.txtSubjCode.Size = new Size(100, 23);
            this.txtSubjCode.TabIndex = 2;
            this.txtSubjCode.KeyDown += new KeyEventHandler(this.txtSubjCode_KeyDown);
            // 
            // txtTerm
            // 
            this.txtTerm.BorderStyle = BorderStyle.FixedSingle;
            this.txtTerm.Location = new Point(85, 27);
            this.txtTerm.Mask = "#/##";
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new Size(51, 23);
            this.txtTerm.TabIndex = 1;
            this.txtTerm.KeyDown += new KeyEventHandler(this.txtTerm_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "เทอม/ปี :";
            // 
            // frmTablesManageTeacher
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 662);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(800, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(800, 700);
            this.Name = "frmTablesManageTeacher";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "บันทึกข้อมูลผู้สอนใน Section";
            this.Load += new System.EventHandler(this.frmTablesManageTeacher_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeach)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
