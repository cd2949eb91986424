using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO.FINANCE
{
    public partial class frmRegisterFinanFund3
    {
        // connection and server date used by Load, FunctionGetDate and btnSave_Click
        private SqlConnection Conn;
        private SqlCommand com;
        private System.DateTime iDateServer;
        private System.DateTime iTimeServer;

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
            lblHeader = new Label();
            pnMode = new Panel();
            rdFinance = new RadioButton();
            rdBank = new RadioButton();
            rdPost = new RadioButton();
            pnFund = new Panel();
            chkNormal = new RadioButton();
            chkLoan = new RadioButton();
            chkCash = new RadioButton();
            checkBox1 = new CheckBox();
            label1 = new Label();
            cboPay_Type = new ComboBox();
            label2 = new Label();
            textBox15 = new TextBox();
            textBox33 = new TextBox();
            label3 = new Label();
            cboTerm = new ComboBox();
            label4 = new Label();
            txtSearchStd = new TextBox();
            btnSearchStd = new Button();
            label5 = new Label();
            textBox45 = new TextBox();
            textBox47 = new TextBox();
            label6 = new Label();
            textBox50 = new DateTimePicker();
            label7 = new Label();
            textBox48 = new TextBox();
            label8 = new Label();
            textBox51 = new TextBox();
            label9 = new Label();
            textBox43 = new TextBox();
            label10 = new Label();
            textBox52 = new TextBox();
            groupBox1 = new GroupBox();
            label11 = new Label();
            textBox1 = new TextBox();
            label12 = new Label();
            textBox2 = new TextBox();
            label13 = new Label();
            textBox4 = new TextBox();
            textBox9 = new TextBox();
            label14 = new Label();
            textBox3 = new TextBox();
            textBox8 = new TextBox();
            label15 = new Label();
            textBox6 = new TextBox();
            textBox11 = new TextBox();
            label16 = new Label();
            textBox5 = new TextBox();
            textBox10 = new TextBox();
            label17 = new Label();
            textBox7 = new TextBox();
            textBox12 = new TextBox();
            label18 = new Label();
            lblStatus = new Label();
            label19 = new Label();
            lblTel = new Label();
            label20 = new Label();
            txtAddyear1 = new TextBox();
            txtAddyear2 = new TextBox();
            txtAddyear3 = new TextBox();
            label21 = new Label();
            txtCashspec1 = new TextBox();
            txtCashspec2 = new TextBox();
            txtCashspec3 = new TextBox();
            label22 = new Label();
            txtStdIDCard = new TextBox();
            label23 = new Label();
            txtKysIDCard = new TextBox();
            label65 = new Label();
            groupBox2 = new GroupBox();
            label24 = new Label();
            textBox53 = new TextBox();
            label25 = new Label();
            textBox49 = new TextBox();
            label26 = new Label();
            textBox44 = new TextBox();
            label27 = new Label();
            textBox46 = new TextBox();
            gBoxFine = new GroupBox();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            label28 = new Label();
            textBox41 = new TextBox();
            button5 = new Button();
            button1 = new Button();
            btChk = new Button();
            button11 = new Button();
            button6 = new Button();
            button7 = new Button();
            button8 = new Button();
            button10 = new Button();
            button9 = new Button();
            groupBox3 = new GroupBox();
            label29 = new Label();
            textBox13 = new TextBox();
            label30 = new Label();
            textBox28 = new TextBox();
            label31 = new Label();
            textBox16 = new TextBox();
            label32 = new Label();
            textBox29 = new TextBox();
            label33 = new Label();
            textBox17 = new TextBox();
            label34 = new Label();
            textBox30 = new TextBox();
            label35 = new Label();
            textBox19 = new TextBox();
            label36 = new Label();
            textBox31 = new TextBox();
            label37 = new Label();
            textBox20 = new TextBox();
            label38 = new Label();
            textBox32 = new TextBox();
            label39 = new Label();
            textBox21 = new TextBox();
            label40 = new Label();
            textBox54 = new TextBox();
            label41 = new Label();
            textBox22 = new TextBox();
            label42 = new Label();
            textBox14 = new TextBox();
            label43 = new Label();
            textBox23 = new TextBox();
            label44 = new Label();
            textBox34 = new TextBox();
            label45 = new Label();
            textBox24 = new TextBox();
            label46 = new Label();
            textBox35 = new TextBox();
            label47 = new Label();
            textBox25 = new TextBox();
            label48 = new Label();
            textBox36 = new TextBox();
            label49 = new Label();
            textBox26 = new TextBox();
            label50 = new Label();
            textBox39 = new TextBox();
            label51 = new Label();
            textBox27 = new TextBox();
            label52 = new Label();
            textBox40 = new TextBox();
            label53 = new Label();
            textBox38 = new TextBox();
            button2 = new Button();
            button3 = new Button();
            button4 = new Button();
            label54 = new Label();
            textBox37 = new TextBox();
            label55 = new Label();
            textBox42 = new TextBox();
            label56 = new Label();
            textBox18 = new TextBox();
            label57 = new Label();
            txtFund = new TextBox();
            label58 = new Label();
            txtDebit = new TextBox();
            label59 = new Label();
            txtCredit = new TextBox();
            lblThaiMoney = new Label();
            dgvRegister = new DataGridView();
            btnSave = new Button();
            btnPrint = new Button();
            btnRefresh = new Button();
            btnExit = new Button();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            Column13 = new DataGridViewTextBoxColumn();
            pnMode.SuspendLayout();
            pnFund.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            gBoxFine.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            lblHeader.BackColor = Color.Blue;
            lblHeader.Dock = DockStyle.Top;
            lblHeader.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
            lblHeader.ForeColor = Color.Yellow;
            lblHeader.Location = new Point(0, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(1264, 40);
            lblHeader.Text = "บันทึกการชำระเงิน";
            lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnMode
            // 
            pnMode.Controls.Add(rdFinance);
            pnMode.Controls.Add(rdBank);
            pnMode.Controls.Add(rdPost);
            pnMode.BorderStyle = BorderStyle.FixedSingle;
            pnMode.Location = new Point(8, 46);
            pnMode.Name = "pnMode";
            pnMode.Size = new Size(420, 36);
            pnMode.TabIndex = 0;
            // 
            // rdFinance
            // 
            rdFinance.AutoSize = true;
            rdFinance.Checked = true;
            rdFinance.Location = new Point(8, 4);
            rdFinance.Name = "rdFinance";
            rdFinance.TabIndex = 0;
            rdFinance.TabStop = true;
            rdFinance.Text = "ชำระที่การเงิน";
            rdFinance.CheckedChanged += new System.EventHandler(rdFinance_CheckedChanged);
            rdFinance.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // rdBank
            // 
            rdBank.AutoSize = true;
            rdBank.Location = new Point(145, 4);
            rdBank.Name = "rdBank";
            rdBank.TabIndex = 1;
            rdBank.Text = "ชำระที่ธนาคาร";
            rdBank.CheckedChanged += new System.EventHandler(rdBank_CheckedChanged);
            rdBank.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // rdPost
            // 
            rdPost.AutoSize = true;
            rdPost.Location = new Point(282, 4);
            rdPost.Name = "rdPost";
            rdPost.TabIndex = 2;
            rdPost.Text = "ชำระที่ไปรษณีย์";
            rdPost.CheckedChanged += new System.EventHandler(rdPost_CheckedChanged);
            rdPost.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // pnFund
            // 
            pnFund.Controls.Add(chkNormal);
            pnFund.Controls.Add(chkLoan);
            pnFund.Controls.Add(chkCash);
            pnFund.BorderStyle = BorderStyle.FixedSingle;
            pnFund.Location = new Point(436, 46);
            pnFund.Name = "pnFund";
            pnFund.Size = new Size(440, 36);
            pnFund.TabIndex = 1;
            // 
            // chkNormal
            // 
            chkNormal.AutoSize = true;
            chkNormal.Location = new Point(8, 4);
            chkNormal.Name = "chkNormal";
            chkNormal.TabIndex = 0;
            chkNormal.Text = "ลูกหนี้ (รอเงินทุน)";
            chkNormal.CheckedChanged += new System.EventHandler(chkNormal_CheckedChanged);
            chkNormal.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // chkLoan
            // 
            chkLoan.AutoSize = true;
            chkLoan.Location = new Point(160, 4);
            chkLoan.Name = "chkLoan";
            chkLoan.TabIndex = 1;
            chkLoan.Text = "ลูกหนี้เป็นทุน";
            chkLoan.CheckedChanged += new System.EventHandler(chkLoan_CheckedChanged);
            chkLoan.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // chkCash
            // 
            chkCash.AutoSize = true;
            chkCash.Location = new Point(300, 4);
            chkCash.Name = "chkCash";
            chkCash.TabIndex = 2;
            chkCash.Text = "เงินสดเป็นทุน";
            chkCash.CheckedChanged += new System.EventHandler(chkCash_CheckedChanged);
            chkCash.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.Checked = true;
            checkBox1.Location = new Point(890, 51);
            checkBox1.Name = "checkBox1";
            checkBox1.TabIndex = 2;
            checkBox1.Text = "พิมพ์ใบเสร็จเมื่อบันทึก";
            checkBox1.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 91);
            label1.Name = "label1";
            label1.Text = "ประเภทการชำระ";
            // 
            // cboPay_Type
            // 
            cboPay_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPay_Type.FormattingEnabled = true;
            cboPay_Type.Location = new Point(115, 88);
            cboPay_Type.Name = "cboPay_Type";
            cboPay_Type.Size = new Size(190, 24);
            cboPay_Type.TabIndex = 3;
            cboPay_Type.SelectedValueChanged += new System.EventHandler(cboPay_Type_SelectedValueChanged);
            cboPay_Type.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(315, 91);
            label2.Name = "label2";
            label2.Text = "รหัสชำระเงิน";
            // 
            // textBox15
            // 
            textBox15.Location = new Point(405, 88);
            textBox15.MaxLength = 2;
            textBox15.Name = "textBox15";
            textBox15.Size = new Size(40, 28);
            textBox15.TabIndex = 4;
            textBox15.TextChanged += new System.EventHandler(textBox15_TextChanged);
            textBox15.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox33
            // 
            textBox33.Location = new Point(450, 88);
            textBox33.Name = "textBox33";
            textBox33.ReadOnly = true;
            textBox33.Size = new Size(250, 28);
            textBox33.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(710, 91);
            label3.Name = "label3";
            label3.Text = "ภาคเรียน";
            // 
            // cboTerm
            // 
            cboTerm.FormattingEnabled = true;
            cboTerm.Location = new Point(775, 88);
            cboTerm.Name = "cboTerm";
            cboTerm.Size = new Size(75, 24);
            cboTerm.TabIndex = 6;
            cboTerm.KeyDown += new KeyEventHandler(cboTerm_KeyDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(860, 91);
            label4.Name = "label4";
            label4.Text = "รหัสนักศึกษา";
            // 
            // txtSearchStd
            // 
            txtSearchStd.Location = new Point(950, 88);
            txtSearchStd.MaxLength = 11;
            txtSearchStd.Name = "txtSearchStd";
            txtSearchStd.Size = new Size(130, 28);
            txtSearchStd.TabIndex = 7;
            txtSearchStd.KeyDown += new KeyEventHandler(txtSearchStd_KeyDown);
            // 
            // btnSearchStd
            // 
            btnSearchStd.Location = new Point(1086, 89);
            btnSearchStd.Name = "btnSearchStd";
            btnSearchStd.Size = new Size(88, 26);
            btnSearchStd.TabIndex = 8;
            btnSearchStd.Text = "ค้นหา";
            btnSearchStd.UseVisualStyleBackColor = true;
            btnSearchStd.Click += new System.EventHandler(btnSearchStd_Click);
            btnSearchStd.KeyDown += new KeyEventHandler(btnSearchStd_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(8, 124);
            label5.Name = "label5";
            label5.Text = "รหัสผู้รับเงิน";
            // 
            // textBox45
            // 
            textBox45.Location = new Point(115, 121);
            textBox45.Name = "textBox45";
            textBox45.Size = new Size(60, 28);
            textBox45.TabIndex = 9;
            textBox45.TextChanged += new System.EventHandler(textBox45_TextChanged);
            textBox45.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // textBox47
            // 
            textBox47.Location = new Point(180, 121);
            textBox47.Name = "textBox47";
            textBox47.ReadOnly = true;
            textBox47.Size = new Size(200, 28);
            textBox47.TabIndex = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(390, 124);
            label6.Name = "label6";
            label6.Text = "วันที่";
            // 
            // textBox50
            // 
            textBox50.CustomFormat = "d/M/yyyy H:mm:ss";
            textBox50.Enabled = false;
            textBox50.Format = DateTimePickerFormat.Custom;
            textBox50.Location = new Point(430, 121);
            textBox50.Name = "textBox50";
            textBox50.Size = new Size(165, 24);
            textBox50.TabIndex = 11;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(603, 124);
            label7.Name = "label7";
            label7.Text = "ปีงบประมาณ";
            // 
            // textBox48
            // 
            textBox48.Location = new Point(690, 121);
            textBox48.Name = "textBox48";
            textBox48.ReadOnly = true;
            textBox48.Size = new Size(55, 28);
            textBox48.TabIndex = 12;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(753, 124);
            label8.Name = "label8";
            label8.Text = "ภาคเรียนที่ชำระ";
            // 
            // textBox51
            // 
            textBox51.Location = new Point(860, 121);
            textBox51.Name = "textBox51";
            textBox51.ReadOnly = true;
            textBox51.Size = new Size(50, 28);
            textBox51.TabIndex = 13;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(918, 124);
            label9.Name = "label9";
            label9.Text = "เลขที่ใบเสร็จ";
            // 
            // textBox43
            // 
            textBox43.Location = new Point(1000, 121);
            textBox43.Name = "textBox43";
            textBox43.ReadOnly = true;
            textBox43.Size = new Size(88, 28);
            textBox43.TabIndex = 14;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(1096, 124);
            label10.Name = "label10";
            label10.Text = "ใบแจ้งหนี้เดิม";
            // 
            // textBox52
            // 
            textBox52.Location = new Point(1180, 121);
            textBox52.Name = "textBox52";
            textBox52.ReadOnly = true;
            textBox52.Size = new Size(76, 28);
            textBox52.TabIndex = 15;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Controls.Add(textBox9);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(textBox8);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(textBox6);
            groupBox1.Controls.Add(textBox11);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(textBox5);
            groupBox1.Controls.Add(textBox10);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(textBox7);
            groupBox1.Controls.Add(textBox12);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(lblStatus);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(lblTel);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(txtAddyear1);
            groupBox1.Controls.Add(txtAddyear2);
            groupBox1.Controls.Add(txtAddyear3);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(txtCashspec1);
            groupBox1.Controls.Add(txtCashspec2);
            groupBox1.Controls.Add(txtCashspec3);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(txtStdIDCard);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(txtKysIDCard);
            groupBox1.Controls.Add(label65);
            groupBox1.Location = new Point(8, 154);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(610, 271);
            groupBox1.TabIndex = 16;
            groupBox1.TabStop = false;
            groupBox1.Text = "ข้อมูลนักศึกษา";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(10, 27);
            label11.Name = "label11";
            label11.Text = "รหัสนักศึกษา";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(120, 24);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(110, 28);
            textBox1.TabIndex = 0;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(240, 27);
            label12.Name = "label12";
            label12.Text = "ชื่อ - สกุล";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(320, 24);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new Size(280, 28);
            textBox2.TabIndex = 1;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(10, 58);
            label13.Name = "label13";
            label13.Text = "กลุ่มเรียน";
            // 
            // textBox4
            // 
            textBox4.Location = new Point(120, 55);
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new Size(110, 28);
            textBox4.TabIndex = 2;
            textBox4.TextChanged += new System.EventHandler(textBox4_TextChanged);
            // 
            // textBox9
            // 
            textBox9.Location = new Point(235, 55);
            textBox9.Name = "textBox9";
            textBox9.ReadOnly = true;
            textBox9.Size = new Size(365, 28);
            textBox9.TabIndex = 3;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(10, 89);
            label14.Name = "label14";
            label14.Text = "ประเภทนักศึกษา";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(120, 86);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new Size(40, 28);
            textBox3.TabIndex = 4;
            textBox3.TextChanged += new System.EventHandler(textBox3_TextChanged);
            // 
            // textBox8
            // 
            textBox8.Location = new Point(165, 86);
            textBox8.Name = "textBox8";
            textBox8.ReadOnly = true;
            textBox8.Size = new Size(150, 28);
            textBox8.TabIndex = 5;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(325, 89);
            label15.Name = "label15";
            label15.Text = "ระดับ";
            // 
            // textBox6
            // 
            textBox6.Location = new Point(375, 86);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new Size(40, 28);
            textBox6.TabIndex = 6;
            textBox6.TextChanged += new System.EventHandler(textBox6_TextChanged);
            // 
            // textBox11
            // 
            textBox11.Location = new Point(420, 86);
            textBox11.Name = "textBox11";
            textBox11.ReadOnly = true;
            textBox11.Size = new Size(180, 28);
            textBox11.TabIndex = 7;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(10, 120);
            label16.Name = "label16";
            label16.Text = "โปรแกรมวิชา";
            // 
            // textBox5
            // 
            textBox5.Location = new Point(120, 117);
            textBox5.Name = "textBox5";
            textBox5.ReadOnly = true;
            textBox5.Size = new Size(40, 28);
            textBox5.TabIndex = 8;
            textBox5.TextChanged += new System.EventHandler(textBox5_TextChanged);
            // 
            // textBox10
            // 
            textBox10.Location = new Point(165, 117);
            textBox10.Name = "textBox10";
            textBox10.ReadOnly = true;
            textBox10.Size = new Size(435, 28);
            textBox10.TabIndex = 9;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(10, 151);
            label17.Name = "label17";
            label17.Text = "วุฒิ";
            // 
            // textBox7
            // 
            textBox7.Location = new Point(120, 148);
            textBox7.Name = "textBox7";
            textBox7.ReadOnly = true;
            textBox7.Size = new Size(40, 28);
            textBox7.TabIndex = 10;
            textBox7.TextChanged += new System.EventHandler(textBox7_TextChanged);
            // 
            // textBox12
            // 
            textBox12.Location = new Point(165, 148);
            textBox12.Name = "textBox12";
            textBox12.ReadOnly = true;
            textBox12.Size = new Size(150, 28);
            textBox12.TabIndex = 11;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(325, 151);
            label18.Name = "label18";
            label18.Text = "สถานะ";
            // 
            // lblStatus
            // 
            lblStatus.BorderStyle = BorderStyle.FixedSingle;
            lblStatus.Location = new Point(375, 148);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(40, 28);
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(425, 151);
            label19.Name = "label19";
            label19.Text = "โทรศัพท์";
            // 
            // lblTel
            // 
            lblTel.BorderStyle = BorderStyle.FixedSingle;
            lblTel.Location = new Point(490, 148);
            lblTel.Name = "lblTel";
            lblTel.Size = new Size(110, 28);
            lblTel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(10, 182);
            label20.Name = "label20";
            label20.Text = "รหัสค่าธรรมเนียม";
            // 
            // txtAddyear1
            // 
            txtAddyear1.Location = new Point(120, 179);
            txtAddyear1.Name = "txtAddyear1";
            txtAddyear1.ReadOnly = true;
            txtAddyear1.Size = new Size(60, 28);
            txtAddyear1.TabIndex = 12;
            // 
            // txtAddyear2
            // 
            txtAddyear2.Location = new Point(185, 179);
            txtAddyear2.Name = "txtAddyear2";
            txtAddyear2.ReadOnly = true;
            txtAddyear2.Size = new Size(60, 28);
            txtAddyear2.TabIndex = 13;
            // 
            // txtAddyear3
            // 
            txtAddyear3.Location = new Point(250, 179);
            txtAddyear3.Name = "txtAddyear3";
            txtAddyear3.ReadOnly = true;
            txtAddyear3.Size = new Size(60, 28);
            txtAddyear3.TabIndex = 14;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(320, 182);
            label21.Name = "label21";
            label21.Text = "ค่าพิเศษ";
            // 
            // txtCashspec1
            // 
            txtCashspec1.Location = new Point(385, 179);
            txtCashspec1.Name = "txtCashspec1";
            txtCashspec1.ReadOnly = true;
            txtCashspec1.Size = new Size(70, 28);
            txtCashspec1.TabIndex = 15;
            // 
            // txtCashspec2
            // 
            txtCashspec2.Location = new Point(460, 179);
            txtCashspec2.Name = "txtCashspec2";
            txtCashspec2.ReadOnly = true;
            txtCashspec2.Size = new Size(70, 28);
            txtCashspec2.TabIndex = 16;
            // 
            // txtCashspec3
            // 
            txtCashspec3.Location = new Point(535, 179);
            txtCashspec3.Name = "txtCashspec3";
            txtCashspec3.ReadOnly = true;
            txtCashspec3.Size = new Size(65, 28);
            txtCashspec3.TabIndex = 17;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(10, 213);
            label22.Name = "label22";
            label22.Text = "บัตรประชาชน";
            // 
            // txtStdIDCard
            // 
            txtStdIDCard.Location = new Point(120, 210);
            txtStdIDCard.Name = "txtStdIDCard";
            txtStdIDCard.ReadOnly = true;
            txtStdIDCard.Size = new Size(130, 28);
            txtStdIDCard.TabIndex = 18;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(260, 213);
            label23.Name = "label23";
            label23.Text = "บัตรประชาชน (กองทุน)";
            // 
            // txtKysIDCard
            // 
            txtKysIDCard.Location = new Point(420, 210);
            txtKysIDCard.Name = "txtKysIDCard";
            txtKysIDCard.ReadOnly = true;
            txtKysIDCard.Size = new Size(180, 28);
            txtKysIDCard.TabIndex = 19;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.ForeColor = Color.Red;
            label65.Location = new Point(120, 241);
            label65.Name = "label65";
            label65.Text = "***";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(textBox53);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(textBox49);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(textBox44);
            groupBox2.Controls.Add(label27);
            groupBox2.Controls.Add(textBox46);
            groupBox2.Location = new Point(8, 429);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(610, 91);
            groupBox2.TabIndex = 17;
            groupBox2.TabStop = false;
            groupBox2.Text = "ข้อมูลเงินทุน";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(10, 27);
            label24.Name = "label24";
            label24.Text = "ยอดเงินทุน";
            // 
            // textBox53
            // 
            textBox53.Location = new Point(120, 24);
            textBox53.Name = "textBox53";
            textBox53.ReadOnly = true;
            textBox53.Size = new Size(100, 28);
            textBox53.TabIndex = 0;
            textBox53.TextAlign = HorizontalAlignment.Right;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(230, 27);
            label25.Name = "label25";
            label25.Text = "สถานะอนุมัติ";
            // 
            // textBox49
            // 
            textBox49.Location = new Point(320, 24);
            textBox49.Name = "textBox49";
            textBox49.ReadOnly = true;
            textBox49.Size = new Size(280, 28);
            textBox49.TabIndex = 1;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(10, 58);
            label26.Name = "label26";
            label26.Text = "รอบที่ได้รับทุน";
            // 
            // textBox44
            // 
            textBox44.Location = new Point(120, 55);
            textBox44.Name = "textBox44";
            textBox44.ReadOnly = true;
            textBox44.Size = new Size(100, 28);
            textBox44.TabIndex = 2;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(230, 58);
            label27.Name = "label27";
            label27.Text = "จำนวนครั้งที่กู้";
            // 
            // textBox46
            // 
            textBox46.Location = new Point(340, 55);
            textBox46.Name = "textBox46";
            textBox46.ReadOnly = true;
            textBox46.Size = new Size(80, 28);
            textBox46.TabIndex = 3;
            textBox46.TextAlign = HorizontalAlignment.Right;
            // 
            // gBoxFine
            // 
            gBoxFine.Controls.Add(radioButton1);
            gBoxFine.Controls.Add(radioButton2);
            gBoxFine.Controls.Add(label28);
            gBoxFine.Controls.Add(textBox41);
            gBoxFine.Controls.Add(button5);
            gBoxFine.Location = new Point(8, 524);
            gBoxFine.Name = "gBoxFine";
            gBoxFine.Size = new Size(610, 62);
            gBoxFine.TabIndex = 18;
            gBoxFine.TabStop = false;
            gBoxFine.Text = "ค่าปรับ";
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(10, 26);
            radioButton1.Name = "radioButton1";
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "ไม่คิดค่าปรับ";
            radioButton1.CheckedChanged += new System.EventHandler(radioButton1_CheckedChanged);
            radioButton1.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(130, 26);
            radioButton2.Name = "radioButton2";
            radioButton2.TabIndex = 1;
            radioButton2.Text = "คิดค่าปรับ";
            radioButton2.CheckedChanged += new System.EventHandler(radioButton2_CheckedChanged);
            radioButton2.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(245, 29);
            label28.Name = "label28";
            label28.Text = "ค่าปรับที่กำหนด";
            // 
            // textBox41
            // 
            textBox41.Location = new Point(355, 24);
            textBox41.Name = "textBox41";
            textBox41.Size = new Size(70, 28);
            textBox41.TabIndex = 2;
            textBox41.TextAlign = HorizontalAlignment.Right;
            textBox41.TextChanged += new System.EventHandler(textBox41_TextChanged);
            textBox41.KeyPress += new KeyPressEventHandler(textBox41_KeyPress);
            textBox41.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button5
            // 
            button5.Location = new Point(435, 23);
            button5.Name = "button5";
            button5.Size = new Size(120, 30);
            button5.TabIndex = 3;
            button5.Text = "บันทึกค่าปรับ";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new System.EventHandler(button5_Click);
            button5.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button1
            // 
            button1.Location = new Point(8, 592);
            button1.Name = "button1";
            button1.Size = new Size(148, 30);
            button1.TabIndex = 19;
            button1.Text = "คำนวณยอดเงิน";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            button1.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btChk
            // 
            btChk.Location = new Point(162, 592);
            btChk.Name = "btChk";
            btChk.Size = new Size(148, 30);
            btChk.TabIndex = 20;
            btChk.Text = "ตรวจสอบค้างชำระ";
            btChk.UseVisualStyleBackColor = true;
            btChk.Click += new System.EventHandler(btChk_Click);
            btChk.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button11
            // 
            button11.Location = new Point(316, 592);
            button11.Name = "button11";
            button11.Size = new Size(148, 30);
            button11.TabIndex = 21;
            button11.Text = "ตรวจสอบเงินทุน";
            button11.UseVisualStyleBackColor = true;
            button11.Click += new System.EventHandler(button11_Click);
            button11.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button6
            // 
            button6.Location = new Point(470, 592);
            button6.Name = "button6";
            button6.Size = new Size(148, 30);
            button6.TabIndex = 22;
            button6.Text = "ค้นหา/พิมพ์ใบแทน";
            button6.UseVisualStyleBackColor = true;
            button6.Click += new System.EventHandler(button6_Click);
            button6.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button7
            // 
            button7.Location = new Point(8, 626);
            button7.Name = "button7";
            button7.Size = new Size(148, 30);
            button7.TabIndex = 23;
            button7.Text = "ยกเลิกใบเสร็จ";
            button7.UseVisualStyleBackColor = true;
            button7.Click += new System.EventHandler(button7_Click);
            button7.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button8
            // 
            button8.Location = new Point(162, 626);
            button8.Name = "button8";
            button8.Size = new Size(148, 30);
            button8.TabIndex = 24;
            button8.Text = "ยกเลิกใบแจ้งหนี้";
            button8.UseVisualStyleBackColor = true;
            button8.Click += new System.EventHandler(button8_Click);
            button8.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button10
            // 
            button10.Location = new Point(316, 626);
            button10.Name = "button10";
            button10.Size = new Size(148, 30);
            button10.TabIndex = 25;
            button10.Text = "สรุปรับเงินประจำวัน";
            button10.UseVisualStyleBackColor = true;
            button10.Click += new System.EventHandler(button10_Click);
            button10.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button9
            // 
            button9.Location = new Point(470, 626);
            button9.Name = "button9";
            button9.Size = new Size(148, 30);
            button9.TabIndex = 26;
            button9.Text = "สรุปลูกหนี้ประจำวัน";
            button9.UseVisualStyleBackColor = true;
            button9.Click += new System.EventHandler(button9_Click);
            button9.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label29);
            groupBox3.Controls.Add(textBox13);
            groupBox3.Controls.Add(label30);
            groupBox3.Controls.Add(textBox28);
            groupBox3.Controls.Add(label31);
            groupBox3.Controls.Add(textBox16);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(textBox29);
            groupBox3.Controls.Add(label33);
            groupBox3.Controls.Add(textBox17);
            groupBox3.Controls.Add(label34);
            groupBox3.Controls.Add(textBox30);
            groupBox3.Controls.Add(label35);
            groupBox3.Controls.Add(textBox19);
            groupBox3.Controls.Add(label36);
            groupBox3.Controls.Add(textBox31);
            groupBox3.Controls.Add(label37);
            groupBox3.Controls.Add(textBox20);
            groupBox3.Controls.Add(label38);
            groupBox3.Controls.Add(textBox32);
            groupBox3.Controls.Add(label39);
            groupBox3.Controls.Add(textBox21);
            groupBox3.Controls.Add(label40);
            groupBox3.Controls.Add(textBox54);
            groupBox3.Controls.Add(label41);
            groupBox3.Controls.Add(textBox22);
            groupBox3.Controls.Add(label42);
            groupBox3.Controls.Add(textBox14);
            groupBox3.Controls.Add(label43);
            groupBox3.Controls.Add(textBox23);
            groupBox3.Controls.Add(label44);
            groupBox3.Controls.Add(textBox34);
            groupBox3.Controls.Add(label45);
            groupBox3.Controls.Add(textBox24);
            groupBox3.Controls.Add(label46);
            groupBox3.Controls.Add(textBox35);
            groupBox3.Controls.Add(label47);
            groupBox3.Controls.Add(textBox25);
            groupBox3.Controls.Add(label48);
            groupBox3.Controls.Add(textBox36);
            groupBox3.Controls.Add(label49);
            groupBox3.Controls.Add(textBox26);
            groupBox3.Controls.Add(label50);
            groupBox3.Controls.Add(textBox39);
            groupBox3.Controls.Add(label51);
            groupBox3.Controls.Add(textBox27);
            groupBox3.Controls.Add(label52);
            groupBox3.Controls.Add(textBox40);
            groupBox3.Controls.Add(label53);
            groupBox3.Controls.Add(textBox38);
            groupBox3.Controls.Add(button2);
            groupBox3.Controls.Add(button3);
            groupBox3.Controls.Add(button4);
            groupBox3.Controls.Add(label54);
            groupBox3.Controls.Add(textBox37);
            groupBox3.Controls.Add(label55);
            groupBox3.Controls.Add(textBox42);
            groupBox3.Location = new Point(626, 154);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(630, 463);
            groupBox3.TabIndex = 27;
            groupBox3.TabStop = false;
            groupBox3.Text = "รายการค่าใช้จ่าย";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(10, 27);
            label29.Name = "label29";
            label29.Text = "หน่วยกิตรวม";
            // 
            // textBox13
            // 
            textBox13.Location = new Point(165, 24);
            textBox13.Name = "textBox13";
            textBox13.ReadOnly = true;
            textBox13.Size = new Size(95, 28);
            textBox13.TabIndex = 0;
            textBox13.Text = "0";
            textBox13.TextAlign = HorizontalAlignment.Right;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(320, 27);
            label30.Name = "label30";
            label30.Text = "ค่าบัตรนักศึกษา";
            // 
            // textBox28
            // 
            textBox28.Location = new Point(520, 24);
            textBox28.Name = "textBox28";
            textBox28.ReadOnly = true;
            textBox28.Size = new Size(95, 28);
            textBox28.TabIndex = 1;
            textBox28.Text = "0";
            textBox28.TextAlign = HorizontalAlignment.Right;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(10, 58);
            label31.Name = "label31";
            label31.Text = "หน่วยกิตทฤษฎี";
            // 
            // textBox16
            // 
            textBox16.Location = new Point(165, 55);
            textBox16.Name = "textBox16";
            textBox16.ReadOnly = true;
            textBox16.Size = new Size(95, 28);
            textBox16.TabIndex = 2;
            textBox16.Text = "0";
            textBox16.TextAlign = HorizontalAlignment.Right;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(320, 58);
            label32.Name = "label32";
            label32.Text = "ค่าประกันอุบัติเหตุ";
            // 
            // textBox29
            // 
            textBox29.Location = new Point(520, 55);
            textBox29.Name = "textBox29";
            textBox29.ReadOnly = true;
            textBox29.Size = new Size(95, 28);
            textBox29.TabIndex = 3;
            textBox29.Text = "0";
            textBox29.TextAlign = HorizontalAlignment.Right;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(10, 89);
            label33.Name = "label33";
            label33.Text = "หน่วยกิตปฏิบัติ";
            // 
            // textBox17
            // 
            textBox17.Location = new Point(165, 86);
            textBox17.Name = "textBox17";
            textBox17.ReadOnly = true;
            textBox17.Size = new Size(95, 28);
            textBox17.TabIndex = 4;
            textBox17.Text = "0";
            textBox17.TextAlign = HorizontalAlignment.Right;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(320, 89);
            label34.Name = "label34";
            label34.Text = "ค่าบริการทั่วไป";
            // 
            // textBox30
            // 
            textBox30.Location = new Point(520, 86);
            textBox30.Name = "textBox30";
            textBox30.ReadOnly = true;
            textBox30.Size = new Size(95, 28);
            textBox30.TabIndex = 5;
            textBox30.Text = "0";
            textBox30.TextAlign = HorizontalAlignment.Right;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(10, 120);
            label35.Name = "label35";
            label35.Text = "ค่าหน่วยกิตทฤษฎี";
            // 
            // textBox19
            // 
            textBox19.Location = new Point(165, 117);
            textBox19.Name = "textBox19";
            textBox19.ReadOnly = true;
            textBox19.Size = new Size(95, 28);
            textBox19.TabIndex = 6;
            textBox19.Text = "0";
            textBox19.TextAlign = HorizontalAlignment.Right;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(320, 120);
            label36.Name = "label36";
            label36.Text = "ค่าตัวแทน";
            // 
            // textBox31
            // 
            textBox31.Location = new Point(520, 117);
            textBox31.Name = "textBox31";
            textBox31.ReadOnly = true;
            textBox31.Size = new Size(95, 28);
            textBox31.TabIndex = 7;
            textBox31.Text = "0";
            textBox31.TextAlign = HorizontalAlignment.Right;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(10, 151);
            label37.Name = "label37";
            label37.Text = "ค่าหน่วยกิตปฏิบัติ";
            // 
            // textBox20
            // 
            textBox20.Location = new Point(165, 148);
            textBox20.Name = "textBox20";
            textBox20.ReadOnly = true;
            textBox20.Size = new Size(95, 28);
            textBox20.TabIndex = 8;
            textBox20.Text = "0";
            textBox20.TextAlign = HorizontalAlignment.Right;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(320, 151);
            label38.Name = "label38";
            label38.Text = "ค่าหอพัก";
            // 
            // textBox32
            // 
            textBox32.Location = new Point(520, 148);
            textBox32.Name = "textBox32";
            textBox32.ReadOnly = true;
            textBox32.Size = new Size(95, 28);
            textBox32.TabIndex = 9;
            textBox32.Text = "0";
            textBox32.TextAlign = HorizontalAlignment.Right;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(10, 182);
            label39.Name = "label39";
            label39.Text = "ค่าบำรุงการศึกษา";
            // 
            // textBox21
            // 
            textBox21.Location = new Point(165, 179);
            textBox21.Name = "textBox21";
            textBox21.ReadOnly = true;
            textBox21.Size = new Size(95, 28);
            textBox21.TabIndex = 10;
            textBox21.Text = "0";
            textBox21.TextAlign = HorizontalAlignment.Right;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(320, 182);
            label40.Name = "label40";
            label40.Text = "ค่านักศึกษาใหม่";
            // 
            // textBox54
            // 
            textBox54.Location = new Point(520, 179);
            textBox54.Name = "textBox54";
            textBox54.ReadOnly = true;
            textBox54.Size = new Size(95, 28);
            textBox54.TabIndex = 11;
            textBox54.Text = "0";
            textBox54.TextAlign = HorizontalAlignment.Right;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(10, 213);
            label41.Name = "label41";
            label41.Text = "ค่าบริการสุขภาพ";
            // 
            // textBox22
            // 
            textBox22.Location = new Point(165, 210);
            textBox22.Name = "textBox22";
            textBox22.ReadOnly = true;
            textBox22.Size = new Size(95, 28);
            textBox22.TabIndex = 12;
            textBox22.Text = "0";
            textBox22.TextAlign = HorizontalAlignment.Right;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(320, 213);
            label42.Name = "label42";
            label42.Text = "ค่าปรับ";
            // 
            // textBox14
            // 
            textBox14.Location = new Point(520, 210);
            textBox14.Name = "textBox14";
            textBox14.Size = new Size(95, 28);
            textBox14.TabIndex = 13;
            textBox14.Text = "0";
            textBox14.TextAlign = HorizontalAlignment.Right;
            textBox14.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(10, 244);
            label43.Name = "label43";
            label43.Text = "ค่าบำรุงกีฬา";
            // 
            // textBox23
            // 
            textBox23.Location = new Point(165, 241);
            textBox23.Name = "textBox23";
            textBox23.ReadOnly = true;
            textBox23.Size = new Size(95, 28);
            textBox23.TabIndex = 14;
            textBox23.Text = "0";
            textBox23.TextAlign = HorizontalAlignment.Right;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(320, 244);
            label44.Name = "label44";
            label44.Text = "บัตรนักศึกษา/มหาวิทยาลัย (5)";
            // 
            // textBox34
            // 
            textBox34.Location = new Point(520, 241);
            textBox34.Name = "textBox34";
            textBox34.Size = new Size(95, 28);
            textBox34.TabIndex = 15;
            textBox34.Text = "0";
            textBox34.TextAlign = HorizontalAlignment.Right;
            textBox34.KeyDown += new KeyEventHandler(textBox34_KeyDown);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(10, 275);
            label45.Name = "label45";
            label45.Text = "ค่าบำรุงห้องสมุด";
            // 
            // textBox24
            // 
            textBox24.Location = new Point(165, 272);
            textBox24.Name = "textBox24";
            textBox24.ReadOnly = true;
            textBox24.Size = new Size(95, 28);
            textBox24.TabIndex = 16;
            textBox24.Text = "0";
            textBox24.TextAlign = HorizontalAlignment.Right;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(320, 275);
            label46.Name = "label46";
            label46.Text = "ชมรมกีฬา/คณะ (6)";
            // 
            // textBox35
            // 
            textBox35.Location = new Point(520, 272);
            textBox35.Name = "textBox35";
            textBox35.Size = new Size(95, 28);
            textBox35.TabIndex = 17;
            textBox35.Text = "0";
            textBox35.TextAlign = HorizontalAlignment.Right;
            textBox35.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(10, 306);
            label47.Name = "label47";
            label47.Text = "ค่าธรรมเนียม";
            // 
            // textBox25
            // 
            textBox25.Location = new Point(165, 303);
            textBox25.Name = "textBox25";
            textBox25.ReadOnly = true;
            textBox25.Size = new Size(95, 28);
            textBox25.TabIndex = 18;
            textBox25.Text = "0";
            textBox25.TextAlign = HorizontalAlignment.Right;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(320, 306);
            label48.Name = "label48";
            label48.Text = "ค่ารักษาสภาพ (4)";
            // 
            // textBox36
            // 
            textBox36.Location = new Point(520, 303);
            textBox36.Name = "textBox36";
            textBox36.Size = new Size(95, 28);
            textBox36.TabIndex = 19;
            textBox36.Text = "0";
            textBox36.TextAlign = HorizontalAlignment.Right;
            textBox36.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(10, 337);
            label49.Name = "label49";
            label49.Text = "ค่ากิจกรรม";
            // 
            // textBox26
            // 
            textBox26.Location = new Point(165, 334);
            textBox26.Name = "textBox26";
            textBox26.ReadOnly = true;
            textBox26.Size = new Size(95, 28);
            textBox26.TabIndex = 20;
            textBox26.Text = "0";
            textBox26.TextAlign = HorizontalAlignment.Right;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(320, 337);
            label50.Name = "label50";
            label50.Text = "ค่าสโมสร (7)";
            // 
            // textBox39
            // 
            textBox39.Location = new Point(520, 334);
            textBox39.Name = "textBox39";
            textBox39.Size = new Size(95, 28);
            textBox39.TabIndex = 21;
            textBox39.Text = "0";
            textBox39.TextAlign = HorizontalAlignment.Right;
            textBox39.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(10, 368);
            label51.Name = "label51";
            label51.Text = "ค่าแรกเข้า";
            // 
            // textBox27
            // 
            textBox27.Location = new Point(165, 365);
            textBox27.Name = "textBox27";
            textBox27.ReadOnly = true;
            textBox27.Size = new Size(95, 28);
            textBox27.TabIndex = 22;
            textBox27.Text = "0";
            textBox27.TextAlign = HorizontalAlignment.Right;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(320, 368);
            label52.Name = "label52";
            label52.Text = "ค่าธรรมเนียมธนาคาร (8)";
            // 
            // textBox40
            // 
            textBox40.Location = new Point(520, 365);
            textBox40.Name = "textBox40";
            textBox40.Size = new Size(95, 28);
            textBox40.TabIndex = 23;
            textBox40.Text = "0";
            textBox40.TextAlign = HorizontalAlignment.Right;
            textBox40.KeyPress += new KeyPressEventHandler(textBox40_KeyPress);
            textBox40.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(10, 399);
            label53.Name = "label53";
            label53.Text = "รายการอื่นๆ";
            // 
            // textBox38
            // 
            textBox38.Location = new Point(165, 396);
            textBox38.Name = "textBox38";
            textBox38.Size = new Size(190, 28);
            textBox38.TabIndex = 24;
            textBox38.KeyDown += new KeyEventHandler(textBox38_KeyDown);
            // 
            // button2
            // 
            button2.Location = new Point(360, 395);
            button2.Name = "button2";
            button2.Size = new Size(70, 30);
            button2.TabIndex = 25;
            button2.Text = "ค่าปรับ";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            button2.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button3
            // 
            button3.Location = new Point(433, 395);
            button3.Name = "button3";
            button3.Size = new Size(95, 30);
            button3.TabIndex = 26;
            button3.Text = "ค่าออกใบเสร็จ";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            button3.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // button4
            // 
            button4.Location = new Point(531, 395);
            button4.Name = "button4";
            button4.Size = new Size(90, 30);
            button4.TabIndex = 27;
            button4.Text = "ค่าสมัครสอบ";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(button4_Click);
            button4.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(10, 430);
            label54.Name = "label54";
            label54.Text = "จำนวนเงินอื่นๆ";
            // 
            // textBox37
            // 
            textBox37.Location = new Point(165, 427);
            textBox37.Name = "textBox37";
            textBox37.Size = new Size(95, 28);
            textBox37.TabIndex = 28;
            textBox37.Text = "0";
            textBox37.TextAlign = HorizontalAlignment.Right;
            textBox37.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(320, 430);
            label55.Name = "label55";
            label55.Text = "ยอดเหมาจ่าย (i)";
            // 
            // textBox42
            // 
            textBox42.Location = new Point(520, 427);
            textBox42.Name = "textBox42";
            textBox42.ReadOnly = true;
            textBox42.Size = new Size(95, 28);
            textBox42.TabIndex = 29;
            textBox42.Text = "0";
            textBox42.TextAlign = HorizontalAlignment.Right;
            textBox42.TextChanged += new System.EventHandler(textBox42_TextChanged);
            textBox42.KeyPress += new KeyPressEventHandler(textBox42_KeyPress);
            textBox42.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            label56.Location = new Point(626, 627);
            label56.Name = "label56";
            label56.Text = "รวมเงินทั้งสิ้น";
            // 
            // textBox18
            // 
            textBox18.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            textBox18.ForeColor = Color.Blue;
            textBox18.Location = new Point(760, 620);
            textBox18.Name = "textBox18";
            textBox18.ReadOnly = true;
            textBox18.Size = new Size(140, 30);
            textBox18.TabIndex = 28;
            textBox18.Text = "0.00";
            textBox18.TextAlign = HorizontalAlignment.Right;
            textBox18.TextChanged += new System.EventHandler(textBox18_TextChanged);
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(915, 627);
            label57.Name = "label57";
            label57.Text = "เงินทุน";
            // 
            // txtFund
            // 
            txtFund.Location = new Point(975, 622);
            txtFund.Name = "txtFund";
            txtFund.ReadOnly = true;
            txtFund.Size = new Size(100, 28);
            txtFund.TabIndex = 29;
            txtFund.Text = "0.00";
            txtFund.TextAlign = HorizontalAlignment.Right;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(1085, 627);
            label58.Name = "label58";
            label58.Text = "ค้างชำระ";
            // 
            // txtDebit
            // 
            txtDebit.BackColor = Color.Black;
            txtDebit.ForeColor = Color.Yellow;
            txtDebit.Location = new Point(1160, 622);
            txtDebit.Name = "txtDebit";
            txtDebit.ReadOnly = true;
            txtDebit.Size = new Size(95, 28);
            txtDebit.TabIndex = 30;
            txtDebit.Text = "0.00";
            txtDebit.TextAlign = HorizontalAlignment.Right;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(1085, 658);
            label59.Name = "label59";
            label59.Text = "เงินคืน";
            // 
            // txtCredit
            // 
            txtCredit.BackColor = Color.Black;
            txtCredit.ForeColor = Color.Yellow;
            txtCredit.Location = new Point(1160, 653);
            txtCredit.Name = "txtCredit";
            txtCredit.ReadOnly = true;
            txtCredit.Size = new Size(95, 28);
            txtCredit.TabIndex = 31;
            txtCredit.Text = "0.00";
            txtCredit.TextAlign = HorizontalAlignment.Right;
            // 
            // lblThaiMoney
            // 
            lblThaiMoney.Font = new Font("Tahoma", 11.25F, FontStyle.Bold);
            lblThaiMoney.ForeColor = Color.Blue;
            lblThaiMoney.Location = new Point(626, 660);
            lblThaiMoney.Name = "lblThaiMoney";
            lblThaiMoney.Size = new Size(450, 26);
            // 
            // dgvRegister
            // 
            dgvRegister.Columns.AddRange(new DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6,
            Column7,
            Column8,
            Column9,
            Column10,
            Column11,
            Column12,
            Column13});
            dgvRegister.AllowUserToAddRows = false;
            dgvRegister.AllowUserToDeleteRows = false;
            dgvRegister.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dgvRegister.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRegister.Location = new Point(8, 692);
            dgvRegister.Name = "dgvRegister";
            dgvRegister.ReadOnly = true;
            dgvRegister.RowHeadersVisible = false;
            dgvRegister.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRegister.Size = new Size(1248, 184);
            dgvRegister.TabIndex = 32;
            dgvRegister.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnSave
            // 
            btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnSave.Location = new Point(8, 884);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(150, 40);
            btnSave.TabIndex = 33;
            btnSave.Text = "บันทึก (F2)";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            btnSave.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnPrint.Location = new Point(164, 884);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(150, 40);
            btnPrint.TabIndex = 34;
            btnPrint.Text = "พิมพ์ใบเสร็จ (F8)";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            btnPrint.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnRefresh.Location = new Point(320, 884);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(150, 40);
            btnRefresh.TabIndex = 35;
            btnRefresh.Text = "เริ่มใหม่ (F5)";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnRefresh.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // btnExit
            // 
            btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnExit.Location = new Point(1106, 884);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(150, 40);
            btnExit.TabIndex = 36;
            btnExit.Text = "ออก (Esc)";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            btnExit.KeyDown += new KeyEventHandler(FunctionKeyForm);
            // 
            // Column1
            // 
            Column1.HeaderText = "รหัสวิชา";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 80;
            // 
            // Column2
            // 
            Column2.HeaderText = "ตอนเรียน";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 65;
            // 
            // Column3
            // 
            Column3.HeaderText = "หมวดวิชา";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 140;
            // 
            // Column4
            // 
            Column4.HeaderText = "ชื่อวิชา";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 230;
            // 
            // Column5
            // 
            Column5.HeaderText = "หน่วยกิต (ท-ป-ศ)";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Width = 110;
            // 
            // Column6
            // 
            Column6.HeaderText = "ผู้สอน";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 150;
            // 
            // Column7
            // 
            Column7.HeaderText = "วัน/เวลาเรียน";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.Width = 120;
            // 
            // Column8
            // 
            Column8.HeaderText = "หน่วยกิต";
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            Column8.Width = 65;
            // 
            // Column9
            // 
            Column9.HeaderText = "ทฤษฎี";
            Column9.Name = "Column9";
            Column9.ReadOnly = true;
            Column9.Width = 55;
            // 
            // Column10
            // 
            Column10.HeaderText = "ปฏิบัติ";
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            Column10.Width = 55;
            // 
            // Column11
            // 
            Column11.HeaderText = "รหัสตาราง";
            Column11.Name = "Column11";
            Column11.ReadOnly = true;
            Column11.Width = 120;
            // 
            // Column12
            // 
            Column12.HeaderText = "ภาคเรียน";
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            Column12.Width = 65;
            // 
            // Column13
            // 
            Column13.HeaderText = "รหัสนักศึกษา";
            Column13.Name = "Column13";
            Column13.ReadOnly = true;
            Column13.Width = 95;
            // 
            // frmRegisterFinanFund3
            // 
            this.AutoScaleDimensions = new SizeF(8F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1264, 932);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnRefresh);
            this.Controls.Add(btnPrint);
            this.Controls.Add(btnSave);
            this.Controls.Add(dgvRegister);
            this.Controls.Add(lblThaiMoney);
            this.Controls.Add(txtCredit);
            this.Controls.Add(label59);
            this.Controls.Add(txtDebit);
            this.Controls.Add(label58);
            this.Controls.Add(txtFund);
            this.Controls.Add(label57);
            this.Controls.Add(textBox18);
            this.Controls.Add(label56);
            this.Controls.Add(groupBox3);
            this.Controls.Add(button9);
            this.Controls.Add(button10);
            this.Controls.Add(button8);
            this.Controls.Add(button7);
            this.Controls.Add(button6);
            this.Controls.Add(button11);
            this.Controls.Add(btChk);
            this.Controls.Add(button1);
            this.Controls.Add(gBoxFine);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(textBox52);
            this.Controls.Add(label10);
            this.Controls.Add(textBox43);
            this.Controls.Add(label9);
            this.Controls.Add(textBox51);
            this.Controls.Add(label8);
            this.Controls.Add(textBox48);
            this.Controls.Add(label7);
            this.Controls.Add(textBox50);
            this.Controls.Add(label6);
            this.Controls.Add(textBox47);
            this.Controls.Add(textBox45);
            this.Controls.Add(label5);
            this.Controls.Add(btnSearchStd);
            this.Controls.Add(txtSearchStd);
            this.Controls.Add(label4);
            this.Controls.Add(cboTerm);
            this.Controls.Add(label3);
            this.Controls.Add(textBox33);
            this.Controls.Add(textBox15);
            this.Controls.Add(label2);
            this.Controls.Add(cboPay_Type);
            this.Controls.Add(label1);
            this.Controls.Add(checkBox1);
            this.Controls.Add(pnFund);
            this.Controls.Add(pnMode);
            this.Controls.Add(lblHeader);
            this.Font = new Font("Tahoma", 9.75F);
            this.Name = "frmRegisterFinanFund3";
            this.Text = "บันทึกการชำระเงิน";
            this.Load += new System.EventHandler(frmRegisterFinanFund2_Load);
            this.KeyDown += new KeyEventHandler(FunctionKeyForm);
            pnMode.ResumeLayout(false);
            pnMode.PerformLayout();
            pnFund.ResumeLayout(false);
            pnFund.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            gBoxFine.ResumeLayout(false);
            gBoxFine.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvRegister)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblHeader;
        private Panel pnMode;
        private RadioButton rdFinance;
        private RadioButton rdBank;
        private RadioButton rdPost;
        private Panel pnFund;
        private RadioButton chkNormal;
        private RadioButton chkLoan;
        private RadioButton chkCash;
        private CheckBox checkBox1;
        private Label label1;
        private ComboBox cboPay_Type;
        private Label label2;
        private TextBox textBox15;
        internal TextBox textBox33;
        private Label label3;
        private ComboBox cboTerm;
        private Label label4;
        private TextBox txtSearchStd;
        private Button btnSearchStd;
        private Label label5;
        private TextBox textBox45;
        private TextBox textBox47;
        private Label label6;
        private DateTimePicker textBox50;
        private Label label7;
        private TextBox textBox48;
        private Label label8;
        internal TextBox textBox51;
        private Label label9;
        internal TextBox textBox43;
        private Label label10;
        private TextBox textBox52;
        private GroupBox groupBox1;
        private Label label11;
        internal TextBox textBox1;
        private Label label12;
        internal TextBox textBox2;
        private Label label13;
        internal TextBox textBox4;
        private TextBox textBox9;
        private Label label14;
        private TextBox textBox3;
        private TextBox textBox8;
        private Label label15;
        private TextBox textBox6;
        private TextBox textBox11;
        private Label label16;
        private TextBox textBox5;
        private TextBox textBox10;
        private Label label17;
        private TextBox textBox7;
        private TextBox textBox12;
        private Label label18;
        private Label lblStatus;
        private Label label19;
        internal Label lblTel;
        private Label label20;
        private TextBox txtAddyear1;
        private TextBox txtAddyear2;
        private TextBox txtAddyear3;
        private Label label21;
        private TextBox txtCashspec1;
        private TextBox txtCashspec2;
        private TextBox txtCashspec3;
        private Label label22;
        private TextBox txtStdIDCard;
        private Label label23;
        private TextBox txtKysIDCard;
        private Label label65;
        private GroupBox groupBox2;
        private Label label24;
        private TextBox textBox53;
        private Label label25;
        private TextBox textBox49;
        private Label label26;
        private TextBox textBox44;
        private Label label27;
        private TextBox textBox46;
        private GroupBox gBoxFine;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label28;
        private TextBox textBox41;
        private Button button5;
        private Button button1;
        private Button btChk;
        private Button button11;
        private Button button6;
        private Button button7;
        private Button button8;
        private Button button10;
        private Button button9;
        private GroupBox groupBox3;
        private Label label29;
        private TextBox textBox13;
        private Label label30;
        private TextBox textBox28;
        private Label label31;
        private TextBox textBox16;
        private Label label32;
        private TextBox textBox29;
        private Label label33;
        private TextBox textBox17;
        private Label label34;
        private TextBox textBox30;
        private Label label35;
        private TextBox textBox19;
        private Label label36;
        private TextBox textBox31;
        private Label label37;
        private TextBox textBox20;
        private Label label38;
        private TextBox textBox32;
        private Label label39;
        private TextBox textBox21;
        private Label label40;
        private TextBox textBox54;
        private Label label41;
        private TextBox textBox22;
        private Label label42;
        private TextBox textBox14;
        private Label label43;
        private TextBox textBox23;
        private Label label44;
        private TextBox textBox34;
        private Label label45;
        private TextBox textBox24;
        private Label label46;
        private TextBox textBox35;
        private Label label47;
        private TextBox textBox25;
        private Label label48;
        private TextBox textBox36;
        private Label label49;
        private TextBox textBox26;
        private Label label50;
        private TextBox textBox39;
        private Label label51;
        private TextBox textBox27;
        private Label label52;
        private TextBox textBox40;
        private Label label53;
        private TextBox textBox38;
        private Button button2;
        private Button button3;
        private Button button4;
        private Label label54;
        private TextBox textBox37;
        private Label label55;
        private TextBox textBox42;
        private Label label56;
        private TextBox textBox18;
        private Label label57;
        private TextBox txtFund;
        private Label label58;
        private TextBox txtDebit;
        private Label label59;
        private TextBox txtCredit;
        internal Label lblThaiMoney;
        internal DataGridView dgvRegister;
        private Button btnSave;
        private Button btnPrint;
        private Button btnRefresh;
        private Button btnExit;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
    }
}
