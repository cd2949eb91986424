/*
 * Lists each class table's grade confirmation state from teacher, faculty and the processing
 * office for one term and student type, and lets users at the allowed levels change those states.
 * Load binds the faculty and student type lists and applies the user level through ChkAllUser.
 * btSearch_Click queries the view, fills the unbound grid and a report table, then ShowColorGE
 * colours the rows. Clicking the select column stores the row's table id and subject details in
 * four fields and switches the action buttons. Each action button checks that id, asks twice, runs
 * its SQL in one transaction, commits or rolls back, and reruns the search, which clears the
 * stored selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using PRIRINO.Class;

namespace PRIRINO.Process
{
    public partial class frmReportGradeConfirmFromFaculty : Form
    {
        /// <summary>
        /// Selection state shared by every action handler. dgvData_CellContentClick sets all four
        /// fields together from the clicked row, and ClearForm and every successful btSearch_Click
        /// reset them to empty. Because an action's refresh clears them, the user must pick a row
        /// again before the next action.
        /// </summary>
        string strSubjCode = "";
        string strSubjName = "";
        string strSection = "";
        /// <summary>
        /// The table id gates every action. Handlers go ahead only when it is exactly 15 characters
        /// long, so the empty value left by a reset always stops them with the pick-a-table
        /// message.
        /// </summary>
        string strTB_ID = "";

        public frmReportGradeConfirmFromFaculty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient from WhiteSmoke at the top to
        /// SkyBlue at the bottom. The panel made transparent in the Load handler lets this gradient
        /// show behind the controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            System.Drawing.Drawing2D.LinearGradientBrush myBrush =
               new System.Drawing.Drawing2D.LinearGradientBrush
               (this.ClientRectangle, Color.WhiteSmoke, Color.SkyBlue,
               System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(myBrush, this.ClientRectangle);

            // A new brush is created on every paint and holds a GDI+ handle, so it is released
            // right after the fill.
            myBrush.Dispose();
        }

        /// <summary>
        /// Runs once when the form opens. It maximizes the form, resets the search controls, binds
        /// the faculty and student type lists from the database, and then applies the user level to
        /// the action buttons.
        /// </summary>
        private void frmReportGradeConfirmFromFaculty_Load(object sender, EventArgs e)
        {

            this.WindowState = FormWindowState.Maximized;
            // An alpha of 0 gives a fully transparent back colour, so the form's gradient from
            // OnPaint shows behind the panel and its children.
            panel1.BackColor = Color.FromArgb(00,00,00,00);

            ClearForm();

            //------------------------------------
            // หาคณะ
            //------------------------------------
            String strQryFaculty = "SELECT id_faculty,fac_tname FROM faculty ORDER BY fac_tname;";
            strQryFaculty += "SELECT id_faculty,fac_tname FROM faculty ORDER BY fac_tname;";

            DataTable dt0 = new DataTable();
            dt0 = myDBManager.SelectQuery(strQryFaculty);

            // Only a non-null table is bound. On null the faculty list stays empty, and the
            // faculty filter then has nothing to offer.
            if (dt0 != null)
            {
                cboFaculty.BeginUpdate();
                // ValueMember id_faculty is what btSearch_Click sends as the faculty filter;
                // DisplayMember only sets the shown name. Both are set before DataSource so the
                // list binds once with the right members, and BeginUpdate/EndUpdate keep the box
                // from repainting in between.
                cboFaculty.DisplayMember = "fac_tname";
                cboFaculty.ValueMember = "id_faculty";
                cboFaculty.DataSource = dt0;
                cboFaculty.EndUpdate();
            }

            //------------------------------------
            // หาประเภทนักศึกษา
            //------------------------------------
            strQryFaculty = "SELECT id_type,type_name FROM stu_type ORDER BY type_name;";

            DataTable dt1 = new DataTable();
            // This list is required for searching. btSearch_Click always filters on
            // cboStdType.SelectedValue, so a search needs this list bound and an item selected.
            dt1 = myDBManager.SelectQuery(strQryFaculty);

            if (dt1 != null)
            {
                cboStdType.BeginUpdate();
                cboStdType.DisplayMember = "type_name";
                cboStdType.ValueMember = "id_type";
                // Binding a non-empty table selects its first row, so a student type is already
                // chosen after Load. The print header and the confirmation dialogs use the shown
                // type_name text, while the search uses id_type.
                cboStdType.DataSource = dt1;
                cboStdType.EndUpdate();
            }

            // Applied last, so the level-based enabling of the action buttons is the state the
            // user first sees.
            ChkAllUser();

        }

        /// <summary>
        /// Returns the screen to its state before a search. It blanks the subject, section and
        /// teacher filters, unticks the faculty and teacher filters, selects all confirmation
        /// states, forgets the picked row, and disables printing and three action buttons. The
        /// term, student type and faculty choices keep their values, so the next search can reuse
        /// them.
        /// </summary>
        private void ClearForm()
        {

            // Re-enabling the filter group lets the user edit filters again after a successful
            // search has locked them.
            gBoxSearch.Enabled = true;
            this.txtSubjCode.Text = "";
            this.txtSection.Text = "";
            this.chkFaculty.Checked = false;
            this.chkTeacher.Checked = false;
            this.rdAll.Checked = true;
            this.txtTeacher.Text = "";
            lblRecord.Text = "ผลการค้นหา 0 รายการ";
            dgvData.DataSource = null;
            this.btPrint.Enabled = false;

            strSubjCode = "";
            strSubjName = "";
            strSection = "";
            strTB_ID = "";

            // Only these three buttons are reset here. btConfirmTeacher, btConfirmFaculty,
            // btConfirmTables2 and button1 keep their current Enabled state and rely on the empty
            // table id check inside their handlers.
            this.btConfirm.Enabled = false;
            this.btConfirmNoComplete.Enabled = false;
            this.btConfirmRemove.Enabled = false;
 
        }

        /// <summary>
        /// Refresh is the only way back to editable filters, because a successful search disables
        /// the filter group.
        /// </summary>
        private void btRefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Opens the print window with the term, a report title and the student type name. The
        /// title follows the checked confirmation radio button. All six alternatives and rdAll sit
        /// in the same group box, so at most one is checked, and rdAll (or none) falls through to
        /// the last branch. This button is enabled only after a search that returned a table, which
        /// is when btSearch_Click has refilled the report table.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {

            String strCon;

            // The branches name the same condition btSearch_Click filters on. For example, with
            // rdTeachConfirm checked the title says teacher-confirmed and the query added
            // isConfirmByFaculty = '1'.
            if (rdConfirm.Checked == true)
            {
                strCon = "รายงานยืนยันการส่งเกรด (กรณีคณะยืนยันแล้ว)";
            }
            else
                if (rdNotConfirm.Checked == true)
                {
                    strCon = "รายงานยืนยันการส่งเกรด (กรณีคณะยังไม่ยืนยัน)";
                }
                else
                    if (rdTeachConfirm.Checked == true)
                    {
                        strCon = "รายงานยืนยันการส่งเกรด (กรณีอาจารย์ยืนยันแล้ว)";
                    }
                    else
                        if (rdTeachConfirmNot.Checked == true)
                        {
                            strCon = "รายงานยืนยันการส่งเกรด (กรณีอาจารย์ยังไม่ยืนยัน)";
                        }
                        else
                            if (rdProcessConfirm.Checked == true)
                            {
                                strCon = "รายงานยืนยันการส่งเกรด (กรณีประมวลผลยืนยันแล้ว)";
                            }
                            else
                                if (rdProcessConfirmNot.Checked == true)
                                {
                                    strCon = "รายงานยืนยันการส่งเกรด (กรณีประมวลผลยังไม่ยืนยัน)";
                                }
                                else
                                {
                                    strCon = "รายงานยืนยันการส่งเกรด (ทุกเงื่อนไขการยืนยัน)";
                                }

            // The term is passed as shown text, with the mask's slash included, and the student
            // type is passed as its display name rather than its id.
            Class.frmReportGradeConfirmFromFacultyPrint frm = new frmReportGradeConfirmFromFacultyPrint(txtTerm.Text.Trim(), strCon.ToString().Trim(), cboStdType.Text.Trim());
            // Shown modally, so this form waits until the print window closes.
            frm.ShowDialog(); 

        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds one SELECT over the Ve_Rpt_GradeConfirm_By_Registra view from the filter controls
        /// and runs it. On a non-null result it locks the filters, enables printing, drops any
        /// stored selection and refills both the grid and the report table row by row. Action
        /// handlers also call this after a commit to refresh, and it then reuses whatever filter
        /// values are set, even though the group box is disabled.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            String strSQL = "SELECT tb_term,subjcode,subjname1,crhr,section,poname";
            strSQL += ",fac_tname,isConfirmByFaculty,isConfirmByRegistra,isConfirmByHeaderTables,tb_id";
            strSQL += ",ConfirmTeach,ConfirmTeachNot,ConfirmFac,ConfirmFacNot,ConfirmTable,ConfirmTableNot";
            strSQL += ",CountBF_I";
            strSQL += " FROM Ve_Rpt_GradeConfirm_By_Registra";
            // Term and student type are always required. Values are spliced into the SQL text with
            // single quotes doubled, so a value a'b becomes a''b inside the literal. The term
            // comes from the #/## mask with its literal slash included, so typing 1, 2 and 5
            // compares against '1/25'.
            strSQL = strSQL + " WHERE tb_term = '" + txtTerm.Text.Trim().Replace("'", "''") + "'";
            // SelectedValue is the id_type bound in Load. With no item selected it is null, and
            // ToString throws before any query runs.
            strSQL = strSQL + " AND id_type = '" + cboStdType.SelectedValue.ToString().Trim().Replace("'", "''") + "'";

            if (chkFaculty.Checked == true)
            {
                // The faculty filter uses the bound id_faculty value, not the shown name, and
                // applies only while its box is ticked; when the box is unticked, the combo is
                // ignored.
                strSQL = strSQL + " AND faculty = '" + cboFaculty.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
            }

            if (chkTeacher.Checked == true)
            {
                // This is an exact match against teacher1, so the text must equal the stored short
                // name after trimming. There is no prefix or partial match here, unlike the
                // subject code.
                strSQL = strSQL + " AND teacher1 = '" + txtTeacher.Text.Trim().Replace("'", "''") + "'";
            }

            // The six radio buttons share gBoxSearch, so at most one of these conditions is added
            // and rdAll adds none. Mind the mapping: the faculty radios test isConfirmByRegistra,
            // the teacher radios test isConfirmByFaculty, and the processing radios test
            // isConfirmByHeaderTables. This matches the grid headers F, T and R on those columns.
            if (rdConfirm.Checked == true)
            {
                strSQL = strSQL + " AND isConfirmByRegistra = '1'";
            }

            if (rdNotConfirm.Checked == true)
            {
                strSQL = strSQL + " AND isConfirmByRegistra = '0'";
            }

            if (rdTeachConfirm.Checked == true)
            {
                strSQL = strSQL + " AND isConfirmByFaculty = '1'";
            }

            if (rdTeachConfirmNot.Checked == true)
            {
                strSQL = strSQL + " AND isConfirmByFaculty = '0'";
            }

            if (rdProcessConfirm.Checked == true)
            {
                strSQL = strSQL + " AND isConfirmByHeaderTables = '1'";
            }

            if (rdProcessConfirmNot.Checked == true)
            {
                strSQL = strSQL + " AND isConfirmByHeaderTables = '0'";
            }

            // Prefix search: entering CS yields subjcode LIKE 'CS%'. The length test uses the
            // untrimmed text, so a box holding only spaces still adds the condition with an empty
            // prefix, LIKE '%', which matches any non-null code.
            if (txtSubjCode.Text.Length > 0)
            {
                strSQL = strSQL + " AND subjcode LIKE '" + txtSubjCode.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txtSection.Text.Length > 0)
            {
                // Section is matched exactly; the text box accepts at most two characters.
                strSQL = strSQL + " AND section = '" + txtSection.Text.Trim().Replace("'", "''") + "'";
            }

            // Rows are sorted by subject code, then faculty name, then teacher, and reach both the
            // grid and the report table in that order.
            strSQL = strSQL + " ORDER BY subjcode,fac_tname,poname";

            DataTable dt = new DataTable();
            dt = myDBManager.SelectQuery(strSQL);

            // Only null counts as not found. A non-null empty table still takes this branch: the
            // label shows 0 records, the filter group is locked and printing is enabled, so
            // Refresh is needed before searching again.
            if (dt != null)
            {
                gBoxSearch.Enabled = false;
                btPrint.Enabled = true;

                // The stored selection is dropped because the rows it came from are about to be
                // replaced. After an action's refresh, the user must click the select column again
                // before another action.
                strSubjCode = "";
                strSection = "";
                strSubjName = "";
                strTB_ID = "";

                this.btConfirm.Enabled = false;
                this.btConfirmNoComplete.Enabled = false;
                this.btConfirmRemove.Enabled = false;

                // The #,##0 format adds group separators; for example, 1234 rows shows as 1,234.
                lblRecord.Text = "ผลการค้นหา " + dt.Rows.Count.ToString("#,##0") + " รายการ";

                // The grid columns are declared without a data source, so rows are cleared and
                // added by hand. The report table is cleared as well, so it holds exactly this
                // result.
                dgvData.Rows.Clear();

                myReportDataSet.dtsRpt.dtsRptGradeConfrinByRegistra.Rows.Clear();
                // Five values per report row, matched by position to the report table's columns:
                // term, code with subject name, section, teacher and faculty.
                String[] xCX_PRT_dtsRpt = new String[5];

                // Nineteen values, one per grid column in declared order. Index 0 belongs to the
                // select image column and is left null, so that cell falls back to the column
                // style's NullValue.
                String[] xCX_dgvData = new String[19];

                int i;
                for (i = 0; i <= (dt.Rows.Count - 1); i++)
                {

                    // DataRow values go through ToString, so a database NULL becomes an empty
                    // string here instead of failing.
                    xCX_PRT_dtsRpt[0] = dt.Rows[i]["tb_term"].ToString().Trim();
                    // Code and name are joined into one report field with the literal subject-name
                    // label between them.
                    xCX_PRT_dtsRpt[1] = dt.Rows[i]["subjcode"].ToString().Trim() + " ชื่อวิชา " + dt.Rows[i]["subjname1"].ToString().Trim();
                    xCX_PRT_dtsRpt[2] = dt.Rows[i]["section"].ToString().Trim();
                    xCX_PRT_dtsRpt[3] = dt.Rows[i]["poname"].ToString().Trim();
                    xCX_PRT_dtsRpt[4] = dt.Rows[i]["fac_tname"].ToString().Trim();

                    // The string array is accepted as the params object array, so each element
                    // fills one column in order. The values are copied into the new row, which is
                    // why the same array can be reused for the next row.
                    myReportDataSet.dtsRpt.dtsRptGradeConfrinByRegistra.Rows.Add(xCX_PRT_dtsRpt);

                    Array.Clear(xCX_PRT_dtsRpt, 0, xCX_PRT_dtsRpt.Length);


                    xCX_dgvData[1] = dt.Rows[i]["tb_term"].ToString().Trim();
                    xCX_dgvData[2] = dt.Rows[i]["subjcode"].ToString().Trim();
                    xCX_dgvData[3] = dt.Rows[i]["subjname1"].ToString().Trim();
                    xCX_dgvData[4] = dt.Rows[i]["crhr"].ToString().Trim();
                    xCX_dgvData[5] = dt.Rows[i]["section"].ToString().Trim();
                    xCX_dgvData[6] = dt.Rows[i]["poname"].ToString().Trim();
                    xCX_dgvData[7] = dt.Rows[i]["fac_tname"].ToString().Trim();
                    xCX_dgvData[8] = dt.Rows[i]["isConfirmByFaculty"].ToString().Trim();
                    xCX_dgvData[9] = dt.Rows[i]["isConfirmByRegistra"].ToString().Trim();
                    xCX_dgvData[10] = dt.Rows[i]["isConfirmByHeaderTables"].ToString().Trim();
                    // tb_id goes into the hidden column. dgvData_CellContentClick reads it back
                    // from there as the key for every update.
                    xCX_dgvData[11] = dt.Rows[i]["tb_id"].ToString().Trim();
                    xCX_dgvData[12] = dt.Rows[i]["ConfirmTeach"].ToString().Trim();
                    xCX_dgvData[13] = dt.Rows[i]["ConfirmTeachNot"].ToString().Trim();
                    xCX_dgvData[14] = dt.Rows[i]["ConfirmFac"].ToString().Trim();
                    xCX_dgvData[15] = dt.Rows[i]["ConfirmFacNot"].ToString().Trim();
                    xCX_dgvData[16] = dt.Rows[i]["ConfirmTable"].ToString().Trim();
                    xCX_dgvData[17] = dt.Rows[i]["ConfirmTableNot"].ToString().Trim();
                    xCX_dgvData[18] = dt.Rows[i]["CountBF_I"].ToString().Trim();

                    // Rows.Add fills cells by column position, so this indexing must stay in step
                    // with the column order set up for dgvData.
                    dgvData.Rows.Add(xCX_dgvData);
                    // Clearing keeps index 0 null on every pass and leaves none of the previous
                    // row's values in the reused array.
                    Array.Clear(xCX_dgvData, 0, xCX_dgvData.Length);

                }

                // Colouring runs once every row exists, because it walks the grid by RowCount.
                ShowColorGE(dgvData);

            }

            else
            {
                // Reached only when SelectQuery returns null. The filters stay enabled so the user
                // can change them and search again.
                MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา กรุณาลองใหม่ ...!!!",
                                     "ผลการค้นหา", MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                dgvData.DataSource = null;
                this.btPrint.Enabled = false;
                gBoxSearch.Enabled = true;
                lblRecord.Text = "ผลการค้นหา 0 รายการ";
            }

        }

        /// <summary>
        /// Colours each grid row by its processing status and flags non-zero problem counts. The
        /// row background follows isConfirmByHeaderTables: 0 is white, 1 light green and 2 salmon,
        /// matching the legend boxes above the grid; any other value keeps the default. Each count
        /// cell is parsed with Convert.ToInt32, so it must hold integer text. An empty cell from a
        /// NULL count throws FormatException and stops the colouring partway.
        /// </summary>
        private void ShowColorGE(DataGridView dgv)
        {
            for (int i = 0; i <= (dgv.RowCount - 1); i++)
            {

                // The cells hold the trimmed strings stored by btSearch_Click, so these tests
                // compare text such as '1', not numbers.
                if (dgv["isConfirmByHeaderTables", i].Value.ToString().Trim() == "0")
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                if (dgv["isConfirmByHeaderTables", i].Value.ToString().Trim() == "1")
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }

                if (dgv["isConfirmByHeaderTables", i].Value.ToString().Trim() == "2")
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.Salmon;
                }
        
                // For example, a ConfirmTeachNot of 3 gives a red cell with white text, and 0
                // leaves it plain. A cell style overrides the row's default style, so the red
                // shows on any row colour.
                if (Convert.ToInt32(dgv["ConfirmTeachNot", i].Value.ToString().Trim()) > 0)
                {

                    dgv["ConfirmTeachNot", i].Style.BackColor = Color.Red;
                    dgv["ConfirmTeachNot", i].Style.ForeColor = Color.White;

                }

                if (Convert.ToInt32(dgv["ConfirmFacNot", i].Value.ToString().Trim()) > 0)
                {

                    dgv["ConfirmFacNot", i].Style.BackColor = Color.Red;
                    dgv["ConfirmFacNot", i].Style.ForeColor = Color.White;

                }

                if (Convert.ToInt32(dgv["ConfirmTableNot", i].Value.ToString().Trim()) > 0)
                {

                    dgv["ConfirmTableNot", i].Style.BackColor = Color.Red;
                    dgv["ConfirmTableNot", i].Style.ForeColor = Color.White;

                }

                if (Convert.ToInt32(dgv["CountBF_I", i].Value.ToString().Trim()) > 0)
                {

                    dgv["CountBF_I", i].Style.BackColor = Color.Red;
                    dgv["CountBF_I", i].Style.ForeColor = Color.White;

                }


                // The select column's cell is set to pink after the row colour; because a cell
                // style takes precedence, it stays distinct on green, salmon and white rows alike.
                dgv[0, i].Style.BackColor = Color.Pink;

            }
        }

        /// <summary>
        /// Enter moves focus from term to subject code to section, and Enter in the section box
        /// runs the search.
        /// </summary>
        private void txtTerm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtSubjCode.Focus();
            }
        }

        private void txtSubjCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtSection.Focus();
            }
        }

        private void txtSection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // btSearch_Click does not use sender or e, so passing the key event through works
                // the same as a button click.
                btSearch_Click(sender, e);
            }
        }

        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Applies the user level to the action buttons. Levels 1 and 6 get the teacher and faculty
        /// confirm buttons. Any other level has btConfirm, btConfirmNoComplete, btConfirmTeacher,
        /// btConfirmFaculty and btConfirmRemove disabled. It never enables btConfirm,
        /// btConfirmNoComplete or btConfirmRemove, which only dgvData_CellContentClick turns on,
        /// and it leaves btConfirmTables2 and button1 alone.
        /// </summary>
        private void ChkAllUser()
        {

            // The level is compared as trimmed text, so it must equal '1' or '6' exactly. For
            // example, level '3' falls into the inner branch and loses all five buttons.
            if (Class.myUserStatus.strUserLevel.ToString().Trim() != "1")
            {
                if (Class.myUserStatus.strUserLevel.ToString().Trim() != "6")
                {
                    this.btConfirm.Enabled = false;
                    this.btConfirmNoComplete.Enabled = false;
                    this.btConfirmTeacher.Enabled = false;
                    this.btConfirmFaculty.Enabled = false;
                    this.btConfirmRemove.Enabled = false;
                }
                else
                {
                    this.btConfirmFaculty.Enabled = true;
                    this.btConfirmTeacher.Enabled = true;
                }

            }
            else
            {
                this.btConfirmFaculty.Enabled = true;
                this.btConfirmTeacher.Enabled = true;
            }
        }

        /// <summary>
        /// Marks the selected table as confirmed by processing with complete documents (status 1).
        /// Both updates run in one transaction: the tables row gets the status, time, client IP and
        /// user name, then the register rows get the status and time. A commit is followed by a
        /// fresh search. Any exception rolls both updates back and shows the full exception text.
        /// Answering No returns before the connection is opened.
        /// </summary>
        private void btConfirm_Click(object sender, EventArgs e)
        {
            // A guard shared by every action: the id stored from the grid must be exactly 15
            // characters. An empty selection after a search or refresh shows an error and nothing
            // runs.
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                // This first box only shows the details for checking; the actual choice is the
                // Yes/No question that follows.
                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยืนยัน ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n" 
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยืนยันการส่งเกรดรายการนี้ ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // The transaction is begun on myConnect.Conn, so the connection is opened here,
                // before BeginTransaction.
                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByHeaderTables='1'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" ,IPConfirmByHeaderTables=@IPConfirmByHeaderTables");
                    strConfirm.Append(" ,UserConfirmByHeaderTables=@UserConfirmByHeaderTables");
                    // COLLATE Latin1_General_CS_AS forces a case- and accent-sensitive comparison
                    // of tb_id, whatever the column's own collation, so the id must match letter
                    // case exactly.
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    // SqlClient rejects a command on a connection with a pending local transaction
                    // unless the command is enlisted in that transaction, so every statement here
                    // sets it.
                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    // Values are bound as parameters rather than spliced into the text, so no
                    // quote doubling is needed here, unlike in the search query.
                    sqlCommand.Parameters.Add("@IPConfirmByHeaderTables", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@UserConfirmByHeaderTables", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    // The same command object is reused. The builder and the parameter list are
                    // emptied so the register statement carries only its own text and a single
                    // @tb_id.
                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByHeaderTables='1'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    // Only register rows with cash_stat '1' change; rows with any other cash_stat
                    // keep their previous status.
                    strConfirm.Append(" AND (cash_stat = '1')");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    // The commit is reached only after both updates succeed. An exception in
                    // either one skips it and goes to the rollback.
                    sqlTran.Commit();

                    MessageBox.Show("บันทึก การยืนยัน เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    // Rollback undoes whichever statements ran before the failure, so the tables
                    // row and register rows stay consistent with each other.
                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                // Closed after both success and failure; on success, the refresh search has
                // already run by this point.
                myConnect.Close();

            }

        }

        /// <summary>
        /// Marks the selected table as faculty-confirmed without documents (status 2), using the
        /// same two-step transaction as btConfirm_Click. Unlike that handler, the register update
        /// has no cash_stat condition, so every register row of the table gets status 2. Neither
        /// update checks the current status; dgvData_CellContentClick only enables this button for
        /// rows at status 0.
        /// </summary>
        private void btConfirmNoComplete_Click(object sender, EventArgs e)
        {
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยืนยัน ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n"
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยืนยันการส่งเกรดรายการนี้ ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE tables");
                    // Status 2 is what ShowColorGE paints salmon, and what the grid click treats
                    // as allowing btConfirm and btConfirmRemove.
                    strConfirm.Append(" SET isConfirmByHeaderTables='2'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" ,IPConfirmByHeaderTables=@IPConfirmByHeaderTables");
                    strConfirm.Append(" ,UserConfirmByHeaderTables=@UserConfirmByHeaderTables");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@IPConfirmByHeaderTables", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@UserConfirmByHeaderTables", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByHeaderTables='2'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    // No cash_stat or status condition here: every register row with this tb_id is
                    // updated.
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    sqlTran.Commit();

                    MessageBox.Show("บันทึก การยืนยัน เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                myConnect.Close();

            }
        }

        /// <summary>
        /// Withdraws the processing confirmation for the selected table. In one transaction it
        /// writes a log row with user, IP and id, resets the tables row from 1 to 0 with time, IP
        /// and user, and resets every register row of the table to 0. The tables reset is
        /// conditional, so a table at status 2 keeps that status there, while its register rows and
        /// the log entry still change.
        /// </summary>
        private void btConfirmRemove_Click(object sender, EventArgs e)
        {
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยกเลิกการยืนยันจากงานประมวลผล ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n"
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยกเลิกการยืนยันจากงานประมวลผล รายการนี้ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {

                    strConfirm.Remove(0, strConfirm.Length);

                    // Logged first but inside the transaction, so the log row remains only if the
                    // resets also commit.
                    strConfirm.Append("INSERT INTO log_user_removeconfirm_grade_by_tables(user_name,userip,tb_id)");
                    strConfirm.Append(" VALUES (@user_name,@userip,@tb_id)");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@user_name", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                    sqlCommand.Parameters.Add("@userip", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();


                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByHeaderTables='0'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" ,IPConfirmByHeaderTables=@IPConfirmByHeaderTables");
                    strConfirm.Append(" ,UserConfirmByHeaderTables=@UserConfirmByHeaderTables");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    // Only status 1 is reset on the tables row. A table already at 0 or at 2
                    // updates no tables row here but is still logged and reported as done.
                    strConfirm.Append(" AND isConfirmByHeaderTables = '1'");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@IPConfirmByHeaderTables", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@UserConfirmByHeaderTables", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByHeaderTables='0'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    // No status or cash_stat condition here, unlike the tables update above.
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
               
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    sqlTran.Commit();

                    MessageBox.Show("บันทึก ยกเลิกการยืนยัน เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                myConnect.Close();

            }

        }

        /// <summary>
        /// Records a teacher confirmation for the selected table. isConfirmByFaculty goes from 0 to
        /// 1 on the tables row and on paid register rows, each stamped with the time and an audit
        /// string, and a log row with flag 't' is added, all in one transaction. Both updates touch
        /// only rows still at 0, so repeating the action changes nothing. The row count from
        /// ExecuteNonQuery is not checked, though, so the log row is still inserted and success
        /// reported.
        /// </summary>
        private void btConfirmTeacher_Click(object sender, EventArgs e)
        {
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยืนยันการส่งเกรดของอาจารย์ ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n"
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยืนยันการส่งเกรดของอาจารย์รายการนี้ ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {
                    // The audit text is built as user[date]{ip}{host} from the login name and the
                    // RequestSystem values, and the same text goes to both updates.
                    String strVar = myUserStatus.strUserName.ToString() + "[" +
                                    RequestSystem.RequestGetDate().ToString() + "]{" +
                                    RequestSystem.RequestGetIP().ToString() + "}{" +
                                    RequestSystem.RequestGetHost().ToString() + "}";

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByFaculty='1'");
                    strConfirm.Append(" ,DateConfirmByFaculty=GETDATE()");
                    strConfirm.Append(" ,isUserInfoConfirmFacultyOver=@isUserInfoConfirmFacultyOver");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND isConfirmByFaculty = '0'");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    // Math.Min caps the text at 50 characters without failing on shorter text: a
                    // 62-character value keeps its first 50, and a 30-character one is used whole.
                    sqlCommand.Parameters.Add("@isUserInfoConfirmFacultyOver", SqlDbType.VarChar).Value = strVar.ToString().Substring(0, Math.Min(50, strVar.Length));
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByFaculty='1'");
                    strConfirm.Append(" ,DateConfirmByFaculty=GETDATE()");
                    strConfirm.Append(" ,isUserInfoConfirmFacultyOver=@isUserInfoConfirmFacultyOver");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND (cash_stat = '1')");
                    strConfirm.Append(" AND isConfirmByFaculty = '0'");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    // Parameters bind by name, so adding @tb_id before the audit text here makes
                    // no difference.
                    sqlCommand.Parameters.Add("@isUserInfoConfirmFacultyOver", SqlDbType.VarChar).Value = strVar.ToString().Substring(0, Math.Min(50, strVar.Length));
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    // The flag records which confirmation the log row is for: this handler writes
                    // 't', btConfirmFaculty_Click writes 'f' and btConfirmTables2_Click writes
                    // 'r'.
                    strConfirm.Append("INSERT INTO log_user_confirm_grade_by_tables(user_name,userip,tb_id,flag)");
                    strConfirm.Append(" VALUES (@user_name,@userip,@tb_id,'t')");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@user_name", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                    sqlCommand.Parameters.Add("@userip", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    sqlTran.Commit();

                    MessageBox.Show("บันทึก การยืนยันเกรดให้อาจารย์ เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                myConnect.Close();

            }
        }

        /// <summary>
        /// Records a faculty confirmation for the selected table. It follows the same three-step
        /// transaction as btConfirmTeacher_Click, but on the isConfirmByRegistra columns and with
        /// log flag 'f'. Only rows still at 0 change: the tables row and register rows with
        /// cash_stat '1'. A repeat changes no rows but still writes a log row.
        /// </summary>
        private void btConfirmFaculty_Click(object sender, EventArgs e)
        {
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยืนยันการส่งเกรดของคณะ ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n"
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยืนยันการส่งเกรดของคณะรายการนี้ ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Same opening, transaction and command reuse pattern as the other action
                // handlers; answering No above returns before this.
                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {

                    String strVar = myUserStatus.strUserName.ToString() + "[" +
                                   RequestSystem.RequestGetDate().ToString() + "]{" +
                                   RequestSystem.RequestGetIP().ToString() + "}{" +
                                   RequestSystem.RequestGetHost().ToString() + "}";

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByRegistra='1'");
                    strConfirm.Append(" ,DateConfirmByRegistra=GETDATE()");
                    strConfirm.Append(" ,isUserInfoConfirmRegistraOver=@isUserInfoConfirmRegistraOver");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND isConfirmByRegistra = '0'");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@isUserInfoConfirmRegistraOver", SqlDbType.VarChar).Value = strVar.ToString().Substring(0, Math.Min(50, strVar.Length));
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByRegistra='1'");
                    // The register table's date column is DateConfirmByRegister, while tables uses
                    // DateConfirmByRegistra, so keep each name with its own table.
                    strConfirm.Append(" ,DateConfirmByRegister=GETDATE()");
                    strConfirm.Append(" ,isUserInfoConfirmRegistraOver=@isUserInfoConfirmRegistraOver");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND (cash_stat = '1')");
                    strConfirm.Append(" AND isConfirmByRegistra = '0'");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    sqlCommand.Parameters.Add("@isUserInfoConfirmRegistraOver", SqlDbType.VarChar).Value = strVar.ToString().Substring(0, Math.Min(50, strVar.Length));
 
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("INSERT INTO log_user_confirm_grade_by_tables(user_name,userip,tb_id,flag)");
                    strConfirm.Append(" VALUES (@user_name,@userip,@tb_id,'f')");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@user_name", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                    sqlCommand.Parameters.Add("@userip", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    sqlTran.Commit();

                    MessageBox.Show("บันทึก การยืนยันเกรดให้คณะ เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                myConnect.Close();

            }

        }

        /// <summary>
        /// Sets processing status 1 for a selected table still at status 0; the button's caption
        /// offers it for rows with R_Not above zero. Like btConfirm_Click, it stamps time, IP and
        /// user on tables and updates paid register rows, but both updates require status 0, and it
        /// adds a log row with flag 'r'. Its Enabled state is never changed in this class, so the
        /// 15-character id check is its only gate.
        /// </summary>
        private void btConfirmTables2_Click(object sender, EventArgs e)
        {
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยืนยันเกรดของประมวลผลในกรณีที่ส่งเกรด 2 ครั้ง ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n"
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยืนยันเกรดของประมวลผลในกรณีที่ส่งเกรด 2 ครั้งรายการนี้ ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {

                    String strVar = myUserStatus.strUserName.ToString() + "[" +
                                  RequestSystem.RequestGetDate().ToString() + "]{" +
                                  RequestSystem.RequestGetIP().ToString() + "}{" +
                                  RequestSystem.RequestGetHost().ToString() + "}";

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByHeaderTables='1'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" ,IPConfirmByHeaderTables=@IPConfirmByHeaderTables");
                    strConfirm.Append(" ,UserConfirmByHeaderTables=@UserConfirmByHeaderTables");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    // A table already at 1 or 2 matches no row here, yet the log row below is
                    // still written and success is shown.
                    strConfirm.Append(" AND isConfirmByHeaderTables = '0'");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@IPConfirmByHeaderTables", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@UserConfirmByHeaderTables", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByHeaderTables='1'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND (cash_stat = '1')");
                    // Only paid register rows still at 0 change, so rows already confirmed keep
                    // their earlier date.
                    strConfirm.Append(" AND isConfirmByHeaderTables = '0'");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    strConfirm.Append("INSERT INTO log_user_confirm_grade_by_tables(user_name,userip,tb_id,flag)");
                    strConfirm.Append(" VALUES (@user_name,@userip,@tb_id,'r')");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@user_name", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                    sqlCommand.Parameters.Add("@userip", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    sqlTran.Commit();

                    MessageBox.Show("บันทึก การยืนยันเกรดของประมวลผลในกรณีที่ส่งเกรด 2 ครั้ง เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                myConnect.Close();

            }
        }

        /// <summary>
        /// Handles clicks in the select image column only (index 0, not the header). It copies
        /// subject code, name, section and table id from the row into the shared fields, then
        /// enables the action buttons that fit the row's processing status. Status 0 allows full
        /// and no-document confirm, 1 allows only removal, and 2 allows full confirm and removal;
        /// any other value leaves the buttons unchanged. For users at a level other than 1 and 6,
        /// ChkAllUser disables them again, while the id fields stay set.
        /// </summary>
        private void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // ถ้าคลิ๊กในคอลัมน์เลือก = 0
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {

                //----------------------------------------------------
                // ดึงข้อมูล ตาม tb_id ที่ถูก Click
                //----------------------------------------------------
                  strSubjCode = dgvData.Rows[e.RowIndex].Cells["subjcode"].Value.ToString().Trim();
                  strSubjName = dgvData.Rows[e.RowIndex].Cells["subjname1"].Value.ToString().Trim();
                  strSection = dgvData.Rows[e.RowIndex].Cells["section"].Value.ToString().Trim();
                  // These values come from the grid, so they reflect the last search rather than
                  // the current database. The table id read from the hidden column is what every
                  // action sends as @tb_id.
                  strTB_ID = dgvData.Rows[e.RowIndex].Cells["tb_id"].Value.ToString().Trim();

                  //----------
                  // สถานะยืนยัน
                  //----------
                  String StrTbConfirm = dgvData.Rows[e.RowIndex].Cells["isConfirmByHeaderTables"].Value.ToString().Trim();

                  //-------------------------------------------------
                  // จำนวนที่ อ. ยังไม่ยืนยัน
                  //-------------------------------------------------
                  int intIsConfirmTeach = Convert.ToInt32(dgvData.Rows[e.RowIndex].Cells["ConfirmTeachNot"].Value.ToString().Trim());

                  //-------------------------------------------------
                  // จำนวนที่ คณะ ยังไม่ยืนยัน
                  //-------------------------------------------------
                  int intIsConfirmFac = Convert.ToInt32(dgvData.Rows[e.RowIndex].Cells["ConfirmFacNot"].Value.ToString().Trim());

                  //-------------------------------------------------
                  // จำนวนที่ ประมวลผล ยังไม่ยืนยัน
                  //-------------------------------------------------
                  int intIsConfirmTable = Convert.ToInt32(dgvData.Rows[e.RowIndex].Cells["ConfirmTableNot"].Value.ToString().Trim());

                  //-------------------------------------------------
                  // สถานะ อ. ยืนยัน
                  //-------------------------------------------------
                  String StrTeachConfirm = dgvData.Rows[e.RowIndex].Cells["isConfirmByFaculty"].Value.ToString().Trim();

                  //-------------------------------------------------
                  // สถานะ คณะ ยืนยัน
                  //-------------------------------------------------
                  String StrFaConfirm = dgvData.Rows[e.RowIndex].Cells["isConfirmByRegistra"].Value.ToString().Trim();

                  //-------------------------------------------------
                  // สถานะ ประมวลผล ยืนยัน
                  //-------------------------------------------------
                  String StrFilesConfirm = dgvData.Rows[e.RowIndex].Cells["isConfirmByHeaderTables"].Value.ToString().Trim();

                  //--------------------------
                  // ถ้ายังไม่ยืนยัน = 0
                  //--------------------------
                  if (StrTbConfirm == "0")
                  {
                      // Status 0 (white row) enables btConfirm and btConfirmNoComplete and
                      // disables btConfirmRemove.
                      this.btConfirm.Enabled = true;
                      this.btConfirmNoComplete.Enabled = true;
                      this.btConfirmRemove.Enabled = false;

                      // Levels 1 and 6 keep the buttons just enabled. Any other level goes through
                      // ChkAllUser, which turns the five action buttons off again.
                      if (Class.myUserStatus.strUserLevel.ToString().Trim() != "1")
                      {
                          if (Class.myUserStatus.strUserLevel.ToString().Trim() != "6")
                          {
                              ChkAllUser();
                          }
                      }

                  }
                  else
                      if (StrTbConfirm == "1")
                      {
                          // Status 1 (green row) can only be withdrawn; both confirm buttons are
                          // turned off.
                          btConfirm.Enabled = false;
                          btConfirmNoComplete.Enabled = false;
                          btConfirmRemove.Enabled = true;

                          if (Class.myUserStatus.strUserLevel.ToString().Trim() != "1")
                          {
                              if (Class.myUserStatus.strUserLevel.ToString().Trim() != "6")
                              {
                                  ChkAllUser();
                              }
                          }

                      }
                      else
                          if (StrTbConfirm == "2")
                          {
                              // Status 2 (salmon row) can be upgraded to complete with btConfirm
                              // or withdrawn with btConfirmRemove, but not set to 2 again.
                              btConfirm.Enabled = true;
                              btConfirmNoComplete.Enabled = false;
                              btConfirmRemove.Enabled = true;

                              if (Class.myUserStatus.strUserLevel.ToString().Trim() != "1")
                              {
                                  if (Class.myUserStatus.strUserLevel.ToString().Trim() != "6")
                                  {
                                      ChkAllUser();
                                  }
                              }
                      }

            }

        }

        /// <summary>
        /// Withdraws the faculty confirmation together with the processing status for the selected
        /// table, in one transaction of three commands: log rows, tables updates and register
        /// updates. Every reset requires the current value to be 1, and register rows also need
        /// cash_stat '1'. No user level check applies to this button; the 15-character id is its
        /// only gate.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (strTB_ID.ToString().Length != 15)
            {
                MessageBox.Show("กรุณาเลือกตารางเรียนก่อน", "ผลการตรวจสอบ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {

                MessageBox.Show("กรุณาตารวจสอบอย่างละเอียด รายการที่ท่านต้องการยกเลิกการยืนยันจากคณะ ...!!! \n\n" +
                                         "หมายเลขตารางเรียน : " + strTB_ID.ToString().Trim() + " \n" +
                                         "เทอม : " + txtTerm.Text.Trim() + " \n" +
                                         "รหัสวิชา : " + strSubjCode + " " + strSubjName + " \n" +
                                         "Section : " + strSection + " \n" +
                                         "ประเภทนักศึกษา : " + cboStdType.Text.Trim() + " \n"
                                         ,
                                         "ระบบยืนยันการทำงานของผู้ใช้", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                if (MessageBox.Show("คุณต้องการ ยกเลิกการยืนยันจากคณะ รายการนี้ใช่หรือไม่?",
               "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                myConnect.Connect();

                System.Data.SqlClient.SqlTransaction sqlTran;

                StringBuilder strConfirm = new StringBuilder();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

                //----------------------------------------------
                //ส่วนใช้ในการ Save
                //----------------------------------------------
                sqlTran = myConnect.Conn.BeginTransaction();

                try
                {
                    strConfirm.Remove(0, strConfirm.Length);

                    // Two INSERT statements are concatenated into one batch and run by a single
                    // ExecuteNonQuery. It writes one log row without a flag and one with
                    // flag_isNot 'f', both for the same user, IP and id.
                    strConfirm.Append("INSERT INTO log_user_removeconfirm_grade_by_tables(user_name,userip,tb_id)");
                    strConfirm.Append(" VALUES (@user_name,@userip,@tb_id)");
                    strConfirm.Append("INSERT INTO log_user_removeconfirm_grade_by_tables(user_name,userip,tb_id,flag_isNot)");
                    strConfirm.Append(" VALUES (@user_name,@userip,@tb_id,'f')");

                    String strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@user_name", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString().Trim();
                    sqlCommand.Parameters.Add("@userip", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();


                    strConfirm.Remove(0, strConfirm.Length);

                    // Two UPDATEs share one batch: processing status 1 to 0 with time, IP and
                    // user, then isConfirmByRegistra 1 to 0 with its date. Each WHERE is
                    // independent; for example, a table at processing 2 and faculty 1 has only its
                    // faculty flag reset.
                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByHeaderTables='0'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" ,IPConfirmByHeaderTables=@IPConfirmByHeaderTables");
                    strConfirm.Append(" ,UserConfirmByHeaderTables=@UserConfirmByHeaderTables");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND isConfirmByHeaderTables = '1'");

                    strConfirm.Append("UPDATE tables");
                    strConfirm.Append(" SET isConfirmByRegistra='0'");
                    strConfirm.Append(" ,DateConfirmByRegistra=GETDATE()");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND isConfirmByRegistra = '1'");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    sqlCommand.Transaction = sqlTran;
                    //----------------------------------------------
                    //เคลียร์ค่า Parameters
                    //----------------------------------------------
                    sqlCommand.Parameters.Clear();

                    sqlCommand.Parameters.Add("@IPConfirmByHeaderTables", SqlDbType.VarChar).Value = Class.RequestSystem.RequestGetIP().ToString().Trim();
                    sqlCommand.Parameters.Add("@UserConfirmByHeaderTables", SqlDbType.VarChar).Value = myUserStatus.strUserName.ToString();
                    sqlCommand.Parameters.Add("@tb_id", SqlDbType.VarChar).Value = strTB_ID.ToString().Trim();
                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    strConfirm.Remove(0, strConfirm.Length);

                    // The matching register resets, limited to paid rows currently at 1 in each
                    // column, again as two statements in one batch.
                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByHeaderTables='0'");
                    strConfirm.Append(" ,DateConfirmByHeaderTables=GETDATE()");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND isConfirmByHeaderTables='1'");
                    strConfirm.Append(" AND cash_stat ='1'");

                    strConfirm.Append("UPDATE register");
                    strConfirm.Append(" SET isConfirmByRegistra='0'");
                    strConfirm.Append(" ,DateConfirmByRegister=GETDATE()");
                    strConfirm.Append(" WHERE (tb_id COLLATE Latin1_General_CS_AS = @tb_id)");
                    strConfirm.Append(" AND isConfirmByRegistra='1'");
                    strConfirm.Append(" AND cash_stat ='1'");

                    strSQLCon = strConfirm.ToString();
                    sqlCommand.CommandText = strSQLCon;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = myConnect.Conn;

                    // There is no Parameters.Clear before this batch, so the three parameters from
                    // the tables batch stay on the command. This batch references only @tb_id, and
                    // that kept parameter supplies it.
                    sqlCommand.Transaction = sqlTran;

                    //---------------------------
                    // รัน Query
                    //---------------------------
                    sqlCommand.ExecuteNonQuery();

                    // The commit is reached only after all three batches succeed; otherwise the
                    // catch rolls back the log rows and every reset.
                    sqlTran.Commit();

                    MessageBox.Show("บันทึก ยกเลิกการยืนยัน เรียบร้อยแล้ว ...!!!",
                                    "ผลการบันทึกข้อมูล", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // refresh data
                    btSearch_Click(sender, e);

                }
                catch (Exception myerror)
                {

                    sqlTran.Rollback();

                    MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + myerror.ToString(), "ผลการทำงาน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }

                myConnect.Close();

            }

        }
    }
}
