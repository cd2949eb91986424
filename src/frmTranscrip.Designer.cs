using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO
{
    partial class frmTranscrip : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            panel7 = new Panel();
            panel8 = new Panel();
            groupBox3 = new GroupBox();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            panel23 = new Panel();
            dgvReg = new DataGridView();
            panel22 = new Panel();
            label9 = new Label();
            lblCredit = new Label();
            label24 = new Label();
            lblAvg = new Label();
            label21 = new Label();
            lblLevel = new Label();
            label25 = new Label();
            txtTotalCredit_O = new Label();
            label27 = new Label();
            txtTotalCredit_E = new Label();
            label2 = new Label();
            lblCreditAllShow = new Label();
            tabPage2 = new TabPage();
            panel28 = new Panel();
            groupBox2 = new GroupBox();
            dgvSubjGroup = new DataGridView();
            panel9 = new Panel();
            button4 = new Button();
            panelEdit = new Panel();
            label28 = new Label();
            txtTerm = new MaskedTextBox();
            label29 = new Label();
            textBox12 = new TextBox();
            btSearchSubj = new Button();
            label30 = new Label();
            label31 = new Label();
            label32 = new Label();
            label33 = new Label();
            label34 = new Label();
            cboSubjGroup = new ComboBox();
            label35 = new Label();
            cboGrade = new ComboBox();
            panel24 = new Panel();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            radioButton3 = new RadioButton();
            label17 = new Label();
            lblGradeBF = new Label();
            lblRegType = new Label();
            panel27 = new Panel();
            btSave = new Button();
            button6 = new Button();
            label38 = new Label();
            lblNo = new Label();
            panel29 = new Panel();
            label36 = new Label();
            label37 = new Label();
            textBox13 = new TextBox();
            button3 = new Button();
            button5 = new Button();
            tabControl2 = new TabControl();
            tabPage3 = new TabPage();
            label3 = new Label();
            textBox1 = new Label();
            label6 = new Label();
            txtStdName = new Label();
            label8 = new Label();
            textBox3 = new Label();
            label26 = new Label();
            label19 = new Label();
            label55 = new Label();
            label54 = new Label();
            label70 = new Label();
            label69 = new Label();
            label20 = new Label();
            textBox9 = new Label();
            tabPage4 = new TabPage();
            label14 = new Label();
            textBox6 = new Label();
            label16 = new Label();
            textBox7 = new Label();
            label23 = new Label();
            textBox11 = new Label();
            label60 = new Label();
            label56 = new Label();
            label18 = new Label();
            label64 = new Label();
            label15 = new Label();
            label65 = new Label();
            textBox8 = new Label();
            tabPage8 = new TabPage();
            label10 = new Label();
            textBox4 = new Label();
            label12 = new Label();
            textBox5 = new Label();
            label22 = new Label();
            textBox10 = new Label();
            label42 = new Label();
            label40 = new Label();
            label63 = new Label();
            label62 = new Label();
            label45 = new Label();
            label68 = new Label();
            tabPage5 = new TabPage();
            label47 = new Label();
            label46 = new Label();
            label41 = new Label();
            label43 = new Label();
            label49 = new Label();
            label48 = new Label();
            label51 = new Label();
            label50 = new Label();
            label53 = new Label();
            label52 = new Label();
            tabPage6 = new TabPage();
            label57 = new Label();
            lblStts = new Label();
            label13 = new Label();
            lblSttsTH = new Label();
            label59 = new Label();
            lblTmnDate = new Label();
            label61 = new Label();
            lblCompleteDate = new Label();
            label58 = new Label();
            lblStatus = new Label();
            lblStatusName = new Label();
            tabPage7 = new TabPage();
            dgvStatus = new DataGridView();
            tabPage9 = new TabPage();
            label66 = new Label();
            lblRenark = new Label();
            label67 = new Label();
            lblRemarkTranscript = new Label();
            label72 = new Label();
            lblRemarkRegister = new Label();
            label44 = new Label();
            label71 = new Label();
            panel6 = new Panel();
            panel1 = new Panel();
            chkAutoPrint = new CheckBox();
            button2 = new Button();
            panel17 = new Panel();
            label7 = new Label();
            txtDate = new MaskedTextBox();
            button1 = new Button();
            label11 = new Label();
            panel18 = new Panel();
            groupBox9 = new GroupBox();
            rdPaperLegal = new RadioButton();
            rdPaperA4 = new RadioButton();
            btPrint1 = new Button();
            panel19 = new Panel();
            groupBox5 = new GroupBox();
            radioButton4 = new RadioButton();
            radioButton5 = new RadioButton();
            chkThai = new CheckBox();
            chkEng = new CheckBox();
            chkMark = new CheckBox();
            chkNoErr = new CheckBox();
            btPrint2 = new Button();
            groupBox6 = new GroupBox();
            rd1 = new RadioButton();
            rd2 = new RadioButton();
            rd3 = new RadioButton();
            panel20 = new Panel();
            groupBox7 = new GroupBox();
            label39 = new Label();
            txtSearchTerm = new MaskedTextBox();
            radioButton7 = new RadioButton();
            radioButton6 = new RadioButton();
            groupBox8 = new GroupBox();
            radioButton8 = new RadioButton();
            radioButton9 = new RadioButton();
            btPrint4 = new Button();
            panel21 = new Panel();
            btPrint5 = new Button();
            btPrint6 = new Button();
            btPrint3 = new Button();
            btPrint7 = new Button();
            panel5 = new Panel();
            panel14 = new Panel();
            dgvData = new DataGridView();
            panel15 = new Panel();
            label5 = new Label();
            panel13 = new Panel();
            label1 = new Label();
            panel2 = new Panel();
            panel16 = new Panel();
            label4 = new Label();
            panel12 = new Panel();
            groupBox4 = new GroupBox();
            panel25 = new Panel();
            rdAll = new RadioButton();
            rdFaculty = new RadioButton();
            rdTeacher = new RadioButton();
            rdTables = new RadioButton();
            panel11 = new Panel();
            groupBox1 = new GroupBox();
            panel26 = new Panel();
            txtSearch = new TextBox();
            btnSerch = new Button();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            groupBox3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel23.SuspendLayout();
            panel22.SuspendLayout();
            tabPage2.SuspendLayout();
            panel28.SuspendLayout();
            groupBox2.SuspendLayout();
            panel9.SuspendLayout();
            panelEdit.SuspendLayout();
            panel24.SuspendLayout();
            panel27.SuspendLayout();
            panel29.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage8.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage9.SuspendLayout();
            panel6.SuspendLayout();
            panel1.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            groupBox9.SuspendLayout();
            panel19.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            panel20.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            panel21.SuspendLayout();
            panel5.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            panel13.SuspendLayout();
            panel2.SuspendLayout();
            panel16.SuspendLayout();
            panel12.SuspendLayout();
            groupBox4.SuspendLayout();
            panel25.SuspendLayout();
            panel11.SuspendLayout();
            groupBox1.SuspendLayout();
            panel26.SuspendLayout();
            ((ISupportInitialize)dgvReg).BeginInit();
            ((ISupportInitialize)dgvSubjGroup).BeginInit();
            ((ISupportInitialize)dgvStatus).BeginInit();
            ((ISupportInitialize)dgvData).BeginInit();
            this.SuspendLayout();
            // 
            // panel7
            // 
            panel7.Controls.Add(panel8);
            panel7.Controls.Add(tabControl2);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(430, 52);
            panel7.Name = "panel7";
            panel7.Size = new Size(504, 668);
            panel7.TabIndex = 0;
            // 
            // panel8
            // 
            panel8.Controls.Add(groupBox3);
            panel8.Controls.Add(panelEdit);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(0, 182);
            panel8.Name = "panel8";
            panel8.Size = new Size(504, 486);
            panel8.TabIndex = 1;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tabControl1);
            groupBox3.Controls.Add(panel9);
            groupBox3.Dock = DockStyle.Fill;
            groupBox3.Location = new Point(0, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(504, 316);
            groupBox3.TabIndex = 2;
            groupBox3.Text = "ผลการเรียน";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(3, 46);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(498, 267);
            tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(panel23);
            tabPage1.Controls.Add(panel22);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(496, 156);
            tabPage1.TabIndex = 4;
            tabPage1.Text = "รายวิชาที่ลงทะเบียน";
            // 
            // panel23
            // 
            panel23.Controls.Add(dgvReg);
            panel23.Dock = DockStyle.Fill;
            panel23.Location = new Point(3, 3);
            panel23.Name = "panel23";
            panel23.Size = new Size(490, 160);
            panel23.TabIndex = 5;
            // 
            // dgvReg
            // 
            dgvReg.AllowUserToAddRows = false;
            dgvReg.AllowUserToDeleteRows = false;
            dgvReg.BackgroundColor = Color.White;
            dgvReg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvReg.Dock = DockStyle.Fill;
            dgvReg.Location = new Point(0, 0);
            dgvReg.Name = "dgvReg";
            dgvReg.ReadOnly = true;
            dgvReg.Size = new Size(100, 100);
            dgvReg.TabIndex = 6;
            dgvReg.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvReg_CellMouseClick);
            dgvReg.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvReg_RowHeaderMouseDoubleClick);
            dgvReg.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) dgvReg_RowHeaderMouseDoubleClick(s, e); };
            // 
            // panel22
            // 
            panel22.Controls.Add(label9);
            panel22.Controls.Add(lblCredit);
            panel22.Controls.Add(label24);
            panel22.Controls.Add(lblAvg);
            panel22.Controls.Add(label21);
            panel22.Controls.Add(lblLevel);
            panel22.Controls.Add(label25);
            panel22.Controls.Add(txtTotalCredit_O);
            panel22.Controls.Add(label27);
            panel22.Controls.Add(txtTotalCredit_E);
            panel22.Controls.Add(label2);
            panel22.Controls.Add(lblCreditAllShow);
            panel22.Dock = DockStyle.Bottom;
            panel22.Location = new Point(3, 163);
            panel22.Name = "panel22";
            panel22.Size = new Size(490, 76);
            panel22.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(4, 2);
            label9.Name = "label9";
            label9.Text = "หน่วยกิตสะสม :";
            // 
            // lblCredit
            // 
            lblCredit.AutoSize = true;
            lblCredit.ForeColor = Color.Navy;
            lblCredit.Location = new Point(110, 2);
            lblCredit.Name = "lblCredit";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(250, 2);
            label24.Name = "label24";
            label24.Text = "เกรดเฉลี่ยสะสม :";
            // 
            // lblAvg
            // 
            lblAvg.AutoSize = true;
            lblAvg.ForeColor = Color.Navy;
            lblAvg.Location = new Point(360, 2);
            lblAvg.Name = "lblAvg";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(4, 20);
            label21.Name = "label21";
            label21.Text = "ค่าระดับ / หน่วยกิต :";
            // 
            // lblLevel
            // 
            lblLevel.AutoSize = true;
            lblLevel.ForeColor = Color.Navy;
            lblLevel.Location = new Point(110, 20);
            lblLevel.Name = "lblLevel";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(250, 20);
            label25.Name = "label25";
            label25.Text = "หน่วยกิตสมบูรณ์ :";
            // 
            // txtTotalCredit_O
            // 
            txtTotalCredit_O.AutoSize = true;
            txtTotalCredit_O.ForeColor = Color.Navy;
            txtTotalCredit_O.Location = new Point(360, 20);
            txtTotalCredit_O.Name = "txtTotalCredit_O";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(4, 38);
            label27.Name = "label27";
            label27.Text = "หน่วยกิตไม่นับเกรดเฉลี่ย :";
            // 
            // txtTotalCredit_E
            // 
            txtTotalCredit_E.AutoSize = true;
            txtTotalCredit_E.ForeColor = Color.Navy;
            txtTotalCredit_E.Location = new Point(140, 38);
            txtTotalCredit_E.Name = "txtTotalCredit_E";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(4, 56);
            label2.Name = "label2";
            label2.Text = "หน่วยกิตตามหมวด :";
            // 
            // lblCreditAllShow
            // 
            lblCreditAllShow.AutoSize = true;
            lblCreditAllShow.ForeColor = Color.Navy;
            lblCreditAllShow.Location = new Point(110, 56);
            lblCreditAllShow.Name = "lblCreditAllShow";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(panel28);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(496, 156);
            tabPage2.TabIndex = 8;
            tabPage2.Text = "หน่วยกิตตามกลุ่มวิชา";
            // 
            // panel28
            // 
            panel28.Controls.Add(groupBox2);
            panel28.Dock = DockStyle.Fill;
            panel28.Location = new Point(3, 3);
            panel28.Name = "panel28";
            panel28.Size = new Size(490, 235);
            panel28.TabIndex = 9;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(dgvSubjGroup);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(490, 235);
            groupBox2.TabIndex = 10;
            groupBox2.Text = "หน่วยกิตรวมแต่ละกลุ่มวิชา";
            // 
            // dgvSubjGroup
            // 
            dgvSubjGroup.AllowUserToAddRows = false;
            dgvSubjGroup.AllowUserToDeleteRows = false;
            dgvSubjGroup.BackgroundColor = Color.White;
            dgvSubjGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSubjGroup.Dock = DockStyle.Fill;
            dgvSubjGroup.Location = new Point(0, 0);
            dgvSubjGroup.Name = "dgvSubjGroup";
            dgvSubjGroup.ReadOnly = true;
            dgvSubjGroup.Size = new Size(100, 100);
            dgvSubjGroup.TabIndex = 11;
            // 
            // panel9
            // 
            panel9.Controls.Add(button4);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(3, 16);
            panel9.Name = "panel9";
            panel9.Size = new Size(498, 30);
            panel9.TabIndex = 12;
            // 
            // button4
            // 
            button4.Location = new Point(4, 2);
            button4.Name = "button4";
            button4.Size = new Size(220, 26);
            button4.TabIndex = 13;
            button4.Text = "แสดงผลการเรียนของนักศึกษา";
            button4.Click += new System.EventHandler(button4_Click);
            // 
            // panelEdit
            // 
            panelEdit.Controls.Add(label28);
            panelEdit.Controls.Add(txtTerm);
            panelEdit.Controls.Add(label29);
            panelEdit.Controls.Add(textBox12);
            panelEdit.Controls.Add(btSearchSubj);
            panelEdit.Controls.Add(label30);
            panelEdit.Controls.Add(label31);
            panelEdit.Controls.Add(label32);
            panelEdit.Controls.Add(label33);
            panelEdit.Controls.Add(label34);
            panelEdit.Controls.Add(cboSubjGroup);
            panelEdit.Controls.Add(label35);
            panelEdit.Controls.Add(cboGrade);
            panelEdit.Controls.Add(panel24);
            panelEdit.Controls.Add(label17);
            panelEdit.Controls.Add(lblGradeBF);
            panelEdit.Controls.Add(lblRegType);
            panelEdit.Controls.Add(panel27);
            panelEdit.Controls.Add(panel29);
            panelEdit.BorderStyle = BorderStyle.FixedSingle;
            panelEdit.Dock = DockStyle.Bottom;
            panelEdit.Location = new Point(0, 316);
            panelEdit.Name = "panelEdit";
            panelEdit.Size = new Size(504, 170);
            panelEdit.TabIndex = 14;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(4, 8);
            label28.Name = "label28";
            label28.Text = "เทอม";
            // 
            // txtTerm
            // 
            txtTerm.Location = new Point(40, 4);
            txtTerm.Mask = "0/00";
            txtTerm.Name = "txtTerm";
            txtTerm.Size = new Size(45, 20);
            txtTerm.TabIndex = 15;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(95, 8);
            label29.Name = "label29";
            label29.Text = "รหัสวิชา";
            // 
            // textBox12
            // 
            textBox12.Location = new Point(150, 4);
            textBox12.Name = "textBox12";
            textBox12.Size = new Size(80, 20);
            textBox12.TabIndex = 16;
            // 
            // btSearchSubj
            // 
            btSearchSubj.Location = new Point(235, 2);
            btSearchSubj.Name = "btSearchSubj";
            btSearchSubj.Size = new Size(70, 24);
            btSearchSubj.TabIndex = 17;
            btSearchSubj.Text = "ค้นหา";
            btSearchSubj.Click += new System.EventHandler(btSearchSubj_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(4, 32);
            label30.Name = "label30";
            label30.Text = "วิชา :";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ForeColor = Color.Navy;
            label31.Location = new Point(50, 32);
            label31.Name = "label31";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(380, 32);
            label32.Name = "label32";
            label32.Text = "นก. :";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = Color.Navy;
            label33.Location = new Point(415, 32);
            label33.Name = "label33";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(4, 54);
            label34.Name = "label34";
            label34.Text = "กลุ่มวิชา";
            // 
            // cboSubjGroup
            // 
            cboSubjGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSubjGroup.FormattingEnabled = true;
            cboSubjGroup.Location = new Point(60, 51);
            cboSubjGroup.Name = "cboSubjGroup";
            cboSubjGroup.Size = new Size(220, 21);
            cboSubjGroup.TabIndex = 18;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(290, 54);
            label35.Name = "label35";
            label35.Text = "เกรด";
            // 
            // cboGrade
            // 
            cboGrade.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGrade.FormattingEnabled = true;
            cboGrade.Location = new Point(325, 51);
            cboGrade.Name = "cboGrade";
            cboGrade.Size = new Size(60, 21);
            cboGrade.TabIndex = 19;
            // 
            // panel24
            // 
            panel24.Controls.Add(radioButton1);
            panel24.Controls.Add(radioButton2);
            panel24.Controls.Add(radioButton3);
            panel24.Location = new Point(4, 75);
            panel24.Name = "panel24";
            panel24.Size = new Size(300, 20);
            panel24.TabIndex = 20;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(0, 2);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(114, 17);
            radioButton1.TabIndex = 21;
            radioButton1.TabStop = true;
            radioButton1.Text = "ลงทะเบียนปกติ (1)";
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(130, 2);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(30, 17);
            radioButton2.TabIndex = 22;
            radioButton2.Text = "o";
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new Point(190, 2);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(30, 17);
            radioButton3.TabIndex = 23;
            radioButton3.Text = "e";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(310, 78);
            label17.Name = "label17";
            label17.Text = "เกรดเดิม / ประเภท :";
            // 
            // lblGradeBF
            // 
            lblGradeBF.AutoSize = true;
            lblGradeBF.ForeColor = Color.Navy;
            lblGradeBF.Location = new Point(420, 78);
            lblGradeBF.Name = "lblGradeBF";
            // 
            // lblRegType
            // 
            lblRegType.AutoSize = true;
            lblRegType.ForeColor = Color.Navy;
            lblRegType.Location = new Point(450, 78);
            lblRegType.Name = "lblRegType";
            // 
            // panel27
            // 
            panel27.Controls.Add(btSave);
            panel27.Controls.Add(button6);
            panel27.Controls.Add(label38);
            panel27.Controls.Add(lblNo);
            panel27.Location = new Point(4, 98);
            panel27.Name = "panel27";
            panel27.Size = new Size(490, 30);
            panel27.TabIndex = 24;
            // 
            // btSave
            // 
            btSave.Location = new Point(0, 0);
            btSave.Name = "btSave";
            btSave.Size = new Size(120, 28);
            btSave.TabIndex = 25;
            btSave.Text = "บันทึกรายวิชา";
            btSave.Click += new System.EventHandler(btSave_Click);
            // 
            // button6
            // 
            button6.Location = new Point(126, 0);
            button6.Name = "button6";
            button6.Size = new Size(120, 28);
            button6.TabIndex = 26;
            button6.Text = "ลบรายวิชา";
            button6.Click += new System.EventHandler(button6_Click);
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(256, 8);
            label38.Name = "label38";
            label38.Text = "No :";
            // 
            // lblNo
            // 
            lblNo.AutoSize = true;
            lblNo.ForeColor = Color.Navy;
            lblNo.Location = new Point(286, 8);
            lblNo.Name = "lblNo";
            // 
            // panel29
            // 
            panel29.Controls.Add(label36);
            panel29.Controls.Add(label37);
            panel29.Controls.Add(textBox13);
            panel29.Controls.Add(button3);
            panel29.Controls.Add(button5);
            panel29.BackColor = Color.MistyRose;
            panel29.Location = new Point(4, 132);
            panel29.Name = "panel29";
            panel29.Size = new Size(490, 30);
            panel29.TabIndex = 27;
            panel29.Visible = false;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(4, 8);
            label36.Name = "label36";
            label36.Text = "ยืนยันการลบรายวิชา";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(115, 8);
            label37.Name = "label37";
            label37.Text = "รหัสผ่าน :";
            // 
            // textBox13
            // 
            textBox13.Location = new Point(175, 5);
            textBox13.Name = "textBox13";
            textBox13.PasswordChar = '*';
            textBox13.Size = new Size(110, 20);
            textBox13.TabIndex = 28;
            // 
            // button3
            // 
            button3.Location = new Point(292, 3);
            button3.Name = "button3";
            button3.Size = new Size(90, 24);
            button3.TabIndex = 29;
            button3.Text = "ลบ";
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // button5
            // 
            button5.Location = new Point(388, 3);
            button5.Name = "button5";
            button5.Size = new Size(90, 24);
            button5.TabIndex = 30;
            button5.Text = "ยกเลิก";
            button5.Click += new System.EventHandler(button5_Click);
            // 
            // tabControl2
            // 
            tabControl2.Controls.Add(tabPage3);
            tabControl2.Controls.Add(tabPage4);
            tabControl2.Controls.Add(tabPage8);
            tabControl2.Controls.Add(tabPage5);
            tabControl2.Controls.Add(tabPage6);
            tabControl2.Controls.Add(tabPage7);
            tabControl2.Controls.Add(tabPage9);
            tabControl2.Dock = DockStyle.Top;
            tabControl2.Location = new Point(0, 0);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(504, 182);
            tabControl2.TabIndex = 31;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(label3);
            tabPage3.Controls.Add(textBox1);
            tabPage3.Controls.Add(label6);
            tabPage3.Controls.Add(txtStdName);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(textBox3);
            tabPage3.Controls.Add(label26);
            tabPage3.Controls.Add(label19);
            tabPage3.Controls.Add(label55);
            tabPage3.Controls.Add(label54);
            tabPage3.Controls.Add(label70);
            tabPage3.Controls.Add(label69);
            tabPage3.Controls.Add(label20);
            tabPage3.Controls.Add(textBox9);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(496, 156);
            tabPage3.TabIndex = 32;
            tabPage3.Text = "ข้อมูลทั่วไป";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 8);
            label3.Name = "label3";
            label3.Text = "รหัสนักศึกษา :";
            // 
            // textBox1
            // 
            textBox1.AutoSize = true;
            textBox1.ForeColor = Color.Navy;
            textBox1.Location = new Point(120, 8);
            textBox1.Name = "textBox1";
            textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 28);
            label6.Name = "label6";
            label6.Text = "ชื่อ - สกุล :";
            // 
            // txtStdName
            // 
            txtStdName.AutoSize = true;
            txtStdName.ForeColor = Color.Navy;
            txtStdName.Location = new Point(120, 28);
            txtStdName.Name = "txtStdName";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(10, 48);
            label8.Name = "label8";
            label8.Text = "วันเดือนปีเกิด :";
            // 
            // textBox3
            // 
            textBox3.AutoSize = true;
            textBox3.ForeColor = Color.Navy;
            textBox3.Location = new Point(120, 48);
            textBox3.Name = "textBox3";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(10, 68);
            label26.Name = "label26";
            label26.Text = "หมู่เรียน :";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = Color.Navy;
            label19.Location = new Point(120, 68);
            label19.Name = "label19";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(10, 88);
            label55.Name = "label55";
            label55.Text = "อาจารย์ที่ปรึกษา :";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.ForeColor = Color.Navy;
            label54.Location = new Point(120, 88);
            label54.Name = "label54";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(10, 108);
            label70.Name = "label70";
            label70.Text = "คณะ :";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.ForeColor = Color.Navy;
            label69.Location = new Point(120, 108);
            label69.Name = "label69";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(10, 128);
            label20.Name = "label20";
            label20.Text = "วุฒิเดิม :";
            // 
            // textBox9
            // 
            textBox9.AutoSize = true;
            textBox9.ForeColor = Color.Navy;
            textBox9.Location = new Point(120, 128);
            textBox9.Name = "textBox9";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(label14);
            tabPage4.Controls.Add(textBox6);
            tabPage4.Controls.Add(label16);
            tabPage4.Controls.Add(textBox7);
            tabPage4.Controls.Add(label23);
            tabPage4.Controls.Add(textBox11);
            tabPage4.Controls.Add(label60);
            tabPage4.Controls.Add(label56);
            tabPage4.Controls.Add(label18);
            tabPage4.Controls.Add(label64);
            tabPage4.Controls.Add(label15);
            tabPage4.Controls.Add(label65);
            tabPage4.Controls.Add(textBox8);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(496, 156);
            tabPage4.TabIndex = 33;
            tabPage4.Text = "หลักสูตร";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(10, 8);
            label14.Name = "label14";
            label14.Text = "ปริญญา :";
            // 
            // textBox6
            // 
            textBox6.AutoSize = true;
            textBox6.ForeColor = Color.Navy;
            textBox6.Location = new Point(140, 8);
            textBox6.Name = "textBox6";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(10, 28);
            label16.Name = "label16";
            label16.Text = "สาขาวิชา :";
            // 
            // textBox7
            // 
            textBox7.AutoSize = true;
            textBox7.ForeColor = Color.Navy;
            textBox7.Location = new Point(140, 28);
            textBox7.Name = "textBox7";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(10, 48);
            label23.Name = "label23";
            label23.Text = "ระดับ :";
            // 
            // textBox11
            // 
            textBox11.AutoSize = true;
            textBox11.ForeColor = Color.Navy;
            textBox11.Location = new Point(140, 48);
            textBox11.Name = "textBox11";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(10, 68);
            label60.Name = "label60";
            label60.Text = "สาขาวิชา (คุณวุฒิ) :";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.ForeColor = Color.Navy;
            label56.Location = new Point(140, 68);
            label56.Name = "label56";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(10, 88);
            label18.Name = "label18";
            label18.Text = "วิชาโท :";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.ForeColor = Color.Navy;
            label64.Location = new Point(140, 88);
            label64.Name = "label64";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(10, 108);
            label15.Name = "label15";
            label15.Text = "วิชาโท (ภาษาอังกฤษ) :";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.ForeColor = Color.Navy;
            label65.Location = new Point(140, 108);
            label65.Name = "label65";
            // 
            // textBox8
            // 
            textBox8.AutoSize = true;
            textBox8.ForeColor = Color.Navy;
            textBox8.Location = new Point(140, 128);
            textBox8.Name = "textBox8";
            textBox8.Visible = false;
            textBox8.TextChanged += new System.EventHandler(textBox8_TextChanged);
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(label10);
            tabPage8.Controls.Add(textBox4);
            tabPage8.Controls.Add(label12);
            tabPage8.Controls.Add(textBox5);
            tabPage8.Controls.Add(label22);
            tabPage8.Controls.Add(textBox10);
            tabPage8.Controls.Add(label42);
            tabPage8.Controls.Add(label40);
            tabPage8.Controls.Add(label63);
            tabPage8.Controls.Add(label62);
            tabPage8.Controls.Add(label45);
            tabPage8.Controls.Add(label68);
            tabPage8.Location = new Point(4, 22);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new Size(496, 156);
            tabPage8.TabIndex = 34;
            tabPage8.Text = "สถานภาพ";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(10, 8);
            label10.Name = "label10";
            label10.Text = "วันที่เข้าศึกษา :";
            // 
            // textBox4
            // 
            textBox4.AutoSize = true;
            textBox4.ForeColor = Color.Navy;
            textBox4.Location = new Point(170, 8);
            textBox4.Name = "textBox4";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(10, 28);
            label12.Name = "label12";
            label12.Text = "วันที่สำเร็จการศึกษา :";
            // 
            // textBox5
            // 
            textBox5.AutoSize = true;
            textBox5.ForeColor = Color.Navy;
            textBox5.Location = new Point(170, 28);
            textBox5.Name = "textBox5";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(10, 48);
            label22.Name = "label22";
            label22.Text = "สถานภาพ :";
            // 
            // textBox10
            // 
            textBox10.AutoSize = true;
            textBox10.ForeColor = Color.Navy;
            textBox10.Location = new Point(170, 48);
            textBox10.Name = "textBox10";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(10, 68);
            label42.Name = "label42";
            label42.Text = "รหัสสถานะ :";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ForeColor = Color.Navy;
            label40.Location = new Point(170, 68);
            label40.Name = "label40";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(10, 88);
            label63.Name = "label63";
            label63.Text = "ผ่านการตรวจจบ (1 = ผ่าน) :";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.ForeColor = Color.Navy;
            label62.Location = new Point(170, 88);
            label62.Name = "label62";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(10, 108);
            label45.Name = "label45";
            label45.Text = "จำนวนวิชาที่เกรดไม่สมบูรณ์ :";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.ForeColor = Color.Navy;
            label68.Location = new Point(170, 108);
            label68.Name = "label68";
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(label47);
            tabPage5.Controls.Add(label46);
            tabPage5.Controls.Add(label41);
            tabPage5.Controls.Add(label43);
            tabPage5.Controls.Add(label49);
            tabPage5.Controls.Add(label48);
            tabPage5.Controls.Add(label51);
            tabPage5.Controls.Add(label50);
            tabPage5.Controls.Add(label53);
            tabPage5.Controls.Add(label52);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(496, 156);
            tabPage5.TabIndex = 35;
            tabPage5.Text = "ที่อยู่";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(10, 8);
            label47.Name = "label47";
            label47.Text = "ที่อยู่ :";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.ForeColor = Color.Navy;
            label46.Location = new Point(110, 8);
            label46.Name = "label46";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(10, 28);
            label41.Name = "label41";
            label41.Text = "ที่อยู่ (ต่อ) :";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.ForeColor = Color.Navy;
            label43.Location = new Point(110, 28);
            label43.Name = "label43";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(10, 48);
            label49.Name = "label49";
            label49.Text = "จังหวัด :";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.ForeColor = Color.Navy;
            label48.Location = new Point(110, 48);
            label48.Name = "label48";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(10, 68);
            label51.Name = "label51";
            label51.Text = "รหัสไปรษณีย์ :";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.ForeColor = Color.Navy;
            label50.Location = new Point(110, 68);
            label50.Name = "label50";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(10, 88);
            label53.Name = "label53";
            label53.Text = "โทรศัพท์ :";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.ForeColor = Color.Navy;
            label52.Location = new Point(110, 88);
            label52.Name = "label52";
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(label57);
            tabPage6.Controls.Add(lblStts);
            tabPage6.Controls.Add(label13);
            tabPage6.Controls.Add(lblSttsTH);
            tabPage6.Controls.Add(label59);
            tabPage6.Controls.Add(lblTmnDate);
            tabPage6.Controls.Add(label61);
            tabPage6.Controls.Add(lblCompleteDate);
            tabPage6.Controls.Add(label58);
            tabPage6.Controls.Add(lblStatus);
            tabPage6.Controls.Add(lblStatusName);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(496, 156);
            tabPage6.TabIndex = 36;
            tabPage6.Text = "ใบรับรองคุณวุฒิ";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(10, 8);
            label57.Name = "label57";
            label57.Text = "เลขที่ อบ. :";
            // 
            // lblStts
            // 
            lblStts.AutoSize = true;
            lblStts.ForeColor = Color.Navy;
            lblStts.Location = new Point(150, 8);
            lblStts.Name = "lblStts";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(10, 28);
            label13.Name = "label13";
            label13.Text = "เลข อบ./ปี (ตัวอักษร) :";
            // 
            // lblSttsTH
            // 
            lblSttsTH.AutoSize = true;
            lblSttsTH.ForeColor = Color.Navy;
            lblSttsTH.Location = new Point(150, 28);
            lblSttsTH.Name = "lblSttsTH";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(10, 48);
            label59.Name = "label59";
            label59.Text = "วันที่สำเร็จการศึกษา :";
            // 
            // lblTmnDate
            // 
            lblTmnDate.AutoSize = true;
            lblTmnDate.ForeColor = Color.Navy;
            lblTmnDate.Location = new Point(150, 48);
            lblTmnDate.Name = "lblTmnDate";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(10, 68);
            label61.Name = "label61";
            label61.Text = "วันที่สภาอนุมัติ :";
            // 
            // lblCompleteDate
            // 
            lblCompleteDate.AutoSize = true;
            lblCompleteDate.ForeColor = Color.Navy;
            lblCompleteDate.Location = new Point(150, 68);
            lblCompleteDate.Name = "lblCompleteDate";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(10, 88);
            label58.Name = "label58";
            label58.Text = "สถานะ :";
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.ForeColor = Color.Navy;
            lblStatus.Location = new Point(150, 88);
            lblStatus.Name = "lblStatus";
            lblStatus.TextChanged += new System.EventHandler(lblStatus_TextChanged);
            // 
            // lblStatusName
            // 
            lblStatusName.AutoSize = true;
            lblStatusName.ForeColor = Color.Navy;
            lblStatusName.Location = new Point(180, 88);
            lblStatusName.Name = "lblStatusName";
            // 
            // tabPage7
            // 
            tabPage7.Controls.Add(dgvStatus);
            tabPage7.Location = new Point(4, 22);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(496, 156);
            tabPage7.TabIndex = 37;
            tabPage7.Text = "การชำระเงิน";
            // 
            // dgvStatus
            // 
            dgvStatus.AllowUserToAddRows = false;
            dgvStatus.AllowUserToDeleteRows = false;
            dgvStatus.BackgroundColor = Color.White;
            dgvStatus.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStatus.Dock = DockStyle.Fill;
            dgvStatus.Location = new Point(0, 0);
            dgvStatus.Name = "dgvStatus";
            dgvStatus.ReadOnly = true;
            dgvStatus.Size = new Size(100, 100);
            dgvStatus.TabIndex = 38;
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(label66);
            tabPage9.Controls.Add(lblRenark);
            tabPage9.Controls.Add(label67);
            tabPage9.Controls.Add(lblRemarkTranscript);
            tabPage9.Controls.Add(label72);
            tabPage9.Controls.Add(lblRemarkRegister);
            tabPage9.Controls.Add(label44);
            tabPage9.Controls.Add(label71);
            tabPage9.Location = new Point(4, 22);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new Padding(3);
            tabPage9.Size = new Size(496, 156);
            tabPage9.TabIndex = 39;
            tabPage9.Text = "หมายเหตุ";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new Point(10, 8);
            label66.Name = "label66";
            label66.Text = "หมายเหตุ (คณะ) :";
            // 
            // lblRenark
            // 
            lblRenark.AutoSize = true;
            lblRenark.ForeColor = Color.Navy;
            lblRenark.Location = new Point(170, 8);
            lblRenark.Name = "lblRenark";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new Point(10, 28);
            label67.Name = "label67";
            label67.Text = "หมายเหตุใบแสดงผลการเรียน :";
            // 
            // lblRemarkTranscript
            // 
            lblRemarkTranscript.AutoSize = true;
            lblRemarkTranscript.ForeColor = Color.Navy;
            lblRemarkTranscript.Location = new Point(170, 28);
            lblRemarkTranscript.Name = "lblRemarkTranscript";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(10, 48);
            label72.Name = "label72";
            label72.Text = "หมายเหตุฝ่ายทะเบียน :";
            // 
            // lblRemarkRegister
            // 
            lblRemarkRegister.AutoSize = true;
            lblRemarkRegister.ForeColor = Color.Navy;
            lblRemarkRegister.Location = new Point(170, 48);
            lblRemarkRegister.Name = "lblRemarkRegister";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.ForeColor = Color.Navy;
            label44.Location = new Point(170, 68);
            label44.Name = "label44";
            label44.Visible = false;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.ForeColor = Color.Navy;
            label71.Location = new Point(170, 88);
            label71.Name = "label71";
            label71.Visible = false;
            // 
            // panel6
            // 
            panel6.Controls.Add(panel1);
            panel6.Controls.Add(panel17);
            panel6.Controls.Add(panel18);
            panel6.Controls.Add(panel19);
            panel6.Controls.Add(panel20);
            panel6.Controls.Add(panel21);
            panel6.AutoScroll = true;
            panel6.Dock = DockStyle.Right;
            panel6.Location = new Point(934, 52);
            panel6.Name = "panel6";
            panel6.Size = new Size(330, 668);
            panel6.TabIndex = 40;
            // 
            // panel1
            // 
            panel1.Controls.Add(chkAutoPrint);
            panel1.Controls.Add(button2);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 614);
            panel1.Name = "panel1";
            panel1.Size = new Size(330, 54);
            panel1.TabIndex = 41;
            // 
            // chkAutoPrint
            // 
            chkAutoPrint.AutoSize = true;
            chkAutoPrint.Location = new Point(10, 4);
            chkAutoPrint.Name = "chkAutoPrint";
            chkAutoPrint.Size = new Size(246, 17);
            chkAutoPrint.TabIndex = 42;
            chkAutoPrint.Text = "พิมพ์อัตโนมัติ (ส่งเครื่องพิมพ์โดยไม่แสดงตัวอย่าง)";
            // 
            // button2
            // 
            button2.Location = new Point(8, 24);
            button2.Name = "button2";
            button2.Size = new Size(294, 26);
            button2.TabIndex = 43;
            button2.Text = "ปิด";
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // panel17
            // 
            panel17.Controls.Add(label7);
            panel17.Controls.Add(txtDate);
            panel17.Controls.Add(button1);
            panel17.Controls.Add(label11);
            panel17.Location = new Point(0, 0);
            panel17.Name = "panel17";
            panel17.Size = new Size(310, 46);
            panel17.TabIndex = 44;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(8, 4);
            label7.Name = "label7";
            label7.Text = "วันที่พิมพ์ (วว/ดด/ปป)";
            // 
            // txtDate
            // 
            txtDate.Location = new Point(8, 22);
            txtDate.Mask = "00/00/00";
            txtDate.Name = "txtDate";
            txtDate.Size = new Size(100, 20);
            txtDate.TabIndex = 45;
            // 
            // button1
            // 
            button1.Location = new Point(115, 20);
            button1.Name = "button1";
            button1.Size = new Size(80, 24);
            button1.TabIndex = 46;
            button1.Text = "วันนี้";
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(200, 25);
            label11.Name = "label11";
            label11.Text = "เช่น 15/06/53";
            // 
            // panel18
            // 
            panel18.Controls.Add(groupBox9);
            panel18.Controls.Add(btPrint1);
            panel18.Location = new Point(0, 46);
            panel18.Name = "panel18";
            panel18.Size = new Size(310, 72);
            panel18.TabIndex = 47;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(rdPaperLegal);
            groupBox9.Controls.Add(rdPaperA4);
            groupBox9.Location = new Point(8, 0);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(294, 40);
            groupBox9.TabIndex = 48;
            groupBox9.Text = "ขนาดกระดาษ (ใบแสดงผลการเรียนระหว่างเรียน)";
            // 
            // rdPaperLegal
            // 
            rdPaperLegal.AutoSize = true;
            rdPaperLegal.Checked = true;
            rdPaperLegal.Location = new Point(10, 17);
            rdPaperLegal.Name = "rdPaperLegal";
            rdPaperLegal.Size = new Size(54, 17);
            rdPaperLegal.TabIndex = 49;
            rdPaperLegal.TabStop = true;
            rdPaperLegal.Text = "Legal";
            // 
            // rdPaperA4
            // 
            rdPaperA4.AutoSize = true;
            rdPaperA4.Location = new Point(130, 17);
            rdPaperA4.Name = "rdPaperA4";
            rdPaperA4.Size = new Size(36, 17);
            rdPaperA4.TabIndex = 50;
            rdPaperA4.Text = "A4";
            // 
            // btPrint1
            // 
            btPrint1.Location = new Point(8, 43);
            btPrint1.Name = "btPrint1";
            btPrint1.Size = new Size(294, 26);
            btPrint1.TabIndex = 51;
            btPrint1.Text = "พิมพ์ใบแสดงผลการเรียน (ระหว่างเรียน)";
            btPrint1.Click += new System.EventHandler(btPrint1_Click);
            // 
            // panel19
            // 
            panel19.Controls.Add(groupBox5);
            panel19.Controls.Add(groupBox6);
            panel19.Location = new Point(0, 118);
            panel19.Name = "panel19";
            panel19.Size = new Size(310, 172);
            panel19.TabIndex = 52;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(radioButton4);
            groupBox5.Controls.Add(radioButton5);
            groupBox5.Controls.Add(chkThai);
            groupBox5.Controls.Add(chkEng);
            groupBox5.Controls.Add(chkMark);
            groupBox5.Controls.Add(chkNoErr);
            groupBox5.Controls.Add(btPrint2);
            groupBox5.Location = new Point(8, 0);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(294, 124);
            groupBox5.TabIndex = 53;
            groupBox5.Text = "ใบแสดงผลการเรียนฉบับสมบูรณ์";
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.Checked = true;
            radioButton4.Location = new Point(10, 17);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(120, 17);
            radioButton4.TabIndex = 54;
            radioButton4.TabStop = true;
            radioButton4.Text = "ยังไม่สำเร็จการศึกษา";
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.Location = new Point(150, 17);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new Size(96, 17);
            radioButton5.TabIndex = 55;
            radioButton5.Text = "สำเร็จการศึกษา";
            // 
            // chkThai
            // 
            chkThai.AutoSize = true;
            chkThai.CheckState = CheckState.Checked;
            chkThai.Checked = true;
            chkThai.Location = new Point(10, 36);
            chkThai.Name = "chkThai";
            chkThai.Size = new Size(66, 17);
            chkThai.TabIndex = 56;
            chkThai.Text = "ภาษาไทย";
            // 
            // chkEng
            // 
            chkEng.AutoSize = true;
            chkEng.Location = new Point(150, 36);
            chkEng.Name = "chkEng";
            chkEng.Size = new Size(78, 17);
            chkEng.TabIndex = 57;
            chkEng.Text = "ภาษาอังกฤษ";
            // 
            // chkMark
            // 
            chkMark.AutoSize = true;
            chkMark.Location = new Point(10, 55);
            chkMark.Name = "chkMark";
            chkMark.Size = new Size(174, 17);
            chkMark.TabIndex = 58;
            chkMark.Text = "พิมพ์หมู่เรียนและสาขาในหมายเหตุ";
            // 
            // chkNoErr
            // 
            chkNoErr.AutoSize = true;
            chkNoErr.Location = new Point(10, 74);
            chkNoErr.Name = "chkNoErr";
            chkNoErr.Size = new Size(198, 17);
            chkNoErr.TabIndex = 59;
            chkNoErr.Text = "พิมพ์ได้แม้เกรดไม่สมบูรณ์ (บันทึกผู้พิมพ์)";
            // 
            // btPrint2
            // 
            btPrint2.Location = new Point(10, 94);
            btPrint2.Name = "btPrint2";
            btPrint2.Size = new Size(274, 26);
            btPrint2.TabIndex = 60;
            btPrint2.Text = "พิมพ์ใบแสดงผลการเรียนฉบับสมบูรณ์";
            btPrint2.Click += new System.EventHandler(btPrint2_Click);
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(rd1);
            groupBox6.Controls.Add(rd2);
            groupBox6.Controls.Add(rd3);
            groupBox6.Location = new Point(8, 128);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(294, 40);
            groupBox6.TabIndex = 61;
            groupBox6.Text = "ผู้ลงนาม (ฉบับจบ / ใบรับรองคุณวุฒิ)";
            // 
            // rd1
            // 
            rd1.AutoSize = true;
            rd1.Checked = true;
            rd1.Location = new Point(8, 17);
            rd1.Name = "rd1";
            rd1.Size = new Size(90, 17);
            rd1.TabIndex = 62;
            rd1.TabStop = true;
            rd1.Text = "ผู้ช่วยอธิการบดี";
            // 
            // rd2
            // 
            rd2.AutoSize = true;
            rd2.Location = new Point(118, 17);
            rd2.Name = "rd2";
            rd2.Size = new Size(84, 17);
            rd2.TabIndex = 63;
            rd2.Text = "รองอธิการบดี";
            // 
            // rd3
            // 
            rd3.AutoSize = true;
            rd3.Location = new Point(212, 17);
            rd3.Name = "rd3";
            rd3.Size = new Size(66, 17);
            rd3.TabIndex = 64;
            rd3.Text = "อธิการบดี";
            // 
            // panel20
            // 
            panel20.Controls.Add(groupBox7);
            panel20.Location = new Point(0, 290);
            panel20.Name = "panel20";
            panel20.Size = new Size(310, 142);
            panel20.TabIndex = 65;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label39);
            groupBox7.Controls.Add(txtSearchTerm);
            groupBox7.Controls.Add(radioButton7);
            groupBox7.Controls.Add(radioButton6);
            groupBox7.Controls.Add(groupBox8);
            groupBox7.Controls.Add(btPrint4);
            groupBox7.Location = new Point(8, 0);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(294, 138);
            groupBox7.TabIndex = 66;
            groupBox7.Text = "รายงานผลการเรียนรายภาค / รายปี";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(10, 20);
            label39.Name = "label39";
            label39.Text = "ภาค/ปีการศึกษา (เช่น 1/53)";
            // 
            // txtSearchTerm
            // 
            txtSearchTerm.Location = new Point(180, 17);
            txtSearchTerm.Mask = "0/00";
            txtSearchTerm.Name = "txtSearchTerm";
            txtSearchTerm.Size = new Size(60, 20);
            txtSearchTerm.TabIndex = 67;
            txtSearchTerm.KeyPress += new KeyPressEventHandler(txtYear_KeyPress);
            // 
            // radioButton7
            // 
            radioButton7.AutoSize = true;
            radioButton7.Checked = true;
            radioButton7.Location = new Point(10, 40);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new Size(60, 17);
            radioButton7.TabIndex = 68;
            radioButton7.TabStop = true;
            radioButton7.Text = "รายภาค";
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.Location = new Point(130, 40);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new Size(48, 17);
            radioButton6.TabIndex = 69;
            radioButton6.Text = "รายปี";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(radioButton8);
            groupBox8.Controls.Add(radioButton9);
            groupBox8.Location = new Point(10, 58);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(274, 50);
            groupBox8.TabIndex = 70;
            groupBox8.Text = "รูปแบบที่อยู่";
            // 
            // radioButton8
            // 
            radioButton8.AutoSize = true;
            radioButton8.Checked = true;
            radioButton8.Location = new Point(8, 14);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new Size(126, 17);
            radioButton8.TabIndex = 71;
            radioButton8.TabStop = true;
            radioButton8.Text = "จังหวัด… รหัสไปรษณีย์…";
            // 
            // radioButton9
            // 
            radioButton9.AutoSize = true;
            radioButton9.Location = new Point(8, 31);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new Size(168, 17);
            radioButton9.TabIndex = 72;
            radioButton9.Text = "จังหวัด  รหัสไปรษณีย์ (แบบย่อ)";
            // 
            // btPrint4
            // 
            btPrint4.Location = new Point(10, 110);
            btPrint4.Name = "btPrint4";
            btPrint4.Size = new Size(274, 24);
            btPrint4.TabIndex = 73;
            btPrint4.Text = "พิมพ์รายงานผลการเรียน";
            btPrint4.Click += new System.EventHandler(btPrint4_Click);
            // 
            // panel21
            // 
            panel21.Controls.Add(btPrint5);
            panel21.Controls.Add(btPrint6);
            panel21.Controls.Add(btPrint3);
            panel21.Controls.Add(btPrint7);
            panel21.Location = new Point(0, 432);
            panel21.Name = "panel21";
            panel21.Size = new Size(310, 116);
            panel21.TabIndex = 74;
            // 
            // btPrint5
            // 
            btPrint5.Location = new Point(8, 0);
            btPrint5.Name = "btPrint5";
            btPrint5.Size = new Size(294, 26);
            btPrint5.TabIndex = 75;
            btPrint5.Text = "พิมพ์ใบรับรองคุณวุฒิ";
            btPrint5.Click += new System.EventHandler(btPrint5_Click);
            // 
            // btPrint6
            // 
            btPrint6.Location = new Point(8, 29);
            btPrint6.Name = "btPrint6";
            btPrint6.Size = new Size(294, 26);
            btPrint6.TabIndex = 76;
            btPrint6.Text = "พิมพ์ใบรับรองวิชาเอก (สอบครู)";
            btPrint6.Click += new System.EventHandler(btPrint6_Click);
            // 
            // btPrint3
            // 
            btPrint3.Location = new Point(8, 58);
            btPrint3.Name = "btPrint3";
            btPrint3.Size = new Size(294, 26);
            btPrint3.TabIndex = 77;
            btPrint3.Text = "พิมพ์สรุปเกรดเฉลี่ยหมู่เรียน";
            btPrint3.Click += new System.EventHandler(btPrint3_Click);
            // 
            // btPrint7
            // 
            btPrint7.Location = new Point(8, 87);
            btPrint7.Name = "btPrint7";
            btPrint7.Size = new Size(294, 26);
            btPrint7.TabIndex = 78;
            btPrint7.Text = "พิมพ์ตรวจสอบข้อมูลหมู่เรียน";
            btPrint7.Click += new System.EventHandler(btPrint7_Click);
            // 
            // panel5
            // 
            panel5.Controls.Add(panel14);
            panel5.Controls.Add(panel15);
            panel5.Controls.Add(panel13);
            panel5.Dock = DockStyle.Left;
            panel5.Location = new Point(0, 52);
            panel5.Name = "panel5";
            panel5.Size = new Size(430, 668);
            panel5.TabIndex = 79;
            // 
            // panel14
            // 
            panel14.Controls.Add(dgvData);
            panel14.Dock = DockStyle.Fill;
            panel14.Location = new Point(0, 20);
            panel14.Name = "panel14";
            panel14.Size = new Size(430, 616);
            panel14.TabIndex = 80;
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.BackgroundColor = Color.White;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvData.Dock = DockStyle.Fill;
            dgvData.Location = new Point(0, 0);
            dgvData.Name = "dgvData";
            dgvData.ReadOnly = true;
            dgvData.Size = new Size(100, 100);
            dgvData.TabIndex = 81;
            dgvData.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvData_RowHeaderMouseClick);
            dgvData.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) dgvData_RowHeaderMouseClick(s, e); };
            // 
            // panel15
            // 
            panel15.Controls.Add(label5);
            panel15.Dock = DockStyle.Bottom;
            panel15.Location = new Point(0, 636);
            panel15.Name = "panel15";
            panel15.Size = new Size(430, 32);
            panel15.TabIndex = 82;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(4, 2);
            label5.Name = "label5";
            label5.Text = "สีแถว : ส้ม = เกียรตินิยมอันดับ 1, ม่วง = เกียรตินิยมอันดับ 2, ครีม = สำเร็จการศึกษา\r\nS = ผ่านการตรวจจบ (1), Err = จำนวนวิชาที่เกรดไม่สมบูรณ์";
            // 
            // panel13
            // 
            panel13.Controls.Add(label1);
            panel13.Dock = DockStyle.Top;
            panel13.Location = new Point(0, 0);
            panel13.Name = "panel13";
            panel13.Size = new Size(430, 20);
            panel13.TabIndex = 83;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label1.Location = new Point(4, 3);
            label1.Name = "label1";
            label1.Text = "รายชื่อนักศึกษา (คลิกหัวแถวเพื่อเลือกนักศึกษา)";
            // 
            // panel2
            // 
            panel2.Controls.Add(panel16);
            panel2.Controls.Add(panel12);
            panel2.Controls.Add(panel11);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1264, 52);
            panel2.TabIndex = 84;
            // 
            // panel16
            // 
            panel16.Controls.Add(label4);
            panel16.Dock = DockStyle.Fill;
            panel16.Location = new Point(800, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(464, 52);
            panel16.TabIndex = 85;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            label4.Location = new Point(10, 12);
            label4.Name = "label4";
            label4.Text = "ผลการเรียนนักศึกษา / ใบแสดงผลการเรียน";
            // 
            // panel12
            // 
            panel12.Controls.Add(groupBox4);
            panel12.Dock = DockStyle.Left;
            panel12.Location = new Point(300, 0);
            panel12.Name = "panel12";
            panel12.Size = new Size(500, 52);
            panel12.TabIndex = 86;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(panel25);
            groupBox4.Dock = DockStyle.Fill;
            groupBox4.Location = new Point(0, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(500, 52);
            groupBox4.TabIndex = 87;
            groupBox4.Text = "เงื่อนไขผลการเรียน (การยืนยันเกรด)";
            // 
            // panel25
            // 
            panel25.Controls.Add(rdAll);
            panel25.Controls.Add(rdFaculty);
            panel25.Controls.Add(rdTeacher);
            panel25.Controls.Add(rdTables);
            panel25.Dock = DockStyle.Fill;
            panel25.Location = new Point(3, 16);
            panel25.Name = "panel25";
            panel25.Size = new Size(494, 33);
            panel25.TabIndex = 88;
            // 
            // rdAll
            // 
            rdAll.AutoSize = true;
            rdAll.Checked = true;
            rdAll.Location = new Point(8, 6);
            rdAll.Name = "rdAll";
            rdAll.Size = new Size(54, 17);
            rdAll.TabIndex = 89;
            rdAll.TabStop = true;
            rdAll.Text = "ทั้งหมด";
            rdAll.CheckedChanged += new System.EventHandler(rdAll_CheckedChanged);
            // 
            // rdFaculty
            // 
            rdFaculty.AutoSize = true;
            rdFaculty.Location = new Point(78, 6);
            rdFaculty.Name = "rdFaculty";
            rdFaculty.Size = new Size(96, 17);
            rdFaculty.TabIndex = 90;
            rdFaculty.Text = "เฉพาะคณะยืนยัน";
            rdFaculty.CheckedChanged += new System.EventHandler(rdFaculty_CheckedChanged);
            // 
            // rdTeacher
            // 
            rdTeacher.AutoSize = true;
            rdTeacher.Location = new Point(195, 6);
            rdTeacher.Name = "rdTeacher";
            rdTeacher.Size = new Size(114, 17);
            rdTeacher.TabIndex = 91;
            rdTeacher.Text = "เฉพาะอาจารย์ยืนยัน";
            rdTeacher.CheckedChanged += new System.EventHandler(rdTeacher_CheckedChanged);
            // 
            // rdTables
            // 
            rdTables.AutoSize = true;
            rdTables.Location = new Point(330, 6);
            rdTables.Name = "rdTables";
            rdTables.Size = new Size(144, 17);
            rdTables.TabIndex = 92;
            rdTables.Text = "เฉพาะฝ่ายประมวลผลยืนยัน";
            rdTables.CheckedChanged += new System.EventHandler(rdTables_CheckedChanged);
            // 
            // panel11
            // 
            panel11.Controls.Add(groupBox1);
            panel11.Dock = DockStyle.Left;
            panel11.Location = new Point(0, 0);
            panel11.Name = "panel11";
            panel11.Size = new Size(300, 52);
            panel11.TabIndex = 93;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel26);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(300, 52);
            groupBox1.TabIndex = 94;
            groupBox1.Text = "ค้นหาหมู่เรียน (รหัสหมู่เรียน)";
            // 
            // panel26
            // 
            panel26.Controls.Add(txtSearch);
            panel26.Controls.Add(btnSerch);
            panel26.Dock = DockStyle.Fill;
            panel26.Location = new Point(3, 16);
            panel26.Name = "panel26";
            panel26.Size = new Size(294, 33);
            panel26.TabIndex = 95;
            // 
            // txtSearch
            // 
            txtSearch.Location = new Point(8, 6);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(170, 20);
            txtSearch.TabIndex = 96;
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            txtSearch.KeyPress += new KeyPressEventHandler(txtSearch_KeyPress);
            txtSearch.TextChanged += new System.EventHandler(txtSearch_TextChanged);
            // 
            // btnSerch
            // 
            btnSerch.Location = new Point(188, 4);
            btnSerch.Name = "btnSerch";
            btnSerch.Size = new Size(95, 24);
            btnSerch.TabIndex = 97;
            btnSerch.Text = "ค้นหา";
            btnSerch.Click += new System.EventHandler(btnSerch_Click);
            // 
            // frmTranscrip
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1264, 720);
            this.Controls.Add(panel7);
            this.Controls.Add(panel6);
            this.Controls.Add(panel5);
            this.Controls.Add(panel2);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.Name = "frmTranscrip";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ผลการเรียนและใบแสดงผลการเรียน (Transcript)";
            this.Load += new System.EventHandler(frmTranscrip_Load);
            ((ISupportInitialize)dgvReg).EndInit();
            ((ISupportInitialize)dgvSubjGroup).EndInit();
            ((ISupportInitialize)dgvStatus).EndInit();
            ((ISupportInitialize)dgvData).EndInit();
            panel7.ResumeLayout(false);
            panel8.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            tabPage2.ResumeLayout(false);
            panel28.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panelEdit.ResumeLayout(false);
            panelEdit.PerformLayout();
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            panel27.ResumeLayout(false);
            panel27.PerformLayout();
            panel29.ResumeLayout(false);
            panel29.PerformLayout();
            tabControl2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage9.ResumeLayout(false);
            tabPage9.PerformLayout();
            panel6.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel18.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            panel19.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            panel20.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            panel21.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel2.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel12.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            panel25.ResumeLayout(false);
            panel25.PerformLayout();
            panel11.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel26.PerformLayout();
            this.ResumeLayout(false);
        }


        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSerch;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox txtDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label txtTotalCredit_E;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label txtTotalCredit_O;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblAvg;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvReg;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox txtTerm;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cboSubjGroup;
        private System.Windows.Forms.ComboBox cboGrade;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btSearchSubj;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.CheckBox chkAutoPrint;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvSubjGroup;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.RadioButton rdFaculty;
        private System.Windows.Forms.RadioButton rdAll;
        private System.Windows.Forms.RadioButton rdTeacher;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton rdTables;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rd2;
        private System.Windows.Forms.RadioButton rd1;
        private System.Windows.Forms.Label lblRenark;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox txtSearchTerm;
        private System.Windows.Forms.Button btPrint4;
        private System.Windows.Forms.CheckBox chkEng;
        private System.Windows.Forms.Button btPrint2;
        private System.Windows.Forms.Button btPrint3;
        private System.Windows.Forms.Button btPrint1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label textBox11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label textBox7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label textBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label textBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtStdName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label lblCompleteDate;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblTmnDate;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label lblStts;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblStatusName;
        private System.Windows.Forms.Button btPrint5;
        private System.Windows.Forms.Label lblSttsTH;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblCreditAllShow;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label lblRemarkTranscript;
        private System.Windows.Forms.Label lblGradeBF;
        private System.Windows.Forms.Label lblRegType;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label textBox8;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.Button btPrint7;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label textBox10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label textBox9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label textBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label textBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btPrint6;
        private System.Windows.Forms.CheckBox chkMark;
        private System.Windows.Forms.CheckBox chkThai;
        private System.Windows.Forms.CheckBox chkNoErr;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label lblRemarkRegister;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.RadioButton rd3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rdPaperA4;
        private System.Windows.Forms.RadioButton rdPaperLegal;

        private System.Data.SqlClient.SqlConnection Conn;
        private System.Data.SqlClient.SqlCommand com;
        private System.Data.DataTable dtData;
        private System.Data.DataTable dtGrade;
        private System.Data.DataTable dtSubjGroup;
        private System.Data.DataTable dtTransGroup;
        private System.DateTime iDateServer;
        private System.DateTime iTimeServer;
        private string strSaveTerm;
        private string strSaveSubjCode1;
        private string strSaveSubjGroup;
        private string strStdGroup;
        private string strStdType;
        private string strStdLevel;
        private string strStdGadueate;
        private string strTeacher;
        private string strStdPrograme;
        private string strStdGroup_Detail;
        private string txt6;
        private string txt7;
        private string txt9;
        private string txt2;
    }
}
