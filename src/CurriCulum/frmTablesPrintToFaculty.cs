/*
 * Turns course enrolment rows into one row per teaching section. The rows either fill an in-memory
 * report table for a preview form or are inserted into tables_manage. On load, one two-statement
 * batch fills the faculty and student-type combo boxes. Each of the four action handlers queries a
 * view using the term, student type and, for printing, faculty. It splits each course's StdCount
 * into sections of capacity 40 or 50 and emits one row per section, numbered from "01" upward. The
 * handlers share the com, dr and dt fields and the myConnect connection. The two insert handlers
 * are visible only at user level "1", and each runs all its inserts in one transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Data.SqlClient;
using System.Text;

namespace PRIRINO.CurriCulum
{
	/// <summary>
	/// Summary description for frmTablesPrintToFaculty.
	/// </summary>
	public class frmTablesPrintToFaculty : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared command field; each handler assigns a fresh SqlCommand before setting its text,
		/// connection and parameters.
		/// </summary>
		private SqlCommand com;
		/// <summary>
		/// Reader for the handler's main query; each handler closes it at its end, after the rows
		/// have been loaded into dt.
		/// </summary>
		private SqlDataReader dr;
		/// <summary>
		/// Holds the rows of the latest query; the section loops index into it by row position and
		/// column name.
		/// </summary>
		private System.Data.DataTable dt;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboFaculty;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboStdType;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.MaskedTextBox txtPlanTerm;
		private System.Windows.Forms.Button btExit;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.MaskedTextBox txtAccTrem;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Insert button for Ve_Tables_Print_Section_Finish; the Load handler shows it only when
		/// the user level is "1".
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Preview button for the _54 view; it is never hidden by the user-level check.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Insert button for the _54 view; like button1, it is shown only for user level "1".
		/// </summary>
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; the combo boxes are bound later, in the Load handler.
		/// </summary>
		public frmTablesPrintToFaculty()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}

		

		/// <summary>
		/// Runs once when the form is first shown: it sets button visibility from the user level,
		/// then binds both combo boxes from a single database round trip.
		/// </summary>
		private void frmTablesPrintToFaculty_Load(object sender, System.EventArgs e)
		{
			// Alpha 0 makes the panel transparent, so the gradient the form paints in OnPaint
			// shows behind the grouped controls instead of a flat panel colour.
			panel5.BackColor = Color.FromArgb(0,0,0,0);

			// Only level "1" after trimming sees the two buttons that write to tables_manage;
			// every other level hides both.
			if(myUserStatus.strUserLevel.ToString().Trim() == "1")
			{
				button1.Visible = true;
				button3.Visible = true;
			}
			else
			{
				button1.Visible = false;
				button3.Visible = false;
			}
			// The shared connection opened here is closed at the end of this handler, after the
			// reader is closed.
			myConnect.Connect();

			//----------- วิธีใหม่ (แก้ปัญหา อ่านค่ามาแบบ ซ้ำ ๆ กัน) ------------------

			com = new SqlCommand();
			// Two SELECT statements in one batch return two result sets, read below in this order:
			// faculties first, then student types, each sorted by its display name.
			string strSQL = "SELECT id_faculty,fac_tname FROM faculty ORDER BY fac_tname;";
			strSQL = strSQL + "SELECT id_type,type_name FROM stu_type ORDER BY type_name;";

			com.CommandType = CommandType.Text;
			com.CommandText = strSQL;
			com.Connection = myConnect.Conn;
			
			// One reader serves both result sets, so the two Load calls below must stay in the
			// same order as the statements.
			SqlDataReader dr3 = com.ExecuteReader();

			// HasRows reflects only the first result set, so if no faculty rows come back neither
			// combo is bound, even when stu_type has rows.
			if(dr3.HasRows == true)
			{
				// faculty
				DataTable dt = new DataTable();
				// DataTable.Load consumes the current result set and advances the reader to the
				// next one, which is why the second Load reads stu_type.
				dt.Load(dr3);

				cboFaculty.BeginUpdate();
				cboFaculty.DisplayMember = "fac_tname";
				cboFaculty.ValueMember = "id_faculty";
				// After binding, SelectedValue yields id_faculty, the value the print handlers
				// pass as @faculty; the text shown is fac_tname.
				cboFaculty.DataSource = dt;
				cboFaculty.EndUpdate();

				// stu_type
				DataTable dt2 = new DataTable();
				// Reads the second result set that the first Load advanced to.
				dt2.Load(dr3);

				cboStdType.BeginUpdate();
				cboStdType.DisplayMember = "type_name";
				// SelectedValue yields id_type, which all four action handlers pass as @stdType.
				cboStdType.ValueMember = "id_type";
				cboStdType.DataSource = dt2;
				cboStdType.EndUpdate();

			}
			// The reader is closed before the connection, since it holds the connection while
			// open.
			dr3.Close();

			myConnect.Close();
		}

		/// <summary>
		/// Fills the whole client area with a vertical gradient from WhiteSmoke at the top to
		/// SkyBlue at the bottom; the brush is disposed right after the fill because it wraps a
		/// GDI+ object.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) 
		{		
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, Color.WhiteSmoke, Color.SkyBlue, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
		}


		/// <summary>
		/// Closes the form; any open preview has already returned because it is shown modally.
		/// </summary>
		private void btExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds the preview table for one faculty. It queries Ve_Tables_Print_Section_Finish by
		/// registration term, plan term, student type and faculty, then splits each course into
		/// sections. It adds one row per section to myReportDataSet.dts.dtsTablesPerFaculty and
		/// opens frmTablesPrintToFacultyView modally. When the query finds nothing, it shows only a
		/// message.
		/// </summary>
		private void btPrint_Click(object sender, System.EventArgs e)
		{
			myConnect.Connect();
			com = new SqlCommand();

			// Only the six columns the section split and the report row need are selected, ordered
			// by subject code, so the report rows come out grouped by subject.
			string strQString = "SELECT subjcode,subjname1,crhr,StdCount,faculty,p_hour";
			strQString = strQString + " FROM Ve_Tables_Print_Section_Finish";
			strQString = strQString + " WHERE regTerm  = @regTerm";
			strQString = strQString + " AND planTerm = @planTerm";	
			strQString = strQString + " AND stdType = @stdType";
			strQString = strQString + " AND faculty = @faculty";
			strQString = strQString + " order by subjcode";

			com = new SqlCommand();
			com.CommandType = CommandType.Text;
			com.CommandText = strQString;
			com.Connection = myConnect.Conn;
			// Values are trimmed text from the masked boxes, with the slash included, for example
			// "1/53".
			com.Parameters.AddWithValue("@regTerm", txtAccTrem.Text.Trim());
			com.Parameters.AddWithValue("@planTerm", txtPlanTerm.Text.Trim());
			// ToString is called on SelectedValue, so both combos must have been bound by the Load
			// handler; binding selects the first item.
			com.Parameters.AddWithValue("@stdType", cboStdType.SelectedValue.ToString().Trim());
			com.Parameters.AddWithValue("@faculty", cboFaculty.SelectedValue.ToString().Trim());
			
			dr = com.ExecuteReader();

			// With no rows, nothing is cleared, so the report table keeps whatever an earlier run
			// put in it.
			if(dr.HasRows == true)
			{
				dt = new System.Data.DataTable();
				// Load copies every result row into dt, so the loop below can index rows by
				// position.
				dt.Load(dr);

				//---- เคลียร์ ตารางก่อน ---
				myReportDataSet.dts.dtsTablesPerFaculty.Rows.Clear();

				//---- เก็บชุดข้อมูลตัวแปร สำหรับนำข้อมูลเข้าตาราง ----
				String[] strR = new String[5];

				//---- แยกชุดเรียน ถ้า 1 ชุด นำข้อมูล เข้าตารางได้เลย 
				//---- ถ้ามากกว่า 1 แยก สามชุดออกมาทั้งหมด (11 - 01 ---> 13 )
				for(int i=0; i <= dt.Rows.Count-1; i++)
				{
					// intSect becomes this course's section count. Capacity is 40 when the faculty
					// is "5", "A" or "1" and p_hour is not "0"; otherwise it is 50. The three
					// faculty branches below do the same thing.
					int intSect = 0;

					// Faculty and p_hour are compared as trimmed text, so only a p_hour whose text
					// is exactly "0" selects capacity 50.
					if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
					{
						if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
						{
							// Convert.ToInt16 throws on empty or non-numeric text and on counts
							// above 32767; with capacity 40, 87 students give 87 / 40 = 2,
							// remainder 7.
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

							// A course smaller than one capacity still gets one section: 30
							// students give 30 / 40 = 0, which is raised to 1.
							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								// A leftover of more than 5 students opens one more section, while
								// 5 or fewer are absorbed: 87 gives 2 + 1 = 3 sections, but 85
								// leaves remainder 5 and stays at 2.
								if(intR > 5)
									intSect++;
							}
						}
						else
						{
							// The same rule with capacity 50: 103 students give 2, remainder 3, so
							// 2 sections; 56 give 1, remainder 6, so 2 sections.
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
					}
					else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
					{
						if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
					}
					else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
					{
						if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
					}
					else
					{
						// Any other faculty code uses capacity 50, whatever p_hour holds.
						intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
						int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

						if(intSect == 0)
						{
							intSect = 1;
							intR = 0;
						}
						else
						{
							if(intR > 5)
								intSect++;
						}
					}

					// After the rule above, any non-negative count gives intSect of at least 1;
					// the == 1 and > 1 branches differ only in how many rows they add and how they
					// number them.
					if(intSect == 1)
					{
						// Rows.Add fills columns by position, so the index order here (subject
						// code, name, credit hours, capacity, section number) is the report
						// table's column order.
						strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
						strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
						strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

						// strR[3] receives the section capacity, "40" or "50", chosen by the same
						// faculty and p_hour rule; it is not the course's actual student count.
						if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
								strR[3] = "40";
							else
								strR[3] = "50";
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
								strR[3] = "40";
							else
								strR[3] = "50";
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
								strR[3] = "40";
							else
								strR[3] = "50";
						}
						else
							strR[3] = "50";

						// A single section is always numbered "01".
						strR[4] = "01";

						//--------- เพิ่มข้อมูลลงตาราง ---------
						myReportDataSet.dts.dtsTablesPerFaculty.Rows.Add(strR);
						// Rows.Add has already copied the values into the new row, so clearing the
						// shared buffer only readies it for the next row.
						System.Array.Clear(strR, 0, strR.Length);
					}
					else
					{
						// Courses with more than one section are repeated once per section.
						if(intSect > 1)
						{
							//------------ แยกข้อมูลชุกเรียน พร้อม นำเข้าตาราง -------------------
							for(int x=1; x <= intSect; x++)
							{
								// Every section of a course gets the same subject, credit hours
								// and capacity; only the section number differs.
								strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
								strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
								strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

								if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
								{
									if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
										strR[3] = "40";
									else
										strR[3] = "50";
								}
								else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
								{
									if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
										strR[3] = "40";
									else
										strR[3] = "50";
								}
								else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
								{
									if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
										strR[3] = "40";
									else
										strR[3] = "50";
								}
								else
									strR[3] = "50";

								// Format "00" pads the number: 1 becomes "01" and 3 becomes "03",
								// while counts of 100 or more print as three digits.
								strR[4] = x.ToString("00");

								//--------- เพิ่มข้อมูลลงตาราง ---------
								myReportDataSet.dts.dtsTablesPerFaculty.Rows.Add(strR);
								System.Array.Clear(strR, 0, strR.Length);

							}
						}
					}
				}

				//----- เรียกหน้าแสดงข้อมูลรายงานก่อนปริ๊นท์ ----------
				frmTablesPrintToFacultyView frmpf = new frmTablesPrintToFacultyView
					(cboStdType.Text,txtPlanTerm.Text,cboFaculty.Text);
				// ShowDialog blocks until the preview closes; only after that are the reader and
				// connection closed below.
				frmpf.ShowDialog();

			}
			else
			{
				// Reached only when the query returned no rows.
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!","ผลการค้นหาข้อมูล",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
			}

			// Closing the reader first frees the connection before myConnect.Close.
			dr.Close();
			myConnect.Close();
		}

		/// <summary>
		/// Pressing Enter in the plan-term box moves focus to the registration-term box; other keys
		/// are left to the control.
		/// </summary>
		private void txtPlanTerm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtAccTrem.Focus();
			}
		}

		/// <summary>
		/// Writes the section rows for every faculty of one student type, registration term and
		/// plan term into tables_manage instead of the report table. The section rule matches
		/// btPrint. All inserts share one transaction that is committed after the last row. Any
		/// exception rolls back every insert from this click and shows the exception text.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			myConnect.Connect();
			com = new SqlCommand();

			// SELECT * because each insert also needs stdType, prg_tname, subj_prog, regTerm and
			// planTerm from the row; there is no faculty filter, so all faculties are written in
			// one click.
			string strQString = "SELECT *";
			strQString = strQString + " FROM Ve_Tables_Print_Section_Finish";
			strQString = strQString + " WHERE regTerm  = @regTerm";
			strQString = strQString + " AND planTerm = @planTerm";	
			strQString = strQString + " AND stdType = @stdType";

			com = new SqlCommand();
			com.CommandType = CommandType.Text;
			com.CommandText = strQString;
			com.Connection = myConnect.Conn;
			com.Parameters.AddWithValue("@regTerm", txtAccTrem.Text.Trim());
			com.Parameters.AddWithValue("@planTerm", txtPlanTerm.Text.Trim());
			com.Parameters.AddWithValue("@stdType", cboStdType.SelectedValue.ToString().Trim());
			
			dr = com.ExecuteReader();

			if(dr.HasRows == true)
			{
				dt = new System.Data.DataTable();
				dt.Load(dr);

				// The transaction below is begun on myConnect.Conn, and each insert joins it
				// through com.Transaction.
				myConnect.Connect();
				SqlTransaction Trans;
				StringBuilder strBuild = new StringBuilder();
				
				com = new SqlCommand();

				// Every insert in the loop runs inside this one transaction, so a click writes
				// either all its rows or none.
				Trans = myConnect.Conn.BeginTransaction();

				try
				{
					// strR is reused as in btPrint, but here it feeds the insert parameters
					// instead of Rows.Add.
					String[] strR = new String[5];

					for(int i=0; i <= dt.Rows.Count-1; i++)
					{
						// Same section rule as btPrint. Because it runs inside the try, a bad
						// StdCount in any row aborts the batch and rolls back the rows inserted
						// for earlier courses.
						int intSect = 0;

						if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
							else
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
							else
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
							else
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}

						// A single-section course inserts one row with section "01".
						if(intSect == 1)
						{
							strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
							strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
							strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

							if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
							{
								if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
									strR[3] = "40";
								else
									strR[3] = "50";
							}
							else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
							{
								if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
									strR[3] = "40";
								else
									strR[3] = "50";
							}
							else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
							{
								if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
									strR[3] = "40";
								else
									strR[3] = "50";
							}
							else
								strR[3] = "50";

							strR[4] = "01";

							//-------------- start บันทึกข้อมูล... ----------------
							strBuild.Remove(0,strBuild.Length);
							// The insert text is rebuilt for each row but is identical every time;
							// only the parameter values change.
							strBuild.Append("INSERT INTO tables_manage(section,subjcode,subjname1,crhr,p_hour,stdType,faculty,prg_tname,StdCount,subj_prog,regTerm,planTerm)");
							strBuild.Append(" VALUES (@section,@subjcode,@subjname1,@crhr,@p_hour,@stdType,@faculty,@prg_tname,@StdCount,@subj_prog,@regTerm,@planTerm)");
							string strSQL = strBuild.ToString();

							decimal RHour;
							try
							{
								// p_hour is stored as a decimal, and text that does not convert,
								// such as the empty string from a null column, is stored as 0. The
								// capacity test above still used the raw text.
								RHour = Convert.ToDecimal(dt.Rows[i]["p_hour"].ToString().Trim());
							}
							catch
							{
								RHour = 0;
							}
							
							com.CommandText = strSQL;
							com.CommandType = CommandType.Text;
							com.Connection = myConnect.Conn;
							com.Transaction = Trans;

							// The command object is reused for every insert, so the previous row's
							// parameters are removed before this row's are added.
							com.Parameters.Clear();

							// section gets the zero-padded number and StdCount gets the capacity
							// text "40" or "50". The remaining columns come from the source row,
							// including its own regTerm and planTerm.
							com.Parameters.Add("@section",SqlDbType.Char).Value = strR[4].ToString();
							com.Parameters.Add("@subjcode",SqlDbType.Char).Value = strR[0].ToString();
							com.Parameters.Add("@subjname1",SqlDbType.Char).Value = strR[1].ToString();
							com.Parameters.Add("@crhr",SqlDbType.Char).Value = strR[2].ToString();
							com.Parameters.Add("@p_hour",SqlDbType.Decimal).Value = RHour;
							com.Parameters.Add("@stdType",SqlDbType.VarChar).Value = dt.Rows[i]["stdType"].ToString().Trim();
							com.Parameters.Add("@faculty",SqlDbType.VarChar).Value = dt.Rows[i]["faculty"].ToString().Trim();
							com.Parameters.Add("@prg_tname",SqlDbType.VarChar).Value = dt.Rows[i]["prg_tname"].ToString().Trim();
							com.Parameters.Add("@StdCount",SqlDbType.VarChar).Value = strR[3].ToString();
							com.Parameters.Add("@subj_prog",SqlDbType.VarChar).Value = dt.Rows[i]["subj_prog"].ToString().Trim();
							com.Parameters.Add("@regTerm",SqlDbType.VarChar).Value = dt.Rows[i]["regTerm"].ToString().Trim();
							com.Parameters.Add("@planTerm",SqlDbType.VarChar).Value = dt.Rows[i]["planTerm"].ToString().Trim();
									
							// Each insert executes immediately inside the transaction; none is
							// committed until Trans.Commit after the loop.
							com.ExecuteNonQuery();
							//-------------- end บันทึกข้อมูล... ------------------

							System.Array.Clear(strR, 0, strR.Length);
						}
						else
						{
							// A multi-section course inserts one row per section, numbered from
							// "01" up to intSect.
							if(intSect > 1)
							{
								//------------ แยกข้อมูลชุกเรียน พร้อม นำเข้าตาราง -------------------
								for(int x=1; x <= intSect; x++)
								{
									strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
									strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
									strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

									if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
									{
										if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
											strR[3] = "40";
										else
											strR[3] = "50";
									}
									else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
									{
										if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
											strR[3] = "40";
										else
											strR[3] = "50";
									}
									else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
									{
										if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
											strR[3] = "40";
										else
											strR[3] = "50";
									}
									else
										strR[3] = "50";

									// Section numbers for the inserted rows use the same "00"
									// padding as the preview rows.
									strR[4] = x.ToString("00");

									//-------------- start บันทึกข้อมูล... ----------------
									strBuild.Remove(0,strBuild.Length);
									strBuild.Append("INSERT INTO tables_manage(section,subjcode,subjname1,crhr,p_hour,stdType,faculty,prg_tname,StdCount,subj_prog,regTerm,planTerm)");
									strBuild.Append(" VALUES (@section,@subjcode,@subjname1,@crhr,@p_hour,@stdType,@faculty,@prg_tname,@StdCount,@subj_prog,@regTerm,@planTerm)");
									string strSQL = strBuild.ToString();

									decimal RHour;
									try
									{
										RHour = Convert.ToDecimal(dt.Rows[i]["p_hour"].ToString().Trim());
									}
									catch
									{
										RHour = 0;
									}
							
									com.CommandText = strSQL;
									com.CommandType = CommandType.Text;
									com.Connection = myConnect.Conn;
									com.Transaction = Trans;

									com.Parameters.Clear();

									com.Parameters.Add("@section",SqlDbType.Char).Value = strR[4].ToString();
									com.Parameters.Add("@subjcode",SqlDbType.Char).Value = strR[0].ToString();
									com.Parameters.Add("@subjname1",SqlDbType.Char).Value = strR[1].ToString();
									com.Parameters.Add("@crhr",SqlDbType.Char).Value = strR[2].ToString();
									com.Parameters.Add("@p_hour",SqlDbType.Decimal).Value = RHour;
									com.Parameters.Add("@stdType",SqlDbType.VarChar).Value = dt.Rows[i]["stdType"].ToString().Trim();
									com.Parameters.Add("@faculty",SqlDbType.VarChar).Value = dt.Rows[i]["faculty"].ToString().Trim();
									com.Parameters.Add("@prg_tname",SqlDbType.VarChar).Value = dt.Rows[i]["prg_tname"].ToString().Trim();
									com.Parameters.Add("@StdCount",SqlDbType.VarChar).Value = strR[3].ToString();
									com.Parameters.Add("@subj_prog",SqlDbType.VarChar).Value = dt.Rows[i]["subj_prog"].ToString().Trim();
									com.Parameters.Add("@regTerm",SqlDbType.VarChar).Value = dt.Rows[i]["regTerm"].ToString().Trim();
									com.Parameters.Add("@planTerm",SqlDbType.VarChar).Value = dt.Rows[i]["planTerm"].ToString().Trim();
									
									com.ExecuteNonQuery();
									//-------------- end บันทึกข้อมูล... ------------------
									
									System.Array.Clear(strR, 0, strR.Length);
								}
							}
						}
					}//	จบ loop ข้อมูล

					//------------- การยืนยันการทำงาน commit ----------------
					Trans.Commit();
					// Reached only after every source row has been processed without an exception.
					MessageBox.Show("บันทึก เรียบร้อยแล้ว ...!!!","ผลการบันทึกข้อมูล",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
				}
				catch(Exception ex)
				{
					// Rollback undoes every insert from this click; the message then shows the
					// full exception text.
					Trans.Rollback();
					MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(),"ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				// With no source rows, no transaction is started and nothing is written.
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!","ผลการค้นหาข้อมูล",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
			}

			dr.Close();
			myConnect.Close();
		}


		/// <summary>
		/// Same preview flow as btPrint, but it reads Ve_Tables_Print_Section_Finish_54 and filters
		/// only by plan term, student type and faculty. The registration-term box is not used. It
		/// clears and refills the same report table and opens the same view form.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			myConnect.Connect();
			com = new SqlCommand();

			string strQString = "SELECT subjcode,subjname1,crhr,StdCount,faculty,p_hour";
			strQString = strQString + " FROM Ve_Tables_Print_Section_Finish_54";
			strQString = strQString + " WHERE planTerm = @planTerm";	
			strQString = strQString + " AND stdType = @stdType";
			strQString = strQString + " AND faculty = @faculty";
			strQString = strQString + " order by subjcode";

			com = new SqlCommand();
			com.CommandType = CommandType.Text;
			com.CommandText = strQString;
			com.Connection = myConnect.Conn;
			// No @regTerm here; the _54 view is filtered without a registration term.
			com.Parameters.AddWithValue("@planTerm", txtPlanTerm.Text.Trim());
			com.Parameters.AddWithValue("@stdType", cboStdType.SelectedValue.ToString().Trim());
			com.Parameters.AddWithValue("@faculty", cboFaculty.SelectedValue.ToString().Trim());
			
			dr = com.ExecuteReader();

			if(dr.HasRows == true)
			{
				dt = new System.Data.DataTable();
				dt.Load(dr);

				//---- เคลียร์ ตารางก่อน ---
				myReportDataSet.dts.dtsTablesPerFaculty.Rows.Clear();

				//---- เก็บชุดข้อมูลตัวแปร สำหรับนำข้อมูลเข้าตาราง ----
				String[] strR = new String[5];

				//---- แยกชุดเรียน ถ้า 1 ชุด นำข้อมูล เข้าตารางได้เลย 
				//---- ถ้ามากกว่า 1 แยก สามชุดออกมาทั้งหมด (11 - 01 ---> 13 )
				for(int i=0; i <= dt.Rows.Count-1; i++)
				{
					// The section rule, capacity text and row layout repeat the code in btPrint,
					// button1 and button3, so a change to the rule has to be made in all four
					// copies.
					int intSect = 0;

					if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
					{
						if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
					}
					else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
					{
						if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
					}
					else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
					{
						if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}
					}
					else
					{
						intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
						int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

						if(intSect == 0)
						{
							intSect = 1;
							intR = 0;
						}
						else
						{
							if(intR > 5)
								intSect++;
						}
					}

					if(intSect == 1)
					{
						strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
						strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
						strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

						if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
								strR[3] = "40";
							else
								strR[3] = "50";
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
								strR[3] = "40";
							else
								strR[3] = "50";
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
								strR[3] = "40";
							else
								strR[3] = "50";
						}
						else
							strR[3] = "50";

						// A single section is numbered "01", as in btPrint.
						strR[4] = "01";

						//--------- เพิ่มข้อมูลลงตาราง ---------
						myReportDataSet.dts.dtsTablesPerFaculty.Rows.Add(strR);
						// The buffer is cleared after each Rows.Add, just as in the other loops.
						System.Array.Clear(strR, 0, strR.Length);
					}
					else
					{
						if(intSect > 1)
						{
							//------------ แยกข้อมูลชุกเรียน พร้อม นำเข้าตาราง -------------------
							for(int x=1; x <= intSect; x++)
							{
								strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
								strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
								strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

								if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
								{
									if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
										strR[3] = "40";
									else
										strR[3] = "50";
								}
								else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
								{
									if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
										strR[3] = "40";
									else
										strR[3] = "50";
								}
								else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
								{
									if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
										strR[3] = "40";
									else
										strR[3] = "50";
								}
								else
									strR[3] = "50";

								// Multi-section numbering uses the same "00" padding as btPrint.
								strR[4] = x.ToString("00");

								//--------- เพิ่มข้อมูลลงตาราง ---------
								myReportDataSet.dts.dtsTablesPerFaculty.Rows.Add(strR);
								System.Array.Clear(strR, 0, strR.Length);

							}
						}
					}
				}

				//----- เรียกหน้าแสดงข้อมูลรายงานก่อนปริ๊นท์ ----------
				frmTablesPrintToFacultyView frmpf = new frmTablesPrintToFacultyView
					(cboStdType.Text,txtPlanTerm.Text,cboFaculty.Text);
				// The preview receives the combo and plan-term texts shown on screen, not their
				// bound IDs.
				frmpf.ShowDialog();

			}
			else
			{
				// Reached only when the _54 view returns no rows for the filters.
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!","ผลการค้นหาข้อมูล",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
			}

			dr.Close();
			myConnect.Close();		
		}

		/// <summary>
		/// Same insert flow as button1, but it reads Ve_Tables_Print_Section_Finish_54, filtered
		/// only by plan term and student type. Every inserted row gets the fixed regTerm "1/54"
		/// instead of the source row's value, while planTerm still comes from the row.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			myConnect.Connect();
			com = new SqlCommand();

			string strQString = "SELECT *";
			strQString = strQString + " FROM Ve_Tables_Print_Section_Finish_54";
			strQString = strQString + " WHERE planTerm = @planTerm";	
			strQString = strQString + " AND stdType = @stdType";

			com = new SqlCommand();
			com.CommandType = CommandType.Text;
			com.CommandText = strQString;
			com.Connection = myConnect.Conn;
			// Only two filters here, so every faculty of the chosen plan term and student type is
			// written in one transaction.
			com.Parameters.AddWithValue("@planTerm", txtPlanTerm.Text.Trim());
			com.Parameters.AddWithValue("@stdType", cboStdType.SelectedValue.ToString().Trim());
			
			dr = com.ExecuteReader();

			if(dr.HasRows == true)
			{
				dt = new System.Data.DataTable();
				dt.Load(dr);

				myConnect.Connect();
				SqlTransaction Trans;
				StringBuilder strBuild = new StringBuilder();
				
				com = new SqlCommand();

				// As in button1, each insert below joins this transaction, so one failing row
				// undoes the whole click.
				Trans = myConnect.Conn.BeginTransaction();

				try
				{
					String[] strR = new String[5];

					for(int i=0; i <= dt.Rows.Count-1; i++)
					{
						int intSect = 0;

						if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
							else
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
							else
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
						}
						else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
						{
							if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 40;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 40;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
							else
							{
								intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
								int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

								if(intSect == 0)
								{
									intSect = 1;
									intR = 0;
								}
								else
								{
									if(intR > 5)
										intSect++;
								}
							}
						}
						else
						{
							intSect = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) / 50;
							int intR = Convert.ToInt16(dt.Rows[i]["StdCount"].ToString()) % 50;

							if(intSect == 0)
							{
								intSect = 1;
								intR = 0;
							}
							else
							{
								if(intR > 5)
									intSect++;
							}
						}

						if(intSect == 1)
						{
							strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
							strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
							strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

							if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
							{
								if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
									strR[3] = "40";
								else
									strR[3] = "50";
							}
							else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
							{
								if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
									strR[3] = "40";
								else
									strR[3] = "50";
							}
							else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
							{
								if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
									strR[3] = "40";
								else
									strR[3] = "50";
							}
							else
								strR[3] = "50";

							strR[4] = "01";

							//-------------- start บันทึกข้อมูล... ----------------
							strBuild.Remove(0,strBuild.Length);
							strBuild.Append("INSERT INTO tables_manage(section,subjcode,subjname1,crhr,p_hour,stdType,faculty,prg_tname,StdCount,subj_prog,regTerm,planTerm)");
							strBuild.Append(" VALUES (@section,@subjcode,@subjname1,@crhr,@p_hour,@stdType,@faculty,@prg_tname,@StdCount,@subj_prog,@regTerm,@planTerm)");
							string strSQL = strBuild.ToString();

							decimal RHour;
							try
							{
								RHour = Convert.ToDecimal(dt.Rows[i]["p_hour"].ToString().Trim());
							}
							catch
							{
								RHour = 0;
							}
							
							com.CommandText = strSQL;
							com.CommandType = CommandType.Text;
							com.Connection = myConnect.Conn;
							com.Transaction = Trans;

							com.Parameters.Clear();

							com.Parameters.Add("@section",SqlDbType.Char).Value = strR[4].ToString();
							com.Parameters.Add("@subjcode",SqlDbType.Char).Value = strR[0].ToString();
							com.Parameters.Add("@subjname1",SqlDbType.Char).Value = strR[1].ToString();
							com.Parameters.Add("@crhr",SqlDbType.Char).Value = strR[2].ToString();
							com.Parameters.Add("@p_hour",SqlDbType.Decimal).Value = RHour;
							com.Parameters.Add("@stdType",SqlDbType.VarChar).Value = dt.Rows[i]["stdType"].ToString().Trim();
							com.Parameters.Add("@faculty",SqlDbType.VarChar).Value = dt.Rows[i]["faculty"].ToString().Trim();
							com.Parameters.Add("@prg_tname",SqlDbType.VarChar).Value = dt.Rows[i]["prg_tname"].ToString().Trim();
							com.Parameters.Add("@StdCount",SqlDbType.VarChar).Value = strR[3].ToString();
							com.Parameters.Add("@subj_prog",SqlDbType.VarChar).Value = dt.Rows[i]["subj_prog"].ToString().Trim();
							// A fixed literal, unlike button1, which copies regTerm from the
							// source row.
							com.Parameters.Add("@regTerm",SqlDbType.VarChar).Value = "1/54";
							com.Parameters.Add("@planTerm",SqlDbType.VarChar).Value = dt.Rows[i]["planTerm"].ToString().Trim();
									
							com.ExecuteNonQuery();
							//-------------- end บันทึกข้อมูล... ------------------

							System.Array.Clear(strR, 0, strR.Length);
						}
						else
						{
							if(intSect > 1)
							{
								//------------ แยกข้อมูลชุกเรียน พร้อม นำเข้าตาราง -------------------
								for(int x=1; x <= intSect; x++)
								{
									strR[0] = dt.Rows[i]["subjcode"].ToString().Trim();
									strR[1] = dt.Rows[i]["subjname1"].ToString().Trim();
									strR[2] = dt.Rows[i]["crhr"].ToString().Trim();

									if(dt.Rows[i]["faculty"].ToString().Trim() == "5")
									{
										if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
											strR[3] = "40";
										else
											strR[3] = "50";
									}
									else if(dt.Rows[i]["faculty"].ToString().Trim() == "A")
									{
										if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
											strR[3] = "40";
										else
											strR[3] = "50";
									}
									else if(dt.Rows[i]["faculty"].ToString().Trim() == "1")
									{
										if(dt.Rows[i]["p_hour"].ToString().Trim() != "0")
											strR[3] = "40";
										else
											strR[3] = "50";
									}
									else
										strR[3] = "50";

									strR[4] = x.ToString("00");

									//-------------- start บันทึกข้อมูล... ----------------
									strBuild.Remove(0,strBuild.Length);
									strBuild.Append("INSERT INTO tables_manage(section,subjcode,subjname1,crhr,p_hour,stdType,faculty,prg_tname,StdCount,subj_prog,regTerm,planTerm)");
									strBuild.Append(" VALUES (@section,@subjcode,@subjname1,@crhr,@p_hour,@stdType,@faculty,@prg_tname,@StdCount,@subj_prog,@regTerm,@planTerm)");
									string strSQL = strBuild.ToString();

									decimal RHour;
									try
									{
										RHour = Convert.ToDecimal(dt.Rows[i]["p_hour"].ToString().Trim());
									}
									catch
									{
										RHour = 0;
									}
							
									com.CommandText = strSQL;
									com.CommandType = CommandType.Text;
									com.Connection = myConnect.Conn;
									com.Transaction = Trans;

									com.Parameters.Clear();

									com.Parameters.Add("@section",SqlDbType.Char).Value = strR[4].ToString();
									com.Parameters.Add("@subjcode",SqlDbType.Char).Value = strR[0].ToString();
									com.Parameters.Add("@subjname1",SqlDbType.Char).Value = strR[1].ToString();
									com.Parameters.Add("@crhr",SqlDbType.Char).Value = strR[2].ToString();
									com.Parameters.Add("@p_hour",SqlDbType.Decimal).Value = RHour;
									com.Parameters.Add("@stdType",SqlDbType.VarChar).Value = dt.Rows[i]["stdType"].ToString().Trim();
									com.Parameters.Add("@faculty",SqlDbType.VarChar).Value = dt.Rows[i]["faculty"].ToString().Trim();
									com.Parameters.Add("@prg_tname",SqlDbType.VarChar).Value = dt.Rows[i]["prg_tname"].ToString().Trim();
									com.Parameters.Add("@StdCount",SqlDbType.VarChar).Value = strR[3].ToString();
									com.Parameters.Add("@subj_prog",SqlDbType.VarChar).Value = dt.Rows[i]["subj_prog"].ToString().Trim();
									// The multi-section rows also get the fixed regTerm "1/54".
									com.Parameters.Add("@regTerm",SqlDbType.VarChar).Value = "1/54";
									com.Parameters.Add("@planTerm",SqlDbType.VarChar).Value = dt.Rows[i]["planTerm"].ToString().Trim();
									
									com.ExecuteNonQuery();
									//-------------- end บันทึกข้อมูล... ------------------
									
									System.Array.Clear(strR, 0, strR.Length);
								}
							}
						}
					}//	จบ loop ข้อมูล

					//------------- การยืนยันการทำงาน commit ----------------
					Trans.Commit();
					MessageBox.Show("บันทึก เรียบร้อยแล้ว ...!!!","ผลการบันทึกข้อมูล",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
				}
				catch(Exception ex)
				{
					// Rollback undoes every row this click inserted before the exception.
					Trans.Rollback();
					MessageBox.Show("การทำงานผิดพลาด ...!!!\n\nเนื่องจาก...\n\n" + ex.ToString(),"ผลการทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				MessageBox.Show("ไม่พบข้อมูลที่ท่านค้นหา ...!!!","ผลการค้นหาข้อมูล",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
			}

			// Reached on every path of this handler that does not throw, after the message or
			// commit.
			dr.Close();
			myConnect.Close();		
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when called with disposing true is the designer container disposed, and only if
			// it was created; base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablesPrintToFaculty));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btExit = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtAccTrem = new System.Windows.Forms.MaskedTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cboFaculty = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cboStdType = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPlanTerm = new System.Windows.Forms.MaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(10, 313);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(490, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(10, 313);
			this.panel2.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(10, 303);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(480, 10);
			this.panel3.TabIndex = 3;
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(10, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(480, 10);
			this.panel4.TabIndex = 2;
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.button3);
			this.panel5.Controls.Add(this.button2);
			this.panel5.Controls.Add(this.button1);
			this.panel5.Controls.Add(this.btPrint);
			this.panel5.Controls.Add(this.btExit);
			this.panel5.Controls.Add(this.groupBox1);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(10, 10);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(480, 293);
			this.panel5.TabIndex = 4;
			// 
			// button3
			// 
			this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
			this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.button3.ForeColor = System.Drawing.Color.Black;
			this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.Location = new System.Drawing.Point(259, 190);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(108, 55);
			this.button3.TabIndex = 198;
			this.button3.Text = "แผน 1/54";
			this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.button2.ForeColor = System.Drawing.Color.Black;
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new System.Drawing.Point(5, 190);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(248, 55);
			this.button2.TabIndex = 197;
			this.button2.Text = "พิมพ์ตารางสอนส่งคณะภาคปกติ 1/54";
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(180, 129);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(187, 55);
			this.button1.TabIndex = 196;
			this.button1.Text = "บันทึกแผน เฉพาะ Admin";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btPrint
			// 
			this.btPrint.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.btPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btPrint.ForeColor = System.Drawing.Color.Black;
			this.btPrint.Image = ((System.Drawing.Image)(resources.GetObject("btPrint.Image")));
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btPrint.Location = new System.Drawing.Point(5, 129);
			this.btPrint.Name = "btPrint";
			this.btPrint.Size = new System.Drawing.Size(169, 55);
			this.btPrint.TabIndex = 195;
			this.btPrint.Text = "พิมพ์ตารางสอนส่งคณะ";
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btPrint.UseVisualStyleBackColor = true;
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btExit
			// 
			this.btExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
			this.btExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btExit.Location = new System.Drawing.Point(373, 190);
			this.btExit.Name = "btExit";
			this.btExit.Size = new System.Drawing.Size(100, 55);
			this.btExit.TabIndex = 5;
			this.btExit.Text = "ปิดหน้านี้";
			this.btExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btExit.UseVisualStyleBackColor = true;
			this.btExit.Click += new System.EventHandler(this.btExit_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtAccTrem);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.cboFaculty);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cboStdType);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtPlanTerm);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox1.Location = new System.Drawing.Point(5, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(468, 118);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ตัวกรองข้อมูลสรุป :";
			// 
			// txtAccTrem
			// 
			this.txtAccTrem.Location = new System.Drawing.Point(345, 29);
			this.txtAccTrem.Mask = "#/##";
			this.txtAccTrem.Name = "txtAccTrem";
			this.txtAccTrem.Size = new System.Drawing.Size(60, 23);
			this.txtAccTrem.TabIndex = 7;
			this.txtAccTrem.Text = "153";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(197, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(142, 17);
			this.label4.TabIndex = 6;
			this.label4.Text = "กรองข้อมูลจากเทอม / ปี :";
			// 
			// cboFaculty
			// 
			this.cboFaculty.FormattingEnabled = true ;
			this.cboFaculty.Location = new System.Drawing.Point(121, 88);
			this.cboFaculty.Name = "cboFaculty";
			this.cboFaculty.Size = new System.Drawing.Size(328, 24);
			this.cboFaculty.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(74, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 17);
			this.label3.TabIndex = 4;
			this.label3.Text = "คณะ :";
			// 
			// cboStdType
			// 
			this.cboStdType.FormattingEnabled = true ;
			this.cboStdType.Location = new System.Drawing.Point(121, 58);
			this.cboStdType.Name = "cboStdType";
			this.cboStdType.Size = new System.Drawing.Size(182, 24);
			this.cboStdType.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(105, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "ประเภทนักศึกษา :";
			// 
			// txtPlanTerm
			// 
			this.txtPlanTerm.Location = new System.Drawing.Point(121, 29);
			this.txtPlanTerm.Mask = "#/##";
			this.txtPlanTerm.Name = "txtPlanTerm";
			this.txtPlanTerm.Size = new System.Drawing.Size(60, 23);
			this.txtPlanTerm.TabIndex = 0;
			this.txtPlanTerm.Text = "253";
			this.txtPlanTerm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlanTerm_KeyDown);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(52, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "เทอม / ปี :";
			// 
			// frmTablesPrintToFaculty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 313);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(516, 351);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(516, 351);
			this.Name = "frmTablesPrintToFaculty";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "พิมพ์ตารางสอนส่งคณะ";
			this.Load += new System.EventHandler(this.frmTablesPrintToFaculty_Load);
			this.panel5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
