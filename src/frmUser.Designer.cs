using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmUser : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private GroupBox groupBox1;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private ComboBox comboBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private DataGridView dgv;
        private DataGridViewButtonColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private RadioButton rdFinanTrue;
        private RadioButton rdFinanFalse;
        private Button button1;
        private CheckBox chkFinan1;
        private CheckBox chkFinan2;
        private CheckBox chkFinan3;
        private CheckBox chkFinan4;
        private CheckBox chkFinan5;
        private CheckBox chkFinan6;
        private CheckBox chkFinan7;
        private RadioButton rdCurrTrue;
        private RadioButton rdCurrFalse;
        private Button button2;
        private CheckBox chk2_1;
        private CheckBox chk2_1_1;
        private CheckBox chk2_1_2;
        private CheckBox chk2_1_3;
        private CheckBox chk2_2;
        private CheckBox chk2_2_1;
        private CheckBox chk2_2_2;
        private CheckBox chk2_2_3;
        private CheckBox chk2_3;
        private CheckBox chk2_3_1;
        private CheckBox chk2_3_2;
        private CheckBox chk2_3_3;
        private CheckBox chk2_4;
        private CheckBox chk2_4_1;
        private CheckBox chk2_4_2;
        private CheckBox chk2_4_3;
        private CheckBox chk2_5;
        private CheckBox chk2_5_1;
        private CheckBox chk2_5_2;
        private CheckBox chk2_5_3;
        private CheckBox chk2_6;
        private CheckBox chk2_6_1;
        private CheckBox chk2_6_2;
        private CheckBox chk2_6_3;
        private CheckBox chk2_7;
        private CheckBox chk2_7_1;
        private CheckBox chk2_7_2;
        private CheckBox chk2_7_3;
        private CheckBox chk2_8;
        private CheckBox chk2_8_1;
        private CheckBox chk2_8_2;
        private CheckBox chk2_8_3;
        private CheckBox chk2_9;
        private CheckBox chk2_10;
        private CheckBox chk2_11;
        private CheckBox chk2_12;
        private CheckBox chk2_13;
        private CheckBox chk2_14;
        private CheckBox chk2_14_1;
        private CheckBox chk2_14_2;
        private CheckBox chk2_14_3;
        private CheckBox chk2_15;
        private RadioButton rdStudentTrue;
        private RadioButton rdStudentFalse;
        private Button button3;
        private CheckBox chk3_1;
        private CheckBox chk3_1_1;
        private CheckBox chk3_1_2;
        private CheckBox chk3_1_3;
        private CheckBox chk3_2;
        private CheckBox chk3_2_1;
        private CheckBox chk3_2_2;
        private CheckBox chk3_2_3;
        private CheckBox chk3_3;
        private CheckBox chk3_3_1;
        private CheckBox chk3_3_2;
        private CheckBox chk3_3_3;
        private CheckBox chk3_4;
        private CheckBox chk3_4_1;
        private CheckBox chk3_4_2;
        private CheckBox chk3_4_3;
        private CheckBox chk3_5;
        private CheckBox chk3_5_1;
        private CheckBox chk3_5_2;
        private CheckBox chk3_5_3;
        private CheckBox chk3_6;
        private CheckBox chk3_6_1;
        private CheckBox chk3_6_2;
        private CheckBox chk3_6_3;
        private CheckBox chk3_7;
        private CheckBox chk3_8;
        private CheckBox chk3_9;
        private CheckBox chk3_10;
        private CheckBox chk3_11;
        private CheckBox chk3_12;
        private RadioButton rdTableTrue;
        private RadioButton rdTableFalse;
        private Button button4;
        private CheckBox chk4_1;
        private CheckBox chk4_1_1;
        private CheckBox chk4_1_2;
        private CheckBox chk4_1_3;
        private CheckBox chk4_2;
        private CheckBox chk4_3;
        private CheckBox chk4_4;
        private CheckBox chk4_5;
        private CheckBox chk4_6;
        private CheckBox chk4_7;
        private CheckBox chk4_8;
        private CheckBox chk4_9;
        private CheckBox chk4_10;
        private CheckBox chk4_11;
        private CheckBox chk4_12;
        private CheckBox chk4_13;
        private CheckBox chk4_14;
        private CheckBox chk4_15;
        private RadioButton rdProcessTrue;
        private RadioButton rdProcessFalse;
        private Button button5;
        private CheckBox chk5_1;
        private CheckBox chk5_1_1;
        private CheckBox chk5_1_2;
        private CheckBox chk5_2;
        private CheckBox chk5_2_1;
        private CheckBox chk5_2_2;
        private CheckBox chk5_3;
        private CheckBox chk5_3_1;
        private CheckBox chk5_3_2;
        private CheckBox chk5_3_3;
        private CheckBox chk5_3_4;
        private CheckBox chk5_3_5;
        private CheckBox chk5_3_6;
        private CheckBox chk5_3_7;
        private CheckBox chk5_3_8;
        private CheckBox chk5_3_9;
        private CheckBox chk5_3_10;
        private CheckBox B;
        private CheckBox R;
        private CheckBox chk5_4;
        private CheckBox chk5_5;
        private CheckBox chk5_6;
        private CheckBox chk5_7;
        private CheckBox chk5_8;
        private CheckBox chk5_9;
        private CheckBox chk5_10;
        private CheckBox chk5_11;
        private CheckBox chk5_12;
        private CheckBox chk5_13;
        private RadioButton rdRegistraTrue;
        private RadioButton rdRegistraFalse;
        private Button button6;
        private CheckBox chk6_1;
        private CheckBox chk6_2;
        private CheckBox chk6_3;
        private RadioButton rdNewTrue;
        private RadioButton rdNewFalse;
        private Button button7;
        private CheckBox chk7_1;
        private CheckBox chk7_1_1;
        private CheckBox chk7_1_2;
        private RadioButton rdLoanTrue;
        private RadioButton rdLoanFalse;
        private Button button8;
        private CheckBox chk8_1;
        private CheckBox chk8_2;
        private CheckBox chk8_3;
        private CheckBox chk8_4;
        private Label label7;
        private ComboBox comboBox2;
        private Button btAdd;
        private Button btEdit;
        private Button btSave;
        private Button btCancel;
        private Button btRefresh;
        private Button btExit;
        private Label lblPosition;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            comboBox1 = new ComboBox();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            dgv = new DataGridView();
            Column1 = new DataGridViewButtonColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            tabPage3 = new TabPage();
            tabPage4 = new TabPage();
            tabPage5 = new TabPage();
            tabPage6 = new TabPage();
            tabPage7 = new TabPage();
            tabPage8 = new TabPage();
            rdFinanTrue = new RadioButton();
            rdFinanFalse = new RadioButton();
            button1 = new Button();
            chkFinan1 = new CheckBox();
            chkFinan2 = new CheckBox();
            chkFinan3 = new CheckBox();
            chkFinan4 = new CheckBox();
            chkFinan5 = new CheckBox();
            chkFinan6 = new CheckBox();
            chkFinan7 = new CheckBox();
            rdCurrTrue = new RadioButton();
            rdCurrFalse = new RadioButton();
            button2 = new Button();
            chk2_1 = new CheckBox();
            chk2_1_1 = new CheckBox();
            chk2_1_2 = new CheckBox();
            chk2_1_3 = new CheckBox();
            chk2_2 = new CheckBox();
            chk2_2_1 = new CheckBox();
            chk2_2_2 = new CheckBox();
            chk2_2_3 = new CheckBox();
            chk2_3 = new CheckBox();
            chk2_3_1 = new CheckBox();
            chk2_3_2 = new CheckBox();
            chk2_3_3 = new CheckBox();
            chk2_4 = new CheckBox();
            chk2_4_1 = new CheckBox();
            chk2_4_2 = new CheckBox();
            chk2_4_3 = new CheckBox();
            chk2_5 = new CheckBox();
            chk2_5_1 = new CheckBox();
            chk2_5_2 = new CheckBox();
            chk2_5_3 = new CheckBox();
            chk2_6 = new CheckBox();
            chk2_6_1 = new CheckBox();
            chk2_6_2 = new CheckBox();
            chk2_6_3 = new CheckBox();
            chk2_7 = new CheckBox();
            chk2_7_1 = new CheckBox();
            chk2_7_2 = new CheckBox();
            chk2_7_3 = new CheckBox();
            chk2_8 = new CheckBox();
            chk2_8_1 = new CheckBox();
            chk2_8_2 = new CheckBox();
            chk2_8_3 = new CheckBox();
            chk2_9 = new CheckBox();
            chk2_10 = new CheckBox();
            chk2_11 = new CheckBox();
            chk2_12 = new CheckBox();
            chk2_13 = new CheckBox();
            chk2_14 = new CheckBox();
            chk2_14_1 = new CheckBox();
            chk2_14_2 = new CheckBox();
            chk2_14_3 = new CheckBox();
            chk2_15 = new CheckBox();
            rdStudentTrue = new RadioButton();
            rdStudentFalse = new RadioButton();
            button3 = new Button();
            chk3_1 = new CheckBox();
            chk3_1_1 = new CheckBox();
            chk3_1_2 = new CheckBox();
            chk3_1_3 = new CheckBox();
            chk3_2 = new CheckBox();
            chk3_2_1 = new CheckBox();
            chk3_2_2 = new CheckBox();
            chk3_2_3 = new CheckBox();
            chk3_3 = new CheckBox();
            chk3_3_1 = new CheckBox();
            chk3_3_2 = new CheckBox();
            chk3_3_3 = new CheckBox();
            chk3_4 = new CheckBox();
            chk3_4_1 = new CheckBox();
            chk3_4_2 = new CheckBox();
            chk3_4_3 = new CheckBox();
            chk3_5 = new CheckBox();
            chk3_5_1 = new CheckBox();
            chk3_5_2 = new CheckBox();
            chk3_5_3 = new CheckBox();
            chk3_6 = new CheckBox();
            chk3_6_1 = new CheckBox();
            chk3_6_2 = new CheckBox();
            chk3_6_3 = new CheckBox();
            chk3_7 = new CheckBox();
            chk3_8 = new CheckBox();
            chk3_9 = new CheckBox();
            chk3_10 = new CheckBox();
            chk3_11 = new CheckBox();
            chk3_12 = new CheckBox();
            rdTableTrue = new RadioButton();
            rdTableFalse = new RadioButton();
            button4 = new Button();
            chk4_1 = new CheckBox();
            chk4_1_1 = new CheckBox();
            chk4_1_2 = new CheckBox();
            chk4_1_3 = new CheckBox();
            chk4_2 = new CheckBox();
            chk4_3 = new CheckBox();
            chk4_4 = new CheckBox();
            chk4_5 = new CheckBox();
            chk4_6 = new CheckBox();
            chk4_7 = new CheckBox();
            chk4_8 = new CheckBox();
            chk4_9 = new CheckBox();
            chk4_10 = new CheckBox();
            chk4_11 = new CheckBox();
            chk4_12 = new CheckBox();
            chk4_13 = new CheckBox();
            chk4_14 = new CheckBox();
            chk4_15 = new CheckBox();
            rdProcessTrue = new RadioButton();
            rdProcessFalse = new RadioButton();
            button5 = new Button();
            chk5_1 = new CheckBox();
            chk5_1_1 = new CheckBox();
            chk5_1_2 = new CheckBox();
            chk5_2 = new CheckBox();
            chk5_2_1 = new CheckBox();
            chk5_2_2 = new CheckBox();
            chk5_3 = new CheckBox();
            chk5_3_1 = new CheckBox();
            chk5_3_2 = new CheckBox();
            chk5_3_3 = new CheckBox();
            chk5_3_4 = new CheckBox();
            chk5_3_5 = new CheckBox();
            chk5_3_6 = new CheckBox();
            chk5_3_7 = new CheckBox();
            chk5_3_8 = new CheckBox();
            chk5_3_9 = new CheckBox();
            chk5_3_10 = new CheckBox();
            B = new CheckBox();
            R = new CheckBox();
            chk5_4 = new CheckBox();
            chk5_5 = new CheckBox();
            chk5_6 = new CheckBox();
            chk5_7 = new CheckBox();
            chk5_8 = new CheckBox();
            chk5_9 = new CheckBox();
            chk5_10 = new CheckBox();
            chk5_11 = new CheckBox();
            chk5_12 = new CheckBox();
            chk5_13 = new CheckBox();
            rdRegistraTrue = new RadioButton();
            rdRegistraFalse = new RadioButton();
            button6 = new Button();
            chk6_1 = new CheckBox();
            chk6_2 = new CheckBox();
            chk6_3 = new CheckBox();
            rdNewTrue = new RadioButton();
            rdNewFalse = new RadioButton();
            button7 = new Button();
            chk7_1 = new CheckBox();
            chk7_1_1 = new CheckBox();
            chk7_1_2 = new CheckBox();
            rdLoanTrue = new RadioButton();
            rdLoanFalse = new RadioButton();
            button8 = new Button();
            chk8_1 = new CheckBox();
            chk8_2 = new CheckBox();
            chk8_3 = new CheckBox();
            chk8_4 = new CheckBox();
            label7 = new Label();
            comboBox2 = new ComboBox();
            btAdd = new Button();
            btEdit = new Button();
            btSave = new Button();
            btCancel = new Button();
            btRefresh = new Button();
            btExit = new Button();
            lblPosition = new Label();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage8.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(panel1);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Location = new Point(12, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(440, 222);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "ข้อมูลผู้ใช้งาน";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 31);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "ชื่อผู้ใช้";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(120, 28);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(200, 24);
            textBox1.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 62);
            label2.Name = "label2";
            label2.TabIndex = 2;
            label2.Text = "รหัสผ่าน";
            // 
            // textBox2
            // 
            textBox2.PasswordChar = '*';
            textBox2.Location = new Point(120, 59);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(200, 24);
            textBox2.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(15, 93);
            label3.Name = "label3";
            label3.TabIndex = 4;
            label3.Text = "ชื่อ-สกุล";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(120, 90);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(300, 24);
            textBox3.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(15, 124);
            label4.Name = "label4";
            label4.TabIndex = 6;
            label4.Text = "ระดับผู้ใช้";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(120, 121);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(300, 24);
            comboBox1.TabIndex = 7;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(15, 155);
            label5.Name = "label5";
            label5.TabIndex = 8;
            label5.Text = "สถานะ";
            // 
            // panel1
            // 
            panel1.Controls.Add(radioButton1);
            panel1.Controls.Add(radioButton2);
            panel1.Location = new Point(120, 150);
            panel1.Name = "panel1";
            panel1.Size = new Size(300, 28);
            panel1.TabIndex = 9;
            // 
            // radioButton1
            // 
            radioButton1.Checked = true;
            radioButton1.TabStop = true;
            radioButton1.Location = new Point(0, 4);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(90, 22);
            radioButton1.TabIndex = 0;
            radioButton1.Text = "ใช้งาน";
            // 
            // radioButton2
            // 
            radioButton2.Location = new Point(100, 4);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(150, 22);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "ระงับการใช้งาน";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(15, 186);
            label6.Name = "label6";
            label6.TabIndex = 10;
            label6.Text = "หมายเหตุ";
            // 
            // textBox4
            // 
            textBox4.Location = new Point(120, 183);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(300, 24);
            textBox4.TabIndex = 11;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.BackgroundColor = Color.White;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6});
            dgv.Location = new Point(460, 14);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(528, 216);
            dgv.TabIndex = 1;
            dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
            // 
            // Column1
            // 
            Column1.HeaderText = "เลือก";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Text = "เลือก";
            Column1.UseColumnTextForButtonValue = true;
            Column1.Width = 55;
            // 
            // Column2
            // 
            Column2.DataPropertyName = "user_name";
            Column2.HeaderText = "ชื่อผู้ใช้";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 100;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "user_fullname";
            Column3.HeaderText = "ชื่อ-สกุล";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 170;
            // 
            // Column4
            // 
            Column4.DataPropertyName = "user_level";
            Column4.HeaderText = "ระดับ";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 50;
            // 
            // Column5
            // 
            Column5.DataPropertyName = "flag";
            Column5.HeaderText = "ใช้งาน";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Width = 55;
            // 
            // Column6
            // 
            Column6.DataPropertyName = "remark";
            Column6.HeaderText = "หมายเหตุ";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 150;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Location = new Point(12, 238);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(976, 380);
            tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(rdFinanTrue);
            tabPage1.Controls.Add(rdFinanFalse);
            tabPage1.Controls.Add(button1);
            tabPage1.Controls.Add(chkFinan1);
            tabPage1.Controls.Add(chkFinan2);
            tabPage1.Controls.Add(chkFinan3);
            tabPage1.Controls.Add(chkFinan4);
            tabPage1.Controls.Add(chkFinan5);
            tabPage1.Controls.Add(chkFinan6);
            tabPage1.Controls.Add(chkFinan7);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(comboBox2);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(968, 351);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "การเงิน";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(rdCurrTrue);
            tabPage2.Controls.Add(rdCurrFalse);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(chk2_1);
            tabPage2.Controls.Add(chk2_1_1);
            tabPage2.Controls.Add(chk2_1_2);
            tabPage2.Controls.Add(chk2_1_3);
            tabPage2.Controls.Add(chk2_2);
            tabPage2.Controls.Add(chk2_2_1);
            tabPage2.Controls.Add(chk2_2_2);
            tabPage2.Controls.Add(chk2_2_3);
            tabPage2.Controls.Add(chk2_3);
            tabPage2.Controls.Add(chk2_3_1);
            tabPage2.Controls.Add(chk2_3_2);
            tabPage2.Controls.Add(chk2_3_3);
            tabPage2.Controls.Add(chk2_4);
            tabPage2.Controls.Add(chk2_4_1);
            tabPage2.Controls.Add(chk2_4_2);
            tabPage2.Controls.Add(chk2_4_3);
            tabPage2.Controls.Add(chk2_5);
            tabPage2.Controls.Add(chk2_5_1);
            tabPage2.Controls.Add(chk2_5_2);
            tabPage2.Controls.Add(chk2_5_3);
            tabPage2.Controls.Add(chk2_6);
            tabPage2.Controls.Add(chk2_6_1);
            tabPage2.Controls.Add(chk2_6_2);
            tabPage2.Controls.Add(chk2_6_3);
            tabPage2.Controls.Add(chk2_7);
            tabPage2.Controls.Add(chk2_7_1);
            tabPage2.Controls.Add(chk2_7_2);
            tabPage2.Controls.Add(chk2_7_3);
            tabPage2.Controls.Add(chk2_8);
            tabPage2.Controls.Add(chk2_8_1);
            tabPage2.Controls.Add(chk2_8_2);
            tabPage2.Controls.Add(chk2_8_3);
            tabPage2.Controls.Add(chk2_9);
            tabPage2.Controls.Add(chk2_10);
            tabPage2.Controls.Add(chk2_11);
            tabPage2.Controls.Add(chk2_12);
            tabPage2.Controls.Add(chk2_13);
            tabPage2.Controls.Add(chk2_14);
            tabPage2.Controls.Add(chk2_14_1);
            tabPage2.Controls.Add(chk2_14_2);
            tabPage2.Controls.Add(chk2_14_3);
            tabPage2.Controls.Add(chk2_15);
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(968, 351);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "หลักสูตร";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(rdStudentTrue);
            tabPage3.Controls.Add(rdStudentFalse);
            tabPage3.Controls.Add(button3);
            tabPage3.Controls.Add(chk3_1);
            tabPage3.Controls.Add(chk3_1_1);
            tabPage3.Controls.Add(chk3_1_2);
            tabPage3.Controls.Add(chk3_1_3);
            tabPage3.Controls.Add(chk3_2);
            tabPage3.Controls.Add(chk3_2_1);
            tabPage3.Controls.Add(chk3_2_2);
            tabPage3.Controls.Add(chk3_2_3);
            tabPage3.Controls.Add(chk3_3);
            tabPage3.Controls.Add(chk3_3_1);
            tabPage3.Controls.Add(chk3_3_2);
            tabPage3.Controls.Add(chk3_3_3);
            tabPage3.Controls.Add(chk3_4);
            tabPage3.Controls.Add(chk3_4_1);
            tabPage3.Controls.Add(chk3_4_2);
            tabPage3.Controls.Add(chk3_4_3);
            tabPage3.Controls.Add(chk3_5);
            tabPage3.Controls.Add(chk3_5_1);
            tabPage3.Controls.Add(chk3_5_2);
            tabPage3.Controls.Add(chk3_5_3);
            tabPage3.Controls.Add(chk3_6);
            tabPage3.Controls.Add(chk3_6_1);
            tabPage3.Controls.Add(chk3_6_2);
            tabPage3.Controls.Add(chk3_6_3);
            tabPage3.Controls.Add(chk3_7);
            tabPage3.Controls.Add(chk3_8);
            tabPage3.Controls.Add(chk3_9);
            tabPage3.Controls.Add(chk3_10);
            tabPage3.Controls.Add(chk3_11);
            tabPage3.Controls.Add(chk3_12);
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(968, 351);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "งานทะเบียน(นักศึกษา)";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(rdTableTrue);
            tabPage4.Controls.Add(rdTableFalse);
            tabPage4.Controls.Add(button4);
            tabPage4.Controls.Add(chk4_1);
            tabPage4.Controls.Add(chk4_1_1);
            tabPage4.Controls.Add(chk4_1_2);
            tabPage4.Controls.Add(chk4_1_3);
            tabPage4.Controls.Add(chk4_2);
            tabPage4.Controls.Add(chk4_3);
            tabPage4.Controls.Add(chk4_4);
            tabPage4.Controls.Add(chk4_5);
            tabPage4.Controls.Add(chk4_6);
            tabPage4.Controls.Add(chk4_7);
            tabPage4.Controls.Add(chk4_8);
            tabPage4.Controls.Add(chk4_9);
            tabPage4.Controls.Add(chk4_10);
            tabPage4.Controls.Add(chk4_11);
            tabPage4.Controls.Add(chk4_12);
            tabPage4.Controls.Add(chk4_13);
            tabPage4.Controls.Add(chk4_14);
            tabPage4.Controls.Add(chk4_15);
            tabPage4.Location = new Point(4, 25);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(968, 351);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "งานทะเบียน (ตารางเรียน/สอน)";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(rdProcessTrue);
            tabPage5.Controls.Add(rdProcessFalse);
            tabPage5.Controls.Add(button5);
            tabPage5.Controls.Add(chk5_1);
            tabPage5.Controls.Add(chk5_1_1);
            tabPage5.Controls.Add(chk5_1_2);
            tabPage5.Controls.Add(chk5_2);
            tabPage5.Controls.Add(chk5_2_1);
            tabPage5.Controls.Add(chk5_2_2);
            tabPage5.Controls.Add(chk5_3);
            tabPage5.Controls.Add(chk5_3_1);
            tabPage5.Controls.Add(chk5_3_2);
            tabPage5.Controls.Add(chk5_3_3);
            tabPage5.Controls.Add(chk5_3_4);
            tabPage5.Controls.Add(chk5_3_5);
            tabPage5.Controls.Add(chk5_3_6);
            tabPage5.Controls.Add(chk5_3_7);
            tabPage5.Controls.Add(chk5_3_8);
            tabPage5.Controls.Add(chk5_3_9);
            tabPage5.Controls.Add(chk5_3_10);
            tabPage5.Controls.Add(chk5_4);
            tabPage5.Controls.Add(chk5_5);
            tabPage5.Controls.Add(chk5_6);
            tabPage5.Controls.Add(chk5_7);
            tabPage5.Controls.Add(chk5_8);
            tabPage5.Controls.Add(chk5_9);
            tabPage5.Controls.Add(chk5_10);
            tabPage5.Controls.Add(chk5_11);
            tabPage5.Controls.Add(chk5_12);
            tabPage5.Controls.Add(chk5_13);
            tabPage5.Location = new Point(4, 25);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(968, 351);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "งานทะเบียน (ประมวลผล)";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(rdRegistraTrue);
            tabPage6.Controls.Add(rdRegistraFalse);
            tabPage6.Controls.Add(button6);
            tabPage6.Controls.Add(chk6_1);
            tabPage6.Controls.Add(chk6_2);
            tabPage6.Controls.Add(chk6_3);
            tabPage6.Location = new Point(4, 25);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(968, 351);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "งานทะเบียน (ระเบียน)";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            tabPage7.Controls.Add(rdNewTrue);
            tabPage7.Controls.Add(rdNewFalse);
            tabPage7.Controls.Add(button7);
            tabPage7.Controls.Add(chk7_1);
            tabPage7.Controls.Add(chk7_1_1);
            tabPage7.Controls.Add(chk7_1_2);
            tabPage7.Location = new Point(4, 25);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(968, 351);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "งานรับสมัครนักศึกษาใหม่";
            tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(rdLoanTrue);
            tabPage8.Controls.Add(rdLoanFalse);
            tabPage8.Controls.Add(button8);
            tabPage8.Controls.Add(chk8_1);
            tabPage8.Controls.Add(chk8_2);
            tabPage8.Controls.Add(chk8_3);
            tabPage8.Controls.Add(chk8_4);
            tabPage8.Location = new Point(4, 25);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new Size(968, 351);
            tabPage8.TabIndex = 7;
            tabPage8.Text = "กองทุนกู้ยืม";
            tabPage8.UseVisualStyleBackColor = true;
            // 
            // rdFinanTrue
            // 
            rdFinanTrue.AutoSize = true;
            rdFinanTrue.Location = new Point(15, 12);
            rdFinanTrue.Name = "rdFinanTrue";
            rdFinanTrue.TabIndex = 0;
            rdFinanTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdFinanFalse
            // 
            rdFinanFalse.AutoSize = true;
            rdFinanFalse.Checked = true;
            rdFinanFalse.TabStop = true;
            rdFinanFalse.Location = new Point(155, 12);
            rdFinanFalse.Name = "rdFinanFalse";
            rdFinanFalse.TabIndex = 1;
            rdFinanFalse.Text = "ไม่ใช้งาน";
            // 
            // button1
            // 
            button1.UseVisualStyleBackColor = true;
            button1.Location = new Point(295, 8);
            button1.Name = "button1";
            button1.Size = new Size(120, 28);
            button1.TabIndex = 2;
            button1.Text = "เลือกทั้งหมด";
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // chkFinan1
            // 
            chkFinan1.AutoSize = true;
            chkFinan1.Location = new Point(15, 48);
            chkFinan1.Name = "chkFinan1";
            chkFinan1.TabIndex = 3;
            chkFinan1.Text = "สิทธิ 1.1";
            // 
            // chkFinan2
            // 
            chkFinan2.AutoSize = true;
            chkFinan2.Location = new Point(15, 72);
            chkFinan2.Name = "chkFinan2";
            chkFinan2.TabIndex = 4;
            chkFinan2.Text = "สิทธิ 1.2";
            // 
            // chkFinan3
            // 
            chkFinan3.AutoSize = true;
            chkFinan3.Location = new Point(15, 96);
            chkFinan3.Name = "chkFinan3";
            chkFinan3.TabIndex = 5;
            chkFinan3.Text = "สิทธิ 1.3";
            // 
            // chkFinan4
            // 
            chkFinan4.AutoSize = true;
            chkFinan4.Location = new Point(15, 120);
            chkFinan4.Name = "chkFinan4";
            chkFinan4.TabIndex = 6;
            chkFinan4.Text = "สิทธิ 1.4";
            // 
            // chkFinan5
            // 
            chkFinan5.AutoSize = true;
            chkFinan5.Location = new Point(15, 144);
            chkFinan5.Name = "chkFinan5";
            chkFinan5.TabIndex = 7;
            chkFinan5.Text = "สิทธิ 1.5";
            // 
            // chkFinan6
            // 
            chkFinan6.AutoSize = true;
            chkFinan6.Location = new Point(15, 168);
            chkFinan6.Name = "chkFinan6";
            chkFinan6.TabIndex = 8;
            chkFinan6.Text = "สิทธิ 1.6";
            // 
            // chkFinan7
            // 
            chkFinan7.AutoSize = true;
            chkFinan7.Location = new Point(15, 192);
            chkFinan7.Name = "chkFinan7";
            chkFinan7.TabIndex = 9;
            chkFinan7.Text = "สิทธิ 1.7";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(420, 51);
            label7.Name = "label7";
            label7.TabIndex = 10;
            label7.Text = "ผู้รับเงิน (รหัสพนักงานเก็บเงิน)";
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(420, 74);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(300, 24);
            comboBox2.TabIndex = 11;
            // 
            // rdCurrTrue
            // 
            rdCurrTrue.AutoSize = true;
            rdCurrTrue.Location = new Point(15, 12);
            rdCurrTrue.Name = "rdCurrTrue";
            rdCurrTrue.TabIndex = 0;
            rdCurrTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdCurrFalse
            // 
            rdCurrFalse.AutoSize = true;
            rdCurrFalse.Checked = true;
            rdCurrFalse.TabStop = true;
            rdCurrFalse.Location = new Point(155, 12);
            rdCurrFalse.Name = "rdCurrFalse";
            rdCurrFalse.TabIndex = 1;
            rdCurrFalse.Text = "ไม่ใช้งาน";
            // 
            // button2
            // 
            button2.UseVisualStyleBackColor = true;
            button2.Location = new Point(295, 8);
            button2.Name = "button2";
            button2.Size = new Size(120, 28);
            button2.TabIndex = 2;
            button2.Text = "เลือกทั้งหมด";
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // chk2_1
            // 
            chk2_1.AutoSize = true;
            chk2_1.Location = new Point(15, 48);
            chk2_1.Name = "chk2_1";
            chk2_1.TabIndex = 3;
            chk2_1.Text = "2.1 ข้อมูลคณะ";
            // 
            // chk2_1_1
            // 
            chk2_1_1.AutoSize = true;
            chk2_1_1.Location = new Point(37, 72);
            chk2_1_1.Name = "chk2_1_1";
            chk2_1_1.TabIndex = 4;
            chk2_1_1.Text = "เพิ่ม";
            // 
            // chk2_1_2
            // 
            chk2_1_2.AutoSize = true;
            chk2_1_2.Location = new Point(37, 96);
            chk2_1_2.Name = "chk2_1_2";
            chk2_1_2.TabIndex = 5;
            chk2_1_2.Text = "แก้ไข";
            // 
            // chk2_1_3
            // 
            chk2_1_3.AutoSize = true;
            chk2_1_3.Location = new Point(37, 120);
            chk2_1_3.Name = "chk2_1_3";
            chk2_1_3.TabIndex = 6;
            chk2_1_3.Text = "ลบ";
            // 
            // chk2_2
            // 
            chk2_2.AutoSize = true;
            chk2_2.Location = new Point(15, 144);
            chk2_2.Name = "chk2_2";
            chk2_2.TabIndex = 7;
            chk2_2.Text = "2.2 ข้อมูลสาขาวิชา";
            // 
            // chk2_2_1
            // 
            chk2_2_1.AutoSize = true;
            chk2_2_1.Location = new Point(37, 168);
            chk2_2_1.Name = "chk2_2_1";
            chk2_2_1.TabIndex = 8;
            chk2_2_1.Text = "เพิ่ม";
            // 
            // chk2_2_2
            // 
            chk2_2_2.AutoSize = true;
            chk2_2_2.Location = new Point(37, 192);
            chk2_2_2.Name = "chk2_2_2";
            chk2_2_2.TabIndex = 9;
            chk2_2_2.Text = "แก้ไข";
            // 
            // chk2_2_3
            // 
            chk2_2_3.AutoSize = true;
            chk2_2_3.Location = new Point(37, 216);
            chk2_2_3.Name = "chk2_2_3";
            chk2_2_3.TabIndex = 10;
            chk2_2_3.Text = "ลบ";
            // 
            // chk2_3
            // 
            chk2_3.AutoSize = true;
            chk2_3.Location = new Point(15, 240);
            chk2_3.Name = "chk2_3";
            chk2_3.TabIndex = 11;
            chk2_3.Text = "2.3 ข้อมูลหน่วยกิต";
            // 
            // chk2_3_1
            // 
            chk2_3_1.AutoSize = true;
            chk2_3_1.Location = new Point(37, 264);
            chk2_3_1.Name = "chk2_3_1";
            chk2_3_1.TabIndex = 12;
            chk2_3_1.Text = "เพิ่ม";
            // 
            // chk2_3_2
            // 
            chk2_3_2.AutoSize = true;
            chk2_3_2.Location = new Point(37, 288);
            chk2_3_2.Name = "chk2_3_2";
            chk2_3_2.TabIndex = 13;
            chk2_3_2.Text = "แก้ไข";
            // 
            // chk2_3_3
            // 
            chk2_3_3.AutoSize = true;
            chk2_3_3.Location = new Point(37, 312);
            chk2_3_3.Name = "chk2_3_3";
            chk2_3_3.TabIndex = 14;
            chk2_3_3.Text = "ลบ";
            // 
            // chk2_4
            // 
            chk2_4.AutoSize = true;
            chk2_4.Location = new Point(195, 48);
            chk2_4.Name = "chk2_4";
            chk2_4.TabIndex = 15;
            chk2_4.Text = "2.4 โครงสร้างหลักสูตร";
            // 
            // chk2_4_1
            // 
            chk2_4_1.AutoSize = true;
            chk2_4_1.Location = new Point(217, 72);
            chk2_4_1.Name = "chk2_4_1";
            chk2_4_1.TabIndex = 16;
            chk2_4_1.Text = "เพิ่ม";
            // 
            // chk2_4_2
            // 
            chk2_4_2.AutoSize = true;
            chk2_4_2.Location = new Point(217, 96);
            chk2_4_2.Name = "chk2_4_2";
            chk2_4_2.TabIndex = 17;
            chk2_4_2.Text = "แก้ไข";
            // 
            // chk2_4_3
            // 
            chk2_4_3.AutoSize = true;
            chk2_4_3.Location = new Point(217, 120);
            chk2_4_3.Name = "chk2_4_3";
            chk2_4_3.TabIndex = 18;
            chk2_4_3.Text = "ลบ";
            // 
            // chk2_5
            // 
            chk2_5.AutoSize = true;
            chk2_5.Location = new Point(195, 144);
            chk2_5.Name = "chk2_5";
            chk2_5.TabIndex = 19;
            chk2_5.Text = "สิทธิ 2.5";
            // 
            // chk2_5_1
            // 
            chk2_5_1.AutoSize = true;
            chk2_5_1.Location = new Point(217, 168);
            chk2_5_1.Name = "chk2_5_1";
            chk2_5_1.TabIndex = 20;
            chk2_5_1.Text = "เพิ่ม";
            // 
            // chk2_5_2
            // 
            chk2_5_2.AutoSize = true;
            chk2_5_2.Location = new Point(217, 192);
            chk2_5_2.Name = "chk2_5_2";
            chk2_5_2.TabIndex = 21;
            chk2_5_2.Text = "แก้ไข";
            // 
            // chk2_5_3
            // 
            chk2_5_3.AutoSize = true;
            chk2_5_3.Location = new Point(217, 216);
            chk2_5_3.Name = "chk2_5_3";
            chk2_5_3.TabIndex = 22;
            chk2_5_3.Text = "ลบ";
            // 
            // chk2_6
            // 
            chk2_6.AutoSize = true;
            chk2_6.Location = new Point(195, 240);
            chk2_6.Name = "chk2_6";
            chk2_6.TabIndex = 23;
            chk2_6.Text = "สิทธิ 2.6";
            // 
            // chk2_6_1
            // 
            chk2_6_1.AutoSize = true;
            chk2_6_1.Location = new Point(217, 264);
            chk2_6_1.Name = "chk2_6_1";
            chk2_6_1.TabIndex = 24;
            chk2_6_1.Text = "เพิ่ม";
            // 
            // chk2_6_2
            // 
            chk2_6_2.AutoSize = true;
            chk2_6_2.Location = new Point(217, 288);
            chk2_6_2.Name = "chk2_6_2";
            chk2_6_2.TabIndex = 25;
            chk2_6_2.Text = "แก้ไข";
            // 
            // chk2_6_3
            // 
            chk2_6_3.AutoSize = true;
            chk2_6_3.Location = new Point(217, 312);
            chk2_6_3.Name = "chk2_6_3";
            chk2_6_3.TabIndex = 26;
            chk2_6_3.Text = "ลบ";
            // 
            // chk2_7
            // 
            chk2_7.AutoSize = true;
            chk2_7.Location = new Point(382, 48);
            chk2_7.Name = "chk2_7";
            chk2_7.TabIndex = 27;
            chk2_7.Text = "สิทธิ 2.7";
            // 
            // chk2_7_1
            // 
            chk2_7_1.AutoSize = true;
            chk2_7_1.Location = new Point(404, 72);
            chk2_7_1.Name = "chk2_7_1";
            chk2_7_1.TabIndex = 28;
            chk2_7_1.Text = "เพิ่ม";
            // 
            // chk2_7_2
            // 
            chk2_7_2.AutoSize = true;
            chk2_7_2.Location = new Point(404, 96);
            chk2_7_2.Name = "chk2_7_2";
            chk2_7_2.TabIndex = 29;
            chk2_7_2.Text = "แก้ไข";
            // 
            // chk2_7_3
            // 
            chk2_7_3.AutoSize = true;
            chk2_7_3.Location = new Point(404, 120);
            chk2_7_3.Name = "chk2_7_3";
            chk2_7_3.TabIndex = 30;
            chk2_7_3.Text = "ลบ";
            // 
            // chk2_8
            // 
            chk2_8.AutoSize = true;
            chk2_8.Location = new Point(382, 144);
            chk2_8.Name = "chk2_8";
            chk2_8.TabIndex = 31;
            chk2_8.Text = "สิทธิ 2.8";
            // 
            // chk2_8_1
            // 
            chk2_8_1.AutoSize = true;
            chk2_8_1.Location = new Point(404, 168);
            chk2_8_1.Name = "chk2_8_1";
            chk2_8_1.TabIndex = 32;
            chk2_8_1.Text = "เพิ่ม";
            // 
            // chk2_8_2
            // 
            chk2_8_2.AutoSize = true;
            chk2_8_2.Location = new Point(404, 192);
            chk2_8_2.Name = "chk2_8_2";
            chk2_8_2.TabIndex = 33;
            chk2_8_2.Text = "แก้ไข";
            // 
            // chk2_8_3
            // 
            chk2_8_3.AutoSize = true;
            chk2_8_3.Location = new Point(404, 216);
            chk2_8_3.Name = "chk2_8_3";
            chk2_8_3.TabIndex = 34;
            chk2_8_3.Text = "ลบ";
            // 
            // chk2_9
            // 
            chk2_9.AutoSize = true;
            chk2_9.Location = new Point(382, 240);
            chk2_9.Name = "chk2_9";
            chk2_9.TabIndex = 35;
            chk2_9.Text = "สิทธิ 2.9";
            // 
            // chk2_10
            // 
            chk2_10.AutoSize = true;
            chk2_10.Location = new Point(382, 264);
            chk2_10.Name = "chk2_10";
            chk2_10.TabIndex = 36;
            chk2_10.Text = "สิทธิ 2.10";
            // 
            // chk2_11
            // 
            chk2_11.AutoSize = true;
            chk2_11.Location = new Point(382, 288);
            chk2_11.Name = "chk2_11";
            chk2_11.TabIndex = 37;
            chk2_11.Text = "สิทธิ 2.11";
            // 
            // chk2_12
            // 
            chk2_12.AutoSize = true;
            chk2_12.Location = new Point(382, 312);
            chk2_12.Name = "chk2_12";
            chk2_12.TabIndex = 38;
            chk2_12.Text = "สิทธิ 2.12";
            // 
            // chk2_13
            // 
            chk2_13.AutoSize = true;
            chk2_13.Location = new Point(562, 48);
            chk2_13.Name = "chk2_13";
            chk2_13.TabIndex = 39;
            chk2_13.Text = "สิทธิ 2.13";
            // 
            // chk2_14
            // 
            chk2_14.AutoSize = true;
            chk2_14.Location = new Point(562, 72);
            chk2_14.Name = "chk2_14";
            chk2_14.TabIndex = 40;
            chk2_14.Text = "สิทธิ 2.14";
            // 
            // chk2_14_1
            // 
            chk2_14_1.AutoSize = true;
            chk2_14_1.Location = new Point(584, 96);
            chk2_14_1.Name = "chk2_14_1";
            chk2_14_1.TabIndex = 41;
            chk2_14_1.Text = "เพิ่ม";
            // 
            // chk2_14_2
            // 
            chk2_14_2.AutoSize = true;
            chk2_14_2.Location = new Point(584, 120);
            chk2_14_2.Name = "chk2_14_2";
            chk2_14_2.TabIndex = 42;
            chk2_14_2.Text = "แก้ไข";
            // 
            // chk2_14_3
            // 
            chk2_14_3.AutoSize = true;
            chk2_14_3.Location = new Point(584, 144);
            chk2_14_3.Name = "chk2_14_3";
            chk2_14_3.TabIndex = 43;
            chk2_14_3.Text = "ลบ";
            // 
            // chk2_15
            // 
            chk2_15.AutoSize = true;
            chk2_15.Location = new Point(562, 168);
            chk2_15.Name = "chk2_15";
            chk2_15.TabIndex = 44;
            chk2_15.Text = "สิทธิ 2.15";
            // 
            // rdStudentTrue
            // 
            rdStudentTrue.AutoSize = true;
            rdStudentTrue.Location = new Point(15, 12);
            rdStudentTrue.Name = "rdStudentTrue";
            rdStudentTrue.TabIndex = 0;
            rdStudentTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdStudentFalse
            // 
            rdStudentFalse.AutoSize = true;
            rdStudentFalse.Checked = true;
            rdStudentFalse.TabStop = true;
            rdStudentFalse.Location = new Point(155, 12);
            rdStudentFalse.Name = "rdStudentFalse";
            rdStudentFalse.TabIndex = 1;
            rdStudentFalse.Text = "ไม่ใช้งาน";
            // 
            // button3
            // 
            button3.UseVisualStyleBackColor = true;
            button3.Location = new Point(295, 8);
            button3.Name = "button3";
            button3.Size = new Size(120, 28);
            button3.TabIndex = 2;
            button3.Text = "เลือกทั้งหมด";
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // chk3_1
            // 
            chk3_1.AutoSize = true;
            chk3_1.Location = new Point(15, 48);
            chk3_1.Name = "chk3_1";
            chk3_1.TabIndex = 3;
            chk3_1.Text = "สิทธิ 3.1";
            // 
            // chk3_1_1
            // 
            chk3_1_1.AutoSize = true;
            chk3_1_1.Location = new Point(37, 72);
            chk3_1_1.Name = "chk3_1_1";
            chk3_1_1.TabIndex = 4;
            chk3_1_1.Text = "เพิ่ม";
            // 
            // chk3_1_2
            // 
            chk3_1_2.AutoSize = true;
            chk3_1_2.Location = new Point(37, 96);
            chk3_1_2.Name = "chk3_1_2";
            chk3_1_2.TabIndex = 5;
            chk3_1_2.Text = "แก้ไข";
            // 
            // chk3_1_3
            // 
            chk3_1_3.AutoSize = true;
            chk3_1_3.Location = new Point(37, 120);
            chk3_1_3.Name = "chk3_1_3";
            chk3_1_3.TabIndex = 6;
            chk3_1_3.Text = "ลบ";
            // 
            // chk3_2
            // 
            chk3_2.AutoSize = true;
            chk3_2.Location = new Point(15, 144);
            chk3_2.Name = "chk3_2";
            chk3_2.TabIndex = 7;
            chk3_2.Text = "สิทธิ 3.2";
            // 
            // chk3_2_1
            // 
            chk3_2_1.AutoSize = true;
            chk3_2_1.Location = new Point(37, 168);
            chk3_2_1.Name = "chk3_2_1";
            chk3_2_1.TabIndex = 8;
            chk3_2_1.Text = "เพิ่ม";
            // 
            // chk3_2_2
            // 
            chk3_2_2.AutoSize = true;
            chk3_2_2.Location = new Point(37, 192);
            chk3_2_2.Name = "chk3_2_2";
            chk3_2_2.TabIndex = 9;
            chk3_2_2.Text = "แก้ไข";
            // 
            // chk3_2_3
            // 
            chk3_2_3.AutoSize = true;
            chk3_2_3.Location = new Point(37, 216);
            chk3_2_3.Name = "chk3_2_3";
            chk3_2_3.TabIndex = 10;
            chk3_2_3.Text = "ลบ";
            // 
            // chk3_3
            // 
            chk3_3.AutoSize = true;
            chk3_3.Location = new Point(15, 240);
            chk3_3.Name = "chk3_3";
            chk3_3.TabIndex = 11;
            chk3_3.Text = "สิทธิ 3.3";
            // 
            // chk3_3_1
            // 
            chk3_3_1.AutoSize = true;
            chk3_3_1.Location = new Point(37, 264);
            chk3_3_1.Name = "chk3_3_1";
            chk3_3_1.TabIndex = 12;
            chk3_3_1.Text = "เพิ่ม";
            // 
            // chk3_3_2
            // 
            chk3_3_2.AutoSize = true;
            chk3_3_2.Location = new Point(37, 288);
            chk3_3_2.Name = "chk3_3_2";
            chk3_3_2.TabIndex = 13;
            chk3_3_2.Text = "แก้ไข";
            // 
            // chk3_3_3
            // 
            chk3_3_3.AutoSize = true;
            chk3_3_3.Location = new Point(37, 312);
            chk3_3_3.Name = "chk3_3_3";
            chk3_3_3.TabIndex = 14;
            chk3_3_3.Text = "ลบ";
            // 
            // chk3_4
            // 
            chk3_4.AutoSize = true;
            chk3_4.Location = new Point(195, 48);
            chk3_4.Name = "chk3_4";
            chk3_4.TabIndex = 15;
            chk3_4.Text = "สิทธิ 3.4";
            // 
            // chk3_4_1
            // 
            chk3_4_1.AutoSize = true;
            chk3_4_1.Location = new Point(217, 72);
            chk3_4_1.Name = "chk3_4_1";
            chk3_4_1.TabIndex = 16;
            chk3_4_1.Text = "เพิ่ม";
            // 
            // chk3_4_2
            // 
            chk3_4_2.AutoSize = true;
            chk3_4_2.Location = new Point(217, 96);
            chk3_4_2.Name = "chk3_4_2";
            chk3_4_2.TabIndex = 17;
            chk3_4_2.Text = "แก้ไข";
            // 
            // chk3_4_3
            // 
            chk3_4_3.AutoSize = true;
            chk3_4_3.Location = new Point(217, 120);
            chk3_4_3.Name = "chk3_4_3";
            chk3_4_3.TabIndex = 18;
            chk3_4_3.Text = "ลบ";
            // 
            // chk3_5
            // 
            chk3_5.AutoSize = true;
            chk3_5.Location = new Point(195, 144);
            chk3_5.Name = "chk3_5";
            chk3_5.TabIndex = 19;
            chk3_5.Text = "สิทธิ 3.5";
            // 
            // chk3_5_1
            // 
            chk3_5_1.AutoSize = true;
            chk3_5_1.Location = new Point(217, 168);
            chk3_5_1.Name = "chk3_5_1";
            chk3_5_1.TabIndex = 20;
            chk3_5_1.Text = "เพิ่ม";
            // 
            // chk3_5_2
            // 
            chk3_5_2.AutoSize = true;
            chk3_5_2.Location = new Point(217, 192);
            chk3_5_2.Name = "chk3_5_2";
            chk3_5_2.TabIndex = 21;
            chk3_5_2.Text = "แก้ไข";
            // 
            // chk3_5_3
            // 
            chk3_5_3.AutoSize = true;
            chk3_5_3.Location = new Point(217, 216);
            chk3_5_3.Name = "chk3_5_3";
            chk3_5_3.TabIndex = 22;
            chk3_5_3.Text = "ลบ";
            // 
            // chk3_6
            // 
            chk3_6.AutoSize = true;
            chk3_6.Location = new Point(195, 240);
            chk3_6.Name = "chk3_6";
            chk3_6.TabIndex = 23;
            chk3_6.Text = "สิทธิ 3.6";
            // 
            // chk3_6_1
            // 
            chk3_6_1.AutoSize = true;
            chk3_6_1.Location = new Point(217, 264);
            chk3_6_1.Name = "chk3_6_1";
            chk3_6_1.TabIndex = 24;
            chk3_6_1.Text = "เพิ่ม";
            // 
            // chk3_6_2
            // 
            chk3_6_2.AutoSize = true;
            chk3_6_2.Location = new Point(217, 288);
            chk3_6_2.Name = "chk3_6_2";
            chk3_6_2.TabIndex = 25;
            chk3_6_2.Text = "แก้ไข";
            // 
            // chk3_6_3
            // 
            chk3_6_3.AutoSize = true;
            chk3_6_3.Location = new Point(217, 312);
            chk3_6_3.Name = "chk3_6_3";
            chk3_6_3.TabIndex = 26;
            chk3_6_3.Text = "ลบ";
            // 
            // chk3_7
            // 
            chk3_7.AutoSize = true;
            chk3_7.Location = new Point(375, 48);
            chk3_7.Name = "chk3_7";
            chk3_7.TabIndex = 27;
            chk3_7.Text = "สิทธิ 3.7";
            // 
            // chk3_8
            // 
            chk3_8.AutoSize = true;
            chk3_8.Location = new Point(375, 72);
            chk3_8.Name = "chk3_8";
            chk3_8.TabIndex = 28;
            chk3_8.Text = "สิทธิ 3.8";
            // 
            // chk3_9
            // 
            chk3_9.AutoSize = true;
            chk3_9.Location = new Point(375, 96);
            chk3_9.Name = "chk3_9";
            chk3_9.TabIndex = 29;
            chk3_9.Text = "สิทธิ 3.9";
            // 
            // chk3_10
            // 
            chk3_10.AutoSize = true;
            chk3_10.Location = new Point(375, 120);
            chk3_10.Name = "chk3_10";
            chk3_10.TabIndex = 30;
            chk3_10.Text = "สิทธิ 3.10";
            // 
            // chk3_11
            // 
            chk3_11.AutoSize = true;
            chk3_11.Location = new Point(375, 144);
            chk3_11.Name = "chk3_11";
            chk3_11.TabIndex = 31;
            chk3_11.Text = "สิทธิ 3.11";
            // 
            // chk3_12
            // 
            chk3_12.AutoSize = true;
            chk3_12.Location = new Point(375, 168);
            chk3_12.Name = "chk3_12";
            chk3_12.TabIndex = 32;
            chk3_12.Text = "สิทธิ 3.12";
            // 
            // rdTableTrue
            // 
            rdTableTrue.AutoSize = true;
            rdTableTrue.Location = new Point(15, 12);
            rdTableTrue.Name = "rdTableTrue";
            rdTableTrue.TabIndex = 0;
            rdTableTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdTableFalse
            // 
            rdTableFalse.AutoSize = true;
            rdTableFalse.Checked = true;
            rdTableFalse.TabStop = true;
            rdTableFalse.Location = new Point(155, 12);
            rdTableFalse.Name = "rdTableFalse";
            rdTableFalse.TabIndex = 1;
            rdTableFalse.Text = "ไม่ใช้งาน";
            // 
            // button4
            // 
            button4.UseVisualStyleBackColor = true;
            button4.Location = new Point(295, 8);
            button4.Name = "button4";
            button4.Size = new Size(120, 28);
            button4.TabIndex = 2;
            button4.Text = "เลือกทั้งหมด";
            button4.Click += new System.EventHandler(button4_Click);
            // 
            // chk4_1
            // 
            chk4_1.AutoSize = true;
            chk4_1.Location = new Point(15, 48);
            chk4_1.Name = "chk4_1";
            chk4_1.TabIndex = 3;
            chk4_1.Text = "4.1 ตารางเรียน/สอน";
            // 
            // chk4_1_1
            // 
            chk4_1_1.AutoSize = true;
            chk4_1_1.Location = new Point(37, 72);
            chk4_1_1.Name = "chk4_1_1";
            chk4_1_1.TabIndex = 4;
            chk4_1_1.Text = "เพิ่ม";
            // 
            // chk4_1_2
            // 
            chk4_1_2.AutoSize = true;
            chk4_1_2.Location = new Point(37, 96);
            chk4_1_2.Name = "chk4_1_2";
            chk4_1_2.TabIndex = 5;
            chk4_1_2.Text = "แก้ไข";
            // 
            // chk4_1_3
            // 
            chk4_1_3.AutoSize = true;
            chk4_1_3.Location = new Point(37, 120);
            chk4_1_3.Name = "chk4_1_3";
            chk4_1_3.TabIndex = 6;
            chk4_1_3.Text = "ลบ";
            // 
            // chk4_2
            // 
            chk4_2.AutoSize = true;
            chk4_2.Location = new Point(15, 144);
            chk4_2.Name = "chk4_2";
            chk4_2.TabIndex = 7;
            chk4_2.Text = "สิทธิ 4.2";
            // 
            // chk4_3
            // 
            chk4_3.AutoSize = true;
            chk4_3.Location = new Point(15, 168);
            chk4_3.Name = "chk4_3";
            chk4_3.TabIndex = 8;
            chk4_3.Text = "สิทธิ 4.3";
            // 
            // chk4_4
            // 
            chk4_4.AutoSize = true;
            chk4_4.Location = new Point(15, 192);
            chk4_4.Name = "chk4_4";
            chk4_4.TabIndex = 9;
            chk4_4.Text = "สิทธิ 4.4";
            // 
            // chk4_5
            // 
            chk4_5.AutoSize = true;
            chk4_5.Location = new Point(15, 216);
            chk4_5.Name = "chk4_5";
            chk4_5.TabIndex = 10;
            chk4_5.Text = "สิทธิ 4.5";
            // 
            // chk4_6
            // 
            chk4_6.AutoSize = true;
            chk4_6.Location = new Point(15, 240);
            chk4_6.Name = "chk4_6";
            chk4_6.TabIndex = 11;
            chk4_6.Text = "สิทธิ 4.6";
            // 
            // chk4_7
            // 
            chk4_7.AutoSize = true;
            chk4_7.Location = new Point(15, 264);
            chk4_7.Name = "chk4_7";
            chk4_7.TabIndex = 12;
            chk4_7.Text = "สิทธิ 4.7";
            // 
            // chk4_8
            // 
            chk4_8.AutoSize = true;
            chk4_8.Location = new Point(15, 288);
            chk4_8.Name = "chk4_8";
            chk4_8.TabIndex = 13;
            chk4_8.Text = "สิทธิ 4.8";
            // 
            // chk4_9
            // 
            chk4_9.AutoSize = true;
            chk4_9.Location = new Point(15, 312);
            chk4_9.Name = "chk4_9";
            chk4_9.TabIndex = 14;
            chk4_9.Text = "สิทธิ 4.9";
            // 
            // chk4_10
            // 
            chk4_10.AutoSize = true;
            chk4_10.Location = new Point(195, 48);
            chk4_10.Name = "chk4_10";
            chk4_10.TabIndex = 15;
            chk4_10.Text = "สิทธิ 4.10";
            // 
            // chk4_11
            // 
            chk4_11.AutoSize = true;
            chk4_11.Location = new Point(195, 72);
            chk4_11.Name = "chk4_11";
            chk4_11.TabIndex = 16;
            chk4_11.Text = "สิทธิ 4.11";
            // 
            // chk4_12
            // 
            chk4_12.AutoSize = true;
            chk4_12.Location = new Point(195, 96);
            chk4_12.Name = "chk4_12";
            chk4_12.TabIndex = 17;
            chk4_12.Text = "สิทธิ 4.12";
            // 
            // chk4_13
            // 
            chk4_13.AutoSize = true;
            chk4_13.Location = new Point(195, 120);
            chk4_13.Name = "chk4_13";
            chk4_13.TabIndex = 18;
            chk4_13.Text = "สิทธิ 4.13";
            // 
            // chk4_14
            // 
            chk4_14.AutoSize = true;
            chk4_14.Location = new Point(195, 144);
            chk4_14.Name = "chk4_14";
            chk4_14.TabIndex = 19;
            chk4_14.Text = "สิทธิ 4.14";
            // 
            // chk4_15
            // 
            chk4_15.AutoSize = true;
            chk4_15.Location = new Point(195, 168);
            chk4_15.Name = "chk4_15";
            chk4_15.TabIndex = 20;
            chk4_15.Text = "สิทธิ 4.15";
            // 
            // rdProcessTrue
            // 
            rdProcessTrue.AutoSize = true;
            rdProcessTrue.Location = new Point(15, 12);
            rdProcessTrue.Name = "rdProcessTrue";
            rdProcessTrue.TabIndex = 0;
            rdProcessTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdProcessFalse
            // 
            rdProcessFalse.AutoSize = true;
            rdProcessFalse.Checked = true;
            rdProcessFalse.TabStop = true;
            rdProcessFalse.Location = new Point(155, 12);
            rdProcessFalse.Name = "rdProcessFalse";
            rdProcessFalse.TabIndex = 1;
            rdProcessFalse.Text = "ไม่ใช้งาน";
            // 
            // button5
            // 
            button5.UseVisualStyleBackColor = true;
            button5.Location = new Point(295, 8);
            button5.Name = "button5";
            button5.Size = new Size(120, 28);
            button5.TabIndex = 2;
            button5.Text = "เลือกทั้งหมด";
            button5.Click += new System.EventHandler(button5_Click);
            // 
            // chk5_1
            // 
            chk5_1.AutoSize = true;
            chk5_1.Location = new Point(15, 48);
            chk5_1.Name = "chk5_1";
            chk5_1.TabIndex = 3;
            chk5_1.Text = "สิทธิ 5.1";
            // 
            // chk5_1_1
            // 
            chk5_1_1.AutoSize = true;
            chk5_1_1.Location = new Point(37, 72);
            chk5_1_1.Name = "chk5_1_1";
            chk5_1_1.TabIndex = 4;
            chk5_1_1.Text = "สิทธิ 5.1.1";
            // 
            // chk5_1_2
            // 
            chk5_1_2.AutoSize = true;
            chk5_1_2.Location = new Point(37, 96);
            chk5_1_2.Name = "chk5_1_2";
            chk5_1_2.TabIndex = 5;
            chk5_1_2.Text = "สิทธิ 5.1.2";
            // 
            // chk5_2
            // 
            chk5_2.AutoSize = true;
            chk5_2.Location = new Point(15, 120);
            chk5_2.Name = "chk5_2";
            chk5_2.TabIndex = 6;
            chk5_2.Text = "สิทธิ 5.2";
            // 
            // chk5_2_1
            // 
            chk5_2_1.AutoSize = true;
            chk5_2_1.Location = new Point(37, 144);
            chk5_2_1.Name = "chk5_2_1";
            chk5_2_1.TabIndex = 7;
            chk5_2_1.Text = "สิทธิ 5.2.1";
            // 
            // chk5_2_2
            // 
            chk5_2_2.AutoSize = true;
            chk5_2_2.Location = new Point(37, 168);
            chk5_2_2.Name = "chk5_2_2";
            chk5_2_2.TabIndex = 8;
            chk5_2_2.Text = "สิทธิ 5.2.2";
            // 
            // chk5_3
            // 
            chk5_3.AutoSize = true;
            chk5_3.Location = new Point(195, 48);
            chk5_3.Name = "chk5_3";
            chk5_3.TabIndex = 9;
            chk5_3.Text = "5.3 ผลการเรียน (ใบแสดงผลการเรียน)";
            // 
            // chk5_3_1
            // 
            chk5_3_1.AutoSize = true;
            chk5_3_1.Location = new Point(217, 72);
            chk5_3_1.Name = "chk5_3_1";
            chk5_3_1.TabIndex = 10;
            chk5_3_1.Text = "พิมพ์ใบแสดงผลการเรียน (ระหว่างศึกษา)";
            // 
            // chk5_3_2
            // 
            chk5_3_2.AutoSize = true;
            chk5_3_2.Location = new Point(217, 96);
            chk5_3_2.Name = "chk5_3_2";
            chk5_3_2.TabIndex = 11;
            chk5_3_2.Text = "พิมพ์ใบรับรองคุณวุฒิ";
            // 
            // chk5_3_3
            // 
            chk5_3_3.AutoSize = true;
            chk5_3_3.Location = new Point(217, 120);
            chk5_3_3.Name = "chk5_3_3";
            chk5_3_3.TabIndex = 12;
            chk5_3_3.Text = "พิมพ์หนังสือรับรองวิชาเอก (สอบใบอนุญาต)";
            // 
            // chk5_3_4
            // 
            chk5_3_4.AutoSize = true;
            chk5_3_4.Location = new Point(217, 144);
            chk5_3_4.Name = "chk5_3_4";
            chk5_3_4.TabIndex = 13;
            chk5_3_4.Text = "พิมพ์สรุปเกรดเฉลี่ยรายกลุ่มเรียน";
            // 
            // chk5_3_5
            // 
            chk5_3_5.AutoSize = true;
            chk5_3_5.Location = new Point(217, 168);
            chk5_3_5.Name = "chk5_3_5";
            chk5_3_5.TabIndex = 14;
            chk5_3_5.Text = "พิมพ์รายการตรวจสอบข้อมูลกลุ่มเรียน";
            // 
            // chk5_3_6
            // 
            chk5_3_6.AutoSize = true;
            chk5_3_6.Location = new Point(217, 192);
            chk5_3_6.Name = "chk5_3_6";
            chk5_3_6.TabIndex = 15;
            chk5_3_6.Text = "พิมพ์ผลการเรียนรายภาค/รายปี";
            // 
            // chk5_3_7
            // 
            chk5_3_7.AutoSize = true;
            chk5_3_7.Location = new Point(217, 216);
            chk5_3_7.Name = "chk5_3_7";
            chk5_3_7.TabIndex = 16;
            chk5_3_7.Text = "พิมพ์ใบแสดงผลการเรียนฉบับสมบูรณ์ (ยังไม่สำเร็จ)";
            // 
            // chk5_3_8
            // 
            chk5_3_8.AutoSize = true;
            chk5_3_8.Location = new Point(217, 240);
            chk5_3_8.Name = "chk5_3_8";
            chk5_3_8.TabIndex = 17;
            chk5_3_8.Text = "พิมพ์ใบแสดงผลการเรียนฉบับสมบูรณ์ (สำเร็จการศึกษา)";
            // 
            // chk5_3_9
            // 
            chk5_3_9.AutoSize = true;
            chk5_3_9.Location = new Point(217, 264);
            chk5_3_9.Name = "chk5_3_9";
            chk5_3_9.TabIndex = 18;
            chk5_3_9.Text = "บันทึก/แก้ไขผลการเรียน ก่อนภาค 1/53";
            // 
            // chk5_3_10
            // 
            chk5_3_10.AutoSize = true;
            chk5_3_10.Location = new Point(217, 288);
            chk5_3_10.Name = "chk5_3_10";
            chk5_3_10.TabIndex = 19;
            chk5_3_10.Text = "บันทึก/แก้ไขผลการเรียน ตั้งแต่ภาค 1/53";
            // 
            // chk5_4
            // 
            chk5_4.AutoSize = true;
            chk5_4.Location = new Point(600, 48);
            chk5_4.Name = "chk5_4";
            chk5_4.TabIndex = 20;
            chk5_4.Text = "สิทธิ 5.4";
            // 
            // chk5_5
            // 
            chk5_5.AutoSize = true;
            chk5_5.Location = new Point(600, 72);
            chk5_5.Name = "chk5_5";
            chk5_5.TabIndex = 21;
            chk5_5.Text = "สิทธิ 5.5";
            // 
            // chk5_6
            // 
            chk5_6.AutoSize = true;
            chk5_6.Location = new Point(600, 96);
            chk5_6.Name = "chk5_6";
            chk5_6.TabIndex = 22;
            chk5_6.Text = "สิทธิ 5.6";
            // 
            // chk5_7
            // 
            chk5_7.AutoSize = true;
            chk5_7.Location = new Point(600, 120);
            chk5_7.Name = "chk5_7";
            chk5_7.TabIndex = 23;
            chk5_7.Text = "สิทธิ 5.7";
            // 
            // chk5_8
            // 
            chk5_8.AutoSize = true;
            chk5_8.Location = new Point(600, 144);
            chk5_8.Name = "chk5_8";
            chk5_8.TabIndex = 24;
            chk5_8.Text = "สิทธิ 5.8";
            // 
            // chk5_9
            // 
            chk5_9.AutoSize = true;
            chk5_9.Location = new Point(600, 168);
            chk5_9.Name = "chk5_9";
            chk5_9.TabIndex = 25;
            chk5_9.Text = "สิทธิ 5.9";
            // 
            // chk5_10
            // 
            chk5_10.AutoSize = true;
            chk5_10.Location = new Point(600, 192);
            chk5_10.Name = "chk5_10";
            chk5_10.TabIndex = 26;
            chk5_10.Text = "สิทธิ 5.10";
            // 
            // chk5_11
            // 
            chk5_11.AutoSize = true;
            chk5_11.Location = new Point(600, 216);
            chk5_11.Name = "chk5_11";
            chk5_11.TabIndex = 27;
            chk5_11.Text = "สิทธิ 5.11";
            // 
            // chk5_12
            // 
            chk5_12.AutoSize = true;
            chk5_12.Location = new Point(600, 240);
            chk5_12.Name = "chk5_12";
            chk5_12.TabIndex = 28;
            chk5_12.Text = "สิทธิ 5.12";
            // 
            // chk5_13
            // 
            chk5_13.AutoSize = true;
            chk5_13.Location = new Point(600, 264);
            chk5_13.Name = "chk5_13";
            chk5_13.TabIndex = 29;
            chk5_13.Text = "สิทธิ 5.13";
            // 
            // rdRegistraTrue
            // 
            rdRegistraTrue.AutoSize = true;
            rdRegistraTrue.Location = new Point(15, 12);
            rdRegistraTrue.Name = "rdRegistraTrue";
            rdRegistraTrue.TabIndex = 0;
            rdRegistraTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdRegistraFalse
            // 
            rdRegistraFalse.AutoSize = true;
            rdRegistraFalse.Checked = true;
            rdRegistraFalse.TabStop = true;
            rdRegistraFalse.Location = new Point(155, 12);
            rdRegistraFalse.Name = "rdRegistraFalse";
            rdRegistraFalse.TabIndex = 1;
            rdRegistraFalse.Text = "ไม่ใช้งาน";
            // 
            // button6
            // 
            button6.UseVisualStyleBackColor = true;
            button6.Location = new Point(295, 8);
            button6.Name = "button6";
            button6.Size = new Size(120, 28);
            button6.TabIndex = 2;
            button6.Text = "เลือกทั้งหมด";
            button6.Click += new System.EventHandler(button6_Click);
            // 
            // chk6_1
            // 
            chk6_1.AutoSize = true;
            chk6_1.Location = new Point(15, 48);
            chk6_1.Name = "chk6_1";
            chk6_1.TabIndex = 3;
            chk6_1.Text = "สิทธิ 6.1";
            // 
            // chk6_2
            // 
            chk6_2.AutoSize = true;
            chk6_2.Location = new Point(15, 72);
            chk6_2.Name = "chk6_2";
            chk6_2.TabIndex = 4;
            chk6_2.Text = "สิทธิ 6.2";
            // 
            // chk6_3
            // 
            chk6_3.AutoSize = true;
            chk6_3.Location = new Point(15, 96);
            chk6_3.Name = "chk6_3";
            chk6_3.TabIndex = 5;
            chk6_3.Text = "สิทธิ 6.3";
            // 
            // rdNewTrue
            // 
            rdNewTrue.AutoSize = true;
            rdNewTrue.Location = new Point(15, 12);
            rdNewTrue.Name = "rdNewTrue";
            rdNewTrue.TabIndex = 0;
            rdNewTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdNewFalse
            // 
            rdNewFalse.AutoSize = true;
            rdNewFalse.Checked = true;
            rdNewFalse.TabStop = true;
            rdNewFalse.Location = new Point(155, 12);
            rdNewFalse.Name = "rdNewFalse";
            rdNewFalse.TabIndex = 1;
            rdNewFalse.Text = "ไม่ใช้งาน";
            // 
            // button7
            // 
            button7.UseVisualStyleBackColor = true;
            button7.Location = new Point(295, 8);
            button7.Name = "button7";
            button7.Size = new Size(120, 28);
            button7.TabIndex = 2;
            button7.Text = "เลือกทั้งหมด";
            button7.Click += new System.EventHandler(button7_Click);
            // 
            // chk7_1
            // 
            chk7_1.AutoSize = true;
            chk7_1.Location = new Point(15, 48);
            chk7_1.Name = "chk7_1";
            chk7_1.TabIndex = 3;
            chk7_1.Text = "สิทธิ 7.1";
            // 
            // chk7_1_1
            // 
            chk7_1_1.AutoSize = true;
            chk7_1_1.Location = new Point(37, 72);
            chk7_1_1.Name = "chk7_1_1";
            chk7_1_1.TabIndex = 4;
            chk7_1_1.Text = "สิทธิ 7.1.1";
            // 
            // chk7_1_2
            // 
            chk7_1_2.AutoSize = true;
            chk7_1_2.Location = new Point(37, 96);
            chk7_1_2.Name = "chk7_1_2";
            chk7_1_2.TabIndex = 5;
            chk7_1_2.Text = "สิทธิ 7.1.2";
            // 
            // rdLoanTrue
            // 
            rdLoanTrue.AutoSize = true;
            rdLoanTrue.Location = new Point(15, 12);
            rdLoanTrue.Name = "rdLoanTrue";
            rdLoanTrue.TabIndex = 0;
            rdLoanTrue.Text = "ใช้งานเมนูนี้";
            // 
            // rdLoanFalse
            // 
            rdLoanFalse.AutoSize = true;
            rdLoanFalse.Checked = true;
            rdLoanFalse.TabStop = true;
            rdLoanFalse.Location = new Point(155, 12);
            rdLoanFalse.Name = "rdLoanFalse";
            rdLoanFalse.TabIndex = 1;
            rdLoanFalse.Text = "ไม่ใช้งาน";
            // 
            // button8
            // 
            button8.UseVisualStyleBackColor = true;
            button8.Location = new Point(295, 8);
            button8.Name = "button8";
            button8.Size = new Size(120, 28);
            button8.TabIndex = 2;
            button8.Text = "เลือกทั้งหมด";
            button8.Click += new System.EventHandler(button8_Click);
            // 
            // chk8_1
            // 
            chk8_1.AutoSize = true;
            chk8_1.Location = new Point(15, 48);
            chk8_1.Name = "chk8_1";
            chk8_1.TabIndex = 3;
            chk8_1.Text = "สิทธิ 8.1";
            // 
            // chk8_2
            // 
            chk8_2.AutoSize = true;
            chk8_2.Location = new Point(15, 72);
            chk8_2.Name = "chk8_2";
            chk8_2.TabIndex = 4;
            chk8_2.Text = "สิทธิ 8.2";
            // 
            // chk8_3
            // 
            chk8_3.AutoSize = true;
            chk8_3.Location = new Point(15, 96);
            chk8_3.Name = "chk8_3";
            chk8_3.TabIndex = 5;
            chk8_3.Text = "สิทธิ 8.3";
            // 
            // chk8_4
            // 
            chk8_4.AutoSize = true;
            chk8_4.Location = new Point(15, 120);
            chk8_4.Name = "chk8_4";
            chk8_4.TabIndex = 6;
            chk8_4.Text = "สิทธิ 8.4";
            // 
            // btAdd
            // 
            btAdd.UseVisualStyleBackColor = true;
            btAdd.Location = new Point(12, 628);
            btAdd.Name = "btAdd";
            btAdd.Size = new Size(90, 30);
            btAdd.TabIndex = 3;
            btAdd.Text = "เพิ่ม";
            btAdd.Click += new System.EventHandler(btAdd_Click);
            // 
            // btEdit
            // 
            btEdit.UseVisualStyleBackColor = true;
            btEdit.Location = new Point(112, 628);
            btEdit.Name = "btEdit";
            btEdit.Size = new Size(90, 30);
            btEdit.TabIndex = 4;
            btEdit.Text = "แก้ไข";
            btEdit.Click += new System.EventHandler(btEdit_Click);
            // 
            // btSave
            // 
            btSave.UseVisualStyleBackColor = true;
            btSave.Location = new Point(212, 628);
            btSave.Name = "btSave";
            btSave.Size = new Size(90, 30);
            btSave.TabIndex = 5;
            btSave.Text = "บันทึก";
            btSave.Click += new System.EventHandler(btSave_Click);
            // 
            // btCancel
            // 
            btCancel.UseVisualStyleBackColor = true;
            btCancel.Location = new Point(312, 628);
            btCancel.Name = "btCancel";
            btCancel.Size = new Size(90, 30);
            btCancel.TabIndex = 6;
            btCancel.Text = "ยกเลิก";
            btCancel.Click += new System.EventHandler(btCancel_Click);
            // 
            // btRefresh
            // 
            btRefresh.UseVisualStyleBackColor = true;
            btRefresh.Location = new Point(412, 628);
            btRefresh.Name = "btRefresh";
            btRefresh.Size = new Size(90, 30);
            btRefresh.TabIndex = 7;
            btRefresh.Text = "รีเฟรช";
            btRefresh.Click += new System.EventHandler(btRefresh_Click);
            // 
            // btExit
            // 
            btExit.UseVisualStyleBackColor = true;
            btExit.Location = new Point(898, 628);
            btExit.Name = "btExit";
            btExit.Size = new Size(90, 30);
            btExit.TabIndex = 8;
            btExit.Text = "ออก";
            btExit.Click += new System.EventHandler(btExit_Click);
            // 
            // lblPosition
            // 
            lblPosition.AutoSize = true;
            lblPosition.Location = new Point(530, 635);
            lblPosition.Name = "lblPosition";
            lblPosition.TabIndex = 9;
            lblPosition.Text = "";
            // 
            // frmUser
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1000, 670);
            this.Controls.Add(lblPosition);
            this.Controls.Add(btExit);
            this.Controls.Add(btRefresh);
            this.Controls.Add(btCancel);
            this.Controls.Add(btSave);
            this.Controls.Add(btEdit);
            this.Controls.Add(btAdd);
            this.Controls.Add(tabControl1);
            this.Controls.Add(dgv);
            this.Controls.Add(groupBox1);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ผู้ใช้และสิทธิการใช้งาน";
            this.Load += new System.EventHandler(frmUser_Load);
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabControl1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
