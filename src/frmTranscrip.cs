/*
 * Looks up one student group, lists its students with transcript summary data, and shows one
 * student's details when a row header is clicked. Load fills the grade and subject-group combo
 * boxes and shows panelEdit from menu flags. The search builds one SQL batch: it reads summary
 * rows from a view picked by the radio buttons and rebuilds two per-user tables, temp_<user> and
 * temp_tran_<user>, holding credit sums per subject group and per transcript group. A row click
 * reads the grid's columns by position and then queries those per-user tables, so a search must
 * run first. ShowGradeCalculate fills the report table and reads dtSubjGroup, which ShowSubjGroup
 * loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Drawing;
using System.ComponentModel;

namespace PRIRINO
{
    public partial class frmTranscrip : Form
    {
        string strSaveSubjCode = "";
        bool bEnabled = false;
        bool PrintSuss = true;
        /// <summary>
        /// Holds the text built from columns 17 and 18 of the selected row in the row-click
        /// handler; a search that finds nothing resets it to empty.
        /// </summary>
        string strOled = "";
        string strSaveGrade = "";
        string strPrintDate = "";
        string strOperate = "";
        public frmTranscrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens: it maximizes the window, clears inputs, fills both combo
        /// boxes from one query and sets whether the edit panel is visible.
        /// </summary>
        private void frmTranscrip_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            ClearText();
            myConnect.Connect();
            com = new SqlCommand();
            // Two SELECTs go in one batch, so the reader returns two result sets in this order;
            // the grade list must stay first to match the order of the Load calls below.
            string strSql = "SELECT id_grade FROM txtgrade ORDER BY grade_name;";
            strSql = strSql + "SELECT id_subjgroup,ltrim(rtrim(id_subjgroup)) +' : '+ ltrim(rtrim(group_tname)) AS GroupName FROM subjgroup ORDER BY group_tname;";
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Connection = myConnect.Conn;
            SqlDataReader myDataReader = com.ExecuteReader();
            // HasRows checks only the first result set, so when txtgrade has no rows neither combo
            // box is filled.
            if (myDataReader.HasRows == true)
            {
                DataTable dtGrade = new System.Data.DataTable();
                // DataTable.Load reads the whole current result set and moves the reader to the
                // next one, which is why the second Load gets the subject-group rows.
                dtGrade.Load(myDataReader);
                this.cboGrade.BeginUpdate();
                this.cboGrade.DisplayMember = "id_grade";
                this.cboGrade.ValueMember = "id_grade";
                this.cboGrade.DataSource = dtGrade;
                this.cboGrade.EndUpdate();
                DataTable SubjectType = new System.Data.DataTable();
                SubjectType.Load(myDataReader);
                this.cboSubjGroup.BeginUpdate();
                this.cboSubjGroup.DisplayMember = "GroupName";
                this.cboSubjGroup.ValueMember = "id_subjgroup";
                this.cboSubjGroup.DataSource = SubjectType;
                this.cboSubjGroup.EndUpdate();
            }
            myDataReader.Close();
            myConnect.Close();
            bool accessoflevel1;
            accessoflevel1 = false;
            // The menu flag string must have at least 27 characters or Substring throws; a '1' at
            // position 25 or at position 26 is enough to show panelEdit.
            if (PRIRINO.Class.myMenu.strMenuProcess_Child.ToString().Substring(25, 1) == "1")
            {
                accessoflevel1 = true;
            }
            if (PRIRINO.Class.myMenu.strMenuProcess_Child.ToString().Substring(26, 1) == "1")
            {
                accessoflevel1 = true;
            }
            if (accessoflevel1)
            {
                panelEdit.Visible = true;
            }
            else
            {
                panelEdit.Visible = false;
            }
            txtSearch.Focus();
        }

        /// <summary>
        /// Loads the students of the group typed in txtSearch and, in the same batch, rebuilds this
        /// user's two credit-summary tables that the row-click handler reads.
        /// </summary>
        private void btnSerch_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string connstring = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connstring;
            Conn.Open();
            // The order of this column list fixes the grid's column indexes used in this file,
            // from id_group at 0 and id_no at 1 through remark_register at 43 (44 columns); the
            // row-click handler, ShowColor and the header setup below all read by index, so adding
            // or moving a column shifts every later index.
            string strSql = " SELECT id_group,id_no";
            strSql += ",ltrim(rtrim(pname)) + ltrim(rtrim(name)) + '  ' + ltrim(rtrim(lname)) AS FullName";
            strSql += ",bdate,admdate,tmndate,grad_tname,prg_tname,olded_tname,status_name,status,level_tname";
            strSql += ",sgrad_tname,detail,type_name,poname";
            strSql += ",ltrim(rtrim(id_group)) + ' (' + ltrim(rtrim(detail)) + ')' AS stdgroup";
            strSql += ",olded,olded2,TotCredit,SumCalGrade,GPA,OValue,EValue,TotCalCredit";
            strSql += ",grad_ename,prg_ename,olded_ename,e_name";
            strSql += ",minor,flag2y";
            strSql += ",add1,zip,tel,province_n";
            strSql += ",grad_field";
            strSql += ",TransFlag,remarktranscript";
            strSql += ",IorNullGrade,fac_tname";
            strSql += ",minorth,minoreng,add2";
            strSql += ",remark_register";
            // The checked radio button picks the faculty-confirm, teacher-confirm or table-confirm
            // view; with none of them checked, the plain summary view is read.
            if (rdFaculty.Checked == true)
            {
                strSql += " FROM Ve_Transcript_Grade_Summary_FacultyConfirm";
            }
            else if (rdTeacher.Checked == true)
            {
                strSql += " FROM Ve_Transcript_Grade_Summary_TeacherConfirm";
            }
            else if (rdTables.Checked == true)
            {
                strSql += " FROM Ve_Transcript_Grade_Summary_TableConfirm";
            }
            else
            {
                strSql += " FROM Ve_Transcript_Grade_Summary";
            }
            // The one @id_group parameter is shared by all three statements of the batch, so the
            // summary and both temp tables cover the same group.
            strSql = strSql + " WHERE id_group = @id_group";
            strSql += " ORDER BY id_no;";
            // Each table name ends with the trimmed user name, so every user gets separate tables;
            // an existing table is dropped first because SELECT INTO fails when its target already
            // exists.
            strSql = strSql + "IF EXISTS(SELECT 1 FROM sys.objects WHERE OBJECT_ID = OBJECT_ID(N'temp_" + PRIRINO.Class.myUserStatus.strUserName.ToString().Trim() + "') AND type = (N'U'))";
            strSql = strSql + " DROP TABLE temp_" + PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
            // Only register rows with cash_stat '1' and reg_stat other than '0' are counted;
            // credits are summed per student and subject group, and the group's No is kept for
            // ordering in ShowSubjGroup.
            strSql = strSql + " SELECT dbo.register.std_id,dbo.register.subjgroup,dbo.subjgroup.group_tname,dbo.subjgroup.No,SUM(dbo.register.regis_credit) AS Sum_Credit,dbo.student.id_group into temp_" + PRIRINO.Class.myUserStatus.strUserName.ToString().Trim() + " FROM dbo.register INNER JOIN dbo.subjgroup ON dbo.register.subjgroup = dbo.subjgroup.id_subjgroup INNER JOIN dbo.student ON dbo.register.std_id = dbo.student.id_no WHERE (dbo.register.cash_stat = '1') AND (dbo.register.reg_stat <> '0')";
            strSql = strSql + " AND id_group = @id_group";
            strSql = strSql + " GROUP BY dbo.register.subjgroup, dbo.register.std_id, dbo.subjgroup.group_tname, dbo.subjgroup.No, dbo.student.id_group;";
            strSql = strSql + "IF EXISTS(SELECT 1 FROM sys.objects WHERE OBJECT_ID = OBJECT_ID(N'temp_tran_" + PRIRINO.Class.myUserStatus.strUserName.ToString().Trim() + "') AND type = (N'U'))";
            strSql = strSql + " DROP TABLE temp_tran_" + PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
            // The second table sums credits per student and transcript group, with Thai and
            // English group names and NoTrans for ordering in ShowTransGroup.
            strSql += " SELECT register.std_id,subjgroup.transcript,subjgroup.transcripteng";
            strSql += ",subjgroup.NoTrans";
            strSql += ",SUM(register.regis_credit) AS Sum_Credit";
            strSql += ",dbo.student.id_group";
            strSql = strSql + " into temp_tran_" + PRIRINO.Class.myUserStatus.strUserName.ToString().Trim();
            strSql += " FROM register INNER JOIN subjgroup ON register.subjgroup = subjgroup.id_subjgroup INNER JOIN dbo.student ON dbo.register.std_id = dbo.student.id_no WHERE(register.cash_stat = '1') AND (register.reg_stat <> '0')";
            strSql = strSql + " AND id_group = @id_group GROUP BY dbo.register.std_id,dbo.subjgroup.transcript,subjgroup.transcripteng,subjgroup.NoTrans,dbo.student.id_group;";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Parameters.AddWithValue("@id_group", txtSearch.Text.Trim());
            com.Connection = Conn;
            // The summary SELECT is the batch's only result set; the two SELECT INTO statements
            // return no rows.
            SqlDataReader myDataReader = com.ExecuteReader();
            if (myDataReader.HasRows == true)
            {
                dtData = new DataTable();
                dtData.Load(myDataReader);
                dgvData.DataSource = dtData;
                ShowColor(dgvData);
                // The query filters on one id_group, so these group-level fields are taken from
                // the first row and kept for use elsewhere.
                strStdGroup = dtData.Rows[0]["id_group"].ToString().Trim();
                strStdLevel = dtData.Rows[0]["level_tname"].ToString().Trim();
                strStdType = dtData.Rows[0]["type_name"].ToString().Trim();
                strStdGadueate = dtData.Rows[0]["grad_tname"].ToString().Trim() + " (" + dtData.Rows[0]["sgrad_tname"].ToString().Trim() + ")";
                strTeacher = dtData.Rows[0]["poname"].ToString().Trim();
                strStdPrograme = dtData.Rows[0]["prg_tname"].ToString().Trim();
                strStdGroup_Detail = dtData.Rows[0]["detail"].ToString().Trim();


                // Only columns 1 and 2 (ID and name), 36 (TransFlag, headed "S") and 38
                // (IorNullGrade, headed "Err") stay visible; columns 0, 3 to 35, 37 and 39 to 43
                // are hidden but still read by the row-click handler.
                dgvData.Columns[1].HeaderText = "รหัสนักศึกษา";
                dgvData.Columns[2].HeaderText = "ชื่อ - สกุล";
                dgvData.Columns[38].HeaderText = "Err";
                dgvData.Columns[0].Visible = false;
                dgvData.Columns[1].Width = 120;
                dgvData.Columns[2].Width = 200;
                dgvData.Columns[3].Visible = false;
                dgvData.Columns[4].Visible = false;
                dgvData.Columns[5].Visible = false;
                dgvData.Columns[6].Visible = false;
                dgvData.Columns[7].Visible = false;
                dgvData.Columns[8].Visible = false;
                dgvData.Columns[9].Visible = false;
                dgvData.Columns[10].Visible = false;
                dgvData.Columns[11].Visible = false;
                dgvData.Columns[12].Visible = false;
                dgvData.Columns[13].Visible = false;
                dgvData.Columns[14].Visible = false;
                dgvData.Columns[15].Visible = false;
                dgvData.Columns[16].Visible = false;
                dgvData.Columns[17].Visible = false;
                dgvData.Columns[18].Visible = false;
                dgvData.Columns[19].Visible = false;
                dgvData.Columns[20].Visible = false;
                dgvData.Columns[21].Visible = false;
                dgvData.Columns[22].Visible = false;
                dgvData.Columns[23].Visible = false;
                dgvData.Columns[24].Visible = false;
                dgvData.Columns[25].Visible = false;
                dgvData.Columns[26].Visible = false;
                dgvData.Columns[27].Visible = false;
                dgvData.Columns[28].Visible = false;
                dgvData.Columns[29].Visible = false;
                dgvData.Columns[30].Visible = false;
                dgvData.Columns[31].Visible = false;
                dgvData.Columns[32].Visible = false;
                dgvData.Columns[33].Visible = false;
                dgvData.Columns[34].Visible = false;
                dgvData.Columns[35].Visible = false;
                dgvData.Columns[36].HeaderText = "S";
                dgvData.Columns[36].Width = 25;
                dgvData.Columns[37].Visible = false;
                dgvData.Columns[38].Width = 25;
                dgvData.Columns[39].Visible = false;
                dgvData.Columns[40].Visible = false;
                dgvData.Columns[41].Visible = false;
                dgvData.Columns[42].Visible = false;
                dgvData.Columns[43].Visible = false;

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                // With no rows the grid is unbound and the group fields are emptied, so later
                // actions do not use the previous group's values.
                MessageBox.Show("ไม่พบข้อมูล");
                dgvData.DataSource = null;
                strOled = "";
                strStdGroup = "";
                strStdType = "";
                strStdGadueate = "";
                strTeacher = "";
                strStdPrograme = "";
                strStdGroup_Detail = "";
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            myDataReader.Close();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the receipt rows of one student in dgvStatus; quotes in the ID are doubled before
        /// it goes into the SQL literal.
        /// </summary>
        private void ShowCashStatus(string strID)
        {
            string strSql = "SELECT accno,term,cdate,toted_cost FROM Ve_Transcript_Cash_Status";
            strSql = strSql + " WHERE id_no ='" + strID.ToString().Trim().Replace("'", "''") + "'";
            DataTable myDatatable = myDBManager.SelectQuery(strSql);

            // When SelectQuery returns null the grid is unbound; otherwise the four columns get
            // headers and widths by position.
            if (myDatatable != null)
            {
                dgvStatus.DataSource = myDatatable;
                dgvStatus.Columns[0].HeaderText = "เลขที่ใบเสร็จ";
                dgvStatus.Columns[1].HeaderText = "เทอม";
                dgvStatus.Columns[2].HeaderText = "วันที่ชำระ";
                dgvStatus.Columns[3].HeaderText = "จำนวน";
                dgvStatus.Columns[0].Width = 150;
                dgvStatus.Columns[1].Width = 100;
                dgvStatus.Columns[2].Width = 100;
                dgvStatus.Columns[3].Width = 100;
            }
            else
            {
                dgvStatus.DataSource = null;
            }
        }

        /// <summary>
        /// Fills the detail panel from the clicked row by column index, following the select order
        /// in btnSerch_Click, then loads the per-student grids and remark.
        /// </summary>
        private void dgvData_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string indx = e.RowIndex.ToString();
            // The row index goes through a string and Convert.ToInt16, so an index above 32767
            // would throw OverflowException.
            ShowCashStatus(dgvData[1, Convert.ToInt16(indx)].Value.ToString().Trim());
            textBox1.Text = dgvData[1, Convert.ToInt16(indx)].Value.ToString().Trim();
            txtStdName.Text = dgvData[2, Convert.ToInt16(indx)].Value.ToString().Trim();
            try
            {
                // Birth date is shown as a long date; if parsing fails, the fallback takes the
                // four characters from index 6 of the raw text, so "01/02/2530" gives "2530", and
                // "-" is shown when the text is too short.
                textBox3.Text = Convert.ToDateTime(dgvData[3, Convert.ToInt16(indx)].Value.ToString()).ToString("D");
            }
            catch
            {
                try
                {
                    textBox3.Text = dgvData[3, Convert.ToInt16(indx)].Value.ToString().Substring(6, 4);
                }
                catch
                {
                    textBox3.Text = "-";
                }
            }

            try
            {
                textBox4.Text = Convert.ToDateTime(dgvData[4, Convert.ToInt16(indx)].Value.ToString()).ToString("D");
            }
            catch
            {
                textBox4.Text = "-";
            }
            try
            {
                textBox5.Text = Convert.ToDateTime(dgvData[5, Convert.ToInt16(indx)].Value.ToString()).ToString("D");
            }
            catch
            {
                textBox5.Text = "-";
            }
            textBox6.Text = dgvData[6, Convert.ToInt16(indx)].Value.ToString().Trim();
            textBox7.Text = dgvData[7, Convert.ToInt16(indx)].Value.ToString().Trim();
            textBox9.Text = dgvData[8, Convert.ToInt16(indx)].Value.ToString().Trim();
            textBox10.Text = dgvData[9, Convert.ToInt16(indx)].Value.ToString().Trim();
            label40.Text = dgvData[10, Convert.ToInt16(indx)].Value.ToString().Trim();
            textBox11.Text = dgvData[11, Convert.ToInt16(indx)].Value.ToString().Trim();
            label54.Text = dgvData[15, Convert.ToInt16(indx)].Value.ToString().Trim();
            label19.Text = dgvData[16, Convert.ToInt16(indx)].Value.ToString().Trim();
            // Joins olded (17) and olded2 (18) with a fixed Thai label between them.
            strOled = dgvData[17, Convert.ToInt16(indx)].Value.ToString().Trim() + "  ทะเบียนรับ " + dgvData[18, Convert.ToInt16(indx)].Value.ToString().Trim();
            lblCredit.Text = dgvData[19, Convert.ToInt16(indx)].Value.ToString().Trim();
            // Shows SumCalGrade (20) and TotCalCredit (24) as "value  /  value".
            lblLevel.Text = dgvData[20, Convert.ToInt16(indx)].Value.ToString().Trim() + "  /  " + dgvData[24, Convert.ToInt16(indx)].Value.ToString().Trim();
            lblAvg.Text = myGradeFormat.GradeFormat(dgvData[21, Convert.ToInt16(indx)].Value.ToString().Trim());
            // English fields from columns 25 to 28 are kept in fields rather than controls.
            txt6 = dgvData[25, Convert.ToInt16(indx)].Value.ToString().Trim();
            txt7 = dgvData[26, Convert.ToInt16(indx)].Value.ToString().Trim();
            txt9 = dgvData[27, Convert.ToInt16(indx)].Value.ToString().Trim();
            txt2 = dgvData[28, Convert.ToInt16(indx)].Value.ToString().Trim();

            // A minor of "-" means none, so both minor labels show "-"; otherwise the Thai and
            // English minor names come from columns 40 and 41.
            if (dgvData[29, Convert.ToInt16(indx)].Value.ToString() == "-")
            {
                label64.Text = "-";
                label65.Text = "-";
            }
            else
            {
                label64.Text = dgvData[40, Convert.ToInt16(indx)].Value.ToString();
                label65.Text = dgvData[41, Convert.ToInt16(indx)].Value.ToString();
            }
            txtTotalCredit_O.Text = dgvData[22, Convert.ToInt16(indx)].Value.ToString().Trim();
            txtTotalCredit_E.Text = dgvData[23, Convert.ToInt16(indx)].Value.ToString().Trim();
            // When flag2y (30) is "1", a continuing-program marker is added to both the Thai text
            // and the English txt6; otherwise txt6 is set back to the raw column 25 value.
            if (dgvData[30, Convert.ToInt16(indx)].Value.ToString().Trim() == "1")
            {
                textBox6.Text = textBox6.Text + "(ต่อเนื่อง)";
                txt6 = txt6 + "(Continuing)";
            }
            else
            {
                textBox6.Text = textBox6.Text;
                txt6 = dgvData[25, Convert.ToInt16(indx)].Value.ToString().Trim();
            }

            label46.Text = dgvData[31, Convert.ToInt16(indx)].Value.ToString().Trim();
            label50.Text = dgvData[32, Convert.ToInt16(indx)].Value.ToString().Trim();
            label52.Text = dgvData[33, Convert.ToInt16(indx)].Value.ToString().Trim();
            label48.Text = dgvData[34, Convert.ToInt16(indx)].Value.ToString().Trim();
            label56.Text = dgvData[35, Convert.ToInt16(indx)].Value.ToString().Trim();
            label62.Text = dgvData[36, Convert.ToInt16(indx)].Value.ToString().Trim();
            lblRemarkTranscript.Text = dgvData[37, Convert.ToInt16(indx)].Value.ToString().Trim();
            label68.Text = dgvData[38, Convert.ToInt16(indx)].Value.ToString().Trim();            
            label69.Text = dgvData[39, Convert.ToInt16(indx)].Value.ToString().Trim();
            label43.Text = dgvData[42, Convert.ToInt16(indx)].Value.ToString().Trim();
            label71.Text = lblRemarkTranscript.Text.Trim();
            lblRemarkRegister.Text = dgvData[43, Convert.ToInt16(indx)].Value.ToString().Trim();
             // ShowTransGroup appends to this label, so it is cleared first; without this the
             // previous student's groups would stay at the front.
             lblCreditAllShow.Text = "";
            // ShowSubjGroup must run before ShowGradeCalculate, which reads the dtSubjGroup it
            // loads; both group methods read the per-user tables written by the last search.
            ShowSubjGroup(textBox1.Text.Trim());
            ShowTransGroup(textBox1.Text.Trim());
            ShowRemark(textBox1.Text.Trim());
            // ShowRemark has just filled lblRenark, so this copy has to come after it.
            label44.Text = lblRenark.Text.Trim();
        }

        /// <summary>
        /// Returns the Thai program name for an id from the first row; "-" when SelectQuery returns
        /// null, and a non-null table is expected to hold at least one row.
        /// </summary>
        private static string ShowMinorName(string strid)
        {
            string strReturn = "";
            string strSql = "SELECT prg_tname,prg_ename FROM program WHERE id_program ='" + strid.ToString().Trim().Replace("'", "''") + "'";
            DataTable myDatatable = new DataTable();
            myDatatable = myDBManager.SelectQuery(strSql);
            if (myDatatable != null)
            {
                strReturn = myDatatable.Rows[0]["prg_tname"].ToString().Trim();
            }
            else
            {
                strReturn = "-";
            }
            return strReturn;
        }

        /// <summary>
        /// Same lookup as ShowMinorName but returns the English name, reusing the parameter
        /// variable for the result.
        /// </summary>
        private static string ShowMinorNameEng(string strid)
        {
            string strSql = "SELECT prg_ename FROM program WHERE id_program ='" + strid.ToString().Trim().Replace("'", "''") + "'";
            DataTable myDatatable = new DataTable();
            myDatatable = myDBManager.SelectQuery(strSql);
            if (myDatatable != null)
            {
                strid = myDatatable.Rows[0]["prg_ename"].ToString().Trim();
            }
            else
            {
                strid = "-";
            }
            return strid;
        }

        /// <summary>
        /// Shows a student's remarks in lblRenark: one row gives its text, any other count gives
        /// each remark with a leading comma, and null gives "-".
        /// </summary>
        private void ShowRemark(string stdid)
        {
            string strSql = "SELECT remark FROM student_remark WHERE id_no ='" + stdid.ToString().Trim().Replace("'", "''") + "'";
            DataTable myDatatable = new DataTable();
            myDatatable = myDBManager.SelectQuery(strSql);
            if (myDatatable != null)
            {
                if (myDatatable.Rows.Count == 1)
                {
                    lblRenark.Text = myDatatable.Rows[0]["remark"].ToString().Trim();
                }
                else
                {
                    lblRenark.Text = "";
                    // Worked case: rows "A" and "B" give ",A,B"; zero rows leave the label empty
                    // because the loop does not run.
                    for (int row = 0; row <= myDatatable.Rows.Count - 1; row++)
                    {
                        lblRenark.Text = lblRenark.Text + "," + myDatatable.Rows[row]["remark"].ToString().Trim(); ;
                    }
                }
            }
            else
            {
                lblRenark.Text = "-";
            }
        }

        /// <summary>
        /// Reads a student's subjects and grades, with grades filtered by the chosen confirmation
        /// level, and writes one row per subject into the report table dtsTranscript1.
        /// </summary>
        private void ShowGradeCalculate(string ID_NO)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string connstring = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connstring;
            Conn.Open();
            // FullTerm puts "25" between the first two characters of tb_term and its third and
            // fourth, so "abcd" becomes "ab25cd"; rows are sorted by characters 3 and 4, then
            // character 1, then subject code.
            string strSql = "SELECT SUBSTRING(tb_term,1,2) + '25' + SUBSTRING(tb_term,3,2) AS FullTerm";//0
            strSql += ",subjcode";//1
            strSql += ",ltrim(rtrim(subjname1))+ltrim(rtrim(subjname2)) AS subjname";//2
            strSql += ",regis_credit,";
            // The grade is shown only when the confirmation flag for the chosen level is '1' and
            // becomes '-' when it is '0'; other flag values give NULL because the CASE has no
            // ELSE.
            if (rdFaculty.Checked == true)
            {
                strSql += "(CASE WHEN isConfirmByRegistra = '1' THEN grade WHEN isConfirmByRegistra = '0' THEN '-' END) AS grade";//4
            }
            else if (rdTeacher.Checked == true)
            {
                strSql += "(CASE WHEN isConfirmByFaculty = '1' THEN grade WHEN isConfirmByFaculty = '0' THEN '-' END) AS grade";//4
            }
            else if (rdTables.Checked == true)
            {
                strSql += "(CASE WHEN isConfirmByHeaderTables = '1' THEN grade WHEN isConfirmByHeaderTables = '0' THEN '-' END) AS grade";//4
            }
            else
            {
                strSql += "grade";
            }
            strSql += ",subjgroup,group_tname,No,reg_type,AuNo,tb_id,bf_I,subjname1,crhr";
            strSql += " FROM Ve_Transcrip_Detail";
            strSql = strSql + " WHERE std_id = @std_id";
            strSql += " ORDER BY SUBSTRING(tb_term,3,2),SUBSTRING(tb_term,1,1),subjcode";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Parameters.AddWithValue("@std_id", ID_NO.ToString().Trim());
            com.Connection = Conn;
            SqlDataReader myDataReader = com.ExecuteReader();
            if (myDataReader.HasRows == true)
            {
                dtGrade = new DataTable();
                dtGrade.Load(myDataReader);
                // The report table is cleared first, so it only ever holds the current student's
                // rows.
                myReportDataSet.dts.dtsTranscript1.Rows.Clear();
                string[] strdel;
                // The 14 slots match the report table's columns by position, since Rows.Add with
                // an array assigns values in column order.
                strdel = new string[14];
                for (int row = 0; row <= dtGrade.Rows.Count - 1; row++)
                {
                    string strCredit = "0";
                    // Looks up the group's credit total in dtSubjGroup by Thai group name; the
                    // last match wins and "0" stays when no row matches, and ShowSubjGroup must
                    // have loaded dtSubjGroup first.
                    for (int indx = 0; indx <= dtSubjGroup.Rows.Count - 1; indx++)
                    {
                        string strKeyOfSubjGroupName = dtGrade.Rows[row]["group_tname"].ToString().Trim();
                        if (strKeyOfSubjGroupName.ToString().Trim() == dtSubjGroup.Rows[indx]["group_tname"].ToString().Trim())
                        {
                            strCredit = dtSubjGroup.Rows[indx]["Sum_Credit"].ToString().Trim();
                        }
                    }
                    // For example group "X" with Sum_Credit 30 gives "X 30" followed by the Thai
                    // credit-unit word.
                    strdel[0] = dtGrade.Rows[row]["group_tname"].ToString().Trim() + " " + strCredit.ToString().Trim() + " หน่วยกิต";
                    strdel[1] = dtGrade.Rows[row]["FullTerm"].ToString().Trim();
                    strdel[2] = dtGrade.Rows[row]["subjcode"].ToString().Trim();
                    strdel[3] = dtGrade.Rows[row]["subjname1"].ToString().Trim();
                    strdel[4] = dtGrade.Rows[row]["crhr"].ToString().Trim();
                    strdel[5] = dtGrade.Rows[row]["regis_credit"].ToString().Trim();
                    strdel[6] = dtGrade.Rows[row]["grade"].ToString().Trim(); ;
                    strdel[7] = dtGrade.Rows[row]["No"].ToString().Trim();
                    string strGrade = dtGrade.Rows[row]["grade"].ToString().Trim();
                    if (strGrade.ToString().Trim() == "E")
                    {
                        strdel[6] = "";
                        strdel[10] = dtGrade.Rows[row]["grade"].ToString().Trim();
                    }
                    else if (strGrade.ToString().Trim() == "F")
                    {
                        strdel[6] = "";
                        strdel[10] = dtGrade.Rows[row]["grade"].ToString().Trim();
                    }
                    else if (strGrade.ToString().Trim() == "W")
                    {
                        strdel[6] = "";
                        strdel[10] = dtGrade.Rows[row]["grade"].ToString().Trim();
                    }
                    else if (strGrade.ToString().Trim() == "W*")
                    {
                        strdel[6] = "";
                        strdel[10] = dtGrade.Rows[row]["grade"].ToString().Trim();
                    }
                    else if (strGrade.ToString().Trim() == "I")
                    {
                        strdel[6] = "";
                        strdel[10] = dtGrade.Rows[row]["grade"].ToString().Trim();
                    }
                    else if (strGrade.ToString().Trim() == "S")
                    {
                        strdel[6] = "";
                        strdel[10] = dtGrade.Rows[row]["grade"].ToString().Trim();
                    }
                    // W* also sets a Thai marker in slot 11; every other grade leaves slot 11
                    // empty.
                    if (strGrade.ToString().Trim() == "W*")
                    {
                        strdel[11] = "เคยตก";
                    }
                    else
                    {
                        strdel[11] = "";
                    }
                    string strGradeCheck = dtGrade.Rows[row]["grade"].ToString().Trim();
                    if (strGradeCheck.ToString().Trim() == "-")
                    {
                        strdel[9] = "";
                    }
                    else if (strGradeCheck.ToString().Trim() == "")
                    {
                        strdel[9] = "";
                    }
                    else
                    {
                        strdel[9] = "";
                    }
                    string strRegType = dtGrade.Rows[row]["reg_type"].ToString().Trim();
                    string strBeforeI = dtGrade.Rows[row]["bf_I"].ToString().Trim();
                    // Slot 12 holds the reg_type letter o, e or m, with ",I" added when bf_I is
                    // "1"; for example "e" with bf_I "1" gives "e,I", and any other reg_type gives
                    // "I" or "".
                    if (strRegType.ToString().Trim() == "o")
                    {
                        if (strBeforeI == "1")
                        {
                            strdel[12] = "o,I";
                        }
                        else
                        {
                            strdel[12] = "o";
                        }

                    }
                    else if (strRegType.ToString().Trim() == "e")
                    {
                        if (strBeforeI == "1")
                        {
                            strdel[12] = "e,I";
                        }
                        else
                        {
                            strdel[12] = "e";
                        }
                    }
                    else if (strRegType.ToString().Trim() == "m")
                    {
                        if (strBeforeI == "1")
                        {
                            strdel[12] = "m,I";
                        }
                        else
                        {
                            strdel[12] = "m";
                        }
                    }
                    else
                    {
                        if (strBeforeI == "1")
                        {
                            strdel[12] = "I";
                        }
                        else
                        {
                            strdel[12] = "";
                        }
                    }
                    // Takes the two characters at index 13 and 14 of tb_id, so tb_id must have at
                    // least 15 characters or Substring throws.
                    strdel[13] = dtGrade.Rows[row]["tb_id"].ToString().Substring(13, 2);
                    myReportDataSet.dts.dtsTranscript1.Rows.Add(strdel);
                    // Resets every slot to null so values set only for some rows, such as slot 10
                    // for an E grade, do not carry into the next subject.
                    Array.Clear(strdel, 0, strdel.Length);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                // With no subjects the totals are reset to zero and the report table is emptied.
                dtGrade = new DataTable();
                dgvReg.DataSource = null;
                lblCredit.Text = "0";
                lblLevel.Text = "0.00/0";
                lblAvg.Text = "0.00";
                txtTotalCredit_O.Text = "";
                txtTotalCredit_E.Text = "";
                myReportDataSet.dts.dtsTranscript1.Rows.Clear();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            myDataReader.Close();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Lists a student's subjects from the unfiltered view in dgvReg, with no
        /// confirmation-level grade filtering and no report table.
        /// </summary>
        private void ShowGradeCalculateNoFilter(string ID_NO)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string connstring = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connstring;
            Conn.Open();

            string strSql = "SELECT SUBSTRING(tb_term,1,2) + '25' + SUBSTRING(tb_term,3,2) AS FullTerm";//0
            strSql += ",subjcode";//1
            strSql += ",ltrim(rtrim(subjname1))+ltrim(rtrim(subjname2)) AS subjname";//2
            strSql += ",regis_credit,grade,subjgroup,group_tname,No,reg_type,AuNo";
            strSql += " FROM Ve_Transcrip_Detail_NoFilter";
            strSql = strSql + " WHERE std_id = @std_id";
            strSql += " ORDER BY SUBSTRING(tb_term,3,2),SUBSTRING(tb_term,1,1),subjcode";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Parameters.AddWithValue("@std_id", ID_NO.ToString().Trim());
            com.Connection = Conn;
            SqlDataReader myDataReader = com.ExecuteReader();
            if (myDataReader.HasRows == true)
            {
                dtGrade = new DataTable();
                dtGrade.Load(myDataReader);
                dgvReg.DataSource = dtGrade;
                dgvReg.Columns[0].HeaderText = "เทอม/ปี";
                dgvReg.Columns[1].HeaderText = "รหัสวิชา";
                dgvReg.Columns[2].HeaderText = "ชื่อวิชา";
                dgvReg.Columns[3].HeaderText = "นก.";
                dgvReg.Columns[4].HeaderText = "เกรด";
                dgvReg.Columns[6].HeaderText = "กลุ่มวิชา";
                dgvReg.Columns[0].Width = 70;
                dgvReg.Columns[1].Width = 80;
                dgvReg.Columns[2].Width = 200;
                dgvReg.Columns[3].Width = 40;
                dgvReg.Columns[4].Width = 50;
                // Hides subjgroup (5), No (7) and AuNo (9); reg_type (8) stays visible without a
                // header.
                dgvReg.Columns[5].Visible = false;
                dgvReg.Columns[6].Width = 100;
                dgvReg.Columns[7].Visible = false;
                dgvReg.Columns[8].Width = 50;
                dgvReg.Columns[9].Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                dtGrade.Rows.Clear();
                dgvReg.DataSource = null;
                lblCredit.Text = "0";
                lblLevel.Text = "0.00/0";
                lblAvg.Text = "0.00";
                txtTotalCredit_O.Text = "";
                txtTotalCredit_E.Text = "";
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            myDataReader.Close();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Loads one student's per-subject-group credit sums from this user's temp_ table, which
        /// the last search rebuilt, into dtSubjGroup and dgvSubjGroup.
        /// </summary>
        private void ShowSubjGroup(string ID_NO)
        {
            string connstring = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connstring;
            Conn.Open();
            string strSql = "SELECT group_tname,Sum_Credit";
            strSql = strSql + " FROM temp_" + myUserStatus.strUserName.ToString().Trim();
            strSql = strSql + " WHERE std_id = @std_id";
            strSql += " ORDER BY No";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Parameters.AddWithValue("@std_id", ID_NO.ToString().Trim());
            com.Connection = Conn;
            SqlDataReader myDataReader = com.ExecuteReader();
            // dtSubjGroup is replaced on every call and stays empty when there are no rows, so
            // ShowGradeCalculate then falls back to "0" credits for each group.
            dtSubjGroup = new DataTable();
            if (myDataReader.HasRows == true)
            {
                dtSubjGroup.Load(myDataReader);
                dgvSubjGroup.DataSource = dtSubjGroup;
                dgvSubjGroup.Columns[0].HeaderText = "กลุ่มวิชา";
                dgvSubjGroup.Columns[1].HeaderText = "นก.";
                dgvSubjGroup.Columns[0].Width = 180;
                dgvSubjGroup.Columns[1].Width = 50;
            }
            else
            {
                dgvSubjGroup.DataSource = null;
            }
            myDataReader.Close();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Reads one student's per-transcript-group credits from this user's temp_tran_ table and
        /// appends them to lblCreditAllShow, which the caller clears beforehand.
        /// </summary>
        private void ShowTransGroup(string ID_NO)
        {
            string connstring = myConnect.ConnString;
            Conn = new SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            Conn.ConnectionString = connstring;
            Conn.Open();
            string strSql = "SELECT transcript,transcripteng,Sum_Credit";
            strSql = strSql + " FROM temp_tran_" + myUserStatus.strUserName.ToString().Trim();
            strSql = strSql + " WHERE std_id = @std_id";
            strSql += " ORDER BY NoTrans";
            com = new SqlCommand();
            com.CommandType = CommandType.Text;
            com.CommandText = strSql;
            com.Parameters.AddWithValue("@std_id", ID_NO.ToString().Trim());
            com.Connection = Conn;
            SqlDataReader myDataReader = com.ExecuteReader();
            dtTransGroup = new DataTable();
            if (myDataReader.HasRows == true)
            {
                dtTransGroup.Load(myDataReader);
                for (int row = 0; row <= dtTransGroup.Rows.Count - 1; row++)
                {
                    // Each group adds "name credits" followed by a Thai unit and " ;", so groups
                    // "A" with 12 and "B" with 30 build two such segments in NoTrans order.
                    lblCreditAllShow.Text = lblCreditAllShow.Text.Trim() + dtTransGroup.Rows[row]["transcript"].ToString().Trim() + " " + dtTransGroup.Rows[row]["Sum_Credit"].ToString().Trim() + " นก. ;";
                }
            }
            else
            {
                lblCreditAllShow.Text = "";
            }
            myDataReader.Close();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Colors each row by the status value in column 10: "a" orange, "b" violet, "c" moccasin
        /// and any other value white; it runs after the grid is bound in the search.
        /// </summary>
        private void ShowColor(DataGridView dataGridView)
        {
            for (int row = 0; row <= dataGridView.RowCount - 1; row++)
            {
                if (dataGridView[10, row].Value.ToString().Trim() == "a")
                {
                    dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Orange;
                }
                else if (dataGridView[10, row].Value.ToString().Trim() == "b")
                {
                    dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Violet;
                }
                else if (dataGridView[10, row].Value.ToString().Trim() == "c")
                {
                    dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Moccasin;
                }
                else
                {
                    dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
    }
}
