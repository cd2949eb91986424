using PRIRINO.Class;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIRINO.CurriCulum
{
    public partial class frmTablesEditDateMid
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private GroupBox groupBox1;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel5;
        private Label label39;
        private Label label20;
        internal TextBox textBox4;
        internal TextBox textBox3;
        private Label label5;
        private Label label4;
        private Label label3;
        internal TextBox textBox1;
        private DateTimePicker textBox31;
        private Label label50;
        private Button button2;
        private Button button1;

        /// <summary>
        /// ส่วนประกอบของหน้าฟอร์ม
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// การถอดหน้าฟอร์ม
        /// </summary>
        /// <param name="disposing">true ถ้า ต้องทิ้ง</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablesEditDateMid));
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            groupBox1 = new GroupBox();
            textBox31 = new DateTimePicker();
            label50 = new Label();
            textBox1 = new TextBox();
            label39 = new Label();
            label20 = new Label();
            textBox4 = new System.Windows.Forms.TextBox();
            textBox3 = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel9 = new Panel();
            panel8 = new Panel();
            panel7 = new Panel();
            panel5 = new Panel();
            button2 = new Button();
            button1 = new Button();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel3
            // 
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(569, 5);
            panel3.TabIndex = 3;
            // 
            // panel4
            // 
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 185);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(569, 5);
            panel4.TabIndex = 4;
            // 
            // panel2
            // 
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(564, 5);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(5, 180);
            panel2.TabIndex = 5;
            // 
            // panel6
            // 
            panel6.Dock = System.Windows.Forms.DockStyle.Left;
            panel6.Location = new System.Drawing.Point(0, 5);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(5, 180);
            panel6.TabIndex = 6;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(panel9);
            panel1.Controls.Add(panel8);
            panel1.Controls.Add(panel7);
            panel1.Controls.Add(panel5);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(559, 180);
            panel1.TabIndex = 8;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(button2);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(textBox31);
            groupBox1.Controls.Add(label50);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(label39);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            groupBox1.Location = new Point(5, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(547, 168);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "ระบุเงื่อนไขในการเปลี่ยนวันสอบกลางภาคและปลายภาค";
            // 
            // textBox31
            // 
            textBox31.Format = DateTimePickerFormat.Short;
            textBox31.Location = new Point(200, 118);
            textBox31.Name = "textBox31";
            textBox31.Size = new Size(128, 22);
            textBox31.TabIndex = 3;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(85, 121);
            label50.Name = "label50";
            label50.Size = new Size(109, 16);
            label50.TabIndex = 256;
            label50.Text = "เปลี่ยนวันที่สอบเป็น";
            label50.TextAlign = ContentAlignment.TopCenter;
            // 
            // textBox1
            // 
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox1.Location = new Point(117, 27);
            textBox1.MaxLength = 4;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(48, 22);
            textBox1.TabIndex = 0;
            // 
            // label39
            // 
            label39.BackColor = Color.White;
            label39.BorderStyle = BorderStyle.FixedSingle;
            label39.Location = new Point(171, 75);
            label39.Name = "label39";
            label39.Size = new Size(359, 22);
            label39.TabIndex = 244;
            label39.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.BackColor = Color.White;
            label20.BorderStyle = BorderStyle.FixedSingle;
            label20.Location = new Point(237, 51);
            label20.Name = "label20";
            label20.Size = new Size(293, 22);
            label20.TabIndex = 243;
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox4
            // 
            textBox4.BorderStyle = BorderStyle.FixedSingle;
            textBox4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox4.Location = new Point(117, 75);
            textBox4.MaxLength = 2;
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(48, 22);
            textBox4.TabIndex = 2;
            textBox4.TextChanged += textBox4_TextChanged;
            // 
            // textBox3
            // 
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            textBox3.Location = new Point(117, 51);
            textBox3.MaxLength = 8;
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(114, 22);
            textBox3.TabIndex = 1;
            textBox3.TextChanged += textBox3_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(16, 78);
            label5.Name = "label5";
            label5.Size = new Size(95, 16);
            label5.TabIndex = 239;
            label5.Text = "ประเภทนักศึกษา";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(62, 53);
            label4.Name = "label4";
            label4.Size = new Size(49, 16);
            label4.TabIndex = 238;
            label4.Text = "รายวิชา";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(13, 29);
            label3.Name = "label3";
            label3.Size = new Size(98, 16);
            label3.TabIndex = 237;
            label3.Text = "เทอม/ปีการศึกษา";
            // 
            // panel9
            // 
            panel9.Dock = System.Windows.Forms.DockStyle.Right;
            panel9.Location = new System.Drawing.Point(552, 5);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(5, 168);
            panel9.TabIndex = 12;
            // 
            // panel8
            // 
            panel8.Dock = System.Windows.Forms.DockStyle.Left;
            panel8.Location = new System.Drawing.Point(0, 5);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(5, 168);
            panel8.TabIndex = 11;
            // 
            // panel7
            // 
            panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel7.Location = new System.Drawing.Point(0, 173);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(557, 5);
            panel7.TabIndex = 10;
            // 
            // panel5
            // 
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(557, 5);
            panel5.TabIndex = 9;
            // 
            // button2
            // 
            button2.Image = (Image)resources.GetObject("button2.Image");
            button2.ImageAlign = ContentAlignment.MiddleLeft;
            button2.Location = new Point(443, 112);
            button2.Name = "button2";
            button2.Size = new Size(87, 34);
            button2.TabIndex = 258;
            button2.Text = "ปิดหน้านี้";
            button2.TextAlign = ContentAlignment.MiddleRight;
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // button1
            // 
            button1.Image = (Image)resources.GetObject("button1.Image");
            button1.ImageAlign = ContentAlignment.MiddleLeft;
            button1.Location = new Point(334, 112);
            button1.Name = "button1";
            button1.Size = new Size(103, 34);
            button1.TabIndex = 257;
            button1.Text = "บันทึก";
            button1.TextAlign = ContentAlignment.MiddleRight;
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // frmTablesEditDateMid
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(569, 190);
            Controls.Add(panel1);
            Controls.Add(panel6);
            Controls.Add(panel2);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(585, 228);
            MinimizeBox = false;
            MinimumSize = new Size(585, 228);
            Name = "frmTablesEditDateMid";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "แก้ไขเวลาสอบกลางภาคและปลายภาค";
            Load += frmTablesEditDateMid_Load;
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
