/*
 * Builds the data behind a student's printed records and checks form state before each print
 * action. ShowTranscript reads one student's subject rows into dtGrade, fills the Thai and English
 * transcript tables of the shared report dataset, and sets PrintSuss. btPrint6_Click checks
 * PrintSuss before calling ShowTranscript again and handing dtGrade to the licence view.
 * btPrint4_Click, btPrint5_Click, btPrint6_Click and btPrint7_Click each test one character of
 * myMenu.strMenuProcess_Child, validate text already on the form and open a modal preview.
 * textBox1_TextChanged fills the status labels, and setting lblStatus fires lblStatus_TextChanged
 * to look up the status name.
 */
using System;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
    public partial class frmTranscrip : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads every detail row of one student into dtGrade and turns each row into report lines
        /// in myReportDataSet.dts. strLicence "0" orders rows by NoTrans first; any other value
        /// orders by term alone. Which of rdFaculty, rdTeacher or rdTables is checked decides how
        /// the grade column is masked. PrintSuss is reset to true and cleared on any '-' grade only
        /// when rows are found; with no rows it keeps its earlier value, and the form's totals and
        /// transcript tables are blanked instead.
        /// </summary>
        void ShowTranscript(string strID, string strLicence)
        {
            this.Cursor = Cursors.WaitCursor;
            String strConnection = myConnect.ConnString;
            this.Conn = new System.Data.SqlClient.SqlConnection();
            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            this.Conn.ConnectionString = strConnection;
            this.Conn.Open();
            // FullTerm is the first two characters of tb_term, the literal '25', then characters 3
            // and 4, so a term 'ab47' becomes 'ab2547'. The English lines below rely on this
            // six-character shape.
            string strSqlCommand = "SELECT SUBSTRING(tb_term,1,2) + '25' + SUBSTRING(tb_term,3,2) AS FullTerm";
            strSqlCommand = strSqlCommand + ",subjcode";
            strSqlCommand = strSqlCommand + ",ltrim(rtrim(subjname1)) AS subjname";
            strSqlCommand = strSqlCommand + ",ltrim(rtrim(subjname2)) AS subjname2";
            strSqlCommand = strSqlCommand + ",ltrim(rtrim(engname1)) AS eng1";
            strSqlCommand = strSqlCommand + ",ltrim(rtrim(engname2)) AS eng2";
            strSqlCommand = strSqlCommand + ",regis_credit,transcript,transcripteng,";
            // Each option masks the grade with '-' until the chosen confirmation flag is '1', and
            // that '-' later clears PrintSuss. A flag other than '0' or '1' makes the CASE yield
            // NULL, which DataRow ToString turns into an empty string rather than '-'. With no
            // option checked the raw grade is used.
            if (this.rdFaculty.Checked == true)
            {
                strSqlCommand += "(CASE WHEN isConfirmByRegistra = '1' THEN grade WHEN isConfirmByRegistra = '0' THEN '-' END) AS grade";
            }
            else if (this.rdTeacher.Checked == true)
            {
                strSqlCommand += "(CASE WHEN isConfirmByFaculty = '1' THEN grade WHEN isConfirmByFaculty = '0' THEN '-' END) AS grade";
            }
            else if (this.rdTables.Checked == true)
            {
                strSqlCommand += "(CASE WHEN isConfirmByHeaderTables = '1' THEN grade WHEN isConfirmByHeaderTables = '0' THEN '-' END) AS grade";
            }
            else
            {
                strSqlCommand += "grade";
            }
            strSqlCommand = strSqlCommand + ",translicence,group_tname,grade_cal";
            strSqlCommand = strSqlCommand + " FROM Ve_Transcrip_Detail_Full";
            // std_id goes in as a parameter here, so the trimmed id needs no quote doubling,
            // unlike the text-built queries further down.
            strSqlCommand = strSqlCommand + " WHERE std_id = @std_id";
            // With "0", rows group by NoTrans before term; otherwise they are ordered by
            // characters 3–4 of tb_term, then its first character, then subject code.
            if (strLicence.ToString()=="0")
            {
                strSqlCommand = strSqlCommand + " ORDER BY NoTrans,SUBSTRING(tb_term,3,2),SUBSTRING(tb_term,1,1),subjcode";
            }
            else
            {
                strSqlCommand += " ORDER BY SUBSTRING(tb_term,3,2),SUBSTRING(tb_term,1,1),subjcode";
            }
            this.com = new System.Data.SqlClient.SqlCommand();
            this.com.CommandType = System.Data.CommandType.Text;
            this.com.CommandText = strSqlCommand;
            this.com.Parameters.AddWithValue("@std_id", strID.ToString().Trim());
            this.com.Connection = Conn;
            System.Data.SqlClient.SqlDataReader dr = com.ExecuteReader();
            
            // dtGrade is replaced on every call; btPrint6_Click passes this same table to
            // frmTranscriptLicence right after calling this method.
            this.dtGrade = new System.Data.DataTable();
            if (dr.HasRows)
            {
                this.dtGrade.Load(dr);
                // The report tables are emptied before filling so that repeated loads do not pile
                // up rows; dtsTranscriptLicence is only cleared here, never filled.
                myReportDataSet.dts.dtsTranscriptFull.Rows.Clear();
                myReportDataSet.dts.dtsTranscriptFullEng.Rows.Clear();
                myReportDataSet.dts.dtsTranscriptLicence.Rows.Clear();
                // strData is one buffer reused for every report row: each branch assigns all six
                // slots, Rows.Add copies the values into a new row, and Array.Clear resets the
                // buffer.
                string[] strData = new string[6];
                string[] strDataLicence = new string[5];
                PrintSuss = true;
                // Each dtGrade row yields one or two Thai lines followed by one or two English
                // lines, kept in dtGrade order.
                for (int data = 0; data <= dtGrade.Rows.Count - 1; data++)
                {
                    // Credit total for the row's Thai transcript group. It stays "0" when no
                    // dtTransGroup row has the same transcript text; if several match, the last
                    // one wins.
                    string strTransGroupCredit1 = "0";
                    if (dtGrade.Rows[data]["grade"].ToString().Trim() == "-")
                    {
                        PrintSuss = false;
                    }
                    for (int iTran = 0; iTran <= dtTransGroup.Rows.Count - 1; iTran++)
                    {
                        string strTransFind = "";
                        strTransFind = dtGrade.Rows[data]["transcript"].ToString().Trim();
                        if (strTransFind.ToString().Trim() == dtTransGroup.Rows[iTran]["transcript"].ToString().Trim())
                        {
                            strTransGroupCredit1 = dtTransGroup.Rows[iTran]["Sum_Credit"].ToString().Trim();
                        }
                    }
                    // A subjname2 other than '-' marks a Thai name that spans two lines. The first
                    // report row carries code, first name part and term; the second carries the
                    // continuation, credit and grade, with code and term blank. Otherwise a single
                    // row holds everything. Substring(0, 7) keeps the first seven characters of
                    // subjcode and throws if it is shorter.
                    if (dtGrade.Rows[data]["subjname2"].ToString().Trim() != "-")
                    {
                        // ห้าม แก้ไข
                        strData[0] = dtGrade.Rows[data]["transcript"].ToString().Trim() + " " + strTransGroupCredit1.ToString().Trim() + " หน่วยกิต";
                        strData[1] = dtGrade.Rows[data]["subjcode"].ToString().Substring(0, 7);
                        strData[2] = dtGrade.Rows[data]["subjname"].ToString().Trim();
                        strData[3] = "";
                        strData[4] = "";
                        strData[5] = dtGrade.Rows[data]["FullTerm"].ToString().Trim();
                        myReportDataSet.dts.dtsTranscriptFull.Rows.Add(strData);
                        System.Array.Clear(strData, 0, strData.Length);
                        // ห้าม แก้ไข
                        strData[0] = dtGrade.Rows[data]["transcript"].ToString().Trim() + " " + strTransGroupCredit1.ToString().Trim() + " หน่วยกิต";
                        strData[1] = "";
                        strData[2] = dtGrade.Rows[data]["subjname2"].ToString().Trim();
                        strData[3] = dtGrade.Rows[data]["regis_credit"].ToString().Trim();
                        strData[4] = dtGrade.Rows[data]["grade"].ToString().Trim();
                        strData[5] = "";
                        myReportDataSet.dts.dtsTranscriptFull.Rows.Add(strData);
                        System.Array.Clear(strData, 0, strData.Length);
                    }
                    else
                    {
                        // ห้าม แก้ไข
                        strData[0] = dtGrade.Rows[data]["transcript"].ToString().Trim() + " " + strTransGroupCredit1.ToString().Trim() + " หน่วยกิต";
                        strData[1] = dtGrade.Rows[data]["subjcode"].ToString().Substring(0, 7);
                        strData[2] = dtGrade.Rows[data]["subjname"].ToString().Trim();
                        strData[3] = dtGrade.Rows[data]["regis_credit"].ToString().Trim();
                        strData[4] = dtGrade.Rows[data]["grade"].ToString().Trim();
                        strData[5] = dtGrade.Rows[data]["FullTerm"].ToString().Trim();

                        myReportDataSet.dts.dtsTranscriptFull.Rows.Add(strData);
                        System.Array.Clear(strData, 0, strData.Length);
                    }

                    // Reset before the English lookup so that a Thai match does not carry over
                    // into the English heading; this lookup matches on transcripteng instead.
                    strTransGroupCredit1 = "0";
                    for (int iTran1 = 0; iTran1 <= dtTransGroup.Rows.Count - 1; iTran1++)
                    {
                        string strTransFind1 = "";
                        strTransFind1 = dtGrade.Rows[data]["transcripteng"].ToString().Trim();
                        if (strTransFind1.ToString().Trim() == dtTransGroup.Rows[iTran1]["transcripteng"].ToString().Trim())
                        {
                            strTransGroupCredit1 = dtTransGroup.Rows[iTran1]["Sum_Credit"].ToString().Trim();
                        }
                    }
                    // Same two-line split as the Thai rows, keyed on eng2.
                    if (dtGrade.Rows[data]["eng2"].ToString().Trim() != "-")
                    {
                        // ห้าม แก้ไข
                        strData[0] = dtGrade.Rows[data]["transcripteng"].ToString().Trim() + " " + strTransGroupCredit1.ToString().Trim() + " CREDITS";
                        strData[1] = dtGrade.Rows[data]["subjcode"].ToString().Substring(0, 7);
                        strData[2] = dtGrade.Rows[data]["eng1"].ToString().Trim();
                        strData[3] = "";
                        strData[4] = "";
                        // The term shown in English keeps the two leading characters of FullTerm,
                        // parses characters 3–6 and subtracts 543. For example, 'ab2547' gives
                        // 'ab' + 2004 = 'ab2004'. A FullTerm shorter than six characters, or with
                        // non-digits there, throws.
                        strData[5] = dtGrade.Rows[data]["FullTerm"].ToString().Substring(0, 2) + (Convert.ToInt32(dtGrade.Rows[data]["FullTerm"].ToString().Substring(2, 4)) - 543).ToString();
                        myReportDataSet.dts.dtsTranscriptFullEng.Rows.Add(strData);
                        System.Array.Clear(strData, 0, strData.Length);
                        // ห้าม แก้ไข
                        strData[0] = dtGrade.Rows[data]["transcripteng"].ToString().Trim() + " " + strTransGroupCredit1.ToString().Trim() + " CREDITS";
                        strData[1] = "";
                        strData[2] = dtGrade.Rows[data]["eng2"].ToString().Trim();
                        strData[3] = dtGrade.Rows[data]["regis_credit"].ToString().Trim();
                        strData[4] = dtGrade.Rows[data]["grade"].ToString().Trim();
                        strData[5] = "";
                        myReportDataSet.dts.dtsTranscriptFullEng.Rows.Add(strData);
                        System.Array.Clear(strData, 0, strData.Length);
                    }
                    else
                    {
                        // ห้าม แก้ไข
                        strData[0] = dtGrade.Rows[data]["transcripteng"].ToString().Trim() + " " + strTransGroupCredit1.ToString().Trim() + " CREDITS";
                        strData[1] = dtGrade.Rows[data]["subjcode"].ToString().Substring(0, 7);
                        strData[2] = dtGrade.Rows[data]["eng1"].ToString().Trim();
                        strData[3] = dtGrade.Rows[data]["regis_credit"].ToString().Trim();
                        strData[4] = dtGrade.Rows[data]["grade"].ToString().Trim();
                        strData[5] = dtGrade.Rows[data]["FullTerm"].ToString().Substring(0, 2) + (Convert.ToInt32(dtGrade.Rows[data]["FullTerm"].ToString().Substring(2, 4)) - 543).ToString();
                        myReportDataSet.dts.dtsTranscriptFullEng.Rows.Add(strData);
                        System.Array.Clear(strData, 0, strData.Length);
                    }
                    
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                // No rows: the grid, the credit and grade labels and the two total boxes are
                // reset, and both transcript tables are emptied, so a later print shows nothing of
                // the previous student.
                this.dgvReg.DataSource = null;
                this.lblCredit.Text = "0";
                this.lblLevel.Text = "0.00/0";
                this.lblAvg.Text = "0.00";
                this.txtTotalCredit_O.Text = "";
                this.txtTotalCredit_E.Text = "";
                myReportDataSet.dts.dtsTranscriptFull.Rows.Clear();
                myReportDataSet.dts.dtsTranscriptFullEng.Rows.Clear();
                this.Cursor = Cursors.Default;
            }

            dr.Close();

            if (Conn.State == System.Data.ConnectionState.Open)
            {
                Conn.Close();
            }
            
        }
        /// <summary>
        /// Prints a term or year grade report for the student in textBox1 through
        /// frmTranscripGradeTermPrintView2. Character 12 of strMenuProcess_Child must be "1",
        /// textBox1 must not be empty, and txtDate must parse as a date. The query is built as
        /// text, with single quotes doubled in each typed value.
        /// </summary>
        private void btPrint4_Click(object sender, System.EventArgs e)
        {
            if (PRIRINO.Class.myMenu.strMenuProcess_Child.ToString().Substring(12, 1) != "1")
            {
                MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (this.textBox1.Text == "")
            {
                MessageBox.Show("กรุณาระบุนักศึกษาก่อนทำรายการพิมพ์ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                // The parsed value is discarded; the parse only proves that the later
                // Convert.ToDateTime in the constructor call will succeed.
                DateTime clsDate = Convert.ToDateTime(this.txtDate.Text);
            }
            catch
            {
                MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.txtDate.Focus();
                return;
            }
            String strSqlCommand = "SELECT SUBSTRING(tb_term,1,2) + '25' + SUBSTRING(tb_term,3,2) AS FullTerm";
            strSqlCommand += ",subjcode";
            // Both name parts are joined into one subjname here, unlike ShowTranscript, which
            // keeps them on separate report lines.
            strSqlCommand += ",ltrim(rtrim(subjname1))+ltrim(rtrim(subjname2)) AS subjname";
            strSqlCommand += ",regis_credit,";
            if (this.rdFaculty.Checked == true)
            {
                strSqlCommand += "(CASE WHEN isConfirmByRegistra = '1' THEN grade WHEN isConfirmByRegistra = '0' THEN '-' END) AS grade";
            }
            else if (this.rdTeacher.Checked == true)
            {
                strSqlCommand += "(CASE WHEN isConfirmByFaculty = '1' THEN grade WHEN isConfirmByFaculty = '0' THEN '-' END) AS grade";
            }
            else if (this.rdTables.Checked == true)
            {
                strSqlCommand += "(CASE WHEN isConfirmByHeaderTables = '1' THEN grade WHEN isConfirmByHeaderTables = '0' THEN '-' END) AS grade";
            }
            else
            {
                strSqlCommand += "grade";
            }
            strSqlCommand += ",subjgroup,group_tname,No,reg_type,AuNo,tb_id";
            strSqlCommand += ",TotCredit,SumCalGrade,GPA,TotCalCredit";
            // radioButton7 filters on the whole term typed in txtSearchTerm. radioButton6 uses
            // characters 3–4 of txtSearchTerm for both yearterm and the matching part of tb_term,
            // so every term of that year is selected. Substring(2, 2) throws when txtSearchTerm
            // has fewer than four characters.
            if (this.radioButton7.Checked == true)
            {
                strSqlCommand += " FROM Ve_Transcrip_GradeTerm";
                strSqlCommand += " WHERE std_id = '" + this.textBox1.Text.Trim().Replace("'", "''") + "'";
                strSqlCommand += " AND tb_term = '" + this.txtSearchTerm.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.radioButton6.Checked == true)
            {
                strSqlCommand += " FROM Ve_Transcrip_GradeYear";
                strSqlCommand += " WHERE std_id = '" + this.textBox1.Text.Trim().Replace("'", "''") + "'";
                strSqlCommand += " AND yearterm = '" + this.txtSearchTerm.Text.Substring(2, 2).Replace("'", "''") + "'";
                strSqlCommand += " AND SUBSTRING(tb_term,3,2) = '" + this.txtSearchTerm.Text.Substring(2, 2).Replace("'", "''") + "'";
            }
            strSqlCommand += " ORDER BY SUBSTRING(tb_term,3,2),SUBSTRING(tb_term,1,1),subjcode";
            System.Data.DataTable myTable = new System.Data.DataTable();
            myTable = myDBManager.SelectQuery(strSqlCommand);
            // Only a null result counts as no registration. The four totals are read from the
            // first row only, while each row's subject data is copied into
            // dtsGradeReportTermAndYear.
            if (myTable != null)
            {
                string strTotCredit, strSumCalGrade, strGPA;
                string strTotCalCredit = "";
                strTotCredit = myTable.Rows[0]["TotCredit"].ToString().Trim();
                strSumCalGrade = myTable.Rows[0]["SumCalGrade"].ToString().Trim();
                strGPA = myTable.Rows[0]["GPA"].ToString().Trim();
                strTotCalCredit = myTable.Rows[0]["TotCalCredit"].ToString().Trim();
                // The report table is emptied first so that only this query's rows reach the
                // preview.
                myReportDataSet.dtsRpt.dtsGradeReportTermAndYear.Rows.Clear();
                string[] strData = new string[6];
                for (int iRow = 0; iRow <= myTable.Rows.Count - 1; iRow++)
                {
                    strData[0] = myTable.Rows[iRow]["FullTerm"].ToString().Trim();
                    strData[1] = myTable.Rows[iRow]["subjcode"].ToString().Trim();
                    strData[2] = myTable.Rows[iRow]["subjname"].ToString().Trim();
                    strData[3] = myTable.Rows[iRow]["group_tname"].ToString().Trim();
                    strData[4] = myTable.Rows[iRow]["regis_credit"].ToString().Trim();
                    strData[5] = myTable.Rows[iRow]["grade"].ToString().Trim();
                    myReportDataSet.dtsRpt.dtsGradeReportTermAndYear.Rows.Add(strData);
                    System.Array.Clear(strData, 0, strData.Length);
                }
                string strDivision = "-";
                bool bolAutoPrint = false;
                if (chkAutoPrint.Checked == true)
                {
                    bolAutoPrint = true;
                }
                string strOther = "";
                string strAddress1, strAddress2, strAddress3;

                PRIRINO.Process.frmTranscripGradeTermPrintView2 viewFrm;
                // radioButton8 and radioButton9 differ only in strAddress3: the first puts fixed
                // Thai captions before label48 and label50, the second joins them with two spaces.
                // All other arguments are identical, and if neither button is checked the table is
                // filled but no preview opens.
                if(this.radioButton8.Checked==true)
                {
                    strAddress1 = this.label46.Text.Trim();
                    strAddress2 = this.label43.Text.Trim();
                    strAddress3 = "จังหวัด" + this.label48.Text.Trim() + " รหัสไปรษณีย์ " + this.label50.Text.Trim();
                    // The print date is re-parsed from txtDate and written as day, full month name
                    // and year in the current culture.
                    viewFrm = new PRIRINO.Process.frmTranscripGradeTermPrintView2(this.label19.Text.Trim(), this.textBox1.Text.Trim(), this.txtStdName.Text.Trim(),
                                        this.textBox3.Text.Trim(), this.textBox4.Text.Trim(), this.textBox5.Text.Trim(), this.textBox11.Text.Trim(),
                                        this.textBox6.Text.Trim(), this.textBox7.Text.Trim(), this.label64.Text.Trim(), textBox9.Text.Trim(), strDivision.ToString().Trim(),
                                        this.lblCredit.Text.Trim(), this.lblLevel.Text.Trim(), this.lblAvg.Text.Trim(), this.textBox10.Text.Trim(),
                                        Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("d MMMM yyyy").Trim(), strOled.ToString().Trim(), bolAutoPrint, this.lblRenark.Text.Trim(),
                                        strAddress1, strTotCredit, strSumCalGrade, strGPA, strTotCalCredit, this.label54.Text.Trim(), strOther, strAddress2, strAddress3);
                    viewFrm.ShowDialog();
                }

                PRIRINO.Process.frmTranscripGradeTermPrintView2 viewFrm2;
                if(this.radioButton9.Checked==true)
                {
                    strAddress1 = this.label46.Text.Trim();
                    strAddress2 = this.label43.Text.Trim();
                    strAddress3 = this.label48.Text.Trim() + "  " + this.label50.Text.Trim();
                    viewFrm2 = new PRIRINO.Process.frmTranscripGradeTermPrintView2(this.label19.Text.Trim(), this.textBox1.Text.Trim(), this.txtStdName.Text.Trim(),
                                        this.textBox3.Text.Trim(), this.textBox4.Text.Trim(), this.textBox5.Text.Trim(), this.textBox11.Text.Trim(),
                                        this.textBox6.Text.Trim(), this.textBox7.Text.Trim(), this.label64.Text.Trim(), textBox9.Text.Trim(), strDivision.ToString().Trim(),
                                        this.lblCredit.Text.Trim(), this.lblLevel.Text.Trim(), this.lblAvg.Text.Trim(), this.textBox10.Text.Trim(),
                                        Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("d MMMM yyyy").Trim(), strOled.ToString().Trim(), bolAutoPrint, this.lblRenark.Text.Trim(),
                                        strAddress1, strTotCredit, strSumCalGrade, strGPA, strTotCalCredit, this.label54.Text.Trim(), strOther, strAddress2, strAddress3);
                    viewFrm2.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("ไม่พบการลงทะเบียนในเทอมนี้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
        }
        /// <summary>
        /// Each grade-source radio button reruns the search so the grid follows the selected
        /// confirmation level. CheckedChanged fires both for the button turned off and for the one
        /// turned on, so one switch runs the search twice.
        /// </summary>
        private void rdAll_CheckedChanged(object sender, System.EventArgs e)
        {
            btnSerch_Click(sender, e);
        }

        private void rdFaculty_CheckedChanged(object sender, System.EventArgs e)
        {
            btnSerch_Click(sender, e);
        }

        private void rdTeacher_CheckedChanged(object sender, System.EventArgs e)
        {
            btnSerch_Click(sender, e);
        }

        private void rdTables_CheckedChanged(object sender, System.EventArgs e)
        {
            btnSerch_Click(sender, e);
        }
        /// <summary>
        /// Runs on every change to textBox1, querying the student table for the typed id and
        /// filling the labels that btPrint5_Click later parses. Each field is parsed in its own
        /// try, so one bad value only puts fallback text in its own label. Setting lblStatus at the
        /// end triggers lblStatus_TextChanged.
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            String strSqlCommand = "SELECT stts,tmndate,dateComplete,status FROM student";
            strSqlCommand += " WHERE id_no ='" + this.textBox1.Text.Trim().Replace("'", "''") + "'";
            System.Data.DataTable myTable = new System.Data.DataTable();
            myTable = myDBManager.SelectQuery(strSqlCommand);
            // Only a null table counts as not found; all fields are read from the first row.
            if (myTable != null)
            {
                string strSttsNo = "";
                string strSttsY = "";
                string strSttsD = "";
                string strCompleteDate = "";
                string strSttsYTh = "";
                string strSttsY0 = "";
                myNumberConvertThai clsConvert = new myNumberConvertThai();
                // stts must be an integer, and its Thai-word form goes into the first half of
                // lblSttsTH. On failure lblStts gets fallback text, which btPrint5_Click then
                // rejects because it does not parse as an integer.
                try
                {
                    int strSttsN;
                    strSttsN = Convert.ToInt32(myTable.Rows[0]["stts"].ToString().Trim());
                    strSttsNo = strSttsN.ToString();
                    strSttsYTh = clsConvert.NumberToThaiWord(strSttsN);
                }
                catch
                {
                    strSttsNo = "ไม่ระบุ";
                }

                try
                {
                    DateTime strDate;
                    strDate = Convert.ToDateTime(myTable.Rows[0]["tmndate"].ToString().Trim());
                    strSttsY = strDate.ToString("yyyy");
                }
                catch
                {
                    strSttsY = "ไม่ระบุ";
                }
                // lblTmnDate is written with a full month name and parsed back by
                // Convert.ToDateTime in btPrint5_Click, so both sides depend on the same current
                // culture.
                try
                {
                    DateTime strDate;
                    strDate = Convert.ToDateTime(myTable.Rows[0]["tmndate"].ToString().Trim());
                    strSttsD = strDate.ToString("dd MMMM yyyy");
                }
                catch
                {
                    strSttsD = "ไม่ระบุ";
                }
                // dateComplete feeds lblCompleteDate and the Thai-word form of its four-digit
                // year, which becomes the part of lblSttsTH after the '/'. On failure that part
                // stays empty.
                try
                {
                    DateTime strDate;
                    strDate = Convert.ToDateTime(myTable.Rows[0]["dateComplete"].ToString().Trim());
                    strCompleteDate = strDate.ToString("dd MMMM yyyy");
                    strSttsY0 = clsConvert.NumberToThaiWord(Convert.ToInt32(strDate.ToString("yyyy")));
                }
                catch
                {
                    strCompleteDate = "ไม่ระบุ";
                }
                // lblSttsTH is built even when a part failed; when both stts and dateComplete are
                // unreadable it shows only '/'.
                lblStts.Text = strSttsNo;
                lblSttsTH.Text = strSttsYTh + "/" + strSttsY0;
                lblTmnDate.Text = strSttsD;
                lblCompleteDate.Text = strCompleteDate;
                // Assigning lblStatus fires lblStatus_TextChanged, which looks up and shows the
                // status name.
                lblStatus.Text = myTable.Rows[0]["status"].ToString().Trim();
            }
            else
            {
                // lblStatusName is cleared last: clearing lblStatus may already have run
                // lblStatus_TextChanged, and the final line leaves the name blank whatever that
                // lookup wrote.
                lblStts.Text = "";
                lblSttsTH.Text = "";
                lblTmnDate.Text = "";
                lblCompleteDate.Text = "";
                lblStatus.Text = "";
                lblStatusName.Text = "";
            }
        }
        /// <summary>
        /// Translates the code in lblStatus into a name from the status table, quoting the code
        /// into the SQL with single quotes doubled. A null result shows fallback text; otherwise
        /// the first row's name is used.
        /// </summary>
        private void lblStatus_TextChanged(object sender, System.EventArgs e)
        {
            String strSqlStatus = "SELECT status_name FROM status";
            strSqlStatus += " WHERE id_status ='" + this.lblStatus.Text.Trim().Replace("'", "''") + "'";
            System.Data.DataTable myTableStatus = new System.Data.DataTable();
            myTableStatus = myDBManager.SelectQuery(strSqlStatus);
            if (myTableStatus != null)
            {
                this.lblStatusName.Text = myTableStatus.Rows[0]["status_name"].ToString().Trim();
            }
            else
            {
                this.lblStatusName.Text = "ไม่มีข้อมูล";
            }
        }
        /// <summary>
        /// Opens frmCompletePaperView for the student on the form. Character 8 of
        /// strMenuProcess_Child must be "1", a student id must be present, and txtDate,
        /// lblCompleteDate, lblStts and lblTmnDate must parse. textBox1_TextChanged fills those
        /// labels with fallback text when a value is missing, so the matching parse fails and stops
        /// the print with its own message.
        /// </summary>
        private void btPrint5_Click(object sender, System.EventArgs e)
        {
            if (PRIRINO.Class.myMenu.strMenuProcess_Child.ToString().Substring(8, 1) != "1")
            {
                MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (this.textBox1.Text == "")
            {
                MessageBox.Show("กรุณาระบุนักศึกษาก่อนทำรายการพิมพ์ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                DateTime clsDate = Convert.ToDateTime(this.txtDate.Text);
            }
            catch
            {
                MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.txtDate.Focus();
                return;
            }
            try
            {
                DateTime clsCompleteDate = Convert.ToDateTime(this.lblCompleteDate.Text.Trim());
            }
            catch
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบรับรองคุณวุฒิได้เนื่องจาก ไม่มีวันที่สภาอนุมัติ ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                int intStts = Convert.ToInt32(this.lblStts.Text.Trim());
            }
            catch
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบรับรองคุณวุฒิได้เนื่องจาก ยังไม่ได้บันทึกเลข อบ. ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                DateTime clsTmnDate = Convert.ToDateTime(this.lblTmnDate.Text.Trim());
            }
            catch
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบรับรองคุณวุฒิได้เนื่องจาก ไม่มีวันที่สำเร็จการศึกษา ...!!!", "ผลการค้นหาข้อมูล", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            bool bln=false;
            if (this.chkAutoPrint.Checked == true)
            {
                bln = true;
            }
            string status = "";
            // lblStatus 'a' or 'b' adds a fixed Thai suffix to the degree text from textBox6; 'c'
            // and any other code add nothing.
            if (this.lblStatus.Text.Trim() == "a")
            {
                status = " เกียรตินิยมอันดับ ๑";
            }
            else if (this.lblStatus.Text.Trim() == "b")
            {
                status = " เกียรตินิยมอันดับ ๒";
            }
            else if (this.lblStatus.Text.Trim() == "c")
            {
                status = "";
            }

            string strAuther = "";
            string strAutherPlace = "";
            // rd1, rd2 and rd3 each pick a fixed signer name and position for the paper; if none
            // is checked, both stay empty.
            if (this.rd1.Checked == true)
            {
                strAuther = "ผู้ช่วยศาสตราจารย์สมศักดิ์  ใจงาม";
                strAutherPlace = "ผู้ช่วยอธิการบดี";
            }
            else if (this.rd2.Checked == true)
            {
                strAuther = "ผู้ช่วยศาสตราจารย์ ดร.วิชัย  ศรีสุข";
                strAutherPlace = "รองอธิการบดี";
            }
            else if (this.rd3.Checked == true)
            {
                strAuther = "ผู้ช่วยศาสตราจารย์ประเสริฐ  มั่นคง";
                strAutherPlace = "อธิการบดี";
            }
            string strypGrad = "";
            
            strypGrad = this.textBox6.Text.Trim() + status;
            
            // The graduation date from lblTmnDate and the print date from txtDate are each passed
            // as separate day, month-name and year strings, all formatted in the current culture.
            PRIRINO.Process.frmCompletePaperView frmPreview = new PRIRINO.Process.frmCompletePaperView(bln, this.lblSttsTH.Text.Trim(), this.txtStdName.Text.Trim(), 
                        strypGrad.ToString().Trim(), this.label56.Text.Trim(), this.textBox7.Text.Trim(), this.label64.Text.Trim(), 
                        Convert.ToDateTime(this.lblTmnDate.Text.Trim()).ToString("dd"),
					    Convert.ToDateTime(this.lblTmnDate.Text.Trim()).ToString("MMMM"), 
                        Convert.ToDateTime(this.lblTmnDate.Text.Trim()).ToString("yyyy"), 
                        Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("dd"),
					    Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("MMMM"), 
                        Convert.ToDateTime(this.txtDate.Text.Trim()).ToString("yyyy"), strAuther, strAutherPlace);
            frmPreview.ShowDialog();
        }

        private void textBox8_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the licence transcript view. The checks run in this order: permission character 9,
        /// label62 equal to "1", PrintSuss still true, textBox5 and txtDate parsing as dates with
        /// the print date strictly later, a label68 check for some ids, the user level, rdTables,
        /// and an 11-character id. Only then is ShowTranscript rerun, and its rebuilt dtGrade goes
        /// to frmTranscriptLicence.
        /// </summary>
        private void btPrint6_Click(object sender, System.EventArgs e)
        {
            if (PRIRINO.Class.myMenu.strMenuProcess_Child.ToString().Substring(9, 1) != "1")
            {
                MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (this.label62.Text != "1")
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบแสดงผลการเรียนแบบจบได้เนื่องจากยังไม่ผ่านการตรวจจบ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // PrintSuss is read before the ShowTranscript call below, so it reflects whichever
            // grades were loaded last, not the reload this method makes.
            if (PrintSuss == false)
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบแสดงผลการเรียนแบบจบได้เนื่องจากนักศึกษายังมีเกรดที่ยังไม่สมบูรณ์กรุณาพิมพ์ตรวจสอบอีกครั้ง ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            DateTime clsGradDate;
            try
            {
                clsGradDate = Convert.ToDateTime(this.textBox5.Text.Trim());
            }
            catch
            {
                MessageBox.Show("นักศึกษารายนี้ไม่ได้ระบุวันที่สำเร็จการศึกษา...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            DateTime clsPrintDate;
            try
            {
                clsPrintDate = Convert.ToDateTime(this.txtDate.Text);
            }
            catch
            {
                MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.txtDate.Focus();
                return;
            }
            // The dates are compared as yyyyMMdd integers. A print date of 20240115 against a
            // graduation date of 20240115 is equal and therefore rejected; only a later day
            // passes.
            if (Convert.ToInt32(clsPrintDate.ToString("yyyyMMdd")) <= Convert.ToInt32(clsGradDate.ToString("yyyyMMdd")))
            {
                MessageBox.Show("วันที่พิมพ์ไม่ถูกต้องเนื่องจากคุณเลือกวันที่ก่อนวันสำเร็จการศึกษา...!!!", "ข้อความเตือนจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.txtDate.Focus();
                return;
            }
            // Ids whose first two characters read above 47, such as '48…', also need label68 to be
            // "0". Convert.ToInt32 throws if those two characters are not digits.
            if (Convert.ToInt32(this.textBox1.Text.Substring(0, 2)) > 47)
            {
                if (this.label68.Text.Trim() != "0")
                {
                    MessageBox.Show("ไม่สามารถพิมพ์ใบแสดงผลการเรียนแบบจบได้เนื่องจากนักศึกษายังมีเกรดที่ยังไม่สมบูรณ์กรุณาพิมพ์ตรวจสอบอีกครั้ง ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            try
            {
                DateTime clsDate = Convert.ToDateTime(this.txtDate.Text);
            }
            catch
            {
                MessageBox.Show("รูปแบบวันที่ไม่ถูกต้อง รูปแบบที่ถูกต้องคือ วัน/เดือน/ปี (##/##/##)...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.txtDate.Focus();
                return;
            }
            // Only user level "1" or "3" may continue; every other level is stopped here.
            if (myUserStatus.strUserLevel.ToString().Trim() != "1")
            {
                if (myUserStatus.strUserLevel.ToString().Trim() != "3")
                {
                    MessageBox.Show("ไม่สามารถพิมพ์ใบรับรองวิชาเอก(สอบครู)ได้ สามารถพิมพ์ได้เฉพาะงานทะเบียนนักศึกษา ...!!!", "ข้อความจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // rdTables must be checked so that the reload below masks grades by
            // isConfirmByHeaderTables.
            if (this.rdTables.Checked == false)
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบรับรองวิชาเอก(สอบครู)ได้ คุณต้องเลือกรายการประมวลผลยืนยันก่อน ...!!!", "ข้อความจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (this.textBox1.Text.Length != 11)
            {
                MessageBox.Show("ไม่สามารถพิมพ์ใบรับรองวิชาเอก(สอบครู)ได้ กรุณาระบุนักศึกษาก่อน ...!!!", "ข้อความจากระบบ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Passing "1" orders rows by term without NoTrans, and reloads dtGrade and the
            // transcript tables for the current grade option before the form is built.
            ShowTranscript(this.textBox1.Text.Trim(), "1");
            PRIRINO.Process.frmTranscriptLicence frmLicence = new PRIRINO.Process.frmTranscriptLicence(dtGrade, this.txtDate.Text.Trim(), this.txtStdName.Text.Trim(), this.textBox1.Text.Trim(),
                        this.textBox6.Text.Trim(), this.textBox7.Text.Trim(), this.label69.Text.Trim(), this.lblTmnDate.Text.Trim());
            frmLicence.ShowDialog();
        }

        private void txtYear_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The value returned by isTextBoxKeyPressInt becomes Handled; true stops the key from
            // reaching the text box.
            e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
        }

        /// <summary>
        /// Needs character 11 of strMenuProcess_Child to be "1", then shows frmStudentPrintCheck
        /// over the dtData field as it currently stands; no query runs here.
        /// </summary>
        private void btPrint7_Click(object sender, System.EventArgs e)
        {
            if (PRIRINO.Class.myMenu.strMenuProcess_Child.ToString().Substring(11, 1) != "1")
            {
                MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            PRIRINO.Process.frmStudentPrintCheck viewFrm = new PRIRINO.Process.frmStudentPrintCheck(dtData);
            viewFrm.ShowDialog();
            return;
        }
    }
}
