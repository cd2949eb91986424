/*
 * Maintains the three-column table old_ed through a fixed-size form with a search strip, record
 * navigation, add/edit/save/delete/cancel/close buttons, three text boxes and a read-only grid.
 * ShowData, save and delete each open a new SqlConnection through DBConnect and close it through
 * DBClose, and writes run inside their own transaction. BindingData copies the current grid row
 * into the TextBoxUndo buffer, then ShowDataOnTextBox shows it. iRow is the zero-based current row
 * shared by every navigation handler. Each save, delete or cancel reloads through ClearForm, which
 * empties the search text and returns to browse mode.
 */
namespace PRIRINO
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Text;
	using System.Data.SqlClient;

	public class frmOldED : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Button btExit;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Button btDel;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Button btEdit;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Button btnLast;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Label lblRecord;
		private System.Windows.Forms.Button btnPrev;
		private System.Windows.Forms.Button btnFirst;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.ComboBox cboSearch;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Replaced with a new connection on every DBConnect call, so DBClose only ever closes the
		/// most recent one.
		/// </summary>
		private System.Data.SqlClient.SqlConnection Conn;
		/// <summary>
		/// Shared by ShowData, save and delete; delete reuses whatever command the last ShowData or
		/// save left here, which the load-time ShowData guarantees is not null.
		/// </summary>
		private System.Data.SqlClient.SqlCommand com;
		private System.Data.SqlClient.SqlTransaction tr;
		/// <summary>
		/// Holds the last non-empty search result bound to the grid; it is left untouched when a
		/// search finds no rows.
		/// </summary>
		private System.Data.DataTable dt;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOldED));
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            dgv = new System.Windows.Forms.DataGridView();
            panel20 = new System.Windows.Forms.Panel();
            panel19 = new System.Windows.Forms.Panel();
            textBox2 = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            textBox3 = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            panel17 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel18 = new System.Windows.Forms.Panel();
            btnLast = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            lblRecord = new System.Windows.Forms.Label();
            btnPrev = new System.Windows.Forms.Button();
            btnFirst = new System.Windows.Forms.Button();
            btSearch = new System.Windows.Forms.Button();
            txtSearch = new System.Windows.Forms.TextBox();
            cboSearch = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            panel27 = new System.Windows.Forms.Panel();
            panel26 = new System.Windows.Forms.Panel();
            panel25 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            btExit = new System.Windows.Forms.Button();
            panel15 = new System.Windows.Forms.Panel();
            btCancel = new System.Windows.Forms.Button();
            panel14 = new System.Windows.Forms.Panel();
            btDel = new System.Windows.Forms.Button();
            panel13 = new System.Windows.Forms.Panel();
            btSave = new System.Windows.Forms.Button();
            panel12 = new System.Windows.Forms.Panel();
            btEdit = new System.Windows.Forms.Button();
            panel11 = new System.Windows.Forms.Panel();
            btAdd = new System.Windows.Forms.Button();
            panel9 = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            label10 = new System.Windows.Forms.Label();
            panel24 = new System.Windows.Forms.Panel();
            panel23 = new System.Windows.Forms.Panel();
            panel22 = new System.Windows.Forms.Panel();
            panel21 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            panel19.SuspendLayout();
            groupBox1.SuspendLayout();
            panel18.SuspendLayout();
            panel10.SuspendLayout();
            panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(10, 622);
            panel1.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(574, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(10, 622);
            panel2.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(10, 612);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(564, 10);
            panel3.TabIndex = 3;
            // 
            // panel4
            // 
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(10, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(564, 10);
            panel4.TabIndex = 2;
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(dgv);
            panel5.Controls.Add(panel20);
            panel5.Controls.Add(panel19);
            panel5.Controls.Add(panel17);
            panel5.Controls.Add(groupBox1);
            panel5.Controls.Add(panel16);
            panel5.Controls.Add(panel10);
            panel5.Controls.Add(panel9);
            panel5.Controls.Add(panel8);
            panel5.Controls.Add(panel7);
            panel5.Controls.Add(panel6);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(10, 10);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(564, 602);
            panel5.TabIndex = 4;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(5, 334);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.Size = new System.Drawing.Size(552, 261);
            dgv.TabIndex = 12;
            dgv.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_RowHeaderMouseDoubleClick);
            // 
            // panel20
            // 
            panel20.Dock = System.Windows.Forms.DockStyle.Top;
            panel20.Location = new System.Drawing.Point(5, 329);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(552, 5);
            panel20.TabIndex = 11;
            // 
            // panel19
            // 
            panel19.Controls.Add(textBox2);
            panel19.Controls.Add(label5);
            panel19.Controls.Add(textBox3);
            panel19.Controls.Add(label2);
            panel19.Controls.Add(textBox1);
            panel19.Controls.Add(label3);
            panel19.Dock = System.Windows.Forms.DockStyle.Top;
            panel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            panel19.Location = new System.Drawing.Point(5, 216);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(552, 113);
            panel19.TabIndex = 10;
            // 
            // textBox2
            // 
            textBox2.BackColor = System.Drawing.Color.White;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Location = new System.Drawing.Point(115, 40);
            textBox2.MaxLength = 30;
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new System.Drawing.Size(374, 22);
            textBox2.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(60, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(49, 16);
            label5.TabIndex = 6;
            label5.Text = "ชื่อ ไทย :";
            // 
            // textBox3
            // 
            textBox3.BackColor = System.Drawing.Color.White;
            textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox3.Location = new System.Drawing.Point(115, 68);
            textBox3.MaxLength = 30;
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new System.Drawing.Size(374, 22);
            textBox3.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(48, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(61, 16);
            label2.TabIndex = 4;
            label2.Text = "ชื่อ อังกฤษ :";
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Location = new System.Drawing.Point(115, 12);
            textBox1.MaxLength = 3;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(100, 22);
            textBox1.TabIndex = 1;
            textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(58, 14);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(51, 16);
            label3.TabIndex = 0;
            label3.Text = "รหัสวุฒิ :";
            // 
            // panel17
            // 
            panel17.Dock = System.Windows.Forms.DockStyle.Top;
            panel17.Location = new System.Drawing.Point(5, 211);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(552, 5);
            panel17.TabIndex = 9;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel18);
            groupBox1.Controls.Add(panel27);
            groupBox1.Controls.Add(panel26);
            groupBox1.Controls.Add(panel25);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            groupBox1.ForeColor = System.Drawing.Color.Blue;
            groupBox1.Location = new System.Drawing.Point(5, 112);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(552, 99);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "ค้นหาข้่อมูล";
            // 
            // panel18
            // 
            panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel18.Controls.Add(btnLast);
            panel18.Controls.Add(btnNext);
            panel18.Controls.Add(lblRecord);
            panel18.Controls.Add(btnPrev);
            panel18.Controls.Add(btnFirst);
            panel18.Controls.Add(btSearch);
            panel18.Controls.Add(txtSearch);
            panel18.Controls.Add(cboSearch);
            panel18.Controls.Add(label1);
            panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            panel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            panel18.ForeColor = System.Drawing.Color.Black;
            panel18.Location = new System.Drawing.Point(8, 18);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(536, 73);
            panel18.TabIndex = 14;
            // 
            // btnLast
            // 
            btnLast.FlatAppearance.BorderSize = 0;
            btnLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btnLast.Location = new System.Drawing.Point(413, 36);
            btnLast.Name = "btnLast";
            btnLast.Size = new System.Drawing.Size(45, 30);
            btnLast.TabIndex = 9;
            btnLast.Text = ">l";
            btnLast.UseVisualStyleBackColor = true;
            btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            btnNext.FlatAppearance.BorderSize = 0;
            btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btnNext.Location = new System.Drawing.Point(362, 36);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(45, 30);
            btnNext.TabIndex = 8;
            btnNext.Text = ">>";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblRecord
            // 
            lblRecord.BackColor = System.Drawing.Color.Black;
            lblRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRecord.ForeColor = System.Drawing.Color.White;
            lblRecord.Location = new System.Drawing.Point(205, 36);
            lblRecord.Name = "lblRecord";
            lblRecord.Size = new System.Drawing.Size(151, 30);
            lblRecord.TabIndex = 7;
            lblRecord.Text = "9,999,999/9,999,999";
            lblRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrev
            // 
            btnPrev.FlatAppearance.BorderSize = 0;
            btnPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btnPrev.Location = new System.Drawing.Point(152, 36);
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new System.Drawing.Size(45, 30);
            btnPrev.TabIndex = 6;
            btnPrev.Text = "<<";
            btnPrev.UseVisualStyleBackColor = true;
            btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFirst
            // 
            btnFirst.FlatAppearance.BorderSize = 0;
            btnFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btnFirst.Location = new System.Drawing.Point(101, 36);
            btnFirst.Name = "btnFirst";
            btnFirst.Size = new System.Drawing.Size(45, 30);
            btnFirst.TabIndex = 5;
            btnFirst.Text = "l<";
            btnFirst.UseVisualStyleBackColor = true;
            btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btSearch
            // 
            btSearch.FlatAppearance.BorderSize = 0;
            btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
            btSearch.Location = new System.Drawing.Point(464, 7);
            btSearch.Name = "btSearch";
            btSearch.Size = new System.Drawing.Size(62, 59);
            btSearch.TabIndex = 3;
            btSearch.UseVisualStyleBackColor = true;
            btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtSearch
            // 
            txtSearch.Location = new System.Drawing.Point(256, 8);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(202, 22);
            txtSearch.TabIndex = 2;
            txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // cboSearch
            // 
            cboSearch.FormattingEnabled = true;
            cboSearch.Location = new System.Drawing.Point(101, 7);
            cboSearch.Name = "cboSearch";
            cboSearch.Size = new System.Drawing.Size(149, 24);
            cboSearch.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 16);
            label1.TabIndex = 0;
            label1.Text = "เลือกรายการค้นหา";
            // 
            // panel27
            // 
            panel27.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel27.Location = new System.Drawing.Point(8, 91);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(536, 5);
            panel27.TabIndex = 13;
            // 
            // panel26
            // 
            panel26.Dock = System.Windows.Forms.DockStyle.Right;
            panel26.Location = new System.Drawing.Point(544, 18);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(5, 78);
            panel26.TabIndex = 12;
            // 
            // panel25
            // 
            panel25.Dock = System.Windows.Forms.DockStyle.Left;
            panel25.Location = new System.Drawing.Point(3, 18);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(5, 78);
            panel25.TabIndex = 11;
            // 
            // panel16
            // 
            panel16.Dock = System.Windows.Forms.DockStyle.Top;
            panel16.Location = new System.Drawing.Point(5, 107);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(552, 5);
            panel16.TabIndex = 7;
            // 
            // panel10
            // 
            panel10.Controls.Add(btExit);
            panel10.Controls.Add(panel15);
            panel10.Controls.Add(btCancel);
            panel10.Controls.Add(panel14);
            panel10.Controls.Add(btDel);
            panel10.Controls.Add(panel13);
            panel10.Controls.Add(btSave);
            panel10.Controls.Add(panel12);
            panel10.Controls.Add(btEdit);
            panel10.Controls.Add(panel11);
            panel10.Controls.Add(btAdd);
            panel10.Dock = System.Windows.Forms.DockStyle.Top;
            panel10.Location = new System.Drawing.Point(5, 57);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(552, 50);
            panel10.TabIndex = 5;
            // 
            // btExit
            // 
            btExit.Dock = System.Windows.Forms.DockStyle.Left;
            btExit.FlatAppearance.BorderSize = 0;
            btExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            btExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btExit.Location = new System.Drawing.Point(445, 0);
            btExit.Name = "btExit";
            btExit.Size = new System.Drawing.Size(85, 50);
            btExit.TabIndex = 11;
            btExit.Text = "ปิด";
            btExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btExit.UseVisualStyleBackColor = true;
            btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // panel15
            // 
            panel15.Dock = System.Windows.Forms.DockStyle.Left;
            panel15.Location = new System.Drawing.Point(442, 0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(3, 50);
            panel15.TabIndex = 10;
            // 
            // btCancel
            // 
            btCancel.Dock = System.Windows.Forms.DockStyle.Left;
            btCancel.FlatAppearance.BorderSize = 0;
            btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btCancel.Location = new System.Drawing.Point(352, 0);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(90, 50);
            btCancel.TabIndex = 9;
            btCancel.Text = "ยกเลิก";
            btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btCancel.UseVisualStyleBackColor = true;
            btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // panel14
            // 
            panel14.Dock = System.Windows.Forms.DockStyle.Left;
            panel14.Location = new System.Drawing.Point(349, 0);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(3, 50);
            panel14.TabIndex = 8;
            // 
            // btDel
            // 
            btDel.Dock = System.Windows.Forms.DockStyle.Left;
            btDel.FlatAppearance.BorderSize = 0;
            btDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btDel.Image = ((System.Drawing.Image)(resources.GetObject("btDel.Image")));
            btDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btDel.Location = new System.Drawing.Point(264, 0);
            btDel.Name = "btDel";
            btDel.Size = new System.Drawing.Size(85, 50);
            btDel.TabIndex = 7;
            btDel.Text = "ลบ";
            btDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btDel.UseVisualStyleBackColor = true;
            btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // panel13
            // 
            panel13.Dock = System.Windows.Forms.DockStyle.Left;
            panel13.Location = new System.Drawing.Point(261, 0);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(3, 50);
            panel13.TabIndex = 6;
            // 
            // btSave
            // 
            btSave.Dock = System.Windows.Forms.DockStyle.Left;
            btSave.FlatAppearance.BorderSize = 0;
            btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
            btSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btSave.Location = new System.Drawing.Point(176, 0);
            btSave.Name = "btSave";
            btSave.Size = new System.Drawing.Size(85, 50);
            btSave.TabIndex = 5;
            btSave.Text = "บันทึก";
            btSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btSave.UseVisualStyleBackColor = true;
            btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // panel12
            // 
            panel12.Dock = System.Windows.Forms.DockStyle.Left;
            panel12.Location = new System.Drawing.Point(173, 0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(3, 50);
            panel12.TabIndex = 4;
            // 
            // btEdit
            // 
            btEdit.Dock = System.Windows.Forms.DockStyle.Left;
            btEdit.FlatAppearance.BorderSize = 0;
            btEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btEdit.Image = ((System.Drawing.Image)(resources.GetObject("btEdit.Image")));
            btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btEdit.Location = new System.Drawing.Point(88, 0);
            btEdit.Name = "btEdit";
            btEdit.Size = new System.Drawing.Size(85, 50);
            btEdit.TabIndex = 3;
            btEdit.Text = "แก้ไข";
            btEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btEdit.UseVisualStyleBackColor = true;
            btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // panel11
            // 
            panel11.Dock = System.Windows.Forms.DockStyle.Left;
            panel11.Location = new System.Drawing.Point(85, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(3, 50);
            panel11.TabIndex = 2;
            // 
            // btAdd
            // 
            btAdd.Dock = System.Windows.Forms.DockStyle.Left;
            btAdd.FlatAppearance.BorderSize = 0;
            btAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            btAdd.Image = ((System.Drawing.Image)(resources.GetObject("btAdd.Image")));
            btAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btAdd.Location = new System.Drawing.Point(0, 0);
            btAdd.Name = "btAdd";
            btAdd.Size = new System.Drawing.Size(85, 50);
            btAdd.TabIndex = 0;
            btAdd.Text = "เพิ่ม";
            btAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btAdd.UseVisualStyleBackColor = true;
            btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // panel9
            // 
            panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel9.Location = new System.Drawing.Point(5, 595);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(552, 5);
            panel9.TabIndex = 4;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.Blue;
            panel8.Controls.Add(label10);
            panel8.Controls.Add(panel24);
            panel8.Controls.Add(panel23);
            panel8.Controls.Add(panel22);
            panel8.Controls.Add(panel21);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(5, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(552, 57);
            panel8.TabIndex = 3;
            // 
            // label10
            // 
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            label10.ForeColor = System.Drawing.Color.Yellow;
            label10.Location = new System.Drawing.Point(5, 5);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(542, 47);
            label10.TabIndex = 13;
            label10.Text = "บันทึกข้อมูลวุฒิการศึกษา";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel24
            // 
            panel24.Dock = System.Windows.Forms.DockStyle.Right;
            panel24.Location = new System.Drawing.Point(547, 5);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(5, 47);
            panel24.TabIndex = 11;
            // 
            // panel23
            // 
            panel23.Dock = System.Windows.Forms.DockStyle.Left;
            panel23.Location = new System.Drawing.Point(0, 5);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(5, 47);
            panel23.TabIndex = 10;
            // 
            // panel22
            // 
            panel22.BackColor = System.Drawing.SystemColors.Control;
            panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel22.Location = new System.Drawing.Point(0, 52);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(552, 5);
            panel22.TabIndex = 9;
            // 
            // panel21
            // 
            panel21.BackColor = System.Drawing.SystemColors.Control;
            panel21.Dock = System.Windows.Forms.DockStyle.Top;
            panel21.Location = new System.Drawing.Point(0, 0);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(552, 5);
            panel21.TabIndex = 8;
            // 
            // panel7
            // 
            panel7.Dock = System.Windows.Forms.DockStyle.Right;
            panel7.Location = new System.Drawing.Point(557, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(5, 600);
            panel7.TabIndex = 2;
            // 
            // panel6
            // 
            panel6.Dock = System.Windows.Forms.DockStyle.Left;
            panel6.Location = new System.Drawing.Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(5, 600);
            panel6.TabIndex = 1;
            // 
            // frmOldED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 622);
            this.Controls.Add(panel5);
            this.Controls.Add(panel3);
            this.Controls.Add(panel4);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 660);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 660);
            this.Name = "frmOldED";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกข้อมูลวุฒิการศึกษา";
            this.Load += new System.EventHandler(this.frmBrandName_Load);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            groupBox1.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel10.ResumeLayout(false);
            panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components = null;	

		/// <summary>
		/// Reused for every SQL string built in save and delete, so each use clears it first.
		/// </summary>
		private System.Text.StringBuilder sb = new System.Text.StringBuilder();
		/// <summary>
		/// Number of columns copied between the grid and TextBoxUndo; it must not exceed the buffer
		/// length or the number of columns in strSelect.
		/// </summary>
		private int iField = 3;
		private int iRow = 0;
		/// <summary>
		/// Holds the current row's values in strSelect column order: key, then the two name columns
		/// shown in textBox2 and textBox3.
		/// </summary>
		private string[] TextBoxUndo = new string[3];
		private string strTable = "old_ed";
		/// <summary>
		/// The column order here fixes the grid column indices that ShowHeader and BindingData rely
		/// on.
		/// </summary>
		private string strSelect = "id_olded,olded_tname,olded_ename";
		private string strInsert = "id_olded,olded_tname,olded_ename";
		/// <summary>
		/// The key column is left out because updates locate the row by id_olded in the WHERE
		/// clause.
		/// </summary>
		private string strUpdate = "olded_tname,olded_ename";
		private string strFieldParameters = "id_olded,olded_tname,olded_ename";
		private string strKeyField = "id_olded";
		private string strKeyField2 = "olded_tname";
		/// <summary>
		/// Set to "Insert" by Add and to "Edit" by Edit or a row-header double-click; btSave_Click
		/// chooses its SQL and messages from this value.
		/// </summary>
		private string strOperate = "";

		public frmOldED()
		{
			InitializeComponent();	
		}

		private void frmBrandName_Load(object sender, System.EventArgs e)
		{
			// Loading the form runs the same reset as Cancel, so the grid is filled with all rows
			// and the form starts in browse mode.
			btCancel_Click(sender,e);
		}
		
		private void cboSearch_ADD()
		{
			cboSearch.Items.Clear();
			cboSearch.Items.Add("รหัสวุฒิการศึกษา");
			cboSearch.Items.Add("ชื่อวุฒิการศึกษา");
			// Index 1 makes searches match on strKeyField2 by default; index 0 matches on the key
			// column.
			cboSearch.SelectedIndex = 1;
		}

		private void ShowDataOnTextBox()
		{
			int i = 0;
			textBox1.Text = TextBoxUndo[i++];
			textBox2.Text = TextBoxUndo[i++];
			textBox3.Text = TextBoxUndo[i++];
		}
		
		private void ShowHeader()
		{		
			dgv.Columns[0].HeaderText = "รหัสวุฒิ";
			dgv.Columns[1].HeaderText = "ชื่อไทย";
			dgv.Columns[2].HeaderText = "ชื่ออังกฤษ";
		
			dgv.Columns[0].Width = 100;
			dgv.Columns[1].Width = 200;
			dgv.Columns[2].Width = 200;
		}

		/// <summary>
		/// Browse mode: search and navigation are enabled, Save and Cancel are disabled, and every
		/// text box is read-only.
		/// </summary>
		private void LockText()
		{
			panel18.Enabled = true;
			btAdd.Enabled = true;
			btEdit.Enabled = true;
			btSave.Enabled = false;
			btDel.Enabled = true;
			btCancel.Enabled = false;
			textBox1.ReadOnly = true;
			textBox2.ReadOnly = true;
			textBox3.ReadOnly = true;
		}

		/// <summary>
		/// Edit mode only makes the two name boxes writable; textBox1 stays read-only unless
		/// btAdd_Click unlocks it, so an edit cannot change the key used in the UPDATE's WHERE
		/// clause.
		/// </summary>
		private void UnLockText()
		{
			panel18.Enabled = false;
			btAdd.Enabled = false;
			btEdit.Enabled = false;
			btSave.Enabled = true;
			btDel.Enabled = false;
			btCancel.Enabled = true;
			textBox2.Enabled = true;
			textBox3.ReadOnly = false;
			textBox2.ReadOnly = false;
		}
	
		private void ClearText()
		{
			textBox3.Text = "";
			textBox2.Text = "";
			textBox1.Text = "";	
		}

		private void DBFieldParameters()
		{			
			// The parameters are added in the order of the names in strFieldParameters, so that
			// list and the three text boxes must stay in the same order.
			DataManage.FieldParameters(strFieldParameters);
			int i = 0;
			com.Parameters.Add("@" + DataManage.FPara[i++], System.Data.SqlDbType.Char).Value = textBox1.Text.Trim();
			com.Parameters.Add("@" + DataManage.FPara[i++], System.Data.SqlDbType.Char).Value = textBox2.Text.Trim();
			com.Parameters.Add("@" + DataManage.FPara[i++], System.Data.SqlDbType.Char).Value = textBox3.Text.Trim();	
		}

		private void ShowData()
		{
			DBConnect();		
			string strQuery = "SELECT " + strSelect + " FROM "+strTable;
			// With an empty search box no WHERE clause is added, so every row is returned.
			switch(cboSearch.SelectedIndex)
			{
				case 0:
					if(txtSearch.Text.Trim() != "")
					{
						strQuery+= " WHERE " + strKeyField + " LIKE @Search";
					}
					break;
				case 1:
					if(txtSearch.Text.Trim() != "")
					{
						strQuery+= " WHERE " + strKeyField2 + " LIKE @Search";
					}
					break;
			}
			strQuery += " ORDER BY " + strKeyField;

			com = new System.Data.SqlClient.SqlCommand();
			com.CommandType = System.Data.CommandType.Text;
			com.CommandText = strQuery;
			com.Connection = Conn;
			if(txtSearch.Text.Trim() != "")
			{
				// The term is wrapped in wildcards, so a search for "12" becomes "%12%" and
				// matches any value that contains 12.
				com.Parameters.Add("@Search", System.Data.SqlDbType.NVarChar).Value = "%" + txtSearch.Text.Trim() + "%";
			}
			System.Data.SqlClient.SqlDataReader dr;
			dr = com.ExecuteReader();
			if (dr.HasRows == true)
			{
				dt = new System.Data.DataTable();
				dt.Load(dr);
				dgv.DataSource = dt;
				ShowHeader();
				// Keeps the previous position but clamps it to the new row count; for example,
				// iRow 7 with 5 rows returned becomes 4, and the label reads "5 / 5".
				if(iRow >= dt.Rows.Count){
					iRow = dt.Rows.Count-1;
				}iRow++;
				// The increment and decrement around ShowPosition only make the label one-based;
				// iRow itself stays zero-based.
				ShowPosition(iRow);iRow--;
				BindingData(iRow);
				ShowDataOnTextBox();
			}
			else
			{
				// With no rows, both the text boxes and the TextBoxUndo buffer are emptied before
				// the message is shown.
				dgv.DataSource = null;
				ClearText();
				ClearShowDataOnTextBox();
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!", "ผลการค้นหาข้อมูล",MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			dr.Close();
			DBClose();
		}
		
		private void ClearForm()
		{
			// Resetting the combo box and clearing the search text means the following ShowData
			// reloads the whole table.
			cboSearch_ADD();
			txtSearch.Text = "";
			dgv.DataSource = null;
			ClearText();
			ClearShowDataOnTextBox();
			ShowData();
			LockText();
		}
		
		private void ClearShowDataOnTextBox()
		{
			for(int i = 0; i <= iField-1; i++)
			{
				TextBoxUndo[i] = "";
			}
		}
	
		private void ShowPosition(int row)
		{
			// Formats with thousands separators, so position 1 of 1250 rows shows as "1 / 1,250";
			// dgv.Rows.Count has no placeholder row because AllowUserToAddRows is false.
			lblRecord.Text = row.ToString("#,##0") + " / " + dgv.Rows.Count.ToString("#,##0");
		}

		private void BindingData(int r)
		{
			if(dgv.Rows.Count >= 1)
			{
				// Moving CurrentCell keeps the grid's selection in step with the navigation
				// buttons.
				dgv.CurrentCell = dgv.Rows[r].Cells[0];
				for(int iIndex = 0; iIndex <= iField-1; iIndex++){
					TextBoxUndo[iIndex] = dgv[iIndex, r].Value.ToString().Trim();
				}				
				dgv.Rows[r].Selected = true;
				iRow = r;
				// Navigation buttons follow the position; for example, with 5 rows, r = 0 disables
				// First and Prev, and r = 4 disables Next and Last.
				if(dgv.Rows.Count == 1){
					btnFirst.Enabled = false;
					btnPrev.Enabled = false;
					btnNext.Enabled = false;
					btnLast.Enabled = false;
				}else if(r == 0){
					btnFirst.Enabled = false;
					btnPrev.Enabled = false;
					btnNext.Enabled = true;
					btnLast.Enabled = true;
				}else if(r == dgv.Rows.Count){
					btnFirst.Enabled = true;
					btnPrev.Enabled = true;
					btnNext.Enabled = false;
					btnLast.Enabled = false;
				}else if(r== dgv.Rows.Count-1){
					btnFirst.Enabled = true;
					btnPrev.Enabled = true;
					btnNext.Enabled = false;
					btnLast.Enabled = false;
				}else{
					btnFirst.Enabled = true;
					btnPrev.Enabled = true;
					btnNext.Enabled = true;
					btnLast.Enabled = true;
				}		
			}
			else
			{
				ClearShowDataOnTextBox();
				btnFirst.Enabled = false;
				btnPrev.Enabled = false;
				btnNext.Enabled = false;
				btnLast.Enabled = false;
			}
		}

		private void DBConnect()
		{
			// The connection string comes from myConnect.ConnString each time, so every call
			// builds and opens a new connection.
			string strConnString = myConnect.ConnString;
			Conn = new System.Data.SqlClient.SqlConnection();
			if(Conn.State == ConnectionState.Open)
			{
				Conn.Close();
			}
			Conn.ConnectionString = strConnString;
			Conn.Open();
		}

		private void DBClose()
		{
			if (Conn.State == ConnectionState.Open)
			{
				Conn.Close();
			}
		}

		private void btSearch_Click(object sender, System.EventArgs e)
		{
			ShowData();
		}

		private void btAdd_Click(object sender, System.EventArgs e)
		{
			strOperate = "Insert";
			ClearText();
			UnLockText();
			// Only an insert makes the key box writable, because a new row needs its own key.
			textBox1.ReadOnly = false;
			textBox1.Focus();
		}

		private void btEdit_Click(object sender, System.EventArgs e)
		{
			strOperate = "Edit";
			UnLockText();
			textBox2.Focus();
		}

		private void btSave_Click(object sender, System.EventArgs e)
		{
			string strAction = "";
			if(strOperate == "Insert")
			{
				// An insert with an empty key is refused before the confirmation prompt and before
				// any database work.
				if(textBox1.Text.Trim() == "")
				{
					MessageBox.Show("คุณยังไม่ได้ระบุข้อความซึ่งมีความสำคัญระดับสูง กรุณาตรวจสอบก่อน ...!!!", "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					textBox1.Focus();
					return;
				}
				strAction = "การเพิ่มข้อมูล";
			}else if(strOperate == "Edit"){
				strAction = "การแก้ไขข้อมูล";
			}
	
			if(MessageBox.Show("คุณต้องการบันทึก "+strAction.ToString()+" ใช่หรือไม่?", "คำยืนยัน",MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
			{
			}else{
				DBConnect();
				com = new System.Data.SqlClient.SqlCommand();
				tr = Conn.BeginTransaction();
				try
				{
					if(strOperate == "Insert")
					{
						sb.Remove(0, sb.Length);
						sb.Append(DataManage.InsertTB(strTable, strInsert));
					}
					else if(strOperate == "Edit")
					{	
						sb.Remove(0, sb.Length);
						// The @id_olded parameter for this WHERE clause is not added here; it
						// comes from DBFieldParameters along with the other values.
						sb.Append(DataManage.UpdateDB(strTable, strUpdate, " WHERE " + strKeyField + "=@" + strKeyField));
					}
		
					string StrCommand = sb.ToString();
					com.CommandText = StrCommand;
					com.CommandType = System.Data.CommandType.Text;
					com.Connection = Conn;
					com.Transaction = tr;
					// Parameters are cleared so that none left on the shared command carry over
					// into this statement.
					com.Parameters.Clear();
					DBFieldParameters();
					com.ExecuteNonQuery();
					tr.Commit();
					if(strOperate == "Insert")
					{
						MessageBox.Show("บันทึกการเพิ่มข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
					else if(strOperate == "Edit")
					{
						MessageBox.Show("บันทึกการแก้ไขข้อมูลเรียบร้อยแล้ว ...!!!", "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					}
				}
				catch(Exception ex)
				{
					// Any failure in building or running the statement rolls back the transaction
					// and shows the full exception text.
					tr.Rollback();
					MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString() , "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1);
				}
				DBClose();
				// Whether the save worked or failed, the form reloads and returns to browse mode.
				btCancel_Click(sender,e);
			}
		}
		
		private void btDel_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("คุณต้องการ ลบข้อมูลรายการนี้ ใช่หรือไม่?", "คำยืนยัน",MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
			{
			}else{
				DBConnect();
				tr = Conn.BeginTransaction();			
				try
				{
					sb.Remove(0, sb.Length);
					sb.Append("DELETE FROM "+ strTable);
					sb.Append(" WHERE ("+strKeyField+"=@"+strKeyField+")");
					string StrCommand = sb.ToString();
					com.CommandText = StrCommand;
					com.CommandType = System.Data.CommandType.Text;
					com.Connection = Conn;
					com.Transaction = tr;
					com.Parameters.Clear();
					// The row to delete is the one whose key is in textBox1, which holds the last
					// bound or double-clicked row.
					com.Parameters.Add("@"+strKeyField,SqlDbType.Char).Value=textBox1.Text.Trim();
					com.ExecuteNonQuery();
					tr.Commit();
					MessageBox.Show("ลบรายการเรียบร้อย ...!!!", "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
				}
				catch(Exception ex)
				{
					tr.Rollback();
					MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString() , "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1);
				}
				DBClose();
				btCancel_Click(sender,e);
			}
		}

		private void btCancel_Click(object sender, System.EventArgs e)
		{
			ClearForm();
		}

		private void btExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnFirst_Click(object sender, System.EventArgs e)
		{
			if(dgv.Rows.Count >= 1)
			{
				iRow=0;
				iRow++;ShowPosition(iRow);iRow--;	
				BindingData(iRow);
				ShowDataOnTextBox();
			}
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			if(dgv.Rows.Count >= 1)
			{
				// At the first row (iRow 0) the click does nothing.
				if(iRow > 0)
				{
					iRow--;
					// iRow has already moved back one, so from iRow 3 this shows "3 / N" and binds
					// row 2.
					iRow++;ShowPosition(iRow);iRow--;	
					BindingData(iRow);
					ShowDataOnTextBox();
				}
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			if(dgv.Rows.Count >= 1)
			{
				// The guard stops at the last row; with 5 rows, Next works only while iRow is 3 or
				// less.
				if(iRow < dgv.Rows.Count-1)
				{
					iRow++;
					iRow++;ShowPosition(iRow);iRow--;	
					BindingData(iRow);
					ShowDataOnTextBox();
				}
			}
		}

		private void btnLast_Click(object sender, System.EventArgs e)
		{
			if(dgv.Rows.Count >= 1)
			{
				iRow = dgv.Rows.Count-1;
				iRow++;ShowPosition(iRow);iRow--;	
				BindingData(iRow);
				ShowDataOnTextBox();
			}
		}

		private void dgv_RowHeaderMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			string iStr = e.RowIndex.ToString();
			if(dgv.Rows.Count >= 1)
			{
				// The clicked row becomes the current row, but the text boxes stay read-only and
				// Save stays disabled until Edit is pressed.
				iRow = System.Convert.ToInt32(iStr);
				iRow++;ShowPosition(iRow);iRow--;	
				BindingData(iRow);			
			}
			ShowDataOnTextBox();
			// Only sets the operation name; the form is still in browse mode.
			strOperate = "Edit";
			textBox1.ReadOnly = true;
			textBox2.Focus();
			textBox2.SelectAll();

		}

		private void textBox8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = myInputNumberic.isTextBoxKeyPressIntDash(sender, e);
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled to true drops the key press, so textBox1 accepts only characters the
			// helper does not reject.
			e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
		}

		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				// Pressing Enter in the search box runs the same search as the search button.
				btSearch_Click(sender, e);
			}
		}
	}
}
