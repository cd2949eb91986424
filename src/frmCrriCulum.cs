/*
 * Maintains the curriculum table, where each row links a curriculum id, a subject code and a
 * subject group, through a WinForms screen with a search bar, a read-only grid, a pop-up edit
 * panel and a second pop-up for a reusable list of base subjects. ShowDgvData reloads the grid and
 * calls BindingDataToTextBox, which copies the selected row into the shared ResetTextBox and
 * strPrimaryKey arrays and sets the navigation buttons. ShowDataOn_gBox then moves that buffer
 * into the edit boxes, and OperateDataState decides whether Save inserts or updates. The auto
 * panel keeps its own list in dtAuto and copies every entry under one curriculum id after a
 * duplicate check. Most database work goes through myDBManager; the grid query opens its own
 * SqlConnection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;

using PRIRINO.Class;

namespace PRIRINO
{
	public class frmCrriCulum : System.Windows.Forms.Form
	{
        /// <summary>
        /// Comma-separated captions for the search combo; their order must match
        /// tbKeyFiledForNameSearch, because ShowDgvData uses the combo's SelectedIndex to pick the
        /// column.
        /// </summary>
        private string strComboSearch = "รหัสหลักสูตร,รหัสรายวิชา";
		/// <summary>
		/// Grid captions, applied by ShowDgvTitle to columns 0, 1 and 2 in the order of
		/// tbFildsNameSelect.
		/// </summary>
		private string strDgvHeader = "รหัสหลักสูตร,รหัสรายวิชา,กลุ่มวิชา";
		/// <summary>
		/// Column widths in pixels, in the same order as the captions; ShowDgvTitle hides a column
		/// whose width is 0.
		/// </summary>
		private string strDgvColWidth = "100,100,80";

		/// <summary>
		/// Holds the split captions after ShowDgvTitle runs; btnDel_Click reuses them to label the
		/// row in its confirmation text.
		/// </summary>
		private string[] strDgvText = new string[3];
		private string[] strDgvWidth;
		/// <summary>
		/// Either "", "Insert" or "Update"; btnPanelSave_Click and btnDel_Click branch on it, so
		/// every path that opens or resets the edit panel sets it.
		/// </summary>
		private string OperateDataState = "";
	
		/// <summary>
		/// Built by ShowStringValue just before a save, in the column order of tbFildsNameInsert
		/// and tbFildsNameUpdate.
		/// </summary>
		private string strValueInsert = "";
		private string strValueUpDate = "";
		/// <summary>
		/// Number of selected columns (3 for tbFildsNameSelect), set by CountFieldData; it bounds
		/// every loop over ResetTextBox and must not exceed that array's length.
		/// </summary>
		private int CountField;

		/// <summary>
		/// Buffer of the current row's values, filled by BindingDataToTextBox and copied into
		/// textBox1, textBox3 and textBox4 by ShowDataOn_gBox.
		/// </summary>
		private string[] ResetTextBox = {"", "", ""};

		/// <summary>
		/// Row count of the last successful load, used for the "n / total" label and for the
		/// single-row case in BindingDataToTextBox.
		/// </summary>
		private int CountDataAll = 0;
		/// <summary>
		/// Zero-based index of the selected grid row; ShowPosition is always given currRow + 1.
		/// </summary>
		private int currRow = 0;
		/// <summary>
		/// Key values of the selected row as loaded: [0] is the curriculum id and [1] the subject
		/// code; Update and Delete build their WHERE clauses from these so a row can be found after
		/// its subject code is edited.
		/// </summary>
		private string[] strPrimaryKey = {"", "", "", "", ""};

		// Insert,Update,Delete Command
		private string tbName = "curriculum";
		/// <summary>
		/// Selected columns; CountFieldData counts them, so adding a column here changes
		/// CountField, which must stay within ResetTextBox and the grid captions.
		/// </summary>
		private string tbFildsNameSelect = "id_curr,subjcode,subjgroup";
		private string tbFildsNameInsert = "id_curr,subjcode,subjgroup";
		/// <summary>
		/// Only the non-key curriculum column is left out of the update list, since id_curr is
		/// read-only while editing.
		/// </summary>
		private string tbFildsNameUpdate = "subjcode,subjgroup";

		private string tbKeyField = "id_curr";
		private string tbKeyField2 = "subjcode";
		/// <summary>
		/// Indexed by the search combo's SelectedIndex; entry 0 also gives the default ORDER BY
		/// when the search box is empty.
		/// </summary>
		private string[] tbKeyFiledForNameSearch = {"id_curr","subjcode",""};
		/// <summary>
		/// Shared timer: ShowDgvData, btnDel_Click and btnPanelSave_Click reset and start it, and
		/// ShowTime stops it and prints the elapsed seconds.
		/// </summary>
		private System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();


		private StringBuilder sb;
		private SqlConnection Conn;		// < Start Connection >
		private SqlCommand comm;			// < Start SqlCommand >

		/// <summary>
		/// Mode of the auto panel: "ADD" after button7, "EDIT" after a double-click on
		/// dataGridView1; button6_Click acts only on these two values.
		/// </summary>
		string AcctionAuto = "";
		/// <summary>
		/// The base-subject list last loaded by ShowCurriAuto; button8_Click copies its rows into
		/// curriculum.
		/// </summary>
		private DataTable dtAuto = new DataTable();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel23;
        private TextBox txtSearch;
        private Button btnSearch;
        private ComboBox cboSearch;
        private Label label2;
        private Label label1;
        private GroupBox gBoxGrid;
        private Panel panel16;
        private DataGridView dgvData;
        private Panel panelControl2;
        private GroupBox gBoxData;
        internal TextBox textBox4;
        internal TextBox textBox3;
        private TextBox textBox1;
        private Label label5;
        private Label label4;
        private Label label6;
        private Label label7;
        private Button btnWinSerach2;
        private Label textBox6;
        private Button btnWinSerach1;
        private Panel panelAuto;
        private GroupBox groupBox1;
        private Label label11;
        private TextBox textBox7;
        private Button button8;
        private Button button5;
        private Button button6;
        private Button button7;
        private Label label3;
        private Button button2;
        private Label label8;
        private Button button3;
        internal TextBox textBox2;
        internal TextBox textBox5;
        private Label label9;
        private Label label10;
        private DataGridView dataGridView1;
        private Label lblProcessTime;
        private Button btnLast;
        private Button btnNext;
        private Label lblRecord;
        private Button btnPrev;
        private Button btnFirst;
        private Button btnAutoGE;
        private Button btnExit;
        private Button btnRefresh;
        private Button btnDel;
        private Button btnNew;
        private Button btnShow;
        private Button btnLast2;
        private Button btnNext2;
        private Label lblRecord2;
        private Button btnPrev2;
        private Button btnFirst2;
        private Button btnPanelReset;
        private Button btnPanelDel;
        private Button btnPanelSave;
        private Button btnPanelNew;
        private Button btnPanelExit;
        private Label label12;
        private Button button1;

        // Start Main Program

        public frmCrriCulum()
		{
			// Builds and wires every control; the Load handler below does the data work.
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form opens: styles the screen, counts the fields, loads the grid
		/// through the refresh handler, then opens a form-level connection in Conn.
		/// </summary>
		private void frmCrriCulum_Load(object sender, System.EventArgs e)
		{
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
			myColor.PanelDataColor(panelData);

			// Alpha 0 gives these labels and panels a transparent background so the search panel's
			// background image shows through.
			label1.BackColor = Color.FromArgb(0,0,0,0);
			label2.BackColor = Color.FromArgb(0,0,0,0);

			panel10.BackColor = Color.FromArgb(0,0,0,0);
			panel11.BackColor = Color.FromArgb(0,0,0,0);
			panel12.BackColor = Color.FromArgb(0,0,0,0);
			btnSearch.BackColor = Color.FromArgb(0,0,0,0);

			cboSearch.Focus();

			// Must come before btnRefresh_Click, because the grid load binds the first row with a
			// loop bounded by CountField; at 0 no values would be copied.
			CountFieldData();

			btnRefresh_Click(sender,e);

			// Conn is a separate connection from the one ShowDgvData opens for each query.
			string postconnect = myConnect.ConnString ;
			Conn = new System.Data.SqlClient.SqlConnection();
			if(Conn.State == System.Data.ConnectionState.Open)
			{
				Conn.Close();
			}

			Conn.ConnectionString = postconnect;
			Conn.Open();
			sb = new StringBuilder();
			comm = new System.Data.SqlClient.SqlCommand();
		}

		/// <summary>
		/// Joins the edit boxes into comma-separated value lists, e.g. "C01", "S101", "G1" gives
		/// strValueInsert "C01,S101,G1"; btnPanelSave_Click calls it first so the strings match the
		/// current box contents.
		/// </summary>
		private void ShowStringValue(object sender,System.EventArgs e)
		{
			// ++++ สร้างคำสั่งข้อความสำหรับ Insert และUpdate 


			strValueInsert = textBox1.Text.Trim() +","+ 
						textBox3.Text.Trim()+","+ 
						textBox4.Text.Trim();

			// The curriculum id is left out here because updates locate the row by key instead of
			// rewriting it.
			strValueUpDate =  textBox3.Text.Trim()+","+ 
						textBox4.Text.Trim();

		}
		
		/// <summary>
		/// Copies the ResetTextBox buffer into the edit boxes; setting textBox3 and textBox4 fires
		/// their TextChanged lookups, which fill the subject and group name labels.
		/// </summary>
		private void ShowDataOn_gBox(object sender,System.EventArgs e)
		{
			int i = 0;

			textBox1.Text = ResetTextBox[i++].Trim();
			textBox3.Text = ResetTextBox[i++].Trim();
			textBox4.Text = ResetTextBox[i++].Trim();
		}


		// +++++ Clear Textbox       
		private void ClearResetTextBox()
		{
			// Empties the buffer when the grid has no rows, so a later ShowDataOn_gBox shows blank
			// boxes instead of a stale row.
			for(int i= 0;i <= (CountField-1);i++)
			{
				ResetTextBox[i] = "";
			}
		}
 

		// Show Data On DataGridview
		private void ShowDgvData(object sender,System.EventArgs e)
		{
			sw.Reset();
			sw.Start (); 

			// Any error in connecting, building or reading is shown in a message box, and ShowTime
			// still runs after it.
			try
			{
				SqlConnection myConnection = new SqlConnection();
				myConnection.ConnectionString = myConnect.ConnString;
				if (myConnection.State == ConnectionState.Open ) 
				{
					MessageBox.Show ("connection open");
					myConnection.Close(); 
				}
				myConnection.Open();

				SqlCommand myCommand = new SqlCommand();

				// Column and table names come from the fields above and are not user input; only
				// the search text travels as a parameter.
				string strCmd = "SELECT "+ tbFildsNameSelect +" FROM "+ tbName ;

				// A filter uses LIKE on the column chosen in the combo and sorts by that column,
				// e.g. search "10" on index 1 matches every subject code containing "10".
				if(txtSearch.Text != "")	// start criteria
				{
					if(cboSearch.SelectedIndex  == 0)
					{
						strCmd = strCmd + " WHERE " + tbKeyFiledForNameSearch[0] + " LIKE @search";
						strCmd = strCmd + " ORDER BY " + tbKeyFiledForNameSearch[0];

					}
					else if(cboSearch.SelectedIndex  == 1)
					{
						strCmd = strCmd + " WHERE " + tbKeyFiledForNameSearch[1] + " LIKE @search";
						strCmd = strCmd + " ORDER BY " + tbKeyFiledForNameSearch[1];
					}
					else if(cboSearch.SelectedIndex  == 2)
					{
						strCmd = strCmd + " WHERE " + tbKeyFiledForNameSearch[2] + " LIKE @search";
						strCmd = strCmd + " ORDER BY " + tbKeyFiledForNameSearch[2];
					}
					else if(cboSearch.SelectedIndex  == 3)
					{
						strCmd = strCmd + " WHERE " + tbKeyFiledForNameSearch[3] + " LIKE @search";
						strCmd = strCmd + " ORDER BY " + tbKeyFiledForNameSearch[3];
					}
				}
				else
				{
					// With no search text, all rows come back sorted by curriculum id.
					strCmd = strCmd + " ORDER BY " + tbKeyFiledForNameSearch[0];
				}

				myCommand.CommandType = CommandType.Text;
				myCommand.CommandText = strCmd;
				// The text is wrapped in % for a substring match; the parameter is added even when
				// the command has no WHERE and then goes unused.
				myCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
				myCommand.Connection = myConnection;
				
				SqlDataReader dr = myCommand.ExecuteReader();

				// When nothing matches, only a message is shown; the grid's DataSource and the
				// bound row stay as they were.
				if(dr.HasRows == true)
				{
					DataTable dt = new DataTable();
					dt.Load(dr);
					// Binding a fresh DataTable regenerates the columns, so ShowDgvTitle has to
					// run again after each load to restore captions and widths.
					dgvData.DataSource = dt;

					CountDataAll = dgvData.Rows.Count;
					ShowDgvTitle();

					// The increment and decrement pass the 1-based position to ShowPosition while
					// leaving currRow at 0, e.g. the label reads "1 / 25".
					currRow = 0;
					currRow++;
					ShowPosition(currRow);
					currRow--;

					BindingDataToTextBox(currRow);

				}
				else
				{
					MessageBox.Show("ไม่พบข้อมูล...!!!");
				}
				myConnection.Close();

			}
			catch (Exception myerror)
			{
				MessageBox.Show ("Sql Command ไม่ถูกต้อง  " + myerror.Message.ToString());
			}

			ShowTime();
		}//end ShowDgvData

		/// <summary>
		/// Writes the same "position / total" text to both navigation labels; "#,##0" groups
		/// thousands, so 1234 of 5678 reads "1,234 / 5,678".
		/// </summary>
		private void ShowPosition(int r)
		{
			lblRecord.Text = r.ToString("#,##0")+ " / " + CountDataAll.ToString("#,##0");
			lblRecord2.Text = r.ToString("#,##0")+ " / " + CountDataAll.ToString("#,##0");
		}

		/// <summary>
		/// Stops the shared timer and shows seconds to four places, e.g. 1234 ms gives "1.2340";
		/// the label is hidden in the designer.
		/// </summary>
		private void ShowTime()
		{
			sw.Stop();
			double dv = sw.ElapsedMilliseconds / 1000.0;
			lblProcessTime.Text = "  <<< ใช้เวลาติดต่อฐานข้อมูล: " + dv.ToString("0.0000")+ " วินาที";
		}

		/// <summary>
		/// Applies captions and widths from the comma lists to the grid columns by position;
		/// splitting drops empty entries, so both lists must name one entry per column in order.
		/// </summary>
		private void ShowDgvTitle()
		{
			char[] delimiterChars = {','};
			strDgvText = strDgvHeader.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
			for(int i = 0;i < strDgvText.Length;i++)
			{
				dgvData.Columns[i].HeaderText = strDgvText[i];	
			}
							
			strDgvWidth = strDgvColWidth.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
			for(int i = 0;i < strDgvWidth.Length;i++)
			{
				int w = Convert.ToInt32(strDgvWidth[i]);
				// A width of 0 hides the column instead of setting it to zero pixels.
				if(w == 0)
				{
					dgvData.Columns[i].Visible = false;
				}
				else
				{
					dgvData.Columns[i].Width = w;	
				}
			}
		}

		/// <summary>
		/// Refills the search combo from strComboSearch and selects the first entry, so a search
		/// always has a valid column index.
		/// </summary>
		private void ShowCboSearch(object sender, System.EventArgs e)
		{

			cboSearch.Items.Clear();

			char[] delimiterChars = {','};
			string[] SearchColumn = strComboSearch.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
			for(int i = 0;i < SearchColumn.Length;i++)
			{
				cboSearch.Items.Add(SearchColumn[i]);
			}

			cboSearch.SelectedIndex = 0;
		}

		/// <summary>
		/// Makes row r current: moves the grid cursor, copies the row's key and field values into
		/// strPrimaryKey and ResetTextBox, and enables only the navigation buttons that can move
		/// from r; with no rows it clears the buffer and disables them all.
		/// </summary>
		private void BindingDataToTextBox(int r)
		{

			
			if(dgvData.Rows.Count >= 1)
			{
				// Setting CurrentCell scrolls the grid to the row so the selection stays visible
				// while stepping through records.
				dgvData.CurrentCell = dgvData.Rows[r].Cells[0];
					
				// PrimaryKey
				strPrimaryKey[0] = dgvData[0, r].Value.ToString();
				// Values are kept as loaded, before any edit, so Update and Delete can find the
				// original row.
				strPrimaryKey[1] = dgvData[1, r].Value.ToString();

				for(int i= 0;i <= (CountField-1);i++)
				{
					ResetTextBox[i] =   dgvData[i, r].Value.ToString().Trim();
				}

				// Both navigation bars (main screen and edit panel) mirror the same state, so each
				// branch below sets all eight buttons.
				dgvData.Rows[r].Selected = true;

				currRow = r;

				// A single row disables every button; this is checked first because that row is
				// also row 0 and the last row.
				if(CountDataAll == 1)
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
				else if(r == 0)
				{
				
					// On the first of several rows only Next and Last stay enabled.
					btnFirst.Enabled = false;
					btnPrev.Enabled = false;
					btnNext.Enabled = true;
					btnLast.Enabled = true;
					btnFirst2.Enabled = false;
					btnPrev2.Enabled = false;
					btnNext2.Enabled = true;
					btnLast2.Enabled = true;
				}
				else if(r == (dgvData.Rows.Count))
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
				else if(r == ((dgvData.Rows.Count)-1))
				{		
					// On the last row only First and Prev stay enabled, e.g. r = 24 with 25 rows.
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
					// Any middle row enables all four directions.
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
			else
			{
				// Empty grid: clear the buffer and disable navigation, so navigation and show
				// display no stale values.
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
		/// Sets CountField from the number of comma-separated names in tbFildsNameSelect.
		/// </summary>
		private void CountFieldData()
		{
			char[] delimiterChars = {','};
			string[] GetName = tbFildsNameSelect.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
			CountField = GetName.Length;

		}
		
		/// <summary>
		/// Shows the edit panel centred and disables the search bar, the toolbar and the grid, so
		/// the selection cannot change while editing; btnPanelExit_Click enables them again.
		/// </summary>
		private void gBoxOpen(object sender,System.EventArgs e)
		{
			panelData.Visible = true;


			myPanelControl.setCenterPos(panelData);
			panelSearch.Enabled = false;
			panelControl.Enabled = false;
			gBoxGrid.Enabled = false;
		}

		/// <summary>
		/// Keyboard shortcuts for the main screen, wired to the search controls and the grid: F3
		/// search, F12 show, Insert new, F8 delete, F5 refresh, Esc close, PageUp/PageDown
		/// first/last record.
		/// </summary>
		private void FunctionKeyForm(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3){cboSearch.Focus();}

			if (e.KeyCode == Keys.F12){btnShow_Click(sender,e); }//ดูข้อมูล
			if (e.KeyCode == Keys.Insert){btnNew_Click(sender,e);}//เพิ่ม
			if (e.KeyCode == Keys.F8){btnDel_Click(sender,e);}//ลบ
			if (e.KeyCode == Keys.F5){btnRefresh_Click(sender,e);}//refresh
			if (e.KeyCode == Keys.Escape){btnExit_Click(sender,e);}//ออกจากหน้านี้

			if (e.KeyCode == Keys.PageUp){btnFirst_Click(sender,e);} //เลื่อนไป record แรก
			if (e.KeyCode == Keys.PageDown){btnLast_Click(sender,e);}//เลื่อนไป record สุดท้าย

		}

		/// <summary>
		/// Shortcuts for the edit panel: Insert new, F2 save, F8 delete, F10 reset, Esc close
		/// panel, PageUp/PageDown first/last record. The toolbar buttons are also wired to this
		/// handler in InitializeComponent.
		/// </summary>
		private void FunctionKeyPanel(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert){btnPanelNew_Click(sender,e);}//เพิ่ม
			if (e.KeyCode == Keys.F2){btnPanelSave_Click(sender,e);}//บันทึก
			if (e.KeyCode == Keys.F8){btnPanelDel_Click(sender,e);}//ลบ
			if (e.KeyCode == Keys.F10){btnPanelReset_Click(sender,e);}//refresh
			if (e.KeyCode == Keys.Escape){btnPanelExit_Click(sender,e);}//ปิดหน้าต่าง

			if (e.KeyCode == Keys.PageUp){btnFirst2_Click(sender,e);}//เลื่อนไป record แรก
			if (e.KeyCode == Keys.PageDown){btnLast2_Click(sender,e);}//เลื่อนไป record สุดท้าย

		}

		/// <summary>
		/// Shows a wait cursor during the reload and restores it afterwards.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			myCursur.Wait(this);
			ShowDgvData(sender,e);
			myCursur.Default(this);
		}


		/// <summary>
		/// Enter in the combo moves to the search box; Enter there runs the search, so a full
		/// search can be done from the keyboard.
		/// </summary>
		private void cboSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return){txtSearch.Focus();}
			FunctionKeyForm(sender,e);
		}

		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return){btnSearch_Click(sender,e);}
			FunctionKeyForm(sender,e);
		}

		/// <summary>
		/// Jumps to row 0 only when the grid has rows; the label shows position 1.
		/// </summary>
		private void btnFirst_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				currRow = 0;
				currRow++;
				ShowPosition(currRow);
				currRow--;
				BindingDataToTextBox(currRow);
			}
		}

		/// <summary>
		/// Steps back one row if not already on the first.
		/// </summary>
		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				if(currRow > 0)
				{
					// Net effect of the three assignments is currRow - 1, with the 1-based value
					// passed to the label, e.g. from 3 to 2 the label reads "3 / n".
					currRow = currRow-1;
					currRow = currRow + 1;
					ShowPosition(currRow);
					currRow = currRow - 1;
					BindingDataToTextBox(currRow);
				}
			}
		}

		/// <summary>
		/// Steps forward one row if not already on the last (Rows.Count - 1).
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				if(currRow < (dgvData.Rows.Count - 1))
				{
					// Net effect is currRow + 1, e.g. from 2 to 3 the label reads "4 / n".
					currRow = currRow+1;
					currRow = currRow + 1;
					ShowPosition(currRow);
					currRow = currRow - 1;
					BindingDataToTextBox(currRow);
				}
			}

		}

		/// <summary>
		/// Jumps to the last row, index Rows.Count - 1, e.g. row 24 of 25 shown as "25 / 25".
		/// </summary>
		private void btnLast_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				currRow = (dgvData.Rows.Count - 1);
				
				currRow = currRow + 1;
				ShowPosition(currRow);
				currRow = currRow - 1;
				BindingDataToTextBox(currRow);
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();

		}

		/// <summary>
		/// Same moves as the main-screen buttons, but each also copies the new row into the edit
		/// boxes so the open panel follows the navigation.
		/// </summary>
		private void btnFirst2_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				currRow = 0;
				currRow++;
				ShowPosition(currRow);
				currRow--;
				BindingDataToTextBox(currRow);
				// Must come after BindingDataToTextBox, which fills the buffer this reads from.
				ShowDataOn_gBox(sender,e);
			}
		}

		private void btnPrev2_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				if(currRow > 0)
				{
					currRow = currRow-1;
					currRow = currRow + 1;
					ShowPosition(currRow);
					currRow = currRow - 1;
					BindingDataToTextBox(currRow);
					ShowDataOn_gBox(sender,e);
				}
			}
		}

		private void btnNext2_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				if(currRow < (dgvData.Rows.Count - 1))
				{
					currRow = currRow+1;
					currRow = currRow + 1;
					ShowPosition(currRow);
					currRow = currRow - 1;
					BindingDataToTextBox(currRow);
					ShowDataOn_gBox(sender,e);
				}
			}
		}

		private void btnLast2_Click(object sender, System.EventArgs e)
		{
			if(dgvData.Rows.Count >= 1)
			{
				currRow = (dgvData.Rows.Count - 1);
				
				currRow = currRow + 1;
				ShowPosition(currRow);
				currRow = currRow - 1;
				BindingDataToTextBox(currRow);
				ShowDataOn_gBox(sender,e);
			}
		}

		/// <summary>
		/// Opens the panel on the bound row in Update mode; the curriculum id box is read-only
		/// because it belongs to the key that finds the row.
		/// </summary>
		private void btnShow_Click(object sender, System.EventArgs e)
		{
			gBoxOpen(sender,e);
			ShowDataOn_gBox(sender,e);
			OperateDataState = "Update";
			textBox1.ReadOnly = true;
			textBox1.BackColor = Color.White;
			textBox3.Focus();
			panelControl2.Enabled = true;
		}

		/// <summary>
		/// Opens the panel in Insert mode; only the subject code box is cleared, so the curriculum
		/// id and group keep their current values for the next entry.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			gBoxOpen(sender,e);		
			OperateDataState = "Insert";
			textBox3.Text = "" ;
			textBox1.ReadOnly = false;
			textBox1.BackColor = Color.White;
			textBox3.Focus();
			// Panel navigation is disabled during an insert so stepping through rows cannot
			// overwrite what is being typed; it is enabled again after a successful save.
			panelControl2.Enabled = false;
		}

		/// <summary>
		/// Deletes the selected curriculum row after a permission check and a confirmation showing
		/// each field's caption and value.
		/// </summary>
		private void btnDel_Click(object sender, System.EventArgs e)
		{

			// The current menu's permission string must hold "1" at position 15, or the delete is
			// refused.
			if(myMenu.strMenuCurr_Child.ToString().Substring(15,1) != "1")
			{
				MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK,MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1); 
                return;
			}

			// Stops when no row is bound and the id box is empty.
			if((strPrimaryKey[0] == "") && (textBox1.Text == ""))
			{
				return;
			}
			string strMsg = "\n";

			// Captions come from strDgvText, which is filled after a load that returned rows; before
			// that they are blank.
			for(int i = 0;i <= (CountField-1);i++)
			{
				// Example line: the caption from strDgvText, a space, then the buffered value.
				strMsg = strMsg + "\n" + strDgvText[i] +" " + ResetTextBox[i];
			}

			DialogResult result = MessageBox.Show("คุณต้องการลบข้อมูลรายการ "+ strMsg +" ใช่หรือไม่", 
				"ยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

 			if (result == DialogResult.Yes)
			{
				sw.Reset();
				sw.Start (); 


				// The row is removed only in Update mode, i.e. when the edit panel was opened on
				// an existing row; in other states the confirmation has no effect apart from
				// timing.
				if(OperateDataState == "Update")
				{
				// Matches on both key parts as loaded; single quotes are doubled so a value like
				// "A'1" stays inside its SQL string literal.
				myDBManager.Delete(tbName," WHERE "+ tbKeyField+"='"+ strPrimaryKey[0].Replace("'", "''") +"' AND "+ tbKeyField2+"='"+ strPrimaryKey[1].Replace("'", "''") +"'");


					// Reloads the grid, then closes the edit panel and re-enables the main screen.
					ShowDgvData(sender, e);
					btnPanelExit_Click(sender,e);
				}
		
				ShowTime();
			}		

		}

		/// <summary>
		/// Resets the search to its default: refills the combo, clears the text and the edit mode,
		/// and reloads all rows.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			ShowCboSearch(sender,e);
			txtSearch.Text = "";
			OperateDataState = "";
			txtSearch.Focus();
			ShowDgvData(sender,e);
		}

		/// <summary>
		/// Hides the edit panel and re-enables what gBoxOpen disabled.
		/// </summary>
		private void btnPanelExit_Click(object sender, System.EventArgs e)
		{
			panelData.Visible = false;
			panelSearch.Enabled = true;
			panelControl.Enabled = true;
			gBoxGrid.Enabled = true;
			txtSearch.Focus();
		}

		/// <summary>
		/// Starts a new entry from within the panel; the same field handling as btnNew_Click but
		/// without reopening the panel.
		/// </summary>
		private void btnPanelNew_Click(object sender, System.EventArgs e)
		{
			OperateDataState = "Insert";
			textBox3.Text = ""; 
			textBox1.ReadOnly = false;
			textBox1.BackColor = Color.White;
			textBox3.Focus();
			panelControl2.Enabled = false;
		}

		/// <summary>
		/// Saves the edit boxes in the current mode after its permission check and a completeness
		/// check of the group box.
		/// </summary>
		private void btnPanelSave_Click(object sender, System.EventArgs e)
		{
			// Builds the value strings before either branch reads them.
			ShowStringValue(sender,e);


			
			if(OperateDataState == "Insert")
			{
				// Insert needs "1" at position 13 of the permission string.
				if(myMenu.strMenuCurr_Child.ToString().Substring(13,1) != "1")
				{
					MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK,MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1); 
					return;
				}

				sw.Reset();
				sw.Start (); 
				// Saving goes ahead only when checkGropBox returns false; true is treated as
				// missing data.
				if(myTextBoxControl.checkGropBox(gBoxData) == false)
				{
					myDBManager.Insert(tbName,tbFildsNameInsert,strValueInsert);
					MessageBox.Show("บันทึกข้อมูลใหม่เรียบร้อย");
					ShowDgvData(sender,e);
					// Prepares the next insert; this leaves the mode at "Insert", so the Update
					// block below does not run on the same click.
					btnPanelNew_Click(sender,e);
					panelControl2.Enabled = true;
				}
				else
				{
					MessageBox.Show("คุณกรอกข้อมูลไม่ครบ   กรุณาตรวจสอบ");
				}

			}

			if(OperateDataState == "Update")
			{

				// Update needs "1" at position 14 of the permission string.
				if(myMenu.strMenuCurr_Child.ToString().Substring(14,1) != "1")
				{
					MessageBox.Show("คุณถูกจำกัดสิทธิการใช้งานไม่สามารถใช้คำสั่งนี้ได้ ...!!!", "ผลการทำงาน", MessageBoxButtons.OK,MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1); 
					return;
				}
				if(myTextBoxControl.checkGropBox(gBoxData) == false)
				{
					// The WHERE uses the id box (read-only in this mode) and the original subject
					// code, so an edited subject code is written to the row that held the old one.
					myDBManager.Update(tbName,tbFildsNameUpdate,strValueUpDate," WHERE "+ tbKeyField+"='"+ textBox1.Text.Replace("'", "''") +"' AND "+ tbKeyField2+"='"+ strPrimaryKey[1].Replace("'", "''") +"'");
					MessageBox.Show("บันทึกการแก้ไขข้อมูลเรียบร้อย");
					ShowDgvData(sender, e);
					panelControl2.Enabled = true;
				}
				else
				{
					MessageBox.Show("คุณกรอกข้อมูลไม่ครบ   กรุณาตรวจสอบ");
				}
			} 

			ShowTime();
		}

		/// <summary>
		/// Shares every check and side effect of the toolbar delete.
		/// </summary>
		private void btnPanelDel_Click(object sender, System.EventArgs e)
		{
			btnDel_Click(sender,e);
		}

		/// <summary>
		/// Discards edits by reloading the boxes from the last bound row, and returns the panel to
		/// Update mode.
		/// </summary>
		private void btnPanelReset_Click(object sender, System.EventArgs e)
		{
			ShowDataOn_gBox(sender,e);
			OperateDataState = "Update";

		}

		/// <summary>
		/// Clicking a row header, or any cell through the lambda in InitializeComponent, makes that
		/// row current and updates the position labels.
		/// </summary>
		private void dgvData_RowHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{

			string r = e.RowIndex.ToString();

			if(dgvData.Rows.Count >= 1)
			{
				// RowIndex is converted through a string to Int16, so rows above 32767 cannot be
				// selected this way.
				currRow = Convert.ToInt16(r);
				currRow = currRow + 1;
				ShowPosition(currRow);
				currRow = currRow - 1;
				BindingDataToTextBox(currRow);
				strPrimaryKey[0] = dgvData[0,Convert.ToInt16(r)].Value.ToString() ; 

			}
		}

		/// <summary>
		/// Double-clicking a row binds it and opens the edit panel on it in Update mode, as
		/// btnShow_Click does.
		/// </summary>
		private void dgvData_RowHeaderMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			string r = e.RowIndex.ToString();
			
			if(dgvData.Rows.Count >= 1)
			{
				currRow = Convert.ToInt16(r);
				currRow = currRow + 1;
				ShowPosition(currRow);
				currRow = currRow - 1;
				BindingDataToTextBox(currRow);
				strPrimaryKey[1] = dgvData[1,Convert.ToInt16(r)].Value.ToString() ; 

			}

			gBoxOpen(sender,e);		
			
			ShowDataOn_gBox(sender,e);
			OperateDataState = "Update";
			textBox1.ReadOnly = true;
			textBox1.BackColor = Color.White;
			textBox3.Focus();
		}

		/// <summary>
		/// Runs on every change of the subject code box, looking up the course name for the exact
		/// code and showing it in textBox6, which is a Label despite its name.
		/// </summary>
		private void textBox3_TextChanged(object sender, System.EventArgs e)
		{
			string TabelName="course";
			string Value = "subjcode";
			string FieldsName = "subjname1";
			DataTable dt=new DataTable();
			string txt = "SELECT "+FieldsName +" FROM " + TabelName;
			// Quotes are doubled so the typed code stays one SQL string literal.
			txt=txt+" WHERE "+Value +" ='"+textBox3.Text.Replace("'", "''")+"'" ;
			dt = myDBManager.SelectQuery(txt);

			// A null result is treated as "not found" and shown as "-".
			if(dt != null)
			{
				int i = 0;
				textBox6.Text = dt.Rows[i][FieldsName].ToString();
			}
			else
			{
                textBox6.Text = "-";
			}
		}

		/// <summary>
		/// Same lookup for the group box: finds group_tname in subjgroup for the exact id and shows
		/// it in label6.
		/// </summary>
		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
			string TabelName="subjgroup";
			string Value = "id_subjgroup";
			string FieldsName = "group_tname";
			DataTable dt=new DataTable();
			string txt = "SELECT "+FieldsName +" FROM " + TabelName;
			txt=txt+" WHERE "+Value +" ='"+textBox4.Text.Replace("'", "''")+"'" ;
			dt = myDBManager.SelectQuery(txt);

			if(dt != null)
			{
				int i = 0;
				label6.Text = dt.Rows[i][FieldsName].ToString();
			}
			else
			{
                label6.Text = "-";
			}
		}

		/// <summary>
		/// Opens the frmWinSerach picker for course codes just below the subject code box; it
		/// receives this form and the tag "txt3", which differs from the tags used by the other
		/// picker buttons.
		/// </summary>
		private void btnWinSerach1_Click(object sender, System.EventArgs e)
		{
			string TabelName = "subjcode,subjname1";
			string FieldsName = "course";
			string OrderBy = "subjname1";
			string txtObj = "frmCrriCulum";
			string txtObj2 = "txt3";
			string SetColumsVisble = "รหัสรายวิชา,ชื่อรายวิชา";
			string SetColumsWidth = "100,200";
			frmCrriCulum myForm = this;
			
			Point set_Location = new Point();
			// Sums the container offsets to reach the box, e.g. with designer positions 50 + 5 +
			// 95 + 3 = 153 and 160 + 24 + 63 + 22 + 50 = 319.
			set_Location.X = (this.panelData.Left + gBoxData.Left + textBox3.Left) + 3;
			set_Location.Y = (this.panelData.Top + gBoxData.Top + textBox3.Top + textBox3.Height)+50;
			new frmWinSerach(ref TabelName ,ref FieldsName, ref OrderBy, ref txtObj,ref txtObj2,ref SetColumsVisble , ref SetColumsWidth ,ref myForm){Location = set_Location,Width = 343}.ShowDialog();
		}

		/// <summary>
		/// Same picker for subject groups, placed under the group box with the tag "txt4".
		/// </summary>
		private void btnWinSerach2_Click(object sender, System.EventArgs e)
		{
			string TabelName = "id_subjgroup,group_tname";
			string FieldsName = "subjgroup";
			string OrderBy = "group_tname";
			string txtObj = "frmCrriCulum";
			string txtObj2 = "txt4";
			string SetColumsVisble = "รหัสกลุ่มวิชา,ชื่อกลุ่มวิชา";
			string SetColumsWidth = "100,200";
			frmCrriCulum myForm = this;
			
			Point set_Location = new Point();
			set_Location.X = (this.panelData.Left + gBoxData.Left + textBox4.Left) + 3;
			set_Location.Y = (this.panelData.Top + gBoxData.Top + textBox4.Top + textBox4.Height)+50;
			new frmWinSerach(ref TabelName ,ref FieldsName, ref OrderBy, ref txtObj,ref txtObj2,ref SetColumsVisble , ref SetColumsWidth ,ref myForm){Location = set_Location,Width = 343}.ShowDialog();
		}


		/// <summary>
		/// Closes the auto panel.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.panelAuto.Visible = false;
		}

		/// <summary>
		/// Shows the auto panel centred with a fixed height of 450, and loads the base-subject list
		/// into its grid.
		/// </summary>
		private void btnAutoGE_Click(object sender, EventArgs e)
		{
			this.panelAuto.Visible = true;
			myPanelControl.setCenterPos(panelAuto);

			panelAuto.Height = 450;
			ShowCurriAuto();

		}

		/// <summary>
		/// Loads every row of curricumauto into dtAuto and binds it; a null result clears the grid,
		/// and dtAuto then holds null.
		/// </summary>
		private void ShowCurriAuto()
		{
			string Cmd = "";
			Cmd = "SELECT * FROM curricumauto";

			dtAuto = myDBManager.SelectQuery(Cmd);
			if(  dtAuto != null)
			{
				dataGridView1.DataSource = dtAuto;
			}
			else
			{
				dataGridView1.DataSource = null;
			}
		}

		/// <summary>
		/// Group-name lookup for the auto panel's group box, showing the name in label3 or "-" when
		/// none is found.
		/// </summary>
		private void textBox2_TextChanged(object sender, EventArgs e)
		{
			string TabelName="subjgroup";
			string Value = "id_subjgroup";
			string FieldsName = "group_tname";

			DataTable dt=new DataTable();

			string txt = "SELECT "+FieldsName +" FROM " + TabelName;
			txt=txt+" WHERE "+Value +" ='"+textBox2.Text.Replace("'", "''")+"'" ;
			dt = myDBManager.SelectQuery(txt);

			if(dt != null)
			{
				int i = 0;
				label3.Text = dt.Rows[i][FieldsName].ToString();
			}
			else
			{
				label3.Text = "-";
			}
		}

		/// <summary>
		/// Course lookup for the auto panel's subject code box, filling two labels from one query.
		/// </summary>
		private void textBox5_TextChanged(object sender, EventArgs e)
		{
			//-- ค้นหารหัสรายวิชา

			string TabelName="course";
			string Value = "subjcode";
			// Two columns are requested, so the labels read them by name, not through FieldsName.
			string FieldsName = "subjname1,crhr";

			DataTable dt=new DataTable();

			string txt = "SELECT "+FieldsName +" FROM " + TabelName;
			txt=txt+" WHERE "+Value +" ='"+textBox5.Text.Replace("'", "''")+"'" ;
			dt = myDBManager.SelectQuery(txt);

			if(dt != null)
			{
				int i = 0;
				label8.Text = dt.Rows[i]["subjname1"].ToString();
				label12.Text = dt.Rows[i]["crhr"].ToString();

			}
			else
			{
				label8.Text = "-";
				label12.Text = "-";
			}

		}

		/// <summary>
		/// Group picker for the auto panel, placed below textBox2 and tagged "txt2".
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			//--  subjgroup

			string TabelName = "id_subjgroup,group_tname";
			string FieldsName = "subjgroup";
			string OrderBy = "group_tname";
			string txtObj = "frmCrriCulum";
			string txtObj2 = "txt2";
			string SetColumsVisble = "รหัสกลุ่มวิชา,ชื่อกลุ่มวิชา";
			string SetColumsWidth = "100,200";
			frmCrriCulum myForm = this;
			
			Point set_Location = new Point();
			set_Location.X = (this.panelAuto.Left + groupBox1.Left + textBox2.Left) + 3;
			set_Location.Y = (this.panelAuto.Top + groupBox1.Top + textBox2.Top + textBox2.Height)+50;
			new frmWinSerach(ref TabelName ,ref FieldsName, ref OrderBy, ref txtObj,ref txtObj2,ref SetColumsVisble , ref SetColumsWidth ,ref myForm){Location = set_Location,Width = 343}.ShowDialog();

		}

		/// <summary>
		/// Course picker for the auto panel, placed below textBox5 and tagged "txt5".
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			//--  course 

			string TabelName = "subjcode,subjname1";
			string FieldsName = "course";
			string OrderBy = "subjname1";
			string txtObj = "frmCrriCulum";
			string txtObj2 = "txt5";
			string SetColumsVisble = "รหัสรายวิชา,ชื่อรายวิชา";
			string SetColumsWidth = "100,200";
			frmCrriCulum myForm = this;
			
			Point set_Location = new Point();
			set_Location.X = (this.panelAuto.Left +groupBox1.Left + textBox5.Left) + 3;
			set_Location.Y = (this.panelAuto.Top + groupBox1.Top + textBox5.Top + textBox5.Height)+50;
			new frmWinSerach(ref TabelName ,ref FieldsName, ref OrderBy, ref txtObj,ref txtObj2,ref SetColumsVisble , ref SetColumsWidth ,ref myForm){Location = set_Location,Width = 343}.ShowDialog();

		}



		/// <summary>
		/// Prepares to add a base subject: unlocks and clears the code box and sets the mode to
		/// "ADD" for button6_Click.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			textBox5.ReadOnly = false;
			textBox5.BackColor = Color.White;
			textBox5.Text = "";
			textBox5.Focus();
			AcctionAuto = "ADD";
		}

		/// <summary>
		/// Copies every base subject in dtAuto into curriculum under the id typed in textBox7;
		/// nothing is inserted unless the id exists in credit and none of the subjects is already
		/// filed under it.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
           // บันทึกหลักสูตรอัตโนมัติ

            if (textBox7.Text.Trim() == "")
            {
                // An empty id stops before any query.
                MessageBox.Show("กรุณาระบุหมายเลขหลักสูตรก่อน !!!");
                return;
            }


            DataTable dtCurr = new DataTable();
            DataTable dtCour = new DataTable();

            string Cmd = "SELECT id_curr FROM credit";
            Cmd = Cmd + " WHERE id_curr ='" + textBox7.Text.Replace("'", "''") + "'";
            dtCour = myDBManager.SelectQuery(Cmd);
            // A null result from credit means the id is unknown, and the copy stops.
            if(dtCour == null)
            {
                MessageBox.Show("ไม่พบหมายเลขหลักสูตร หมายเลข : " + textBox7.Text.Trim() + " กรุณาระบุใหม่ !!!");
                return;
            }


            // Loads the subjects already filed under this id for the duplicate check.
            Cmd = "SELECT * FROM curriculum";
            Cmd = Cmd + " WHERE id_curr ='" + textBox7.Text.Replace("'", "''") + "'";
            dtCurr = myDBManager.SelectQuery(Cmd);

            if (dtCurr != null)
            {
                
                // Compares every base subject with every existing one by trimmed code; one match
                // cancels the whole batch, so a partial copy does not happen at this step.
                for (int i = 0; i <= (dtAuto.Rows.Count - 1); i++)
                {
                    for (int j = 0; j <= (dtCurr.Rows.Count - 1); j++)
                    {                        
                        string GetKey1 = dtAuto.Rows[i]["subjcode"].ToString().Trim();
                        string GetKey2 = dtCurr.Rows[j]["subjcode"].ToString().Trim();

                        if(GetKey1 == GetKey2)
                        {
                            MessageBox.Show("มีรหัสวิชาบางรายการที่บันทึกไปแล้ว");
                            return;
                        }
                    }

                }
            }


            // Inserts one row per base subject, as id, subject code and group joined with commas
            // in the order of the column list.
            for (int i = 0; i <= (dtAuto.Rows.Count - 1); i++)
            {
                myDBManager.Insert("curriculum", "id_curr,subjcode,subjgroup", textBox7.Text.Trim() + "," + dtAuto.Rows[i]["subjcode"].ToString().Trim() + "," + dtAuto.Rows[i]["subjgroup"].ToString().Trim());

            }
            MessageBox.Show("บันทึกข้อมูล เรียบร้อยแล้ว !!!", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);

		}

		/// <summary>
		/// After confirmation, adds a base subject or changes a base subject's group, depending on
		/// AcctionAuto; the list is reloaded afterwards.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("คุณต้องการบันทึกข้อมูลรายวิชานี้ ใช่หรือไม่?",
				"คำยืนยัน",MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(result == DialogResult.Yes)
			{

				// After an add, the code box is cleared and focused so the next code can be typed
				// straight away.
				if(AcctionAuto == "ADD")
				{
					myDBManager.Insert("curricumauto","subjcode,subjgroup",textBox5.Text.Trim()+","+textBox2.Text.Trim());
					ShowCurriAuto();
					MessageBox.Show("บันทึกข้อมูล เรียบร้อยแล้ว !!!", "ผลการทำงาน", MessageBoxButtons.OK,MessageBoxIcon.Information);
					textBox5.Text = "";
					textBox5.Focus();
				}

				// An edit changes only the group; the subject code, which is read-only in this
				// mode, is the key.
				if(AcctionAuto == "EDIT")
				{
					myDBManager.Update("curricumauto","subjgroup",textBox2.Text.Trim()," WHERE subjcode='"+textBox5.Text.Trim().Replace("'", "''")+"'");
					ShowCurriAuto();
					MessageBox.Show("บันทึกข้อมูล เรียบร้อยแล้ว !!!", "ผลการทำงาน", MessageBoxButtons.OK,MessageBoxIcon.Information);
				}


			}
		}

		/// <summary>
		/// After confirmation, deletes the base subject whose code is in textBox5 and reloads the
		/// list.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("คุณต้องการลบ ข้อมูลรายวิชานี้ ใช่หรือไม่?",
				"คำยืนยัน",MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(result == DialogResult.Yes)
			{
				myDBManager.Delete("curricumauto",  " WHERE subjcode='"+textBox5.Text.Trim().Replace("'", "''")+"'");
				ShowCurriAuto();
				MessageBox.Show("ลบข้อมูล เรียบร้อยแล้ว !!!", "ผลการทำงาน", MessageBoxButtons.OK,MessageBoxIcon.Information);
				textBox5.Text = "";
				textBox5.Focus();
			}
		}

		/// <summary>
		/// Double-clicking a base subject switches the auto panel to "EDIT" and locks the code box,
		/// since it is the key for the update.
		/// </summary>
		private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			
			textBox5.ReadOnly = true;
			textBox5.BackColor = Color.White;
			AcctionAuto = "EDIT";

			string r = e.RowIndex.ToString();
			// Reads column 1 into the group box and column 0 into the code box; each assignment
			// fires that box's lookup, which fills its name labels.
			textBox2.Text = dataGridView1[1, Convert.ToInt16(r) ].Value.ToString().Trim(); 
			textBox5.Text = dataGridView1[0, Convert.ToInt16(r) ].Value.ToString().Trim();
			
		}

		/// <summary>
		/// Enter in the code box moves focus to the save button, so pressing Enter again saves.
		/// </summary>
		private void textBox5_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				button6.Focus();
			}
		}

		/// <summary>
		/// Disposes the designer component container before the base form's own disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, lays out and wires every control. The grids' cell click and double-click events
		/// are forwarded to the row-header handlers only when RowIndex is 0 or more, so clicks on
		/// the column header row (index -1) are ignored.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle altRowStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrriCulum));
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.panel3 = new Panel();
			this.panel4 = new Panel();
			this.panel5 = new Panel();
			this.gBoxGrid = new GroupBox();
			this.panel16 = new Panel();
			this.dgvData = new DataGridView();
			this.panel19 = new Panel();
			this.panel31 = new Panel();
			this.panel32 = new Panel();
			this.panel33 = new Panel();
			this.panel17 = new Panel();
			this.panelControl = new Panel();
			this.btnAutoGE = new Button();
			this.panel57 = new Panel();
			this.btnExit = new Button();
			this.panel24 = new Panel();
			this.btnRefresh = new Button();
			this.panel23 = new Panel();
			this.btnDel = new Button();
			this.panel22 = new Panel();
			this.btnNew = new Button();
			this.panel21 = new Panel();
			this.btnShow = new Button();
			this.lblProcessTime = new Label();
			this.panel30 = new Panel();
			this.panel20 = new Panel();
			this.panel26 = new Panel();
			this.panel29 = new Panel();
			this.btnLast = new Button();
			this.btnNext = new Button();
			this.lblRecord = new Label();
			this.btnPrev = new Button();
			this.btnFirst = new Button();
			this.panel28 = new Panel();
			this.panel27 = new Panel();
			this.panel18 = new Panel();
			this.panelSearch = new Panel();
			this.panel12 = new Panel();
			this.label2 = new Label();
			this.panel15 = new Panel();
			this.btnSearch = new Button();
			this.panel14 = new Panel();
			this.txtSearch = new TextBox();
			this.panel13 = new Panel();
			this.cboSearch = new ComboBox();
			this.label1 = new Label();
			this.panel11 = new Panel();
			this.panel10 = new Panel();
			this.panel9 = new Panel();
			this.panel8 = new Panel();
			this.panel7 = new Panel();
			this.panel6 = new Panel();
			this.panelData = new Panel();
			this.gBoxData = new GroupBox();
			this.label6 = new Label();
			this.btnWinSerach2 = new Button();
			this.textBox6 = new Label();
			this.btnWinSerach1 = new Button();
			this.textBox4 = new TextBox();
			this.textBox3 = new TextBox();
			this.textBox1 = new TextBox();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label7 = new Label();
			this.panelControl2 = new Panel();
			this.panel42 = new Panel();
			this.btnLast2 = new Button();
			this.btnNext2 = new Button();
			this.lblRecord2 = new Label();
			this.btnPrev2 = new Button();
			this.btnFirst2 = new Button();
			this.panel43 = new Panel();
			this.panel44 = new Panel();
			this.panel45 = new Panel();
			this.btnPanelReset = new Button();
			this.panel46 = new Panel();
			this.btnPanelDel = new Button();
			this.panel47 = new Panel();
			this.btnPanelSave = new Button();
			this.panel48 = new Panel();
			this.btnPanelNew = new Button();
			this.panel36 = new Panel();
			this.panel37 = new Panel();
			this.panel38 = new Panel();
			this.panel39 = new Panel();
			this.panel40 = new Panel();
			this.btnPanelExit = new Button();
			this.panelAuto = new Panel();
			this.dataGridView1 = new DataGridView();
			this.panel56 = new Panel();
			this.groupBox1 = new GroupBox();
			this.label12 = new Label();
			this.panel51 = new Panel();
			this.label11 = new Label();
			this.textBox7 = new TextBox();
			this.button8 = new Button();
			this.panel52 = new Panel();
			this.button5 = new Button();
			this.panel53 = new Panel();
			this.button6 = new Button();
			this.panel54 = new Panel();
			this.button7 = new Button();
			this.panel55 = new Panel();
			this.label3 = new Label();
			this.button2 = new Button();
			this.label8 = new Label();
			this.button3 = new Button();
			this.textBox2 = new TextBox();
			this.textBox5 = new TextBox();
			this.label9 = new Label();
			this.label10 = new Label();
			this.panel49 = new Panel();
			this.panel41 = new Panel();
			this.panel35 = new Panel();
			this.panel34 = new Panel();
			this.panel25 = new Panel();
			this.button1 = new Button();
			this.panel5.SuspendLayout();
			this.gBoxGrid.SuspendLayout();
			this.panel16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.panelControl.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel29.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panelData.SuspendLayout();
			this.gBoxData.SuspendLayout();
			this.panelControl2.SuspendLayout();
			this.panel42.SuspendLayout();
			this.panel45.SuspendLayout();
			this.panel40.SuspendLayout();
			this.panelAuto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel51.SuspendLayout();
			this.panel25.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Dock = DockStyle.Left;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(5, 662);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Dock = DockStyle.Right;
			this.panel2.Location = new Point(1003, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(5, 662);
			this.panel2.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Location = new Point(5, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(998, 5);
			this.panel3.TabIndex = 2;
			// 
			// panel4
			// 
			this.panel4.Dock = DockStyle.Bottom;
			this.panel4.Location = new Point(5, 657);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(998, 5);
			this.panel4.TabIndex = 3;
			// 
			// panel5
			// 
			this.panel5.BorderStyle = BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.gBoxGrid);
			this.panel5.Controls.Add(this.panel17);
			this.panel5.Controls.Add(this.panelControl);
			this.panel5.Controls.Add(this.panel18);
			this.panel5.Controls.Add(this.panelSearch);
			this.panel5.Controls.Add(this.panel9);
			this.panel5.Controls.Add(this.panel8);
			this.panel5.Controls.Add(this.panel7);
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Dock = DockStyle.Fill;
			this.panel5.Location = new Point(5, 5);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(998, 652);
			this.panel5.TabIndex = 4;
			// 
			// gBoxGrid
			// 
			this.gBoxGrid.Controls.Add(this.panel16);
			this.gBoxGrid.Controls.Add(this.panel19);
			this.gBoxGrid.Controls.Add(this.panel31);
			this.gBoxGrid.Controls.Add(this.panel32);
			this.gBoxGrid.Controls.Add(this.panel33);
			this.gBoxGrid.Dock = DockStyle.Fill;
			this.gBoxGrid.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
			this.gBoxGrid.Location = new Point(5, 118);
			this.gBoxGrid.Name = "gBoxGrid";
			this.gBoxGrid.Size = new Size(986, 527);
			this.gBoxGrid.TabIndex = 16;
			this.gBoxGrid.TabStop = false;
			this.gBoxGrid.Text = "ตารางแสดงข้อมูล";
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.dgvData);
			this.panel16.Dock = DockStyle.Fill;
			this.panel16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.panel16.Location = new Point(8, 23);
			this.panel16.Name = "panel16";
			this.panel16.Size = new Size(970, 496);
			this.panel16.TabIndex = 7;
			// 
			// dgvData
			// 
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			altRowStyle.BackColor = SystemColors.GradientActiveCaption;
			this.dgvData.AlternatingRowsDefaultCellStyle = altRowStyle;
			this.dgvData.BackgroundColor = SystemColors.Control;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.dgvData.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = cellStyle;
			this.dgvData.Dock = DockStyle.Fill;
			this.dgvData.Location = new Point(0, 0);
			this.dgvData.Name = "dgvData";
			this.dgvData.ReadOnly = true;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = SystemColors.Control;
			rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.dgvData.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.dgvData.Size = new Size(970, 496);
			this.dgvData.TabIndex = 8;
			this.dgvData.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvData_RowHeaderMouseDoubleClick);
			this.dgvData.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.dgvData_RowHeaderMouseDoubleClick(s, e); };
			this.dgvData.KeyDown += new KeyEventHandler(this.FunctionKeyForm);
			this.dgvData.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvData_RowHeaderMouseClick);
			this.dgvData.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) this.dgvData_RowHeaderMouseClick(s, e); };
			// 
			// panel19
			// 
			this.panel19.Dock = DockStyle.Right;
			this.panel19.Location = new Point(978, 23);
			this.panel19.Name = "panel19";
			this.panel19.Size = new Size(5, 496);
			this.panel19.TabIndex = 6;
			// 
			// panel31
			// 
			this.panel31.Dock = DockStyle.Left;
			this.panel31.Location = new Point(3, 23);
			this.panel31.Name = "panel31";
			this.panel31.Size = new Size(5, 496);
			this.panel31.TabIndex = 5;
			// 
			// panel32
			// 
			this.panel32.Dock = DockStyle.Bottom;
			this.panel32.Location = new Point(3, 519);
			this.panel32.Name = "panel32";
			this.panel32.Size = new Size(980, 5);
			this.panel32.TabIndex = 4;
			// 
			// panel33
			// 
			this.panel33.Dock = DockStyle.Top;
			this.panel33.Location = new Point(3, 18);
			this.panel33.Name = "panel33";
			this.panel33.Size = new Size(980, 5);
			this.panel33.TabIndex = 3;
			// 
			// panel17
			// 
			this.panel17.Dock = DockStyle.Top;
			this.panel17.Location = new Point(5, 113);
			this.panel17.Name = "panel17";
			this.panel17.Size = new Size(986, 5);
			this.panel17.TabIndex = 12;
			// 
			// panelControl
			// 
			this.panelControl.BackgroundImageLayout = ImageLayout.Stretch;
			this.panelControl.Controls.Add(this.btnAutoGE);
			this.panelControl.Controls.Add(this.panel57);
			this.panelControl.Controls.Add(this.btnExit);
			this.panelControl.Controls.Add(this.panel24);
			this.panelControl.Controls.Add(this.btnRefresh);
			this.panelControl.Controls.Add(this.panel23);
			this.panelControl.Controls.Add(this.btnDel);
			this.panelControl.Controls.Add(this.panel22);
			this.panelControl.Controls.Add(this.btnNew);
			this.panelControl.Controls.Add(this.panel21);
			this.panelControl.Controls.Add(this.btnShow);
			this.panelControl.Controls.Add(this.lblProcessTime);
			this.panelControl.Controls.Add(this.panel30);
			this.panelControl.Controls.Add(this.panel20);
			this.panelControl.Controls.Add(this.panel26);
			this.panelControl.Dock = DockStyle.Top;
			this.panelControl.Location = new Point(5, 65);
			this.panelControl.Name = "panelControl";
			this.panelControl.Size = new Size(986, 48);
			this.panelControl.TabIndex = 11;
			// 
			// btnAutoGE
			// 
			this.btnAutoGE.BackColor = SystemColors.Control;
			this.btnAutoGE.Cursor = Cursors.Hand;
			this.btnAutoGE.Dock = DockStyle.Left;
			this.btnAutoGE.FlatAppearance.BorderColor = Color.Black;
			this.btnAutoGE.FlatAppearance.BorderSize = 0;
			this.btnAutoGE.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnAutoGE.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnAutoGE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnAutoGE.Location = new Point(783, 0);
			this.btnAutoGE.Name = "btnAutoGE";
			this.btnAutoGE.Size = new Size(109, 48);
			this.btnAutoGE.TabIndex = 126;
			this.btnAutoGE.Text = "บันทึกวิชาพื้นฐาน อัตโนมัติ";
			this.btnAutoGE.UseVisualStyleBackColor = false;
			this.btnAutoGE.Click += new EventHandler(this.btnAutoGE_Click);
			this.btnAutoGE.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel57
			// 
			this.panel57.Dock = DockStyle.Left;
			this.panel57.Location = new Point(778, 0);
			this.panel57.Name = "panel57";
			this.panel57.Size = new Size(5, 48);
			this.panel57.TabIndex = 125;
			// 
			// btnExit
			// 
			this.btnExit.BackColor = SystemColors.Control;
			this.btnExit.Cursor = Cursors.Hand;
			this.btnExit.Dock = DockStyle.Left;
			this.btnExit.FlatAppearance.BorderColor = Color.Black;
			this.btnExit.FlatAppearance.BorderSize = 0;
			this.btnExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnExit.Location = new Point(678, 0);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(100, 48);
			this.btnExit.TabIndex = 124;
			this.btnExit.Text = "ปิดหน้านี้";
			this.btnExit.TextAlign = ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			this.btnExit.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel24
			// 
			this.panel24.Dock = DockStyle.Left;
			this.panel24.Location = new Point(673, 0);
			this.panel24.Name = "panel24";
			this.panel24.Size = new Size(5, 48);
			this.panel24.TabIndex = 123;
			// 
			// btnRefresh
			// 
			this.btnRefresh.BackColor = SystemColors.Control;
			this.btnRefresh.Cursor = Cursors.Hand;
			this.btnRefresh.Dock = DockStyle.Left;
			this.btnRefresh.FlatAppearance.BorderColor = Color.Black;
			this.btnRefresh.FlatAppearance.BorderSize = 0;
			this.btnRefresh.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnRefresh.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnRefresh.Location = new Point(573, 0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new Size(100, 48);
			this.btnRefresh.TabIndex = 122;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.TextAlign = ContentAlignment.MiddleRight;
			this.btnRefresh.UseVisualStyleBackColor = false;
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			this.btnRefresh.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel23
			// 
			this.panel23.Dock = DockStyle.Left;
			this.panel23.Location = new Point(568, 0);
			this.panel23.Name = "panel23";
			this.panel23.Size = new Size(5, 48);
			this.panel23.TabIndex = 121;
			// 
			// btnDel
			// 
			this.btnDel.BackColor = SystemColors.Control;
			this.btnDel.Cursor = Cursors.Hand;
			this.btnDel.Dock = DockStyle.Left;
			this.btnDel.FlatAppearance.BorderColor = Color.Black;
			this.btnDel.FlatAppearance.BorderSize = 0;
			this.btnDel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnDel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnDel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnDel.Image = ((Image)(resources.GetObject("btnDel.Image")));
			this.btnDel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnDel.Location = new Point(468, 0);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new Size(100, 48);
			this.btnDel.TabIndex = 120;
			this.btnDel.Text = "ลบข้อมูล";
			this.btnDel.TextAlign = ContentAlignment.MiddleRight;
			this.btnDel.UseVisualStyleBackColor = false;
			this.btnDel.Click += new EventHandler(this.btnDel_Click);
			this.btnDel.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel22
			// 
			this.panel22.Dock = DockStyle.Left;
			this.panel22.Location = new Point(463, 0);
			this.panel22.Name = "panel22";
			this.panel22.Size = new Size(5, 48);
			this.panel22.TabIndex = 119;
			// 
			// btnNew
			// 
			this.btnNew.BackColor = SystemColors.Control;
			this.btnNew.Cursor = Cursors.Hand;
			this.btnNew.Dock = DockStyle.Left;
			this.btnNew.FlatAppearance.BorderColor = Color.Black;
			this.btnNew.FlatAppearance.BorderSize = 0;
			this.btnNew.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnNew.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnNew.Image = ((Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnNew.Location = new Point(363, 0);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new Size(100, 48);
			this.btnNew.TabIndex = 118;
			this.btnNew.Text = "เพิ่มข้อมูล";
			this.btnNew.TextAlign = ContentAlignment.MiddleRight;
			this.btnNew.UseVisualStyleBackColor = false;
			this.btnNew.Click += new EventHandler(this.btnNew_Click);
			this.btnNew.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel21
			// 
			this.panel21.Dock = DockStyle.Left;
			this.panel21.Location = new Point(358, 0);
			this.panel21.Name = "panel21";
			this.panel21.Size = new Size(5, 48);
			this.panel21.TabIndex = 117;
			// 
			// btnShow
			// 
			this.btnShow.BackColor = SystemColors.Control;
			this.btnShow.Cursor = Cursors.Hand;
			this.btnShow.Dock = DockStyle.Left;
			this.btnShow.FlatAppearance.BorderColor = Color.Black;
			this.btnShow.FlatAppearance.BorderSize = 0;
			this.btnShow.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnShow.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnShow.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnShow.Image = ((Image)(resources.GetObject("btnShow.Image")));
			this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnShow.Location = new Point(258, 0);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new Size(100, 48);
			this.btnShow.TabIndex = 116;
			this.btnShow.Text = "ดูข้อมูล";
			this.btnShow.TextAlign = ContentAlignment.MiddleRight;
			this.btnShow.UseVisualStyleBackColor = false;
			this.btnShow.Click += new EventHandler(this.btnShow_Click);
			this.btnShow.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// lblProcessTime
			// 
			this.lblProcessTime.Dock = DockStyle.Right;
			this.lblProcessTime.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblProcessTime.Location = new Point(898, 0);
			this.lblProcessTime.Name = "lblProcessTime";
			this.lblProcessTime.Size = new Size(88, 48);
			this.lblProcessTime.TabIndex = 93;
			this.lblProcessTime.Text = "1000000/1000000";
			this.lblProcessTime.TextAlign = ContentAlignment.MiddleRight;
			this.lblProcessTime.Visible = false;
			// 
			// panel30
			// 
			this.panel30.Dock = DockStyle.Left;
			this.panel30.Location = new Point(253, 0);
			this.panel30.Name = "panel30";
			this.panel30.Size = new Size(5, 48);
			this.panel30.TabIndex = 83;
			// 
			// panel20
			// 
			this.panel20.BackColor = SystemColors.ActiveCaptionText;
			this.panel20.Dock = DockStyle.Left;
			this.panel20.Location = new Point(252, 0);
			this.panel20.Name = "panel20";
			this.panel20.Size = new Size(1, 48);
			this.panel20.TabIndex = 71;
			// 
			// panel26
			// 
			this.panel26.Controls.Add(this.panel29);
			this.panel26.Controls.Add(this.panel28);
			this.panel26.Controls.Add(this.panel27);
			this.panel26.Dock = DockStyle.Left;
			this.panel26.Location = new Point(0, 0);
			this.panel26.Name = "panel26";
			this.panel26.Size = new Size(252, 48);
			this.panel26.TabIndex = 0;
			// 
			// panel29
			// 
			this.panel29.Controls.Add(this.btnLast);
			this.panel29.Controls.Add(this.btnNext);
			this.panel29.Controls.Add(this.lblRecord);
			this.panel29.Controls.Add(this.btnPrev);
			this.panel29.Controls.Add(this.btnFirst);
			this.panel29.Dock = DockStyle.Fill;
			this.panel29.Location = new Point(0, 8);
			this.panel29.Name = "panel29";
			this.panel29.Size = new Size(252, 32);
			this.panel29.TabIndex = 13;
			// 
			// btnLast
			// 
			this.btnLast.BackColor = SystemColors.Control;
			this.btnLast.Cursor = Cursors.Hand;
			this.btnLast.Dock = DockStyle.Left;
			this.btnLast.FlatAppearance.BorderColor = Color.Black;
			this.btnLast.FlatAppearance.BorderSize = 0;
			this.btnLast.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnLast.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnLast.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnLast.Image = ((Image)(resources.GetObject("btnLast.Image")));
			this.btnLast.Location = new Point(214, 0);
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new Size(28, 32);
			this.btnLast.TabIndex = 64;
			this.btnLast.UseVisualStyleBackColor = false;
			this.btnLast.Click += new EventHandler(this.btnLast_Click);
			this.btnLast.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// btnNext
			// 
			this.btnNext.BackColor = SystemColors.Control;
			this.btnNext.Cursor = Cursors.Hand;
			this.btnNext.Dock = DockStyle.Left;
			this.btnNext.FlatAppearance.BorderColor = Color.Black;
			this.btnNext.FlatAppearance.BorderSize = 0;
			this.btnNext.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnNext.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnNext.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnNext.Image = ((Image)(resources.GetObject("btnNext.Image")));
			this.btnNext.Location = new Point(186, 0);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(28, 32);
			this.btnNext.TabIndex = 63;
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			this.btnNext.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// lblRecord
			// 
			this.lblRecord.Dock = DockStyle.Left;
			this.lblRecord.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblRecord.Location = new Point(56, 0);
			this.lblRecord.Name = "lblRecord";
			this.lblRecord.Size = new Size(130, 32);
			this.lblRecord.TabIndex = 62;
			this.lblRecord.Text = "1000000/1000000";
			this.lblRecord.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// btnPrev
			// 
			this.btnPrev.BackColor = SystemColors.Control;
			this.btnPrev.Cursor = Cursors.Hand;
			this.btnPrev.Dock = DockStyle.Left;
			this.btnPrev.FlatAppearance.BorderColor = Color.Black;
			this.btnPrev.FlatAppearance.BorderSize = 0;
			this.btnPrev.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnPrev.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnPrev.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnPrev.Image = ((Image)(resources.GetObject("btnPrev.Image")));
			this.btnPrev.Location = new Point(28, 0);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new Size(28, 32);
			this.btnPrev.TabIndex = 61;
			this.btnPrev.UseVisualStyleBackColor = false;
			this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
			this.btnPrev.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// btnFirst
			// 
			this.btnFirst.BackColor = SystemColors.Control;
			this.btnFirst.Cursor = Cursors.Hand;
			this.btnFirst.Dock = DockStyle.Left;
			this.btnFirst.FlatAppearance.BorderColor = Color.Black;
			this.btnFirst.FlatAppearance.BorderSize = 0;
			this.btnFirst.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnFirst.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnFirst.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnFirst.Image = ((Image)(resources.GetObject("btnFirst.Image")));
			this.btnFirst.Location = new Point(0, 0);
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new Size(28, 32);
			this.btnFirst.TabIndex = 60;
			this.btnFirst.UseVisualStyleBackColor = false;
			this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
			this.btnFirst.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel28
			// 
			this.panel28.Dock = DockStyle.Bottom;
			this.panel28.Location = new Point(0, 40);
			this.panel28.Name = "panel28";
			this.panel28.Size = new Size(252, 8);
			this.panel28.TabIndex = 12;
			// 
			// panel27
			// 
			this.panel27.Dock = DockStyle.Top;
			this.panel27.Location = new Point(0, 0);
			this.panel27.Name = "panel27";
			this.panel27.Size = new Size(252, 8);
			this.panel27.TabIndex = 11;
			// 
			// panel18
			// 
			this.panel18.Dock = DockStyle.Top;
			this.panel18.Location = new Point(5, 60);
			this.panel18.Name = "panel18";
			this.panel18.Size = new Size(986, 5);
			this.panel18.TabIndex = 10;
			// 
			// panelSearch
			// 
			this.panelSearch.BackgroundImage = ((Image)(resources.GetObject("panelSearch.BackgroundImage")));
			this.panelSearch.BackgroundImageLayout = ImageLayout.Stretch;
			this.panelSearch.BorderStyle = BorderStyle.FixedSingle;
			this.panelSearch.Controls.Add(this.panel12);
			this.panelSearch.Controls.Add(this.panel11);
			this.panelSearch.Controls.Add(this.panel10);
			this.panelSearch.Dock = DockStyle.Top;
			this.panelSearch.Location = new Point(5, 5);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new Size(986, 55);
			this.panelSearch.TabIndex = 5;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.label2);
			this.panel12.Controls.Add(this.panel15);
			this.panel12.Controls.Add(this.btnSearch);
			this.panel12.Controls.Add(this.panel14);
			this.panel12.Controls.Add(this.txtSearch);
			this.panel12.Controls.Add(this.panel13);
			this.panel12.Controls.Add(this.cboSearch);
			this.panel12.Controls.Add(this.label1);
			this.panel12.Dock = DockStyle.Fill;
			this.panel12.Location = new Point(0, 15);
			this.panel12.Name = "panel12";
			this.panel12.Size = new Size(984, 23);
			this.panel12.TabIndex = 30;
			// 
			// label2
			// 
			this.label2.Dock = DockStyle.Left;
			this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(517, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(91, 23);
			this.label2.TabIndex = 44;
			this.label2.Text = "ค้นหา : Enter";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel15
			// 
			this.panel15.Dock = DockStyle.Left;
			this.panel15.Location = new Point(512, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new Size(5, 23);
			this.panel15.TabIndex = 43;
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = SystemColors.Control;
			this.btnSearch.Cursor = Cursors.Hand;
			this.btnSearch.Dock = DockStyle.Left;
			this.btnSearch.FlatAppearance.BorderColor = Color.Black;
			this.btnSearch.FlatAppearance.BorderSize = 0;
			this.btnSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnSearch.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
			this.btnSearch.Location = new Point(480, 0);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(32, 23);
			this.btnSearch.TabIndex = 41;
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.btnSearch.KeyDown += new KeyEventHandler(this.FunctionKeyForm);
			// 
			// panel14
			// 
			this.panel14.Dock = DockStyle.Left;
			this.panel14.Location = new Point(475, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new Size(5, 23);
			this.panel14.TabIndex = 40;
			// 
			// txtSearch
			// 
			this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
			this.txtSearch.Dock = DockStyle.Left;
			this.txtSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.txtSearch.Location = new Point(310, 0);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new Size(165, 22);
			this.txtSearch.TabIndex = 38;
			this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
			// 
			// panel13
			// 
			this.panel13.Dock = DockStyle.Left;
			this.panel13.Location = new Point(305, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new Size(5, 23);
			this.panel13.TabIndex = 35;
			// 
			// cboSearch
			// 
			this.cboSearch.Dock = DockStyle.Left;
			this.cboSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.cboSearch.FormattingEnabled = true;
			this.cboSearch.Location = new Point(150, 0);
			this.cboSearch.Name = "cboSearch";
			this.cboSearch.Size = new Size(155, 24);
			this.cboSearch.TabIndex = 32;
			this.cboSearch.KeyDown += new KeyEventHandler(this.cboSearch_KeyDown);
			// 
			// label1
			// 
			this.label1.Dock = DockStyle.Left;
			this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(150, 23);
			this.label1.TabIndex = 31;
			this.label1.Text = "ค้นหาข้อมูล : F3 -->";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// panel11
			// 
			this.panel11.Dock = DockStyle.Bottom;
			this.panel11.Location = new Point(0, 38);
			this.panel11.Name = "panel11";
			this.panel11.Size = new Size(984, 15);
			this.panel11.TabIndex = 29;
			// 
			// panel10
			// 
			this.panel10.Dock = DockStyle.Top;
			this.panel10.Location = new Point(0, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new Size(984, 15);
			this.panel10.TabIndex = 28;
			// 
			// panel9
			// 
			this.panel9.Dock = DockStyle.Bottom;
			this.panel9.Location = new Point(5, 645);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(986, 5);
			this.panel9.TabIndex = 4;
			// 
			// panel8
			// 
			this.panel8.Dock = DockStyle.Top;
			this.panel8.Location = new Point(5, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(986, 5);
			this.panel8.TabIndex = 3;
			// 
			// panel7
			// 
			this.panel7.Dock = DockStyle.Right;
			this.panel7.Location = new Point(991, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(5, 650);
			this.panel7.TabIndex = 2;
			// 
			// panel6
			// 
			this.panel6.Dock = DockStyle.Left;
			this.panel6.Location = new Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(5, 650);
			this.panel6.TabIndex = 1;
			// 
			// panelData
			// 
			this.panelData.BackColor = Color.FromArgb(255, 224, 192);
			this.panelData.BorderStyle = BorderStyle.FixedSingle;
			this.panelData.Controls.Add(this.gBoxData);
			this.panelData.Controls.Add(this.panelControl2);
			this.panelData.Controls.Add(this.panel45);
			this.panelData.Controls.Add(this.panel36);
			this.panelData.Controls.Add(this.panel37);
			this.panelData.Controls.Add(this.panel38);
			this.panelData.Controls.Add(this.panel39);
			this.panelData.Controls.Add(this.panel40);
			this.panelData.Location = new Point(50, 160);
			this.panelData.Name = "panelData";
			this.panelData.Size = new Size(471, 221);
			this.panelData.TabIndex = 13;
			this.panelData.Visible = false;
			// 
			// gBoxData
			// 
			this.gBoxData.Controls.Add(this.label6);
			this.gBoxData.Controls.Add(this.btnWinSerach2);
			this.gBoxData.Controls.Add(this.textBox6);
			this.gBoxData.Controls.Add(this.btnWinSerach1);
			this.gBoxData.Controls.Add(this.textBox4);
			this.gBoxData.Controls.Add(this.textBox3);
			this.gBoxData.Controls.Add(this.textBox1);
			this.gBoxData.Controls.Add(this.label5);
			this.gBoxData.Controls.Add(this.label4);
			this.gBoxData.Controls.Add(this.label7);
			this.gBoxData.Dock = DockStyle.Fill;
			this.gBoxData.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.gBoxData.Location = new Point(5, 24);
			this.gBoxData.Name = "gBoxData";
			this.gBoxData.Size = new Size(459, 94);
			this.gBoxData.TabIndex = 30;
			this.gBoxData.TabStop = false;
			// 
			// label6
			// 
			this.label6.BackColor = Color.White;
			this.label6.BorderStyle = BorderStyle.FixedSingle;
			this.label6.Location = new Point(170, 38);
			this.label6.Name = "label6";
			this.label6.Size = new Size(269, 22);
			this.label6.TabIndex = 62;
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnWinSerach2
			// 
			this.btnWinSerach2.Image = ((Image)(resources.GetObject("btnWinSerach2.Image")));
			this.btnWinSerach2.Location = new Point(145, 38);
			this.btnWinSerach2.Name = "btnWinSerach2";
			this.btnWinSerach2.Size = new Size(23, 22);
			this.btnWinSerach2.TabIndex = 58;
			this.btnWinSerach2.UseVisualStyleBackColor = true;
			this.btnWinSerach2.Click += new EventHandler(this.btnWinSerach2_Click);
			this.btnWinSerach2.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// textBox6
			// 
			this.textBox6.BackColor = Color.White;
			this.textBox6.BorderStyle = BorderStyle.FixedSingle;
			this.textBox6.Location = new Point(236, 63);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new Size(203, 22);
			this.textBox6.TabIndex = 61;
			this.textBox6.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnWinSerach1
			// 
			this.btnWinSerach1.Image = ((Image)(resources.GetObject("btnWinSerach1.Image")));
			this.btnWinSerach1.Location = new Point(211, 63);
			this.btnWinSerach1.Name = "btnWinSerach1";
			this.btnWinSerach1.Size = new Size(23, 22);
			this.btnWinSerach1.TabIndex = 60;
			this.btnWinSerach1.UseVisualStyleBackColor = true;
			this.btnWinSerach1.Click += new EventHandler(this.btnWinSerach1_Click);
			this.btnWinSerach1.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// textBox4
			// 
			this.textBox4.BorderStyle = BorderStyle.FixedSingle;
			this.textBox4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.textBox4.Location = new Point(95, 38);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new Size(48, 22);
			this.textBox4.TabIndex = 57;
			this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
			this.textBox4.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// textBox3
			// 
			this.textBox3.BorderStyle = BorderStyle.FixedSingle;
			this.textBox3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.textBox3.Location = new Point(95, 63);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new Size(114, 22);
			this.textBox3.TabIndex = 59;
			this.textBox3.TextChanged += new EventHandler(this.textBox3_TextChanged);
			this.textBox3.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = BorderStyle.FixedSingle;
			this.textBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.textBox1.Location = new Point(95, 14);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(91, 22);
			this.textBox1.TabIndex = 55;
			this.textBox1.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(44, 40);
			this.label5.Name = "label5";
			this.label5.Size = new Size(45, 16);
			this.label5.TabIndex = 54;
			this.label5.Text = "กลุ่มวิชา";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(46, 65);
			this.label4.Name = "label4";
			this.label4.Size = new Size(43, 16);
			this.label4.TabIndex = 53;
			this.label4.Text = "รายวิชา";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(20, 16);
			this.label7.Name = "label7";
			this.label7.Size = new Size(69, 16);
			this.label7.TabIndex = 51;
			this.label7.Text = "รหัสหลักสูตร";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.panel42);
			this.panelControl2.Controls.Add(this.panel43);
			this.panelControl2.Controls.Add(this.panel44);
			this.panelControl2.Dock = DockStyle.Bottom;
			this.panelControl2.Location = new Point(5, 118);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(459, 48);
			this.panelControl2.TabIndex = 29;
			// 
			// panel42
			// 
			this.panel42.Controls.Add(this.btnLast2);
			this.panel42.Controls.Add(this.btnNext2);
			this.panel42.Controls.Add(this.lblRecord2);
			this.panel42.Controls.Add(this.btnPrev2);
			this.panel42.Controls.Add(this.btnFirst2);
			this.panel42.Dock = DockStyle.Fill;
			this.panel42.Location = new Point(0, 8);
			this.panel42.Name = "panel42";
			this.panel42.Size = new Size(459, 32);
			this.panel42.TabIndex = 13;
			// 
			// btnLast2
			// 
			this.btnLast2.BackColor = SystemColors.Control;
			this.btnLast2.Cursor = Cursors.Hand;
			this.btnLast2.Dock = DockStyle.Left;
			this.btnLast2.FlatAppearance.BorderColor = Color.Black;
			this.btnLast2.FlatAppearance.BorderSize = 0;
			this.btnLast2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnLast2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnLast2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnLast2.Image = ((Image)(resources.GetObject("btnLast2.Image")));
			this.btnLast2.Location = new Point(226, 0);
			this.btnLast2.Name = "btnLast2";
			this.btnLast2.Size = new Size(32, 32);
			this.btnLast2.TabIndex = 64;
			this.btnLast2.UseVisualStyleBackColor = false;
			this.btnLast2.Click += new EventHandler(this.btnLast2_Click);
			this.btnLast2.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// btnNext2
			// 
			this.btnNext2.BackColor = SystemColors.Control;
			this.btnNext2.Cursor = Cursors.Hand;
			this.btnNext2.Dock = DockStyle.Left;
			this.btnNext2.FlatAppearance.BorderColor = Color.Black;
			this.btnNext2.FlatAppearance.BorderSize = 0;
			this.btnNext2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnNext2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnNext2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnNext2.Image = ((Image)(resources.GetObject("btnNext2.Image")));
			this.btnNext2.Location = new Point(194, 0);
			this.btnNext2.Name = "btnNext2";
			this.btnNext2.Size = new Size(32, 32);
			this.btnNext2.TabIndex = 63;
			this.btnNext2.UseVisualStyleBackColor = false;
			this.btnNext2.Click += new EventHandler(this.btnNext2_Click);
			this.btnNext2.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// lblRecord2
			// 
			this.lblRecord2.Dock = DockStyle.Left;
			this.lblRecord2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblRecord2.Location = new Point(64, 0);
			this.lblRecord2.Name = "lblRecord2";
			this.lblRecord2.Size = new Size(130, 32);
			this.lblRecord2.TabIndex = 62;
			this.lblRecord2.Text = "1000000/1000000";
			this.lblRecord2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// btnPrev2
			// 
			this.btnPrev2.BackColor = SystemColors.Control;
			this.btnPrev2.Cursor = Cursors.Hand;
			this.btnPrev2.Dock = DockStyle.Left;
			this.btnPrev2.FlatAppearance.BorderColor = Color.Black;
			this.btnPrev2.FlatAppearance.BorderSize = 0;
			this.btnPrev2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnPrev2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnPrev2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnPrev2.Image = ((Image)(resources.GetObject("btnPrev2.Image")));
			this.btnPrev2.Location = new Point(32, 0);
			this.btnPrev2.Name = "btnPrev2";
			this.btnPrev2.Size = new Size(32, 32);
			this.btnPrev2.TabIndex = 61;
			this.btnPrev2.UseVisualStyleBackColor = false;
			this.btnPrev2.Click += new EventHandler(this.btnPrev2_Click);
			this.btnPrev2.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// btnFirst2
			// 
			this.btnFirst2.BackColor = SystemColors.Control;
			this.btnFirst2.Cursor = Cursors.Hand;
			this.btnFirst2.Dock = DockStyle.Left;
			this.btnFirst2.FlatAppearance.BorderColor = Color.Black;
			this.btnFirst2.FlatAppearance.BorderSize = 0;
			this.btnFirst2.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnFirst2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnFirst2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.btnFirst2.Image = ((Image)(resources.GetObject("btnFirst2.Image")));
			this.btnFirst2.Location = new Point(0, 0);
			this.btnFirst2.Name = "btnFirst2";
			this.btnFirst2.Size = new Size(32, 32);
			this.btnFirst2.TabIndex = 60;
			this.btnFirst2.UseVisualStyleBackColor = false;
			this.btnFirst2.Click += new EventHandler(this.btnFirst2_Click);
			this.btnFirst2.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel43
			// 
			this.panel43.Dock = DockStyle.Bottom;
			this.panel43.Location = new Point(0, 40);
			this.panel43.Name = "panel43";
			this.panel43.Size = new Size(459, 8);
			this.panel43.TabIndex = 12;
			// 
			// panel44
			// 
			this.panel44.Dock = DockStyle.Top;
			this.panel44.Location = new Point(0, 0);
			this.panel44.Name = "panel44";
			this.panel44.Size = new Size(459, 8);
			this.panel44.TabIndex = 11;
			// 
			// panel45
			// 
			this.panel45.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel45.Controls.Add(this.btnPanelReset);
			this.panel45.Controls.Add(this.panel46);
			this.panel45.Controls.Add(this.btnPanelDel);
			this.panel45.Controls.Add(this.panel47);
			this.panel45.Controls.Add(this.btnPanelSave);
			this.panel45.Controls.Add(this.panel48);
			this.panel45.Controls.Add(this.btnPanelNew);
			this.panel45.Dock = DockStyle.Bottom;
			this.panel45.Location = new Point(5, 166);
			this.panel45.Name = "panel45";
			this.panel45.Size = new Size(459, 48);
			this.panel45.TabIndex = 28;
			// 
			// btnPanelReset
			// 
			this.btnPanelReset.BackColor = SystemColors.Control;
			this.btnPanelReset.Cursor = Cursors.Hand;
			this.btnPanelReset.Dock = DockStyle.Left;
			this.btnPanelReset.FlatAppearance.BorderColor = Color.Black;
			this.btnPanelReset.FlatAppearance.BorderSize = 0;
			this.btnPanelReset.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnPanelReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnPanelReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnPanelReset.Image = ((Image)(resources.GetObject("btnPanelReset.Image")));
			this.btnPanelReset.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPanelReset.Location = new Point(345, 0);
			this.btnPanelReset.Name = "btnPanelReset";
			this.btnPanelReset.Size = new Size(110, 48);
			this.btnPanelReset.TabIndex = 118;
			this.btnPanelReset.Text = "Refresh";
			this.btnPanelReset.TextAlign = ContentAlignment.MiddleRight;
			this.btnPanelReset.UseVisualStyleBackColor = false;
			this.btnPanelReset.Click += new EventHandler(this.btnPanelReset_Click);
			this.btnPanelReset.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel46
			// 
			this.panel46.Dock = DockStyle.Left;
			this.panel46.Location = new Point(340, 0);
			this.panel46.Name = "panel46";
			this.panel46.Size = new Size(5, 48);
			this.panel46.TabIndex = 117;
			// 
			// btnPanelDel
			// 
			this.btnPanelDel.BackColor = SystemColors.Control;
			this.btnPanelDel.Cursor = Cursors.Hand;
			this.btnPanelDel.Dock = DockStyle.Left;
			this.btnPanelDel.FlatAppearance.BorderColor = Color.Black;
			this.btnPanelDel.FlatAppearance.BorderSize = 0;
			this.btnPanelDel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnPanelDel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnPanelDel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnPanelDel.Image = ((Image)(resources.GetObject("btnPanelDel.Image")));
			this.btnPanelDel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPanelDel.Location = new Point(230, 0);
			this.btnPanelDel.Name = "btnPanelDel";
			this.btnPanelDel.Size = new Size(110, 48);
			this.btnPanelDel.TabIndex = 116;
			this.btnPanelDel.Text = "ลบข้อมูล";
			this.btnPanelDel.TextAlign = ContentAlignment.MiddleRight;
			this.btnPanelDel.UseVisualStyleBackColor = false;
			this.btnPanelDel.Click += new EventHandler(this.btnPanelDel_Click);
			this.btnPanelDel.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel47
			// 
			this.panel47.Dock = DockStyle.Left;
			this.panel47.Location = new Point(225, 0);
			this.panel47.Name = "panel47";
			this.panel47.Size = new Size(5, 48);
			this.panel47.TabIndex = 115;
			// 
			// btnPanelSave
			// 
			this.btnPanelSave.BackColor = SystemColors.Control;
			this.btnPanelSave.Cursor = Cursors.Hand;
			this.btnPanelSave.Dock = DockStyle.Left;
			this.btnPanelSave.FlatAppearance.BorderColor = Color.Black;
			this.btnPanelSave.FlatAppearance.BorderSize = 0;
			this.btnPanelSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnPanelSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnPanelSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnPanelSave.Image = ((Image)(resources.GetObject("btnPanelSave.Image")));
			this.btnPanelSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPanelSave.Location = new Point(115, 0);
			this.btnPanelSave.Name = "btnPanelSave";
			this.btnPanelSave.Size = new Size(110, 48);
			this.btnPanelSave.TabIndex = 114;
			this.btnPanelSave.Text = "บันทึกข้อมูล";
			this.btnPanelSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnPanelSave.UseVisualStyleBackColor = false;
			this.btnPanelSave.Click += new EventHandler(this.btnPanelSave_Click);
			this.btnPanelSave.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel48
			// 
			this.panel48.Dock = DockStyle.Left;
			this.panel48.Location = new Point(110, 0);
			this.panel48.Name = "panel48";
			this.panel48.Size = new Size(5, 48);
			this.panel48.TabIndex = 113;
			// 
			// btnPanelNew
			// 
			this.btnPanelNew.BackColor = SystemColors.Control;
			this.btnPanelNew.Cursor = Cursors.Hand;
			this.btnPanelNew.Dock = DockStyle.Left;
			this.btnPanelNew.FlatAppearance.BorderColor = Color.Black;
			this.btnPanelNew.FlatAppearance.BorderSize = 0;
			this.btnPanelNew.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.btnPanelNew.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.btnPanelNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnPanelNew.Image = ((Image)(resources.GetObject("btnPanelNew.Image")));
			this.btnPanelNew.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnPanelNew.Location = new Point(0, 0);
			this.btnPanelNew.Name = "btnPanelNew";
			this.btnPanelNew.Size = new Size(110, 48);
			this.btnPanelNew.TabIndex = 112;
			this.btnPanelNew.Text = "เพิ่มข้อมูล";
			this.btnPanelNew.TextAlign = ContentAlignment.MiddleRight;
			this.btnPanelNew.UseVisualStyleBackColor = false;
			this.btnPanelNew.Click += new EventHandler(this.btnPanelNew_Click);
			this.btnPanelNew.KeyDown += new KeyEventHandler(this.FunctionKeyPanel);
			// 
			// panel36
			// 
			this.panel36.Dock = DockStyle.Bottom;
			this.panel36.Location = new Point(5, 214);
			this.panel36.Name = "panel36";
			this.panel36.Size = new Size(459, 5);
			this.panel36.TabIndex = 4;
			// 
			// panel37
			// 
			this.panel37.Dock = DockStyle.Top;
			this.panel37.Location = new Point(5, 19);
			this.panel37.Name = "panel37";
			this.panel37.Size = new Size(459, 5);
			this.panel37.TabIndex = 3;
			// 
			// panel38
			// 
			this.panel38.Dock = DockStyle.Right;
			this.panel38.Location = new Point(464, 19);
			this.panel38.Name = "panel38";
			this.panel38.Size = new Size(5, 200);
			this.panel38.TabIndex = 2;
			// 
			// panel39
			// 
			this.panel39.Dock = DockStyle.Left;
			this.panel39.Location = new Point(0, 19);
			this.panel39.Name = "panel39";
			this.panel39.Size = new Size(5, 200);
			this.panel39.TabIndex = 1;
			// 
			// panel40
			// 
			this.panel40.Controls.Add(this.btnPanelExit);
			this.panel40.Dock = DockStyle.Top;
			this.panel40.Location = new Point(0, 0);
			this.panel40.Name = "panel40";
			this.panel40.Size = new Size(469, 19);
			this.panel40.TabIndex = 0;
			// 
			// btnPanelExit
			// 
			this.btnPanelExit.Dock = DockStyle.Right;
			this.btnPanelExit.Image = ((Image)(resources.GetObject("btnPanelExit.Image")));
			this.btnPanelExit.Location = new Point(449, 0);
			this.btnPanelExit.Name = "btnPanelExit";
			this.btnPanelExit.Size = new Size(20, 19);
			this.btnPanelExit.TabIndex = 3;
			this.btnPanelExit.UseVisualStyleBackColor = true;
			this.btnPanelExit.Click += new EventHandler(this.btnPanelExit_Click);
			// 
			// panelAuto
			// 
			this.panelAuto.BackColor = Color.FromArgb(255, 192, 192);
			this.panelAuto.BorderStyle = BorderStyle.FixedSingle;
			this.panelAuto.Controls.Add(this.dataGridView1);
			this.panelAuto.Controls.Add(this.panel56);
			this.panelAuto.Controls.Add(this.groupBox1);
			this.panelAuto.Controls.Add(this.panel49);
			this.panelAuto.Controls.Add(this.panel41);
			this.panelAuto.Controls.Add(this.panel35);
			this.panelAuto.Controls.Add(this.panel34);
			this.panelAuto.Controls.Add(this.panel25);
			this.panelAuto.Location = new Point(100, 390);
			this.panelAuto.Name = "panelAuto";
			this.panelAuto.Size = new Size(658, 239);
			this.panelAuto.TabIndex = 16;
			this.panelAuto.Visible = false;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.BackgroundColor = Color.FromArgb(255, 192, 192);
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.Location = new Point(5, 156);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new Size(646, 76);
			this.dataGridView1.TabIndex = 34;
			this.dataGridView1.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
			this.dataGridView1.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.dataGridView1_RowHeaderMouseDoubleClick(s, e); };
			// 
			// panel56
			// 
			this.panel56.Dock = DockStyle.Top;
			this.panel56.Location = new Point(5, 151);
			this.panel56.Name = "panel56";
			this.panel56.Size = new Size(646, 5);
			this.panel56.TabIndex = 33;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.panel51);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.textBox5);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.groupBox1.Location = new Point(5, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(646, 127);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			// 
			// label12
			// 
			this.label12.BackColor = Color.White;
			this.label12.BorderStyle = BorderStyle.FixedSingle;
			this.label12.Location = new Point(500, 45);
			this.label12.Name = "label12";
			this.label12.Size = new Size(99, 22);
			this.label12.TabIndex = 64;
			this.label12.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel51
			// 
			this.panel51.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel51.Controls.Add(this.label11);
			this.panel51.Controls.Add(this.textBox7);
			this.panel51.Controls.Add(this.button8);
			this.panel51.Controls.Add(this.panel52);
			this.panel51.Controls.Add(this.button5);
			this.panel51.Controls.Add(this.panel53);
			this.panel51.Controls.Add(this.button6);
			this.panel51.Controls.Add(this.panel54);
			this.panel51.Controls.Add(this.button7);
			this.panel51.Controls.Add(this.panel55);
			this.panel51.Dock = DockStyle.Bottom;
			this.panel51.Location = new Point(3, 76);
			this.panel51.Name = "panel51";
			this.panel51.Size = new Size(640, 48);
			this.panel51.TabIndex = 63;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new Point(353, 16);
			this.label11.Name = "label11";
			this.label11.Size = new Size(93, 16);
			this.label11.TabIndex = 97;
			this.label11.Text = "กรอกรหัสหลักสูตร";
			// 
			// textBox7
			// 
			this.textBox7.Location = new Point(452, 13);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new Size(100, 22);
			this.textBox7.TabIndex = 96;
			// 
			// button8
			// 
			this.button8.BackColor = Color.FromArgb(255, 192, 192);
			this.button8.Cursor = Cursors.Hand;
			this.button8.Dock = DockStyle.Left;
			this.button8.FlatAppearance.BorderColor = Color.Black;
			this.button8.FlatAppearance.BorderSize = 0;
			this.button8.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.button8.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.button8.FlatStyle = FlatStyle.Flat;
			this.button8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.button8.Location = new Point(164, 0);
			this.button8.Name = "button8";
			this.button8.Size = new Size(117, 48);
			this.button8.TabIndex = 95;
			this.button8.Text = "บันทึกวิชาพื้นฐาน อัตโนมัติ";
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Click += new EventHandler(this.button8_Click);
			// 
			// panel52
			// 
			this.panel52.Dock = DockStyle.Left;
			this.panel52.Location = new Point(159, 0);
			this.panel52.Name = "panel52";
			this.panel52.Size = new Size(5, 48);
			this.panel52.TabIndex = 91;
			// 
			// button5
			// 
			this.button5.BackColor = Color.FromArgb(255, 192, 192);
			this.button5.Cursor = Cursors.Hand;
			this.button5.Dock = DockStyle.Left;
			this.button5.FlatAppearance.BorderColor = Color.Black;
			this.button5.FlatAppearance.BorderSize = 0;
			this.button5.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.button5.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.button5.FlatStyle = FlatStyle.Flat;
			this.button5.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.button5.Image = ((Image)(resources.GetObject("button5.Image")));
			this.button5.Location = new Point(111, 0);
			this.button5.Name = "button5";
			this.button5.Size = new Size(48, 48);
			this.button5.TabIndex = 90;
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new EventHandler(this.button5_Click);
			// 
			// panel53
			// 
			this.panel53.Dock = DockStyle.Left;
			this.panel53.Location = new Point(106, 0);
			this.panel53.Name = "panel53";
			this.panel53.Size = new Size(5, 48);
			this.panel53.TabIndex = 89;
			// 
			// button6
			// 
			this.button6.BackColor = Color.FromArgb(255, 192, 192);
			this.button6.Cursor = Cursors.Hand;
			this.button6.Dock = DockStyle.Left;
			this.button6.FlatAppearance.BorderColor = Color.Black;
			this.button6.FlatAppearance.BorderSize = 0;
			this.button6.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.button6.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.button6.FlatStyle = FlatStyle.Flat;
			this.button6.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.button6.Image = ((Image)(resources.GetObject("button6.Image")));
			this.button6.Location = new Point(58, 0);
			this.button6.Name = "button6";
			this.button6.Size = new Size(48, 48);
			this.button6.TabIndex = 88;
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += new EventHandler(this.button6_Click);
			// 
			// panel54
			// 
			this.panel54.Dock = DockStyle.Left;
			this.panel54.Location = new Point(53, 0);
			this.panel54.Name = "panel54";
			this.panel54.Size = new Size(5, 48);
			this.panel54.TabIndex = 87;
			// 
			// button7
			// 
			this.button7.BackColor = Color.FromArgb(255, 192, 192);
			this.button7.Cursor = Cursors.Hand;
			this.button7.Dock = DockStyle.Left;
			this.button7.FlatAppearance.BorderColor = Color.Black;
			this.button7.FlatAppearance.BorderSize = 0;
			this.button7.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 224, 192);
			this.button7.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 0);
			this.button7.FlatStyle = FlatStyle.Flat;
			this.button7.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.button7.Image = ((Image)(resources.GetObject("button7.Image")));
			this.button7.Location = new Point(5, 0);
			this.button7.Name = "button7";
			this.button7.Size = new Size(48, 48);
			this.button7.TabIndex = 86;
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new EventHandler(this.button7_Click);
			// 
			// panel55
			// 
			this.panel55.Dock = DockStyle.Left;
			this.panel55.Location = new Point(0, 0);
			this.panel55.Name = "panel55";
			this.panel55.Size = new Size(5, 48);
			this.panel55.TabIndex = 83;
			// 
			// label3
			// 
			this.label3.BackColor = Color.White;
			this.label3.BorderStyle = BorderStyle.FixedSingle;
			this.label3.Location = new Point(141, 20);
			this.label3.Name = "label3";
			this.label3.Size = new Size(458, 22);
			this.label3.TabIndex = 62;
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// button2
			// 
			this.button2.Image = ((Image)(resources.GetObject("button2.Image")));
			this.button2.Location = new Point(116, 20);
			this.button2.Name = "button2";
			this.button2.Size = new Size(23, 22);
			this.button2.TabIndex = 58;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// label8
			// 
			this.label8.BackColor = Color.White;
			this.label8.BorderStyle = BorderStyle.FixedSingle;
			this.label8.Location = new Point(207, 45);
			this.label8.Name = "label8";
			this.label8.Size = new Size(292, 22);
			this.label8.TabIndex = 61;
			this.label8.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// button3
			// 
			this.button3.Image = ((Image)(resources.GetObject("button3.Image")));
			this.button3.Location = new Point(182, 45);
			this.button3.Name = "button3";
			this.button3.Size = new Size(23, 22);
			this.button3.TabIndex = 60;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.button3_Click);
			// 
			// textBox2
			// 
			this.textBox2.BorderStyle = BorderStyle.FixedSingle;
			this.textBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.textBox2.Location = new Point(66, 20);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new Size(48, 22);
			this.textBox2.TabIndex = 57;
			this.textBox2.TextChanged += new EventHandler(this.textBox2_TextChanged);
			// 
			// textBox5
			// 
			this.textBox5.BorderStyle = BorderStyle.FixedSingle;
			this.textBox5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.textBox5.Location = new Point(66, 45);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new Size(114, 22);
			this.textBox5.TabIndex = 59;
			this.textBox5.TextChanged += new EventHandler(this.textBox5_TextChanged);
			this.textBox5.KeyDown += new KeyEventHandler(this.textBox5_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(15, 22);
			this.label9.Name = "label9";
			this.label9.Size = new Size(45, 16);
			this.label9.TabIndex = 54;
			this.label9.Text = "กลุ่มวิชา";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(17, 47);
			this.label10.Name = "label10";
			this.label10.Size = new Size(43, 16);
			this.label10.TabIndex = 53;
			this.label10.Text = "รายวิชา";
			// 
			// panel49
			// 
			this.panel49.Dock = DockStyle.Top;
			this.panel49.Location = new Point(5, 19);
			this.panel49.Name = "panel49";
			this.panel49.Size = new Size(646, 5);
			this.panel49.TabIndex = 6;
			// 
			// panel41
			// 
			this.panel41.Dock = DockStyle.Bottom;
			this.panel41.Location = new Point(5, 232);
			this.panel41.Name = "panel41";
			this.panel41.Size = new Size(646, 5);
			this.panel41.TabIndex = 5;
			// 
			// panel35
			// 
			this.panel35.Dock = DockStyle.Left;
			this.panel35.Location = new Point(0, 19);
			this.panel35.Name = "panel35";
			this.panel35.Size = new Size(5, 218);
			this.panel35.TabIndex = 4;
			// 
			// panel34
			// 
			this.panel34.Dock = DockStyle.Right;
			this.panel34.Location = new Point(651, 19);
			this.panel34.Name = "panel34";
			this.panel34.Size = new Size(5, 218);
			this.panel34.TabIndex = 3;
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.button1);
			this.panel25.Dock = DockStyle.Top;
			this.panel25.Location = new Point(0, 0);
			this.panel25.Name = "panel25";
			this.panel25.Size = new Size(656, 19);
			this.panel25.TabIndex = 1;
			// 
			// button1
			// 
			this.button1.Dock = DockStyle.Right;
			this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
			this.button1.Location = new Point(636, 0);
			this.button1.Name = "button1";
			this.button1.Size = new Size(20, 19);
			this.button1.TabIndex = 3;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// frmCrriCulum
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1008, 662);
			this.Controls.Add(this.panelAuto);
			this.Controls.Add(this.panelData);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmCrriCulum";
			this.Text = "ข้อมูลโครงสร้างหลักสูตร";
			this.Load += new EventHandler(this.frmCrriCulum_Load);
			this.panel5.ResumeLayout(false);
			this.gBoxGrid.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.panelControl.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panelData.ResumeLayout(false);
			this.gBoxData.ResumeLayout(false);
			this.gBoxData.PerformLayout();
			this.panelControl2.ResumeLayout(false);
			this.panel42.ResumeLayout(false);
			this.panel45.ResumeLayout(false);
			this.panel40.ResumeLayout(false);
			this.panelAuto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel51.ResumeLayout(false);
			this.panel51.PerformLayout();
			this.panel25.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
