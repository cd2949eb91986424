namespace PRIRINO.Process
{
    partial class frmReportGradeConfirmFromFaculty
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportGradeConfirmFromFaculty));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tb_term = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjname1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crhr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fac_tname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isConfirmByFaculty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isConfirmByRegistra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isConfirmByHeaderTables = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tb_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfirmTeach = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfirmTeachNot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfirmFac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfirmFacNot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfirmTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfirmTableNot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountBF_I = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btRefresh = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btExit = new System.Windows.Forms.Button();
            this.gBoxSearch = new System.Windows.Forms.GroupBox();
            this.rdProcessConfirmNot = new System.Windows.Forms.RadioButton();
            this.rdProcessConfirm = new System.Windows.Forms.RadioButton();
            this.rdAll = new System.Windows.Forms.RadioButton();
            this.rdTeachConfirmNot = new System.Windows.Forms.RadioButton();
            this.rdTeachConfirm = new System.Windows.Forms.RadioButton();
            this.cboStdType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rdNotConfirm = new System.Windows.Forms.RadioButton();
            this.rdConfirm = new System.Windows.Forms.RadioButton();
            this.lblRecord = new System.Windows.Forms.Label();
            this.btSearch = new System.Windows.Forms.Button();
            this.txtTeacher = new System.Windows.Forms.TextBox();
            this.chkTeacher = new System.Windows.Forms.CheckBox();
            this.cboFaculty = new System.Windows.Forms.ComboBox();
            this.chkFaculty = new System.Windows.Forms.CheckBox();
            this.txtSection = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSubjCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTerm = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btConfirmTables2 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btConfirmFaculty = new System.Windows.Forms.Button();
            this.btConfirmTeacher = new System.Windows.Forms.Button();
            this.btConfirmRemove = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btConfirmNoComplete = new System.Windows.Forms.Button();
            this.btConfirm = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.gBoxSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 623);
            this.panel1.TabIndex = 0;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.tb_term,
            this.subjcode,
            this.subjname1,
            this.crhr,
            this.section,
            this.poname,
            this.fac_tname,
            this.isConfirmByFaculty,
            this.isConfirmByRegistra,
            this.isConfirmByHeaderTables,
            this.tb_id,
            this.ConfirmTeach,
            this.ConfirmTeachNot,
            this.ConfirmFac,
            this.ConfirmFacNot,
            this.ConfirmTable,
            this.ConfirmTableNot,
            this.CountBF_I});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(5, 300);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dgvData.RowTemplate.Height = 40;
            this.dgvData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.Size = new System.Drawing.Size(1002, 318);
            this.dgvData.TabIndex = 22;
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.dgvData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellContentClick);
            // 
            // Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "เลือก";
            this.Column1.Image = ((System.Drawing.Image)(resources.GetObject("Column1.Image")));
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // tb_term
            // 
            this.tb_term.Frozen = true;
            this.tb_term.HeaderText = "เทอม";
            this.tb_term.Name = "tb_term";
            this.tb_term.ReadOnly = true;
            this.tb_term.Width = 60;
            // 
            // subjcode
            // 
            this.subjcode.Frozen = true;
            this.subjcode.HeaderText = "รหัสวิชา";
            this.subjcode.Name = "subjcode";
            this.subjcode.ReadOnly = true;
            this.subjcode.Width = 80;
            // 
            // subjname1
            // 
            this.subjname1.Frozen = true;
            this.subjname1.HeaderText = "ชื่อวิชา";
            this.subjname1.Name = "subjname1";
            this.subjname1.ReadOnly = true;
            this.subjname1.Width = 250;
            // 
            // crhr
            // 
            this.crhr.Frozen = true;
            this.crhr.HeaderText = "หน่วยกิต";
            this.crhr.Name = "crhr";
            this.crhr.ReadOnly = true;
            this.crhr.Width = 85;
            // 
            // section
            // 
            this.section.Frozen = true;
            this.section.HeaderText = "Sect";
            this.section.Name = "section";
            this.section.ReadOnly = true;
            this.section.Width = 40;
            // 
            // poname
            // 
            this.poname.HeaderText = "ผู้สอน";
            this.poname.Name = "poname";
            this.poname.ReadOnly = true;
            // 
            // fac_tname
            // 
            this.fac_tname.HeaderText = "คณะ";
            this.fac_tname.Name = "fac_tname";
            this.fac_tname.ReadOnly = true;
            this.fac_tname.Width = 250;
            // 
            // isConfirmByFaculty
            // 
            this.isConfirmByFaculty.HeaderText = "T";
            this.isConfirmByFaculty.Name = "isConfirmByFaculty";
            this.isConfirmByFaculty.ReadOnly = true;
            this.isConfirmByFaculty.Width = 30;
            // 
            // isConfirmByRegistra
            // 
            this.isConfirmByRegistra.HeaderText = "F";
            this.isConfirmByRegistra.Name = "isConfirmByRegistra";
            this.isConfirmByRegistra.ReadOnly = true;
            this.isConfirmByRegistra.Width = 30;
            // 
            // isConfirmByHeaderTables
            // 
            this.isConfirmByHeaderTables.HeaderText = "R";
            this.isConfirmByHeaderTables.Name = "isConfirmByHeaderTables";
            this.isConfirmByHeaderTables.ReadOnly = true;
            this.isConfirmByHeaderTables.Width = 30;
            // 
            // tb_id
            // 
            this.tb_id.HeaderText = "tb_id";
            this.tb_id.Name = "tb_id";
            this.tb_id.ReadOnly = true;
            this.tb_id.Visible = false;
            // 
            // ConfirmTeach
            // 
            this.ConfirmTeach.HeaderText = "T_Con";
            this.ConfirmTeach.Name = "ConfirmTeach";
            this.ConfirmTeach.ReadOnly = true;
            this.ConfirmTeach.Width = 60;
            // 
            // ConfirmTeachNot
            // 
            this.ConfirmTeachNot.HeaderText = "T_Not";
            this.ConfirmTeachNot.Name = "ConfirmTeachNot";
            this.ConfirmTeachNot.ReadOnly = true;
            this.ConfirmTeachNot.Width = 60;
            // 
            // ConfirmFac
            // 
            this.ConfirmFac.HeaderText = "F_Con";
            this.ConfirmFac.Name = "ConfirmFac";
            this.ConfirmFac.ReadOnly = true;
            this.ConfirmFac.Width = 60;
            // 
            // ConfirmFacNot
            // 
            this.ConfirmFacNot.HeaderText = "F_Not";
            this.ConfirmFacNot.Name = "ConfirmFacNot";
            this.ConfirmFacNot.ReadOnly = true;
            this.ConfirmFacNot.Width = 60;
            // 
            // ConfirmTable
            // 
            this.ConfirmTable.HeaderText = "R_Con";
            this.ConfirmTable.Name = "ConfirmTable";
            this.ConfirmTable.ReadOnly = true;
            this.ConfirmTable.Width = 60;
            // 
            // ConfirmTableNot
            // 
            this.ConfirmTableNot.HeaderText = "R_Not";
            this.ConfirmTableNot.Name = "ConfirmTableNot";
            this.ConfirmTableNot.ReadOnly = true;
            this.ConfirmTableNot.Width = 60;
            // 
            // CountBF_I
            // 
            this.CountBF_I.HeaderText = "BFI";
            this.CountBF_I.Name = "CountBF_I";
            this.CountBF_I.ReadOnly = true;
            this.CountBF_I.Width = 60;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(5, 295);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1002, 5);
            this.panel9.TabIndex = 21;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.btConfirmTables2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.btConfirmFaculty);
            this.panel6.Controls.Add(this.btConfirmTeacher);
            this.panel6.Controls.Add(this.btConfirmRemove);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.btConfirmNoComplete);
            this.panel6.Controls.Add(this.btConfirm);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1002, 290);
            this.panel6.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(536, 183);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(192, 38);
            this.button1.TabIndex = 53;
            this.button1.Text = "ยกเลิกการยืนยันจากทางคณะ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btRefresh);
            this.panel7.Controls.Add(this.btPrint);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.gBoxSearch);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1002, 132);
            this.panel7.TabIndex = 52;
            // 
            // btRefresh
            // 
            this.btRefresh.FlatAppearance.BorderSize = 0;
            this.btRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btRefresh.Image")));
            this.btRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRefresh.Location = new System.Drawing.Point(768, 50);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(113, 38);
            this.btRefresh.TabIndex = 44;
            this.btRefresh.Text = "Refresh";
            this.btRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // btPrint
            // 
            this.btPrint.FlatAppearance.BorderSize = 0;
            this.btPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btPrint.Image = ((System.Drawing.Image)(resources.GetObject("btPrint.Image")));
            this.btPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrint.Location = new System.Drawing.Point(768, 6);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(113, 38);
            this.btPrint.TabIndex = 43;
            this.btPrint.Text = "พิมพ์";
            this.btPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btExit);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(902, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(100, 132);
            this.panel8.TabIndex = 38;
            // 
            // btExit
            // 
            this.btExit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btExit.FlatAppearance.BorderSize = 0;
            this.btExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            this.btExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExit.Location = new System.Drawing.Point(0, 0);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(100, 38);
            this.btExit.TabIndex = 39;
            this.btExit.Text = "ปิดหน้านี้";
            this.btExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // gBoxSearch
            // 
            this.gBoxSearch.Controls.Add(this.rdProcessConfirmNot);
            this.gBoxSearch.Controls.Add(this.rdProcessConfirm);
            this.gBoxSearch.Controls.Add(this.rdAll);
            this.gBoxSearch.Controls.Add(this.rdTeachConfirmNot);
            this.gBoxSearch.Controls.Add(this.rdTeachConfirm);
            this.gBoxSearch.Controls.Add(this.cboStdType);
            this.gBoxSearch.Controls.Add(this.label4);
            this.gBoxSearch.Controls.Add(this.rdNotConfirm);
            this.gBoxSearch.Controls.Add(this.rdConfirm);
            this.gBoxSearch.Controls.Add(this.lblRecord);
            this.gBoxSearch.Controls.Add(this.btSearch);
            this.gBoxSearch.Controls.Add(this.txtTeacher);
            this.gBoxSearch.Controls.Add(this.chkTeacher);
            this.gBoxSearch.Controls.Add(this.cboFaculty);
            this.gBoxSearch.Controls.Add(this.chkFaculty);
            this.gBoxSearch.Controls.Add(this.txtSection);
            this.gBoxSearch.Controls.Add(this.label3);
            this.gBoxSearch.Controls.Add(this.txtSubjCode);
            this.gBoxSearch.Controls.Add(this.label2);
            this.gBoxSearch.Controls.Add(this.txtTerm);
            this.gBoxSearch.Controls.Add(this.label1);
            this.gBoxSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.gBoxSearch.Location = new System.Drawing.Point(0, 0);
            this.gBoxSearch.Name = "gBoxSearch";
            this.gBoxSearch.Size = new System.Drawing.Size(762, 132);
            this.gBoxSearch.TabIndex = 0;
            this.gBoxSearch.TabStop = false;
            this.gBoxSearch.Text = "ค้นหาข้อมูล :";
            // 
            // rdProcessConfirmNot
            // 
            this.rdProcessConfirmNot.AutoSize = true;
            this.rdProcessConfirmNot.Location = new System.Drawing.Point(616, 105);
            this.rdProcessConfirmNot.Name = "rdProcessConfirmNot";
            this.rdProcessConfirmNot.Size = new System.Drawing.Size(144, 21);
            this.rdProcessConfirmNot.TabIndex = 21;
            this.rdProcessConfirmNot.Text = "ประมวลผลยังไม่ยืนยัน";
            this.rdProcessConfirmNot.UseVisualStyleBackColor = true;
            // 
            // rdProcessConfirm
            // 
            this.rdProcessConfirm.AutoSize = true;
            this.rdProcessConfirm.Location = new System.Drawing.Point(469, 105);
            this.rdProcessConfirm.Name = "rdProcessConfirm";
            this.rdProcessConfirm.Size = new System.Drawing.Size(138, 21);
            this.rdProcessConfirm.TabIndex = 20;
            this.rdProcessConfirm.Text = "ประมวลผลยืนยันแล้ว";
            this.rdProcessConfirm.UseVisualStyleBackColor = true;
            // 
            // rdAll
            // 
            this.rdAll.AutoSize = true;
            this.rdAll.Checked = true;
            this.rdAll.Location = new System.Drawing.Point(469, 48);
            this.rdAll.Name = "rdAll";
            this.rdAll.Size = new System.Drawing.Size(136, 21);
            this.rdAll.TabIndex = 19;
            this.rdAll.TabStop = true;
            this.rdAll.Text = "ทุกเงื่อนไขการยืนยัน";
            this.rdAll.UseVisualStyleBackColor = true;
            // 
            // rdTeachConfirmNot
            // 
            this.rdTeachConfirmNot.AutoSize = true;
            this.rdTeachConfirmNot.Location = new System.Drawing.Point(616, 85);
            this.rdTeachConfirmNot.Name = "rdTeachConfirmNot";
            this.rdTeachConfirmNot.Size = new System.Drawing.Size(126, 21);
            this.rdTeachConfirmNot.TabIndex = 18;
            this.rdTeachConfirmNot.Text = "อาจารย์ยังไม่ยืนยัน";
            this.rdTeachConfirmNot.UseVisualStyleBackColor = true;
            // 
            // rdTeachConfirm
            // 
            this.rdTeachConfirm.AutoSize = true;
            this.rdTeachConfirm.Location = new System.Drawing.Point(469, 85);
            this.rdTeachConfirm.Name = "rdTeachConfirm";
            this.rdTeachConfirm.Size = new System.Drawing.Size(120, 21);
            this.rdTeachConfirm.TabIndex = 17;
            this.rdTeachConfirm.Text = "อาจารย์ยืนยันแล้ว";
            this.rdTeachConfirm.UseVisualStyleBackColor = true;
            // 
            // cboStdType
            // 
            this.cboStdType.FormattingEnabled = true;
            this.cboStdType.Location = new System.Drawing.Point(100, 21);
            this.cboStdType.Name = "cboStdType";
            this.cboStdType.Size = new System.Drawing.Size(220, 24);
            this.cboStdType.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "ประเภท นศ :";
            // 
            // rdNotConfirm
            // 
            this.rdNotConfirm.AutoSize = true;
            this.rdNotConfirm.Location = new System.Drawing.Point(616, 66);
            this.rdNotConfirm.Name = "rdNotConfirm";
            this.rdNotConfirm.Size = new System.Drawing.Size(111, 21);
            this.rdNotConfirm.TabIndex = 14;
            this.rdNotConfirm.Text = "คณะยังไม่ยืนยัน";
            this.rdNotConfirm.UseVisualStyleBackColor = true;
            // 
            // rdConfirm
            // 
            this.rdConfirm.AutoSize = true;
            this.rdConfirm.Location = new System.Drawing.Point(469, 66);
            this.rdConfirm.Name = "rdConfirm";
            this.rdConfirm.Size = new System.Drawing.Size(105, 21);
            this.rdConfirm.TabIndex = 13;
            this.rdConfirm.Text = "คณะยืนยันแล้ว";
            this.rdConfirm.UseVisualStyleBackColor = true;
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(16, 101);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(133, 17);
            this.lblRecord.TabIndex = 12;
            this.lblRecord.Text = "ผลการค้นหา 0 รายการ";
            // 
            // btSearch
            // 
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
            this.btSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSearch.Location = new System.Drawing.Point(383, 48);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(80, 50);
            this.btSearch.TabIndex = 4;
            this.btSearch.Text = "ค้นหา";
            this.btSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtTeacher
            // 
            this.txtTeacher.Location = new System.Drawing.Point(207, 75);
            this.txtTeacher.MaxLength = 100;
            this.txtTeacher.Name = "txtTeacher";
            this.txtTeacher.Size = new System.Drawing.Size(170, 23);
            this.txtTeacher.TabIndex = 10;
            // 
            // chkTeacher
            // 
            this.chkTeacher.AutoSize = true;
            this.chkTeacher.Location = new System.Drawing.Point(19, 77);
            this.chkTeacher.Name = "chkTeacher";
            this.chkTeacher.Size = new System.Drawing.Size(184, 21);
            this.chkTeacher.TabIndex = 9;
            this.chkTeacher.Text = "กรองวิชาจากชื่อผู้สอน(ชื่อสั้น)";
            this.chkTeacher.UseVisualStyleBackColor = true;
            // 
            // cboFaculty
            // 
            this.cboFaculty.FormattingEnabled = true;
            this.cboFaculty.Location = new System.Drawing.Point(147, 48);
            this.cboFaculty.Name = "cboFaculty";
            this.cboFaculty.Size = new System.Drawing.Size(230, 24);
            this.cboFaculty.TabIndex = 8;
            // 
            // chkFaculty
            // 
            this.chkFaculty.AutoSize = true;
            this.chkFaculty.Location = new System.Drawing.Point(19, 50);
            this.chkFaculty.Name = "chkFaculty";
            this.chkFaculty.Size = new System.Drawing.Size(122, 21);
            this.chkFaculty.TabIndex = 7;
            this.chkFaculty.Text = "กรองวิชาจากคณะ";
            this.chkFaculty.UseVisualStyleBackColor = true;
            // 
            // txtSection
            // 
            this.txtSection.Location = new System.Drawing.Point(673, 20);
            this.txtSection.MaxLength = 2;
            this.txtSection.Name = "txtSection";
            this.txtSection.Size = new System.Drawing.Size(45, 23);
            this.txtSection.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(623, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Sect :";
            // 
            // txtSubjCode
            // 
            this.txtSubjCode.Location = new System.Drawing.Point(517, 20);
            this.txtSubjCode.MaxLength = 8;
            this.txtSubjCode.Name = "txtSubjCode";
            this.txtSubjCode.Size = new System.Drawing.Size(100, 23);
            this.txtSubjCode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(451, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสวิชา :";
            // 
            // txtTerm
            // 
            this.txtTerm.Location = new System.Drawing.Point(396, 20);
            this.txtTerm.Mask = "#/##";
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new System.Drawing.Size(49, 23);
            this.txtTerm.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(326, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "ระบุเทอม :";
            // 
            // btConfirmTables2
            // 
            this.btConfirmTables2.FlatAppearance.BorderSize = 0;
            this.btConfirmTables2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btConfirmTables2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btConfirmTables2.Image = ((System.Drawing.Image)(resources.GetObject("btConfirmTables2.Image")));
            this.btConfirmTables2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConfirmTables2.Location = new System.Drawing.Point(737, 227);
            this.btConfirmTables2.Name = "btConfirmTables2";
            this.btConfirmTables2.Size = new System.Drawing.Size(256, 38);
            this.btConfirmTables2.TabIndex = 51;
            this.btConfirmTables2.Text = "ยืนยันเกรดประมวลผล(เฉพาะR_Not > 0)";
            this.btConfirmTables2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btConfirmTables2.UseVisualStyleBackColor = true;
            this.btConfirmTables2.Click += new System.EventHandler(this.btConfirmTables2_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(21, 268);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(552, 16);
            this.label13.TabIndex = 50;
            this.label13.Text = ", R_Con = จำนวน ทะเบียนยืนยัน , R_Not = จำนวน ทะเบียนไม่ยืนยัน , BFI = จำนวนที่เคยได้เกรด I";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(5, 249);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(735, 16);
            this.label12.TabIndex = 49;
            this.label12.Text = "***คำอธิบาย T_Con = จำนวน อ.ยืนยัน , T_Not = จำนวน อ.ไม่ยืนยัน , F_Con = จำนวน คณะยืนยัน , F_Not = จำนวน คณะไม่ยืนยัน ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(5, 230);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(546, 16);
            this.label11.TabIndex = 48;
            this.label11.Text = "***คำอธิบาย F = การยืนยันจากคณะ , R = การยืนยันจากประมวลผล , T = การยืนยันจากอาจารย์ผู้สอน";
            // 
            // btConfirmFaculty
            // 
            this.btConfirmFaculty.FlatAppearance.BorderSize = 0;
            this.btConfirmFaculty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btConfirmFaculty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btConfirmFaculty.Image = ((System.Drawing.Image)(resources.GetObject("btConfirmFaculty.Image")));
            this.btConfirmFaculty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConfirmFaculty.Location = new System.Drawing.Point(737, 183);
            this.btConfirmFaculty.Name = "btConfirmFaculty";
            this.btConfirmFaculty.Size = new System.Drawing.Size(256, 38);
            this.btConfirmFaculty.TabIndex = 47;
            this.btConfirmFaculty.Text = "ยืนยันเกรดให้คณะ(เฉพาะF_Not > 0)";
            this.btConfirmFaculty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btConfirmFaculty.UseVisualStyleBackColor = true;
            this.btConfirmFaculty.Click += new System.EventHandler(this.btConfirmFaculty_Click);
            // 
            // btConfirmTeacher
            // 
            this.btConfirmTeacher.FlatAppearance.BorderSize = 0;
            this.btConfirmTeacher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btConfirmTeacher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btConfirmTeacher.Image = ((System.Drawing.Image)(resources.GetObject("btConfirmTeacher.Image")));
            this.btConfirmTeacher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConfirmTeacher.Location = new System.Drawing.Point(737, 139);
            this.btConfirmTeacher.Name = "btConfirmTeacher";
            this.btConfirmTeacher.Size = new System.Drawing.Size(256, 38);
            this.btConfirmTeacher.TabIndex = 46;
            this.btConfirmTeacher.Text = "ยืนยันเกรดให้อาจารย์(เฉพาะT_Not > 0)";
            this.btConfirmTeacher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btConfirmTeacher.UseVisualStyleBackColor = true;
            this.btConfirmTeacher.Click += new System.EventHandler(this.btConfirmTeacher_Click);
            // 
            // btConfirmRemove
            // 
            this.btConfirmRemove.FlatAppearance.BorderSize = 0;
            this.btConfirmRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btConfirmRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btConfirmRemove.Image = ((System.Drawing.Image)(resources.GetObject("btConfirmRemove.Image")));
            this.btConfirmRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConfirmRemove.Location = new System.Drawing.Point(278, 183);
            this.btConfirmRemove.Name = "btConfirmRemove";
            this.btConfirmRemove.Size = new System.Drawing.Size(252, 38);
            this.btConfirmRemove.TabIndex = 45;
            this.btConfirmRemove.Text = "ยกเลิกการยืนยันจากงานประมวลผล";
            this.btConfirmRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btConfirmRemove.UseVisualStyleBackColor = true;
            this.btConfirmRemove.Click += new System.EventHandler(this.btConfirmRemove_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(197, 17);
            this.label9.TabIndex = 44;
            this.label9.Text = "ยังไม่มีการยืนยันจากงานประมวลผล";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(7, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 25);
            this.label10.TabIndex = 43;
            // 
            // btConfirmNoComplete
            // 
            this.btConfirmNoComplete.FlatAppearance.BorderSize = 0;
            this.btConfirmNoComplete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btConfirmNoComplete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btConfirmNoComplete.Image = ((System.Drawing.Image)(resources.GetObject("btConfirmNoComplete.Image")));
            this.btConfirmNoComplete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConfirmNoComplete.Location = new System.Drawing.Point(536, 139);
            this.btConfirmNoComplete.Name = "btConfirmNoComplete";
            this.btConfirmNoComplete.Size = new System.Drawing.Size(192, 38);
            this.btConfirmNoComplete.TabIndex = 42;
            this.btConfirmNoComplete.Text = "คณะยืนยันแล้วแต่ไม่มีเอกสาร";
            this.btConfirmNoComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btConfirmNoComplete.UseVisualStyleBackColor = true;
            this.btConfirmNoComplete.Click += new System.EventHandler(this.btConfirmNoComplete_Click);
            // 
            // btConfirm
            // 
            this.btConfirm.FlatAppearance.BorderSize = 0;
            this.btConfirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btConfirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btConfirm.Image")));
            this.btConfirm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConfirm.Location = new System.Drawing.Point(278, 139);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.Size = new System.Drawing.Size(252, 38);
            this.btConfirm.TabIndex = 41;
            this.btConfirm.Text = "การยืนยันเกรดเสร็จสมบูรณ์(เอกสารครบ)";
            this.btConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btConfirm.UseVisualStyleBackColor = true;
            this.btConfirm.Click += new System.EventHandler(this.btConfirm_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(226, 17);
            this.label7.TabIndex = 40;
            this.label7.Text = "การยืนยันเกรดเสร็จสมบูรณ์(เอกสารครบ)";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightGreen;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(7, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 25);
            this.label8.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(165, 17);
            this.label6.TabIndex = 38;
            this.label6.Text = "คณะยืนยันแล้วแต่ไม่มีเอกสาร";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Salmon;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(7, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 25);
            this.label5.TabIndex = 37;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(5, 618);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1002, 5);
            this.panel5.TabIndex = 19;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(5, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1002, 5);
            this.panel4.TabIndex = 18;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1007, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 623);
            this.panel3.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 623);
            this.panel2.TabIndex = 16;
            // 
            // frmReportGradeConfirmFromFaculty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 623);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportGradeConfirmFromFaculty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานการยืนยันส่งเกรดจากคณะ";
            this.Load += new System.EventHandler(this.frmReportGradeConfirmFromFaculty_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.gBoxSearch.ResumeLayout(false);
            this.gBoxSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox gBoxSearch;
        private System.Windows.Forms.RadioButton rdAll;
        private System.Windows.Forms.RadioButton rdTeachConfirmNot;
        private System.Windows.Forms.RadioButton rdTeachConfirm;
        private System.Windows.Forms.ComboBox cboStdType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdNotConfirm;
        private System.Windows.Forms.RadioButton rdConfirm;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.TextBox txtTeacher;
        private System.Windows.Forms.CheckBox chkTeacher;
        private System.Windows.Forms.ComboBox cboFaculty;
        private System.Windows.Forms.CheckBox chkFaculty;
        private System.Windows.Forms.TextBox txtSection;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSubjCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtTerm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btConfirmTables2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btConfirmFaculty;
        private System.Windows.Forms.Button btConfirmTeacher;
        private System.Windows.Forms.Button btConfirmRemove;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btConfirmNoComplete;
        private System.Windows.Forms.Button btConfirm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tb_term;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjname1;
        private System.Windows.Forms.DataGridViewTextBoxColumn crhr;
        private System.Windows.Forms.DataGridViewTextBoxColumn section;
        private System.Windows.Forms.DataGridViewTextBoxColumn poname;
        private System.Windows.Forms.DataGridViewTextBoxColumn fac_tname;
        private System.Windows.Forms.DataGridViewTextBoxColumn isConfirmByFaculty;
        private System.Windows.Forms.DataGridViewTextBoxColumn isConfirmByRegistra;
        private System.Windows.Forms.DataGridViewTextBoxColumn isConfirmByHeaderTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn tb_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTeach;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTeachNot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmFac;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmFacNot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTableNot;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountBF_I;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton rdProcessConfirmNot;
        private System.Windows.Forms.RadioButton rdProcessConfirm;
    }
}
