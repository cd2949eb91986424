/*
 * A lookup dialog that searches one of five code tables and copies the chosen code into a text box
 * on a frmStudent3 form. The constructor's string picks the table. On load, the combo box gets two
 * search-field captions, with the code field first, and a first search runs with an empty pattern
 * so the grid lists that table's rows. Each search builds a SELECT with a LIKE filter on the field
 * chosen in the combo box and refills the grid from the result. Clicking a row's image cell writes
 * that row's code into the matching text box on the owner form and closes the dialog.
 */
namespace PRIRINO.Student
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSearch : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Image column with no value set in any row; dgv_CellClick acts only on clicks in this
        /// column (index 0).
        /// </summary>
        private DataGridViewImageColumn Column1;
        /// <summary>
        /// Receives each row's code (index 1 of the row buffer); dgv_CellClick reads it back by the
        /// column name "Column2".
        /// </summary>
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Receives each row's display name (index 2 of the row buffer).
        /// </summary>
        private DataGridViewTextBoxColumn Column3;
        private Button btExit;
        private Button btnSearch;
        private ComboBox cboSearch;
        private DataGridView dgv;
        /// <summary>
        /// The form whose public text boxes receive the picked code.
        /// </summary>
        private frmStudent3 frm;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        /// <summary>
        /// Selects the lookup table: "stu_group", "status", "programe", "old_ed" or "oldschool".
        /// Any other value leaves the combo box empty, and search and cell clicks then do nothing.
        /// </summary>
        private string strTB = "";
        private TextBox txtSearch;

        /// <summary>
        /// The table key is stored after InitializeComponent and first read by the Load handler.
        /// </summary>
        public frmSearch(frmStudent3 value, string tb)
        {
            this.InitializeComponent();
            this.frm = value;
            this.strTB = tb;
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Calls the ShowData method for the current table. The checks are separate ifs, but the
        /// keys are distinct, so at most one runs. frmSearch_Load also calls this to fill the grid
        /// when the dialog opens.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.strTB == "stu_group")
            {
                this.ShowDataStudentGroup();
            }
            if (this.strTB == "status")
            {
                this.ShowDataStatus();
            }
            if (this.strTB == "programe")
            {
                this.ShowDataPrograme();
            }
            if (this.strTB == "old_ed")
            {
                this.ShowDataOldEd();
            }
            if (this.strTB == "oldschool")
            {
                this.ShowDataOldSchool();
            }
        }

        /// <summary>
        /// Only clicks in the image column pick a row. The trimmed code from Column2 of the clicked
        /// row goes to the owner form's text box for the current table, and the dialog closes;
        /// clicks in other columns are ignored.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception raised while reading the row or updating the owner form is caught and
            // discarded, so the click has no further effect.
            try
            {
                if (e.ColumnIndex == 0)
                {
                    if (this.strTB == "stu_group")
                    {
                        this.frm.txtStdGroup.Text = this.dgv.Rows[e.RowIndex].Cells["Column2"].Value.ToString().Trim();
                        base.Close();
                    }
                    if (this.strTB == "status")
                    {
                        this.frm.txtStatus.Text = this.dgv.Rows[e.RowIndex].Cells["Column2"].Value.ToString().Trim();
                        base.Close();
                    }
                    if (this.strTB == "programe")
                    {
                        this.frm.txtMinor.Text = this.dgv.Rows[e.RowIndex].Cells["Column2"].Value.ToString().Trim();
                        base.Close();
                    }
                    if (this.strTB == "old_ed")
                    {
                        this.frm.txtOldEd.Text = this.dgv.Rows[e.RowIndex].Cells["Column2"].Value.ToString().Trim();
                        base.Close();
                    }
                    if (this.strTB == "oldschool")
                    {
                        this.frm.txtOldSchool.Text = this.dgv.Rows[e.RowIndex].Cells["Column2"].Value.ToString().Trim();
                        base.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the combo box with two captions: index 0 for the code field and index 1 for the
        /// name field, matching the two WHERE branches in each ShowData method. SelectedIndex is
        /// set to 0 before the search call, so the opening search filters on the code.
        /// </summary>
        private void frmSearch_Load(object sender, EventArgs e)
        {
            if (this.strTB == "stu_group")
            {
                this.cboSearch.Items.Clear();
                this.cboSearch.Items.Add("หมายเลขหมู่เรียน");
                this.cboSearch.Items.Add("ชื่อหมู่เรียน");
                this.cboSearch.SelectedIndex = 0;
            }
            if (this.strTB == "status")
            {
                this.cboSearch.Items.Clear();
                this.cboSearch.Items.Add("หมายเลขสถานะ");
                this.cboSearch.Items.Add("สถานะภาพ");
                this.cboSearch.SelectedIndex = 0;
            }
            if (this.strTB == "programe")
            {
                this.cboSearch.Items.Clear();
                this.cboSearch.Items.Add("หมายเลขสาขา");
                this.cboSearch.Items.Add("ชื่อสาขาวิชา");
                this.cboSearch.SelectedIndex = 0;
            }
            if (this.strTB == "old_ed")
            {
                this.cboSearch.Items.Clear();
                this.cboSearch.Items.Add("หมายเลขวุฒิเดิม");
                this.cboSearch.Items.Add("ชื่อวุฒิเดิม");
                this.cboSearch.SelectedIndex = 0;
            }
            if (this.strTB == "oldschool")
            {
                this.cboSearch.Items.Clear();
                this.cboSearch.Items.Add("หมายเลขสถาบันที่จบ");
                this.cboSearch.Items.Add("ชื่อสถาบันที่จบ");
                this.cboSearch.SelectedIndex = 0;
            }
            // txtSearch is still empty here, so the pattern is '%%' and every row with a non-NULL
            // code is listed.
            this.btnSearch_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size layout. Five-pixel empty panels form margins on all four sides, the
        /// search bar (panel6) and a five-pixel spacer (panel7) sit under the top margin, and the
        /// grid, added first to panel1, fills the remaining space. MinimumSize equals MaximumSize,
        /// so the window cannot be resized. Column headers are hidden and the grid is read-only, so
        /// it only displays results.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSearch));
            this.panel1 = new Panel();
            this.dgv = new DataGridView();
            this.Column1 = new DataGridViewImageColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.panel7 = new Panel();
            this.panel6 = new Panel();
            this.btExit = new Button();
            this.btnSearch = new Button();
            this.txtSearch = new TextBox();
            this.cboSearch = new ComboBox();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.dgv).BeginInit();
            this.panel6.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.dgv);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1ef, 0x181);
            this.panel1.TabIndex = 0;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ColumnHeadersHeight = 0x20;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(5, 0x39);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 0x20;
            this.dgv.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgv.Size = new Size(0x1e5, 0x143);
            this.dgv.TabIndex = 6;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            style.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
            this.Column1.DefaultCellStyle = style;
            this.Column1.HeaderText = "Column1";
            this.Column1.Image = (Image) resources.GetObject("Column1.Image");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.True;
            this.Column1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 60;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 180;
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(5, 0x34);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x1e5, 5);
            this.panel7.TabIndex = 5;
            this.panel6.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.panel6.Controls.Add(this.btExit);
            this.panel6.Controls.Add(this.btnSearch);
            this.panel6.Controls.Add(this.txtSearch);
            this.panel6.Controls.Add(this.cboSearch);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x1e5, 0x2f);
            this.panel6.TabIndex = 4;
            this.btExit.Dock = DockStyle.Right;
            this.btExit.FlatAppearance.BorderSize = 0;
            this.btExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.btExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btExit.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btExit.Image = (Image) resources.GetObject("btExit.Image");
            this.btExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btExit.Location = new Point(0x17f, 0);
            this.btExit.Name = "btExit";
            this.btExit.Size = new Size(0x66, 0x2f);
            this.btExit.TabIndex = 0x39;
            this.btExit.Text = "ปิดหน้านี้";
            this.btExit.TextAlign = ContentAlignment.MiddleRight;
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new EventHandler(this.btExit_Click);
            this.btnSearch.BackColor = SystemColors.ButtonFace;
            this.btnSearch.Cursor = Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderColor = Color.Black;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btnSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0x80, 0);
            this.btnSearch.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnSearch.Image = (Image) resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(0x127, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x47, 30);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txtSearch.Location = new Point(0x98, 14);
            this.txtSearch.MaxLength = 0x400;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(0x89, 20);
            this.txtSearch.TabIndex = 9;
            this.cboSearch.FormattingEnabled = true;
            this.cboSearch.Location = new Point(5, 14);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Size = new Size(0x8d, 0x15);
            this.cboSearch.TabIndex = 7;
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(5, 380);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x1e5, 5);
            this.panel4.TabIndex = 3;
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(5, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x1e5, 5);
            this.panel5.TabIndex = 2;
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(490, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(5, 0x181);
            this.panel3.TabIndex = 1;
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(5, 0x181);
            this.panel2.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ef, 0x181);
            base.Controls.Add(this.panel1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x1ff, 0x1a7);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x1ff, 0x1a7);
            base.Name = "frmSearch";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ค้นหาข้อมูล";
            base.Load += new EventHandler(this.frmSearch_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.dgv).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Lists old_ed rows whose code or name contains the search text, ordered by code.
        /// </summary>
        private void ShowDataOldEd()
        {
            string cmSQL = "SELECT id_olded,olded_tname FROM old_ed";
            if (this.cboSearch.SelectedIndex == 0)
            {
                // The text is trimmed and each single quote is doubled so it stays inside the
                // quoted literal. For input " ab'c " the clause becomes WHERE id_olded LIKE
                // '%ab''c%', which matches the substring anywhere in the code.
                cmSQL = cmSQL + " WHERE id_olded LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            // If SelectedIndex is neither 0 nor 1, no WHERE clause is added and every row is
            // returned.
            if (this.cboSearch.SelectedIndex == 1)
            {
                cmSQL = cmSQL + " WHERE olded_tname LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            cmSQL = cmSQL + " ORDER BY id_olded";
            DataTable dt = PRIRINO.myDBManager.SelectQuery(cmSQL);
            MessageBox.Show(cmSQL);
            // A null table clears the grid and shows the no-results message. A non-null table with
            // zero rows only clears the grid, because the loop test 0 <= -1 fails at once.
            if (dt != null)
            {
                this.dgv.Rows.Clear();
                // One buffer is reused for every row: index 0 stays null for the image column,
                // index 1 gets the code and index 2 the name. Rows.Add copies the values into new
                // cells, so clearing the array afterwards leaves added rows intact.
                string[] dgvrow = new string[3];
                int i = 0;
                while (i <= (dt.Rows.Count - 1))
                {
                    dgvrow[1] = dt.Rows[i]["id_olded"].ToString().Trim();
                    dgvrow[2] = dt.Rows[i]["olded_tname"].ToString().Trim();
                    this.dgv.Rows.Add(dgvrow);
                    Array.Clear(dgvrow, 0, dgvrow.Length);
                    i++;
                }
            }
            else
            {
                this.dgv.Rows.Clear();
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Follows the same pattern as ShowDataOldEd, but the name is built in SQL from trimmed
        /// pname and name with no separator, so 'A ' and ' School' give 'ASchool'. The name filter
        /// uses the same expression, and results are sorted by that name rather than by code.
        /// </summary>
        private void ShowDataOldSchool()
        {
            string cmSQL = "SELECT id_sch,ltrim(rtrim(pname))+ltrim(rtrim(name)) AS schoolname FROM oldschool";
            if (this.cboSearch.SelectedIndex == 0)
            {
                cmSQL = cmSQL + " WHERE id_sch LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cboSearch.SelectedIndex == 1)
            {
                cmSQL = cmSQL + " WHERE ltrim(rtrim(pname))+ltrim(rtrim(name)) LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            cmSQL = cmSQL + " ORDER BY ltrim(rtrim(pname))+ltrim(rtrim(name))";
            DataTable dt = PRIRINO.myDBManager.SelectQuery(cmSQL);
            if (dt != null)
            {
                this.dgv.Rows.Clear();
                string[] dgvrow = new string[3];
                int i = 0;
                while (i <= (dt.Rows.Count - 1))
                {
                    dgvrow[1] = dt.Rows[i]["id_sch"].ToString().Trim();
                    dgvrow[2] = dt.Rows[i]["schoolname"].ToString().Trim();
                    this.dgv.Rows.Add(dgvrow);
                    Array.Clear(dgvrow, 0, dgvrow.Length);
                    i++;
                }
            }
            else
            {
                this.dgv.Rows.Clear();
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Program lookup over id_program and prg_tname, sorted by code; a picked code goes to the
        /// owner form's txtMinor.
        /// </summary>
        private void ShowDataPrograme()
        {
            string cmSQL = "SELECT id_program,prg_tname FROM program";
            if (this.cboSearch.SelectedIndex == 0)
            {
                cmSQL = cmSQL + " WHERE id_program LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cboSearch.SelectedIndex == 1)
            {
                cmSQL = cmSQL + " WHERE prg_tname LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            cmSQL = cmSQL + " ORDER BY id_program";
            DataTable dt = PRIRINO.myDBManager.SelectQuery(cmSQL);
            if (dt != null)
            {
                this.dgv.Rows.Clear();
                string[] dgvrow = new string[3];
                int i = 0;
                while (i <= (dt.Rows.Count - 1))
                {
                    dgvrow[1] = dt.Rows[i]["id_program"].ToString().Trim();
                    dgvrow[2] = dt.Rows[i]["prg_tname"].ToString().Trim();
                    this.dgv.Rows.Add(dgvrow);
                    Array.Clear(dgvrow, 0, dgvrow.Length);
                    i++;
                }
            }
            else
            {
                this.dgv.Rows.Clear();
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Status lookup over id_status and status_name, sorted by code; a picked code goes to
        /// txtStatus.
        /// </summary>
        private void ShowDataStatus()
        {
            string cmSQL = "SELECT id_status,status_name FROM status";
            if (this.cboSearch.SelectedIndex == 0)
            {
                cmSQL = cmSQL + " WHERE id_status LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cboSearch.SelectedIndex == 1)
            {
                cmSQL = cmSQL + " WHERE status_name LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            cmSQL = cmSQL + " ORDER BY id_status";
            DataTable dt = PRIRINO.myDBManager.SelectQuery(cmSQL);
            if (dt != null)
            {
                this.dgv.Rows.Clear();
                string[] dgvrow = new string[3];
                int i = 0;
                while (i <= (dt.Rows.Count - 1))
                {
                    dgvrow[1] = dt.Rows[i]["id_status"].ToString().Trim();
                    dgvrow[2] = dt.Rows[i]["status_name"].ToString().Trim();
                    this.dgv.Rows.Add(dgvrow);
                    Array.Clear(dgvrow, 0, dgvrow.Length);
                    i++;
                }
            }
            else
            {
                this.dgv.Rows.Clear();
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Student group lookup over id_group and detail, sorted by id_group; a picked code goes to
        /// txtStdGroup.
        /// </summary>
        private void ShowDataStudentGroup()
        {
            string cmSQL = "SELECT id_group,detail FROM stu_group";
            if (this.cboSearch.SelectedIndex == 0)
            {
                cmSQL = cmSQL + " WHERE id_group LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cboSearch.SelectedIndex == 1)
            {
                cmSQL = cmSQL + " WHERE detail LIKE '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            cmSQL = cmSQL + " ORDER BY id_group";
            DataTable dt = PRIRINO.myDBManager.SelectQuery(cmSQL);
            if (dt != null)
            {
                this.dgv.Rows.Clear();
                string[] dgvrow = new string[3];
                int i = 0;
                while (i <= (dt.Rows.Count - 1))
                {
                    dgvrow[1] = dt.Rows[i]["id_group"].ToString().Trim();
                    dgvrow[2] = dt.Rows[i]["detail"].ToString().Trim();
                    this.dgv.Rows.Add(dgvrow);
                    Array.Clear(dgvrow, 0, dgvrow.Length);
                    i++;
                }
            }
            else
            {
                this.dgv.Rows.Clear();
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
