/*
 * Lets the user change the midterm exam date of a subject for one term and student type. Typing a
 * subject code or type id looks up and shows its name. Saving writes the picked date into
 * test_day_mid of every tables row matching the three typed keys.
 */
using PRIRINO.Class;
using System;
using System.Data;
using System.Windows.Forms;

namespace PRIRINO.CurriCulum
{
    public partial class frmTablesEditDateMid : Form
    {
        public frmTablesEditDateMid()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs a lookup on every text change; when SelectQuery returns null the label shows '-',
        /// otherwise it shows the first row's subjname1.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            string table = "course";
            string where = "subjcode";
            string col = "subjname1,credit,t_hour,p_hour";

            DataTable dt = new DataTable();
            string sql = "SELECT " + col + " FROM " + table;
            sql = sql + " WHERE " + where + " ='" + textBox3.Text.Replace("'", "''") + "'";

            dt = myDBManager.SelectQuery(sql);

            if (dt != null)
            {
                int i = 0;
                label20.Text = dt.Rows[i]["subjname1"].ToString();
            }
            else
                label20.Text = "-";
        }

        /// <summary>
        /// Same lookup pattern against stu_type, showing type_name in label39.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            string table = "stu_type";
            string where = "id_type";
            string col = "type_name";

            DataTable dt = new DataTable();
            string sql = "SELECT " + col + " FROM " + table;
            sql = sql + " WHERE " + where + " ='" + textBox4.Text.Replace("'", "''") + "'";

            dt = myDBManager.SelectQuery(sql);

            if (dt != null)
            {
                int i = 0;
                label39.Text = dt.Rows[i][col].ToString();
            }
            else
                label39.Text = "-";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The date is passed as the picker's display text in its short format, and quotes in
            // the three typed keys are doubled before they go into the WHERE clause.
            myDBManager.Update("tables", "test_day_mid", textBox31.Text, " WHERE tb_term ='" + textBox1.Text.Replace("'", "''") + "' AND subjcode ='" + textBox3.Text.Replace("'", "''") + "' AND id_type ='" + textBox4.Text.Replace("'", "''") + "'");
            MessageBox.Show("บันทึกการเปลี่ยนแปลงเวลาแล้ว");
        }

        private void frmTablesEditDateMid_Load(object sender, EventArgs e)
        {

        }
    }
}
