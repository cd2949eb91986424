/*
 * Runs a Windows Forms screen that browses, searches, opens, adds and deletes rows of the class
 * timetable table "tables". ShowDgvData builds a parameterised SELECT from the search box, term
 * and section, loads the result into dgvData and binds the first row. BindingDataToTextBox copies
 * the current grid row into the ResetTextBox string buffer and enables or disables the navigation
 * buttons. ShowDataOn_gBox then pours that buffer into the edit panel's boxes. OperateDataState
 * ("", "Insert" or "Update") records how the panel was opened, and btnDel_Click acts only in
 * "Update". CountFieldData must run before any code that loops over CountField.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using CrystalDecisions.Shared;
using PRIRINO.Class;
namespace PRIRINO
{
    public partial class frmTables : Form
    {
        /// <summary>
        /// Search captions; their index in cboSearch picks the column at the same index in
        /// tbKeyFiledForNameSearch, so the order here must match that array.
        /// </summary>
        string strComboSearch = "รหัสตาราง,เทอม/ปีการศึกษา,รหัสวิชา";
        /// <summary>
        /// Grid captions, one per column of tbFildsNameSelect and in the same order; ShowDgvTitle
        /// assigns them by position.
        /// </summary>
        string strDgvHeader = "รหัสตาราง,เทอม/ปีการศึกษา,รหัสวิชา,ประเภทนศ.,Sec,อ.ผู้สอน 1,อ.ผู้สอน 2,อ.ผู้สอน 3,อ.ผู้สอน 4,วันที่เรียน1,เวลาเริ่ม1,เวลาเลิก1,วันที่เรียน2,เวลาเริ่ม2,เวลาเลิก2,วันที่เรียน3,เวลาเริ่ม3,เวลาเลิก3,นก.,นก.(ทฤษฎี),นก.(ปฏิบัติ),นก.(เรียนเอง),นศ.ต่ำสุด,นศ.สูงสุด,รายละเอียดติดต่อ,ห้องเรียน,ห้องสอบ,วันสอบ,วันสอบ2,เวลาเริ่มสอบ,เวลาเลิกสอบ,SectNo,teacher_idcard";
        /// <summary>
        /// Column widths in pixels, paired by position with the captions; a value of 0 hides that
        /// column instead of sizing it.
        /// </summary>
        string strDgvColWidth = "110,120,100,100,50,120,120,120,120,100,100,100,100,100,100,100,100,100,50,80,80,100,100,100,150,100,100,100,100,100,100,100,100";
        /// <summary>
        /// Set to "Update" by btnShow_Click, "Insert" by the new buttons and "" by refresh;
        /// btnDel_Click deletes only in "Update".
        /// </summary>
        string OperateDataState = "";
        /// <summary>
        /// Comma-joined panel values, filled by ShowStringValue in the same order as
        /// tbFildsNameInsert (32 values), while strValueUpDate follows tbFildsNameUpdate (31
        /// values).
        /// </summary>
        string strValueInsert = "";
        string strValueUpDate = "";
        /// <summary>
        /// Holds one grid row as strings, indexed like tbFildsNameSelect; 35 slots leave room for
        /// the 33 selected columns.
        /// </summary>
        string[] ResetTextBox = new string[35];
        /// <summary>
        /// Number of rows in the last loaded result, shown as the denominator of the "n / total"
        /// position label.
        /// </summary>
        int CountDataAll = 0;
        /// <summary>
        /// Zero-based index of the bound grid row; the navigation handlers move it and
        /// BindingDataToTextBox rewrites it.
        /// </summary>
        int currRow = 0;
        /// <summary>
        /// Only slot 0 is read or written here; it keeps the tb_id of the bound row and is the key
        /// btnDel_Click deletes by.
        /// </summary>
        string[] strPrimaryKey = {"", "", "", "", ""};

        string tbName = "tables";
        /// <summary>
        /// Selected columns; their count sets CountField (33), and ResetTextBox indexes, grid
        /// captions and widths all follow this order.
        /// </summary>
        string tbFildsNameSelect = "tb_id,tb_term,subjcode,id_type,section,teacher1,teacher2,teacher3,teacher4,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2,date_start3,time_start3,time_end3,credit_limit,credit_t,credit_p,credit_o,std_min,std_max,tb_contact,room,test_room,test_day,test_idday,test_timestart,test_timeend,sec_no,teacher_idcard";
        string tbFildsNameInsert = "tb_id,tb_term,subjcode,id_type,section,teacher1,teacher2,teacher3,teacher4,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2,date_start3,time_start3,time_end3,credit_limit,credit_t,credit_p,credit_o,std_min,std_max,tb_contact,room,test_room,test_day,test_idday,test_timestart,test_timeend,teacher_idcard";
        string tbFildsNameUpdate = "tb_term,subjcode,id_type,section,teacher1,teacher2,teacher3,teacher4,date_start1,time_start1,time_end1,date_start2,time_start2,time_end2,date_start3,time_start3,time_end3,credit_limit,credit_t,credit_p,credit_o,std_min,std_max,tb_contact,room,test_room,test_day,test_idday,test_timestart,test_timeend,teacher_idcard";
        string tbKeyField = "tb_id";
        /// <summary>
        /// Index 0..2 map to search captions 0..2; the fourth entry is an empty name.
        /// </summary>
        string[] tbKeyFiledForNameSearch = new string[] { "tb_id", "tb_term","subjcode",""};
        Stopwatch sw = new Stopwatch();
        string strDay = "";
        string strTeacherED = "";
        string strRoomED = "";
        /// <summary>
        /// iX1 and iX2 hold period numbers from chkReversTime for the first session's start and
        /// end, set in ShowDataOn_gBox.
        /// </summary>
        int iX1 = 0;
        int iX2 = 0;
        string strSecNo = "";

        public frmTables()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a clock time string to a teaching period number 1..18 by exact text match, e.g.
        /// "8.50" gives "3"; any other text, including "8.5" or an empty string, gives "0". The
        /// result is returned as a string so callers convert it with Convert.ToInt32.
        /// </summary>
        private static string chkReversTime(string itimes)
        {
            if (itimes == "7.10") itimes = "1";
            else if (itimes == "8.00") itimes = "2";
            else if (itimes == "8.50") itimes = "3";
            else if (itimes == "9.40") itimes = "4";
            else if (itimes == "10.30") itimes = "5";
            else if (itimes == "11.20") itimes = "6";
            else if (itimes == "12.10") itimes = "7";
            else if (itimes == "13.00") itimes = "8";
            else if (itimes == "13.50") itimes = "9";
            else if (itimes == "14.40") itimes = "10";
            else if (itimes == "15.30") itimes = "11";
            else if (itimes == "16.20") itimes = "12";
            else if (itimes == "17.10") itimes = "13";
            else if (itimes == "18.00") itimes = "14";
            else if (itimes == "18.50") itimes = "15";
            else if (itimes == "19.40") itimes = "16";
            else if (itimes == "20.30") itimes = "17";
            else if (itimes == "21.20") itimes = "18";
            else itimes = "0";
            return itimes;
        }

        /// <summary>
        /// Setup order matters: CountFieldData must set CountField before ClearResetTextBox loops
        /// over it, and the final refresh both fills cboSearch and runs the first query.
        /// </summary>
        private void frmTables_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // An alpha of 0 makes these controls fully transparent over their parent.
            label1.BackColor = Color.FromArgb(0, 0, 0, 0);
            label2.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel10.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel11.BackColor = Color.FromArgb(0, 0, 0, 0);
            panel12.BackColor = Color.FromArgb(0, 0, 0, 0);
            btnSearch.BackColor = Color.FromArgb(0, 0, 0, 0);
            myColor.PanelDataColor(this.panelData);
            txtTerm.Text = myConfigSystem.sysTerm.ToString();
            cboSearch.Focus();
            CountFieldData();
            ClearResetTextBox();
            ShowComboBoxDate();
            this.btnRefresh_Click(sender, e);
        }

        private void ShowStringValue(object sender, EventArgs e)
        {
            // Order is textBox1..18, then 20..26, then 19 (room), then 27, 31, 28, 29, 30 and
            // label54, matching tbFildsNameInsert; the grid-to-panel order in ShowDataOn_gBox uses
            // the same box sequence.
            strValueInsert = textBox1.Text + "," + textBox2.Text + "," + textBox3.Text + ","
            + textBox4.Text + "," + textBox5.Text + ","
            + textBox6.Text + "," + textBox7.Text + "," + textBox8.Text + "," + textBox9.Text
            + "," + textBox10.Text + "," + textBox11.Text + "," + textBox12.Text
            + "," + textBox13.Text + "," + textBox14.Text + "," + textBox15.Text
            + "," + textBox16.Text + "," + textBox17.Text + "," + textBox18.Text
            + "," + textBox20.Text + "," + textBox21.Text + "," + textBox22.Text + "," + textBox23.Text
            + "," + textBox24.Text + "," + textBox25.Text + "," + textBox26.Text
            + "," + textBox19.Text + "," + textBox27.Text + "," + textBox31.Text
            + "," + textBox28.Text + "," + textBox29.Text + "," + textBox30.Text + "," + label54.Text;
            // Same sequence as the insert string without textBox1, because tb_id is the key and is
            // not in tbFildsNameUpdate.
            strValueUpDate = textBox2.Text + "," + textBox3.Text + ","
            + textBox4.Text + "," + textBox5.Text + ","
            + textBox6.Text + "," + textBox7.Text + "," + textBox8.Text + "," + textBox9.Text
            + "," + textBox10.Text + "," + textBox11.Text + "," + textBox12.Text
            + "," + textBox13.Text + "," + textBox14.Text + "," + textBox15.Text
            + "," + textBox16.Text + "," + textBox17.Text + "," + textBox18.Text
            + "," + textBox20.Text + "," + textBox21.Text + "," + textBox22.Text + "," + textBox23.Text
            + "," + textBox24.Text + "," + textBox25.Text + "," + textBox26.Text
            + "," + textBox19.Text + "," + textBox27.Text + "," + textBox31.Text
            + "," + textBox28.Text + "," + textBox29.Text + "," + textBox30.Text + "," + label54.Text;
        }

        /// <summary>
        /// Copies ResetTextBox into the panel boxes by advancing i, so each box takes the column at
        /// its position in tbFildsNameSelect; textBox20..26 take indexes 18..24 and textBox19 takes
        /// index 25 (room).
        /// </summary>
        private void ShowDataOn_gBox(object sender, EventArgs e)
        {
            int i = 0;
            textBox1.Text = ResetTextBox[i++].Trim();
            textBox2.Text = ResetTextBox[i++].Trim();
            textBox3.Text = ResetTextBox[i++].Trim();
            textBox4.Text = ResetTextBox[i++].Trim();
            textBox5.Text = ResetTextBox[i++].Trim();
            textBox6.Text = ResetTextBox[i++].Trim();
            textBox7.Text = ResetTextBox[i++].Trim();
            textBox8.Text = ResetTextBox[i++].Trim();
            textBox9.Text = ResetTextBox[i++].Trim();
            textBox10.Text = ResetTextBox[i++].Trim();
            textBox11.Text = ResetTextBox[i++].Trim();
            textBox12.Text = ResetTextBox[i++].Trim();
            textBox13.Text = ResetTextBox[i++].Trim();
            textBox14.Text = ResetTextBox[i++].Trim();
            textBox15.Text = ResetTextBox[i++].Trim();
            textBox16.Text = ResetTextBox[i++].Trim();
            textBox17.Text = ResetTextBox[i++].Trim();
            textBox18.Text = ResetTextBox[i++].Trim();
            textBox20.Text = ResetTextBox[i++].Trim();
            textBox21.Text = ResetTextBox[i++].Trim();
            textBox22.Text = ResetTextBox[i++].Trim();
            textBox23.Text = ResetTextBox[i++].Trim();
            textBox24.Text = ResetTextBox[i++].Trim();
            textBox25.Text = ResetTextBox[i++].Trim();
            textBox26.Text = ResetTextBox[i++].Trim();
            textBox19.Text = ResetTextBox[i++].Trim();
            // For term "1/53" the five exam columns go to a different set of boxes, and the exam
            // day is reformatted as dd/MM/yyyy, becoming empty if it does not parse as a date;
            // both branches consume exactly five slots so sec_no stays at index 31.
            if (textBox2.Text.Trim() == "1/53")
            {
                textBox34.Text = ResetTextBox[i++].Trim();
                try { textBox31.Text = Convert.ToDateTime(ResetTextBox[i++].Trim()).ToString("dd/MM/yyyy"); }
                catch { textBox31.Text = ""; }
                textBox28.Text = ResetTextBox[i++].Trim();
                textBox32.Text = ResetTextBox[i++].Trim();
                textBox33.Text = ResetTextBox[i++].Trim();
            }
            else
            {
                textBox27.Text = ResetTextBox[i++].Trim();
                textBox31.Text = ResetTextBox[i++].Trim();
                textBox28.Text = ResetTextBox[i++].Trim();
                textBox29.Text = ResetTextBox[i++].Trim();
                textBox30.Text = ResetTextBox[i++].Trim();
            }

            // Index 31 is sec_no; label52 keeps it for btnDel_Click, which clears the flag in
            // tables_manage by this ID.
            strSecNo = ResetTextBox[i++].Trim();
            label52.Text = strSecNo.ToString();
            strDay = textBox10.Text.Trim();
            // Example: start "8.00" and end "9.40" give iX1 = 2 and iX2 = 4 - 1 = 3; an unlisted
            // time yields 0, so iX2 becomes -1.
            iX1 = Convert.ToInt32(chkReversTime(textBox11.Text.Trim()));
            iX2 = Convert.ToInt32(chkReversTime(textBox12.Text.Trim())) - 1;
            strTeacherED = textBox6.Text.Trim();
            strRoomED = textBox19.Text.Trim();
            // Index 32 is teacher_idcard.
            label56.Text = ResetTextBox[i++].Trim();
        }

        private void ClearResetTextBox()
        {
            // Depends on CountField already set by CountFieldData; with it still 0 the loop does
            // nothing.
            for (int i = 0; i <= (CountField - 1); i++)
            {
                ResetTextBox[i] = "";
            }
        }


        /// <summary>
        /// Runs the search and times it; the stopwatch is restarted here and read by ShowTime after
        /// the finally block, so the time is shown even when the query fails.
        /// </summary>
        private void ShowDgvData(object sender, EventArgs e)
        {
            sw.Reset(); sw.Start();
            SqlConnection sqlConn = new SqlConnection();
            try
            {
                sqlConn.ConnectionString = myConnect.ConnString;
                //ถ้าconnection เป็น Open เป็นจริง แสดงว่า connection กำลังเปิดใช้งาน เด๋วจะปิดการใช้งาน
                if (sqlConn.State == ConnectionState.Open)
                {
                    MessageBox.Show("connection open");
                    sqlConn.Close();
                }
                sqlConn.Open();

                //คำสั่ง SQL string
                SqlCommand sqlCmd = new SqlCommand();
                // Table and column names are concatenated, while user text goes in only through
                // the @search, @term and @sect parameters.
                string strSQLCmd = "SELECT " + tbFildsNameSelect + " FROM " + tbName;

                // LIKE with '%' on both sides is a substring match, so an empty search text
                // matches every non-null value of the chosen column.
                if (cboSearch.SelectedIndex == 0)
                {
                    strSQLCmd = strSQLCmd + " WHERE " + tbKeyFiledForNameSearch[0] + " LIKE '%' + @search + '%'";
                }
                if (cboSearch.SelectedIndex == 1)
                {
                    strSQLCmd = strSQLCmd + " WHERE " + tbKeyFiledForNameSearch[1] + " LIKE '%' + @search + '%'";
                }
                if (cboSearch.SelectedIndex == 2)
                {
                    strSQLCmd = strSQLCmd + " WHERE " + tbKeyFiledForNameSearch[2] + " LIKE '%' + @search + '%'";
                }
                if (cboSearch.SelectedIndex == 3)
                {
                    strSQLCmd = strSQLCmd + " WHERE " + tbKeyFiledForNameSearch[3] + " LIKE '%' + @search + '%'";
                }
                sqlCmd.Parameters.AddWithValue("@search", txtSearch.Text);

                // Term and section filters are appended only when their boxes are not blank, each
                // as another substring match.
                if (txtTerm.Text.Trim() != "")
                {
                    strSQLCmd = strSQLCmd + " AND tb_term LIKE '%' + @term + '%'";
                    sqlCmd.Parameters.AddWithValue("@term", txtTerm.Text);
                }
                if (txtSect.Text.Trim() != "")
                {
                    strSQLCmd = strSQLCmd + " AND section LIKE '%' + @sect + '%'";
                    sqlCmd.Parameters.AddWithValue("@sect", txtSect.Text);
                }
                strSQLCmd = strSQLCmd + " ORDER BY " + tbKeyFiledForNameSearch[0];
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = strSQLCmd;
                sqlCmd.Connection = sqlConn;

                // When rows come back they replace the grid source; when none do, only a message
                // is shown and the grid keeps its previous rows.
                SqlDataReader dataReader = sqlCmd.ExecuteReader();
                //ถ้ามีข้อมูล
                if (dataReader.HasRows)
                {
                    //ทำตาราง
                    DataTable dtbl = new DataTable();
                    dtbl.Load(dataReader);
                    //กำหนดส่วน showข้อมูลใน DataGridView
                    dgvData.DataSource = dtbl;
                    // The count has to be set before ShowPosition so the label shows "1 / total"
                    // for the new result.
                    CountDataAll = dgvData.Rows.Count;
                    ShowDgvTitle();
                    //เลื่อน Position record
                    currRow = 0;
                    // Increment before ShowPosition and decrement after, so the label reads
                    // 1-based while currRow stays zero-based for row 0.
                    currRow++;
                    ShowPosition(currRow);
                    currRow--;
                    BindingDataToTextBox(currRow);
                }
                else
                {
                    //ถ้าไม่มีข้อมูล
                    MessageBox.Show("ไม่พบข้อมูล...!!!");
                }
            }
            catch (Exception ex)
            {
                //ถ้า Sql Command ไม่ถูกต้อง
                MessageBox.Show("Sql Command ไม่ถูกต้อง  " + ex.Message.ToString());
            }
            finally
            {
                // Disposing also closes the connection, whether the query succeeded or threw.
                sqlConn.Dispose();
            }
            ShowTime();
        }

        private void ShowPosition(int r)
        {
            // Formats both numbers with thousands separators, e.g. r = 1234 and 5000 rows give
            // "1,234 / 5,000".
            lblRecord.Text = r.ToString("#,##0") + " / " + CountDataAll.ToString("#,##0");
            lblRecord2.Text = r.ToString("#,##0") + " / " + CountDataAll.ToString("#,##0");
        }

        private void ShowTime()
        {
            sw.Stop();
            // Milliseconds to seconds with four decimals, e.g. 1534 ms shows as "1.5340".
            double l = sw.ElapsedMilliseconds / 1000.0;
            lblProcessTime.Text = "  <<< ใช้เวลาติดต่อฐานข้อมูล: " + l.ToString("0.0000") + " วินาที";
        }

        private void ShowDgvTitle()
        {
            char[] delimiterChars = { ',' };
            // strDgvText is also read by btnDel_Click to label its confirmation lines, so this
            // must have run at least once before a delete.
            strDgvText = strDgvHeader.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strDgvText.Length; i++)
            {
                //กำหนดหัวข้อคอลัมภ์ ความกว้างคอลัมภ์ใน dataGridView 
                dgvData.Columns[i].HeaderText = strDgvText[i];
            }

            // Sizes columns by position; a width of 0 hides the column instead.
            strDgvWidth = strDgvColWidth.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strDgvWidth.Length; i++)
            {
                int iw = Convert.ToInt32(strDgvWidth[i]);
                if (iw == 0)
                {
                    dgvData.Columns[i].Visible = false;
                }
                else
                {
                    dgvData.Columns[i].Width = iw;
                }
            }

        }

        private void ShowCboSearch(object sender, EventArgs e)
        {
            cboSearch.Items.Clear();
            char[] delimiterChars = { ',' };
            string[] words = strComboSearch.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length; i++)
            {
                //ซ้อนข้อความใน combobox 
                cboSearch.Items.Add(words[i]);
            }
            // Index 2 selects the third caption, which searches on subjcode.
            cboSearch.SelectedIndex = 2;
        }

        /// <summary>
        /// Loads row r into the buffer and sets the navigation state; callers pass a zero-based
        /// index and must already have shown the 1-based position label.
        /// </summary>
        private void BindingDataToTextBox(int r)
        {
            if (dgvData.Rows.Count >= 1)
            {
                dgvData.CurrentCell = dgvData.Rows[r].Cells[0];
                // DBNull values become empty strings through ToString, so null columns arrive in
                // the buffer as "".
                strPrimaryKey[0] = dgvData[0, r].Value.ToString();
                for (int i = 0; i <= (CountField - 1); i++)
                {
                    ResetTextBox[i] = dgvData[i, r].Value.ToString().Trim();
                }

                dgvData.Rows[r].Selected = true;
                currRow = r;
                // Both button sets, grid and panel, are kept in step: one row disables all four
                // moves, the first row disables first/previous and the last row disables
                // next/last.
                if (CountDataAll == 1)
                {
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnFirst2.Enabled = false;
                    btnPrev2.Enabled = false;
                    btnNext2.Enabled = false;
                    btnLast2.Enabled = false;
                }
                else
                {
                    if (r == 0)
                    {
                        btnFirst.Enabled = false;
                        btnPrev.Enabled = false;
                        btnNext.Enabled = true;
                        btnLast.Enabled = true;
                        btnFirst2.Enabled = false;
                        btnPrev2.Enabled = false;
                        btnNext2.Enabled = true;
                        btnLast2.Enabled = true;
                    }
                    else if (r == dgvData.Rows.Count)
                    {
                        btnFirst.Enabled = true;
                        btnPrev.Enabled = true;
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                        btnFirst2.Enabled = true;
                        btnPrev2.Enabled = true;
                        btnNext2.Enabled = false;
                        btnLast2.Enabled = false;
                    }
                    else if (r == dgvData.Rows.Count - 1)
                    {
                        btnFirst.Enabled = true;
                        btnPrev.Enabled = true;
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                        btnFirst2.Enabled = true;
                        btnPrev2.Enabled = true;
                        btnNext2.Enabled = false;
                        btnLast2.Enabled = false;
                    }
                    else
                    {
                        btnFirst.Enabled = true;
                        btnPrev.Enabled = true;
                        btnNext.Enabled = true;
                        btnLast.Enabled = true;
                        btnFirst2.Enabled = true;
                        btnPrev2.Enabled = true;
                        btnNext2.Enabled = true;
                        btnLast2.Enabled = true;
                    }
                }
            }
            else//กรณีไม่มีข้อมูล
            {
                // With an empty grid the buffer is cleared so the panel would show blanks, and all
                // moves are disabled.
                ClearResetTextBox();
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                btnFirst2.Enabled = false;
                btnPrev2.Enabled = false;
                btnNext2.Enabled = false;
                btnLast2.Enabled = false;
            }
        }

        /// <summary>
        /// Counts the selected column names, 33 here; this drives the copy loops over ResetTextBox
        /// and the delete confirmation text.
        /// </summary>
        private void CountFieldData()
        {
            char[] delimiterChars = { ',' };
            string[] words = tbFildsNameSelect.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            CountField = words.Length;
        }

        /// <summary>
        /// Opens the edit panel centred, fills it from the current buffer and disables the search,
        /// control and grid areas so only the panel can be used until btnPanelExit_Click re-enables
        /// them.
        /// </summary>
        private void gBoxOpen(object sender, EventArgs e)
        {
                panelData.Visible = true;
                myPanelControl.setCenterPos(panelData);
                ShowDataOn_gBox(sender, e);
                panelSearch.Enabled = false;
                panelControl.Enabled = false;
                gBoxGrid.Enabled = false;
            
        }

        /// <summary>
        /// Main-form shortcuts: F3 focuses search, F12 opens the row, Insert adds, F8 deletes, F5
        /// refreshes, Escape closes, PageUp/PageDown jump to first/last row.
        /// </summary>
        private void FunctionKeyForm(object sender, KeyEventArgs e)
        {
            //กำหนดControl ของปุ่มคีย์บอร์ด
            if (e.KeyCode == Keys.F3) cboSearch.Focus();
            if (e.KeyCode == Keys.F12) this.btnShow_Click(sender, e);
            if (e.KeyCode == Keys.Insert) this.btnNew_Click(sender, e);
            if (e.KeyCode == Keys.F8) this.btnDel_Click(sender, e);
            if (e.KeyCode == Keys.F5) this.btnRefresh_Click(sender, e);
            if (e.KeyCode == Keys.Escape) this.btnExit_Click(sender, e);
            if (e.KeyCode == Keys.PageUp) btnFirst_Click(sender, e);
            if (e.KeyCode == Keys.PageDown) btnLast_Click(sender, e);
        }

        /// <summary>
        /// Panel shortcuts: Insert starts a new row, F2 saves, F8 deletes, F10 resets, Escape
        /// closes the panel, PageUp/PageDown jump to first/last row.
        /// </summary>
        private void FunctionKeyPanel(object sender, KeyEventArgs e)
        {
            //กำหนดControl ของปุ่มคีย์บอร์ด
            if (e.KeyCode == Keys.Insert) this.btnPanelNew_Click(sender, e);
            if (e.KeyCode == Keys.F2) this.btnPanelSave_Click(sender, e);
            if (e.KeyCode == Keys.F8) this.btnPanelDel_Click(sender, e);
            if (e.KeyCode == Keys.F10) this.btnPanelReset_Click(sender, e);
            if (e.KeyCode == Keys.Escape) this.btnPanelExit_Click(sender, e);
            if (e.KeyCode == Keys.PageUp) btnFirst2_Click(sender, e);
            if (e.KeyCode == Keys.PageDown) btnLast2_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            myCursur.Wait(this);
            //btnSearch ส่วน SQL Command
            ShowDgvData(sender, e);
            myCursur.Default(this);
        }

        private void cboSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.txtSearch.Focus();
            FunctionKeyForm(sender, e);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search; other keys fall through to the form
            // shortcuts.
            if (e.KeyCode == Keys.Enter) this.btnSearch_Click(sender, e);
            FunctionKeyForm(sender, e);
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                // The ++/-- pair shows the 1-based position (1) and leaves currRow at 0 for
                // binding.
                currRow = 0; currRow++; ShowPosition(currRow); currRow--;
                BindingDataToTextBox(currRow);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                if (currRow > 0)
                {
                    // Example at currRow 4: -- gives 3, ++ gives 4, the label shows the 1-based
                    // position 4 of row 3, then -- leaves 3 to bind.
                    currRow--; currRow++; ShowPosition(currRow); currRow--;
                    BindingDataToTextBox(currRow);
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                // Example at currRow 4: two increments give 6 for the label "6 / total", then one
                // decrement binds row 5.
                if (currRow < dgvData.Rows.Count - 1)
                {
                    currRow++; currRow++; ShowPosition(currRow); currRow--;
                    BindingDataToTextBox(currRow);
                }
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                // The last zero-based index is Rows.Count - 1; the label shows Rows.Count.
                currRow = dgvData.Rows.Count - 1; currRow++; ShowPosition(currRow); currRow--;
                BindingDataToTextBox(currRow);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same moves as the grid buttons, plus a refresh of the panel boxes from the buffer that
        /// binding has just filled.
        /// </summary>
        private void btnFirst2_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                currRow = 0; currRow++; ShowPosition(currRow); currRow--;
                BindingDataToTextBox(currRow);
                ShowDataOn_gBox(sender, e);
            }
        }

        private void btnPrev2_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                if (currRow > 0)
                {
                    currRow--; currRow++; ShowPosition(currRow); currRow--;
                    BindingDataToTextBox(currRow);
                    ShowDataOn_gBox(sender, e);
                }
            }
        }

        private void btnNext2_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                if (currRow < dgvData.Rows.Count - 1)
                {
                    currRow++; currRow++; ShowPosition(currRow); currRow--;
                    BindingDataToTextBox(currRow);
                    ShowDataOn_gBox(sender, e);
                }
            }
        }

        private void btnLast2_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count >= 1)
            {
                currRow = dgvData.Rows.Count - 1; currRow++; ShowPosition(currRow); currRow--;
                BindingDataToTextBox(currRow);
                ShowDataOn_gBox(sender, e);
            }
        }

        /// <summary>
        /// Opens the current row for editing; term is disabled and subject, type and section are
        /// read-only, so the key fields cannot change while editing.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            OperateDataState = "Update";
            gBoxOpen(sender, e);
            label47.Text = "แก้ไขข้อมูล";
            // White backgrounds keep the read-only boxes looking like the editable ones.
            textBox1.BackColor = Color.White;
            textBox2.Enabled = false;
            textBox3.ReadOnly = true;
            textBox4.ReadOnly = true;
            textBox5.ReadOnly = true;
            textBox3.BackColor = Color.White;
            textBox4.BackColor = Color.White;
            textBox5.BackColor = Color.White;
            panelControl2.Enabled = true;
        }

        /// <summary>
        /// gBoxOpen first loads the current row, then the boxes are cleared and filled with insert
        /// defaults: the configured term, the first item of each day and time list, "-" for the
        /// teachers and contact, 0 and 50 for minimum and maximum students, and "-" for the exam
        /// room.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            gBoxOpen(sender, e);
            myTextBoxControl.ClearTextBox(gBoxData);
            OperateDataState = "Insert";
            textBox2.Enabled = true;
            textBox3.ReadOnly = false;
            textBox4.ReadOnly = false;
            textBox5.ReadOnly = false;
            textBox1.BackColor = Color.White;
            textBox2.Focus();
            textBox2.Text = myConfigSystem.sysTerm.ToString().Trim();
            label47.Text = "เพิ่มข้อมูล";
            textBox10.SelectedIndex = 0;
            textBox13.SelectedIndex = 0;
            textBox16.SelectedIndex = 0;

            textBox11.SelectedIndex = 0;
            textBox12.SelectedIndex = 0;
            textBox14.SelectedIndex = 0;
            textBox15.SelectedIndex = 0;

            textBox17.SelectedIndex = 0;
            textBox18.SelectedIndex = 0;

            textBox29.SelectedIndex = 0;
            textBox30.SelectedIndex = 0;

            textBox32.SelectedIndex = 0;
            textBox33.SelectedIndex = 0;

            textBox6.Text = "-";
            textBox7.Text = "-";
            textBox8.Text = "-";
            textBox9.Text = "-";
            textBox24.Text = "0";
            textBox25.Text = "50";
            textBox26.Text = "-";
            textBox27.Text = "-";
        }

        /// <summary>
        /// Refuses when the register lookup returns a table; the tb_id comparison uses a
        /// case-sensitive collation and single quotes are doubled to stay inside the SQL literal.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            string sql = "SELECT tb_id FROM register WHERE tb_id COLLATE Latin1_General_CS_AS ='" + textBox1.Text.Trim().Replace("'", "''") + "'";
            DataTable dt = new DataTable();
            dt = myDBManager.SelectQuery(sql);
            if (dt != null)
            {
                MessageBox.Show("ไม่สามารถลบตารางนี้ได้เนื่องจากมีนักศึกษาจองวิชานี้อยู่");
                return;
            }
            // Nothing to delete when there is no bound key and no typed id.
            if ((strPrimaryKey[0] == "") && (textBox1.Text == "")) return;
            string MsgShow = "\n";
            // Builds the confirmation text from every column caption and its buffered value; No is
            // the default button.
            for (int i = 0; i <= CountField - 1; i++)
            {
                MsgShow = MsgShow + "\n" + strDgvText[i] + " " + ResetTextBox[i];
            }
            if (MessageBox.Show("คุณต้องการลบข้อมูลรายการ " + MsgShow + "" + " ใช่หรือไม่", "ยืนยัน",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                sw.Reset(); sw.Start();
                // Deletes only when the panel was opened for editing; otherwise the confirmation
                // ends with just the timing update. Deletion removes the row by strPrimaryKey[0],
                // resets the flag of the tables_manage row whose ID is the sec_no in label52, logs
                // the id with the current user, then re-queries and closes the panel.
                if (OperateDataState == "Update")
                {
                    myDBManager.Delete(tbName, " WHERE " + tbKeyField + " COLLATE Latin1_General_CS_AS ='" + strPrimaryKey[0].Replace("'", "''") + "'");
                    myDBManager.UpdateNoMsg("tables_manage", "flag", "0"," WHERE ID  ='" + label52.Text.Replace("'", "''") + "'");
                    myDBManager.Insert("log_tables_delete", "tb_id,userdelete", textBox1.Text.Trim() + "," + myUserStatus.strUserName.ToString().Trim());

                    this.ShowDgvData(sender, e);
                    this.btnPanelExit_Click(sender, e);
                }
                ShowTime();
            }
        }

        /// <summary>
        /// Resets the search combo to subject code, clears the search text and state, and re-runs
        /// the query, so only the term and section boxes still filter.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowCboSearch(sender, e);
            txtSearch.Text = "";
            OperateDataState = "";
            txtSearch.Focus();
            this.ShowDgvData(sender, e);
        }

        /// <summary>
        /// Undoes gBoxOpen: hides the panel and re-enables the search, control and grid areas.
        /// </summary>
        private void btnPanelExit_Click(object sender, EventArgs e)
        {
            panelData.Visible = false;
            panelSearch.Enabled = true;
            panelControl.Enabled = true;
            gBoxGrid.Enabled = true;
            txtSearch.Focus();
        }

        /// <summary>
        /// Like btnNew_Click but for an already open panel; it does not put the configured term
        /// into textBox2 and puts focus on textBox1.
        /// </summary>
        private void btnPanelNew_Click(object sender, EventArgs e)
        {
            myTextBoxControl.ClearTextBox(gBoxData);
            OperateDataState = "Insert";
            textBox2.Enabled = true;
            textBox3.ReadOnly = false;
            textBox4.ReadOnly = false;
            textBox5.ReadOnly = false;
            textBox1.BackColor = Color.White;
            textBox1.Focus();
            label47.Text = "เพิ่มข้อมูล";
            textBox10.SelectedIndex = 0;
            textBox13.SelectedIndex = 0;
            textBox16.SelectedIndex = 0;

             textBox11.SelectedIndex = 0;
            textBox12.SelectedIndex = 0;
            textBox14.SelectedIndex = 0;
            textBox15.SelectedIndex = 0;

            textBox17.SelectedIndex = 0;
            textBox18.SelectedIndex = 0;

            textBox29.SelectedIndex = 0;
            textBox30.SelectedIndex = 0;

            textBox32.SelectedIndex = 0;
            textBox33.SelectedIndex = 0;

            textBox6.Text = "-";
            textBox7.Text = "-";
            textBox8.Text = "-";
            textBox9.Text = "-";
            textBox24.Text = "0";
            textBox25.Text = "50";
            textBox26.Text = "-";
            textBox27.Text = "-";
        }
    }
}
