using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
    public partial class frmReservSubject : Form
    {
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReservSubject));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            panel3 = new Panel();
            panel1 = new Panel();
            panel2 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            panel13 = new Panel();
            groupBox5 = new GroupBox();
            panel24 = new Panel();
            DGVIsRegister = new DataGridView();
            panel23 = new Panel();
            panel27 = new Panel();
            panel28 = new Panel();
            panel29 = new Panel();
            panel30 = new Panel();
            gBoxTables = new GroupBox();
            panel25 = new Panel();
            DGVTables = new DataGridView();
            panel17 = new Panel();
            panel19 = new Panel();
            chkOther = new CheckBox();
            chkNullTables = new CheckBox();
            btnSearchTables = new Button();
            label44 = new Label();
            label12 = new Label();
            txtSection = new TextBox();
            txtSubjCode = new TextBox();
            panel20 = new Panel();
            panel21 = new Panel();
            panel22 = new Panel();
            panel15 = new Panel();
            panel14 = new Panel();
            groupBox6 = new GroupBox();
            button4 = new Button();
            button1 = new Button();
            txtUOC = new TextBox();
            textBox11 = new TextBox();
            label71 = new Label();
            label68 = new Label();
            label70 = new Label();
            lblThaiMoney = new Label();
            label66 = new Label();
            label54 = new Label();
            textBox18 = new Label();
            label50 = new Label();
            lblSumGE = new Label();
            label49 = new Label();
            lblSumCredit = new Label();
            label15 = new Label();
            label46 = new Label();
            lblLimitGE = new Label();
            label42 = new Label();
            lblLimitCredit = new Label();
            label14 = new Label();
            label47 = new Label();
            label40 = new Label();
            label39 = new Label();
            label35 = new Label();
            label33 = new Label();
            label20 = new Label();
            label45 = new Label();
            label43 = new Label();
            label36 = new Label();
            label34 = new Label();
            label31 = new Label();
            label32 = new Label();
            textBox32 = new TextBox();
            textBox30 = new TextBox();
            textBox31 = new TextBox();
            textBox29 = new TextBox();
            textBox28 = new TextBox();
            textBox27 = new TextBox();
            label37 = new Label();
            textBox26 = new TextBox();
            label38 = new Label();
            textBox25 = new TextBox();
            label27 = new Label();
            label28 = new Label();
            textBox17 = new TextBox();
            label41 = new Label();
            label1 = new Label();
            label29 = new Label();
            label30 = new Label();
            textBox24 = new TextBox();
            label25 = new Label();
            textBox23 = new TextBox();
            label26 = new Label();
            label23 = new Label();
            textBox22 = new TextBox();
            label24 = new Label();
            label22 = new Label();
            textBox21 = new TextBox();
            label21 = new Label();
            textBox20 = new TextBox();
            textBox19 = new TextBox();
            label9 = new Label();
            label16 = new Label();
            label13 = new Label();
            label17 = new Label();
            label10 = new Label();
            textBox16 = new TextBox();
            label11 = new Label();
            textBox13 = new TextBox();
            groupBox1 = new GroupBox();
            lblWarn = new Label();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            label69 = new Label();
            label67 = new Label();
            textBox10 = new TextBox();
            txtCashSpec3 = new TextBox();
            label65 = new Label();
            txtCashSpec2 = new TextBox();
            label64 = new Label();
            txtCashSpec1 = new TextBox();
            label63 = new Label();
            txtAddYear3 = new TextBox();
            label62 = new Label();
            txtAddYear2 = new TextBox();
            label61 = new Label();
            txtAddYear1 = new TextBox();
            label60 = new Label();
            label59 = new Label();
            label53 = new Label();
            label52 = new Label();
            button3 = new Button();
            textBox9 = new TextBox();
            label51 = new Label();
            label8 = new Label();
            textBox6 = new TextBox();
            label58 = new Label();
            label6 = new Label();
            textBox5 = new TextBox();
            label7 = new Label();
            label56 = new Label();
            textBox4 = new TextBox();
            label57 = new Label();
            label48 = new Label();
            textBox8 = new TextBox();
            label55 = new Label();
            label18 = new Label();
            label19 = new Label();
            textBox2 = new TextBox();
            textBox7 = new TextBox();
            textBox3 = new TextBox();
            textBox1 = new TextBox();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            tabPage3 = new TabPage();
            panel26 = new Panel();
            dgvRegAll = new DataGridView();
            panelSearch = new Panel();
            panel6 = new Panel();
            gBoxSearch = new GroupBox();
            btnSearch = new Button();
            txtTerm = new ComboBox();
            txtSearch = new TextBox();
            cboSearch = new ComboBox();
            panel8 = new Panel();
            panel7 = new Panel();
            panel12 = new Panel();
            panel11 = new Panel();
            panel10 = new Panel();
            panel9 = new Panel();
            panelStudent = new Panel();
            dgvStudent = new DataGridView();
            panel18 = new Panel();
            btnExitPanel = new Button();
            btnExit = new Button();
            btnRefresh = new Button();
            btnPrint = new Button();
            button2 = new Button();
            panel16 = new Panel();
            panel5.SuspendLayout();
            panel13.SuspendLayout();
            groupBox5.SuspendLayout();
            panel24.SuspendLayout();
            ((ISupportInitialize)DGVIsRegister).BeginInit();
            gBoxTables.SuspendLayout();
            panel25.SuspendLayout();
            ((ISupportInitialize)DGVTables).BeginInit();
            panel19.SuspendLayout();
            panel14.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage3.SuspendLayout();
            panel26.SuspendLayout();
            ((ISupportInitialize)dgvRegAll).BeginInit();
            panelSearch.SuspendLayout();
            gBoxSearch.SuspendLayout();
            panelStudent.SuspendLayout();
            ((ISupportInitialize)dgvStudent).BeginInit();
            panel18.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(1016, 5);
            panel3.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 705);
            panel1.Name = "panel1";
            panel1.Size = new Size(1016, 5);
            panel1.TabIndex = 4;
            // 
            // panel2
            // 
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(0, 5);
            panel2.Name = "panel2";
            panel2.Size = new Size(5, 700);
            panel2.TabIndex = 5;
            // 
            // panel4
            // 
            panel4.Dock = DockStyle.Right;
            panel4.Location = new Point(1011, 5);
            panel4.Name = "panel4";
            panel4.Size = new Size(5, 700);
            panel4.TabIndex = 6;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(panel13);
            panel5.Controls.Add(groupBox1);
            panel5.Controls.Add(panelSearch);
            panel5.Controls.Add(panel12);
            panel5.Controls.Add(panel11);
            panel5.Controls.Add(panel10);
            panel5.Controls.Add(panel9);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(5, 5);
            panel5.Name = "panel5";
            panel5.Size = new Size(1006, 700);
            panel5.TabIndex = 7;
            // 
            // panel13
            // 
            panel13.Controls.Add(groupBox5);
            panel13.Controls.Add(gBoxTables);
            panel13.Controls.Add(panel15);
            panel13.Controls.Add(panel14);
            panel13.Dock = DockStyle.Fill;
            panel13.Location = new Point(5, 273);
            panel13.Name = "panel13";
            panel13.Size = new Size(994, 420);
            panel13.TabIndex = 11;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(panel24);
            groupBox5.Controls.Add(panel28);
            groupBox5.Controls.Add(panel29);
            groupBox5.Controls.Add(panel30);
            groupBox5.Dock = DockStyle.Fill;
            groupBox5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            groupBox5.Location = new Point(455, 198);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(539, 174);
            groupBox5.TabIndex = 21;
            groupBox5.TabStop = false;
            groupBox5.Text = "รายการลงทะเบียนจอง";
            // 
            // panel24
            // 
            panel24.Controls.Add(DGVIsRegister);
            panel24.Controls.Add(panel23);
            panel24.Controls.Add(panel27);
            panel24.Dock = DockStyle.Fill;
            panel24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            panel24.Location = new Point(8, 23);
            panel24.Name = "panel24";
            panel24.Size = new Size(563, 148);
            panel24.TabIndex = 5;
            // 
            // DGVIsRegister
            // 
            DGVIsRegister.AllowUserToAddRows = false;
            DGVIsRegister.AllowUserToDeleteRows = false;
            DGVIsRegister.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DGVIsRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DGVIsRegister.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DGVIsRegister.DefaultCellStyle = dataGridViewCellStyle2;
            DGVIsRegister.Dock = DockStyle.Fill;
            DGVIsRegister.Location = new Point(0, 0);
            DGVIsRegister.Name = "DGVIsRegister";
            DGVIsRegister.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            DGVIsRegister.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DGVIsRegister.Size = new Size(563, 138);
            DGVIsRegister.TabIndex = 233;
            DGVIsRegister.DoubleClick += new System.EventHandler(DGVIsRegister_DoubleClick);
            DGVIsRegister.CellFormatting += new DataGridViewCellFormattingEventHandler(DGVIsRegister_CellFormatting);
            DGVIsRegister.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // panel23
            // 
            panel23.Dock = DockStyle.Bottom;
            panel23.Location = new Point(0, 138);
            panel23.Name = "panel23";
            panel23.Size = new Size(563, 5);
            panel23.TabIndex = 232;
            // 
            // panel27
            // 
            panel27.Dock = DockStyle.Bottom;
            panel27.Location = new Point(0, 143);
            panel27.Name = "panel27";
            panel27.Size = new Size(563, 5);
            panel27.TabIndex = 1;
            // 
            // panel28
            // 
            panel28.Dock = DockStyle.Top;
            panel28.Location = new Point(8, 18);
            panel28.Name = "panel28";
            panel28.Size = new Size(563, 5);
            panel28.TabIndex = 2;
            // 
            // panel29
            // 
            panel29.Dock = DockStyle.Right;
            panel29.Location = new Point(571, 18);
            panel29.Name = "panel29";
            panel29.Size = new Size(5, 153);
            panel29.TabIndex = 1;
            // 
            // panel30
            // 
            panel30.Dock = DockStyle.Left;
            panel30.Location = new Point(3, 18);
            panel30.Name = "panel30";
            panel30.Size = new Size(5, 153);
            panel30.TabIndex = 0;
            // 
            // gBoxTables
            // 
            gBoxTables.Controls.Add(panel25);
            gBoxTables.Controls.Add(panel17);
            gBoxTables.Controls.Add(panel19);
            gBoxTables.Controls.Add(panel20);
            gBoxTables.Controls.Add(panel21);
            gBoxTables.Controls.Add(panel22);
            gBoxTables.Dock = DockStyle.Top;
            gBoxTables.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            gBoxTables.Location = new Point(455, 0);
            gBoxTables.Name = "gBoxTables";
            gBoxTables.Size = new Size(539, 198);
            gBoxTables.TabIndex = 9;
            gBoxTables.TabStop = false;
            gBoxTables.Text = "ผลการค้นหาตารางเรียน";
            // 
            // panel25
            // 
            panel25.Controls.Add(DGVTables);
            panel25.Dock = DockStyle.Fill;
            panel25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            panel25.Location = new Point(8, 60);
            panel25.Name = "panel25";
            panel25.Size = new Size(563, 130);
            panel25.TabIndex = 6;
            // 
            // DGVTables
            // 
            DGVTables.AllowUserToAddRows = false;
            DGVTables.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 255, 192);
            DGVTables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            DGVTables.BackgroundColor = Color.White;
            DGVTables.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVTables.Dock = DockStyle.Fill;
            DGVTables.Location = new Point(0, 0);
            DGVTables.Name = "DGVTables";
            DGVTables.ReadOnly = true;
            DGVTables.Size = new Size(563, 130);
            DGVTables.TabIndex = 196;
            DGVTables.DoubleClick += new System.EventHandler(DGVTables_DoubleClick);
            DGVTables.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // panel17
            // 
            panel17.Dock = DockStyle.Top;
            panel17.Location = new Point(8, 55);
            panel17.Name = "panel17";
            panel17.Size = new Size(563, 5);
            panel17.TabIndex = 5;
            // 
            // panel19
            // 
            panel19.Controls.Add(chkOther);
            panel19.Controls.Add(chkNullTables);
            panel19.Controls.Add(btnSearchTables);
            panel19.Controls.Add(label44);
            panel19.Controls.Add(label12);
            panel19.Controls.Add(txtSection);
            panel19.Controls.Add(txtSubjCode);
            panel19.Dock = DockStyle.Top;
            panel19.Location = new Point(8, 18);
            panel19.Name = "panel19";
            panel19.Size = new Size(523, 58);
            panel19.TabIndex = 3;
            // 
            // chkNullTables
            // 
            chkNullTables.AutoSize = true;
            chkNullTables.Location = new Point(308, 34);
            chkNullTables.Name = "chkNullTables";
            chkNullTables.Size = new Size(96, 20);
            chkNullTables.TabIndex = 403;
            chkNullTables.Text = "ไม่ตรวจสอบเวลา";
            chkNullTables.UseVisualStyleBackColor = true;
            // 
            // chkOther
            // 
            chkOther.AutoSize = true;
            chkOther.Location = new Point(308, 10);
            chkOther.Name = "chkOther";
            chkOther.Size = new Size(150, 20);
            chkOther.TabIndex = 139;
            chkOther.Text = "ไม่ระบุประเภทนักศึกษา";
            chkOther.UseVisualStyleBackColor = true;
            // 
            // btnSearchTables
            // 
            btnSearchTables.BackColor = SystemColors.Control;
            btnSearchTables.Cursor = Cursors.Hand;
            btnSearchTables.FlatAppearance.BorderColor = Color.Black;
            btnSearchTables.FlatAppearance.BorderSize = 0;
            btnSearchTables.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
            btnSearchTables.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            btnSearchTables.FlatStyle = FlatStyle.Flat;
            btnSearchTables.Font = new Font("Microsoft Sans Serif", 8.25F);
            btnSearchTables.Image = ((Image)(resources.GetObject("btnSearchTables.Image")));
            btnSearchTables.Location = new Point(270, 3);
            btnSearchTables.Name = "btnSearchTables";
            btnSearchTables.Size = new Size(32, 32);
            btnSearchTables.TabIndex = 137;
            btnSearchTables.UseVisualStyleBackColor = false;
            btnSearchTables.Click += new System.EventHandler(btnSearchTables_Click);
            btnSearchTables.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label44.Location = new Point(182, 11);
            label44.Name = "label44";
            label44.Size = new Size(38, 16);
            label44.TabIndex = 136;
            label44.Text = "Sect.";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label12.Location = new Point(24, 11);
            label12.Name = "label12";
            label12.Size = new Size(47, 16);
            label12.TabIndex = 135;
            label12.Text = "รหัสวิชา";
            // 
            // txtSection
            // 
            txtSection.BorderStyle = BorderStyle.FixedSingle;
            txtSection.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtSection.Location = new Point(226, 9);
            txtSection.Name = "txtSection";
            txtSection.Size = new Size(37, 22);
            txtSection.TabIndex = 133;
            txtSection.KeyDown += new KeyEventHandler(txtSection_KeyDown);
            // 
            // txtSubjCode
            // 
            txtSubjCode.BorderStyle = BorderStyle.FixedSingle;
            txtSubjCode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtSubjCode.Location = new Point(77, 9);
            txtSubjCode.Name = "txtSubjCode";
            txtSubjCode.Size = new Size(99, 22);
            txtSubjCode.TabIndex = 132;
            txtSubjCode.KeyDown += new KeyEventHandler(txtSubjCode_KeyDown);
            // 
            // panel20
            // 
            panel20.Dock = DockStyle.Bottom;
            panel20.Location = new Point(8, 190);
            panel20.Name = "panel20";
            panel20.Size = new Size(563, 5);
            panel20.TabIndex = 2;
            // 
            // panel21
            // 
            panel21.Dock = DockStyle.Right;
            panel21.Location = new Point(571, 18);
            panel21.Name = "panel21";
            panel21.Size = new Size(5, 177);
            panel21.TabIndex = 1;
            // 
            // panel22
            // 
            panel22.Dock = DockStyle.Left;
            panel22.Location = new Point(3, 18);
            panel22.Name = "panel22";
            panel22.Size = new Size(5, 177);
            panel22.TabIndex = 0;
            // 
            // panel15
            // 
            panel15.Dock = DockStyle.Left;
            panel15.Location = new Point(450, 0);
            panel15.Name = "panel15";
            panel15.Size = new Size(5, 420);
            panel15.TabIndex = 6;
            // 
            // panel14
            // 
            panel14.Controls.Add(groupBox6);
            panel14.Dock = DockStyle.Left;
            panel14.Location = new Point(0, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(450, 420);
            panel14.TabIndex = 0;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(button4);
            groupBox6.Controls.Add(button1);
            groupBox6.Controls.Add(txtUOC);
            groupBox6.Controls.Add(textBox11);
            groupBox6.Controls.Add(label71);
            groupBox6.Controls.Add(label68);
            groupBox6.Controls.Add(label70);
            groupBox6.Controls.Add(lblThaiMoney);
            groupBox6.Controls.Add(label66);
            groupBox6.Controls.Add(label54);
            groupBox6.Controls.Add(textBox18);
            groupBox6.Controls.Add(label50);
            groupBox6.Controls.Add(lblSumGE);
            groupBox6.Controls.Add(label49);
            groupBox6.Controls.Add(lblSumCredit);
            groupBox6.Controls.Add(label15);
            groupBox6.Controls.Add(label46);
            groupBox6.Controls.Add(lblLimitGE);
            groupBox6.Controls.Add(label42);
            groupBox6.Controls.Add(lblLimitCredit);
            groupBox6.Controls.Add(label14);
            groupBox6.Controls.Add(label47);
            groupBox6.Controls.Add(label40);
            groupBox6.Controls.Add(label39);
            groupBox6.Controls.Add(label35);
            groupBox6.Controls.Add(label33);
            groupBox6.Controls.Add(label20);
            groupBox6.Controls.Add(label45);
            groupBox6.Controls.Add(label43);
            groupBox6.Controls.Add(label36);
            groupBox6.Controls.Add(label34);
            groupBox6.Controls.Add(label31);
            groupBox6.Controls.Add(label32);
            groupBox6.Controls.Add(textBox32);
            groupBox6.Controls.Add(textBox30);
            groupBox6.Controls.Add(textBox31);
            groupBox6.Controls.Add(textBox29);
            groupBox6.Controls.Add(textBox28);
            groupBox6.Controls.Add(textBox27);
            groupBox6.Controls.Add(label37);
            groupBox6.Controls.Add(textBox26);
            groupBox6.Controls.Add(label38);
            groupBox6.Controls.Add(textBox25);
            groupBox6.Controls.Add(label27);
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(textBox17);
            groupBox6.Controls.Add(label41);
            groupBox6.Controls.Add(label1);
            groupBox6.Controls.Add(label29);
            groupBox6.Controls.Add(label30);
            groupBox6.Controls.Add(textBox24);
            groupBox6.Controls.Add(label25);
            groupBox6.Controls.Add(textBox23);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(label23);
            groupBox6.Controls.Add(textBox22);
            groupBox6.Controls.Add(label24);
            groupBox6.Controls.Add(label22);
            groupBox6.Controls.Add(textBox21);
            groupBox6.Controls.Add(label21);
            groupBox6.Controls.Add(textBox20);
            groupBox6.Controls.Add(textBox19);
            groupBox6.Controls.Add(label9);
            groupBox6.Controls.Add(label16);
            groupBox6.Controls.Add(label13);
            groupBox6.Controls.Add(label17);
            groupBox6.Controls.Add(label10);
            groupBox6.Controls.Add(textBox16);
            groupBox6.Controls.Add(label11);
            groupBox6.Controls.Add(textBox13);
            groupBox6.Dock = DockStyle.Fill;
            groupBox6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            groupBox6.Location = new Point(0, 0);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(450, 420);
            groupBox6.TabIndex = 12;
            groupBox6.TabStop = false;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(412, 208);
            label71.Name = "label71";
            label71.TabIndex = 399;
            label71.Text = "บาท";
            // 
            // textBox11
            // 
            textBox11.BorderStyle = BorderStyle.FixedSingle;
            textBox11.Location = new Point(354, 205);
            textBox11.Name = "textBox11";
            textBox11.Size = new Size(56, 22);
            textBox11.TabIndex = 398;
            textBox11.Text = "0";
            textBox11.TextAlign = HorizontalAlignment.Right;
            textBox11.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // txtUOC
            // 
            txtUOC.BorderStyle = BorderStyle.FixedSingle;
            txtUOC.Location = new Point(354, 228);
            txtUOC.Name = "txtUOC";
            txtUOC.Size = new Size(56, 22);
            txtUOC.TabIndex = 400;
            txtUOC.Text = "0";
            txtUOC.TextAlign = HorizontalAlignment.Right;
            txtUOC.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button1
            // 
            button1.Location = new Point(226, 251);
            button1.Name = "button1";
            button1.Size = new Size(182, 24);
            button1.TabIndex = 401;
            button1.Text = "ใช้ยอดเหมาจ่าย (ค่าอื่นเป็น 0)";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // button4
            // 
            button4.Location = new Point(296, 12);
            button4.Name = "button4";
            button4.Size = new Size(104, 23);
            button4.TabIndex = 397;
            button4.Text = "คำนวณเงินใหม่";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(button4_Click);
            // 
            // label68
            // 
            label68.Location = new Point(226, 228);
            label68.Name = "label68";
            label68.Size = new Size(126, 22);
            label68.TabIndex = 396;
            label68.Text = "ยอดเหมาจ่าย";
            label68.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label70
            // 
            label70.Location = new Point(226, 205);
            label70.Name = "label70";
            label70.Size = new Size(126, 22);
            label70.TabIndex = 394;
            label70.Text = "ค่าแรกเข้า";
            label70.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblThaiMoney
            // 
            lblThaiMoney.BackColor = Color.FromArgb(224, 224, 224);
            lblThaiMoney.BorderStyle = BorderStyle.FixedSingle;
            lblThaiMoney.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            lblThaiMoney.Location = new Point(15, 381);
            lblThaiMoney.Name = "lblThaiMoney";
            lblThaiMoney.Size = new Size(385, 30);
            lblThaiMoney.TabIndex = 391;
            lblThaiMoney.Text = "(บาทถ้วน)";
            lblThaiMoney.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            label66.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label66.Location = new Point(12, 336);
            label66.Name = "label66";
            label66.Size = new Size(128, 36);
            label66.TabIndex = 390;
            label66.Text = "รวมค่าลงทะเบียน :";
            label66.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            label54.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label54.Location = new Point(364, 336);
            label54.Name = "label54";
            label54.Size = new Size(38, 36);
            label54.TabIndex = 389;
            label54.Text = "บาท";
            label54.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox18
            // 
            textBox18.BackColor = Color.Black;
            textBox18.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            textBox18.ForeColor = Color.Red;
            textBox18.Location = new Point(146, 329);
            textBox18.Name = "textBox18";
            textBox18.Size = new Size(212, 48);
            textBox18.TabIndex = 388;
            textBox18.Text = "0,000,000.00";
            textBox18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.ForeColor = Color.Red;
            label50.Location = new Point(269, 308);
            label50.Name = "label50";
            label50.Size = new Size(43, 16);
            label50.TabIndex = 387;
            label50.Text = "รายวิชา";
            label50.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSumGE
            // 
            lblSumGE.BackColor = Color.White;
            lblSumGE.BorderStyle = BorderStyle.FixedSingle;
            lblSumGE.Location = new Point(233, 305);
            lblSumGE.Name = "lblSumGE";
            lblSumGE.Size = new Size(30, 23);
            lblSumGE.TabIndex = 386;
            lblSumGE.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.ForeColor = Color.Red;
            label49.Location = new Point(154, 308);
            label49.Name = "label49";
            label49.Size = new Size(73, 16);
            label49.TabIndex = 385;
            label49.Text = "นก.  วิชา GE ";
            label49.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSumCredit
            // 
            lblSumCredit.BackColor = Color.White;
            lblSumCredit.BorderStyle = BorderStyle.FixedSingle;
            lblSumCredit.Location = new Point(118, 305);
            lblSumCredit.Name = "lblSumCredit";
            lblSumCredit.Size = new Size(30, 23);
            lblSumCredit.TabIndex = 384;
            lblSumCredit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = Color.Red;
            label15.Location = new Point(12, 308);
            label15.Name = "label15";
            label15.Size = new Size(100, 16);
            label15.TabIndex = 383;
            label15.Text = "จองวิชาในครั้งนี้";
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(269, 284);
            label46.Name = "label46";
            label46.Size = new Size(43, 16);
            label46.TabIndex = 382;
            label46.Text = "รายวิชา";
            label46.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLimitGE
            // 
            lblLimitGE.BackColor = Color.White;
            lblLimitGE.BorderStyle = BorderStyle.FixedSingle;
            lblLimitGE.Location = new Point(233, 281);
            lblLimitGE.Name = "lblLimitGE";
            lblLimitGE.Size = new Size(30, 23);
            lblLimitGE.TabIndex = 381;
            lblLimitGE.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(154, 284);
            label42.Name = "label42";
            label42.Size = new Size(73, 16);
            label42.TabIndex = 380;
            label42.Text = "หน่วยกิต, GE";
            label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLimitCredit
            // 
            lblLimitCredit.BackColor = Color.White;
            lblLimitCredit.BorderStyle = BorderStyle.FixedSingle;
            lblLimitCredit.Location = new Point(118, 281);
            lblLimitCredit.Name = "lblLimitCredit";
            lblLimitCredit.Size = new Size(30, 23);
            lblLimitCredit.TabIndex = 379;
            lblLimitCredit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(56, 284);
            label14.Name = "label14";
            label14.Size = new Size(56, 16);
            label14.TabIndex = 378;
            label14.Text = "นก.ที่ลงได้";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            label47.Location = new Point(226, 182);
            label47.Name = "label47";
            label47.Size = new Size(126, 22);
            label47.TabIndex = 377;
            label47.Text = "ค่าจัดส่งผลการเรียน";
            label47.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(412, 139);
            label40.Name = "label40";
            label40.TabIndex = 376;
            label40.Text = "บาท";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(412, 185);
            label39.Name = "label39";
            label39.TabIndex = 375;
            label39.Text = "บาท";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(412, 162);
            label35.Name = "label35";
            label35.TabIndex = 374;
            label35.Text = "บาท";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(412, 116);
            label33.Name = "label33";
            label33.TabIndex = 373;
            label33.Text = "บาท";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(196, 231);
            label20.Name = "label20";
            label20.TabIndex = 372;
            label20.Text = "บาท";
            // 
            // label45
            // 
            label45.Location = new Point(226, 159);
            label45.Name = "label45";
            label45.Size = new Size(126, 22);
            label45.TabIndex = 371;
            label45.Text = "ค่าบำรุงศูนย์/คณะ";
            label45.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            label43.Location = new Point(226, 136);
            label43.Name = "label43";
            label43.Size = new Size(126, 22);
            label43.TabIndex = 370;
            label43.Text = "ค่าธน.ทั่วไป/เอกสาร";
            label43.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            label36.Location = new Point(2, 228);
            label36.Name = "label36";
            label36.Size = new Size(134, 22);
            label36.TabIndex = 369;
            label36.Text = "ค่าประกันของเสียหาย";
            label36.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            label34.Location = new Point(226, 90);
            label34.Name = "label34";
            label34.Size = new Size(126, 22);
            label34.TabIndex = 368;
            label34.Text = "ค่าบัตรนักศึกษา";
            label34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(412, 93);
            label31.Name = "label31";
            label31.TabIndex = 367;
            label31.Text = "บาท";
            // 
            // label32
            // 
            label32.Location = new Point(226, 113);
            label32.Name = "label32";
            label32.Size = new Size(126, 22);
            label32.TabIndex = 366;
            label32.Text = "ค่าประกันอุบัติเหตุ";
            label32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox32
            // 
            textBox32.BorderStyle = BorderStyle.FixedSingle;
            textBox32.Location = new Point(354, 182);
            textBox32.Name = "textBox32";
            textBox32.Size = new Size(56, 22);
            textBox32.TabIndex = 365;
            textBox32.Text = "0";
            textBox32.TextAlign = HorizontalAlignment.Right;
            textBox32.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox30
            // 
            textBox30.BorderStyle = BorderStyle.FixedSingle;
            textBox30.Location = new Point(354, 136);
            textBox30.Name = "textBox30";
            textBox30.Size = new Size(56, 22);
            textBox30.TabIndex = 364;
            textBox30.Text = "0";
            textBox30.TextAlign = HorizontalAlignment.Right;
            textBox30.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox31
            // 
            textBox31.BorderStyle = BorderStyle.FixedSingle;
            textBox31.Location = new Point(354, 159);
            textBox31.Name = "textBox31";
            textBox31.Size = new Size(56, 22);
            textBox31.TabIndex = 363;
            textBox31.Text = "0";
            textBox31.TextAlign = HorizontalAlignment.Right;
            textBox31.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox29
            // 
            textBox29.BorderStyle = BorderStyle.FixedSingle;
            textBox29.Location = new Point(354, 113);
            textBox29.Name = "textBox29";
            textBox29.Size = new Size(56, 22);
            textBox29.TabIndex = 362;
            textBox29.Text = "0";
            textBox29.TextAlign = HorizontalAlignment.Right;
            textBox29.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox28
            // 
            textBox28.BorderStyle = BorderStyle.FixedSingle;
            textBox28.Location = new Point(354, 90);
            textBox28.Name = "textBox28";
            textBox28.Size = new Size(56, 22);
            textBox28.TabIndex = 361;
            textBox28.Text = "0";
            textBox28.TextAlign = HorizontalAlignment.Right;
            textBox28.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox27
            // 
            textBox27.BorderStyle = BorderStyle.FixedSingle;
            textBox27.Location = new Point(138, 228);
            textBox27.Name = "textBox27";
            textBox27.Size = new Size(56, 22);
            textBox27.TabIndex = 360;
            textBox27.Text = "0";
            textBox27.TextAlign = HorizontalAlignment.Right;
            textBox27.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(196, 208);
            label37.Name = "label37";
            label37.TabIndex = 359;
            label37.Text = "บาท";
            // 
            // textBox26
            // 
            textBox26.BorderStyle = BorderStyle.FixedSingle;
            textBox26.Location = new Point(138, 205);
            textBox26.Name = "textBox26";
            textBox26.Size = new Size(56, 22);
            textBox26.TabIndex = 357;
            textBox26.Text = "0";
            textBox26.TextAlign = HorizontalAlignment.Right;
            textBox26.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label38
            // 
            label38.Location = new Point(2, 205);
            label38.Name = "label38";
            label38.Size = new Size(134, 22);
            label38.TabIndex = 358;
            label38.Text = "ค่าบำรุงกิจกรรม";
            label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox25
            // 
            textBox25.BorderStyle = BorderStyle.FixedSingle;
            textBox25.Location = new Point(138, 182);
            textBox25.Name = "textBox25";
            textBox25.Size = new Size(56, 22);
            textBox25.TabIndex = 356;
            textBox25.Text = "0";
            textBox25.TextAlign = HorizontalAlignment.Right;
            textBox25.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(196, 185);
            label27.Name = "label27";
            label27.TabIndex = 355;
            label27.Text = "บาท";
            // 
            // label28
            // 
            label28.Location = new Point(2, 182);
            label28.Name = "label28";
            label28.Size = new Size(134, 22);
            label28.TabIndex = 354;
            label28.Text = "ค่าธรรมเนียมฝึกทักษะ";
            label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox17
            // 
            textBox17.BackColor = Color.White;
            textBox17.BorderStyle = BorderStyle.FixedSingle;
            textBox17.Location = new Point(118, 64);
            textBox17.Name = "textBox17";
            textBox17.ReadOnly = true;
            textBox17.Size = new Size(33, 22);
            textBox17.TabIndex = 353;
            textBox17.Text = "0";
            textBox17.TextAlign = HorizontalAlignment.Right;
            textBox17.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(310, 67);
            label41.Name = "label41";
            label41.Size = new Size(28, 16);
            label41.TabIndex = 352;
            label41.Text = "บาท";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(310, 44);
            label1.Name = "label1";
            label1.Size = new Size(28, 16);
            label1.TabIndex = 351;
            label1.Text = "บาท";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(196, 93);
            label29.Name = "label29";
            label29.TabIndex = 350;
            label29.Text = "บาท";
            // 
            // label30
            // 
            label30.Location = new Point(2, 90);
            label30.Name = "label30";
            label30.Size = new Size(134, 22);
            label30.TabIndex = 349;
            label30.Text = "ค่าบำรุงการศึกษา";
            label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox24
            // 
            textBox24.BorderStyle = BorderStyle.FixedSingle;
            textBox24.Location = new Point(138, 159);
            textBox24.Name = "textBox24";
            textBox24.Size = new Size(56, 22);
            textBox24.TabIndex = 348;
            textBox24.Text = "0";
            textBox24.TextAlign = HorizontalAlignment.Right;
            textBox24.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(196, 162);
            label25.Name = "label25";
            label25.TabIndex = 347;
            label25.Text = "บาท";
            // 
            // textBox23
            // 
            textBox23.BorderStyle = BorderStyle.FixedSingle;
            textBox23.Location = new Point(138, 136);
            textBox23.Name = "textBox23";
            textBox23.Size = new Size(56, 22);
            textBox23.TabIndex = 346;
            textBox23.Text = "0";
            textBox23.TextAlign = HorizontalAlignment.Right;
            textBox23.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label26
            // 
            label26.Location = new Point(2, 159);
            label26.Name = "label26";
            label26.Size = new Size(134, 22);
            label26.TabIndex = 345;
            label26.Text = "ค่าบำรุงห้องสมุด";
            label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(196, 139);
            label23.Name = "label23";
            label23.TabIndex = 344;
            label23.Text = "บาท";
            // 
            // textBox22
            // 
            textBox22.BorderStyle = BorderStyle.FixedSingle;
            textBox22.Location = new Point(138, 113);
            textBox22.Name = "textBox22";
            textBox22.Size = new Size(56, 22);
            textBox22.TabIndex = 343;
            textBox22.Text = "0";
            textBox22.TextAlign = HorizontalAlignment.Right;
            textBox22.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label24
            // 
            label24.Location = new Point(2, 136);
            label24.Name = "label24";
            label24.Size = new Size(134, 22);
            label24.TabIndex = 342;
            label24.Text = "ค่าบำรุงกีฬา";
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(196, 116);
            label22.Name = "label22";
            label22.TabIndex = 341;
            label22.Text = "บาท";
            // 
            // textBox21
            // 
            textBox21.BorderStyle = BorderStyle.FixedSingle;
            textBox21.Location = new Point(138, 90);
            textBox21.Name = "textBox21";
            textBox21.Size = new Size(56, 22);
            textBox21.TabIndex = 340;
            textBox21.Text = "0";
            textBox21.TextAlign = HorizontalAlignment.Right;
            textBox21.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label21
            // 
            label21.Location = new Point(2, 113);
            label21.Name = "label21";
            label21.Size = new Size(134, 22);
            label21.TabIndex = 339;
            label21.Text = "ค่าบำรุงห้องพยาบาล";
            label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox20
            // 
            textBox20.BackColor = Color.White;
            textBox20.BorderStyle = BorderStyle.FixedSingle;
            textBox20.Location = new Point(223, 64);
            textBox20.Name = "textBox20";
            textBox20.ReadOnly = true;
            textBox20.Size = new Size(81, 22);
            textBox20.TabIndex = 338;
            textBox20.Text = "0";
            textBox20.TextAlign = HorizontalAlignment.Right;
            textBox20.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox19
            // 
            textBox19.BackColor = Color.White;
            textBox19.BorderStyle = BorderStyle.FixedSingle;
            textBox19.Location = new Point(223, 41);
            textBox19.Name = "textBox19";
            textBox19.ReadOnly = true;
            textBox19.Size = new Size(81, 22);
            textBox19.TabIndex = 337;
            textBox19.Text = "0";
            textBox19.TextAlign = HorizontalAlignment.Right;
            textBox19.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(157, 67);
            label9.Name = "label9";
            label9.Size = new Size(60, 16);
            label9.TabIndex = 336;
            label9.Text = "นก. เป็นเงิน";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(24, 44);
            label16.Name = "label16";
            label16.Size = new Size(88, 16);
            label16.TabIndex = 335;
            label16.Text = "นก.ทฤษฎีทั้งหมด";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(157, 44);
            label13.Name = "label13";
            label13.Size = new Size(60, 16);
            label13.TabIndex = 334;
            label13.Text = "นก. เป็นเงิน";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(157, 21);
            label17.Name = "label17";
            label17.Size = new Size(24, 16);
            label17.TabIndex = 333;
            label17.Text = "นก.";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(24, 67);
            label10.Name = "label10";
            label10.Size = new Size(88, 16);
            label10.TabIndex = 332;
            label10.Text = "นก.ปฏิบัติทั้งหมด";
            // 
            // textBox16
            // 
            textBox16.BackColor = Color.White;
            textBox16.BorderStyle = BorderStyle.FixedSingle;
            textBox16.Location = new Point(118, 41);
            textBox16.Name = "textBox16";
            textBox16.ReadOnly = true;
            textBox16.Size = new Size(33, 22);
            textBox16.TabIndex = 331;
            textBox16.Text = "0";
            textBox16.TextAlign = HorizontalAlignment.Right;
            textBox16.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(52, 21);
            label11.Name = "label11";
            label11.Size = new Size(60, 16);
            label11.TabIndex = 330;
            label11.Text = "นก.ทั้งหมด";
            // 
            // textBox13
            // 
            textBox13.BackColor = Color.White;
            textBox13.BorderStyle = BorderStyle.FixedSingle;
            textBox13.Location = new Point(118, 18);
            textBox13.Name = "textBox13";
            textBox13.ReadOnly = true;
            textBox13.Size = new Size(33, 22);
            textBox13.TabIndex = 329;
            textBox13.Text = "0";
            textBox13.TextAlign = HorizontalAlignment.Right;
            textBox13.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblWarn);
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            groupBox1.Location = new Point(5, 67);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(994, 206);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "ข้อมูลรายละเอียดนักศึกษา";
            // 
            // lblWarn
            // 
            lblWarn.AutoSize = true;
            lblWarn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblWarn.ForeColor = Color.Red;
            lblWarn.Location = new Point(459, 14);
            lblWarn.Name = "lblWarn";
            lblWarn.Size = new Size(439, 20);
            lblWarn.TabIndex = 146;
            lblWarn.Text = "นักศึกษารายนี้ได้ยืนยันการจองแล้วไม่สามารถจองรายวิชาเพิ่มได้ ";
            lblWarn.Visible = false;
            // 
            // tabControl1
            // 
            tabControl1.Appearance = TabAppearance.Buttons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(3, 18);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(988, 185);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(label69);
            tabPage1.Controls.Add(textBox10);
            tabPage1.Controls.Add(label67);
            tabPage1.Controls.Add(txtCashSpec3);
            tabPage1.Controls.Add(label65);
            tabPage1.Controls.Add(txtCashSpec2);
            tabPage1.Controls.Add(label64);
            tabPage1.Controls.Add(txtCashSpec1);
            tabPage1.Controls.Add(label63);
            tabPage1.Controls.Add(txtAddYear3);
            tabPage1.Controls.Add(label62);
            tabPage1.Controls.Add(txtAddYear2);
            tabPage1.Controls.Add(label61);
            tabPage1.Controls.Add(txtAddYear1);
            tabPage1.Controls.Add(label60);
            tabPage1.Controls.Add(label59);
            tabPage1.Controls.Add(label53);
            tabPage1.Controls.Add(label52);
            tabPage1.Controls.Add(button3);
            tabPage1.Controls.Add(textBox9);
            tabPage1.Controls.Add(label51);
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(textBox6);
            tabPage1.Controls.Add(label58);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(textBox5);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(label56);
            tabPage1.Controls.Add(textBox4);
            tabPage1.Controls.Add(label57);
            tabPage1.Controls.Add(label48);
            tabPage1.Controls.Add(textBox8);
            tabPage1.Controls.Add(label55);
            tabPage1.Controls.Add(label18);
            tabPage1.Controls.Add(label19);
            tabPage1.Controls.Add(textBox2);
            tabPage1.Controls.Add(textBox7);
            tabPage1.Controls.Add(textBox3);
            tabPage1.Controls.Add(textBox1);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(label2);
            tabPage1.Location = new Point(4, 28);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.RightToLeft = RightToLeft.No;
            tabPage1.Size = new Size(980, 153);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "ข้อมูลพื้นฐาน";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label69.Location = new Point(844, 102);
            label69.Name = "label69";
            label69.Size = new Size(69, 16);
            label69.TabIndex = 168;
            label69.Text = "ค่าธ.น บุคคล";
            // 
            // textBox10
            // 
            textBox10.BorderStyle = BorderStyle.FixedSingle;
            textBox10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox10.Location = new Point(921, 100);
            textBox10.Name = "textBox10";
            textBox10.Size = new Size(47, 22);
            textBox10.TabIndex = 402;
            textBox10.KeyPress += new KeyPressEventHandler(textBox10_KeyPress);
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            label67.ForeColor = Color.Green;
            label67.Location = new Point(705, 8);
            label67.Name = "label67";
            label67.Size = new Size(146, 20);
            label67.TabIndex = 166;
            label67.Text = "รายการรหัสชำระเงิน";
            // 
            // txtCashSpec3
            // 
            txtCashSpec3.BackColor = Color.White;
            txtCashSpec3.BorderStyle = BorderStyle.FixedSingle;
            txtCashSpec3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtCashSpec3.Location = new Point(791, 100);
            txtCashSpec3.Name = "txtCashSpec3";
            txtCashSpec3.ReadOnly = true;
            txtCashSpec3.Size = new Size(47, 22);
            txtCashSpec3.TabIndex = 165;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label65.Location = new Point(711, 102);
            label65.Name = "label65";
            label65.Size = new Size(74, 16);
            label65.TabIndex = 164;
            label65.Text = "ค่าธ.น พิเศษ 3";
            // 
            // txtCashSpec2
            // 
            txtCashSpec2.BackColor = Color.White;
            txtCashSpec2.BorderStyle = BorderStyle.FixedSingle;
            txtCashSpec2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtCashSpec2.Location = new Point(921, 77);
            txtCashSpec2.Name = "txtCashSpec2";
            txtCashSpec2.ReadOnly = true;
            txtCashSpec2.Size = new Size(47, 22);
            txtCashSpec2.TabIndex = 163;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label64.Location = new Point(844, 79);
            label64.Name = "label64";
            label64.Size = new Size(74, 16);
            label64.TabIndex = 162;
            label64.Text = "ค่าธ.น พิเศษ 2";
            // 
            // txtCashSpec1
            // 
            txtCashSpec1.BackColor = Color.White;
            txtCashSpec1.BorderStyle = BorderStyle.FixedSingle;
            txtCashSpec1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtCashSpec1.Location = new Point(791, 77);
            txtCashSpec1.Name = "txtCashSpec1";
            txtCashSpec1.ReadOnly = true;
            txtCashSpec1.Size = new Size(47, 22);
            txtCashSpec1.TabIndex = 161;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label63.Location = new Point(711, 79);
            label63.Name = "label63";
            label63.Size = new Size(74, 16);
            label63.TabIndex = 160;
            label63.Text = "ค่าธ.น พิเศษ 1";
            // 
            // txtAddYear3
            // 
            txtAddYear3.BackColor = Color.White;
            txtAddYear3.BorderStyle = BorderStyle.FixedSingle;
            txtAddYear3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtAddYear3.Location = new Point(791, 54);
            txtAddYear3.Name = "txtAddYear3";
            txtAddYear3.ReadOnly = true;
            txtAddYear3.Size = new Size(33, 22);
            txtAddYear3.TabIndex = 159;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label62.Location = new Point(706, 56);
            label62.Name = "label62";
            label62.Size = new Size(79, 16);
            label62.TabIndex = 158;
            label62.Text = "รหัสชำระเงิน 3";
            // 
            // txtAddYear2
            // 
            txtAddYear2.BackColor = Color.White;
            txtAddYear2.BorderStyle = BorderStyle.FixedSingle;
            txtAddYear2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtAddYear2.Location = new Point(921, 31);
            txtAddYear2.Name = "txtAddYear2";
            txtAddYear2.ReadOnly = true;
            txtAddYear2.Size = new Size(33, 22);
            txtAddYear2.TabIndex = 157;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label61.Location = new Point(836, 33);
            label61.Name = "label61";
            label61.Size = new Size(79, 16);
            label61.TabIndex = 156;
            label61.Text = "รหัสชำระเงิน 2";
            // 
            // txtAddYear1
            // 
            txtAddYear1.BackColor = Color.White;
            txtAddYear1.BorderStyle = BorderStyle.FixedSingle;
            txtAddYear1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtAddYear1.Location = new Point(791, 31);
            txtAddYear1.Name = "txtAddYear1";
            txtAddYear1.ReadOnly = true;
            txtAddYear1.Size = new Size(33, 22);
            txtAddYear1.TabIndex = 155;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label60.Location = new Point(706, 33);
            label60.Name = "label60";
            label60.Size = new Size(79, 16);
            label60.TabIndex = 154;
            label60.Text = "รหัสชำระเงิน 1";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label59.ForeColor = Color.Red;
            label59.Location = new Point(389, 134);
            label59.Name = "label59";
            label59.Size = new Size(332, 16);
            label59.TabIndex = 153;
            label59.Text = "ถ้าต้องการใช้รหัสชำระเงินจากหมู่เรียนไม่ต้องใส่รหัสชำระเงินแล้วบันทึก";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label53.ForeColor = Color.Red;
            label53.Location = new Point(385, 82);
            label53.Name = "label53";
            label53.Size = new Size(63, 24);
            label53.TabIndex = 152;
            label53.Text = "ไม่ระบุ";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label52.ForeColor = Color.Red;
            label52.Location = new Point(385, 56);
            label52.Name = "label52";
            label52.Size = new Size(274, 24);
            label52.TabIndex = 151;
            label52.Text = "กรณีรหัสชำระเงินแยกจากหมู่เรียน";
            // 
            // button3
            // 
            button3.Location = new Point(585, 110);
            button3.Name = "button3";
            button3.Size = new Size(64, 23);
            button3.TabIndex = 150;
            button3.Text = "บันทึก";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // textBox9
            // 
            textBox9.BackColor = Color.White;
            textBox9.BorderStyle = BorderStyle.FixedSingle;
            textBox9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox9.Location = new Point(513, 111);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(66, 22);
            textBox9.TabIndex = 149;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label51.Location = new Point(389, 113);
            label51.Name = "label51";
            label51.Size = new Size(113, 16);
            label51.TabIndex = 148;
            label51.Text = "รหัสชำระเงินรายบุคคล";
            // 
            // label8
            // 
            label8.BackColor = Color.White;
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label8.Location = new Point(488, 7);
            label8.Name = "label8";
            label8.Size = new Size(178, 22);
            label8.TabIndex = 143;
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox6
            // 
            textBox6.BackColor = Color.White;
            textBox6.BorderStyle = BorderStyle.FixedSingle;
            textBox6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox6.Location = new Point(454, 7);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new Size(33, 22);
            textBox6.TabIndex = 142;
            textBox6.TextChanged += new System.EventHandler(textBox6_TextChanged);
            textBox6.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label58.Location = new Point(415, 10);
            label58.Name = "label58";
            label58.Size = new Size(32, 16);
            label58.TabIndex = 141;
            label58.Text = "สาขา";
            // 
            // label6
            // 
            label6.BackColor = Color.White;
            label6.BorderStyle = BorderStyle.FixedSingle;
            label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label6.Location = new Point(145, 122);
            label6.Name = "label6";
            label6.Size = new Size(238, 22);
            label6.TabIndex = 140;
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox5
            // 
            textBox5.BackColor = Color.White;
            textBox5.BorderStyle = BorderStyle.FixedSingle;
            textBox5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox5.Location = new Point(111, 122);
            textBox5.Name = "textBox5";
            textBox5.ReadOnly = true;
            textBox5.Size = new Size(33, 22);
            textBox5.TabIndex = 139;
            textBox5.TextChanged += new System.EventHandler(textBox5_TextChanged);
            textBox5.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label7.Location = new Point(29, 125);
            label7.Name = "label7";
            label7.Size = new Size(76, 16);
            label7.TabIndex = 138;
            label7.Text = "ระดับการศึกษา";
            // 
            // label56
            // 
            label56.BackColor = Color.White;
            label56.BorderStyle = BorderStyle.FixedSingle;
            label56.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label56.Location = new Point(145, 76);
            label56.Name = "label56";
            label56.Size = new Size(238, 22);
            label56.TabIndex = 137;
            label56.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox4
            // 
            textBox4.BackColor = Color.White;
            textBox4.BorderStyle = BorderStyle.FixedSingle;
            textBox4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox4.Location = new Point(111, 76);
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new Size(33, 22);
            textBox4.TabIndex = 136;
            textBox4.TextChanged += new System.EventHandler(textBox4_TextChanged);
            textBox4.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label57.Location = new Point(36, 79);
            label57.Name = "label57";
            label57.Size = new Size(69, 16);
            label57.TabIndex = 135;
            label57.Text = "โปรแกรมวิชา";
            // 
            // label48
            // 
            label48.BackColor = Color.White;
            label48.BorderStyle = BorderStyle.FixedSingle;
            label48.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label48.Location = new Point(145, 99);
            label48.Name = "label48";
            label48.Size = new Size(238, 22);
            label48.TabIndex = 134;
            label48.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox8
            // 
            textBox8.BackColor = Color.White;
            textBox8.BorderStyle = BorderStyle.FixedSingle;
            textBox8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox8.Location = new Point(111, 99);
            textBox8.Name = "textBox8";
            textBox8.ReadOnly = true;
            textBox8.Size = new Size(33, 22);
            textBox8.TabIndex = 133;
            textBox8.TextChanged += new System.EventHandler(textBox8_TextChanged);
            textBox8.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label55.Location = new Point(39, 102);
            label55.Name = "label55";
            label55.Size = new Size(65, 16);
            label55.TabIndex = 132;
            label55.Text = "ประเภท นศ.";
            // 
            // label18
            // 
            label18.BackColor = Color.White;
            label18.BorderStyle = BorderStyle.FixedSingle;
            label18.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label18.Location = new Point(196, 53);
            label18.Name = "label18";
            label18.Size = new Size(187, 22);
            label18.TabIndex = 131;
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            label19.BackColor = Color.White;
            label19.BorderStyle = BorderStyle.FixedSingle;
            label19.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label19.Location = new Point(488, 30);
            label19.Name = "label19";
            label19.Size = new Size(178, 22);
            label19.TabIndex = 130;
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox2
            // 
            textBox2.BackColor = Color.White;
            textBox2.BorderStyle = BorderStyle.FixedSingle;
            textBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox2.Location = new Point(111, 30);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new Size(272, 22);
            textBox2.TabIndex = 123;
            textBox2.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox7
            // 
            textBox7.BackColor = Color.White;
            textBox7.BorderStyle = BorderStyle.FixedSingle;
            textBox7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox7.Location = new Point(454, 30);
            textBox7.Name = "textBox7";
            textBox7.ReadOnly = true;
            textBox7.Size = new Size(33, 22);
            textBox7.TabIndex = 122;
            textBox7.TextChanged += new System.EventHandler(textBox7_TextChanged);
            textBox7.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox3
            // 
            textBox3.BackColor = Color.White;
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox3.Location = new Point(111, 53);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new Size(84, 22);
            textBox3.TabIndex = 121;
            textBox3.TextChanged += new System.EventHandler(textBox3_TextChanged);
            textBox3.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.White;
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox1.Location = new Point(111, 7);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(99, 22);
            textBox1.TabIndex = 120;
            textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
            textBox1.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label5.Location = new Point(14, 32);
            label5.Name = "label5";
            label5.Size = new Size(91, 16);
            label5.TabIndex = 119;
            label5.Text = "ชื่อ - สกุล นักศึกษา";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label4.Location = new Point(389, 32);
            label4.Name = "label4";
            label4.Size = new Size(59, 16);
            label4.TabIndex = 118;
            label4.Text = "สถานะภาพ";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label3.Location = new Point(56, 55);
            label3.Name = "label3";
            label3.Size = new Size(49, 16);
            label3.TabIndex = 117;
            label3.Text = "กลุ่มเรียน";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label2.Location = new Point(38, 9);
            label2.Name = "label2";
            label2.Size = new Size(67, 16);
            label2.TabIndex = 116;
            label2.Text = "รหัสนักศึกษา";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(panel26);
            tabPage3.Location = new Point(4, 28);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(980, 153);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "รายวิชาที่ลงทะเบียนทั้งหมด(ชำระเงินแล้ว)";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel26
            // 
            panel26.Controls.Add(dgvRegAll);
            panel26.Dock = DockStyle.Fill;
            panel26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            panel26.Location = new Point(3, 3);
            panel26.Name = "panel26";
            panel26.Size = new Size(974, 147);
            panel26.TabIndex = 0;
            // 
            // dgvRegAll
            // 
            dgvRegAll.AllowUserToAddRows = false;
            dgvRegAll.AllowUserToDeleteRows = false;
            dgvRegAll.BackgroundColor = Color.White;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dgvRegAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvRegAll.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dgvRegAll.DefaultCellStyle = dataGridViewCellStyle6;
            dgvRegAll.Dock = DockStyle.Fill;
            dgvRegAll.Location = new Point(0, 0);
            dgvRegAll.Name = "dgvRegAll";
            dgvRegAll.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            dgvRegAll.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgvRegAll.Size = new Size(974, 147);
            dgvRegAll.TabIndex = 4;
            dgvRegAll.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);
            // 
            // panelSearch
            // 
            panelSearch.BackgroundImage = ((Image)(resources.GetObject("panelSearch.BackgroundImage")));
            panelSearch.BackgroundImageLayout = ImageLayout.Stretch;
            panelSearch.BorderStyle = BorderStyle.FixedSingle;
            panelSearch.Controls.Add(btnExit);
            panelSearch.Controls.Add(btnRefresh);
            panelSearch.Controls.Add(btnPrint);
            panelSearch.Controls.Add(button2);
            panelSearch.Controls.Add(panel16);
            panelSearch.Controls.Add(panel6);
            panelSearch.Controls.Add(gBoxSearch);
            panelSearch.Controls.Add(panel8);
            panelSearch.Controls.Add(panel7);
            panelSearch.Dock = DockStyle.Top;
            panelSearch.Location = new Point(5, 5);
            panelSearch.Name = "panelSearch";
            panelSearch.Size = new Size(994, 62);
            panelSearch.TabIndex = 8;
            // 
            // panel6
            // 
            panel6.Dock = DockStyle.Left;
            panel6.Location = new Point(493, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(5, 55);
            panel6.TabIndex = 27;
            // 
            // gBoxSearch
            // 
            gBoxSearch.Controls.Add(btnSearch);
            gBoxSearch.Controls.Add(txtTerm);
            gBoxSearch.Controls.Add(txtSearch);
            gBoxSearch.Controls.Add(cboSearch);
            gBoxSearch.Dock = DockStyle.Left;
            gBoxSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            gBoxSearch.Location = new Point(5, 0);
            gBoxSearch.Name = "gBoxSearch";
            gBoxSearch.Size = new Size(488, 55);
            gBoxSearch.TabIndex = 19;
            gBoxSearch.TabStop = false;
            gBoxSearch.Text = "ค้นหาข้อมูลนักศึกษา : F3";
            // 
            // btnSearch
            // 
            btnSearch.Cursor = Cursors.Hand;
            btnSearch.FlatAppearance.BorderColor = Color.Black;
            btnSearch.FlatAppearance.BorderSize = 0;
            btnSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
            btnSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            btnSearch.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(400, 19);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(71, 28);
            btnSearch.TabIndex = 45;
            btnSearch.Text = "ค้นหา";
            btnSearch.TextAlign = ContentAlignment.MiddleRight;
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            btnSearch.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // txtTerm
            // 
            txtTerm.Font = new Font("Microsoft Sans Serif", 9.75F);
            txtTerm.FormattingEnabled = true;
            txtTerm.Location = new Point(6, 22);
            txtTerm.Name = "txtTerm";
            txtTerm.Size = new Size(67, 24);
            txtTerm.TabIndex = 43;
            txtTerm.KeyDown += new KeyEventHandler(cboTerm_KeyDown);
            // 
            // txtSearch
            // 
            txtSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            txtSearch.Location = new Point(229, 22);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(165, 22);
            txtSearch.TabIndex = 22;
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            // 
            // cboSearch
            // 
            cboSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            cboSearch.FormattingEnabled = true;
            cboSearch.Location = new Point(73, 22);
            cboSearch.Name = "cboSearch";
            cboSearch.Size = new Size(155, 24);
            cboSearch.TabIndex = 0;
            cboSearch.KeyDown += new KeyEventHandler(cboSearch_KeyDown);
            // 
            // panel8
            // 
            panel8.Dock = DockStyle.Left;
            panel8.Location = new Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new Size(5, 55);
            panel8.TabIndex = 16;
            // 
            // panel7
            // 
            panel7.Dock = DockStyle.Bottom;
            panel7.Location = new Point(0, 55);
            panel7.Name = "panel7";
            panel7.Size = new Size(992, 5);
            panel7.TabIndex = 0;
            // 
            // panel12
            // 
            panel12.Dock = DockStyle.Right;
            panel12.Location = new Point(999, 5);
            panel12.Name = "panel12";
            panel12.Size = new Size(5, 688);
            panel12.TabIndex = 7;
            // 
            // panel11
            // 
            panel11.Dock = DockStyle.Left;
            panel11.Location = new Point(0, 5);
            panel11.Name = "panel11";
            panel11.Size = new Size(5, 688);
            panel11.TabIndex = 6;
            // 
            // panel10
            // 
            panel10.Dock = DockStyle.Bottom;
            panel10.Location = new Point(0, 693);
            panel10.Name = "panel10";
            panel10.Size = new Size(1004, 5);
            panel10.TabIndex = 5;
            // 
            // panel9
            // 
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(0, 0);
            panel9.Name = "panel9";
            panel9.Size = new Size(1004, 5);
            panel9.TabIndex = 4;
            // 
            // panelStudent
            // 
            panelStudent.BorderStyle = BorderStyle.FixedSingle;
            panelStudent.Controls.Add(dgvStudent);
            panelStudent.Controls.Add(panel18);
            panelStudent.Location = new Point(519, 96);
            panelStudent.Name = "panelStudent";
            panelStudent.Size = new Size(100, 20);
            panelStudent.TabIndex = 11;
            panelStudent.Visible = false;
            // 
            // dgvStudent
            // 
            dgvStudent.AllowUserToAddRows = false;
            dgvStudent.AllowUserToDeleteRows = false;
            dgvStudent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStudent.Dock = DockStyle.Fill;
            dgvStudent.Location = new Point(0, 19);
            dgvStudent.Name = "dgvStudent";
            dgvStudent.ReadOnly = true;
            dgvStudent.Size = new Size(98, 0);
            dgvStudent.TabIndex = 10;
            dgvStudent.KeyDown += new KeyEventHandler(dgvStudent_KeyDown);
            dgvStudent.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvStudent_RowHeaderMouseClick);
            // 
            // panel18
            // 
            panel18.BackColor = SystemColors.Highlight;
            panel18.Controls.Add(btnExitPanel);
            panel18.Dock = DockStyle.Top;
            panel18.Location = new Point(0, 0);
            panel18.Name = "panel18";
            panel18.Size = new Size(98, 19);
            panel18.TabIndex = 0;
            // 
            // btnExitPanel
            // 
            btnExitPanel.Dock = DockStyle.Right;
            btnExitPanel.Image = ((Image)(resources.GetObject("btnExitPanel.Image")));
            btnExitPanel.Location = new Point(78, 0);
            btnExitPanel.Name = "btnExitPanel";
            btnExitPanel.Size = new Size(20, 19);
            btnExitPanel.TabIndex = 3;
            btnExitPanel.UseVisualStyleBackColor = true;
            btnExitPanel.Click += new System.EventHandler(btnExitPanel_Click);
            btnExitPanel.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnExit
            // 
            btnExit.Dock = DockStyle.Right;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
            btnExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            btnExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(886, 5);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(106, 50);
            btnExit.TabIndex = 41;
            btnExit.Text = "ออก : Esc";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            btnExit.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnRefresh
            // 
            btnRefresh.Dock = DockStyle.Left;
            btnRefresh.FlatAppearance.BorderSize = 0;
            btnRefresh.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
            btnRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            btnRefresh.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            btnRefresh.Location = new Point(728, 5);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(135, 50);
            btnRefresh.TabIndex = 40;
            btnRefresh.Text = "Refresh : F5";
            btnRefresh.TextAlign = ContentAlignment.MiddleRight;
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnRefresh.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnPrint
            // 
            btnPrint.Dock = DockStyle.Left;
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
            btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            btnPrint.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            btnPrint.Location = new Point(616, 5);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(112, 50);
            btnPrint.TabIndex = 39;
            btnPrint.Text = "Print : F8";
            btnPrint.TextAlign = ContentAlignment.MiddleRight;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            btnPrint.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button2
            // 
            button2.Dock = DockStyle.Left;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
            button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
            button2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            button2.Image = ((Image)(resources.GetObject("button2.Image")));
            button2.ImageAlign = ContentAlignment.MiddleLeft;
            button2.Location = new Point(498, 5);
            button2.Name = "button2";
            button2.Size = new Size(118, 50);
            button2.TabIndex = 38;
            button2.Text = "ยกเลิกยืนยัน";
            button2.TextAlign = ContentAlignment.MiddleRight;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            button2.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // panel16
            // 
            panel16.Dock = DockStyle.Top;
            panel16.Location = new Point(498, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(494, 5);
            panel16.TabIndex = 37;
            // 
            // frmReservSubject
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1016, 710);
            this.Controls.Add(panelStudent);
            this.Controls.Add(panel5);
            this.Controls.Add(panel4);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Controls.Add(panel3);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReservSubject";
            this.Text = "จองวิชาเรียนประจำเทอม";
            this.Load += new System.EventHandler(frmReservSubject_Load);
            panel5.ResumeLayout(false);
            panel13.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            panel24.ResumeLayout(false);
            ((ISupportInitialize)DGVIsRegister).EndInit();
            gBoxTables.ResumeLayout(false);
            panel25.ResumeLayout(false);
            ((ISupportInitialize)DGVTables).EndInit();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel14.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage3.ResumeLayout(false);
            panel26.ResumeLayout(false);
            ((ISupportInitialize)dgvRegAll).EndInit();
            panelSearch.ResumeLayout(false);
            gBoxSearch.ResumeLayout(false);
            gBoxSearch.PerformLayout();
            panelStudent.ResumeLayout(false);
            ((ISupportInitialize)dgvStudent).EndInit();
            panel18.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
