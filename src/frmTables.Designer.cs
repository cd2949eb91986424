using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmTables : Form
    {
        // Used by frmTables.cs: the column count of the select list and the split grid headers/widths.
        int CountField = 0;
        string[] strDgvText = new string[35];
        string[] strDgvWidth = new string[0];

        private IContainer components = null;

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
            panelData = new Panel();
            gBoxGrid = new GroupBox();
            lblProcessTime = new Label();
            panelControl = new Panel();
            panelSearch = new Panel();
            panel10 = new Panel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            cboSearch = new ComboBox();
            txtSearch = new TextBox();
            label4 = new Label();
            txtTerm = new TextBox();
            label5 = new Label();
            txtSect = new TextBox();
            panel11 = new Panel();
            btnSearch = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            btnShow = new Button();
            btnDel = new Button();
            btnExit = new Button();
            panel12 = new Panel();
            btnFirst = new Button();
            btnPrev = new Button();
            lblRecord = new Label();
            btnNext = new Button();
            btnLast = new Button();
            dgvData = new DataGridView();
            label47 = new Label();
            gBoxData = new GroupBox();
            panelControl2 = new Panel();
            label6 = new Label();
            textBox1 = new TextBox();
            label7 = new Label();
            textBox2 = new ComboBox();
            label8 = new Label();
            textBox5 = new TextBox();
            label9 = new Label();
            label52 = new Label();
            label10 = new Label();
            textBox3 = new TextBox();
            btnWinSerach1 = new Button();
            label20 = new Label();
            label11 = new Label();
            textBox4 = new TextBox();
            btnWinSerach2 = new Button();
            label39 = new Label();
            label12 = new Label();
            textBox6 = new TextBox();
            btnWinSerach3 = new Button();
            label21 = new Label();
            button1 = new Button();
            btnUpdateTeacher1 = new Button();
            label13 = new Label();
            textBox7 = new TextBox();
            btnWinSerach4 = new Button();
            label22 = new Label();
            button2 = new Button();
            label14 = new Label();
            textBox8 = new TextBox();
            btnWinSerach5 = new Button();
            label23 = new Label();
            button3 = new Button();
            label15 = new Label();
            textBox9 = new TextBox();
            btnWinSerach6 = new Button();
            label24 = new Label();
            button4 = new Button();
            label16 = new Label();
            label54 = new Label();
            label17 = new Label();
            label56 = new Label();
            button10 = new Button();
            label18 = new Label();
            textBox10 = new ComboBox();
            label19 = new Label();
            textBox11 = new ComboBox();
            label25 = new Label();
            textBox12 = new ComboBox();
            label26 = new Label();
            textBox13 = new ComboBox();
            label27 = new Label();
            textBox14 = new ComboBox();
            label28 = new Label();
            textBox15 = new ComboBox();
            label29 = new Label();
            textBox16 = new ComboBox();
            label30 = new Label();
            textBox17 = new ComboBox();
            label31 = new Label();
            textBox18 = new ComboBox();
            label32 = new Label();
            textBox20 = new TextBox();
            label33 = new Label();
            textBox21 = new TextBox();
            label34 = new Label();
            textBox22 = new TextBox();
            label35 = new Label();
            textBox23 = new TextBox();
            label36 = new Label();
            textBox24 = new TextBox();
            label37 = new Label();
            textBox25 = new TextBox();
            label38 = new Label();
            textBox19 = new TextBox();
            btnWinSerach7 = new Button();
            btnUpdateRoom = new Button();
            label40 = new Label();
            textBox26 = new TextBox();
            label41 = new Label();
            label42 = new Label();
            textBox27 = new TextBox();
            label43 = new Label();
            textBox31 = new TextBox();
            label44 = new Label();
            textBox28 = new TextBox();
            textBox35 = new TextBox();
            label45 = new Label();
            textBox29 = new ComboBox();
            label46 = new Label();
            textBox30 = new ComboBox();
            button11 = new Button();
            label48 = new Label();
            label49 = new Label();
            textBox34 = new TextBox();
            label50 = new Label();
            textBox32 = new ComboBox();
            label51 = new Label();
            textBox33 = new ComboBox();
            button9 = new Button();
            button7 = new Button();
            btnPanelNew = new Button();
            btnPanelSave = new Button();
            btnPanelDel = new Button();
            btnPanelReset = new Button();
            btnPanelExit = new Button();
            panel13 = new Panel();
            btnFirst2 = new Button();
            btnPrev2 = new Button();
            lblRecord2 = new Label();
            btnNext2 = new Button();
            btnLast2 = new Button();
            panelData.SuspendLayout();
            gBoxGrid.SuspendLayout();
            panelControl.SuspendLayout();
            panelSearch.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            ((ISupportInitialize)(dgvData)).BeginInit();
            gBoxData.SuspendLayout();
            panelControl2.SuspendLayout();
            panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            panelData.Controls.Add(label47);
            panelData.Controls.Add(gBoxData);
            panelData.Controls.Add(panelControl2);
            panelData.BorderStyle = BorderStyle.FixedSingle;
            panelData.Location = new Point(40, 60);
            panelData.Name = "panelData";
            panelData.Size = new Size(930, 672);
            panelData.TabIndex = 0;
            panelData.Visible = false;
            // 
            // gBoxGrid
            // 
            gBoxGrid.Controls.Add(dgvData);
            gBoxGrid.Dock = DockStyle.Fill;
            gBoxGrid.Location = new Point(0, 140);
            gBoxGrid.Name = "gBoxGrid";
            gBoxGrid.Size = new Size(1000, 536);
            gBoxGrid.TabIndex = 1;
            gBoxGrid.TabStop = false;
            gBoxGrid.Text = "รายการตารางเรียน";
            // 
            // lblProcessTime
            // 
            lblProcessTime.Dock = DockStyle.Bottom;
            lblProcessTime.Location = new Point(0, 676);
            lblProcessTime.Name = "lblProcessTime";
            lblProcessTime.Size = new Size(1000, 24);
            lblProcessTime.TabIndex = 2;
            lblProcessTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelControl
            // 
            panelControl.Controls.Add(btnNew);
            panelControl.Controls.Add(btnShow);
            panelControl.Controls.Add(btnDel);
            panelControl.Controls.Add(btnExit);
            panelControl.Controls.Add(panel12);
            panelControl.Dock = DockStyle.Top;
            panelControl.Location = new Point(0, 98);
            panelControl.Name = "panelControl";
            panelControl.Size = new Size(1000, 42);
            panelControl.TabIndex = 3;
            // 
            // panelSearch
            // 
            panelSearch.Controls.Add(label3);
            panelSearch.Controls.Add(cboSearch);
            panelSearch.Controls.Add(txtSearch);
            panelSearch.Controls.Add(label4);
            panelSearch.Controls.Add(txtTerm);
            panelSearch.Controls.Add(label5);
            panelSearch.Controls.Add(txtSect);
            panelSearch.Controls.Add(panel11);
            panelSearch.Dock = DockStyle.Top;
            panelSearch.Location = new Point(0, 56);
            panelSearch.Name = "panelSearch";
            panelSearch.Size = new Size(1000, 42);
            panelSearch.TabIndex = 4;
            // 
            // panel10
            // 
            panel10.Controls.Add(label1);
            panel10.Controls.Add(label2);
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(1000, 56);
            panel10.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label1.Location = new Point(10, 4);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "ตารางเรียน ตารางสอน";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 32);
            label2.Name = "label2";
            label2.TabIndex = 1;
            label2.Text = "เพิ่ม แก้ไข ลบ ตารางเรียนประจำภาคการศึกษา: รายวิชา ตอนเรียน อาจารย์ผู้สอน วันเวลาเรียน ห้องเรียน ห้องสอบ";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 12);
            label3.Name = "label3";
            label3.TabIndex = 0;
            label3.Text = "ค้นหาจาก (F3)";
            // 
            // cboSearch
            // 
            cboSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSearch.FormattingEnabled = true;
            cboSearch.Location = new Point(110, 8);
            cboSearch.Name = "cboSearch";
            cboSearch.Size = new Size(140, 24);
            cboSearch.TabIndex = 1;
            cboSearch.KeyDown += new KeyEventHandler(cboSearch_KeyDown);
            // 
            // txtSearch
            // 
            txtSearch.Location = new Point(258, 9);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(180, 22);
            txtSearch.TabIndex = 2;
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(450, 12);
            label4.Name = "label4";
            label4.TabIndex = 3;
            label4.Text = "เทอม";
            // 
            // txtTerm
            // 
            txtTerm.Location = new Point(492, 9);
            txtTerm.Name = "txtTerm";
            txtTerm.Size = new Size(60, 22);
            txtTerm.TabIndex = 4;
            txtTerm.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(562, 12);
            label5.Name = "label5";
            label5.TabIndex = 5;
            label5.Text = "Sec";
            // 
            // txtSect
            // 
            txtSect.Location = new Point(596, 9);
            txtSect.Name = "txtSect";
            txtSect.Size = new Size(45, 22);
            txtSect.TabIndex = 6;
            txtSect.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // panel11
            // 
            panel11.Controls.Add(btnSearch);
            panel11.Controls.Add(btnRefresh);
            panel11.Location = new Point(652, 4);
            panel11.Name = "panel11";
            panel11.Size = new Size(245, 34);
            panel11.TabIndex = 7;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(0, 2);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(100, 30);
            btnSearch.TabIndex = 0;
            btnSearch.Text = "ค้นหา";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            btnSearch.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnRefresh
            // 
            btnRefresh.Location = new Point(105, 2);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(130, 30);
            btnRefresh.TabIndex = 1;
            btnRefresh.Text = "แสดงใหม่ (F5)";
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnRefresh.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnNew
            // 
            btnNew.Location = new Point(10, 6);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(110, 30);
            btnNew.TabIndex = 0;
            btnNew.Text = "เพิ่ม (Insert)";
            btnNew.Click += new System.EventHandler(btnNew_Click);
            btnNew.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnShow
            // 
            btnShow.Location = new Point(125, 6);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(130, 30);
            btnShow.TabIndex = 1;
            btnShow.Text = "แสดง/แก้ไข (F12)";
            btnShow.Click += new System.EventHandler(btnShow_Click);
            btnShow.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnDel
            // 
            btnDel.Location = new Point(260, 6);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(90, 30);
            btnDel.TabIndex = 2;
            btnDel.Text = "ลบ (F8)";
            btnDel.Click += new System.EventHandler(btnDel_Click);
            btnDel.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnExit
            // 
            btnExit.Location = new Point(355, 6);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(90, 30);
            btnExit.TabIndex = 3;
            btnExit.Text = "ออก (Esc)";
            btnExit.Click += new System.EventHandler(btnExit_Click);
            btnExit.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // panel12
            // 
            panel12.Controls.Add(btnFirst);
            panel12.Controls.Add(btnPrev);
            panel12.Controls.Add(lblRecord);
            panel12.Controls.Add(btnNext);
            panel12.Controls.Add(btnLast);
            panel12.Location = new Point(470, 3);
            panel12.Name = "panel12";
            panel12.Size = new Size(340, 36);
            panel12.TabIndex = 4;
            // 
            // btnFirst
            // 
            btnFirst.Location = new Point(0, 3);
            btnFirst.Name = "btnFirst";
            btnFirst.Size = new Size(40, 30);
            btnFirst.TabIndex = 0;
            btnFirst.Text = "|<";
            btnFirst.Click += new System.EventHandler(btnFirst_Click);
            btnFirst.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnPrev
            // 
            btnPrev.Location = new Point(45, 3);
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new Size(40, 30);
            btnPrev.TabIndex = 1;
            btnPrev.Text = "<";
            btnPrev.Click += new System.EventHandler(btnPrev_Click);
            btnPrev.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // lblRecord
            // 
            lblRecord.BorderStyle = BorderStyle.FixedSingle;
            lblRecord.Location = new Point(90, 3);
            lblRecord.Name = "lblRecord";
            lblRecord.Size = new Size(150, 30);
            lblRecord.TabIndex = 2;
            lblRecord.Text = "0 / 0";
            lblRecord.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            btnNext.Location = new Point(245, 3);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(40, 30);
            btnNext.TabIndex = 3;
            btnNext.Text = ">";
            btnNext.Click += new System.EventHandler(btnNext_Click);
            btnNext.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnLast
            // 
            btnLast.Location = new Point(290, 3);
            btnLast.Name = "btnLast";
            btnLast.Size = new Size(40, 30);
            btnLast.TabIndex = 4;
            btnLast.Text = ">|";
            btnLast.Click += new System.EventHandler(btnLast_Click);
            btnLast.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvData.Dock = DockStyle.Fill;
            dgvData.Location = new Point(3, 19);
            dgvData.MultiSelect = false;
            dgvData.Name = "dgvData";
            dgvData.ReadOnly = true;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new Size(994, 514);
            dgvData.TabIndex = 0;
            dgvData.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvData_RowHeaderMouseClick);
            dgvData.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvData_RowHeaderMouseDoubleClick);
            dgvData.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label47.Location = new Point(10, 9);
            label47.Name = "label47";
            label47.TabIndex = 0;
            label47.Text = "แก้ไขข้อมูล";
            // 
            // gBoxData
            // 
            gBoxData.Controls.Add(label6);
            gBoxData.Controls.Add(textBox1);
            gBoxData.Controls.Add(label7);
            gBoxData.Controls.Add(textBox2);
            gBoxData.Controls.Add(label8);
            gBoxData.Controls.Add(textBox5);
            gBoxData.Controls.Add(label9);
            gBoxData.Controls.Add(label52);
            gBoxData.Controls.Add(label10);
            gBoxData.Controls.Add(textBox3);
            gBoxData.Controls.Add(btnWinSerach1);
            gBoxData.Controls.Add(label20);
            gBoxData.Controls.Add(label11);
            gBoxData.Controls.Add(textBox4);
            gBoxData.Controls.Add(btnWinSerach2);
            gBoxData.Controls.Add(label39);
            gBoxData.Controls.Add(label12);
            gBoxData.Controls.Add(textBox6);
            gBoxData.Controls.Add(btnWinSerach3);
            gBoxData.Controls.Add(label21);
            gBoxData.Controls.Add(button1);
            gBoxData.Controls.Add(btnUpdateTeacher1);
            gBoxData.Controls.Add(label13);
            gBoxData.Controls.Add(textBox7);
            gBoxData.Controls.Add(btnWinSerach4);
            gBoxData.Controls.Add(label22);
            gBoxData.Controls.Add(button2);
            gBoxData.Controls.Add(label14);
            gBoxData.Controls.Add(textBox8);
            gBoxData.Controls.Add(btnWinSerach5);
            gBoxData.Controls.Add(label23);
            gBoxData.Controls.Add(button3);
            gBoxData.Controls.Add(label15);
            gBoxData.Controls.Add(textBox9);
            gBoxData.Controls.Add(btnWinSerach6);
            gBoxData.Controls.Add(label24);
            gBoxData.Controls.Add(button4);
            gBoxData.Controls.Add(label16);
            gBoxData.Controls.Add(label54);
            gBoxData.Controls.Add(label17);
            gBoxData.Controls.Add(label56);
            gBoxData.Controls.Add(button10);
            gBoxData.Controls.Add(label18);
            gBoxData.Controls.Add(textBox10);
            gBoxData.Controls.Add(label19);
            gBoxData.Controls.Add(textBox11);
            gBoxData.Controls.Add(label25);
            gBoxData.Controls.Add(textBox12);
            gBoxData.Controls.Add(label26);
            gBoxData.Controls.Add(textBox13);
            gBoxData.Controls.Add(label27);
            gBoxData.Controls.Add(textBox14);
            gBoxData.Controls.Add(label28);
            gBoxData.Controls.Add(textBox15);
            gBoxData.Controls.Add(label29);
            gBoxData.Controls.Add(textBox16);
            gBoxData.Controls.Add(label30);
            gBoxData.Controls.Add(textBox17);
            gBoxData.Controls.Add(label31);
            gBoxData.Controls.Add(textBox18);
            gBoxData.Controls.Add(label32);
            gBoxData.Controls.Add(textBox20);
            gBoxData.Controls.Add(label33);
            gBoxData.Controls.Add(textBox21);
            gBoxData.Controls.Add(label34);
            gBoxData.Controls.Add(textBox22);
            gBoxData.Controls.Add(label35);
            gBoxData.Controls.Add(textBox23);
            gBoxData.Controls.Add(label36);
            gBoxData.Controls.Add(textBox24);
            gBoxData.Controls.Add(label37);
            gBoxData.Controls.Add(textBox25);
            gBoxData.Controls.Add(label38);
            gBoxData.Controls.Add(textBox19);
            gBoxData.Controls.Add(btnWinSerach7);
            gBoxData.Controls.Add(btnUpdateRoom);
            gBoxData.Controls.Add(label40);
            gBoxData.Controls.Add(textBox26);
            gBoxData.Controls.Add(label41);
            gBoxData.Controls.Add(label42);
            gBoxData.Controls.Add(textBox27);
            gBoxData.Controls.Add(label43);
            gBoxData.Controls.Add(textBox31);
            gBoxData.Controls.Add(label44);
            gBoxData.Controls.Add(textBox28);
            gBoxData.Controls.Add(textBox35);
            gBoxData.Controls.Add(label45);
            gBoxData.Controls.Add(textBox29);
            gBoxData.Controls.Add(label46);
            gBoxData.Controls.Add(textBox30);
            gBoxData.Controls.Add(button11);
            gBoxData.Controls.Add(label48);
            gBoxData.Controls.Add(label49);
            gBoxData.Controls.Add(textBox34);
            gBoxData.Controls.Add(label50);
            gBoxData.Controls.Add(textBox32);
            gBoxData.Controls.Add(label51);
            gBoxData.Controls.Add(textBox33);
            gBoxData.Controls.Add(button9);
            gBoxData.Controls.Add(button7);
            gBoxData.Location = new Point(10, 35);
            gBoxData.Name = "gBoxData";
            gBoxData.Size = new Size(908, 580);
            gBoxData.TabIndex = 1;
            gBoxData.TabStop = false;
            gBoxData.Text = "ข้อมูลตารางเรียน";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnPanelNew);
            panelControl2.Controls.Add(btnPanelSave);
            panelControl2.Controls.Add(btnPanelDel);
            panelControl2.Controls.Add(btnPanelReset);
            panelControl2.Controls.Add(btnPanelExit);
            panelControl2.Controls.Add(panel13);
            panelControl2.Location = new Point(10, 622);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(908, 40);
            panelControl2.TabIndex = 2;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 31);
            label6.Name = "label6";
            label6.TabIndex = 0;
            label6.Text = "รหัสตาราง";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(125, 28);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(170, 22);
            textBox1.TabIndex = 1;
            textBox1.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(310, 31);
            label7.Name = "label7";
            label7.TabIndex = 2;
            label7.Text = "เทอม/ปีการศึกษา";
            // 
            // textBox2
            // 
            textBox2.FormattingEnabled = true;
            textBox2.Location = new Point(425, 27);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(80, 24);
            textBox2.TabIndex = 3;
            textBox2.SelectedIndexChanged += new System.EventHandler(textBox2_SelectedIndexChanged);
            textBox2.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(520, 31);
            label8.Name = "label8";
            label8.TabIndex = 4;
            label8.Text = "Sec";
            // 
            // textBox5
            // 
            textBox5.Location = new Point(555, 28);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(45, 22);
            textBox5.TabIndex = 5;
            textBox5.TextChanged += new System.EventHandler(textBox5_TextChanged);
            textBox5.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(620, 31);
            label9.Name = "label9";
            label9.TabIndex = 6;
            label9.Text = "SectNo";
            // 
            // label52
            // 
            label52.ForeColor = Color.Blue;
            label52.Location = new Point(680, 31);
            label52.Name = "label52";
            label52.Size = new Size(100, 18);
            label52.TabIndex = 7;
            label52.Text = "-";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(10, 63);
            label10.Name = "label10";
            label10.TabIndex = 8;
            label10.Text = "รหัสวิชา";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(125, 60);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(110, 22);
            textBox3.TabIndex = 9;
            textBox3.TextChanged += new System.EventHandler(textBox3_TextChanged);
            textBox3.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach1
            // 
            btnWinSerach1.Location = new Point(240, 59);
            btnWinSerach1.Name = "btnWinSerach1";
            btnWinSerach1.Size = new Size(55, 24);
            btnWinSerach1.TabIndex = 10;
            btnWinSerach1.Text = "ค้นหา";
            btnWinSerach1.Click += new System.EventHandler(btnWinSerach1_Click);
            btnWinSerach1.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label20
            // 
            label20.ForeColor = Color.Blue;
            label20.Location = new Point(300, 63);
            label20.Name = "label20";
            label20.Size = new Size(500, 18);
            label20.TabIndex = 11;
            label20.Text = "-";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(10, 95);
            label11.Name = "label11";
            label11.TabIndex = 12;
            label11.Text = "ประเภทนศ.";
            // 
            // textBox4
            // 
            textBox4.Location = new Point(125, 92);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(50, 22);
            textBox4.TabIndex = 13;
            textBox4.TextChanged += new System.EventHandler(textBox4_TextChanged);
            textBox4.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach2
            // 
            btnWinSerach2.Location = new Point(180, 91);
            btnWinSerach2.Name = "btnWinSerach2";
            btnWinSerach2.Size = new Size(55, 24);
            btnWinSerach2.TabIndex = 14;
            btnWinSerach2.Text = "ค้นหา";
            btnWinSerach2.Click += new System.EventHandler(btnWinSerach2_Click);
            btnWinSerach2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label39
            // 
            label39.ForeColor = Color.Blue;
            label39.Location = new Point(240, 95);
            label39.Name = "label39";
            label39.Size = new Size(300, 18);
            label39.TabIndex = 15;
            label39.Text = "-";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(10, 127);
            label12.Name = "label12";
            label12.TabIndex = 16;
            label12.Text = "อ.ผู้สอน 1";
            // 
            // textBox6
            // 
            textBox6.Location = new Point(125, 124);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(120, 22);
            textBox6.TabIndex = 17;
            textBox6.TextChanged += new System.EventHandler(textBox6_TextChanged);
            textBox6.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach3
            // 
            btnWinSerach3.Location = new Point(250, 123);
            btnWinSerach3.Name = "btnWinSerach3";
            btnWinSerach3.Size = new Size(55, 24);
            btnWinSerach3.TabIndex = 18;
            btnWinSerach3.Text = "ค้นหา";
            btnWinSerach3.Click += new System.EventHandler(btnWinSerach3_Click);
            btnWinSerach3.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label21
            // 
            label21.ForeColor = Color.Blue;
            label21.Location = new Point(310, 127);
            label21.Name = "label21";
            label21.Size = new Size(260, 18);
            label21.TabIndex = 19;
            label21.Text = "-";
            // 
            // button1
            // 
            button1.Location = new Point(575, 123);
            button1.Name = "button1";
            button1.Size = new Size(80, 24);
            button1.TabIndex = 20;
            button1.Text = "ภาระสอน";
            button1.Click += new System.EventHandler(button1_Click);
            button1.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnUpdateTeacher1
            // 
            btnUpdateTeacher1.Location = new Point(660, 123);
            btnUpdateTeacher1.Name = "btnUpdateTeacher1";
            btnUpdateTeacher1.Size = new Size(160, 24);
            btnUpdateTeacher1.TabIndex = 21;
            btnUpdateTeacher1.Text = "เปลี่ยนผู้สอน 1";
            btnUpdateTeacher1.Click += new System.EventHandler(btnUpdateTeacher1_Click);
            btnUpdateTeacher1.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(10, 159);
            label13.Name = "label13";
            label13.TabIndex = 22;
            label13.Text = "อ.ผู้สอน 2";
            // 
            // textBox7
            // 
            textBox7.Location = new Point(125, 156);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(120, 22);
            textBox7.TabIndex = 23;
            textBox7.TextChanged += new System.EventHandler(textBox7_TextChanged);
            textBox7.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach4
            // 
            btnWinSerach4.Location = new Point(250, 155);
            btnWinSerach4.Name = "btnWinSerach4";
            btnWinSerach4.Size = new Size(55, 24);
            btnWinSerach4.TabIndex = 24;
            btnWinSerach4.Text = "ค้นหา";
            btnWinSerach4.Click += new System.EventHandler(btnWinSerach4_Click);
            btnWinSerach4.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label22
            // 
            label22.ForeColor = Color.Blue;
            label22.Location = new Point(310, 159);
            label22.Name = "label22";
            label22.Size = new Size(260, 18);
            label22.TabIndex = 25;
            label22.Text = "-";
            // 
            // button2
            // 
            button2.Location = new Point(575, 155);
            button2.Name = "button2";
            button2.Size = new Size(80, 24);
            button2.TabIndex = 26;
            button2.Text = "ภาระสอน";
            button2.Click += new System.EventHandler(button2_Click);
            button2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(10, 191);
            label14.Name = "label14";
            label14.TabIndex = 27;
            label14.Text = "อ.ผู้สอน 3";
            // 
            // textBox8
            // 
            textBox8.Location = new Point(125, 188);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(120, 22);
            textBox8.TabIndex = 28;
            textBox8.TextChanged += new System.EventHandler(textBox8_TextChanged);
            textBox8.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach5
            // 
            btnWinSerach5.Location = new Point(250, 187);
            btnWinSerach5.Name = "btnWinSerach5";
            btnWinSerach5.Size = new Size(55, 24);
            btnWinSerach5.TabIndex = 29;
            btnWinSerach5.Text = "ค้นหา";
            btnWinSerach5.Click += new System.EventHandler(btnWinSerach5_Click);
            btnWinSerach5.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label23
            // 
            label23.ForeColor = Color.Blue;
            label23.Location = new Point(310, 191);
            label23.Name = "label23";
            label23.Size = new Size(260, 18);
            label23.TabIndex = 30;
            label23.Text = "-";
            // 
            // button3
            // 
            button3.Location = new Point(575, 187);
            button3.Name = "button3";
            button3.Size = new Size(80, 24);
            button3.TabIndex = 31;
            button3.Text = "ภาระสอน";
            button3.Click += new System.EventHandler(button3_Click);
            button3.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(10, 223);
            label15.Name = "label15";
            label15.TabIndex = 32;
            label15.Text = "อ.ผู้สอน 4";
            // 
            // textBox9
            // 
            textBox9.Location = new Point(125, 220);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(120, 22);
            textBox9.TabIndex = 33;
            textBox9.TextChanged += new System.EventHandler(textBox9_TextChanged);
            textBox9.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach6
            // 
            btnWinSerach6.Location = new Point(250, 219);
            btnWinSerach6.Name = "btnWinSerach6";
            btnWinSerach6.Size = new Size(55, 24);
            btnWinSerach6.TabIndex = 34;
            btnWinSerach6.Text = "ค้นหา";
            btnWinSerach6.Click += new System.EventHandler(btnWinSerach6_Click);
            btnWinSerach6.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label24
            // 
            label24.ForeColor = Color.Blue;
            label24.Location = new Point(310, 223);
            label24.Name = "label24";
            label24.Size = new Size(260, 18);
            label24.TabIndex = 35;
            label24.Text = "-";
            // 
            // button4
            // 
            button4.Location = new Point(575, 219);
            button4.Name = "button4";
            button4.Size = new Size(80, 24);
            button4.TabIndex = 36;
            button4.Text = "ภาระสอน";
            button4.Click += new System.EventHandler(button4_Click);
            button4.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(10, 255);
            label16.Name = "label16";
            label16.TabIndex = 37;
            label16.Text = "เลขบัตร อ.ผู้สอน 1";
            // 
            // label54
            // 
            label54.ForeColor = Color.Blue;
            label54.Location = new Point(125, 255);
            label54.Name = "label54";
            label54.Size = new Size(150, 18);
            label54.TabIndex = 38;
            label54.Text = "-";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(285, 255);
            label17.Name = "label17";
            label17.TabIndex = 39;
            label17.Text = "ที่บันทึกไว้";
            // 
            // label56
            // 
            label56.ForeColor = Color.Blue;
            label56.Location = new Point(370, 255);
            label56.Name = "label56";
            label56.Size = new Size(150, 18);
            label56.TabIndex = 40;
            label56.Text = "-";
            // 
            // button10
            // 
            button10.Location = new Point(575, 251);
            button10.Name = "button10";
            button10.Size = new Size(245, 24);
            button10.TabIndex = 41;
            button10.Text = "บันทึกเลขบัตร อ.ผู้สอน 1";
            button10.Click += new System.EventHandler(button10_Click);
            button10.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(10, 293);
            label18.Name = "label18";
            label18.TabIndex = 42;
            label18.Text = "วันที่เรียน 1";
            // 
            // textBox10
            // 
            textBox10.FormattingEnabled = true;
            textBox10.Location = new Point(125, 290);
            textBox10.Name = "textBox10";
            textBox10.Size = new Size(60, 24);
            textBox10.TabIndex = 43;
            textBox10.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox10.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(200, 293);
            label19.Name = "label19";
            label19.TabIndex = 44;
            label19.Text = "เวลาเริ่ม";
            // 
            // textBox11
            // 
            textBox11.FormattingEnabled = true;
            textBox11.Location = new Point(265, 290);
            textBox11.Name = "textBox11";
            textBox11.Size = new Size(70, 24);
            textBox11.TabIndex = 45;
            textBox11.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox11.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(350, 293);
            label25.Name = "label25";
            label25.TabIndex = 46;
            label25.Text = "เวลาเลิก";
            // 
            // textBox12
            // 
            textBox12.FormattingEnabled = true;
            textBox12.Location = new Point(415, 290);
            textBox12.Name = "textBox12";
            textBox12.Size = new Size(70, 24);
            textBox12.TabIndex = 47;
            textBox12.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox12.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(10, 325);
            label26.Name = "label26";
            label26.TabIndex = 48;
            label26.Text = "วันที่เรียน 2";
            // 
            // textBox13
            // 
            textBox13.FormattingEnabled = true;
            textBox13.Location = new Point(125, 322);
            textBox13.Name = "textBox13";
            textBox13.Size = new Size(60, 24);
            textBox13.TabIndex = 49;
            textBox13.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox13.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(200, 325);
            label27.Name = "label27";
            label27.TabIndex = 50;
            label27.Text = "เวลาเริ่ม";
            // 
            // textBox14
            // 
            textBox14.FormattingEnabled = true;
            textBox14.Location = new Point(265, 322);
            textBox14.Name = "textBox14";
            textBox14.Size = new Size(70, 24);
            textBox14.TabIndex = 51;
            textBox14.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox14.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(350, 325);
            label28.Name = "label28";
            label28.TabIndex = 52;
            label28.Text = "เวลาเลิก";
            // 
            // textBox15
            // 
            textBox15.FormattingEnabled = true;
            textBox15.Location = new Point(415, 322);
            textBox15.Name = "textBox15";
            textBox15.Size = new Size(70, 24);
            textBox15.TabIndex = 53;
            textBox15.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox15.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(10, 357);
            label29.Name = "label29";
            label29.TabIndex = 54;
            label29.Text = "วันที่เรียน 3";
            // 
            // textBox16
            // 
            textBox16.FormattingEnabled = true;
            textBox16.Location = new Point(125, 354);
            textBox16.Name = "textBox16";
            textBox16.Size = new Size(60, 24);
            textBox16.TabIndex = 55;
            textBox16.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox16.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(200, 357);
            label30.Name = "label30";
            label30.TabIndex = 56;
            label30.Text = "เวลาเริ่ม";
            // 
            // textBox17
            // 
            textBox17.FormattingEnabled = true;
            textBox17.Location = new Point(265, 354);
            textBox17.Name = "textBox17";
            textBox17.Size = new Size(70, 24);
            textBox17.TabIndex = 57;
            textBox17.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox17.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(350, 357);
            label31.Name = "label31";
            label31.TabIndex = 58;
            label31.Text = "เวลาเลิก";
            // 
            // textBox18
            // 
            textBox18.FormattingEnabled = true;
            textBox18.Location = new Point(415, 354);
            textBox18.Name = "textBox18";
            textBox18.Size = new Size(70, 24);
            textBox18.TabIndex = 59;
            textBox18.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox18.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(520, 293);
            label32.Name = "label32";
            label32.TabIndex = 60;
            label32.Text = "นก.";
            // 
            // textBox20
            // 
            textBox20.Location = new Point(630, 290);
            textBox20.Name = "textBox20";
            textBox20.Size = new Size(50, 22);
            textBox20.TabIndex = 61;
            textBox20.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(700, 293);
            label33.Name = "label33";
            label33.TabIndex = 62;
            label33.Text = "นก.(ทฤษฎี)";
            // 
            // textBox21
            // 
            textBox21.Location = new Point(800, 290);
            textBox21.Name = "textBox21";
            textBox21.Size = new Size(50, 22);
            textBox21.TabIndex = 63;
            textBox21.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(520, 325);
            label34.Name = "label34";
            label34.TabIndex = 64;
            label34.Text = "นก.(ปฏิบัติ)";
            // 
            // textBox22
            // 
            textBox22.Location = new Point(630, 322);
            textBox22.Name = "textBox22";
            textBox22.Size = new Size(50, 22);
            textBox22.TabIndex = 65;
            textBox22.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(700, 325);
            label35.Name = "label35";
            label35.TabIndex = 66;
            label35.Text = "นก.(เรียนเอง)";
            // 
            // textBox23
            // 
            textBox23.Location = new Point(800, 322);
            textBox23.Name = "textBox23";
            textBox23.Size = new Size(50, 22);
            textBox23.TabIndex = 67;
            textBox23.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(520, 357);
            label36.Name = "label36";
            label36.TabIndex = 68;
            label36.Text = "นศ.ต่ำสุด";
            // 
            // textBox24
            // 
            textBox24.Location = new Point(630, 354);
            textBox24.Name = "textBox24";
            textBox24.Size = new Size(50, 22);
            textBox24.TabIndex = 69;
            textBox24.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(700, 357);
            label37.Name = "label37";
            label37.TabIndex = 70;
            label37.Text = "นศ.สูงสุด";
            // 
            // textBox25
            // 
            textBox25.Location = new Point(800, 354);
            textBox25.Name = "textBox25";
            textBox25.Size = new Size(50, 22);
            textBox25.TabIndex = 71;
            textBox25.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(10, 391);
            label38.Name = "label38";
            label38.TabIndex = 72;
            label38.Text = "ห้องเรียน";
            // 
            // textBox19
            // 
            textBox19.Location = new Point(125, 388);
            textBox19.Name = "textBox19";
            textBox19.Size = new Size(110, 22);
            textBox19.TabIndex = 73;
            textBox19.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnWinSerach7
            // 
            btnWinSerach7.Location = new Point(240, 387);
            btnWinSerach7.Name = "btnWinSerach7";
            btnWinSerach7.Size = new Size(55, 24);
            btnWinSerach7.TabIndex = 74;
            btnWinSerach7.Text = "ค้นหา";
            btnWinSerach7.Click += new System.EventHandler(btnWinSerach7_Click);
            btnWinSerach7.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnUpdateRoom
            // 
            btnUpdateRoom.Location = new Point(300, 387);
            btnUpdateRoom.Name = "btnUpdateRoom";
            btnUpdateRoom.Size = new Size(160, 24);
            btnUpdateRoom.TabIndex = 75;
            btnUpdateRoom.Text = "เปลี่ยนห้องเรียน";
            btnUpdateRoom.Click += new System.EventHandler(btnUpdateRoom_Click);
            btnUpdateRoom.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(520, 391);
            label40.Name = "label40";
            label40.TabIndex = 76;
            label40.Text = "รายละเอียดติดต่อ";
            // 
            // textBox26
            // 
            textBox26.Location = new Point(630, 388);
            textBox26.Name = "textBox26";
            textBox26.Size = new Size(260, 22);
            textBox26.TabIndex = 77;
            textBox26.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label41.Location = new Point(10, 428);
            label41.Name = "label41";
            label41.TabIndex = 78;
            label41.Text = "การสอบ";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(10, 453);
            label42.Name = "label42";
            label42.TabIndex = 79;
            label42.Text = "ห้องสอบ";
            // 
            // textBox27
            // 
            textBox27.Location = new Point(125, 450);
            textBox27.Name = "textBox27";
            textBox27.Size = new Size(110, 22);
            textBox27.TabIndex = 80;
            textBox27.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(250, 453);
            label43.Name = "label43";
            label43.TabIndex = 81;
            label43.Text = "วันสอบ";
            // 
            // textBox31
            // 
            textBox31.Location = new Point(310, 450);
            textBox31.Name = "textBox31";
            textBox31.Size = new Size(100, 22);
            textBox31.TabIndex = 82;
            textBox31.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(425, 453);
            label44.Name = "label44";
            label44.TabIndex = 83;
            label44.Text = "รหัสวันสอบ";
            // 
            // textBox28
            // 
            textBox28.Location = new Point(510, 450);
            textBox28.Name = "textBox28";
            textBox28.Size = new Size(45, 22);
            textBox28.TabIndex = 84;
            textBox28.TextChanged += new System.EventHandler(textBox28_TextChanged);
            textBox28.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // textBox35
            // 
            textBox35.Location = new Point(560, 450);
            textBox35.Name = "textBox35";
            textBox35.ReadOnly = true;
            textBox35.Size = new Size(260, 22);
            textBox35.TabIndex = 85;
            textBox35.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(10, 485);
            label45.Name = "label45";
            label45.TabIndex = 86;
            label45.Text = "เวลาเริ่มสอบ";
            // 
            // textBox29
            // 
            textBox29.FormattingEnabled = true;
            textBox29.Location = new Point(125, 482);
            textBox29.Name = "textBox29";
            textBox29.Size = new Size(70, 24);
            textBox29.TabIndex = 87;
            textBox29.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox29.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(220, 485);
            label46.Name = "label46";
            label46.TabIndex = 88;
            label46.Text = "เวลาเลิกสอบ";
            // 
            // textBox30
            // 
            textBox30.FormattingEnabled = true;
            textBox30.Location = new Point(310, 482);
            textBox30.Name = "textBox30";
            textBox30.Size = new Size(70, 24);
            textBox30.TabIndex = 89;
            textBox30.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox30.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // button11
            // 
            button11.Location = new Point(425, 481);
            button11.Name = "button11";
            button11.Size = new Size(250, 24);
            button11.TabIndex = 90;
            button11.Text = "ตรวจสอบห้องสอบว่าง";
            button11.Click += new System.EventHandler(button11_Click);
            button11.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label48.Location = new Point(10, 518);
            label48.Name = "label48";
            label48.TabIndex = 91;
            label48.Text = "สอบ Final เทอม 1/53";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(10, 543);
            label49.Name = "label49";
            label49.TabIndex = 92;
            label49.Text = "ห้องสอบ";
            // 
            // textBox34
            // 
            textBox34.Location = new Point(125, 540);
            textBox34.Name = "textBox34";
            textBox34.Size = new Size(110, 22);
            textBox34.TabIndex = 93;
            textBox34.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(250, 543);
            label50.Name = "label50";
            label50.TabIndex = 94;
            label50.Text = "เวลาเริ่มสอบ";
            // 
            // textBox32
            // 
            textBox32.FormattingEnabled = true;
            textBox32.Location = new Point(340, 540);
            textBox32.Name = "textBox32";
            textBox32.Size = new Size(70, 24);
            textBox32.TabIndex = 95;
            textBox32.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox32.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(425, 543);
            label51.Name = "label51";
            label51.TabIndex = 96;
            label51.Text = "เวลาเลิกสอบ";
            // 
            // textBox33
            // 
            textBox33.FormattingEnabled = true;
            textBox33.Location = new Point(510, 540);
            textBox33.Name = "textBox33";
            textBox33.Size = new Size(70, 24);
            textBox33.TabIndex = 97;
            textBox33.KeyPress += new KeyPressEventHandler(LockKeyInput);
            textBox33.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // button9
            // 
            button9.Location = new Point(600, 539);
            button9.Name = "button9";
            button9.Size = new Size(250, 24);
            button9.TabIndex = 98;
            button9.Text = "บันทึกเวลาสอบ Final 1/53";
            button9.Click += new System.EventHandler(button9_Click);
            button9.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // button7
            // 
            button7.Location = new Point(860, 539);
            button7.Name = "button7";
            button7.Size = new Size(40, 24);
            button7.TabIndex = 99;
            button7.Text = "button7";
            button7.Visible = false;
            button7.Click += new System.EventHandler(button7_Click);
            // 
            // btnPanelNew
            // 
            btnPanelNew.Location = new Point(0, 5);
            btnPanelNew.Name = "btnPanelNew";
            btnPanelNew.Size = new Size(110, 30);
            btnPanelNew.TabIndex = 0;
            btnPanelNew.Text = "เพิ่ม (Insert)";
            btnPanelNew.Click += new System.EventHandler(btnPanelNew_Click);
            btnPanelNew.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnPanelSave
            // 
            btnPanelSave.Location = new Point(115, 5);
            btnPanelSave.Name = "btnPanelSave";
            btnPanelSave.Size = new Size(100, 30);
            btnPanelSave.TabIndex = 1;
            btnPanelSave.Text = "บันทึก (F2)";
            btnPanelSave.Click += new System.EventHandler(btnPanelSave_Click);
            btnPanelSave.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnPanelDel
            // 
            btnPanelDel.Location = new Point(220, 5);
            btnPanelDel.Name = "btnPanelDel";
            btnPanelDel.Size = new Size(80, 30);
            btnPanelDel.TabIndex = 2;
            btnPanelDel.Text = "ลบ (F8)";
            btnPanelDel.Click += new System.EventHandler(btnPanelDel_Click);
            btnPanelDel.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnPanelReset
            // 
            btnPanelReset.Location = new Point(305, 5);
            btnPanelReset.Name = "btnPanelReset";
            btnPanelReset.Size = new Size(100, 30);
            btnPanelReset.TabIndex = 3;
            btnPanelReset.Text = "คืนค่า (F10)";
            btnPanelReset.Click += new System.EventHandler(btnPanelReset_Click);
            btnPanelReset.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnPanelExit
            // 
            btnPanelExit.Location = new Point(410, 5);
            btnPanelExit.Name = "btnPanelExit";
            btnPanelExit.Size = new Size(90, 30);
            btnPanelExit.TabIndex = 4;
            btnPanelExit.Text = "ปิด (Esc)";
            btnPanelExit.Click += new System.EventHandler(btnPanelExit_Click);
            btnPanelExit.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // panel13
            // 
            panel13.Controls.Add(btnFirst2);
            panel13.Controls.Add(btnPrev2);
            panel13.Controls.Add(lblRecord2);
            panel13.Controls.Add(btnNext2);
            panel13.Controls.Add(btnLast2);
            panel13.Location = new Point(560, 2);
            panel13.Name = "panel13";
            panel13.Size = new Size(340, 36);
            panel13.TabIndex = 5;
            // 
            // btnFirst2
            // 
            btnFirst2.Location = new Point(0, 3);
            btnFirst2.Name = "btnFirst2";
            btnFirst2.Size = new Size(40, 30);
            btnFirst2.TabIndex = 0;
            btnFirst2.Text = "|<";
            btnFirst2.Click += new System.EventHandler(btnFirst2_Click);
            btnFirst2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnPrev2
            // 
            btnPrev2.Location = new Point(45, 3);
            btnPrev2.Name = "btnPrev2";
            btnPrev2.Size = new Size(40, 30);
            btnPrev2.TabIndex = 1;
            btnPrev2.Text = "<";
            btnPrev2.Click += new System.EventHandler(btnPrev2_Click);
            btnPrev2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // lblRecord2
            // 
            lblRecord2.BorderStyle = BorderStyle.FixedSingle;
            lblRecord2.Location = new Point(90, 3);
            lblRecord2.Name = "lblRecord2";
            lblRecord2.Size = new Size(150, 30);
            lblRecord2.TabIndex = 2;
            lblRecord2.Text = "0 / 0";
            lblRecord2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnNext2
            // 
            btnNext2.Location = new Point(245, 3);
            btnNext2.Name = "btnNext2";
            btnNext2.Size = new Size(40, 30);
            btnNext2.TabIndex = 3;
            btnNext2.Text = ">";
            btnNext2.Click += new System.EventHandler(btnNext2_Click);
            btnNext2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // btnLast2
            // 
            btnLast2.Location = new Point(290, 3);
            btnLast2.Name = "btnLast2";
            btnLast2.Size = new Size(40, 30);
            btnLast2.TabIndex = 4;
            btnLast2.Text = ">|";
            btnLast2.Click += new System.EventHandler(btnLast2_Click);
            btnLast2.KeyDown += new KeyEventHandler(FunctionKeyPanel);
            // 
            // frmTables
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(panelData);
            this.Controls.Add(gBoxGrid);
            this.Controls.Add(lblProcessTime);
            this.Controls.Add(panelControl);
            this.Controls.Add(panelSearch);
            this.Controls.Add(panel10);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.Name = "frmTables";
            this.Text = "ตารางเรียน ตารางสอน";
            this.Load += new System.EventHandler(frmTables_Load);
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panelControl2.ResumeLayout(false);
            gBoxData.ResumeLayout(false);
            gBoxData.PerformLayout();
            ((ISupportInitialize)(dgvData)).EndInit();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel11.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panelSearch.ResumeLayout(false);
            panelSearch.PerformLayout();
            panelControl.ResumeLayout(false);
            gBoxGrid.ResumeLayout(false);
            panelData.ResumeLayout(false);
            panelData.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panelData;
        private GroupBox gBoxGrid;
        private Label lblProcessTime;
        private Panel panelControl;
        private Panel panelSearch;
        private Panel panel10;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cboSearch;
        private TextBox txtSearch;
        private Label label4;
        private TextBox txtTerm;
        private Label label5;
        private TextBox txtSect;
        private Panel panel11;
        private Button btnSearch;
        private Button btnRefresh;
        private Button btnNew;
        private Button btnShow;
        private Button btnDel;
        private Button btnExit;
        private Panel panel12;
        private Button btnFirst;
        private Button btnPrev;
        private Label lblRecord;
        private Button btnNext;
        private Button btnLast;
        private DataGridView dgvData;
        private Label label47;
        private GroupBox gBoxData;
        private Panel panelControl2;
        private Label label6;
        private TextBox textBox1;
        private Label label7;
        private ComboBox textBox2;
        private Label label8;
        private TextBox textBox5;
        private Label label9;
        private Label label52;
        private Label label10;
        internal TextBox textBox3;
        private Button btnWinSerach1;
        private Label label20;
        private Label label11;
        internal TextBox textBox4;
        private Button btnWinSerach2;
        private Label label39;
        private Label label12;
        internal TextBox textBox6;
        private Button btnWinSerach3;
        private Label label21;
        private Button button1;
        private Button btnUpdateTeacher1;
        private Label label13;
        internal TextBox textBox7;
        private Button btnWinSerach4;
        private Label label22;
        private Button button2;
        private Label label14;
        internal TextBox textBox8;
        private Button btnWinSerach5;
        private Label label23;
        private Button button3;
        private Label label15;
        internal TextBox textBox9;
        private Button btnWinSerach6;
        private Label label24;
        private Button button4;
        private Label label16;
        private Label label54;
        private Label label17;
        private Label label56;
        private Button button10;
        private Label label18;
        private ComboBox textBox10;
        private Label label19;
        private ComboBox textBox11;
        private Label label25;
        private ComboBox textBox12;
        private Label label26;
        private ComboBox textBox13;
        private Label label27;
        private ComboBox textBox14;
        private Label label28;
        private ComboBox textBox15;
        private Label label29;
        private ComboBox textBox16;
        private Label label30;
        private ComboBox textBox17;
        private Label label31;
        private ComboBox textBox18;
        private Label label32;
        private TextBox textBox20;
        private Label label33;
        private TextBox textBox21;
        private Label label34;
        private TextBox textBox22;
        private Label label35;
        private TextBox textBox23;
        private Label label36;
        private TextBox textBox24;
        private Label label37;
        private TextBox textBox25;
        private Label label38;
        internal TextBox textBox19;
        private Button btnWinSerach7;
        private Button btnUpdateRoom;
        private Label label40;
        private TextBox textBox26;
        private Label label41;
        private Label label42;
        private TextBox textBox27;
        private Label label43;
        private TextBox textBox31;
        private Label label44;
        private TextBox textBox28;
        private TextBox textBox35;
        private Label label45;
        private ComboBox textBox29;
        private Label label46;
        private ComboBox textBox30;
        private Button button11;
        private Label label48;
        private Label label49;
        private TextBox textBox34;
        private Label label50;
        private ComboBox textBox32;
        private Label label51;
        private ComboBox textBox33;
        private Button button9;
        private Button button7;
        private Button btnPanelNew;
        private Button btnPanelSave;
        private Button btnPanelDel;
        private Button btnPanelReset;
        private Button btnPanelExit;
        private Panel panel13;
        private Button btnFirst2;
        private Button btnPrev2;
        private Label lblRecord2;
        private Button btnNext2;
        private Button btnLast2;
    }
}
