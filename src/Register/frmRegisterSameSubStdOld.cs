/*
 * Lets the user look up one student by exact id, shows that student's details and earlier
 * registered subjects, and copies the subject rows into the dgvSame grid of the frmRegisterSamesub
 * form that opened it. The search handler fills the detail boxes and calls ShowRegister.
 * ShowRegister replaces the shared dt field with the subject rows and enables the select button.
 * The select handler then walks that same dt, so it only ever works on the subject rows of the
 * last successful search. Any row flagged as unpaid aborts the whole copy.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace PRIRINO.Register
{
    public class frmRegisterSameSubStdOld : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btTrue;
        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox lblStdId;
        internal System.Windows.Forms.Label lblStdLevel;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label lblStdType;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label lblStdGroup;
        private System.Windows.Forms.Label lbl;
        internal System.Windows.Forms.Label lblStdName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label lblRecord;

        /// <summary>
        /// Owning form. Its dgvSame grid receives the copied rows directly, since the copy is not
        /// passed back as a return value.
        /// </summary>
        private frmRegisterSamesub ifrm;
        /// <summary>
        /// Shared between handlers: btSearch_Click first stores the student row here, then
        /// ShowRegister overwrites it with the subject rows that btTrue_Click reads.
        /// </summary>
        private System.Data.DataTable dt;

        /// <summary>
        /// Term value written into the first cell of every copied row.
        /// </summary>
        private string strTerm = "";

        public frmRegisterSameSubStdOld(frmRegisterSamesub value, string term)
        {
            InitializeComponent();
            ifrm = value;
            strTerm = term;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterSameSubStdOld));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRecord = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblStdLevel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblStdType = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblStdGroup = new System.Windows.Forms.Label();
            this.lbl = new System.Windows.Forms.Label();
            this.lblStdName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStdId = new System.Windows.Forms.TextBox();
            this.btExit = new System.Windows.Forms.Button();
            this.btTrue = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRecord);
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.btExit);
            this.panel1.Controls.Add(this.btTrue);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 462);
            this.panel1.TabIndex = 0;
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(270, 65);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(188, 17);
            this.lblRecord.TabIndex = 14;
            this.lblRecord.Text = "รายการที่จะโอนทั้งหมด 0 รายการ";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(12, 228);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.Size = new System.Drawing.Size(760, 222);
            this.dgvData.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblStdLevel);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lblStdType);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblStdGroup);
            this.groupBox2.Controls.Add(this.lbl);
            this.groupBox2.Controls.Add(this.lblStdName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblStdId);
            this.groupBox2.Location = new System.Drawing.Point(12, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 137);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ข้อมูลนักศึกษาเดิม";
            // 
            // lblStdLevel
            // 
            this.lblStdLevel.BackColor = System.Drawing.Color.White;
            this.lblStdLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStdLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblStdLevel.Location = new System.Drawing.Point(113, 100);
            this.lblStdLevel.Name = "lblStdLevel";
            this.lblStdLevel.Size = new System.Drawing.Size(376, 23);
            this.lblStdLevel.TabIndex = 18;
            this.lblStdLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label8.Location = new System.Drawing.Point(10, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 17);
            this.label8.TabIndex = 17;
            this.label8.Text = "ระดับการศึกษา :";
            // 
            // lblStdType
            // 
            this.lblStdType.BackColor = System.Drawing.Color.White;
            this.lblStdType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStdType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblStdType.Location = new System.Drawing.Point(350, 21);
            this.lblStdType.Name = "lblStdType";
            this.lblStdType.Size = new System.Drawing.Size(139, 23);
            this.lblStdType.TabIndex = 16;
            this.lblStdType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label6.Location = new System.Drawing.Point(258, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 17);
            this.label6.TabIndex = 15;
            this.label6.Text = "นักศึกษาภาค :";
            // 
            // lblStdGroup
            // 
            this.lblStdGroup.BackColor = System.Drawing.Color.White;
            this.lblStdGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStdGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblStdGroup.Location = new System.Drawing.Point(113, 74);
            this.lblStdGroup.Name = "lblStdGroup";
            this.lblStdGroup.Size = new System.Drawing.Size(376, 23);
            this.lblStdGroup.TabIndex = 14;
            this.lblStdGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbl.Location = new System.Drawing.Point(47, 77);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(60, 17);
            this.lbl.TabIndex = 13;
            this.lbl.Text = "หมู่เรียน :";
            // 
            // lblStdName
            // 
            this.lblStdName.BackColor = System.Drawing.Color.White;
            this.lblStdName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStdName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblStdName.Location = new System.Drawing.Point(113, 48);
            this.lblStdName.Name = "lblStdName";
            this.lblStdName.Size = new System.Drawing.Size(376, 23);
            this.lblStdName.TabIndex = 12;
            this.lblStdName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(28, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "ชื่อนักศึกษา :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "รหัสนักศึกษา :";
            // 
            // lblStdId
            // 
            this.lblStdId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStdId.Location = new System.Drawing.Point(113, 22);
            this.lblStdId.Name = "lblStdId";
            this.lblStdId.Size = new System.Drawing.Size(139, 23);
            this.lblStdId.TabIndex = 3;
            // 
            // btExit
            // 
            this.btExit.FlatAppearance.BorderSize = 0;
            this.btExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            this.btExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExit.Location = new System.Drawing.Point(668, 15);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(104, 40);
            this.btExit.TabIndex = 11;
            this.btExit.Text = "ปิดหน้านี้";
            this.btExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // btTrue
            // 
            this.btTrue.FlatAppearance.BorderSize = 0;
            this.btTrue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btTrue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btTrue.Image = ((System.Drawing.Image)(resources.GetObject("btTrue.Image")));
            this.btTrue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTrue.Location = new System.Drawing.Point(270, 15);
            this.btTrue.Name = "btTrue";
            this.btTrue.Size = new System.Drawing.Size(142, 40);
            this.btTrue.TabIndex = 10;
            this.btTrue.Text = "เลือกข้อมูลชุดนี้";
            this.btTrue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btTrue.UseVisualStyleBackColor = true;
            this.btTrue.Click += new System.EventHandler(this.btTrue_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btSearch);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 73);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ค้นหานักศึกษา";
            // 
            // btSearch
            // 
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
            this.btSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSearch.Location = new System.Drawing.Point(151, 22);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(80, 40);
            this.btSearch.TabIndex = 3;
            this.btSearch.Text = "ค้นหา";
            this.btSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(6, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(139, 23);
            this.txtSearch.TabIndex = 2;
            // 
            // frmRegisterSameSubStdOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "frmRegisterSameSubStdOld";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหานักศึกษาที่จะโอน";
            this.Load += new System.EventHandler(this.frmRegisterSameSubStdOld_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Paints a vertical gradient over the whole client area, from WhiteSmoke at the top to
        /// DeepSkyBlue at the bottom. The brush is created on every paint, so it is disposed at the
        /// end of each call.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Drawing2D.LinearGradientBrush brush =
            new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle,
           Color.WhiteSmoke, Color.DeepSkyBlue,
            System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(brush, ClientRectangle);

            brush.Dispose();
        }

        private void frmRegisterSameSubStdOld_Load(object sender, EventArgs e)
        {
            // An alpha of zero makes the panel transparent, so the gradient painted by OnPaint
            // shows behind the controls.
            panel1.BackColor = Color.FromArgb(0, 0, 0, 0);
            // Selecting stays disabled until ShowRegister has loaded subject rows.
            btTrue.Enabled = false;
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            String strSql;
            strSql = "SELECT id_no";
            strSql = strSql + ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS StdFullName";
            strSql = strSql + ",ltrim(rtrim(id_group)) + ' (' + ltrim(rtrim(detail)) + ')' AS StdGroupFull";
            strSql = strSql + ",type_name,level_tname";
            strSql = strSql + " FROM Ve_Student_Samesub";
            // The id must match exactly after trimming. Each single quote is doubled so it stays
            // inside the SQL string literal, so O'K becomes 'O''K'.
            strSql = strSql + " WHERE id_no = '" + txtSearch.Text.Trim().Replace("'", "''") + "'";
            strSql = strSql + " ORDER BY id_no";
            dt = new System.Data.DataTable();
            // A null result is taken as no match and leads to the else branch, which clears every
            // detail box and the grid and disables selecting.
            dt = myDBManager.SelectQuery(strSql);
            if (dt != null)
            {
                lblStdId.Text = dt.Rows[0]["id_no"].ToString().Trim();
                lblStdName.Text = dt.Rows[0]["StdFullName"].ToString().Trim();
                lblStdGroup.Text = dt.Rows[0]["StdGroupFull"].ToString().Trim();
                lblStdType.Text = dt.Rows[0]["type_name"].ToString().Trim();
                lblStdLevel.Text = dt.Rows[0]["level_tname"].ToString().Trim();
                // Only the first row is shown, and its id drives the subject lookup.
                ShowRegister(dt.Rows[0]["id_no"].ToString().Trim());
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                lblStdId.Text = "";
                lblStdName.Text = "";
                lblStdGroup.Text = "";
                lblStdType.Text = "";
                lblStdLevel.Text = "";
                dgvData.DataSource = null;
                btTrue.Enabled = false;
            }

        }


        private void ShowRegister(string std)
        {
            string strSql;
            strSql = "SELECT subjcode,subjname1,crhr,grade,group_tname";
            strSql = strSql + ",subjgroup,credit,t_hour,p_hour,o_hour,cash_stat,reg_type";
            strSql = strSql + " FROM Ve_Student_Samesub_Old";
            // Rows are ordered by subject code, grade and registration type so that equal entries
            // sit next to each other, which the numbering in btTrue_Click depends on.
            strSql = strSql + " WHERE std_id = '" + std.ToString().Trim().Replace("'", "''") + "'";
            strSql = strSql + " ORDER BY subjcode,grade,reg_type";
            dt = new System.Data.DataTable();
            dt = myDBManager.SelectQuery(strSql);
            if (dt != null)
            {
                dgvData.DataSource = dt;
                btTrue.Enabled = true;
                // The count is formatted with thousands separators, so 1234 rows show as 1,234.
                lblRecord.Text = "รายการที่จะโอนทั้งหมด " + dt.Rows.Count.ToString("#,##0") + " รายการ";

                // Column positions follow the SELECT list: 0 to 4 are subjcode, subjname1, crhr,
                // grade and group_tname; 5 to 10 are subjgroup through cash_stat; 11 is reg_type.
                // Reordering the query therefore shifts these headers, widths and hidden columns.
                dgvData.Columns[0].HeaderText = "รหัสวิชา";
                dgvData.Columns[1].HeaderText = "ชื่อวิชา";
                dgvData.Columns[2].HeaderText = "หน่วยกิต";
                dgvData.Columns[3].HeaderText = "Gr";
                dgvData.Columns[4].HeaderText = "กลุ่มวิชา";
                dgvData.Columns[11].HeaderText = "type";

                dgvData.Columns[0].Width = 90;
                dgvData.Columns[1].Width = 180;
                dgvData.Columns[2].Width = 90;
                dgvData.Columns[3].Width = 40;
                dgvData.Columns[4].Width = 100;
                dgvData.Columns[11].Width = 40;

                // Columns 5 to 10 stay in dt for btTrue_Click but are hidden from the user.
                dgvData.Columns[5].Visible = false;
                dgvData.Columns[6].Visible = false;
                dgvData.Columns[7].Visible = false;
                dgvData.Columns[8].Visible = false;
                dgvData.Columns[9].Visible = false;
                dgvData.Columns[10].Visible = false;
            }
            else
            {
                dgvData.DataSource = null;
                btTrue.Enabled = false;
                lblRecord.Text = "รายการที่จะโอนทั้งหมด 0 รายการ";
            }
        }

        private void btTrue_Click(object sender, EventArgs e)
        {	
            #region ตรวจสอบการค้างชำระ
            // Running sequence number for consecutive rows that share the same subject code, grade
            // and registration type.
            int intGr = 1;
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                String strCash = dt.Rows[i]["cash_stat"].ToString().Trim();
                // One row with cash_stat "0" stops the copy and clears dgvSame, including rows
                // this loop has already added, so no partial copy is left behind.
                if (strCash == "0")
                {
                    MessageBox.Show("นักศึกษารหัสนี้ ค้างชำระค่าลงทะเบียน ระบบไม่สามารโอนผลการเรียนได้ ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ifrm.dgvSame.Rows.Clear();
                    return;
                }
                // ใส่ค่าลงทะเบียนลงใน gridview
                String[] strData = new String[13];
                // Rows.Add places values by position, so the index of each strData entry decides
                // which dgvSame column receives it. Index 0 is the term, not a dt column.
                strData[0] = strTerm.ToString().Trim();
                strData[1] = dt.Rows[i]["subjcode"].ToString().Trim();
                strData[2] = dt.Rows[i]["subjname1"].ToString().Trim();
                strData[3] = dt.Rows[i]["crhr"].ToString().Trim();
                strData[4] = dt.Rows[i]["group_tname"].ToString().Trim();
                strData[5] = dt.Rows[i]["grade"].ToString().Trim();
                strData[6] = dt.Rows[i]["credit"].ToString().Trim();
                strData[7] = dt.Rows[i]["t_hour"].ToString().Trim();
                strData[8] = dt.Rows[i]["p_hour"].ToString().Trim();
                strData[9] = dt.Rows[i]["o_hour"].ToString().Trim();
                strData[10] = dt.Rows[i]["subjgroup"].ToString().Trim();
                String strType = dt.Rows[i]["reg_type"].ToString().Trim();
                // Only the value "1" is rewritten to "r", and other types pass through unchanged.
                // The comparisons below still use the raw reg_type from dt.
                if (strType == "1") { strType = "r"; }
                strData[11] = strType;

                // Element 12 counts repeats: the counter grows only when the previous row has the
                // same subjcode, grade and reg_type, and otherwise restarts at 1. For rows (A, 3,
                // 1), (A, 3, 1), (A, 4, 1), (B, 4, 1) the values are 1, 2, 1, 1.
                if (i == 0)
                {
                    intGr = 1;
                    strData[12] = intGr.ToString();
                }
                else if (i > 0)
                {
                    int p = (int)i - 1;  
                    if (dt.Rows[p]["subjcode"].ToString().Trim() == dt.Rows[i]["subjcode"].ToString().Trim())
                    {
                        if (dt.Rows[p]["grade"].ToString().Trim() == dt.Rows[i]["grade"].ToString().Trim())
                        {
                            if (dt.Rows[p]["reg_type"].ToString().Trim() == dt.Rows[i]["reg_type"].ToString().Trim())
                            {
                                intGr = intGr + 1; 
                                strData[12] = intGr.ToString();
                            }  else {
                                intGr = 1;
                                strData[12] = intGr.ToString();
                            }
                        }
                        else {
                        intGr = 1; 
                        strData[12] = intGr.ToString();
                        }
                    }  else {
                    intGr = 1; 
                    strData[12] = intGr.ToString();
                    }
                }
                ifrm.dgvSame.Rows.Add(strData);
                Array.Clear(strData, 0, strData.Length);
            }
           
            #endregion
            // The form closes only after every row has been copied. The early return for an unpaid
            // row leaves it open.
            this.Close();
        }


        private void btExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
    }
}
