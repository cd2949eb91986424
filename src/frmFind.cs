/*
 * Looks up course rows by exact subject code and shows subjcode and subjname1 in a read-only grid,
 * or a message when nothing matches. Each search opens the shared myConnect connection, runs a
 * parameterized query and closes the connection again. The form paints a vertical gradient behind
 * its controls and has a fixed size.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PRIRINO.Class;

#endregion

namespace PRIRINO
{
    public class frmFind : Form
    {
        private Panel panel3;
        private Panel panel4;
        private Panel panel2;
        private Panel panel1;
        private Panel panel5;
        private GroupBox groupBox1;
        private Button btRefresh;
        private Button btSearch;
        private TextBox txtSearch;
        private Label label1;
        private DataGridView dgv;
        internal ComboBox cboSearch;
        private Button btExit;
        private IContainer components = null;

        /// <summary>
        /// Both fields are replaced by a new command and a new table on every search.
        /// </summary>
        private SqlCommand com;
        private DataTable dt;

        public frmFind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An alpha of zero makes panel5 transparent, so the gradient painted by OnPaint can show
        /// through it.
        /// </summary>
        private void frmFind_Load(object sender, EventArgs e)
        {
            // ******************* เพิ่มลูกเล่น **********************
            panel5.BackColor = Color.FromArgb(0, 0, 0, 0);
            //*********************************************************
        }

        // ******************* เพิ่มลูกเล่นส่วนของ OnPaint **********************
        protected override void OnPaint(PaintEventArgs e)
        {
            // The brush spans the whole client area, from WhiteSmoke at the top to DeepSkyBlue at
            // the bottom. It is disposed after each paint.
            LinearGradientBrush br = new LinearGradientBrush(ClientRectangle,
                Color.WhiteSmoke, Color.DeepSkyBlue, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(br, ClientRectangle);
            br.Dispose();
        }
        //*********************************************************

        private void btSearch_Click(object sender, EventArgs e)
        {
            // Connect must run before the command is given myConnect.Conn, and Close at the end
            // releases it again.
            myConnect.Connect();
            com = new SqlCommand();
            string strSql = "SELECT subjcode,subjname1";
            strSql = strSql + " FROM course";

            // The match is exact, not partial: the trimmed text box value goes in as a parameter,
            // so an empty box searches for subjcode = ''.
            strSql = strSql + " WHERE subjcode = @subjcode";

            strSql = strSql + " ORDER BY subjcode";

            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Parameters.AddWithValue("@subjcode", txtSearch.Text.Trim());
            com.Connection = myConnect.Conn;

            SqlDataReader dr = com.ExecuteReader();
            // With rows, a fresh DataTable replaces the grid's data. Without rows, the grid is
            // cleared, so old results never stay on screen.
            if (dr.HasRows)
            {
                dt = new DataTable();
                dt.Load(dr);
                dgv.DataSource = dt; // bind ค่าเภว DataGridView
            }
            else
            {
                MessageBox.Show("ไม่พบรายวิชาที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล",
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);

                dgv.DataSource = null;
            }
            // The reader is closed before the shared connection.
            dr.Close();
            myConnect.Close();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are both 748x442, so the window cannot be resized. Four docked
        /// 10-pixel panels frame panel5, which fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFind));
            panel3 = new Panel();
            panel4 = new Panel();
            panel2 = new Panel();
            panel1 = new Panel();
            panel5 = new Panel();
            dgv = new DataGridView();
            btRefresh = new Button();
            groupBox1 = new GroupBox();
            btSearch = new Button();
            txtSearch = new TextBox();
            cboSearch = new ComboBox();
            label1 = new Label();
            btExit = new Button();
            panel5.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            // panel3
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(10, 394);
            panel3.Name = "panel3";
            panel3.Size = new Size(712, 10);
            panel3.TabIndex = 7;

            // panel4
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(10, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(712, 10);
            panel4.TabIndex = 6;

            // panel2
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(722, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(10, 404);
            panel2.TabIndex = 5;

            // panel1
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(10, 404);
            panel1.TabIndex = 4;

            // panel5
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(btExit);
            panel5.Controls.Add(dgv);
            panel5.Controls.Add(btRefresh);
            panel5.Controls.Add(groupBox1);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(10, 10);
            panel5.Name = "panel5";
            panel5.Size = new Size(712, 384);
            panel5.TabIndex = 8;

            // dgv
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Location = new Point(5, 93);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.Size = new Size(700, 284);
            dgv.TabIndex = 15;

            // btRefresh
            btRefresh.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btRefresh.Image = (Image)resources.GetObject("btRefresh.Image");
            btRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            btRefresh.Location = new Point(386, 17);
            btRefresh.Name = "btRefresh";
            btRefresh.Size = new Size(115, 39);
            btRefresh.TabIndex = 13;
            btRefresh.Text = "เริ่มรายการใหม่";
            btRefresh.TextAlign = ContentAlignment.MiddleRight;
            btRefresh.UseVisualStyleBackColor = true;

            // groupBox1
            groupBox1.Controls.Add(btSearch);
            groupBox1.Controls.Add(txtSearch);
            groupBox1.Controls.Add(cboSearch);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 222);
            groupBox1.Location = new Point(5, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(369, 84);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;
            groupBox1.Text = "ระบุคำค้นหา :";

            // btSearch
            btSearch.Image = (Image)resources.GetObject("btSearch.Image");
            btSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btSearch.Location = new Point(261, 19);
            btSearch.Name = "btSearch";
            btSearch.Size = new Size(89, 50);
            btSearch.TabIndex = 7;
            btSearch.Text = "ค้นหา";
            btSearch.TextAlign = ContentAlignment.MiddleRight;
            btSearch.UseVisualStyleBackColor = true;
            btSearch.Click += new EventHandler(btSearch_Click);

            // txtSearch
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Location = new Point(17, 45);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(238, 22);
            txtSearch.TabIndex = 6;

            // cboSearch
            cboSearch.FormattingEnabled = true;
            cboSearch.Location = new Point(116, 20);
            cboSearch.Name = "cboSearch";
            cboSearch.Size = new Size(139, 24);
            cboSearch.TabIndex = 5;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(14, 23);
            label1.Name = "label1";
            label1.Size = new Size(96, 16);
            label1.TabIndex = 4;
            label1.Text = "เลือกรายการค้นหา :";

            // btExit
            btExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btExit.Image = (Image)resources.GetObject("btExit.Image");
            btExit.ImageAlign = ContentAlignment.MiddleLeft;
            btExit.Location = new Point(590, 17);
            btExit.Name = "btExit";
            btExit.Size = new Size(115, 39);
            btExit.TabIndex = 16;
            btExit.Text = "ปิดหน้านี้";
            btExit.TextAlign = ContentAlignment.MiddleRight;
            btExit.UseVisualStyleBackColor = true;
            btExit.Click += new EventHandler(btExit_Click);

            // frmFind
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(732, 404);
            Controls.Add(panel5);
            Controls.Add(panel3);
            Controls.Add(panel4);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(748, 442);
            MinimizeBox = false;
            MinimumSize = new Size(748, 442);
            Name = "frmFind";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ค้นหาข้อมูล";
            Load += new EventHandler(frmFind_Load);
            panel5.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
